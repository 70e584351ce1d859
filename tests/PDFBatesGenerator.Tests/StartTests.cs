using System;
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
            // Windows that earlier tests of this run opened are still listed: only a new one is the started program's.
            string title = "\"PrinoVex PDF Bates Numberer - v3.5 (Demo Version)\"", button = "\"Generate Bates\"";
            Func<string, string, int> count = (windows, name) => windows.Split(new[] { name }, StringSplitOptions.None).Length - 1;
            string before = Pdf.Run("xwininfo", "-root -tree");
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                string windows = before;
                string text = "";
                for (int i = 0; i < 150 && !(count(windows, title) > count(before, title) && count(windows, button) > count(before, button) && text.Contains("Machine Name:")); i++)
                {
                    Thread.Sleep(200);
                    windows = Pdf.Run("xwininfo", "-root -tree");
                    text = File.Exists(log) ? File.ReadAllText(log) : "";
                }
                Assert.Equal(count(before, title) + 1, count(windows, title));
                Assert.True(count(windows, button) > count(before, button));
                Assert.Contains("Machine Name:", text);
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
