using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Splash screen: the product's picture and name, shown while the main window loads.
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
            lblProduct.Text = ConfigurationManager.AppSettings["ProductName"];
        }

        /// <summary>
        /// The caller sleeps right after Show: paint before it does.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            for (int i = 0; Visible && i < 10; i++)
            {
                Application.DoEvents();
                Refresh();
                System.Threading.Thread.Sleep(10);
            }
        }

        #region Windows Form Designer generated code
        private PictureBox picProduct;
        private Label lblProduct;

        private void InitializeComponent()
        {
            this.picProduct = new PictureBox();
            this.lblProduct = new Label();
            this.SuspendLayout();
            // 
            // picProduct
            // 
            this.picProduct.BorderStyle = BorderStyle.FixedSingle;
            this.picProduct.Image = global::PDFBatesGenerator.Properties.Resources.pdf_bates1;
            this.picProduct.Location = new Point(20, 20);
            this.picProduct.Size = new Size(420, 150);
            this.picProduct.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new Font("Verdana", 14F, FontStyle.Bold);
            this.lblProduct.Location = new Point(20, 185);
            this.lblProduct.Size = new Size(420, 40);
            this.lblProduct.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashForm
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 240);
            this.Controls.Add(this.picProduct);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
