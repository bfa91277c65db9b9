/*
 * Tests the QuaneNix business layer and several WinForms screens against a shared database, in an
 * xUnit collection whose tests don't run in parallel with one another. Each test creates its own
 * records with New (or Item.SaveNew) under descriptions starting with "bt" and document ids in the
 * 96xx range. It then drives the business objects directly, or reaches into the forms by
 * reflection through F, Call and Click. Results are read back with SQL through DataAccess, with T
 * as the database name for documents and balances and App.DataName for master records. Answer lets
 * a test get past the modal prompt that a click opens. The static constructor writes dailyrecs.txt
 * before the first test, so every test here runs with journal posting on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The postings of QuaneNix.Business (invoices, payments, debit and credit notes, asset purchases, the
    // recount) and the core screens that hold a rule (chart of accounts, account links, attendance, car
    // report, archive, bill of materials), on the stand-in database.
    [Collection("db")]
    public class BusinessTests
    {
        /// <summary>
        /// The database name used for the document, balance and journal tables (daily, bal, sinvd,
        /// cashin, timed, gvac, debits). The attendance tests also parse it as the year, so it must
        /// hold an integer there.
        /// </summary>
        static string T { get { return App.TransName; } }
        /// <summary>
        /// Today's date as text in App.DateFormat, the form the business objects take in their Date
        /// properties.
        /// </summary>
        static string Today { get { return DateTime.Today.ToString(App.DateFormat); } }

        /// <summary>
        /// Creates a master record in the enterprise table under the parent code
        /// DataItem.GetTypeCode gives for the type, and returns its serial. The tests use that
        /// serial as the payee, store, item or account id. rf sets the record's reference, which
        /// some screens show instead of the serial, as "BT-C1" is matched in the collection grid.
        /// </summary>
        static string New(string type, string descx, string rf = "")
        {
            return Item.SaveNew(DataItem.GetTypeCode(type), descx, type, rf, "enterprise", App.DataName);
        }

        /// <summary>
        /// Reads an instance field of any visibility by name and casts it to TF; the tests use it
        /// to reach the designer controls of a form. A wrong name makes GetField return null, so
        /// the call fails with a NullReferenceException rather than a clear message.
        /// </summary>
        static TF F<TF>(object o, string name)
        {
            return (TF)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Invokes an instance method of any visibility by name, mostly event handlers with null as
        /// the sender. Reflection wraps any exception the method throws in a
        /// TargetInvocationException, which is why the archive test catches that type. A name with
        /// overloads makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Raises the button's Click handlers through the protected OnClick. PerformClick does
        /// nothing when the button can't be selected, and that is the case on a form that is never
        /// shown.
        /// </summary>
        static void Click(object form, string button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F<Button>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Finds the serial of the enterprise record with the given code; the journal asserts
        /// compare it with the serial column of daily.
        /// </summary>
        static string Acc(string code) { return DataAccess.ExecVal("select serial from enterprise where code='" + code + "'", App.DataName); }

        // The journal lines of one document: serial, debit, credit.
        static List<string[]> Journal(int ttype, string id, string rf)
        {
            // Each row becomes a string array, with [0] serial, [1] debit and [2] credit. The
            // first row of an ExecQuary result is skipped here and everywhere else in these tests,
            // and single-row reads take index 1, so the values start at the second row. The tests
            // pass the invoice type as ttype for invoices (1 and 3), 5 or 6 for payments, and 8 or
            // 9 for notes.
            return DataAccess.ExecQuary("select serial,debit,credit from daily where ttype=" + ttype + " and tid=" + id + " and tref=" + rf, T)
                .Skip(1).Select(r => r.ToArray()).ToList();
        }

        static Invoice Invoice(int type, string id, string payee, string store, string item, string qty, string price, string deposit = "0")
        {
            // The line total is computed in doubles and turned back into text. For example, qty
            // "10" and price "5" give "50", and that value is set as both Total and Amount of the
            // invoice.
            string total = (double.Parse(qty) * double.Parse(price)).ToString();
            // Ref starts empty. The tests read iv.Ref after Save to find the saved rows. Deposit
            // is the part paid at once; the sale test pays 8 of 32.
            Invoice iv = new Invoice(type, T, "") { Ref = "", Id = id, Date = Today, Payee = payee, Store = store, Total = total, Amount = total, Comment = "t", Deposit = deposit };
            // One line carries the whole invoice, in the same store as the header.
            iv.Items.Add(new ItemDets { Item = item, Descx = "line", Iref = "", Qty = qty, Price = price, Total = total, Store = store });
            iv.Save("", id);
            return iv;
        }

        static Pay Payment(int type, string id, string payee, string amount)
        {
            // The payment carries a single amount against the payee. As with invoices, Ref is read
            // back after Save.
            Pay p = new Pay(type, T) { Ref = "", Id = id, Payee = payee, Amount = amount, Comment = "t", Pdescx = "t", Date = Today };
            p.Save();
            return p;
        }

        // Submits the first modal input prompt that opens with the given text.
        static Timer Answer(string text)
        {
            // A Windows Forms timer ticks through the UI thread's message loop. A modal dialog
            // runs its own loop, so the ticks still arrive while the click that opened the prompt
            // is blocked waiting for it.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Polls every 100 ms until an input form is open; ticks before that return without
                // doing anything.
                input ip = Application.OpenForms.OfType<input>().FirstOrDefault();
                if (ip == null) return;
                // Stops before answering, so later ticks can't type into another prompt that opens
                // afterwards.
                t.Stop();
                ip.textBox1.Text = text;
                // Sends Enter (character 13) through the text box's OnKeyPress, which is where the
                // prompt takes its text. The caller disposes the returned timer with a using
                // block. Answer must be called before the click, because Click does not return
                // until the prompt closes.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ip.textBox1, new object[] { new KeyPressEventArgs((char)13) });
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Runs once, before the first test of this class touches it. It writes an empty file at a
        /// path relative to the working directory.
        /// </summary>
        static BusinessTests()
        {
            // The journal is posted (and taken back) when dailyrecs.txt is beside the data, as in a licensed setup.
            File.WriteAllText("dailyrecs.txt", "");
        }

        [Fact]
        public void InvoicesMoveStockAndPayeesAndPostTheJournalDeletingTakesItAllBack()
        {
            // Every test creates fresh records, so the balances start at zero and the expected
            // values are exact.
            string supp = New("4", "bt supplier"), cust = New("5", "bt customer"), store = New("1", "bt store"), item = New("2", "bt item");

            // Purchase of 10 at 5 = 50: the supplier ends at -50, the store holds 10 units, and
            // the bal row values them at 50.
            Invoice pinv = Invoice(1, "9601", supp, store, item, "10", "5");
            Assert.Equal("-50", Item.GetBal(supp));
            Assert.Equal("10", Item.GetBal(item, store));
            // the stock is valued at its average price
            Assert.Equal("50", DataAccess.ExecVal("select balv from bal where serial=" + item, T));
            List<string[]> j = Journal(1, "9601", pinv.Ref);
            // The purchase credits 50 to the account with this code, and the debits and credits of
            // its journal must add up to the same total.
            Assert.Contains(j, l => l[0] == Acc("00010009000200020001") && l[2] == "50");
            Assert.Equal(j.Sum(l => double.Parse(l[1])), j.Sum(l => double.Parse(l[2])));

            // a sale paid 8 on the spot: the customer owes the rest, the cost is the purchase price
            Invoice sinv = Invoice(3, "9601", cust, store, item, "4", "8", "8");
            Assert.Equal("24", Item.GetBal(cust));
            Assert.Equal("6", Item.GetBal(item, store));
            // The cost of the sale is 4 units × the average purchase price 5 = 20, stored on the
            // sale line.
            Assert.Equal("20", DataAccess.ExecVal("select cost from sinvd where id=9601 and ref=" + sinv.Ref, T));
            // The amount paid at once is saved as a cashin row linked to the invoice by inv and
            // invid; its ref is kept so that its own journal can be checked after the delete.
            string pay = DataAccess.ExecVal("select ref from cashin where inv=" + sinv.Ref + " and invid=9601", T);
            Assert.NotEqual("", pay);
            Assert.NotEmpty(Journal(3, "9601", sinv.Ref));

            // Deleting the sale has to reverse each part: the customer balance, the stock, the
            // cashin row, the sale's journal (type 3) and the receipt's journal (type 6).
            Business.DeleteInvoice(sinv.Ref, "9601", 3, 0, "0");
            Assert.Equal("0", Item.GetBal(cust));
            Assert.Equal("10", Item.GetBal(item, store));
            Assert.Equal("", DataAccess.ExecVal("select ref from cashin where inv=" + sinv.Ref + " and invid=9601", T));
            Assert.Empty(Journal(3, "9601", sinv.Ref));
            Assert.Empty(Journal(6, "9601", pay));
        }

        [Fact]
        public void PaymentsMoveThePayeeAndDeletingTakesThemBack()
        {
            // Each case deletes its payment before the next one runs. The supplier serves two
            // cases, so its balance must be back at 0 for the expected signs to hold.
            string supp = New("4", "bt paid supplier"), cust = New("5", "bt paying customer");
            // 1 paid to a supplier, 2 refund from a supplier, 3 received from a customer, 4 refund to a customer
            foreach (var c in new[] { new { Type = 1, Payee = supp, Bal = "10" }, new { Type = 2, Payee = supp, Bal = "-10" },
                                      new { Type = 3, Payee = cust, Bal = "-10" }, new { Type = 4, Payee = cust, Bal = "10" } })
            {
                Pay p = Payment(c.Type, "9602", c.Payee, "10");
                Assert.Equal(c.Bal, Item.GetBal(c.Payee));
                // Types 1 and 4 pay money out and post under journal type 5; types 2 and 3 take
                // money in and post under type 6. Each payment gives exactly one debit line and
                // one credit line.
                Assert.Equal(2, Journal(c.Type == 1 || c.Type == 4 ? 5 : 6, "9602", p.Ref).Count);
                Business.DeletePayment(p.Ref, "9602", c.Type, 0);
                Assert.Equal("0", Item.GetBal(c.Payee));
            }
        }

        [Fact]
        public void DebitAndCreditNotesPostUnderTheirOwnReference()
        {
            // Note kind "1" on the customer posts under journal type 8 and leaves +100; kind "2"
            // on the contractor posts under type 9 and leaves -100.
            string cust = New("5", "bt extract client"), contractor = New("4", "bt contractor");
            foreach (var c in new[] { new { Type = "1", Payee = cust, Kind = 8, Bal = "100" }, new { Type = "2", Payee = contractor, Kind = 9, Bal = "-100" } })
            {
                DebitCredit d = new DebitCredit("9603", c.Type) { Ref = "", Date = Today, Payee = c.Payee, Total = "100", Amount = "100" };
                // A single detail line of 1 × 100 makes up the whole note.
                d.Details.Add(new DCdets { Phase = "0", Descx = "works", Qty = "1", TotQty = "1", Price = "100", Storal = "100", Total = "100", Workd = "" });
                d.Save();
                Assert.Equal(c.Bal, Item.GetBal(c.Payee));
                Assert.Equal(2, Journal(c.Kind, "9603", d.Ref).Count);

                // Deleting must bring the payee back to 0 and clear the note's journal before the
                // other kind is tried with the same id.
                Business.DeleteDebitCredit(d.Ref, "9603", c.Type, 0);
                Assert.Equal("0", Item.GetBal(c.Payee));
                Assert.Empty(Journal(c.Kind, "9603", d.Ref));
            }
        }

        [Fact]
        public void RecountGivesTheBalancesThatThePostingsGave()
        {
            string supp = New("4", "bt recount supplier"), cust = New("5", "bt recount customer"), store = New("1", "bt recount store"), item = New("2", "bt recount item");
            // Supplier: -50 for the purchase, +20 from the payment, which gives -30. Customer: 32
            // - 8 = 24. Stock: 10 - 4 = 6.
            Invoice(1, "9604", supp, store, item, "10", "5");
            Invoice(3, "9604", cust, store, item, "4", "8", "8");
            Payment(1, "9604", supp, "20");
            string[] posted = { Item.GetBal(supp), Item.GetBal(cust), Item.GetBal(item, store) };
            Assert.Equal(new[] { "-30", "24", "6" }, posted);

            // Both recounts rebuild the balances from the saved documents up to today. They must
            // give back exactly the values the postings left, so the order and dates of the
            // postings make no difference.
            Business.UpdateCsBals(DateTime.Today);
            Business.UpdateItemsBals(DateTime.Today);
            Assert.Equal(posted, new[] { Item.GetBal(supp), Item.GetBal(cust), Item.GetBal(item, store) });
        }

        [Fact]
        public void AssetPurchaseIsOwedToTheSupplierOnce()
        {
            // The asset gets a fixed serial and is inserted straight into the asset table with
            // price 1000, dtax 50 and the supplier.
            string supp = New("4", "bt asset supplier"), asset = "96050";
            DataAccess.Exec("insert into asset(serial,descx,price,[date],supp,typed,dtax,acc,comment) values(" + asset + ",'bt lathe',1000," + App.PrepDate(DateTime.Today) + "," + supp + ",1,50,0,'')", App.DataName);
            Business.ProcessPurInv("9605", asset, "0");
            // With those values, the asserted invoice amount is 950 and the supplier is owed -950.
            Assert.Equal("950", DataAccess.ExecVal("select amount from ainv where id=9605 and serial=" + asset, T));
            Assert.Equal("-950", Item.GetBal(supp));
            // saved again, it replaces the first posting
            Business.ProcessPurInv("9605", asset, "0");
            Assert.Equal("-950", Item.GetBal(supp));
        }

        [Fact]
        public void ChartOfAccountsAddsAnAccountShowsItsTotalsAndClosesIt()
        {
            // The chart opens for type "15". The test selects the child of the root whose code is
            // 000100090001 and adds the new account under it.
            using (chartofaccount f = new chartofaccount("15"))
            {
                TreeView tree = F<TreeView>(f, "Tree1");
                TreeNode assets = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => ((DataItem)n.Tag).Code == "000100090001");
                tree.SelectedNode = assets;
                // Clicking Tnew opens the name prompt; Answer fills it in, and the new node ends
                // up selected, with its DataItem in Tag.
                using (Answer("bt petty cash")) Click(f, "Tnew");
                DataItem acc = (DataItem)tree.SelectedNode.Tag;
                Assert.Equal("bt petty cash", acc.Description);
                Assert.Equal("000100090001", DataAccess.ExecVal("select pid from enterprise where serial=" + acc.Serial, App.DataName));

                // A journal entry of 100 debit and 30 credit on the new account gives it totals to
                // show.
                DailyRec d = new DailyRec { Id = "9606", Date = Today, Commenet = "t" };
                d.Recs.Add(new Daily { Serial = acc.Serial, Debit = "100" });
                d.Recs.Add(new Daily { Serial = acc.Serial, Credit = "30" });
                d.Save();

                // ShowGrid is the tree's node-click handler; clicking the parent node lists its
                // children with their debit, credit and open/closed label.
                Call(f, "ShowGrid", null, new TreeNodeMouseClickEventArgs(assets, MouseButtons.Left, 1, 0, 0));
                DataGridView grid = F<DataGridView>(f, "Grid1");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == acc.Serial);
                Assert.Equal(new object[] { "100", "30", Dictionary.GetProgLabel("open") }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value });

                grid.CurrentCell = row.Cells[0];
                // The grid's click handler closes the account under the current cell. It stores 1
                // in acc.year, and once the grid is redrawn the label shows "close".
                Call(f, "click", null, EventArgs.Empty);
                Assert.Equal("1", DataAccess.ExecVal("select [year] from acc where serial=" + acc.Serial, App.DataName));
                Call(f, "ShowGrid", null, new TreeNodeMouseClickEventArgs(assets, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(Dictionary.GetProgLabel("close"), grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == acc.Serial).Cells[3].Value);
            }
        }

        [Fact]
        public void CostCentreMovesUnderTheChosenGroup()
        {
            // c is created under a's code, so its pid starts as a's code and the test can see it
            // move to b.
            string a = New("25", "bt centre a"), b = New("25", "bt centre b");
            Func<string, string> code = s => DataAccess.ExecVal("select code from enterprise where serial=" + s, App.DataName);
            string c = Item.SaveNew(code(a), "bt centre c", "25", "", "enterprise", App.DataName);
            using (grpchg f = new grpchg(25, ""))
            {
                ComboBox acc = F<ComboBox>(f, "Cacc"), grp = F<ComboBox>(f, "Cgroup");
                // Each combo holds DataItem entries: the account is chosen by serial and the
                // target group by code.
                acc.SelectedItem = acc.Items.Cast<DataItem>().Single(i => i.Serial == c);
                grp.SelectedItem = grp.Items.Cast<DataItem>().Single(i => i.Code == code(b));
                Click(f, "Save");
            }
            Assert.Equal(code(b), DataAccess.ExecVal("select pid from enterprise where serial=" + c, App.DataName));
        }

        [Fact]
        public void LinkedAccountsTakeTheirSideOfTheJournal()
        {
            // A fresh account is set as the purchases link, so the journal lines can be traced to
            // it.
            string purchases = New("15", "bt purchases account"), supp = New("4", "bt linked supplier");
            try
            {
                using (AccConnect f = new AccConnect())
                {
                    // what the account picker leaves on the first row (purchase invoices)
                    DataGridView grid = F<DataGridView>(f, "Grid1");
                    // Sets row 0 as the account picker would leave it: the serial in Tag and the
                    // description in cell 1. Save stores the row's Tag as the linked account.
                    grid.Rows[0].Tag = purchases;
                    grid.Rows[0].Cells[1].Value = "bt purchases account";
                    Click(f, "Save");
                    // every payee gets its own account under its group's
                    Click(f, "Update");
                }
                // After Update, the supplier's enterprise record holds its own account, created
                // under the account with code 00010009000200020001.
                string own = DataAccess.ExecVal("select acc from enterprise where serial=" + supp, App.DataName);
                Assert.Equal("00010009000200020001", DataAccess.ExecVal("select pid from enterprise where serial=" + own, App.DataName));

                // Purchase of 2 at 5 = 10: it debits 10 to the linked purchases account and
                // credits 10 to the supplier's own account.
                Invoice pinv = Invoice(1, "9607", supp, New("1", "bt linked store"), New("2", "bt linked item"), "2", "5");
                List<string[]> j = Journal(1, "9607", pinv.Ref);
                Assert.Contains(j, l => l[0] == purchases && l[1] == "10");
                Assert.Contains(j, l => l[0] == own && l[2] == "10");
            }
            finally
            {
                // Removes every account link, so the later tests post to the accounts they expect
                // again, such as the account checked in the first invoice test.
                DataAccess.Exec("delete from connectd", App.DataName);
            }
        }

        [Fact]
        public void AttendanceReportCountsAbsenceLatenessAndLeave()
        {
            // T is parsed as the year, so the dates built here fall in the year the documents are
            // stored under.
            int year = int.Parse(T);
            string dep = Item.SaveNew("0", "bt department", "27", "", "enterprise", App.DataName), emp = New("13", "bt worker");
            DataAccess.Exec("insert into person(serial,descx,dep,code) values(" + emp + ",'bt worker'," + dep + ",'BT1')", App.UserName);
            // A vac row gives the employee 4 to 6 March, 3 days, as leave.
            DataAccess.Exec("insert into vac(ref,person,serial,sdate,edate,days,[month]) values(9608," + emp + "," + emp + "," + App.PrepDate(new DateTime(year, 3, 4)) + "," + App.PrepDate(new DateTime(year, 3, 6)) + ",3,3)", T);

            using (attend f = new attend())
            {
                // the day view: one row per person of the department
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), dep);
                // Day view for 2 March: row 0 is the only person in the new department, and gets
                // times 9 to 17.
                F<DateTimePicker>(f, "Edate").Value = new DateTime(year, 3, 2);
                DataGridView grid = F<DataGridView>(f, "Grid1");
                grid.Rows[0].Cells[2].Value = "9";
                grid.Rows[0].Cells[3].Value = "17";
                Click(f, "Save");
                // the month view: the 3rd, half an hour late
                F<RadioButton>(f, "radioButton2").Checked = true;
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), emp);
                // Month view for March (index 2): grid row 2 is the 3rd, and starting at 9.5 puts
                // it half an hour after the 9 of the day before.
                f.Cmonth.SelectedIndex = 2;
                grid.Rows[2].Cells[2].Value = "9.5";
                grid.Rows[2].Cells[3].Value = "17";
                Click(f, "Save");
            }
            // Two timed rows were saved, in date order: the 2nd with s1 9 and the 3rd with s1 9.5.
            Assert.Equal(new[] { "9", "9.5" }, DataAccess.ExecQuary("select s1 from timed where serial=" + emp + " order by [date]", T).Skip(1).Select(r => r[0]));

            using (AttRep r = new AttRep())
            {
                // The report is given a start hour of 9 and 10 in Late, run for March (index 2)
                // and report type 2 for the chosen employee.
                F<TextBox>(r, "s1s").Text = "9";
                F<TextBox>(r, "Late").Text = "10";
                F<ComboBox>(r, "Cmonth").SelectedIndex = 2;
                F<ComboBox>(r, "Ctype").SelectedIndex = 2;
                DataBase.SetComboSelection(F<ComboBox>(r, "Cemp"), emp);
                Click(r, "RepGo");
                // The number of days in March of that year (31), found as the day before 1 April.
                int days = new DateTime(year, 3, 1).AddMonths(1).AddDays(-1).Day;
                // one day on time, one late by 30 minutes, three on leave, the rest absent
                Assert.Equal(new[] { days.ToString(), "1", "1", "3", (days - 5).ToString() },
                    new[] { "Days", "Wday", "Lattxt", "Vactxt", "Abstxt" }.Select(n => F<Control>(r, n).Text));
                // The single row with a value in cell 4 is the late day: it ends at 17 and is 30
                // minutes late, (9.5 - 9) × 60. Latvtxt shows the same 30 as the total.
                DataGridViewRow late = F<DataGridView>(r, "Grid1").Rows.Cast<DataGridViewRow>().Single(x => x.Cells[4].Value != null);
                Assert.Equal(new object[] { "17", "30", "30" }, new[] { late.Cells[3].Value, late.Cells[4].Value, F<Control>(r, "Latvtxt").Text });
                // a day imported with no clock-in is stored as 0: an absence in the department's summary too
                DataAccess.Exec("insert into timed(serial,[date],s1,e1,[day],[month]) values(" + emp + "," + App.PrepDate(new DateTime(year, 3, 10)) + ",0,0,10,3)", T);
                F<ComboBox>(r, "Cemp").SelectedIndex = -1;
                DataBase.SetComboSelection(F<ComboBox>(r, "Cunit"), dep);
                // Clearing the employee and choosing the department with type 3 gives one summary
                // row per person. The row reads: name, absences, late days, late minutes, worked
                // days, leave days.
                F<ComboBox>(r, "Ctype").SelectedIndex = 3;
                Click(r, "RepGo");
                Assert.Equal(new object[] { "bt worker", (days - 5).ToString(), "1", "30", "1", "3" }, F<DataGridView>(r, "Grid1").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void AttendanceMonthSavesUnderTheEmployeeShown()
        {
            // Two employees, so the test can check that one's times are not saved under the other.
            string a = New("13", "bt clerk a"), b = New("13", "bt clerk b");
            using (attend f = new attend())
            {
                F<RadioButton>(f, "radioButton2").Checked = true;
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), a);
                f.Cmonth.SelectedIndex = 2;
                DataGridView grid = F<DataGridView>(f, "Grid1");
                // Row 2 of March for a is given 8 to 16 and saved.
                grid.Rows[2].Cells[2].Value = "8";
                grid.Rows[2].Cells[3].Value = "16";
                Click(f, "Save");
                // another employee: the grid shows his month, not the first one's times
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), b);
                // The grid is loaded with b's month when b is chosen, so saving now stores nothing
                // for b.
                Click(f, "Save");
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), a);
                // After the switch back to a, the start is changed to the text "8:30" and saved
                // again. The asserts show a's stored s1 is still 8.
                grid.Rows[2].Cells[2].Value = "8:30";
                Click(f, "Save");
            }
            Assert.Equal("", DataAccess.ExecVal("select s1 from timed where serial=" + b, T));
            Assert.Equal("8", DataAccess.ExecVal("select s1 from timed where serial=" + a, T));
        }

        [Fact]
        public void AttendanceDaySavesThePeopleWithTimes()
        {
            // Two people in one department. Only p1 is given times, so the save has to cope with
            // p2's empty row.
            string dep = Item.SaveNew("0", "bt day department", "27", "", "enterprise", App.DataName), p1 = New("13", "bt day one"), p2 = New("13", "bt day two");
            DataAccess.Exec(new List<string> { "insert into person(serial,descx,dep,code) values(" + p1 + ",'bt day one'," + dep + ",'BT2')",
                "insert into person(serial,descx,dep,code) values(" + p2 + ",'bt day two'," + dep + ",'BT3')" }, App.UserName);
            using (attend f = new attend())
            {
                DataBase.SetComboSelection(F<ComboBox>(f, "Choices"), dep);
                F<DateTimePicker>(f, "Edate").Value = new DateTime(int.Parse(T), 4, 2);
                // Choosing April after the date has been set still leaves a grid row tagged with
                // p1's serial.
                f.Cmonth.SelectedIndex = 3;
                // Rows are found by Tag, which holds the person's serial, not by their position.
                DataGridViewRow row = F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == p1);
                row.Cells[2].Value = "9";
                row.Cells[3].Value = "17";
                Click(f, "Save");
            }
            Assert.Equal("9", DataAccess.ExecVal("select s1 from timed where serial=" + p1, T));
        }

        [Fact]
        public void HolidaysSaveWithARowThatHasNoDate()
        {
            // Two holidays are already stored: serial 0 with month and day 0, and serial 1 dated
            // today.
            DataAccess.Exec(new List<string> { "insert into gvac(serial,descx,[month],[day]) values(0,'0000001',0,0)",
                "insert into gvac(serial,[date],descx,[month],[day]) values(1,'" + Today + "','bt holiday'," + DateTime.Today.Month + "," + DateTime.Today.Day + ")" }, T);
            try
            {
                using (Gvac f = new Gvac())
                {
                    DataGridView grid = F<DataGridView>(f, "Grid1");
                    // A new row gets only its description (cell 1) and no date.
                    grid.Rows[grid.Rows.Add()].Cells[1].Value = "bt no date";
                    Click(f, "Save");
                }
                // After the save, only the two stored rows are left, in serial order: the row with
                // no date was not written and did not stop the save.
                Assert.Equal(new[] { "0000001", "bt holiday" }, DataAccess.ExecQuary("select descx from gvac order by serial", T).Skip(1).Select(r => r[0]));
            }
            finally
            {
                // Empties gvac, so no other test sees these holidays.
                DataAccess.Exec("delete from gvac", T);
            }
        }

        [Fact]
        public void ProjectSavedAgainWithATextValueKeepsItsBands()
        {
            string rf = "";
            try
            {
                // Project type 3. The first save gives the project its reference, which is read
                // from the Reference box afterwards.
                using (ProjData f = new ProjData(3))
                {
                    F<TextBox>(f, "Description").Text = "bt project";
                    DataGridView grid = F<DataGridView>(f, "Grid1");
                    // A band row with number 1, description, value 100 and 2 in the fourth column.
                    // Calc runs on it before the save.
                    grid.Rows.Add("1", "bt band", "100", "2");
                    Call(f, "Calc");
                    Click(f, "Save");
                    rf = F<TextBox>(f, "Reference").Text;
                    // A second band with the text "abc" where the first band has a number, then a
                    // second save.
                    grid.Rows.Add("2", "bt text band", "abc", "1");
                    Click(f, "Save");
                }
                // The project header stays, and its bands in projdatad are still only the first
                // one.
                Assert.Equal("bt project", DataAccess.ExecVal("select descx from projdata where ref=" + rf + " and id=0 and typed=3", App.DataName));
                Assert.Equal(new[] { "bt band" }, DataAccess.ExecQuary("select descx from projdatad where ref=" + rf + " and id=0 and typed=3", App.DataName).Skip(1).Select(r => r[0]));
            }
            finally
            {
                // Deletes the header and band rows for this reference and project type.
                DataAccess.Exec(new List<string> { "delete from projdata where ref=" + rf + " and typed=3", "delete from projdatad where ref=" + rf + " and typed=3" }, App.DataName);
            }
        }

        [Fact]
        public void ProjectWithOrdersLocksSaveOnlyUntilAnotherProjectIsOpened()
        {
            using (ProjData f = new ProjData(3))
            {
                F<TextBox>(f, "Description").Text = "bt ordered project";
                F<DataGridView>(f, "Grid1").Rows.Add("1", "bt band", "100", "1");
                Call(f, "Calc");
                Click(f, "Save");
                string rf = F<TextBox>(f, "Reference").Text;
                // A sorder row that points at the project (proj = its reference, phase 1) gives it
                // an order.
                DataAccess.Exec("insert into sorder(ref,id,proj,projid,phase) values(9620,0," + rf + ",0,1)", T);
                ListBox list = F<ListBox>(f, "listBox1");
                // Selecting the saved project in the list loads it. With an order against it, Save
                // is disabled.
                list.SelectedItem = list.Items.Cast<Item>().Single(i => i.Ref == rf);
                Assert.False(F<Button>(f, "Save").Enabled);
                // New clears the selection, so Save and Delete are enabled again for the next
                // project.
                Click(f, "New");
                Assert.True(F<Button>(f, "Save").Enabled && F<Button>(f, "Delete").Enabled);
            }
        }

        [Fact]
        public void CarReportSumsTheCostsOfTheChosenCar()
        {
            // Two cars, so the report can be shown to leave the other car's cost out.
            string car = New("3", "bt van"), other = New("3", "bt truck"), supp = New("4", "bt garage");
            string d = App.PrepDate(DateTime.Today);
            // Rows inserted for the van: an operation with amount 500, 120 km and tim 3; a cashout
            // of 100 with the van in payeex; a purchase of 40 with the van in other. A purchase of
            // 70 is against the truck.
            DataAccess.Exec(new List<string>
            {
                "insert into caroper(id,ref,[date],car,amount,km,tim) values(9609,1," + d + "," + car + ",500,120,3)",
                "insert into cashout(id,ref,[date],payee,payeex,amount,rate,ptype) values(9609,1," + d + "," + supp + "," + car + ",100,1,0)",
                "insert into pinv(id,ref,[date],payee,other,amount,rate) values(9609,1," + d + "," + supp + "," + car + ",40,1)",
                "insert into pinv(id,ref,[date],payee,other,amount,rate) values(9609,2," + d + "," + supp + "," + other + ",70,1)",
            }, T);
            using (carrep f = new carrep())
            {
                ComboBox type = F<ComboBox>(f, "Ctype");
                DataBase.SetComboSelection(F<ComboBox>(f, "Ccar"), car);
                // Report type 4 lists the purchase invoices of the chosen car. Only the 40 is the
                // van's; the 70 belongs to the truck.
                type.SelectedIndex = 4;
                Click(f, "Go");
                DataGridView grid = F<DataGridView>(f, "Grid1");
                Assert.Equal(new object[] { "40" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value));

                // Report type 6 gives one row per car. Cells 8 and 9 hold its costs and what is
                // left of its income.
                type.SelectedIndex = 6;
                Click(f, "Go");
                DataGridViewRow van = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "bt van");
                // income 500, costs 100 + 40
                Assert.Equal(new object[] { "140", "360" }, new[] { van.Cells[8].Value, van.Cells[9].Value });
            }
        }

        // Picking a month under a day-first culture with another calendar (Saudi Arabic): the month's dates were
        // text read in that calendar, which has no such year, and the pick threw.
        [Fact]
        public void CarReportMonthPickShowsThatMonthUnderSaudiArabicDates()
        {
            using (carrep f = new carrep())
            {
                // The culture is changed only around the month pick and put back in finally, so no
                // later test runs under ar-SA.
                System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-SA");
                // Index 10 is November, the eleventh entry.
                try { F<ComboBox>(f, "Cmonth").SelectedIndex = 10; }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
                // The picker values are formatted after the culture has been put back. The
                // expected range is 1 to 30 November.
                Assert.Equal("1/11-30/11", F<DateTimePicker>(f, "Sdate").Value.ToString("d/M") + "-" + F<DateTimePicker>(f, "Edate").Value.ToString("d/M"));
            }
        }

        [Fact]
        public void ArchiveKeepsTheFileUnderItsDepartmentAndSubject()
        {
            // dep is created with type 27 and shows in the archive's department tree; the clerk
            // goes in the person combo.
            string dep = Item.SaveNew("0", "bt archive department", "27", "", "enterprise", App.DataName), clerk = New("13", "bt clerk");
            string subject;
            using (ArcSubj s = new ArcSubj())
            {
                TreeView tree = F<TreeView>(s, "Tree1");
                // The new subject is added under the root node of the subject tree.
                tree.SelectedNode = tree.Nodes[0];
                using (Answer("bt letters")) Click(s, "Tnew");
                subject = ((DataItem)tree.SelectedNode.Tag).Serial;
                // nedit is the tree's label-edit handler; it stores the new text in the pictures
                // database.
                Call(s, "nedit", null, new NodeLabelEditEventArgs(tree.SelectedNode, "bt letters in"));
            }
            Assert.Equal("bt letters in", DataAccess.ExecVal("select descx from enterprise where serial=" + subject, "pictures"));

            // The file is written in TestDb.Dir, and the grid row points at it by full path.
            string file = Path.Combine(TestDb.Dir, "bt letter.txt");
            File.WriteAllText(file, "dear sir");
            using (ArcFrm f = new ArcFrm())
            {
                TreeView deps = F<TreeView>(f, "Dept"), subjects = F<TreeView>(f, "Subjt");
                deps.SelectedNode = deps.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((DataItem)n.Tag).Serial == dep);
                subjects.SelectedNode = subjects.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((DataItem)n.Tag).Serial == subject);
                DataBase.SetComboSelection(F<ComboBox>(f, "Cperson"), clerk);
                // depclick is the department tree's click handler; it is run with the department
                // node as if it had been clicked.
                Call(f, "depclick", null, new TreeNodeMouseClickEventArgs(deps.SelectedNode, MouseButtons.Left, 1, 0, 0));
                int i = f.Grid1.Rows.Add();
                f.Grid1.Rows[i].Cells[0].Value = DateTime.Today.ToShortDateString();
                f.Grid1.Rows[i].Cells[1].Value = "bt first letter";
                f.Grid1.Rows[i].Cells[2].Value = file;
                Click(f, "Save");

                // GetRec reloads the grid from the stored records, so row 0 comes from the
                // database and not from the row typed in.
                Call(f, "GetRec");
                DataGridViewRow row = f.Grid1.Rows[0];
                Assert.Equal("bt first letter", row.Cells[1].Value);
                f.Grid1.CurrentCell = row.Cells[1];
                // the stored file is written back beside the program before the shell opens it
                try { Call(f, "gridclick", null, EventArgs.Empty); } catch (TargetInvocationException) { }
                Assert.Equal("dear sir", File.ReadAllText("tmpfile.txt"));
            }
        }

        [Fact]
        public void BatchPickerTakesTheNewestPurchasesUpToTheBalance()
        {
            // The same item is bought in two lots on different dates and then partly sold, so the
            // picker has two lots to choose between.
            string supp = New("4", "bt batch supplier"), cust = New("5", "bt batch customer"), store = New("1", "bt batch store"), item = New("2", "bt pill");
            foreach (var b in new[] { new { Batch = "BT-A", Qty = "5", Days = -10 }, new { Batch = "BT-B", Qty = "10", Days = -2 } })
            {
                // BT-A (5 units) is dated 10 days back and BT-B (10 units) 2 days back. Both are
                // saved under id 9610.
                Invoice iv = new Invoice(1, T, "") { Ref = "", Id = "9610", Date = DateTime.Today.AddDays(b.Days).ToString(App.DateFormat), Payee = supp, Store = store, Comment = "t" };
                iv.Items.Add(new ItemDets { Item = item, Descx = "", Iref = "", Qty = b.Qty, Price = "1", Total = b.Qty, Store = store, Batch = b.Batch });
                iv.Save("", "9610");
            }
            // Selling 3 leaves 15 - 3 = 12 in stock.
            Invoice(3, "9610", cust, store, item, "3", "2");
            using (BatchGet f = new BatchGet(item, "bt pill"))
            {
                DataGridView grid = F<DataGridView>(f, "Grid1");
                // 12 left: all of the newest lot, 2 of the older one
                Assert.Equal(new[] { "BT-B|10", "BT-A|2" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + "|" + r.Cells[2].Value));
                // The click on row 1 picks lot BT-A: App.Choices then holds that single choice,
                // with the lot in Ref.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Call(f, "gridclick", null, EventArgs.Empty);
                Assert.Equal("BT-A", App.Choices.Single().Ref);
            }
        }

        [Fact]
        public void InvoiceLinesOfOneItemKeepTheirOwnBatchAndUnit()
        {
            string cust = New("5", "bt lots customer"), store = New("1", "bt lots store"), item = New("2", "bt lots pill");
            // Two lines of the same item in one sale, each with its own lot and unit.
            Invoice iv = new Invoice(3, T, "") { Ref = "", Id = "9612", Date = Today, Payee = cust, Store = store, Comment = "t" };
            iv.Items.Add(new ItemDets { Item = item, Descx = "", Iref = "", Qty = "2", Price = "1", Total = "2", Store = store, Batch = "BT-L1", Unitd = "box" });
            iv.Items.Add(new ItemDets { Item = item, Descx = "", Iref = "", Qty = "3", Price = "1", Total = "3", Store = store, Batch = "BT-L2", Unitd = "piece" });
            iv.Save("", "9612");
            Invoice back = new Invoice(3, T, "");
            // GetTrans loads the saved invoice by reference and id into a new object. The lines
            // come back in the order they were saved.
            back.GetTrans(iv.Ref, "9612");
            Assert.Equal(new[] { "2|BT-L1|box", "3|BT-L2|piece" }, back.Items.Select(d => d.Qty + "|" + d.Batch + "|" + d.Unitd));
        }

        [Fact]
        public void SalesCollectionAddsUpTheItemsSoldByASalesman()
        {
            // The item's reference BT-C1 is what column 0 of the collection grid shows.
            string cust = New("5", "bt collect customer"), store = New("1", "bt collect store"), item = New("2", "bt collect item", "BT-C1"), seller = New("13", "bt seller");
            foreach (string qty in new[] { "2", "3" })
            {
                // Two sales of 2 and 3 units, both made by seller.
                Invoice iv = new Invoice(3, T, "") { Ref = "", Id = "9611", Date = Today, Payee = cust, Store = store, Sales = seller, Comment = "t" };
                iv.Items.Add(new ItemDets { Item = item, Descx = "", Iref = "", Qty = qty, Price = "1", Total = qty, Store = store });
                iv.Save("", "9611");
            }
            using (Collect f = new Collect())
            {
                DataBase.SetComboSelection(f.csales, seller);
                Click(f, "Go");
                // Both sales are added up on the item's row: 2 + 3 = 5 in column 2.
                Assert.Equal("5", F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "BT-C1").Cells[2].Value);
            }
        }

        [Fact]
        public void BulkEntrySavesPricesAndGivesPayeesTheirAccount()
        {
            string item = "", client = "";
            // Type 2 enters an item and type 5 a client. Cells 2 and 3 hold the prices 3 and 5 for
            // the item, and the address and phone for the client.
            foreach (int type in new[] { 2, 5 })
                using (datalist f = new datalist(type))
                {
                    // the group the new records go under
                    F<ComboBox>(f, "Cgroup").SelectedIndex = 0;
                    DataGridView grid = F<DataGridView>(f, "Grid1");
                    int r = grid.Rows.Add();
                    grid.Rows[r].Cells[0].Value = "BT-L" + type;
                    grid.Rows[r].Cells[1].Value = "bt listed " + type;
                    grid.Rows[r].Cells[2].Value = type == 2 ? "3" : "Main st";
                    grid.Rows[r].Cells[3].Value = type == 2 ? "5" : "555";
                    Click(f, "Save");
                    // The save leaves the new record's serial in the row's Tag.
                    string serial = (string)grid.Rows[r].Tag;
                    if (type == 2) item = serial; else client = serial;
                }
            // no default store or supplier: invoice lines keep the store chosen on the invoice
            Assert.Equal("3|5|0|0", string.Join("|", DataAccess.ExecQuary("select pprice,sprice,store,supp from item where serial=" + item, App.DataName)[1]));
            // The client's address and phone are stored as branch 1 in custb.
            Assert.Equal("Main st|555", string.Join("|", DataAccess.ExecQuary("select address,phone1 from custb where branch=1 and serial=" + client, App.DataName)[1]));
            // The client gets its own account, created under the account with code
            // 000100090001000200030001.
            string acc = DataAccess.ExecVal("select acc from enterprise where serial=" + client, App.DataName);
            Assert.Equal("000100090001000200030001", DataAccess.ExecVal("select pid from enterprise where serial=" + acc, App.DataName));
        }

        [Fact]
        public void BulkEntryKeepsTheStoredPricesItDoesNotShow()
        {
            // A group of items is created under the type-2 code, and its code is read back so the
            // list can be filtered by it.
            string group = DataAccess.ExecVal("select code from enterprise where serial=" + Item.SaveNew(DataItem.GetTypeCode("2"), "bt kept items", "0", "", "enterprise", App.DataName), App.DataName);
            string item = Item.SaveNew(group, "bt kept item", "2", "BT-K1", "enterprise", App.DataName);
            // The item is saved with four prices: purchase 3, sale 5, uprice 7 and cprice 2.
            new ItemData { Serial = item, Pprice = "3", Sprice = "5", Uprice = "7", Cprice = "2" }.Save();
            using (datalist f = new datalist(2))
            {
                F<CheckBox>(f, "check1").Checked = true;
                f.Cgroup.SelectedItem = f.Cgroup.Items.Cast<Item>().Single(i => i.Code == group);
                DataGridView grid = F<DataGridView>(f, "Grid1");
                // With the group chosen, the grid lists the item under its serial. Cell 3 is the
                // sale price (the first bulk-entry test stores its "5" in sprice), and it is
                // changed to 6.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[3].Value = "6";
                Click(f, "Save");
            }
            // Only sprice changes to 6. The purchase price and uprice and cprice keep their stored
            // 3, 7 and 2.
            Assert.Equal("3|6|7|2", string.Join("|", DataAccess.ExecQuary("select pprice,sprice,uprice,cprice from item where serial=" + item, App.DataName)[1]));
        }

        [Fact]
        public void BillOfMaterialsCostsItsComponentsAtThePurchasePrice()
        {
            // The finished product is found by its reference, BT-P1, typed in the Itemd box.
            New("2", "bt chair", "BT-P1");
            string leg = New("2", "bt leg", "BT-R1"), seat = New("2", "bt seat", "BT-R2");
            // New creates only the enterprise records. The purchase prices 2 and 10 are written
            // straight into item.
            DataAccess.Exec(new List<string> { "insert into item(serial,pprice) values(" + leg + ",2)", "insert into item(serial,pprice) values(" + seat + ",10)" }, App.DataName);
            using (bom f = new bom(1))
            {
                F<TextBox>(f, "Itemd").Text = "BT-P1";
                DataGridView grid = F<DataGridView>(f, "Grid1");
                foreach (var c in new[] { new[] { "BT-R1", "4" }, new[] { "BT-R2", "0.5" } })
                {
                    int i = grid.Rows.Add();
                    grid.Rows[i].Cells[0].Value = c[0];
                    grid.CurrentCell = grid.Rows[i].Cells[0];
                    // gride is the grid's cell end-edit handler: run on column 0 it looks up the
                    // component by reference, and run on Qty it works out the line cost.
                    Call(f, "gride", null, new DataGridViewCellEventArgs(0, i));
                    grid.Rows[i].Cells["Qty"].Value = c[1];
                    Call(f, "gride", null, new DataGridViewCellEventArgs(grid.Columns["Qty"].Index, i));
                }
                // The total is 4 × 2 + 0.5 × 10 = 8 + 5 = 13.
                Assert.Equal("13", F<Control>(f, "Total").Text);
                Click(f, "Save");

                // read back as the production screens read it
                F<TextBox>(f, "Itemd").Text = "";
                F<TextBox>(f, "Itemd").Text = "BT-P1";
                Assert.Equal(new object[] { "4", "0.5" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Qty"].Value));
                Assert.Equal("13", F<Control>(f, "Total").Text);
            }
        }

        [Fact]
        public void ArchiveSavedTwiceKeepsOneRecord()
        {
            // The subject goes straight into the enterprise table of the pictures database, where
            // ArcSubj keeps them.
            string dep = Item.SaveNew("0", "bt archive twice department", "27", "", "enterprise", App.DataName);
            string subject = Item.SaveNew("0", "bt archive twice subject", "0", "", "enterprise", "pictures");
            string file = Path.Combine(TestDb.Dir, "bt twice.txt");
            File.WriteAllText(file, "twice");
            using (ArcFrm f = new ArcFrm())
            {
                TreeView deps = F<TreeView>(f, "Dept"), subjects = F<TreeView>(f, "Subjt");
                deps.SelectedNode = deps.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((DataItem)n.Tag).Serial == dep);
                subjects.SelectedNode = subjects.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((DataItem)n.Tag).Serial == subject);
                DataBase.SetComboSelection(F<ComboBox>(f, "Cperson"), New("13", "bt twice clerk"));
                Call(f, "depclick", null, new TreeNodeMouseClickEventArgs(deps.SelectedNode, MouseButtons.Left, 1, 0, 0));
                int i = f.Grid1.Rows.Add();
                f.Grid1.Rows[i].Cells[0].Value = DateTime.Today.ToShortDateString();
                f.Grid1.Rows[i].Cells[1].Value = "bt twice letter";
                f.Grid1.Rows[i].Cells[2].Value = file;
                Click(f, "Save");
                // A second save of the same row must not add another record.
                Click(f, "Save");
            }
            // The archive of each department is its own database, named arc + serial + .mdb.
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from archive where descx='bt twice letter'", "arc" + dep + ".mdb"));
        }

        [Fact]
        public void ItemBalancesAtStoredPricesListTheItemsWithoutASoldColumn()
        {
            string item = New("2", "bt priced balance");
            // A bal row of 5 units in store 1 for the new item.
            DataAccess.Exec("insert into bal(serial,typed,store,start,bal,prop,unit) values(" + item + ",2,1,0,5,0,0)", T);
            // The grid is given Tag "1" before GetBal fills it with columns and rows.
            DataGridView grid = new DataGridView { Tag = "1" };
            Business.GetBal(grid, 1, "", 0, "", 0, "3", "", "", "");
            // Exactly 5 columns, and a row for the item with its serial in Tag.
            Assert.Equal(5, grid.Columns.Count);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Tag == item);
        }

        [Fact]
        public void SavingADebitNoteAgainKeepsTheOtherKindWithTheSameNumber()
        {
            string client = New("5", "bt two kinds");
            // Two notes of kinds 1 and 2 share id 77 and are given the same reference.
            DebitsCredits a = new DebitsCredits(3, "77", T) { Typed = "1", Date = Today, Month = "1", Comment = "a", Payee = client, Total = "10", Amount = "10" };
            a.Save();
            DebitsCredits b = new DebitsCredits(3, "77", T) { Typed = "2", Date = Today, Month = "1", Comment = "b", Payee = client, Total = "4", Amount = "4" };
            b.Save();
            Assert.Equal(a.Ref, b.Ref);
            // Saving the kind-1 note again must leave the kind-2 row with the same id and
            // reference in debits.
            a.Save();
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from debits where id=77 and typed=2 and ref=" + b.Ref, T));
        }

        // An invoice saved again with a value left blank is refused whole: the saved invoice and its stock stay.
        [Fact]
        public void ResavingAnInvoiceWithABlankValueKeepsTheSavedInvoice()
        {
            // The purchase of 3 at 5 is saved first; the stock of 3 is what must survive.
            string supp = New("4", "bt resave supplier"), store = New("1", "bt resave store"), item = New("2", "bt resave item");
            Invoice pinv = Invoice(1, "9612", supp, store, item, "3", "5");
            // An empty Discp makes the second save throw FormatException.
            pinv.Discp = "";
            Assert.Throws<FormatException>(() => pinv.Save("", "9612"));
            // After the refused save, the first invoice is still there once and the store still
            // holds 3.
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from pinv where id=9612 and ref=" + pinv.Ref, T));
            Assert.Equal("3", Item.GetBal(item, store));
        }
    }
}
