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
            if (NextClick != null)
            {
                NextClick();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnCancelBtnClick != null)
            {
                OnCancelBtnClick();
            }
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
            this.btnNext = new Button();
            this.btnCancel = new Button();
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
            // btnNext
            // 
            this.btnNext.Location = new Point(660, 455);
            this.btnNext.Size = new Size(90, 28);
            this.btnNext.Text = "Next >";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(760, 455);
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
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
