using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Report sums: what the production and gold sales reports add up.
    [Collection("db")]
    public class ProductionAndGoldReportsTests
    {
        // Production report: a line's raw materials are its per-unit raw cost times the quantity made.
        // Gold sales report: a month's row adds the sales of that month only, not purchases or returns.
        [Fact]
        public void ReportsSumTheLinesTheyShow()
        {
            string store = MenuUi.Record("1", "SRT-ST", "slips report store");
            DataAccess.Exec("insert into proddx(ref,id,date,item,descx,qty,row,store,status) values(9401,0,"
                + App.PrepDate(DateTime.Now.Date) + ",0,'cabinet',2,220," + store + ",0)", App.TransName);
            using (Form f = MenuUi.Open("0707034001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
                MenuUi.Click(f, "RepGo");
                Assert.Equal("440|440", MenuUi.F<DataGridView>(f, "Grid1").Rows[0].Cells[4].Value + "|" + double.Parse(MenuUi.F<Label>(f, "Materials").Text));
            }

            Func<double> march = () =>
            {
                using (Form f = MenuUi.Open("3208028001"))
                {
                    DataGridViewRow r = MenuUi.F<DataGridView>(f, "Grid2").Rows.Cast<DataGridViewRow>().FirstOrDefault(x => (int?)x.Tag == 3);
                    return r == null ? 0 : double.Parse(r.Cells[1].Value.ToString());
                }
            };
            double before = march();
            string date = App.PrepDate(new DateTime(DateTime.Now.Year, 3, 9));
            foreach (string typedTotal in new[] { "1,85000", "3,32000", "4,3000" })
                DataAccess.Exec("insert into goldinvd(id,ref,typed,edate,item,descx,store,num,weight,price,total,payee) values(0,9402,"
                    + typedTotal.Split(',')[0] + "," + date + ",0,'srt ring',0,1,1,1," + typedTotal.Split(',')[1] + ",0)", App.TransName);
            Assert.Equal(32000, march() - before);
        }
    }
}
