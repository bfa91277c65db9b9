/*
 * Tests that plans typed on two forecast screens land in one forecost table, told apart by stype,
 * and that the transactions report runs a balance over an item's documents. Each test builds its
 * own item through MenuUi, drives the screens, then reads the result back with DataAccess queries
 * or from the report grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // A forecast is kept by its kind, an item's card adds up its documents.
    [Collection("db")]
    public class ForecastAndItemCardTests
    {
        // A purchase plan is saved beside the sales plan of the same item.
        [Fact]
        public void ForecastOfEachKindIsSavedBesideTheOther()
        {
            string item = MenuUi.Item("S2B-F1", "slips2b forecast item", null);
            // Each plan pairs the menu code of a screen with the quantity typed on it, so the
            // first screen saves 5 and the second saves 7.
            foreach (string[] plan in new[] { new[] { "0323022003", "5" }, new[] { "0217022003", "7" } })
            {
                Form f = MenuUi.Open(plan[0]);
                MenuUi.Click(f, "Go");
                // Single throws unless exactly one grid row is tagged with the new item's serial,
                // so a missing or duplicated row fails the test here.
                MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[2].Value = plan[1];
                MenuUi.Click(f, "Save");
                f.Close();
            }
            // The first row of ExecQuary's result is skipped and the rest are joined as "stype
            // vtype m1", ordered by stype: the second plan is stored as stype 1 and the first as
            // stype 3.
            Assert.Equal(new[] { "1 0 7", "3 0 5" }, DataAccess.ExecQuary("select stype,vtype,m1 from forecost where serial=" + item + " order by stype", App.TransName).Skip(1).Select(r => string.Join(" ", r)));
        }

        // Transactions report: a receive note of 10, a delivery note of 4 and an increase adjustment of 3 make one card, 10, 6, 9.
        [Fact]
        public void ItemCardRunsItsBalanceOverItsDocuments()
        {
            string group = MenuUi.Group("2", "slips2b card items");
            string item = MenuUi.Item("S2B-C1", "slips2b card item", group);
            DateTime date = new DateTime(2001, 6, 12);
            // The quoted midnight literal matches the date given to the report's pickers, so the
            // directly inserted notes fall inside the one-day range.
            string day = "'" + date.ToString("yyyy-MM-dd") + " 00:00:00'";
            // The receive and delivery notes are written straight into pnoted and snoted, with qty
            // 10 and 4 and references 9801 and 9802.
            DataAccess.Exec("insert into pnoted(ref,id,payee,qty,item,store,prop,date) values(9801," + App.CurInvId + ",0,10," + item + ",0,0," + day + ")", App.TransName);
            DataAccess.Exec("insert into snoted(ref,id,payee,qty,item,store,prop,date) values(9802," + App.CurInvId + ",0,4," + item + ",0,0," + day + ")", App.TransName);
            // The increase of 3 goes through Adjust.Save and takes the date in App.DateFormat, not
            // in the SQL literal form.
            new Adjust { Id = App.CurInvId, Type = "2", Date = date.ToString(App.DateFormat), Store = "0", Items = { new AdjustDets { Item = item, Descx = "", Qty = "3" } } }.Save();

            Form f = MenuUi.Open("0120038003");
            ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
            groups.SelectedItem = groups.Items.Cast<Item>().First(x => x.Ref == group);
            MenuUi.F<DateTimePicker>(f, "Sdate").Value = date;
            MenuUi.F<DateTimePicker>(f, "Edate").Value = date;
            MenuUi.Click(f, "Go");
            // Rows are collected before the form closes, and the grid's new row is left out.
            var rows = MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            f.Close();
            // Exactly one row has column 1 filled; the other rows carry the running balance: 10,
            // then 10 − 4 = 6, then 6 + 3 = 9.
            Assert.Equal(1, rows.Count(r => r.Cells[1].Value != null));
            Assert.Equal(new[] { 10.0, 6, 9 }, rows.Where(r => r.Cells[1].Value == null).Select(r => double.Parse(r.Cells[2].Value.ToString())));
        }
    }
}
