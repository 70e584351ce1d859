using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PrinoVex.EDiscovery.PDFBater;
using PrinoVex.Gadgets;
using PrinoVex.PDFBates;
using Xunit;

namespace PDFBatesGenerator.Tests
{
    public class MenuTests
    {
        [Fact]
        public void LayoutIsSavedAndMovesTheNextStamp()
        {
            string config = typeof(FrmBaterNumber).Assembly.Location + ".config";
            string original = File.ReadAllText(config);
            FrmBaterNumber form = WizardTests.Open();
            try
            {
                Ui.Get<ToolStripMenuItem>(form, "positionsToolStripMenuItem").PerformClick();
                LayoutFrm layout = Application.OpenForms.OfType<LayoutFrm>().Single();
                Assert.Equal(20, layout.nudBottomRightX.Value);
                layout.nudBottomRightX.Value = 55;
                layout.nudBottomHeight.Value = 70;
                layout.btnSave.PerformClick();

                XmlDocument doc = new XmlDocument();
                doc.Load(config);
                Assert.Equal("55", doc.SelectSingleNode("configuration/appSettings/add[@key='BottomRightX']/@value").Value);
                Assert.Equal("70", doc.SelectSingleNode("configuration/appSettings/add[@key='BottomHeight']/@value").Value);
                string folder = Pdf.NewFolder(), dest = Pdf.NewFolder();
                StampingTests.Generate(dest, new[] { Pdf.Make(folder, "a.pdf", 1) });
                double width, height;
                double[] box = Pdf.Boxes(Path.Combine(dest, "a.pdf"), out width, out height).Single();
                Assert.InRange(width - box[2], 54, 56);
                Assert.InRange(height - box[3], 66, 71);
            }
            finally
            {
                File.WriteAllText(config, original);
                PDFLayout.BottomRightX = PDFLayout.BottomHeight = 20;
                form.Dispose();
            }
        }

        [Fact]
        public void ActivationIsRefusedAndTheDemoStays()
        {
            FrmBaterNumber form = WizardTests.Open();
            try
            {
                using (Ui ui = new Ui(dialog =>
                {
                    TextBox key = dialog.Controls.OfType<TextBox>().FirstOrDefault();
                    if (key != null)
                    {
                        key.Text = "1234-5678-9012";
                    }
                    return DialogResult.OK;
                }))
                {
                    Ui.Get<ToolStripMenuItem>(form, "activateProductToolStripMenuItem").PerformClick();
                    Assert.Equal("The licence key could not be activated.", ui.Messages.Last());
                }
                Assert.False(Util.IsFullVersion());
                using (FrmBaterNumber again = new FrmBaterNumber())
                {
                    Assert.EndsWith("(Demo Version)", again.Text);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ClosingAsksFirstAndTheDemoOpensARatingPage()
        {
            string log = Path.Combine(Pdf.Stubs, "IExplore.log");
            File.Delete(log);
            FrmBaterNumber form = WizardTests.Open();
            using (Ui ui = new Ui(DialogResult.No, DialogResult.Yes))
            {
                Ui.Get<ToolStripButton>(form, "toolStrip_StampPDF").PerformClick();
                Ui.Step<OptionUserControl>(form).btnCancel.PerformClick();
                Assert.False(form.IsDisposed);
                Assert.NotNull(Ui.Step<OptionUserControl>(form));
                Ui.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Equal(2, ui.Messages.Count(m => m == "Are you sure, you like to close this application ?"));
            }
            for (int i = 0; i < 50 && !File.Exists(log); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Matches(@"http://www\.vendor\.example/pdf-bates-numberer/(rate-us|feedback)\.html", File.ReadAllText(log));
        }
    }
}
