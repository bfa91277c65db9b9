/*
 * Clicks report and record buttons and checks what they produce away from the screen. The tenders
 * report's print layout must be filled the way the preview fills it. The owners' search must put
 * the picked record back on the screen. The rent report's Excel button must write Book1.csv in the
 * base directory. Windows opened by a click are found through Application.OpenForms, and the
 * search window is worked from a timer while the Search click runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using printing;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Print, Search and Excel buttons of screens whose handlers were left empty.
    [Collection("db")]
    public class ReportButtonsTests
    {
        // The tenders report's Print opens the preview on its layout, and its Prep fills the layout with what Go listed.
        [Fact]
        public void TendersReportPrintFillsItsLayoutWithTheListedTenders()
        {
            string client = MenuUi.Record("5", "RB-C", "rb tender authority");
            string now = App.PrepDate(DateTime.Now.Date);
            // Inserts a tender with reference 9261, amount 300 and today's dates, so the report
            // lists it.
            DataAccess.Exec("insert into tender(id,ref,part,status,payee,[date],edate,amount) values(0,9261,0,0," + client + "," + now + "," + now + ",300)", App.TransName);
            PrintReport pr;
            using (Form f = MenuUi.Open("2506036001"))
            {
                MenuUi.Click(f, "Go");
                MenuUi.Click(f, "Print");
                // The newest prnt form is the preview that Print opened, and its Fname control
                // holds the layout name.
                prnt p = Application.OpenForms.OfType<prnt>().LastOrDefault();
                Assert.NotNull(p);
                // What the preview does before it draws (prnt.Prev).
                pr = new PrintReport(p.Controls.Find("Fname", true)[0].Text, App.Lang);
                p.PrepRep(pr);
                p.AddData(pr);
                p.Close();
            }
            // Columns C0 to C2 of the layout are headed Number, Date and Client.
            Assert.Equal(new[] { "Number", "Date", "Client" }, new[] { "C0", "C1", "C2" }.Select(n => pr.Header.Single(c => c.Name == n).Value));
            List<string> row = pr.Dvalues.Single(v => v[0] == "9261");
            // In the listed row, column 2 holds the client's name and column 5 the amount 300.
            Assert.Equal(new[] { "rb tender authority", "300" }, new[] { row[2], row[5] });
            Assert.Equal(8, pr.Details.Count);
        }

        // The union owners' Search opens the search of their records and loads the one picked.
        [Fact]
        public void OwnersSearchLoadsThePickedOwner()
        {
            using (Form o = Base.GetForm("3902018001"))
            {
                ScreensTests.Field<TextBox>(o, "Descx").Text = "rb union owner";
                ScreensTests.Field<TextBox>(o, "Ref").Text = "RB-O1";
                // The owner is saved and the screen is then cleared with New. Whatever Ref and
                // Descx show at the end therefore has to come from the pick.
                ScreensTests.Click(o, "Save");
                ScreensTests.Click(o, "New");
                // The ticks run while the Search click is still under way. Each tick works every
                // open search window: it finds by name, picks the first row and confirms with Go.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (SearchObj m in Application.OpenForms.OfType<SearchObj>().ToList())
                    {
                        MenuUi.F<TextBox>(m, "Word").Text = "rb union owner";
                        MenuUi.Click(m, "Byname");
                        DataGridView g = MenuUi.F<DataGridView>(m, "grid1");
                        g.CurrentCell = g.Rows[0].Cells[0];
                        m.gridclick(g, EventArgs.Empty);
                        MenuUi.Click(m, "Go");
                    }
                };
                t.Start();
                ScreensTests.Click(o, "Search");
                t.Stop();
                Assert.Equal(new[] { "RB-O1", "rb union owner" }, new[] { ScreensTests.Field<TextBox>(o, "Ref").Text, ScreensTests.Field<TextBox>(o, "Descx").Text });
            }
        }

        // The rent report's Excel hands the rows it shows to Excel (Book1.csv).
        [Fact]
        public void RentReportExcelWritesItsRowsToBook1()
        {
            using (Form r = new Simple12.union.Renters())
            {
                ScreensTests.Field<TextBox>(r, "Descx").Text = "rb union renter";
                ScreensTests.Click(r, "Save");
            }
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            using (Form r = Base.GetForm("3903028001"))
            {
                ComboBox renter = ScreensTests.Field<ComboBox>(r, "Crenter");
                // The renter is chosen by description from the combo's Item list.
                renter.SelectedIndex = renter.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "rb union renter");
                ScreensTests.Field<DateTimePicker>(r, "Sdate").Value = first;
                ScreensTests.Field<DateTimePicker>(r, "Edate").Value = first;
                ScreensTests.Field<TextBox>(r, "Amount").Text = "700";
                ScreensTests.Click(r, "Save");
            }
            string book = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Book1.csv");
            // The old Book1.csv is deleted so the read below sees only what this Excel click
            // wrote.
            File.Delete(book);
            using (Form rep = Base.GetForm("3904038001"))
            {
                ScreensTests.Click(rep, "Go");
                ScreensTests.Click(rep, "Excel");
            }
            Assert.Contains(File.ReadAllLines(book), l => l.Contains("rb union renter") && l.Contains("700"));
        }
    }
}
