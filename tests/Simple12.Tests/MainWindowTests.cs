/*
 * Tests of the main window as WinMain and AppPrep build it: a test shows the window, walks its
 * control tree, presses buttons and checks which screen opens, which figures a module page shows
 * and where the page sits. Some tests insert rows into the transaction database or change a stored
 * pin first, and the pin test puts the pin back when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The main window's module pages and bar, as AppPrep builds them.
    [Collection("db")]
    public class MainWindowTests
    {
        /// <summary>
        /// Gives every descendant of c, depth first, each control before its own children; c itself
        /// is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        [Fact]
        public void TheModulePageShowsItsFiguresAndAnOptionOpensItsScreen()
        {
            using (var main = new WinMain())
            {
                main.Show();
                Panel page = MenuUi.F<Panel>(main, "Opts").Controls.OfType<Panel>().Single();
                Assert.Contains(All(page), c => c is Label && c.Text == Dictionary.GetProgLabel("startbalance"));
                // Presses the first button whose Tag is an Opt with an id starting "0102", then
                // expects the newest entry in Base.Acts to hold a DataEntry form.
                MenuUi.Press(All(page).OfType<Button>().First(b => b.Tag is Opt && ((Opt)b.Tag).Id.StartsWith("0102")));
                Assert.IsType<DataEntry>(Base.Acts.Last().Frm);
            }
        }

        [Fact]
        public void TheTendersPageShowsEachMonthsOwnSumWithDecember()
        {
            // Adds two tenders of 500 each for this year, one dated in January and one in
            // December.
            foreach (string d in new[] { "-01-15", "-12-15" })
                DataAccess.Exec("insert into tender(id,ref,part,status,payee,[date],amount) values(0,9811,0,0,0,'" + DateTime.Today.Year + d + " 00:00:00',500)", App.TransName);
            Control[] rows = AppPrep.GetModulePanel(Base.Modules.First(m => m.Id == "25")).Controls[0].Controls.Cast<Control>().ToArray();
            // Checks February and December. The expected text comes from the same sum query, and a
            // month with no rows must show "".
            foreach (int m in new[] { 2, 12 })
            {
                Control month = rows.Single(c => c.Text == Dictionary.GetMonthName(m));
                string sum = DataAccess.ExecVal("select sum(amount) from tender where month(date)=" + m, App.TransName);
                // A month's figure is the other control on the same Top as its month label; a sum
                // of "500" is expected formatted with App.Format.
                Assert.Equal(sum == "" ? "" : double.Parse(sum).ToString(App.Format), rows.Single(c => c.Top == month.Top && c != month).Text);
            }
        }

        [Fact]
        public void TheModulePageStandsWhereItWasAfterTheMenuFoldsAndUnfolds()
        {
            using (var main = new WinMain())
            {
                main.Show();
                Panel page = MenuUi.F<Panel>(main, "Opts").Controls.OfType<Panel>().Single();
                var before = page.Location;
                // Three fold and unfold cycles, so an offset added on each cycle would show as a
                // moved page.
                for (int i = 0; i < 3; i++)
                {
                    App.HideMenu();
                    App.ShowMenu();
                }
                Assert.Equal(before, page.Location);
            }
        }

        [Fact]
        public void ThePinChangedFromTheBarIsTheOneTheLoginAsks()
        {
            Item admin = new Item("99999", "", "admin");
            using (var main = new WinMain())
            {
                // The pin button is the last button in the window whose Tag is the string "101".
                Button pass = All(main).OfType<Button>().Last(b => "101".Equals(b.Tag));
                // While Press runs, this timer checks every 100 ms for the passchg form, fills and
                // saves it once found, and stops itself.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    passchg f = Application.OpenForms.OfType<passchg>().FirstOrDefault();
                    if (f == null) return;
                    t.Stop();
                    MenuUi.F<ComboBox>(f, "cusers").SelectedIndex = 0;
                    MenuUi.F<TextBox>(f, "bin").Text = "1234";
                    MenuUi.F<TextBox>(f, "nbin").Text = "5678";
                    MenuUi.Click(f, "Save");
                };
                t.Start();
                try
                {
                    MenuUi.Press(pass);
                    Assert.False(Login.LogIn(admin, "1234"));
                    Assert.True(Login.LogIn(admin, "5678"));
                }
                finally
                {
                    t.Dispose();
                    // Puts admin 99999's pin back to 1234 even if an assertion fails, so later
                    // tests in the collection log in with the starting pin.
                    DataAccess.Exec("update admin set pin='1234' where serial=99999", App.UserName);
                }
            }
        }
    }
}
