using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Wizard step 5: what was chosen, the files with their status, and the buttons that start the work.
    /// </summary>
    public partial class SummaryUserCntrl : UserControl
    {
        public delegate void PrintClick();
        public delegate void PrevBtnClick();
        public delegate void GenerateButtonClick();
        public delegate void PreviewButtonClick();
        public delegate void OnCancelBtnClick();
        public event PrintClick OnPrintClick;
        public event PrevBtnClick PreviousBtnClick;
        public event GenerateButtonClick OnGenerateClick;
        public event PreviewButtonClick OnPreviewClick;
        public event OnCancelBtnClick OnCancelButtonClick;

        public SummaryUserCntrl()
        {
            InitializeComponent();
        }

        #region Button Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            OnPrintClick?.Invoke();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousBtnClick?.Invoke();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            OnGenerateClick?.Invoke();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            OnPreviewClick?.Invoke();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelButtonClick?.Invoke();
        }
        #endregion

        #region Layout helpers
        private void AddInfo(string caption, Label value, int left, int top)
        {
            Label lblCaption = new Label();
            lblCaption.AutoSize = true;
            lblCaption.Font = new Font(this.Font, FontStyle.Bold);
            lblCaption.Location = new Point(left, top);
            lblCaption.Text = caption;
            value.AutoSize = true;
            value.Location = new Point(left + 190, top);
            this.Controls.Add(lblCaption);
            this.Controls.Add(value);
        }
        #endregion

        #region Windows Form Designer generated code
        public Label lblSelectedOption;
        public Label lblPDFFileCount;
        public Label lblFontSize;
        public Label lblFontColor;
        public Label lblPageLayout;
        public Label lblPrintPageCount;
        public Label lblBatesPosition;
        public Label lblConfidentialText;
        public Label lblConfidentialPosition;
        public Label lblBaterNumberFormat;
        public Label lblBatesNumber;
        public DataGridView SummaryDataGrid;
        public Button btnPreview;
        public Button btnPrint;
        public Button btnPrevious;
        public Button btnGenerate;
        public Button btnCancel;

        private void InitializeComponent()
        {
            this.lblSelectedOption = new Label();
            this.lblPDFFileCount = new Label();
            this.lblFontSize = new Label();
            this.lblFontColor = new Label();
            this.lblPageLayout = new Label();
            this.lblPrintPageCount = new Label();
            this.lblBatesPosition = new Label();
            this.lblConfidentialText = new Label();
            this.lblConfidentialPosition = new Label();
            this.lblBaterNumberFormat = new Label();
            this.lblBatesNumber = new Label();
            this.SummaryDataGrid = new DataGridView();
            this.btnPreview = WizardButton.Create("Preview", 360, new EventHandler(this.btnPreview_Click));
            this.btnPrint = WizardButton.Create("Print", 460, new EventHandler(this.btnPrint_Click));
            this.btnPrevious = WizardButton.Create("< Previous", 560, new EventHandler(this.btnPrevious_Click));
            this.btnGenerate = WizardButton.Create("Generate", 660, new EventHandler(this.btnGenerate_Click));
            this.btnCancel = WizardButton.Create("Cancel", 760, new EventHandler(this.btnCancel_Click));
            ((System.ComponentModel.ISupportInitialize)(this.SummaryDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Summary labels
            // 
            AddInfo("Selected option:", this.lblSelectedOption, 20, 10);
            AddInfo("Number of PDF files:", this.lblPDFFileCount, 20, 32);
            AddInfo("Font size:", this.lblFontSize, 20, 54);
            AddInfo("Font color:", this.lblFontColor, 20, 76);
            AddInfo("Page layout:", this.lblPageLayout, 20, 98);
            AddInfo("Pages to preview:", this.lblPrintPageCount, 20, 120);
            AddInfo("Bates position:", this.lblBatesPosition, 450, 10);
            AddInfo("Confidential text:", this.lblConfidentialText, 450, 32);
            AddInfo("Confidential position:", this.lblConfidentialPosition, 450, 54);
            AddInfo("Bates number format:", this.lblBaterNumberFormat, 450, 76);
            AddInfo("Bates number:", this.lblBatesNumber, 450, 98);
            this.lblFontColor.AutoSize = false;
            this.lblFontColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblFontColor.Size = new Size(30, 15);
            // 
            // SummaryDataGrid
            // 
            this.SummaryDataGrid.AllowUserToAddRows = false;
            this.SummaryDataGrid.AllowUserToDeleteRows = false;
            this.SummaryDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.SummaryDataGrid.BackgroundColor = Color.White;
            this.SummaryDataGrid.ColumnCount = 3;
            this.SummaryDataGrid.Columns[0].HeaderText = "File Name";
            this.SummaryDataGrid.Columns[1].HeaderText = "Path";
            this.SummaryDataGrid.Columns[2].HeaderText = "Status";
            this.SummaryDataGrid.Location = new Point(20, 175);
            this.SummaryDataGrid.ReadOnly = true;
            this.SummaryDataGrid.RowHeadersVisible = false;
            this.SummaryDataGrid.Size = new Size(845, 265);
            // 
            // SummaryUserCntrl
            // 
            this.btnPrint.Visible = false;
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.SummaryDataGrid, this.btnPreview, this.btnPrint, this.btnPrevious, this.btnGenerate, this.btnCancel });
            this.Size = new Size(884, 501);
            ((System.ComponentModel.ISupportInitialize)(this.SummaryDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
