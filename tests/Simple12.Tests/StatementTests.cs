/*
 * Posts sales and cash movements for new clients, then checks them on the client balance and on
 * the statement, cash and totals screens those movements feed. Sale writes an invoice straight
 * through Invoice.Save, while the cash tests fill the screens. The checks find their rows by the
 * client's name or code and read them as strings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Statements (Stat) and the totals and movements reports (totals) of clients and items, opened from their menu options.
    [Collection("db")]
    public class StatementTests
    {
        /// <summary>
        /// A null cell becomes "", so an empty debit or credit column compares equal to "".
        /// </summary>
        static string[] Row(DataGridViewRow r)
        {
            return r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? "" : c.Value.ToString()).ToArray();
        }

        // A sale of 50 to a new client, 20 of it paid with the invoice.
        static void Sale(string client, string item)
        {
            // Five at 10 is a total of 50, and a deposit of 20 leaves the client owing 30. The
            // statement test checks exactly these figures.
            Invoice inv = new Invoice(3, App.TransName, "0");
            inv.Id = "9301";
            inv.Payee = client;
            inv.Store = App.GetIds("1")[0].Serial;
            inv.Date = DateTime.Today.ToString(App.DateFormat);
            inv.Total = inv.Amount = "50";
            inv.Curr = "1";
            inv.Itype = "0";
            inv.Deposit = "20";
            inv.Items.Add(new ItemDets { Item = item, Descx = "", Qty = "5", Price = "10", Total = "50" });
            inv.Save("", "9302");
        }

        [Fact]
        public void CashReceiptAndPaymentMoveTheClientAndShowInTheCashState()
        {
            string client = Item.SaveNew(DataItem.GetTypeCode("5"), "pz cash client", "5", "PZ-C5", "enterprise", App.DataName);
            foreach (var p in new[] { new { Code = "0404022001", Amount = "120" }, new { Code = "0405022001", Amount = "20" } })
                using (Form f = Base.GetForm(p.Code))
                {
                    ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-C5";
                    ScreensTests.Field<TextBox>(f, "Amount").Text = p.Amount;
                    ScreensTests.Click(f, "Save");
                }
            // The receipt of 120 and the payment of 20 leave the client at -100, since -120 + 20 =
            // -100.
            Assert.Equal("-100", Item.GetBal(client));
            using (Form f = Base.GetForm("0412032001"))
            {
                ScreensTests.Click(f, "Go");
                // Column 5 names the client, and columns 1 and 2 hold the amount in and out.
                // rows[0] is the receipt, rows[1] the payment.
                var rows = ScreensTests.Field<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Select(Row).Where(r => r[5] == "pz cash client").ToList();
                Assert.Equal(new[] { "120", "" }, rows[0].Skip(1).Take(2));
                Assert.Equal(new[] { "", "20" }, rows[1].Skip(1).Take(2));
                // Column 0 is a running total, so after the payment it must be 20 below its value
                // after the receipt.
                Assert.Equal(double.Parse(rows[0][0]) - 20, double.Parse(rows[1][0]));
            }
        }

        [Fact]
        public void ClientStatementAndTotalsShowTheSaleAndItsPayment()
        {
            string client = Item.SaveNew(DataItem.GetTypeCode("5"), "pz stat client", "5", "PZ-C3", "enterprise", App.DataName);
            string item = SalesPointTests.NewItem("PZ-I3", "pz stat item", "10");
            Sale(client, item);

            using (Simple12.Stat f = (Simple12.Stat)Base.GetForm("0307032001"))
            {
                ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-C3";
                f.RepGo_Click(null, EventArgs.Empty);
                var rows = ScreensTests.Field<DataGridView>(f, "RepGrid").Rows.Cast<DataGridViewRow>().Select(Row).ToList();
                // Row 1 is the 50 sale in the first and third columns. Row 2 is the 20 paid, with
                // the running 30 in column 0.
                Assert.Equal(new[] { "50", "", "50", "" }, rows[1].Take(4));
                Assert.Equal(new[] { "30", "", "", "20" }, rows[2].Take(4));
                Assert.Equal("30", ScreensTests.Field<Label>(f, "Net").Text);
                Assert.Equal("30", ScreensTests.Field<Label>(f, "Bal").Text);
            }
            using (Simple12.Stat f = (Simple12.Stat)Base.GetForm("0110032001"))
            {
                ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-I3";
                f.RepGo_Click(null, EventArgs.Empty);
                // The item statement shows -5 because five were sold with no stock received.
                Assert.Equal("-5", ScreensTests.Field<Label>(f, "Bal").Text);
            }

            // totals: the client's closing debit balance; movements: the client's two movements under its own heading
            foreach (string code in new[] { "0337038003", "0338038003" })
                using (totals f = (totals)Base.GetForm(code))
                {
                    ScreensTests.Click(f, "Go");
                    var rows = ScreensTests.Field<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Select(Row).ToList();
                    int i = rows.FindIndex(r => r[0] == "PZ-C3");
                    // Type tells the two reports apart. Type 1 shows the balance in column 6 of
                    // the client's own row; the other lists the movements in the two rows after
                    // the client's heading.
                    if (f.Type == 1) Assert.Equal("30", rows[i][6]);
                    else Assert.Equal(new[] { "50", "30" }, new[] { rows[i + 1][2], rows[i + 2][2] });
                }
        }
    }
}
