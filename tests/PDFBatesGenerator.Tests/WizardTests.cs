using System;
using System.Linq;
using System.Windows.Forms;
using PrinoVex.EDiscovery.PDFBater;
using PrinoVex.UIFramework;
using Xunit;

namespace PDFBatesGenerator.Tests
{
    public class WizardTests
    {
        internal static FrmBaterNumber Open()
        {
            FrmBaterNumber form = new FrmBaterNumber();
            form.Show();
            return form;
        }

        /// <summary>
        /// Bates button, the option, the files, the format, the font step: returns the step the form shows then.
        /// </summary>
        internal static Control Walk(FrmBaterNumber form, Func<OptionUserControl, RadioButton> option, string[] files, Action<BatesNoFormatCntrl> format = null, Action<FontUserControl> font = null)
        {
            Ui.Get<ToolStripButton>(form, "toolStrip_StampPDF").PerformClick();
            OptionUserControl options = Ui.Step<OptionUserControl>(form);
            option(options).Checked = true;
            options.btnNext.PerformClick();
            SelectPDFUsrCntrl select = Ui.Step<SelectPDFUsrCntrl>(form);
            foreach (string file in files)
            {
                select.m_ArrayList.Add(file);
                select.lstPDFFiles.Items.Add(file);
            }
            select.btnNext.PerformClick();
            BatesNoFormatCntrl bates = Ui.Step<BatesNoFormatCntrl>(form);
            if (format != null)
            {
                format(bates);
            }
            bates.btnNext.PerformClick();
            FontUserControl fontStep = Ui.Step<FontUserControl>(form);
            if (font != null)
            {
                font(fontStep);
            }
            fontStep.btnNext.PerformClick();
            return Ui.Get<Panel>(form, "BodyPanel").Controls[0];
        }

        [Theory]
        [InlineData(0, "Generate Bates Number", "Not Applicable", "ABC1-X")]
        [InlineData(1, "Print PDF", "Landscape", "ABC1-X")]
        [InlineData(2, "Generate bates series for files", "Not Applicable", "F1_ABC1-X")]
        public void EachChoiceWalksToItsSummary(int choice, string option, string layout, string format)
        {
            FrmBaterNumber form = Open();
            try
            {
                Control step = Walk(form, o => new[] { o.rbGeneratePDFBates, o.rbPrintPDFBates, o.rbGenerateBatesForFile }[choice], new[] { "/data/a.pdf", "/data/b.pdf" },
                    b => { b.txtPrefix.Text = "ABC"; b.txtSuffix.Text = "-X"; b.txtPrefixForFile.Text = "F"; b.cmbSeperatorBox.SelectedItem = "_"; b.txtConfidential.Text = "SECRET"; b.cmbConfidentialPosition.SelectedItem = "Top Left"; },
                    f =>
                    {
                        f.txtDestinationPath.Text = "/out";
                        f.cmbPlacement.SelectedItem = "Top Center";
                        PrintPDFUserControl print = f.LowerPanel.Controls.OfType<PrintPDFUserControl>().SingleOrDefault();
                        Assert.Equal(choice == 1, print != null);
                        if (print != null)
                        {
                            print.rbLandscape.Checked = true;
                        }
                    });

                SummaryUserCntrl summary = Assert.IsType<SummaryUserCntrl>(step);
                Assert.Equal(option, summary.lblSelectedOption.Text);
                Assert.Equal("2", summary.lblPDFFileCount.Text);
                Assert.Equal("12", summary.lblFontSize.Text);
                Assert.Equal("SECRET", summary.lblConfidentialText.Text);
                Assert.Equal("Top Left", summary.lblConfidentialPosition.Text);
                Assert.Equal("Top Center", summary.lblBatesPosition.Text);
                Assert.Equal(layout, summary.lblPageLayout.Text);
                Assert.Equal(format, summary.lblBaterNumberFormat.Text);
                Assert.Equal(choice == 1, summary.btnPrint.Visible);
                Assert.Equal(new[] { "a.pdf|/data/a.pdf|Pending", "b.pdf|/data/b.pdf|Pending" },
                    summary.SummaryDataGrid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

                summary.btnPrevious.PerformClick();
                FontUserControl font = Ui.Step<FontUserControl>(form);
                Assert.Equal("Top Center", font.cmbPlacement.Text);
                font.btnPrevious.PerformClick();
                Assert.Equal("ABC", Ui.Step<BatesNoFormatCntrl>(form).txtPrefix.Text);
                Ui.Step<BatesNoFormatCntrl>(form).btnPrevious.PerformClick();
                Assert.Equal(2, Ui.Step<SelectPDFUsrCntrl>(form).lstPDFFiles.Items.Count);
            }
            finally
            {
                form.Dispose();
            }
        }
    
        [Fact]
        public void TheFormsChecksKeepTheStepWithTheirAlert()
        {
            FrmBaterNumber form = Open();
            try
            {
                using (Ui ui = new Ui())
                {
                    Ui.Get<ToolStripButton>(form, "toolStrip_StampPDF").PerformClick();
                    Ui.Step<OptionUserControl>(form).btnNext.PerformClick();
                    SelectPDFUsrCntrl select = Ui.Step<SelectPDFUsrCntrl>(form);
                    select.btnNext.PerformClick();
                    Assert.Same(select, Ui.Step<SelectPDFUsrCntrl>(form));
                    select.m_ArrayList.Add("/data/a.pdf");
                    select.btnNext.PerformClick();
                    BatesNoFormatCntrl bates = Ui.Step<BatesNoFormatCntrl>(form);
                    bates.txtConfidential.Text = "SECRET";
                    bates.btnNext.PerformClick();
                    bates.chkConfidential.Checked = true;
                    bates.txtStartNumber.Text = "1234567";
                    bates.btnNext.PerformClick();
                    Assert.Same(bates, Ui.Step<BatesNoFormatCntrl>(form));
                    bates.txtStartNumber.Text = "123456";
                    bates.btnNext.PerformClick();
                    FontUserControl font = Ui.Step<FontUserControl>(form);
                    font.btnNext.PerformClick();
                    Assert.Same(font, Ui.Step<FontUserControl>(form));
                    Assert.Equal(new[] { "Please select files.", "Please select the position of the confidential text.",
                        "The number of digits in start number cannot be more then the total number of digits", "Please enter the destination path." }, ui.Messages);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void HomeReturnsToTheWelcomePageAndNoStartsAfresh()
        {
            FrmBaterNumber form = Open();
            try
            {
                ToolStripButton bates = Ui.Get<ToolStripButton>(form, "toolStrip_StampPDF"), home = Ui.Get<ToolStripButton>(form, "HomeToolTip");
                bates.PerformClick();
                OptionUserControl first = Ui.Step<OptionUserControl>(form);
                first.rbPrintPDFBates.Checked = true;
                using (new Ui(DialogResult.Yes, DialogResult.No))
                {
                    home.PerformClick();
                    Assert.NotNull(Ui.Step<WelCome>(form));
                    Assert.True(bates.Enabled && !home.Enabled);
                    bates.PerformClick();
                    Assert.Same(first, Ui.Step<OptionUserControl>(form));
                    home.PerformClick();
                }
                bates.PerformClick();
                Assert.NotSame(first, Ui.Step<OptionUserControl>(form));
                Assert.True(Ui.Step<OptionUserControl>(form).rbGeneratePDFBates.Checked);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
