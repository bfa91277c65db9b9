/*
 * Writes one December cash-in row and one cash-out row, builds the treasury module's page, and
 * checks that the December row shows each total under its own heading. The total expected in each
 * place is the December sum read from the table, so rows from other tests in that month are
 * counted too.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The treasury module page: a row for each month of the year, cash in and cash out under their own heads.
    [Collection("db")]
    public class TreasuryPageTests
    {
        [Fact]
        public void TreasuryPageShowsDecemberWithCashInAndOutInTheirColumns()
        {
            // The date is in December of the current year, so the page's year is the one filled.
            string dec = DateTime.Today.Year + "-12-15 00:00:00";
            DataAccess.Exec("insert into cashin(id,ref,amount,[date]) values(0,9801,700,'" + dec + "')", App.TransName);
            DataAccess.Exec("insert into cashout(id,ref,amount,[date]) values(0,9802,30,'" + dec + "')", App.TransName);
            // The page's cells are the child controls of the panel's first control, taken as one
            // flat list.
            Control[] rows = AppPrep.GetModulePanel(Base.Modules.First(m => m.Id == "04")).Controls[0].Controls.Cast<Control>().ToArray();
            Control month = rows.Single(c => c.Text == Dictionary.GetMonthName(12));
            // under finds the cell in the December row (same Top) whose column lines up with the
            // heading's Left.
            Func<string, string> under = head => rows.Single(c => c.Top == month.Top && c.Left == rows.Single(h => h.Text == Dictionary.GetProgLabel(head)).Left).Text;
            Assert.Equal(DataAccess.ExecVal("select sum(amount) from cashin where month(date)=12", App.TransName), under("cashin"));
            Assert.Equal(DataAccess.ExecVal("select sum(amount) from cashout where month(date)=12", App.TransName), under("cashout"));
        }
    }
}
