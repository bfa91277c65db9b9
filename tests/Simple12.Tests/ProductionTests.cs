/*
 * Drives the production screens through MenuUi and checks what they store. A processing-by-others
 * entry must move raw material out of the store, bring the product into it and credit the
 * processor, and it must then appear in the processing report under its reference. A production
 * note must keep the two dates it was given. The report step depends on the reference read back
 * from the entry screen after Save.
 */
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The production module (menu 07): processing by others moves the stock and the processor's balance.
    [Collection("db")]
    public class ProductionTests
    {
        [Fact]
        public void ProcessingByOthersSendsTheMaterialsReceivesTheProductsAndCreditsTheProcessor()
        {
            // Each Record call returns the key that later picks the record in a combo or reads its
            // balance.
            string supp = MenuUi.Record("4", "PRD-S", "processor"), store = MenuUi.Record("1", "PRD-W", "processing store");
            string raw = MenuUi.Record("2", "PRD-RAW", "raw cloth"), product = MenuUi.Record("2", "PRD-SHIRT", "shirt");
            string rf;
            using (Form f = MenuUi.Open("0711026003"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), supp);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
                MenuUi.F<TextBox>(f, "Icode").Text = "PRD-SHIRT";
                MenuUi.F<TextBox>(f, "Qty").Text = "10";
                MenuUi.F<TextBox>(f, "Price").Text = "4";
                DataGridView sent = MenuUi.F<DataGridView>(f, "Grid1"), back = MenuUi.F<DataGridView>(f, "Grid2");
                MenuUi.Enter(f, sent, 0, 0, "PRD-RAW", "Grid_CellEndEdit");
                MenuUi.Enter(f, sent, 0, 2, "20", "Grid_CellEndEdit");
                MenuUi.Enter(f, back, 0, 0, "PRD-SHIRT", "Grid_CellEndEdit");
                MenuUi.Enter(f, back, 0, 2, "10", "Grid_CellEndEdit");
                MenuUi.Click(f, "Save");
                // The saved entry's reference is read from the Cref combo's Tag, and the report
                // row is found by it.
                rf = MenuUi.F<ComboBox>(f, "Cref").Tag.ToString();
            }
            // Worked numbers: 20 of raw cloth leave the store and 10 shirts enter it. The
            // processor is owed 10 × 4 = 40, which shows as -40.
            Assert.Equal(new[] { "-20", "10", "-40" }, new[] { Item.GetBal(raw, store), Item.GetBal(product, store), Item.GetBal(supp) });
            using (Form f = MenuUi.Open("0713034003"))
            {
                MenuUi.Call(f, "DoGen");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == rf);
                // Cells 2 to 5 of that row hold the amount 40, the processor's name, the 20 sent
                // and the 10 received.
                Assert.Equal(new object[] { "40", "processor", "20", "10" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value });
            }
        }

        // A production note keeps its own date and stores the delivery date entered beside it.
        [Fact]
        public void ProductionNoteKeepsItsDateAndStoresItsDeliveryDate()
        {
            string store = MenuUi.Record("1", "PRN-W", "note store");
            using (Form f = MenuUi.Open("0705024001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Pstore"), store);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Rstore"), store);
                MenuUi.F<DateTimePicker>(f, "Edate").Value = new System.DateTime(2026, 3, 10);
                // Ddate is a text box, so the delivery date is typed in App.DateFormat for the
                // screen to parse.
                MenuUi.F<TextBox>(f, "Ddate").Text = new System.DateTime(2026, 3, 20).ToString(App.DateFormat);
                MenuUi.Click(f, "Save");
                string sql = "select [date],ddate from prod where ref=" + MenuUi.F<TextBox>(f, "Reference").Text + " and id=" + MenuUi.F<string>(f, "Id");
                // Row [1] of the result holds the values, as with the other ExecQuary reads here.
                // Only the date parts are compared.
                Assert.Equal(new[] { new System.DateTime(2026, 3, 10), new System.DateTime(2026, 3, 20) }, DataAccess.ExecQuary(sql, App.TransName)[1].Select(d => System.DateTime.Parse(d).Date));
            }
        }
    }
}
