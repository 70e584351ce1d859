using System;
using System.Windows.Forms;

namespace PDFBatesGenerator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmBaterNumber());
        }
    }
}
