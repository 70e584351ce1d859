using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Wizard step 2: the PDF files to stamp.
    /// </summary>
    public class SelectPDFUsrCntrl : UserControl
    {
        public delegate void SelectPDFNextClick();
        public delegate void PreviousClick();
        public delegate void CancelButtonClick();
        public delegate void RemoveAllBtnClick();
        public event SelectPDFNextClick SelectPDFNxt;
        public event PreviousClick PreviousClickEvent;
        public event CancelButtonClick OnCancelButtonClick;
        public event RemoveAllBtnClick btnAllRemoveClick;

        //Paths of the selected files, in the order of the list.
        public ArrayList m_ArrayList = new ArrayList();

        public SelectPDFUsrCntrl()
        {
            InitializeComponent();
            DisableControls();
        }

        /// <summary>
        /// Greys the buttons that need files in the list.
        /// </summary>
        public void DisableControls()
        {
            btnRemoveAll.Enabled = lstPDFFiles.Items.Count > 0;
        }

        #region Button Click
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdPDF = new OpenFileDialog();
            ofdPDF.Filter = "PDF files (*.pdf)|*.pdf";
            ofdPDF.Multiselect = true;
            if (ofdPDF.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (string strFile in ofdPDF.FileNames)
            {
                if (!m_ArrayList.Contains(strFile))
                {
                    m_ArrayList.Add(strFile);
                    lstPDFFiles.Items.Add(strFile);
                }
            }
            DisableControls();
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            btnAllRemoveClick?.Invoke();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousClickEvent?.Invoke();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SelectPDFNxt?.Invoke();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OnCancelButtonClick?.Invoke();
        }
        #endregion

        #region Windows Form Designer generated code
        private Label lblFiles;
        public ListBox lstPDFFiles;
        public Button btnAddFile;
        public Button btnRemoveAll;
        public CheckBox chkRemoveEncryption;
        public Button btnPrevious;
        public Button btnNext;
        public Button btnCancel;

        private void InitializeComponent()
        {
            this.lblFiles = new Label();
            this.lstPDFFiles = new ListBox();
            this.btnAddFile = new Button();
            this.btnRemoveAll = new Button();
            this.chkRemoveEncryption = new CheckBox();
            this.btnPrevious = WizardButton.Create("< Previous", 560, new EventHandler(this.btnPrevious_Click));
            this.btnNext = WizardButton.Create("Next >", 660, new EventHandler(this.btnNext_Click));
            this.btnCancel = WizardButton.Create("Cancel", 760, new EventHandler(this.btnCancel_Click));
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.AutoSize = true;
            this.lblFiles.Location = new Point(20, 15);
            this.lblFiles.Text = "Select the PDF files to stamp:";
            // 
            // lstPDFFiles
            // 
            this.lstPDFFiles.HorizontalScrollbar = true;
            this.lstPDFFiles.Location = new Point(20, 40);
            this.lstPDFFiles.Size = new Size(720, 360);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new Point(755, 40);
            this.btnAddFile.Size = new Size(110, 28);
            this.btnAddFile.Text = "Add...";
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new Point(755, 80);
            this.btnRemoveAll.Size = new Size(110, 28);
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new EventHandler(this.btnRemoveAll_Click);
            // 
            // chkRemoveEncryption
            // 
            this.chkRemoveEncryption.AutoSize = true;
            this.chkRemoveEncryption.Location = new Point(20, 415);
            this.chkRemoveEncryption.Text = "Remove encryption";
            // 
            // SelectPDFUsrCntrl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.lblFiles, this.lstPDFFiles, this.btnAddFile, this.btnRemoveAll, this.chkRemoveEncryption, this.btnPrevious, this.btnNext, this.btnCancel });
            this.Size = new Size(884, 501);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
