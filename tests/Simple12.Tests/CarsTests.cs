/*
 * Drives the car and used-car forms end to end: each test opens forms by menu code, fills combos,
 * text boxes and grid cells, clicks buttons, then checks list results, rows read back from the
 * databases and payee balances. Each test first creates its own records through MenuUi.Record with
 * its own code prefix. Each form is disposed before the next is opened, so later checks see only
 * what a save wrote.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The cars (menu 10) and used cars (menu 36) modules.
    [Collection("db")]
    public class CarsTests
    {
        /// <summary>
        /// A pick-up saved for a client, car and driver must show up in the list form filtered by
        /// that car and driver.
        /// </summary>
        [Fact]
        public void PickUpEnteredIsListedForItsCarAndDriverWithItsAmount()
        {
            string client = MenuUi.Record("5", "CAR-PC", "pickup client"), car = MenuUi.Record("3", "CAR-PV", "pickup van");
            string driver = MenuUi.Record("13", "CAR-PD", "pickup driver");
            using (Form f = MenuUi.Open("1009026001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccar"), car);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cdriver"), driver);
                MenuUi.F<TextBox>(f, "Address").Text = "12 harbour road";
                MenuUi.F<TextBox>(f, "Amount").Text = "75";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("1010036001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccar"), car);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cdriver"), driver);
                // The car and driver were just created by this test, so the total that GetAll
                // returns is this pick-up's 75 alone.
                Assert.Equal(75, (double)MenuUi.Call(f, "GetAll"));
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // Grid columns 2, 4, 5 and 6 hold the client, address, car and driver names, not
                // their codes.
                Assert.Equal(new object[] { "pickup client", "12 harbour road", "pickup van", "pickup driver" }, new[] { row.Cells[2].Value, row.Cells[4].Value, row.Cells[5].Value, row.Cells[6].Value });
            }
        }

        // Car movement (menu 10, option 04): a price typed with a group separator is saved as its number, and a
        // movement with no areas is saved with a zero amount.
        [Fact]
        public void CarMovementSavesAPriceWithAGroupSeparatorAndOneWithoutAreas()
        {
            string car = MenuUi.Record("3", "CMV-C", "move van"), area = MenuUi.Record("14", "CMV-A", "move area");
            string rf, bare;
            using (Form f = MenuUi.Open("1004018001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccar"), car);
                MenuUi.Click(f, "Save");
                // The first save has no grid rows, so its reference is kept to check for a zero
                // amount; New then clears the form for the second movement.
                bare = MenuUi.F<TextBox>(f, "Reference").Text;
                MenuUi.Click(f, "New");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccar"), car);
                DataGridView g = MenuUi.F<DataGridView>(f, "grid1");
                // Cell 1 is the price and cell 2 the quantity; each value goes through the "gride"
                // handler, which is expected to give a total of 1000 × 2 = 2000.
                MenuUi.Enter(f, g, 0, 1, "1,000", "gride");
                MenuUi.Enter(f, g, 0, 2, "2", "gride");
                // The row's Tag carries the area record for the saved line.
                g.Rows[0].Tag = area;
                MenuUi.Click(f, "Save");
                rf = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            Assert.Equal("0", DataAccess.ExecVal("select amount from caroper where id=0 and ref=" + bare, App.TransName));
            // Index 1 of the query result holds the price, quantity and total of the saved line.
            Assert.Equal(new[] { "1000", "2", "2000" }, DataAccess.ExecQuary("select price,qty,total from caroperd where id=0 and ref=" + rf, App.TransName)[1]);
        }

        [Fact]
        public void UsedCarBoughtAndSoldMovesBothPayeesAndShowsItsProfit()
        {
            string supp = MenuUi.Record("4", "UCR-S", "used car supplier"), client = MenuUi.Record("5", "UCR-C", "used car client");
            using (Form f = MenuUi.Open("3603028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), supp);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[1].Value = "UCR-123";
                g.Rows[r].Cells[2].Value = "used sedan";
                // Column 5 holds 100000, the value that the sale form shows again when this car is
                // picked.
                g.Rows[r].Cells[5].Value = "100000";
                MenuUi.Click(f, "Save");
            }
            // The serial is found by plate number, and the sale combo lists each car as its serial
            // followed by a space.
            string car = DataAccess.ExecVal("select serial from pcarinvd where pno='UCR-123'", App.AlDataName);
            using (Form f = MenuUi.Open("3605028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, ((DataGridViewComboBoxColumn)g.Columns[0]).Items.Cast<string>().First(t => t.StartsWith(car + " ")), "Grid1_CellEndEdit");
                Assert.Equal("100000", g.Rows[0].Cells[1].Value);
                MenuUi.Enter(f, g, 0, 1, "120000", "Grid1_CellEndEdit");
                MenuUi.Click(f, "Save");
            }
            // The supplier's balance moves by −100000 and the client's by +120000.
            Assert.Equal(new[] { "-100000", "120000" }, new[] { Item.GetBal(supp), Item.GetBal(client) });
            using (Form f = MenuUi.Open("3606038001"))
            {
                MenuUi.F<ComboBox>(f, "Cstatus").SelectedIndex = 2;
                MenuUi.Call(f, "GetAll");
                // The profit in column 7 is the sale price minus the cost: 120000 − 100000 =
                // 20000.
                Assert.Equal(20000, double.Parse(MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == "UCR-123").Cells[7].Value.ToString()));
            }
        }
    }
}
