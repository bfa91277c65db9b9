/*
 * Tests the data layer against the year's database, on tables that each test creates for itself.
 * ExecQuary returns a header row of name:type entries followed by the data as strings, or no rows
 * at all when nothing matches, and ExecVal gives "" when there is no value. The tests show that
 * date literals from PrepDate match dates stored as day-first text, that counter columns number
 * rows, and that Exec carries on after a failing statement while a list of statements is kept or
 * dropped as a whole. The combo helpers are checked here too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The data layer (DataAccess, DataBase) on the year's database, with tables of these tests' own made as the
    // program's start DDL makes its tables.
    [Collection("db")]
    public class DataTests
    {
        /// <summary>
        /// The name of the year's database, where every table in these tests is made.
        /// </summary>
        static string T { get { return App.TransName; } }

        [Fact]
        public void WrittenValueComesBackThroughExecValAndExecQuary()
        {
            DataAccess.Exec("create table dt_rw(serial long,descx text(50),amount double,[date] datetime)", T);
            // The doubled quote inside the SQL literal stores a single quote, and ExecVal gives it
            // back unescaped.
            DataAccess.Exec("insert into dt_rw(serial,descx,amount,[date]) values(1,'O''Neil',2.5," + App.PrepDate(new DateTime(2026, 3, 4)) + ")", T);

            Assert.Equal("O'Neil", DataAccess.ExecVal("select descx from dt_rw where serial=1", T));
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,amount,[date] from dt_rw", T);
            // The two rows are the header and the one data row.
            Assert.Equal(2, rs.Count);
            // Each header entry is the column name and its .NET type: long reads as Int32, text as
            // String, double as Double, datetime as DateTime.
            Assert.Equal(new[] { "serial:System.Int32", "descx:System.String", "amount:System.Double", "date:System.DateTime" }, rs[0]);
            Assert.Equal(new[] { "1", "O'Neil", "2.5" }, rs[1].Take(3));
            // The date comes back as text and is parsed in the current culture.
            Assert.Equal(new DateTime(2026, 3, 4), DateTime.Parse(rs[1][3]));
            // nothing found: no rows at all (callers test Count > 1) and ""
            Assert.Empty(DataAccess.ExecQuary("select serial from dt_rw where serial=2", T));
            Assert.Equal("", DataAccess.ExecVal("select descx from dt_rw where serial=2", T));
        }

        [Fact]
        public void DateLiteralsSelectTheRightRows()
        {
            // The first two texts swap day and month, so only a day-first reading lets the
            // equality below match row 1 alone.
            DataAccess.Exec("create table dt_dates(serial long,[date] datetime)", T);
            // as the screens write a date: the text of App.DateFormat (day first)
            string[] written = { "04/03/2026", "03/04/2026", "28/02/2026 12:30:00", "01/03/2026" };
            for (int i = 0; i < written.Length; i++)
                DataAccess.Exec("insert into dt_dates(serial,[date]) values(" + (i + 1) + ",'" + written[i] + "')", T);

            Assert.Equal("1", DataAccess.ExecVal("select serial from dt_dates where [date]=" + App.PrepDate(new DateTime(2026, 3, 4)), T));
            // From day 28 of month 2 up to, but not including, day 2 of month 3, rows 3 and 4
            // match; row 3's time of 12:30 is still inside the range.
            Assert.Equal("2", DataAccess.ExecVal("select count(*) from dt_dates where [date]>=" + App.PrepDate(new DateTime(2026, 2, 28)) +
                " and [date]<" + App.PrepDate(new DateTime(2026, 3, 2)), T));
            // Day 3 of month 4 is the latest stored date, held by row 2, so all 4 rows match.
            Assert.Equal("4", DataAccess.ExecVal("select count(*) from dt_dates where [date]<=" + App.PrepDate(new DateTime(2026, 4, 3)), T));
            // Jet's month()
            Assert.Equal("3", DataAccess.ExecVal("select serial from dt_dates where month([date])=2", T));
        }

        [Fact]
        public void CounterColumnsNumberTheRows()
        {
            // One table numbers its rows from its creation; the other gets its counter only after
            // three rows are already in it.
            DataAccess.Exec("create table dt_auto(serx autoincrement,descx text(20))", T);
            DataAccess.Exec("create table dt_late(descx text(20))", T);
            foreach (string d in new[] { "a", "b", "c" })
            {
                DataAccess.Exec("insert into dt_auto(descx) values('" + d + "')", T);
                DataAccess.Exec("insert into dt_late(descx) values('" + d + "')", T);
            }
            // added later to a table that has rows, as AlterTable adds monyr's serial
            App.AlterTable("dt_late", new List<Field> { new Field("serial", "autoincrement") }, T);
            DataAccess.Exec("insert into dt_late(descx) values('d')", T);

            // Skip(1) drops the header row; ordering by descx puts a, b, c, d in the order they
            // were inserted.
            Assert.Equal(new[] { "1", "2", "3" }, DataAccess.ExecQuary("select serx from dt_auto order by descx", T).Skip(1).Select(r => r[0]));
            Assert.Equal(new[] { "1", "2", "3", "4" }, DataAccess.ExecQuary("select serial from dt_late order by descx", T).Skip(1).Select(r => r[0]));
        }

        [Fact]
        public void AFailingStatementDoesNotStopTheNextButFailsItsWholeList()
        {
            DataAccess.Exec("create table dt_fail(serial long)", T);
            // The unknown column makes this statement fail, yet Exec does not throw and the next
            // statement still runs, so the sum is 2.
            DataAccess.Exec("insert into dt_fail(nosuch) values(1)", T);
            DataAccess.Exec("insert into dt_fail(serial) values(2)", T);
            Assert.Equal("2", DataAccess.ExecVal("select sum(serial) from dt_fail", T));

            // the statements of one save: all or none
            DataAccess.Exec(new List<string> { "insert into dt_fail(serial) values(10)", "insert into dt_fail(nosuch) values(1)" }, T);
            Assert.Equal("2", DataAccess.ExecVal("select sum(serial) from dt_fail", T));
        }

        [Fact]
        public void FillTypeThenGetComboSelectionGivesTheChosenSerial()
        {
            // Two type "6" records saved to enterprise; FillType lists every record of that type,
            // as Item entries, in the combo box.
            string a = Item.SaveNew(DataItem.GetTypeCode("6"), "dt bank A", "6", "", "enterprise", App.DataName);
            string b = Item.SaveNew(DataItem.GetTypeCode("6"), "dt bank B", "6", "", "enterprise", App.DataName);
            using (ComboBox cb = new ComboBox())
            {
                DataBase.FillType(cb, "6");
                cb.SelectedIndex = cb.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "dt bank B");
                // GetComboSelection gives the serial of the chosen Item, and SetComboSelection
                // selects by serial, which shows that record's descx.
                Assert.Equal(b, DataBase.GetComboSelection(cb));
                DataBase.SetComboSelection(cb, a);
                Assert.Equal("dt bank A", cb.Text);
            }
        }

        [Fact]
        public void JetSqlThatTheJobsSendIsCarriedOut()
        {
            DataAccess.Exec("create table dt_jet(serial long,qty long)", T);
            for (int i = 1; i <= 3; i++)
                DataAccess.Exec("insert into dt_jet(serial,qty) values(" + i + "," + (i * 3) + ")", T);

            // top n
            Assert.Equal(new[] { "3", "2" }, DataAccess.ExecQuary("select top 2 serial from dt_jet order by serial desc", T).Skip(1).Select(r => r[0]));
            // division of integers is real
            Assert.Equal("1.5", DataAccess.ExecVal("select qty/2 from dt_jet where serial=1", T));
            // several columns in one alter
            DataAccess.Exec("alter table dt_jet add descx text(50),rate double", T);
            DataAccess.Exec("update dt_jet set descx='x',rate=1.5 where serial=1", T);
            Assert.Equal(new[] { "x", "1.5" }, DataAccess.ExecQuary("select descx,rate from dt_jet where serial=1", T)[1]);
            // a create that Jet rejects (an unknown type, such as "lomg") makes no table
            DataAccess.Exec("create table dt_bad(serial autoincrement,authid lomg)", T);
            Assert.Equal("", DataAccess.ExecVal("select count(*) from dt_bad", T));
            // a create of a table that exists fails and leaves its rows
            DataAccess.Exec("create table dt_jet(serial long)", T);
            // The failed second create leaves dt_jet's three rows in place.
            Assert.Equal("3", DataAccess.ExecVal("select count(*) from dt_jet", T));
        }

        // The start DDL builds the time and GPS log (timeg) and the journal lines (ndailyd) in the year's database.
        [Fact]
        public void StartDdlBuildsTheTimeLogAndJournalLineTables()
        {
            // A count of "0", and not "", shows that both tables exist and are empty.
            Assert.Equal(new[] { "0", "0" }, new[] { DataAccess.ExecVal("select count(*) from timeg", T), DataAccess.ExecVal("select count(*) from ndailyd", T) });
        }
    }
}
