using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Wizard step 1: what to do with the PDF files.
    /// </summary>
    public class OptionUserControl : UserControl
    {
        public delegate void OnNextClick();
        public delegate void OnCancelClick();
        public event OnNextClick NextClick;
        public event OnCancelClick OnCancelBtnClick;

        public OptionUserControl()
        {
            InitializeComponent();
        }

        #region Button Click
        private void btnNext_Click(object sender, EventArgs e)
        {
            NextClick?.Invoke();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelBtnClick?.Invoke();
        }
        #endregion

        #region Windows Form Designer generated code
        private GroupBox grpOptions;
        public RadioButton rbGeneratePDFBates;
        public RadioButton rbPrintPDFBates;
        public RadioButton rbGenerateBatesForFile;
        public Button btnNext;
        public Button btnCancel;

        private void InitializeComponent()
        {
            this.grpOptions = new GroupBox();
            this.rbGeneratePDFBates = new RadioButton();
            this.rbPrintPDFBates = new RadioButton();
            this.rbGenerateBatesForFile = new RadioButton();
            this.btnNext = WizardButton.Create("Next >", 660, new EventHandler(this.btnNext_Click));
            this.btnCancel = WizardButton.Create("Cancel", 760, new EventHandler(this.btnCancel_Click));
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.AddRange(new Control[] { this.rbGeneratePDFBates, this.rbPrintPDFBates, this.rbGenerateBatesForFile });
            this.grpOptions.Location = new Point(40, 30);
            this.grpOptions.Size = new Size(800, 160);
            this.grpOptions.Text = "Select an option";
            // 
            // rbGeneratePDFBates
            // 
            this.rbGeneratePDFBates.AutoSize = true;
            this.rbGeneratePDFBates.Checked = true;
            this.rbGeneratePDFBates.Location = new Point(30, 35);
            this.rbGeneratePDFBates.Text = "Generate Bates number";
            // 
            // rbPrintPDFBates
            // 
            this.rbPrintPDFBates.AutoSize = true;
            this.rbPrintPDFBates.Location = new Point(30, 70);
            this.rbPrintPDFBates.Text = "Print PDF with Bates number";
            // 
            // rbGenerateBatesForFile
            // 
            this.rbGenerateBatesForFile.AutoSize = true;
            this.rbGenerateBatesForFile.Location = new Point(30, 105);
            this.rbGenerateBatesForFile.Text = "Generate Bates series for files";
            // 
            // OptionUserControl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.grpOptions, this.btnNext, this.btnCancel });
            this.Size = new Size(884, 501);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
