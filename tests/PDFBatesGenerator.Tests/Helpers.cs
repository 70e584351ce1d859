using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PdfSharp.Pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFBatesGenerator.Tests
{
    /// <summary>
    /// Reaches the form's private parts, and answers the modal dialogs that the program opens.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<DialogResult> m_Answers;
        private readonly Func<Form, DialogResult> m_Answer;
        private readonly Timer m_Timer = new Timer { Interval = 100 };

        public Ui(params DialogResult[] answers) : this(null, answers) { }

        public Ui(Func<Form, DialogResult> answer, params DialogResult[] answers)
        {
            m_Answer = answer;
            m_Answers = new Queue<DialogResult>(answers);
            m_Timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = m_Answer != null ? m_Answer(form) : m_Answers.Count > 0 ? m_Answers.Dequeue() : DialogResult.OK;
                }
            };
            m_Timer.Start();
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Step<T>(FrmBaterNumber form) where T : Control
        {
            return Get<Panel>(form, "BodyPanel").Controls.OfType<T>().SingleOrDefault();
        }
    }

    /// <summary>
    /// Makes PDFs to stamp and reads back their text; puts the stand-ins in stubs/ on PATH.
    /// </summary>
    internal static class Pdf
    {
        public static readonly string Stubs = FindStubs();

        private static string FindStubs()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            dir = Path.Combine(dir, "stubs");
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            return dir;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bates-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Make(string folder, string name, int pages, int rotate = 0, bool landscape = false, string ownerPassword = null, string userPassword = null)
        {
            PdfDocument doc = new PdfDocument();
            for (int i = 0; i < pages; i++)
            {
                PdfPage page = doc.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(landscape ? 842 : 595);
                page.Height = PdfSharp.Drawing.XUnit.FromPoint(landscape ? 595 : 842);
                page.Rotate = rotate;
            }
            if (ownerPassword != null)
            {
                doc.SecuritySettings.OwnerPassword = ownerPassword;
                doc.SecuritySettings.UserPassword = userPassword ?? "";
            }
            string path = Path.Combine(folder, name);
            doc.Save(path);
            return path;
        }

        /// <summary>
        /// Each page's text, its white space folded to one space.
        /// </summary>
        public static string[] Pages(string path)
        {
            return Run("pdftotext", "\"" + path + "\" -").Split('\f').Take(PageCount(path)).Select(p => Regex.Replace(p.Trim(), @"\s+", " ")).ToArray();
        }

        /// <summary>
        /// The first page's words with their boxes, in points from the top left of the page as shown, and the page's shown size.
        /// </summary>
        public static List<double[]> Boxes(string path, out double width, out double height)
        {
            string html = Run("pdftotext", "-bbox -l 1 \"" + path + "\" -");
            Match page = Regex.Match(html, "<page width=\"([\\d.]+)\" height=\"([\\d.]+)\"");
            width = double.Parse(page.Groups[1].Value, CultureInfo.InvariantCulture);
            height = double.Parse(page.Groups[2].Value, CultureInfo.InvariantCulture);
            return Regex.Matches(html, "<word xMin=\"([\\d.]+)\" yMin=\"([\\d.]+)\" xMax=\"([\\d.]+)\" yMax=\"([\\d.]+)\"").Cast<Match>()
                .Select(m => Enumerable.Range(1, 4).Select(g => double.Parse(m.Groups[g].Value, CultureInfo.InvariantCulture)).ToArray()).ToList();
        }

        public static int PageCount(string path)
        {
            string info = Run("pdfinfo", "\"" + path + "\"");
            return int.Parse(info.Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());
        }

        public static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
