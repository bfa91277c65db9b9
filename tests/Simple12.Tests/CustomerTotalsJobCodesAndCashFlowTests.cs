using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Rules of the records, treasury and payroll jobs: each figure follows from what was entered.
    [Collection("db")]
    public class CustomerTotalsJobCodesAndCashFlowTests
    {
        [Fact]
        public void CustomersTotalsTakeTheDebitTransactions()
        {
            string client = MenuUi.Record("5", "GR-C1", "gap rules client");
            using (Form f = MenuUi.Open("0333029002"))
            {
                ComboBox types = MenuUi.F<ComboBox>(f, "Ctype");
                // The type is chosen by its code 5, the same code the client record was made with.
                types.SelectedItem = types.Items.Cast<DataItem>().First(t => int.Parse(t.Type) == 5);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                MenuUi.F<TextBox>(f, "Total").Text = "228";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0337038003"))
            {
                MenuUi.Click(f, "Go");
                // Rows carry the payee's serial in Tag. Single fails if the client appears twice,
                // and cell 6 holds its debit total.
                Assert.Equal("228", MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == client).Cells[6].Value);
            }
        }

        [Fact]
        public void NextCodeIsTakenAmongTheCodesOfTheParentsLevel()
        {
            // top-level jobs, as the Jobs screen adds them under its root "0", and a child under the first
            string a = Item.SaveNew("0", "gap rules job a", "21", "", "enterprise", App.DataName);
            string b = Item.SaveNew("0", "gap rules job b", "21", "", "enterprise", App.DataName);
            string ca = Item.GetBySerial(a).Code, cb = Item.GetBySerial(b).Code;
            Assert.Equal(new[] { 5, 5 }, new[] { ca.Length, cb.Length });
            // Top-level codes have five digits, and the second job takes the next one.
            Assert.Equal(int.Parse(ca) + 1, int.Parse(cb));
            // A child's code is its parent's code followed by four digits, starting at 0001.
            Assert.Equal(ca + "0001", Item.GetBySerial(Item.SaveNew(ca, "gap rules job a1", "21", "", "enterprise", App.DataName)).Code);
        }

        [Fact]
        public void CashFlowCountsAChequeReceiptOnce()
        {
            string client = MenuUi.Record("5", "GR-C2", "gap rules cheque client");
            // Months is indexed from zero, so the current month is Month - 1.
            int m = DateTime.Now.Month - 1;
            // Receipts are summed over cash flows "3" and "4". A cheque receipt counted in both
            // would add 6000 instead of 3000.
            Func<double> receipts = () => Twelve.GetCashFlow("3")[1].Months[m] + Twelve.GetCashFlow("4")[1].Months[m];
            // Only the change is checked, so other receipts of the month do not matter.
            double before = receipts();
            using (Form f = MenuUi.Open("0404022001"))
            {
                MenuUi.F<TextBox>(f, "Pcode").Text = "GR-C2";
                MenuUi.F<TextBox>(f, "Amount").Text = "3000";
                MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 1;
                MenuUi.F<DataGridView>(f, "Grid2").Rows.Add("GR-CHK-1", DateTime.Now.ToString(App.DateFormat), "3000");
                MenuUi.Click(f, "Save");
            }
            Assert.Equal(3000, receipts() - before);
        }
    }
}
