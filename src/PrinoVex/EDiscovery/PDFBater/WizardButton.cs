using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// The buttons along the bottom of the wizard's steps.
    /// </summary>
    internal static class WizardButton
    {
        internal static Button Create(string text, int left, EventHandler click)
        {
            Button btn = new Button();
            btn.Location = new Point(left, 455);
            btn.Size = new Size(90, 28);
            btn.Text = text;
            btn.Click += click;
            return btn;
        }
    }
}
