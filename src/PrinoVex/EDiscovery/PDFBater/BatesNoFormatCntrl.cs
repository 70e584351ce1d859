using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Wizard step 3: the Bates number format (page series, file series) and the confidential text.
    /// </summary>
    public class BatesNoFormatCntrl : UserControl
    {
        public delegate void btnNextClick();
        public delegate void PrevBtnClick();
        public delegate void OnCancelBtnClick();
        public event btnNextClick btn_NextClick;
        public event PrevBtnClick PreviousBtnClick;
        public event OnCancelBtnClick OnCancelButton;

        public BatesNoFormatCntrl()
        {
            InitializeComponent();
        }

        #region Button Click
        private void btnNext_Click(object sender, EventArgs e)
        {
            btn_NextClick?.Invoke();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousBtnClick?.Invoke();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelButton?.Invoke();
        }
        #endregion

        #region Layout helpers
        private static void AddField(Control parent, string caption, Control field, int top)
        {
            Label lblCaption = new Label();
            lblCaption.AutoSize = true;
            lblCaption.Location = new Point(15, top + 3);
            lblCaption.Text = caption;
            field.Location = new Point(170, top);
            field.Size = new Size(150, 20);
            parent.Controls.Add(lblCaption);
            parent.Controls.Add(field);
        }

        private static void FillNumbers(ComboBox cmb, int selected)
        {
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 1; i <= 10; i++)
            {
                cmb.Items.Add(i.ToString());
            }
            cmb.SelectedItem = selected.ToString();
        }
        #endregion

        #region Windows Form Designer generated code
        public Panel FileGpBoxPanel;
        public Panel PagesGpBoxPanel;
        public GroupBox SeriesForFileGpBx;
        public GroupBox SeriesForPagegpbx;
        private GroupBox grpConfidential;
        public TextBox txtPrefix;
        public TextBox txtSuffix;
        public TextBox txtStartNumber;
        public ComboBox cmbNumberOfDigits;
        public ComboBox cmbIncrementBy;
        public TextBox txtPrefixForFile;
        public TextBox txtSufixForFile;
        public TextBox txtStrtNoFile;
        public ComboBox NoDigitFile;
        public ComboBox cmbIncrmtForFile;
        public ComboBox cmbSeperatorBox;
        public TextBox txtConfidential;
        public ComboBox cmbConfidentialPosition;
        public CheckBox chkConfidentialAboveBates;
        public CheckBox chkConfidential;
        public Button btnPrevious;
        public Button btnNext;
        public Button btnCancel;

        private void InitializeComponent()
        {
            this.FileGpBoxPanel = new Panel();
            this.PagesGpBoxPanel = new Panel();
            this.SeriesForFileGpBx = new GroupBox();
            this.SeriesForPagegpbx = new GroupBox();
            this.grpConfidential = new GroupBox();
            this.txtPrefix = new TextBox();
            this.txtSuffix = new TextBox();
            this.txtStartNumber = new TextBox();
            this.cmbNumberOfDigits = new ComboBox();
            this.cmbIncrementBy = new ComboBox();
            this.txtPrefixForFile = new TextBox();
            this.txtSufixForFile = new TextBox();
            this.txtStrtNoFile = new TextBox();
            this.NoDigitFile = new ComboBox();
            this.cmbIncrmtForFile = new ComboBox();
            this.cmbSeperatorBox = new ComboBox();
            this.txtConfidential = new TextBox();
            this.cmbConfidentialPosition = new ComboBox();
            this.chkConfidentialAboveBates = new CheckBox();
            this.chkConfidential = new CheckBox();
            this.btnPrevious = WizardButton.Create("< Previous", 560, new EventHandler(this.btnPrevious_Click));
            this.btnNext = WizardButton.Create("Next >", 660, new EventHandler(this.btnNext_Click));
            this.btnCancel = WizardButton.Create("Cancel", 760, new EventHandler(this.btnCancel_Click));
            this.SuspendLayout();
            // 
            // FileGpBoxPanel
            // 
            this.FileGpBoxPanel.Controls.Add(this.SeriesForFileGpBx);
            this.FileGpBoxPanel.Location = new Point(10, 10);
            this.FileGpBoxPanel.Size = new Size(430, 230);
            // 
            // PagesGpBoxPanel
            // 
            this.PagesGpBoxPanel.Controls.Add(this.SeriesForPagegpbx);
            this.PagesGpBoxPanel.Location = new Point(445, 10);
            this.PagesGpBoxPanel.Size = new Size(430, 230);
            // 
            // SeriesForFileGpBx
            // 
            this.SeriesForFileGpBx.Dock = DockStyle.Fill;
            this.SeriesForFileGpBx.Text = "Bates series for files";
            AddField(this.SeriesForFileGpBx, "Prefix:", this.txtPrefixForFile, 25);
            AddField(this.SeriesForFileGpBx, "Suffix:", this.txtSufixForFile, 58);
            AddField(this.SeriesForFileGpBx, "Start number:", this.txtStrtNoFile, 91);
            AddField(this.SeriesForFileGpBx, "Number of digits:", this.NoDigitFile, 124);
            AddField(this.SeriesForFileGpBx, "Increment by:", this.cmbIncrmtForFile, 157);
            AddField(this.SeriesForFileGpBx, "Separator:", this.cmbSeperatorBox, 190);
            this.txtStrtNoFile.Text = "1";
            FillNumbers(this.NoDigitFile, 6);
            FillNumbers(this.cmbIncrmtForFile, 1);
            this.cmbSeperatorBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSeperatorBox.Items.AddRange(new object[] { "-", "_", "." });
            this.cmbSeperatorBox.SelectedIndex = 0;
            // 
            // SeriesForPagegpbx
            // 
            this.SeriesForPagegpbx.Dock = DockStyle.Fill;
            this.SeriesForPagegpbx.Text = "Bates series for pages";
            AddField(this.SeriesForPagegpbx, "Prefix:", this.txtPrefix, 25);
            AddField(this.SeriesForPagegpbx, "Suffix:", this.txtSuffix, 58);
            AddField(this.SeriesForPagegpbx, "Start number:", this.txtStartNumber, 91);
            AddField(this.SeriesForPagegpbx, "Number of digits:", this.cmbNumberOfDigits, 124);
            AddField(this.SeriesForPagegpbx, "Increment by:", this.cmbIncrementBy, 157);
            this.txtStartNumber.Text = "1";
            FillNumbers(this.cmbNumberOfDigits, 6);
            FillNumbers(this.cmbIncrementBy, 1);
            // 
            // grpConfidential
            // 
            this.grpConfidential.Location = new Point(10, 250);
            this.grpConfidential.Size = new Size(865, 150);
            this.grpConfidential.Text = "Confidential text";
            AddField(this.grpConfidential, "Text:", this.txtConfidential, 25);
            AddField(this.grpConfidential, "Position:", this.cmbConfidentialPosition, 58);
            this.txtConfidential.Size = new Size(400, 20);
            this.cmbConfidentialPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConfidentialPosition.Items.AddRange(FontUserControl.Placements);
            // 
            // chkConfidentialAboveBates
            // 
            this.chkConfidentialAboveBates.AutoSize = true;
            this.chkConfidentialAboveBates.Location = new Point(15, 92);
            this.chkConfidentialAboveBates.Text = "Just above the Bates number";
            // 
            // chkConfidential
            // 
            this.chkConfidential.AutoSize = true;
            this.chkConfidential.Location = new Point(15, 118);
            this.chkConfidential.Text = "Beside the Bates number, on its line";
            this.grpConfidential.Controls.AddRange(new Control[] { this.chkConfidentialAboveBates, this.chkConfidential });
            // 
            // BatesNoFormatCntrl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.FileGpBoxPanel, this.PagesGpBoxPanel, this.grpConfidential, this.btnPrevious, this.btnNext, this.btnCancel });
            this.Size = new Size(884, 501);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
