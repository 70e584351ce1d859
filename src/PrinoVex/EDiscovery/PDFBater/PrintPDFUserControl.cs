using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Print settings, shown in the font step's lower panel when the print option is chosen.
    /// </summary>
    public class PrintPDFUserControl : UserControl
    {
        public PrintPDFUserControl()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private GroupBox grpLayout;
        public RadioButton rbLandscape;
        public RadioButton rbPotrait;
        private Label lblPages;
        public NumericUpDown numericUpDown1;

        private void InitializeComponent()
        {
            this.grpLayout = new GroupBox();
            this.rbLandscape = new RadioButton();
            this.rbPotrait = new RadioButton();
            this.lblPages = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.grpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLayout
            // 
            this.grpLayout.Controls.AddRange(new Control[] { this.rbPotrait, this.rbLandscape });
            this.grpLayout.Location = new Point(0, 0);
            this.grpLayout.Size = new Size(400, 60);
            this.grpLayout.Text = "Page layout";
            // 
            // rbPotrait
            // 
            this.rbPotrait.AutoSize = true;
            this.rbPotrait.Checked = true;
            this.rbPotrait.Location = new Point(20, 25);
            this.rbPotrait.Text = "Portrait";
            // 
            // rbLandscape
            // 
            this.rbLandscape.AutoSize = true;
            this.rbLandscape.Location = new Point(160, 25);
            this.rbLandscape.Text = "Landscape";
            // 
            // lblPages
            // 
            this.lblPages.AutoSize = true;
            this.lblPages.Location = new Point(0, 80);
            this.lblPages.Text = "Number of pages to preview (0 for all):";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(300, 78);
            this.numericUpDown1.Maximum = 100000;
            this.numericUpDown1.Size = new Size(80, 20);
            // 
            // PrintPDFUserControl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.grpLayout, this.lblPages, this.numericUpDown1 });
            this.grpLayout.ResumeLayout(false);
            this.grpLayout.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
