/*
 * Builds a grid with code, name and quantity columns and checks both directions. App.ShowExcel
 * writes the grid as CSV to Book1.csv in the base directory, and ExLoad reads a CSV sheet into the
 * grid's quantity cells by matching each line's code.
 */
using System;
using System.IO;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Export of a grid to Excel and import of a sheet into a screen's grid, through the Office stand-in (CSV files).
    public class OfficeTests
    {
        static DataGridView Grid(params string[][] rows)
        {
            DataGridView g = new DataGridView();
            g.Columns.Add("code", "Code");
            g.Columns.Add("descx", "Name, full");
            g.Columns.Add("qty", "Qty");
            foreach (string[] r in rows) g.Rows.Add(r);
            return g;
        }

        [Fact]
        public void ExportedGridIsWrittenToBook1()
        {
            string book = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Book1.csv");
            // Deleting the file first means the assertion reads only this run's export.
            File.Delete(book);
            using (DataGridView g = Grid(new[] { "A1", "Bolt", "5" }, new[] { "B2", "Nut \"M8\"", "12.5" }))
                App.ShowExcel(g);

            // Header texts are written as the first line. A field containing a comma is quoted,
            // and inner quotes are doubled, so Nut "M8" becomes "Nut ""M8""". Line endings are
            // normalized before splitting.
            Assert.Equal(new[] { "Code,\"Name, full\",Qty", "A1,Bolt,5", "B2,\"Nut \"\"M8\"\"\",12.5" },
                File.ReadAllText(book).TrimEnd('\r', '\n').Replace("\r\n", "\n").Split('\n'));
        }

        [Fact]
        public void ImportFillsTheQuantitiesOfTheGridsLines()
        {
            string sheet = Path.Combine(Path.GetTempPath(), "exload_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(sheet, "B2,nut,7\nA1,bolt,5\nC3,washer,9\n");
            using (DataGridView g = Grid(new[] { "A1", "Bolt", "" }, new[] { "B2", "Nut", "" }))
            using (ExLoad f = new ExLoad(g, 0, 0, 2))
            {
                f.FileName.Text = sheet;
                f.Qty.Text = "3";
                ScreensTests.Click(f, "Search");
                // The sheet lists B2 before A1 and adds C3. Quantities land by code (A1 gets 5, B2
                // gets 7) and C3 adds no line; the count of 3 is the two lines plus the grid's new
                // row.
                Assert.Equal(new object[] { "5", "7" }, new[] { g.Rows[0].Cells[2].Value, g.Rows[1].Cells[2].Value });
                Assert.Equal(3, g.Rows.Count);
            }
            File.Delete(sheet);
        }
    }
}
