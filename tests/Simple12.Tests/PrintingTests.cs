using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using printing;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The layouts ship beside the program (layouts/*.xml); prnt and PrintReport open them by name
    // from the working folder, as the program does from its own: the "db" fixture's folder.
    [Collection("db")]
    public class PrintingTests
    {
        // Draws the first page as the preview does (the start state of PrintReport.ShowPrev).
        static Bitmap Draw(PrintReport pr)
        {
            pr.RowColor = 0; pr.PrintRow = 0; pr.PageIndex = 0;
            pr.DetsHeight = (int)pr.Height - pr.HeadHeight - pr.FootHeight - pr.SumeryHeight;
            foreach (var c in pr.Details) { c.Bvalue = c.Value; c.Otop = c.Top; }
            foreach (var c in pr.Header) c.Otop = c.Top;
            var bmp = new Bitmap((int)pr.Width, (int)pr.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                var page = new Rectangle(0, 0, bmp.Width, bmp.Height);
                pr.PrintPage(null, new PrintPageEventArgs(g, page, page, new PageSettings()));
            }
            return bmp;
        }

        static int Ink(Bitmap bmp, PrintCell c)
        {
            int n = 0;
            for (int x = (int)c.Left + 1; x < c.Left + c.Width - 1; x++)
                for (int y = (int)c.Top + 1; y < c.Top + c.Height - 1; y++)
                    if (bmp.GetPixel(x, y).R < 128) n++;
            return n;
        }

        [Fact]
        public void FilledLayoutDrawsValuesAtTheLayoutPositions()
        {
            Assert.True(File.Exists("eoffer.xml"));
            var blank = new PrintReport("eoffer.xml", 1);
            var pr = new PrintReport("eoffer.xml", 1);
            pr.SetVal("RepHeader", "Reference", "R-77");
            pr.Dvalues.Add(new List<string> { "A1", "Widget", "5", "10", "50" });

            var reference = pr.RepHeader.Single(c => c.Name == "Reference");
            Assert.Equal(new[] { 142f, 166f }, new[] { reference.Top, reference.Left });
            using (var empty = Draw(blank))
                Assert.Equal(0, Ink(empty, blank.RepHeader.Single(c => c.Name == "Reference")));
            using (var page = Draw(pr))
            {
                Assert.True(Ink(page, reference) > 0);
                // The data row lands in the detail columns by position, under the head row.
                var name = pr.Details[1];
                Assert.Equal("Widget", name.Value);
                Assert.True(name.Top > reference.Top + reference.Height);
                Assert.True(Ink(page, name) > 0);
            }
        }

        // The preview's print button prints the previewed document again (PrintPreviewDialog calls its
        // Print): the printed page keeps the data row, and the summary stays where the preview put it.
        [Fact]
        public void PrintingThePreviewedDocumentPrintsItsRowsAgain()
        {
            // Without a printer Mono's preview stops in a message box (README: the CUPS PDF printer).
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer installed");
            var pr = new PrintReport("eoffer.xml", 1);
            pr.Dvalues.Add(new List<string> { "A1", "Widget", "5", "10", "50" });
            pr.SetVal("Sumery", "Total", "50");
            pr.ShowPrev(null);
            var dlg = Application.OpenForms.OfType<PrintPreviewDialog>().Last();
            for (int i = 0; i < 100 && pr.PageIndex == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(1, pr.PageIndex);
            float total = pr.Sumery.Single(c => c.Name == "Total").Top;

            var printed = new PreviewPrintController();
            dlg.Document.PrintController = printed;
            dlg.Document.Print();
            dlg.Close();
            using (var page = (Bitmap)printed.GetPreviewPageInfo()[0].Image)
                Assert.True(Ink(page, pr.Details[1]) > 0);
            Assert.Equal(total, pr.Sumery.Single(c => c.Name == "Total").Top);
        }

        [Fact]
        public void PrintPicksTheArabicOrEnglishLayoutByRtlFlag()
        {
            int rtl = App.RtlFlag;
            try
            {
                Assert.Equal("eexpire.xml", PrintedLayout(0));
                Assert.Equal("aexpire.xml", PrintedLayout(1));
            }
            finally { App.RtlFlag = rtl; }
        }

        // Runs the expiry report's Print button and returns the layout its print screen opened.
        static string PrintedLayout(int rtlFlag)
        {
            App.RtlFlag = rtlFlag;
            using (var rep = new ExpireRep())
            {
                typeof(ExpireRep).GetMethod("Print_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(rep, new object[] { null, EventArgs.Empty });
                var form = Application.OpenForms.OfType<prnt>().Last();
                string name = form.Controls.Find("Fname", true)[0].Text;
                form.Close();
                Assert.True(File.Exists(name));
                return name;
            }
        }

        // Save writes the layout back in the form the loader reads (checked in the file, so a
        // fault fails here instead of stopping in the loader's MessageBox).
        [Fact]
        public void SavedLayoutKeepsWhatTheLoaderReads()
        {
            string file = Path.Combine(Path.GetTempPath(), "saved_eoffer.xml");
            new PrintReport("eoffer.xml", 1).Save(file);
            var saved = XDocument.Load(file).Root;
            var shipped = XDocument.Load("eoffer.xml").Root;
            Assert.Equal(shipped.Element("RepHeader").Attribute("Height").Value,
                saved.Element("RepHeader").Attribute("Height")?.Value);
            Assert.Equal(shipped.Element("Footer").Elements().Select(c => float.Parse(c.Attribute("Top").Value)),
                saved.Element("Footer").Elements().Select(c => float.Parse(c.Attribute("Top").Value)));
        }
    }
}
