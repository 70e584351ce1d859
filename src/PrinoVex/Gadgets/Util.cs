using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons that an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    public class Util
    {
        #region Licence
        /// <summary>
        /// Asks the licence server whether this machine holds a full licence.
        /// </summary>
        public static bool IsFullVersion()
        {
            return LicenseServer.IsLicensed(Environment.MachineName);
        }

        /// <summary>
        /// Asks for a licence key and hands it to the licence server.
        /// </summary>
        public static void ActivateProduct(string caption)
        {
            Form frmActivate = new Form();
            Label lblKey = new Label();
            TextBox txtKey = new TextBox();
            Button btnActivate = new Button();
            Button btnCancel = new Button();
            lblKey.AutoSize = true;
            lblKey.Location = new Point(12, 15);
            lblKey.Text = "Licence key:";
            txtKey.Location = new Point(100, 12);
            txtKey.Size = new Size(260, 20);
            btnActivate.DialogResult = DialogResult.OK;
            btnActivate.Location = new Point(204, 45);
            btnActivate.Text = "Activate";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(285, 45);
            btnCancel.Text = "Cancel";
            frmActivate.AcceptButton = btnActivate;
            frmActivate.CancelButton = btnCancel;
            frmActivate.ClientSize = new Size(375, 80);
            frmActivate.Controls.AddRange(new Control[] { lblKey, txtKey, btnActivate, btnCancel });
            frmActivate.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmActivate.StartPosition = FormStartPosition.CenterScreen;
            frmActivate.Text = caption + " - Activate Product";
            using (frmActivate)
            {
                if (frmActivate.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (LicenseServer.Activate(txtKey.Text.Trim(), Environment.MachineName))
                {
                    ShowAlert(caption, "The product has been activated. Please restart the application.", Choice.OK);
                }
                else
                {
                    ShowAlert(caption, "The licence key could not be activated.", Choice.OK);
                }
            }
        }
        #endregion

        #region Dialogs
        public static DialogResult ShowAlert(string caption, string message, Choice choice)
        {
            if (choice == Choice.YESNO)
            {
                return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowAboutUs(string productName, string version, string website)
        {
            MessageBox.Show(productName + Environment.NewLine + "Version " + version + Environment.NewLine + website, "About Us", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
