using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PrinoVex.Gadgets;
using PrinoVex.PDFBates;
using PDFBatesGenerator;

namespace PrinoVex.EDiscovery.PDFBater
{
    /// <summary>
    /// The work of the summary step: stamping Bates numbers onto the selected PDF files.
    /// </summary>
    public partial class SummaryUserCntrl
    {
        #region Start Generating and Preview
        /// <summary>
        /// Stamps every selected file into the destination folder, or prints the stamped copies when the print option is chosen.
        /// </summary>
        public void StartGenerating(bool generateBates, bool removeEncryption, bool printBates, bool seriesForFile, Color color, ArrayList files, string prefix, string prefixForFile, string suffix, string suffixForFile, string startNumber, string startNoFile, string noOfDigits, string noDigitFile, string incrementBy, string incrementForFile, string confidential, string confidentialPos, bool confidentialAbove, bool confidentialBeside, string batesNoPos, bool sameBatesNo, bool continueNumber, bool dateTime, bool retainFileName, bool firstBatesFileName, string fontSize, string destPath, bool landscape, bool portrait, string separator)
        {
            Stamp(false, 0, removeEncryption, printBates, seriesForFile, color, files, prefix, prefixForFile, suffix, suffixForFile, startNumber, startNoFile, noOfDigits, noDigitFile, incrementBy, incrementForFile, confidential, confidentialPos, confidentialAbove, confidentialBeside, batesNoPos, sameBatesNo, continueNumber, dateTime, firstBatesFileName, fontSize, destPath, landscape, separator);
        }

        /// <summary>
        /// Stamps the first selected file (its first numOfPages pages, when set) into a temporary file and opens it in Acrobat Reader.
        /// </summary>
        public void StartPreview(bool generateBates, bool removeEncryption, bool printBates, bool seriesForFile, Color color, ArrayList files, string prefix, string prefixForFile, string suffix, string suffixForFile, string startNumber, string startNoFile, string noOfDigits, string noDigitFile, string incrementBy, string incrementForFile, string confidential, string confidentialPos, bool confidentialAbove, bool confidentialBeside, string batesNoPos, bool sameBatesNo, bool continueNumber, bool dateTime, bool retainFileName, bool firstBatesFileName, string fontSize, string destPath, bool landscape, bool portrait, int numOfPages, string separator)
        {
            Stamp(true, numOfPages, removeEncryption, printBates, seriesForFile, color, files, prefix, prefixForFile, suffix, suffixForFile, startNumber, startNoFile, noOfDigits, noDigitFile, incrementBy, incrementForFile, confidential, confidentialPos, confidentialAbove, confidentialBeside, batesNoPos, sameBatesNo, continueNumber, dateTime, firstBatesFileName, fontSize, destPath, landscape, separator);
        }
        #endregion

        #region Stamping
        private void Stamp(bool preview, int numOfPages, bool removeEncryption, bool printBates, bool seriesForFile, Color color, ArrayList files, string prefix, string prefixForFile, string suffix, string suffixForFile, string startNumber, string startNoFile, string noOfDigits, string noDigitFile, string incrementBy, string incrementForFile, string confidential, string confidentialPos, bool confidentialAbove, bool confidentialBeside, string batesNoPos, bool sameBatesNo, bool continueNumber, bool dateTime, bool firstBatesFileName, string fontSize, string destPath, bool landscape, string separator)
        {
            try
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new StampFontResolver();
                }
                int start = Convert.ToInt32(startNumber);
                int digits = Convert.ToInt32(noOfDigits);
                int increment = Convert.ToInt32(incrementBy);
                int fileNumber = seriesForFile ? Convert.ToInt32(startNoFile) : 0;
                int fileDigits = seriesForFile ? Convert.ToInt32(noDigitFile) : 0;
                int fileIncrement = seriesForFile ? Convert.ToInt32(incrementForFile) : 0;
                XFont font = new XFont("Helvetica", Convert.ToDouble(fontSize), XFontStyleEx.Bold);
                XBrush brush = new XSolidBrush(color.A == 0 ? XColors.Black : XColor.FromArgb(color.A, color.R, color.G, color.B));
                string outDir = (preview || printBates) ? Path.Combine(Path.GetTempPath(), "PDFBates") : destPath;
                Directory.CreateDirectory(outDir);
                //Read now: Options > Acrobat Reader Path may have changed it in the exe's config.
                string acroPath = (preview || printBates) ? ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location).AppSettings.Settings["AcroPath"].Value : null;

                int counter = start;
                for (int i = 0; i < (preview ? Math.Min(1, files.Count) : files.Count); i++)
                {
                    string file = files[i].ToString();
                    try
                    {
                        if (seriesForFile || (!continueNumber && !sameBatesNo))
                        {
                            counter = start;
                        }
                        PdfDocument doc = OpenPdf(file, removeEncryption);
                        while (preview && numOfPages > 0 && doc.PageCount > numOfPages)
                        {
                            doc.Pages.RemoveAt(doc.PageCount - 1);
                        }
                        string firstNumber = null;
                        foreach (PdfPage page in doc.Pages)
                        {
                            string number = prefix + counter.ToString().PadLeft(digits, '0') + suffix;
                            if (seriesForFile)
                            {
                                number = prefixForFile + fileNumber.ToString().PadLeft(fileDigits, '0') + suffixForFile + separator + number;
                            }
                            if (firstNumber == null)
                            {
                                firstNumber = number;
                            }
                            if (dateTime)
                            {
                                number += " " + DateTime.Now.ToString();
                            }
                            StampPage(page, font, brush, number, batesNoPos, confidential, confidentialPos, confidentialAbove, confidentialBeside);
                            if (!sameBatesNo)
                            {
                                counter += increment;
                            }
                        }
                        if (sameBatesNo)
                        {
                            counter += increment;
                        }
                        fileNumber += fileIncrement;
                        if (printBates && !preview)
                        {
                            TurnPages(doc, landscape);
                        }

                        string outFile = Path.Combine(outDir, (firstBatesFileName && !preview && !printBates) ? firstNumber + ".pdf" : Path.GetFileName(file));
                        doc.Save(outFile);
                        if (preview || printBates)
                        {
                            Process.Start(acroPath, (preview ? "\"" : "/t \"") + outFile + "\"");
                        }
                        if (!preview)
                        {
                            SetStatus(i, "Done");
                        }
                    }
                    catch (Exception ex)
                    {
                        FrmBaterNumber.m_objLogFile.Error("Function:: SummaryUserCntrl->Stamp " + file);
                        FrmBaterNumber.m_objLogFile.Error("Message: " + ex.Message);
                        FrmBaterNumber.m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
                        if (preview)
                        {
                            throw;
                        }
                        SetStatus(i, ex.Message);
                    }
                }
                if (!preview)
                {
                    Util.ShowAlert(FrmBaterNumber.m_strUtilCaption, printBates ? "All the files have been sent to the printer." : "Bates numbering is complete for all the files.", Choice.OK);
                }
            }
            catch (Exception ex)
            {
                FrmBaterNumber.m_objLogFile.Error("Function:: SummaryUserCntrl->Stamp");
                FrmBaterNumber.m_objLogFile.Error("Message: " + ex.Message);
                FrmBaterNumber.m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
                Util.ShowAlert(FrmBaterNumber.m_strUtilCaption, ex.Message, Choice.OK);
            }
        }

        private void SetStatus(int row, string status)
        {
            SummaryDataGrid.Rows[row].Cells[2].Value = status;
            SummaryDataGrid.Refresh();
        }

        /// <summary>
        /// Opens a PDF to stamp. A file protected by an owner password only is copied page by page into an unprotected one, when asked to.
        /// </summary>
        private static PdfDocument OpenPdf(string file, bool removeEncryption)
        {
            try
            {
                return PdfReader.Open(file, PdfDocumentOpenMode.Modify);
            }
            catch (PdfReaderException ex)
            {
                if (!ex.Message.Contains("owner password"))
                {
                    throw;
                }
                if (!removeEncryption)
                {
                    throw new PdfReaderException("The file is encrypted: check Remove encryption to stamp it.");
                }
            }
            PdfDocument source = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            PdfDocument doc = new PdfDocument();
            foreach (PdfPage page in source.Pages)
            {
                doc.AddPage(page);
            }
            return doc;
        }

        /// <summary>
        /// Draws the Bates number and the confidential text, upright as the page is shown, inside the layout's margins.
        /// </summary>
        private static void StampPage(PdfPage page, XFont font, XBrush brush, string number, string batesPos, string confidential, string confidentialPos, bool confidentialAbove, bool confidentialBeside)
        {
            double width = page.MediaBox.Width;
            double height = page.MediaBox.Height;
            int rotate = ((page.Rotate % 360) + 360) % 360;
            using (XGraphics gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                if (rotate == 90)
                {
                    gfx.MultiplyTransform(new XMatrix(0, -1, 1, 0, 0, height));
                }
                else if (rotate == 180)
                {
                    gfx.MultiplyTransform(new XMatrix(-1, 0, 0, -1, width, height));
                }
                else if (rotate == 270)
                {
                    gfx.MultiplyTransform(new XMatrix(0, 1, -1, 0, width, 0));
                }
                XSize shown = (rotate == 90 || rotate == 270) ? new XSize(height, width) : new XSize(width, height);

                if (string.IsNullOrEmpty(confidential))
                {
                    DrawText(gfx, font, brush, number, batesPos, shown, 0, 1);
                }
                else if (confidentialAbove)
                {
                    DrawText(gfx, font, brush, confidential, batesPos, shown, 0, 2);
                    DrawText(gfx, font, brush, number, batesPos, shown, 1, 2);
                }
                else if (confidentialBeside)
                {
                    DrawText(gfx, font, brush, confidential + "  " + number, batesPos, shown, 0, 1);
                }
                else
                {
                    DrawText(gfx, font, brush, number, batesPos, shown, 0, 1);
                    DrawText(gfx, font, brush, confidential, confidentialPos, shown, confidentialPos == batesPos ? 1 : 0, confidentialPos == batesPos ? 2 : 1);
                }
            }
        }

        /// <summary>
        /// Draws one line of a block of lines placed at a corner or edge centre of the page.
        /// </summary>
        private static void DrawText(XGraphics gfx, XFont font, XBrush brush, string text, string placement, XSize page, int line, int lines)
        {
            XSize size = gfx.MeasureString(text, font);
            double x = PDFLayout.BottomRightX;
            if (placement.EndsWith("Center"))
            {
                x = (page.Width - size.Width) / 2;
            }
            else if (placement.EndsWith("Right"))
            {
                x = page.Width - PDFLayout.BottomRightX - size.Width;
            }
            double y = placement.StartsWith("Top") ? PDFLayout.BottomHeight : page.Height - PDFLayout.BottomHeight - lines * size.Height;
            gfx.DrawString(text, font, brush, x, y + line * size.Height, XStringFormats.TopLeft);
        }

        /// <summary>
        /// Turns each page to the orientation chosen for printing.
        /// </summary>
        private static void TurnPages(PdfDocument doc, bool landscape)
        {
            foreach (PdfPage page in doc.Pages)
            {
                bool sideways = page.Rotate % 180 != 0;
                bool wide = (page.MediaBox.Width > page.MediaBox.Height) != sideways;
                if (wide != landscape)
                {
                    page.Rotate = (page.Rotate + 90) % 360;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// PDFsharp finds no fonts by itself here: the stamp's bold Helvetica is Liberation Sans Bold (Arial Bold on Windows), which has its metrics.
    /// </summary>
    internal class StampFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("HelveticaBold");
        }

        public byte[] GetFont(string faceName)
        {
            string[] candidates = { "/usr/share/fonts/truetype/liberation/LiberationSans-Bold.ttf", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf") };
            foreach (string path in candidates)
            {
                if (File.Exists(path))
                {
                    return File.ReadAllBytes(path);
                }
            }
            return null;
        }
    }
}
