using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Wizard step 4: placement, font size and colour of the stamp, numbering options, output naming and folder.
    /// </summary>
    public class FontUserControl : UserControl
    {
        //Where a stamp can stand on the page; the stamping reads the same words.
        internal static readonly string[] Placements = { "Top Left", "Top Center", "Top Right", "Bottom Left", "Bottom Center", "Bottom Right" };

        public delegate void btnNextClick();
        public delegate void PrevBtnClick();
        public delegate void CancelButtonClick();
        public event btnNextClick btn_NextClick;
        public event PrevBtnClick PreviousBtnClick;
        public event CancelButtonClick OnCancelButtonClick;

        public Color m_ColorSelected = Color.Black;

        public FontUserControl()
        {
            InitializeComponent();
        }

        #region Button Click
        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlgColor = new ColorDialog();
            dlgColor.Color = m_ColorSelected;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                m_ColorSelected = dlgColor.Color;
                lblColor.BackColor = m_ColorSelected;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                txtDestinationPath.Text = dlgFolder.SelectedPath;
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousBtnClick?.Invoke();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            btn_NextClick?.Invoke();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelButtonClick?.Invoke();
        }
        #endregion

        #region Windows Form Designer generated code
        private Label lblPlacement;
        private Label lblFontSize;
        private Label lblColor;
        private Label lblDestination;
        public ComboBox cmbPlacement;
        public ComboBox cmbFontSize;
        private Button btnColor;
        public CheckBox chkSameBatesNumberPerFile;
        public CheckBox chkContinue;
        public CheckBox chkDateTime;
        private GroupBox grpFileName;
        public RadioButton rbRetainOrgFileNameFont;
        public RadioButton rbFirstBatesNumberFont;
        public Panel LowerPanel;
        public TextBox txtDestinationPath;
        private Button btnBrowse;
        public Button btnPrevious;
        public Button btnNext;
        public Button btnCancel;

        private void InitializeComponent()
        {
            this.lblPlacement = new Label();
            this.lblFontSize = new Label();
            this.lblColor = new Label();
            this.lblDestination = new Label();
            this.cmbPlacement = new ComboBox();
            this.cmbFontSize = new ComboBox();
            this.btnColor = new Button();
            this.chkSameBatesNumberPerFile = new CheckBox();
            this.chkContinue = new CheckBox();
            this.chkDateTime = new CheckBox();
            this.grpFileName = new GroupBox();
            this.rbRetainOrgFileNameFont = new RadioButton();
            this.rbFirstBatesNumberFont = new RadioButton();
            this.LowerPanel = new Panel();
            this.txtDestinationPath = new TextBox();
            this.btnBrowse = new Button();
            this.btnPrevious = WizardButton.Create("< Previous", 560, new EventHandler(this.btnPrevious_Click));
            this.btnNext = WizardButton.Create("Next >", 660, new EventHandler(this.btnNext_Click));
            this.btnCancel = WizardButton.Create("Cancel", 760, new EventHandler(this.btnCancel_Click));
            this.grpFileName.SuspendLayout();
            this.LowerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPlacement
            // 
            this.lblPlacement.AutoSize = true;
            this.lblPlacement.Location = new Point(25, 23);
            this.lblPlacement.Text = "Bates number placement:";
            // 
            // cmbPlacement
            // 
            this.cmbPlacement.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPlacement.Items.AddRange(Placements);
            this.cmbPlacement.Location = new Point(200, 20);
            this.cmbPlacement.SelectedItem = "Bottom Right";
            this.cmbPlacement.Size = new Size(150, 20);
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new Point(25, 58);
            this.lblFontSize.Text = "Font size:";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFontSize.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24" });
            this.cmbFontSize.Location = new Point(200, 55);
            this.cmbFontSize.SelectedItem = "12";
            this.cmbFontSize.Size = new Size(150, 20);
            // 
            // btnColor
            // 
            this.btnColor.Location = new Point(200, 88);
            this.btnColor.Size = new Size(110, 25);
            this.btnColor.Text = "Font Color...";
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // lblColor
            // 
            this.lblColor.BackColor = Color.Black;
            this.lblColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblColor.Location = new Point(320, 91);
            this.lblColor.Size = new Size(30, 20);
            // 
            // chkSameBatesNumberPerFile
            // 
            this.chkSameBatesNumberPerFile.AutoSize = true;
            this.chkSameBatesNumberPerFile.Location = new Point(420, 22);
            this.chkSameBatesNumberPerFile.Text = "Same Bates number for every page of a file";
            // 
            // chkContinue
            // 
            this.chkContinue.AutoSize = true;
            this.chkContinue.Checked = true;
            this.chkContinue.Location = new Point(420, 57);
            this.chkContinue.Text = "Continue numbering from file to file";
            // 
            // chkDateTime
            // 
            this.chkDateTime.AutoSize = true;
            this.chkDateTime.Location = new Point(420, 92);
            this.chkDateTime.Text = "Add date and time";
            // 
            // grpFileName
            // 
            this.grpFileName.Controls.AddRange(new Control[] { this.rbRetainOrgFileNameFont, this.rbFirstBatesNumberFont });
            this.grpFileName.Location = new Point(25, 135);
            this.grpFileName.Size = new Size(830, 90);
            this.grpFileName.Text = "Output file name";
            // 
            // rbRetainOrgFileNameFont
            // 
            this.rbRetainOrgFileNameFont.AutoSize = true;
            this.rbRetainOrgFileNameFont.Checked = true;
            this.rbRetainOrgFileNameFont.Location = new Point(20, 25);
            this.rbRetainOrgFileNameFont.Text = "Retain the original file name";
            // 
            // rbFirstBatesNumberFont
            // 
            this.rbFirstBatesNumberFont.AutoSize = true;
            this.rbFirstBatesNumberFont.Location = new Point(20, 55);
            this.rbFirstBatesNumberFont.Text = "Use the first Bates number as file name";
            // 
            // LowerPanel
            // 
            this.LowerPanel.Controls.AddRange(new Control[] { this.lblDestination, this.txtDestinationPath, this.btnBrowse });
            this.LowerPanel.Location = new Point(25, 240);
            this.LowerPanel.Size = new Size(830, 200);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new Point(0, 13);
            this.lblDestination.Text = "Destination folder:";
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Location = new Point(175, 10);
            this.txtDestinationPath.Size = new Size(520, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(705, 8);
            this.btnBrowse.Size = new Size(90, 25);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // FontUserControl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.lblPlacement, this.cmbPlacement, this.lblFontSize, this.cmbFontSize, this.btnColor, this.lblColor, this.chkSameBatesNumberPerFile, this.chkContinue, this.chkDateTime, this.grpFileName, this.LowerPanel, this.btnPrevious, this.btnNext, this.btnCancel });
            this.Size = new Size(884, 501);
            this.grpFileName.ResumeLayout(false);
            this.LowerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
