/*
 * Tests screens that open only as modal dialogs from a conference screen, by clicking the opener's
 * buttons as a user would. InDialog polls for the dialog with a timer while the click is running,
 * runs the test's steps inside it, closes it and then rethrows any failure. Conference saves a
 * conference and leaves its screen open, so a test can read its serial and click its buttons. Each
 * test then checks what the dialog saved, on the subscriptions screen or in the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Screens that only another screen opens, driven through that opener as a user does: the conference's
    // activities and sponsors (Conferences' buttons).
    [Collection("db")]
    public class ConferenceDialogsTests
    {
        // Clicks the opener's button and runs the steps in the dialog of type T it shows, then closes the dialog.
        static void InDialog<T>(Form opener, string button, Action<Form> steps) where T : Form
        {
            // Keeps an exception thrown by the steps so it is rethrown on the test's own path once
            // Click has returned, instead of escaping from the Tick handler while the dialog is
            // still up.
            Exception failed = null;
            // Lets the steps run once, even if the dialog is still found on later ticks, and tells
            // the assertion after the click whether a dialog was found at all.
            bool seen = false;
            // A Windows Forms timer ticks only while a message loop is running, so its ticks come
            // from the loop of the modal dialog that the click shows; it checks for the dialog
            // every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Only a form of type T that is both modal and visible counts, so a T that is
                // merely open, or not yet shown, is passed over until a later tick.
                Form d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d == null || seen) return;
                seen = true;
                try { MenuUi.Answer("Yes", () => steps(d)); } catch (Exception x) { failed = x; }
                // The dialog is closed even after a failed step, which ends its modal loop so the
                // Click below can return; otherwise the test would wait for ever.
                d.Close();
            };
            t.Start();
            // The timer is stopped and disposed in finally, so it cannot tick into a later test
            // even when Click throws.
            try { MenuUi.Click(opener, button); } finally { t.Stop(); t.Dispose(); }
            // Fails when the click returned without a modal T ever being found.
            Assert.True(seen, typeof(T).Name + " not opened");
            if (failed != null) throw failed;
        }

        // A conference saved on its screen (with a registration fee in the local currency when given); the screen stays open.
        static Form Conference(string descx, string fee)
        {
            Form f = MenuUi.Open("3504018001");
            MenuUi.F<TextBox>(f, "Descx").Text = descx;
            if (fee != null)
            {
                // The fee row's cells are, in order: name, currency, start date, end date, amount.
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = descx + " fee";
                // The currency is the combo column's item equal to the descx of curr code 1; First
                // throws if the column lists no such item.
                g.Rows[r].Cells[1].Value = ((DataGridViewComboBoxColumn)g.Columns[1]).Items.Cast<string>().First(c => c == DataAccess.ExecVal("select descx from curr where code=1", App.DataName));
                // The range runs from yesterday to nine days ahead, so today falls inside it.
                g.Rows[r].Cells[2].Value = DateTime.Now.AddDays(-1).ToShortDateString();
                g.Rows[r].Cells[3].Value = DateTime.Now.AddDays(9).ToShortDateString();
                g.Rows[r].Cells[4].Value = fee;
            }
            // The form is returned still open; the caller reads Serial from it, opens its dialogs
            // and is the one who closes it.
            MenuUi.Click(f, "Save");
            return f;
        }

        /// <summary>
        /// A visitor marked Local and a conference with one workshop whose Wfees1 is 150 and Wfees2
        /// is 20; on the subscriptions screen the checked workshop totals 150.
        /// </summary>
        [Fact]
        public void WorkshopOfTheConferenceIsChargedToALocalSubscriberAtItsLocalFee()
        {
            using (Form v = MenuUi.Open("3503018001"))
            {
                MenuUi.F<TextBox>(v, "Reference").Text = "WR-V";
                MenuUi.F<TextBox>(v, "Descx").Text = "WR visitor";
                MenuUi.F<CheckBox>(v, "Local").Checked = true;
                MenuUi.Click(v, "Save");
            }
            Form f = Conference("WR conference", null);
            string conf = MenuUi.F<TextBox>(f, "Serial").Text;
            InDialog<ConfAct>(f, "Acts", d =>
            {
                MenuUi.F<TextBox>(d, "Wcode").Text = "WR-W";
                MenuUi.F<TextBox>(d, "Wdesc").Text = "WR workshop";
                MenuUi.F<TextBox>(d, "Wfees1").Text = "150";
                MenuUi.F<TextBox>(d, "Wfees2").Text = "20";
                MenuUi.Click(d, "Wsave");
            });
            f.Close();
            using (Form s = MenuUi.Open("3505028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(s, "Conf"), conf);
                MenuUi.F<TextBox>(s, "Ref").Text = "WR-V";
                CheckedListBox w = MenuUi.F<CheckedListBox>(s, "Workshops");
                // The workshops list holds Item entries, and only the workshop that was added to
                // this conference.
                Assert.Equal(new[] { "WR workshop" }, w.Items.Cast<Item>().Select(i => i.Descx));
                w.SetItemChecked(0, true);
                Assert.Equal(150.0, double.Parse(MenuUi.F<TextBox>(s, "Wstotal").Text));
                // a deleted subscription takes its workshops with it
                DataAccess.Exec("insert into confreg(serx,serial,descx,curr,price,sdate,edate) values(9981," + conf + ",'WR fee',1,0,#1/1/2000#,#1/1/2100#)", App.AlDataName);
                // The conference was saved with no fee, so a fee row (currency 1, price 0, with a
                // date range far on both sides of today) is written straight to confreg. Ref is
                // then cleared and typed again so the screen reads the visitor anew, and the
                // workshop is checked again.
                MenuUi.F<TextBox>(s, "Ref").Text = "";
                MenuUi.F<TextBox>(s, "Ref").Text = "WR-V";
                w.SetItemChecked(0, true);
                MenuUi.Click(s, "Save");
                string serx = MenuUi.F<Label>(s, "Serial").Text;
                // The saved subscription's serial keys one confsubd row: the checked workshop.
                Assert.Equal("1", DataAccess.ExecVal("select count(*) from confsubd where serx=" + serx, App.AlDataName));
                // The delete's confirmation is answered "Yes".
                MenuUi.Answer("Yes", () => MenuUi.Click(s, "Delete"));
                Assert.Equal("0", DataAccess.ExecVal("select count(*) from confsubd where serx=" + serx, App.AlDataName));
            }
        }

        // A subscription looked up by its number while another conference is chosen comes back under its own
        // conference, with that conference's registration fee.
        [Fact]
        public void SubscriptionLookedUpFromAnotherConferenceShowsUnderItsOwn()
        {
            using (Form v = MenuUi.Open("3503018001"))
            {
                MenuUi.F<TextBox>(v, "Reference").Text = "WR-L";
                MenuUi.F<TextBox>(v, "Descx").Text = "WR lookup visitor";
                MenuUi.F<CheckBox>(v, "Local").Checked = true;
                MenuUi.Click(v, "Save");
            }
            // Two conferences with a fee of 100 each; using disposes the screen that Conference
            // leaves open, once its serial has been read.
            string[] conf = new string[2];
            for (int i = 0; i < 2; i++)
                using (Form f = Conference("WR lookup " + i, "100"))
                    conf[i] = MenuUi.F<TextBox>(f, "Serial").Text;
            string serx;
            // The subscription is saved under the first conference; its number goes into serx.
            using (Form s = MenuUi.Open("3505028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(s, "Conf"), conf[0]);
                MenuUi.F<TextBox>(s, "Ref").Text = "WR-L";
                MenuUi.Click(s, "Save");
                serx = MenuUi.F<Label>(s, "Serial").Text;
            }
            using (Form s = MenuUi.Open("3505028001"))
            {
                // A fresh subscriptions screen with the second conference chosen; the lookup
                // dialog opened by button1 takes the number and Go.
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(s, "Conf"), conf[1]);
                InDialog<input>(s, "button1", d =>
                {
                    MenuUi.F<TextBox>(d, "textBox1").Text = serx;
                    MenuUi.Click(d, "Go");
                });
                // The lookup switches the conference combo back to the first conference, and Creg
                // shows that conference's fee row, whose name Conference builds as descx + " fee".
                Assert.Equal(new[] { serx, conf[0], "WR lookup 0 fee" }, new[] { MenuUi.F<Label>(s, "Serial").Text,
                    DataBase.GetComboSelection(MenuUi.F<ComboBox>(s, "Conf")), Convert.ToString(MenuUi.F<ComboBox>(s, "Creg").SelectedItem) });
            }
        }

        /// <summary>
        /// The conference has a fee of 200; the sponsors dialog enters a quantity of 3 in Grid2's
        /// row 0, cell 2 through its gride handler, so the sponsor's balance becomes 200 × 3 = 600.
        /// </summary>
        [Fact]
        public void SponsorInvoiceOfTheConferenceChargesTheSponsorTheFeeTimesTheQuantity()
        {
            string sponsor = MenuUi.Record("37", "WR-S", "WR sponsor");
            Form f = Conference("WR sponsored conference", "200");
            InDialog<Sponsers>(f, "Spons", d =>
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(d, "Ccompany"), sponsor);
                MenuUi.Enter(d, MenuUi.F<DataGridView>(d, "Grid2"), 0, 2, "3", "gride");
                MenuUi.Click(d, "Save");
            });
            f.Close();
            Assert.Equal("600", Item.GetBal(sponsor));
        }
    }
}
