using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace PDFBatesGenerator.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The program as the README starts it: its windows are read off the X server by their names.
        /// </summary>
        [Fact]
        public void ProgramOpensTheDemoOnTheWelcomePage()
        {
            string exe = typeof(FrmBaterNumber).Assembly.Location;
            string log = Path.Combine(Path.GetDirectoryName(exe), "PDFBatesGenerator.log");
            File.Delete(log);
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                string windows = "";
                for (int i = 0; i < 150 && !(windows.Contains("(Demo Version)\"") && windows.Contains("\"Generate Bates\"") && File.Exists(log)); i++)
                {
                    Thread.Sleep(200);
                    windows = Pdf.Run("xwininfo", "-root -tree");
                }
                Assert.Contains("\"PrinoVex PDF Bates Numberer - v3.5 (Demo Version)\"", windows);
                Assert.Contains("\"Generate Bates\"", windows);
                Assert.Contains("Machine Name:", File.ReadAllText(log));
            }
            finally
            {
                if (!program.HasExited)
                {
                    program.Kill();
                }
            }
        }
    }
}
