using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Academy / Training Center screens, used on screen under Mono.
    [Collection("db")]
    public class StudentsAndBusAllocationTests
    {
        // Students details: a student typed in the grid's new row is saved with the row defaults (gender, birth
        // date, class). Mono raises only UserAddedRow (not RowsAdded) for that row; Save then failed on its empty gender.
        [Fact]
        public void AStudentTypedInTheNewRowIsSavedWithTheRowDefaults()
        {
            DataAccess.Exec("insert into certificates(reference,description,serial,typed) values(9101,'wa cert',9101,0)", App.SchoolName);
            Form f = MenuUi.Open("1805014001");
            ComboBox c = MenuUi.F<ComboBox>(f, "Certificate");
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Ref == "9101");
            DataGridView g = MenuUi.F<DataGridView>(f, "grid1");
            g.Rows[g.Rows.Add()].Cells[1].Value = "wa Lina";
            typeof(DataGridView).GetMethod("OnUserAddedRow", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewRowEventArgs(g.Rows[g.NewRowIndex]) });
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal("0", DataAccess.ExecVal("select mtype from student where description='wa Lina' and certificate=9101", App.SchoolName));
            Assert.Equal("1", DataAccess.ExecVal("select class from student where description='wa Lina' and certificate=9101", App.SchoolName));
        }

        // Bus allocation: the bus number typed in its box picks the bus saved on the buses screen (whose register
        // the allocation reads; nothing wrote it, which left no bus picked), and the students are saved under it.
        [Fact]
        public void StudentsAllocatedToABusTypedByItsNumberAreSavedUnderThatBus()
        {
            using (Form c = MenuUi.Open("2101018001"))
            {
                MenuUi.F<TextBox>(c, "Reference").Text = "9177";
                MenuUi.F<TextBox>(c, "Descx").Text = "wa bus seven";
                MenuUi.Click(c, "Save");
            }
            string bus = DataAccess.ExecVal("select serial from enterprise where type=3 and ref='9177'", App.DataName);
            Form f = MenuUi.Open("2105024001");
            MenuUi.F<TextBox>(f, "Busd").Text = "9177";
            DataGridView g = MenuUi.F<DataGridView>(f, "grid1");
            int r = g.Rows.Add();
            g.Rows[r].Cells[0].Value = "9107";
            g.Rows[r].Cells[1].Value = "wa rider";
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal(bus, DataAccess.ExecVal("select bus from balloc where student=9107", App.TransName));
            // Add all, with a typed row that has no student number in the grid
            f = MenuUi.Open("2105024001");
            g = MenuUi.F<DataGridView>(f, "grid1");
            g.Rows[g.Rows.Add()].Cells[1].Value = "wa walk-in";
            MenuUi.F<ComboBox>(f, "Students").Items.Add(new Item("9108", "9108", "wa second rider"));
            MenuUi.Click(f, "button2");
            Assert.Equal("9108", g.Rows[1].Cells[0].Value);
            f.Close();
        }
    }
}
