using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PrinoVex.Gadgets;
using PrinoVex.PDFBates;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// Options > Layout: the stamp's distances from the page's edges.
    /// </summary>
    public class LayoutFrm : Form
    {
        public LayoutFrm()
        {
            InitializeComponent();
            nudBottomRightX.Value = PDFLayout.BottomRightX;
            nudBottomHeight.Value = PDFLayout.BottomHeight;
        }

        #region Button Save Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                PDFLayout.BottomRightX = Convert.ToInt32(nudBottomRightX.Value);
                PDFLayout.BottomHeight = Convert.ToInt32(nudBottomHeight.Value);

                string path = Assembly.GetExecutingAssembly().Location + ".config";
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                ((XmlElement)doc.SelectSingleNode("configuration/appSettings/add[@key='BottomRightX']")).SetAttribute("value", PDFLayout.BottomRightX.ToString());
                ((XmlElement)doc.SelectSingleNode("configuration/appSettings/add[@key='BottomHeight']")).SetAttribute("value", PDFLayout.BottomHeight.ToString());
                doc.Save(path);
                Close();
            }
            catch (Exception ex)
            {
                PDFBatesGenerator.FrmBaterNumber.m_objLogFile.Error("Function:: LayoutFrm->btnSave_Click");
                PDFBatesGenerator.FrmBaterNumber.m_objLogFile.Error("Message: " + ex.Message);
                PDFBatesGenerator.FrmBaterNumber.m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
                Util.ShowAlert(PDFBatesGenerator.FrmBaterNumber.m_strUtilCaption, "The layout could not be saved.", Choice.OK);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Windows Form Designer generated code
        private Label lblBottomRightX;
        private Label lblBottomHeight;
        public NumericUpDown nudBottomRightX;
        public NumericUpDown nudBottomHeight;
        public Button btnSave;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblBottomRightX = new Label();
            this.lblBottomHeight = new Label();
            this.nudBottomRightX = new NumericUpDown();
            this.nudBottomHeight = new NumericUpDown();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblBottomRightX
            // 
            this.lblBottomRightX.AutoSize = true;
            this.lblBottomRightX.Location = new Point(15, 20);
            this.lblBottomRightX.Text = "Distance from the side edge (points):";
            // 
            // lblBottomHeight
            // 
            this.lblBottomHeight.AutoSize = true;
            this.lblBottomHeight.Location = new Point(15, 55);
            this.lblBottomHeight.Text = "Distance from the top or bottom edge (points):";
            // 
            // nudBottomRightX
            // 
            this.nudBottomRightX.Location = new Point(300, 18);
            this.nudBottomRightX.Maximum = 500;
            this.nudBottomRightX.Size = new Size(70, 20);
            // 
            // nudBottomHeight
            // 
            this.nudBottomHeight.Location = new Point(300, 53);
            this.nudBottomHeight.Maximum = 500;
            this.nudBottomHeight.Size = new Size(70, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(214, 95);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(295, 95);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // LayoutFrm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(390, 135);
            this.Controls.AddRange(new Control[] { this.lblBottomRightX, this.lblBottomHeight, this.nudBottomRightX, this.nudBottomHeight, this.btnSave, this.btnCancel });
            this.Font = new Font("Verdana", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Layout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
