/*
 * Drives the hospitality screens through MenuUi as a user would: each screen is opened by its menu
 * code, its controls are filled, its buttons are clicked, and then the tests check report grids,
 * stored rows or balances. The helpers Room, Report and Invoice open a screen and dispose it when
 * they finish. Serials and references made by one step, such as a new room's reference, are passed
 * on to later screens through combo selections. Some rows are written straight into the tables
 * with DataAccess before the screens read them. The "db" collection makes xUnit run these tests
 * one at a time rather than in parallel with the rest of that collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The hospitality modules: hotel rooms (menu 15), front desk (22), conferences (35) and tourism (12).
    [Collection("db")]
    public class HospitalityTests
    {
        /// <summary>
        /// The database name that the queries on chkin and groupd run against.
        /// </summary>
        static string A { get { return App.AlDataName; } }

        /// <summary>
        /// Selects the item with the given serial in the form's combo box of that name.
        /// </summary>
        static void Pick(Form f, string combo, string serial)
        {
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, combo), serial);
        }

        /// <summary>
        /// Saves a new room with only a description on screen "1502016001" and returns the
        /// reference the screen then shows. Callers pick that value as the room in the Croom
        /// combos.
        /// </summary>
        static string Room(string name)
        {
            using (Form f = MenuUi.Open("1502016001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = name;
                MenuUi.Click(f, "Save");
                // The Reference box is read after Save, so it holds the number that the save gave
                // the room.
                return MenuUi.F<TextBox>(f, "Reference").Text;
            }
        }

        /// <summary>
        /// Runs a report screen and returns the first row of Grid1 that matches the predicate.
        /// First throws when no row matches, which fails the test.
        /// </summary>
        static DataGridViewRow Report(string code, Func<DataGridViewRow, bool> which)
        {
            using (Form f = MenuUi.Open(code))
            {
                MenuUi.Click(f, "Go");
                return MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(which);
            }
        }

        [Fact]
        public void RentedRoomAndItsMealsShowInTheFrontDeskReports()
        {
            string room = Room("HS rent room");
            using (Form f = MenuUi.Open("1507026001"))
            {
                Pick(f, "Croom", room);
                MenuUi.F<TextBox>(f, "Descx").Text = "HS tenant";
                MenuUi.F<TextBox>(f, "Months").Text = "2";
                MenuUi.F<TextBox>(f, "Stay").Text = "1000";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2207024001"))
            {
                Pick(f, "Croom", room);
                MenuUi.F<TextBox>(f, "Dinner").Text = "30";
                MenuUi.F<DateTimePicker>(f, "Dep").Value = DateTime.Now.AddDays(3);
                MenuUi.Click(f, "Save");
            }
            // The expected 2000 matches the 2 months at 1000 entered above, found on the row whose
            // column 1 holds the room.
            Assert.Equal("2000", Report("1508034001", r => Convert.ToString(r.Cells[1].Value) == room).Cells[6].Value);
            // The expected 90 matches a dinner of 30 over the 3 days up to the departure date set
            // above.
            Assert.Equal("90", Report("2212034001", r => Convert.ToString(r.Cells[2].Value) == room).Cells[4].Value);
        }

        [Fact]
        public void HotelCheckOutSettlesTheFolioOfTheRoom()
        {
            string room = Room("HS hotel room");
            // the open check-in as the arrivals screen saves it
            string max = DataAccess.ExecVal("select max(ref) from chkin", A);
            // The stay arrived two days ago, leaves today, totals 800 and is still open (leave 0).
            DataAccess.Exec("insert into chkin(ref,arr,dep,name,[unit],total,curr,rate,company,leave,guest,adults,childs) values(" +
                (max == "" ? 1 : long.Parse(max) + 1) + "," + App.PrepDate(DateTime.Now.AddDays(-2)) + "," + App.PrepDate(DateTime.Now) +
                ",'HS guest','" + room + "',800,1,1,0,0,0,1,0)", A);
            using (Form f = MenuUi.Open("2213024001"))
            {
                Pick(f, "Croom", room);
                MenuUi.F<TextBox>(f, "Amount").Text = "300";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2205024001"))
            {
                Pick(f, "Croom", room);
                // The first entry of the Ctyped list is taken as the kind of the 40 paid out.
                MenuUi.F<ComboBox>(f, "Ctyped").SelectedIndex = 0;
                MenuUi.F<TextBox>(f, "Amount").Text = "40";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2206026001"))
            {
                Pick(f, "Croom", room);
                // the check-in's total for its two nights and 40 paid out, less the 300 deposit
                Assert.Equal("540", MenuUi.F<TextBox>(f, "Total").Text);
                MenuUi.Click(f, "Save");
            }
            // The voucher saved by the checkout for this room carries the same 540.
            Assert.Equal("540", DataAccess.ExecVal("select amount from voucher where id=0 and rooms='" + room + "'", App.TransName));
            // Once settled, the room no longer appears among the rooms offered for checkout.
            using (Form f = MenuUi.Open("2206026001"))
                Assert.DoesNotContain(MenuUi.F<ComboBox>(f, "Croom").Items.Cast<Item>(), i => i.Serial == room);
            // The row with this room in column 2 and the 300 deposit in column 5 names the guest
            // in column 3.
            Assert.Equal("HS guest", Report("2211034001", r => Convert.ToString(r.Cells[2].Value) == room && Convert.ToString(r.Cells[5].Value) == "300").Cells[3].Value);
        }

        [Fact]
        public void CompanyRegistrationsShowInTheConferenceRegistrationReport()
        {
            // Creates a company record and keeps its serial, which is later picked in Ccompany.
            string comp = MenuUi.Record("37", "HS-CO", "HS pharma");
            string visitor, conf;
            using (Form f = MenuUi.Open("3503018001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "HS visitor";
                MenuUi.Click(f, "Save");
                visitor = MenuUi.F<TextBox>(f, "Serial").Text;
            }
            using (Form f = MenuUi.Open("3504018001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "HS conference";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // A single fee line of 250 that runs from yesterday to nine days ahead; its column
                // 1 takes the first value its combo column offers.
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "HS fee";
                g.Rows[r].Cells[1].Value = ((DataGridViewComboBoxColumn)g.Columns[1]).Items[0];
                g.Rows[r].Cells[2].Value = DateTime.Now.AddDays(-1).ToShortDateString();
                g.Rows[r].Cells[3].Value = DateTime.Now.AddDays(9).ToShortDateString();
                g.Rows[r].Cells[4].Value = "250";
                MenuUi.Click(f, "Save");
                conf = MenuUi.F<TextBox>(f, "Serial").Text;
            }
            using (Form f = MenuUi.Open("3506028001"))
            {
                Pick(f, "Cconf", conf);
                Pick(f, "Ccompany", comp);
                // The first registration type is taken. Add puts the visitor into the registration
                // before Save stores it.
                MenuUi.F<ComboBox>(f, "Creg").SelectedIndex = 0;
                Pick(f, "Cvisitor", visitor);
                MenuUi.Click(f, "Add");
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("3512038001"))
            {
                Pick(f, "Conf", conf);
                // The report starts at yesterday, the first day of the fee line.
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = DateTime.Now.AddDays(-1);
                MenuUi.Click(f, "Go");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // The row shows the visitor, the fee as "description:price" and the company.
                Assert.Equal(new object[] { "HS visitor", "HS fee:250", "HS pharma" }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value });
            }
        }

        // Enters the file on the service's invoice of the payee (the client's tours invoice or the agent's tours
        // transaction) and saves it when a line not yet invoiced comes up; returns that line's total.
        static object Invoice(string code, string payee, string service, string file)
        {
            using (Form f = MenuUi.Open(code))
            {
                // Both code boxes take the enterprise ref of the given serials, which is the code
                // a user would type.
                MenuUi.F<TextBox>(f, "Pcode").Text = DataAccess.ExecVal("select ref from enterprise where serial=" + payee, App.DataName);
                MenuUi.F<TextBox>(f, "Scode").Text = DataAccess.ExecVal("select ref from enterprise where serial=" + service, App.DataName);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // Types the file number into the first cell and runs the screen's handler named
                // "gride" for it.
                MenuUi.Enter(f, g, 0, 0, file, "gride");
                // When cell 2 has no Tag, no uninvoiced line came up. The screen is then left
                // unsaved and null is returned, as the second call in the tours test expects.
                if (g.Rows[0].Cells[2].Tag == null) return null;
                MenuUi.Click(f, "Save");
                // Column 6 holds the line's total.
                return g.Rows[0].Cells[6].Value;
            }
        }

        [Fact]
        public void ToursInvoiceChargesTheClientAtTheFilePriceOnce()
        {
            string client = MenuUi.Record("5", "HS-TC", "HS tour client"), agent = MenuUi.Record("26", "HS-TA", "HS tour agent");
            string service = MenuUi.Record("24", "HS-TS", "HS hotel stay");
            // The service's "HS double" entry is given a purchase price of 70, which is used on
            // the agent's side.
            DataAccess.Exec("insert into servicesd(serial,id,descx,pprice) values(" + service + ",1,'HS double',70)", App.DataName);
            // the tours file's line: 2 persons, 3 nights at 100 to the client, served by the agent
            DataAccess.Exec("insert into filed(flag,id,ref,payee,branch,service,sid,price,qty,nights,total,[date],supp) values(0,0,9071," + client + ",0," +
                service + ",1,100,2,3,600," + App.PrepDate(DateTime.Now) + "," + agent + ")", App.TransName);
            // 600 is the file line's total: 2 persons × 3 nights × 100.
            Assert.Equal("600", Invoice("1206024001", client, service, "9071"));
            // The same file entered again for the client brings no line, so the client is charged
            // only once.
            Assert.Null(Invoice("1206024001", client, service, "9071"));
            // 420 matches 2 × 3 nights at the purchase price of 70.
            Assert.Equal("420", Invoice("1205024001", agent, service, "9071"));
            // The client owes the 600 and the agent is credited the 420.
            Assert.Equal(new[] { "600", "-420" }, new[] { Item.GetBal(client), Item.GetBal(agent) });
            using (Form f = MenuUi.Open("1207034001"))
            {
                // With both a client and an agent chosen, the customers invoices go by the client and the agents invoices by the agent.
                MenuUi.F<Button>(f, "Payee").Tag = client;
                MenuUi.F<Button>(f, "Agent").Tag = agent;
                // Choice "2" must list only the client's 600 and choice "3" only the agent's 420.
                foreach (var c in new[] { new { Choice = "2", Amount = "600" }, new { Choice = "3", Amount = "420" } })
                {
                    // Choice is a non-public field of ToursRep, so reflection sets it. ShapGrid
                    // then runs before RepGo builds the rows.
                    typeof(ToursRep).GetField("Choice", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, c.Choice);
                    MenuUi.Call(f, "ShapGrid");
                    MenuUi.Click(f, "RepGo");
                    // The new-row placeholder is skipped, so exactly one amount must remain.
                    Assert.Equal(new object[] { c.Amount }, MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value));
                }
            }
        }

        // The guest profile's market segments tree keeps a segment that has segments under it.
        [Fact]
        public void ASegmentWithSegmentsUnderItIsNotDeleted()
        {
            // Both rows belong to group 99: the parent has code 9901 and pid '0', and the child's
            // pid points to 9901.
            DataAccess.Exec("insert into groupd(id,code,pid,descx,ref) values(99,'9901','0','ht parent segment','99')", A);
            DataAccess.Exec("insert into groupd(id,code,pid,descx,ref) values(99,'99010001','9901','ht child segment','9901')", A);
            using (Tree t = new Tree("segments") { Id = "99", TreeCaption = "segments" })
            {
                // Showing the tree and pumping messages lets it load its nodes before one is
                // selected.
                t.Show();
                Application.DoEvents();
                // The parent is looked for among the children of the first root node. Single fails
                // the test unless exactly one node has that text.
                t.treeView1.SelectedNode = t.treeView1.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ht parent segment");
                // The message box raised by the delete is answered with "OK".
                MenuUi.Answer("OK", () => MenuUi.Call(t, "Delete_Click", null, EventArgs.Empty));
            }
            // The parent's row is still stored after the attempted delete.
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from groupd where id=99 and code='9901'", A));
        }
    }
}
