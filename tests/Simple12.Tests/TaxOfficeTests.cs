/*
 * Drives the tax office screens and checks what they store or list. Each test seeds rows through
 * DataAccess.Exec, or writes legacy tables straight into tax.mdb through a Sqlite connection, then
 * works a screen opened by MenuUi.Open or constructed directly. It checks the result in a report
 * grid or by querying App.DataName. All tests share the "db" collection's databases, so rows from
 * one test stay for the next; distinct names, refs and years keep them apart.
 */
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The tax office module (menu 33): stations, activities and clients as the reports list them.
    [Collection("db")]
    public class TaxOfficeTests
    {
        /// <summary>
        /// Adds one row to Grid1 and fills it from cell 1 on, leaving cell 0 untouched, then clicks
        /// Save. For example, AddRow(f, "tax station north", "north street") puts the name in cell
        /// 1 and the street in cell 2.
        /// </summary>
        static void AddRow(Form f, params string[] cells)
        {
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            // Rows.Add() returns the index of the row it added, which need not be 0 when the grid
            // already lists records, so that index is used rather than a fixed one.
            int r = g.Rows.Add();
            for (int i = 0; i < cells.Length; i++) g.Rows[r].Cells[i + 1].Value = cells[i];
            MenuUi.Click(f, "Save");
        }

        /// <summary>
        /// Selects the entry whose Descx matches exactly and returns the selection as
        /// DataBase.GetComboSelection reads it. First throws if no entry has that name, so the
        /// record must already be on file when the screen opens.
        /// </summary>
        static string Pick(ComboBox c, string descx)
        {
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Descx == descx);
            return DataBase.GetComboSelection(c);
        }

        /// <summary>
        /// Saves a station, then an activity, then a client tied to both, in that order so the
        /// client screen's combos can offer them. It then finds the client by name in column 0 of
        /// the clients report.
        /// </summary>
        [Fact]
        public void ClientGetsItsStationAndActivityInTheClientsReport()
        {
            using (Form f = MenuUi.Open("3301014001")) AddRow(f, "tax station north", "north street");
            using (Form f = MenuUi.Open("3305014001")) AddRow(f, "tax activity trade", "5");
            using (Form f = MenuUi.Open("3302014001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "tax client one";
                MenuUi.F<TextBox>(f, "Fileno").Text = "F-77";
                Pick(MenuUi.F<ComboBox>(f, "Cstate"), "tax station north");
                Pick(MenuUi.F<ComboBox>(f, "Cact"), "tax activity trade");
                MenuUi.Click(f, "Save");
            }
            // The report must list the client saved above under the third client type, or First
            // throws.
            using (Form f = MenuUi.Open("3311014001"))
            {
                MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 2;
                // RepGo_Click is invoked by name with null sender and arguments, not through a
                // button click.
                MenuUi.Call(f, "RepGo_Click", null, null);
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "tax client one");
                // Columns 2, 3 and 5 must hold the station, the file number and the activity of
                // the saved client.
                Assert.Equal(new object[] { "tax station north", "F-77", "tax activity trade" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[5].Value });
            }
        }

        /// <summary>
        /// Two Saves in a row on the same open bank screen must leave exactly one bankb row for the
        /// branch added to its grid.
        /// </summary>
        [Fact]
        public void SavingABankTwiceKeepsItsNewBranchOnce()
        {
            using (Form f = MenuUi.Open("3303014001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "twice saved bank";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                g.Rows[g.Rows.Add()].Cells[0].Value = "twice saved branch";
                MenuUi.Click(f, "Save");
                MenuUi.Click(f, "Save");
                Assert.Equal("1", DataAccess.ExecVal("select count(*) from bankb where descx='twice saved branch'", App.DataName));
            }
        }

        // The legacy tax database's quarter is copied, rows of an unknown currency too.
        [Fact]
        public void OldTransactionsOfAnUnknownCurrencyAreCopied()
        {
            // Opens tax.mdb under App.Path with the Sqlite provider and creates the legacy
            // transactions and trans_hist tables. 9301 and 9302 are dated in May 2032, the year
            // and period chosen below. 9302 has an empty currency and 9301 has 'local'. 9303 is
            // dated 2017, for the import further down.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + App.Path + "tax.mdb"))
            {
                c.Open();
                new SqliteCommand("create table transactions([ref] long,[date] datetime,payee long,maname text(100),amount double,disc double,disctype text(50),taxp double," +
                    "taxv double,taxable double,cur text(50),net double,tt long,invoice text(50),xxx long,company long);" +
                    "insert into transactions values(9301,'2032-05-15',1,'old station',100,0,'',10,10,110,'local',110,1,'',0,1);" +
                    "insert into transactions values(9302,'2032-05-16',1,'old station',100,0,'',10,10,110,'',110,1,'',0,1);" +
                    "insert into transactions values(9303,'2017-05-16',1,'old station',100,0,'',10,10,110,'',110,1,'',0,1);" +
                    "create table trans_hist(ref long,date datetime,payee long,maname text(100),amount double,disc double,disctype text(50),taxp double," +
                    "taxv double,taxable double,cur text(50),net double,tt long,invoice text(50),xxx long,compny long);", c).ExecuteNonQuery();
            }
            // The finally block puts the static App.RaiseError back to 0 whatever the screens do,
            // so the value does not carry into later tests of the shared collection.
            try
            {
                // OldTrans is constructed and shown directly, so its fields are set after Show.
                using (OldTrans f = new OldTrans())
                {
                    f.Show();
                    MenuUi.F<TextBox>(f, "Year").Text = "2032";
                    MenuUi.F<ComboBox>(f, "Period").SelectedIndex = 1;
                    MenuUi.Answer("OK", () => MenuUi.Click(f, "RepGo"));
                }
                // The tax screen's one-time import of the legacy 2017 rows copies them the same way.
                using (Transt t = new Transt()) MenuUi.Answer("OK", () => MenuUi.Click(t, "button1"));
            }
            finally { App.RaiseError = 0; }
            // All three refs must now be in transactions: 9301 and 9302 from the 2032 quarter and
            // 9303 from the 2017 import, whatever their currency column held.
            Assert.Equal("3", DataAccess.ExecVal("select count(*) from transactions where ref in(9301,9302,9303)", App.DataName));
        }

        // The legacy tax database's archived checks are copied with the currency of their currency column.
        [Fact]
        public void OldArchivedChecksKeepTheirCurrencyAndAmount()
        {
            // The bank 9471 and the currency 9472 are seeded under the names the legacy check row
            // carries, so the copy can turn 'old hist pound' into ref 9472.
            DataAccess.Exec("insert into banks(ref,descx) values(9471,'old hist bank')", App.DataName);
            DataAccess.Exec("insert into curr(rate,code,descx,ref) values(1,9472,'old hist pound',9472)", App.DataName);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + App.Path + "tax.mdb"))
            {
                c.Open();
                // fatra and chech are created empty next to chech_hist, which holds the one
                // archived check OH-1 of 250.
                new SqliteCommand("create table fatra(ref long,descx text(50));" +
                    "create table chech(chkno text(50),bank text(50),bankb text(50),date datetime,cur text(50),taxs long,amount double,ddate datetime,tt long,[year] long,company long);" +
                    "create table chech_hist(chkno text(50),bankb text(50),date datetime,cur text(50),taxs long,amount double,ddate datetime,tt long,[year] long,company long,bank text(50));" +
                    "insert into chech_hist values('OH-1','','2017-05-15','old hist pound',0,250,'2017-06-15',2,2017,1,'old hist bank');", c).ExecuteNonQuery();
            }
            using (Checks f = new Checks()) MenuUi.Answer("OK", () => MenuUi.Click(f, "button1"));
            // Row 0 of ExecQuary's result is passed over, as with Skip(1) elsewhere. Row 1 must
            // hold curr 9472, the ref matched from the currency name, and the amount 250
            // unchanged.
            Assert.Equal(new[] { "9472", "250" }, DataAccess.ExecQuary("select curr,amount from checksh where chkno='OH-1'", App.DataName)[1]);
        }

        /// <summary>
        /// Two checks of the same quarter, TP-1 and TP-2, must both reach checksh after one period
        /// transfer.
        /// </summary>
        [Fact]
        public void PeriodTransferArchivesEveryCheckOfTheQuarter()
        {
            using (Form f = MenuUi.Open("3308014001"))
            {
                ComboBox curr = MenuUi.F<ComboBox>(f, "Curr");
                curr.SelectedIndex = 0;
                // cur is the ref of the first currency in the Curr combo, so the seeded rows match
                // what the screen is set to. day is 15 May 2031, formatted with App.DateFormat and
                // quoted for SQL.
                string cur = DataBase.GetComboSelection(curr), day = "'" + new System.DateTime(2031, 5, 15).ToString(App.DateFormat) + "'";
                DataAccess.Exec("insert into transactions(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company) values(1," + day + ",1,0,100,0,'',10,10,110," + cur + ",110,1,0," + App.CurComp + ")", App.DataName);
                // Each string supplies chkno and amount: TP-1 of 10 and TP-2 of 3. Every other
                // column is the same, with tt 2 and year 2031.
                foreach (string chk in new[] { "'TP-1',10", "'TP-2',3" })
                    DataAccess.Exec("insert into checks(chkno,amount,bank,bankb,edate,taxs,curr,ddate,tt,[year],company) values(" + chk + ",1,1," + day + ",0," + cur + "," + day + ",2,2031," + App.CurComp + ")", App.DataName);
                MenuUi.F<ComboBox>(f, "Period").SelectedIndex = 1;
                MenuUi.F<TextBox>(f, "Year").Text = "2031";
                MenuUi.Answer("OK", () => MenuUi.Click(f, "RepPrint"));
            }
            // Ordered by chkno and skipping ExecQuary's first row, the archived numbers must be
            // exactly TP-1 then TP-2.
            Assert.Equal(new[] { "TP-1", "TP-2" }, DataAccess.ExecQuary("select chkno from checksh where tt=2 and [year]=2031 order by chkno", App.DataName).Skip(1).Select(r => r[0]).ToArray());
        }
    }
}
