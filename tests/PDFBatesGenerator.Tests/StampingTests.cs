using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrinoVex.EDiscovery.PDFBater;
using PrinoVex.PDFBates;
using Xunit;

namespace PDFBatesGenerator.Tests
{
    public class StampingTests
    {
        /// <summary>
        /// StartGenerating as the form calls it, with prefix "AB" and file prefix "F", start 1 (file 7), digits 6 (file 3), increment 1 (file 2), separator "_".
        /// </summary>
        internal static SummaryUserCntrl Generate(string dest, string[] files, bool seriesForFile = false, bool sameBatesNo = false, bool continueNumber = true, string digits = "6", string increment = "1",
            string confidential = null, string confidentialPos = null, bool above = false, bool beside = false, string placement = "Bottom Right", bool firstBatesName = false, bool removeEncryption = false)
        {
            SummaryUserCntrl summary = new SummaryUserCntrl();
            summary.SummaryDataGrid.Rows.Add(files.Length);
            using (new Ui())
            {
                summary.StartGenerating(!seriesForFile, removeEncryption, false, seriesForFile, Color.Black, new ArrayList(files), "AB", "F", null, null, "1", "7", digits, "3", increment, "2",
                    confidential, confidentialPos, above, beside, placement, sameBatesNo, continueNumber, false, !firstBatesName, firstBatesName, "10", dest, false, false, "_");
            }
            return summary;
        }

        [Fact]
        public void GenerateThroughTheFormStampsEveryPage()
        {
            PDFLayout.BottomRightX = PDFLayout.BottomHeight = 20;
            string folder = Pdf.NewFolder(), dest = Pdf.NewFolder();
            string[] files = { Pdf.Make(folder, "a.pdf", 2), Pdf.Make(folder, "b.pdf", 1) };
            FrmBaterNumber form = WizardTests.Open();
            try
            {
                SummaryUserCntrl summary = (SummaryUserCntrl)WizardTests.Walk(form, o => o.rbGeneratePDFBates, files,
                    b => { b.txtPrefix.Text = "ABC"; b.txtConfidential.Text = "SECRET"; b.chkConfidential.Checked = true; },
                    f => f.txtDestinationPath.Text = dest);
                using (Ui ui = new Ui())
                {
                    summary.btnGenerate.PerformClick();
                    Assert.Equal(new[] { "Bates numbering is complete for all the files." }, ui.Messages);
                }
                Assert.Equal(new[] { "SECRET ABC000001", "SECRET ABC000002" }, Pdf.Pages(Path.Combine(dest, "a.pdf")));
                Assert.Equal(new[] { "SECRET ABC000003" }, Pdf.Pages(Path.Combine(dest, "b.pdf")));
                Assert.Equal(new object[] { "Done", "Done" }, summary.SummaryDataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

                // Back to the files and the format: b.pdf alone, prefix and confidential text cleared, the destination cleared then changed.
                summary.btnPrevious.PerformClick();
                Ui.Step<FontUserControl>(form).btnPrevious.PerformClick();
                Ui.Step<BatesNoFormatCntrl>(form).btnPrevious.PerformClick();
                SelectPDFUsrCntrl select = Ui.Step<SelectPDFUsrCntrl>(form);
                select.DisableControls();
                select.btnRemoveAll.PerformClick();
                select.m_ArrayList.Add(files[1]);
                select.btnNext.PerformClick();
                BatesNoFormatCntrl bates = Ui.Step<BatesNoFormatCntrl>(form);
                bates.txtPrefix.Text = bates.txtConfidential.Text = "";
                bates.btnNext.PerformClick();
                FontUserControl font = Ui.Step<FontUserControl>(form);
                font.txtDestinationPath.Text = "";
                string again = Pdf.NewFolder();
                using (Ui ui = new Ui())
                {
                    font.btnNext.PerformClick();
                    Assert.Same(font, Ui.Step<FontUserControl>(form));
                    font.txtDestinationPath.Text = again;
                    font.btnNext.PerformClick();
                    Assert.Equal("1", summary.lblPDFFileCount.Text);
                    Assert.Equal("Not Applicable", summary.lblConfidentialText.Text);
                    Assert.Equal("1", summary.lblBaterNumberFormat.Text);
                    summary.btnGenerate.PerformClick();
                    Assert.Equal(new[] { "Please enter the destination path.", "Bates numbering is complete for all the files." }, ui.Messages);
                }
                Assert.Equal(new[] { "000001" }, Pdf.Pages(Path.Combine(again, "b.pdf")));
                Assert.Equal(new[] { "b.pdf|Done" }, summary.SummaryDataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[2].Value));
            }
            finally
            {
                form.Dispose();
            }
        }
    
        [Theory]
        [InlineData(false, false, true, "6", "1", false, "AB000001 AB000002|AB000003 AB000004")]
        [InlineData(false, false, false, "6", "1", false, "AB000001 AB000002|AB000001 AB000002")]
        [InlineData(false, true, false, "6", "1", false, "AB000001 AB000001|AB000002 AB000002")]
        [InlineData(false, false, true, "3", "5", false, "AB001 AB006|AB011 AB016")]
        [InlineData(true, false, true, "6", "1", true, "F007_AB000001 F007_AB000002|F009_AB000001 F009_AB000002")]
        public void NumbersFollowTheChosenRules(bool seriesForFile, bool sameBatesNo, bool continueNumber, string digits, string increment, bool firstBatesName, string expected)
        {
            string folder = Pdf.NewFolder(), dest = Pdf.NewFolder();
            Generate(dest, new[] { Pdf.Make(folder, "a.pdf", 2), Pdf.Make(folder, "b.pdf", 2) }, seriesForFile, sameBatesNo, continueNumber, digits, increment, firstBatesName: firstBatesName);

            string[] outputs = Directory.GetFiles(dest).OrderBy(f => f).ToArray();
            Assert.Equal(expected, string.Join("|", outputs.Select(f => string.Join(" ", Pdf.Pages(f)))));
            Assert.Equal(firstBatesName ? new[] { "F007_AB000001.pdf", "F009_AB000001.pdf" } : new[] { "a.pdf", "b.pdf" }, outputs.Select(Path.GetFileName));
        }

        [Theory]
        [InlineData("Top Left", 0)]
        [InlineData("Top Center", 90)]
        [InlineData("Top Right", 180)]
        [InlineData("Bottom Left", 270)]
        [InlineData("Bottom Center", 0)]
        [InlineData("Bottom Right", 90)]
        public void StampStandsUprightInsideTheMargins(string placement, int rotate)
        {
            PDFLayout.BottomRightX = 30;
            PDFLayout.BottomHeight = 40;
            string folder = Pdf.NewFolder(), dest = Pdf.NewFolder();
            Generate(dest, new[] { Pdf.Make(folder, "a.pdf", 1, rotate) }, placement: placement);

            double width, height;
            double[] box = Pdf.Boxes(Path.Combine(dest, "a.pdf"), out width, out height).Single();
            if (rotate % 180 != 0)
            {
                double mediaWidth = width;
                width = height;
                height = mediaWidth;
            }
            Assert.True(box[2] - box[0] > box[3] - box[1], "the stamp reads across the page as shown");
            double x = placement.EndsWith("Left") ? box[0] - 30 : placement.EndsWith("Right") ? width - 30 - box[2] : (box[0] + box[2] - width) / 2;
            double y = placement.StartsWith("Top") ? box[1] - 40 : height - 40 - box[3];
            Assert.InRange(x, -1, 1);
            Assert.InRange(y, -1, 4);
        }

        [Fact]
        public void ConfidentialTextStandsAboveOrAtItsOwnPosition()
        {
            PDFLayout.BottomRightX = PDFLayout.BottomHeight = 20;
            string folder = Pdf.NewFolder(), above = Pdf.NewFolder(), own = Pdf.NewFolder();
            string file = Pdf.Make(folder, "a.pdf", 1);
            Generate(above, new[] { file }, confidential: "SECRET", confidentialPos: "Top Left", above: true);
            Generate(own, new[] { file }, confidential: "SECRET", confidentialPos: "Top Left");

            double width, height;
            var boxes = Pdf.Boxes(Path.Combine(above, "a.pdf"), out width, out height);
            Assert.Equal(new[] { "SECRET AB000001" }, Pdf.Pages(Path.Combine(above, "a.pdf")));
            Assert.True(boxes[0][3] <= boxes[1][1] && boxes[1][3] > height - 25, "SECRET just above the number at the bottom");
            boxes = Pdf.Boxes(Path.Combine(own, "a.pdf"), out width, out height);
            Assert.True(boxes.Any(b => b[0] < 21 && b[1] < 25) && boxes.Any(b => b[2] > width - 21 && b[3] > height - 25), "SECRET top left, the number bottom right");
        }

        [Fact]
        public void EncryptedFilesAreStampedOnlyWhenAsked()
        {
            string folder = Pdf.NewFolder(), dest = Pdf.NewFolder(), unlocked = Pdf.NewFolder();
            string owner = Pdf.Make(folder, "owner.pdf", 1, ownerPassword: "owner");
            string user = Pdf.Make(folder, "user.pdf", 1, ownerPassword: "owner", userPassword: "user");
            string plain = Pdf.Make(folder, "plain.pdf", 1);

            SummaryUserCntrl summary = Generate(dest, new[] { owner, user, plain });
            string[] status = summary.SummaryDataGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
            Assert.Contains("encrypted", status[0]);
            Assert.Contains("password", status[1]);
            Assert.Equal("Done", status[2]);
            Assert.Equal(new[] { "plain.pdf" }, Directory.GetFiles(dest).Select(Path.GetFileName));

            Generate(unlocked, new[] { owner }, removeEncryption: true);
            Assert.Equal(new[] { "AB000001" }, Pdf.Pages(Path.Combine(unlocked, "owner.pdf")));
            Assert.Matches(@"Encrypted:\s+no", Pdf.Run("pdfinfo", Path.Combine(unlocked, "owner.pdf")));
        }
    
        /// <summary>
        /// Waits for the Acrobat Reader stand-in's log line and returns it with the copy of the file it was handed.
        /// </summary>
        private static string Reader(string file, out string copy)
        {
            string log = Path.Combine(Pdf.Stubs, "AcroRd32.log");
            copy = Path.Combine(Pdf.Stubs, file);
            for (int i = 0; i < 100 && !(File.Exists(log) && File.Exists(copy)); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            string line = File.ReadAllLines(log).Last();
            File.Delete(log);
            return line;
        }

        [Fact]
        public void PrintAndPreviewHandStampedFilesToAcrobatReader()
        {
            string folder = Pdf.NewFolder();
            string[] files = { Pdf.Make(folder, "print-job.pdf", 3) };
            File.Delete(Path.Combine(Pdf.Stubs, "AcroRd32.log"));
            FrmBaterNumber form = WizardTests.Open();
            try
            {
                SummaryUserCntrl summary = (SummaryUserCntrl)WizardTests.Walk(form, o => o.rbPrintPDFBates, files, null, f =>
                {
                    PrintPDFUserControl print = f.LowerPanel.Controls.OfType<PrintPDFUserControl>().Single();
                    print.rbLandscape.Checked = true;
                    print.numericUpDown1.Value = 2;
                });
                string copy;
                using (new Ui())
                {
                    summary.btnPrint.PerformClick();
                }
                Assert.Matches("^[-0-9: ]+ /t .*print-job.pdf$", Reader("print-job.pdf", out copy));
                Assert.Equal(new[] { "000001", "000002", "000003" }, Pdf.Pages(copy));
                Assert.Contains("Page rot:        90", Pdf.Run("pdfinfo", "\"" + copy + "\""));
                File.Delete(copy);

                summary.btnPreview.PerformClick();
                Assert.DoesNotContain(" /t ", Reader("print-job.pdf", out copy));
                Assert.Equal(new[] { "000001", "000002" }, Pdf.Pages(copy));
                File.Delete(copy);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
