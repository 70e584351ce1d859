using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    public class LinkEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Welcome page: two links, each with its description beside it.
    /// </summary>
    public class WelCome : UserControl
    {
        public delegate void SendEventHandler(object sender, LinkEventArgs e);
        public event SendEventHandler SendProductLinkEvent;
        public event SendEventHandler SendHelpLinkEvent;

        public WelCome()
        {
            InitializeComponent();
        }

        #region Properties
        public string FirstLink
        {
            get { return lnkFirst.Text; }
            set { lnkFirst.Text = value; }
        }

        public string FirstLinkText
        {
            get { return lblFirst.Text; }
            set { lblFirst.Text = value; }
        }

        public string SecondLink
        {
            get { return lnkSecond.Text; }
            set { lnkSecond.Text = value; }
        }

        public string SecondLinkText
        {
            get { return lblSecond.Text; }
            set { lblSecond.Text = value; }
        }
        #endregion

        #region Link Click
        private void lnkFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendProductLinkEvent != null)
            {
                SendProductLinkEvent(this, new LinkEventArgs());
            }
        }

        private void lnkSecond_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendHelpLinkEvent != null)
            {
                SendHelpLinkEvent(this, new LinkEventArgs());
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private Label lblWelcome;
        private LinkLabel lnkFirst;
        private Label lblFirst;
        private LinkLabel lnkSecond;
        private Label lblSecond;

        private void InitializeComponent()
        {
            this.lblWelcome = new Label();
            this.lnkFirst = new LinkLabel();
            this.lblFirst = new Label();
            this.lnkSecond = new LinkLabel();
            this.lblSecond = new Label();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.Font = new Font("Verdana", 12F, FontStyle.Bold);
            this.lblWelcome.Location = new Point(40, 30);
            this.lblWelcome.Text = "Welcome";
            // 
            // lnkFirst
            // 
            this.lnkFirst.AutoSize = true;
            this.lnkFirst.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lnkFirst.Location = new Point(60, 80);
            this.lnkFirst.Name = "lnkFirst";
            this.lnkFirst.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkFirst_LinkClicked);
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new Point(240, 82);
            // 
            // lnkSecond
            // 
            this.lnkSecond.AutoSize = true;
            this.lnkSecond.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lnkSecond.Location = new Point(60, 120);
            this.lnkSecond.Name = "lnkSecond";
            this.lnkSecond.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSecond_LinkClicked);
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new Point(240, 122);
            // 
            // WelCome
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.lblWelcome, this.lnkFirst, this.lblFirst, this.lnkSecond, this.lblSecond });
            this.Name = "WelCome";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
