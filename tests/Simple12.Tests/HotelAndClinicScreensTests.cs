using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Hotels / Hospital / Clinic screens, used on screen under Mono.
    [Collection("db")]
    public class HotelAndClinicScreensTests
    {
        // Night audit: the button is clicked with the mouse over it, where FlipTip has swapped the
        // button's Text and Tag; the night was not created when the action was kept in the Tag.
        [Fact]
        public void TheNightIsInitializedWithTheMouseOverItsButton()
        {
            DateTime day = new DateTime(int.Parse(App.TransName), 5, 21);
            Form f = null;
            MenuUi.Answer("OK", () => { f = MenuUi.Open("2210034001"); MenuUi.F<DateTimePicker>(f, "Sdate").Value = day; });
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(MenuUi.F<Button>(f, "Button1"), new object[] { EventArgs.Empty });
            MenuUi.Answer("OK", () => MenuUi.Click(f, "Button1"));
            f.Close();
            Assert.Equal("0", DataAccess.ExecVal("select status from nights where edate=" + App.PrepDate(day), App.AlDataName));
        }

        // Clicks the screen's button that opens the list editor (dataenter) and enters one row there.
        static void AddToList(Form f, string button, string descx)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms)
                    if (m is dataenter)
                    {
                        t.Stop();
                        DataGridView g = MenuUi.F<DataGridView>(m, "Grid1");
                        g.Rows[g.Rows.Add()].Cells[1].Value = descx;
                        MenuUi.Click(m, "Save");
                        m.Close();
                        return;
                    }
            };
            t.Start();
            MenuUi.Click(f, button);
            t.Dispose();
        }

        // Rooms: the room types that the front desk screens read (utypes) could be entered nowhere.
        [Fact]
        public void ARoomTypeIsEnteredFromTheRoomsScreen()
        {
            Form f = MenuUi.Open("1502016001");
            AddToList(f, "AddType", "wh Twin");
            ComboBox c = MenuUi.F<ComboBox>(f, "Cutype");
            f.Close();
            Assert.Contains(c.Items.Cast<Item>(), i => i.Descx == "wh Twin");
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from utypes where descx='wh Twin'", App.AlDataName));
        }

        // Room maintenance: an entry needs a kind of maintenance (rment), which could be entered nowhere.
        [Fact]
        public void ARoomMaintenanceIsSavedWithAKindEnteredOnTheScreen()
        {
            DataAccess.Exec("insert into rooms(ref,descx,status) values(9151,'wh room',1)", App.AlDataName);
            Form f = MenuUi.Open("1505022001");
            AddToList(f, "AddType", "wh Painting");
            ComboBox room = MenuUi.F<ComboBox>(f, "Croom"), kind = MenuUi.F<ComboBox>(f, "Mtype");
            room.SelectedItem = room.Items.Cast<Item>().First(i => i.Serial == "9151");
            kind.SelectedItem = kind.Items.Cast<Item>().First(i => i.Descx == "wh Painting");
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal(DataAccess.ExecVal("select ref from rment where descx='wh Painting'", App.AlDataName),
                DataAccess.ExecVal("select mtype from roomment where room='9151'", App.TransName));
        }

        // Visits: the Drugs (prescription) and Sheet buttons lay under the diagnosis box and could not be clicked.
        [Fact]
        public void TheVisitsDrugsButtonCanBeClicked()
        {
            Form f = MenuUi.Open("1606028001");
            Button b = MenuUi.F<Button>(f, "Drugs");
            Control hit = f.GetChildAtPoint(new System.Drawing.Point(b.Left + b.Width / 2, b.Top + b.Height / 2));
            f.Close();
            Assert.Same(b, hit);
        }

        // Room charges: the Delete button did nothing (DelRec was never called).
        [Fact]
        public void ARoomChargeIsDeletedWithItsDeleteButton()
        {
            DataAccess.Exec("insert into rcharge(ref,edate,[unit],service,amount,curr,rate,chkin,guest,flag) values(9141," + App.PrepDate(DateTime.Today) + ",'9141',0,15,0,1,0,0,0)", App.AlDataName);
            hrcharge f = (hrcharge)MenuUi.Open("2204024001");
            f.GetRec("9141");
            MenuUi.Answer("Yes", () => MenuUi.Click(f, "Delete"));
            f.Close();
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from rcharge where ref=9141", App.AlDataName));
        }
    }
}
