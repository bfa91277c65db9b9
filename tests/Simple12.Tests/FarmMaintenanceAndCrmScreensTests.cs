using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Farm, Maintenance and CRM screens, used on screen under Mono.
    [Collection("db")]
    public class FarmMaintenanceAndCrmScreensTests
    {
        // Farm Data "New Part": the part saved there is listed on Farm Transaction (which lists parts as type-201
        // records; the part was only written to the part table, so no screen past Farm Data found it).
        [Fact]
        public void APartAddedOnTheLandscapeIsListedOnFarmTransaction()
        {
            using (partd d = new partd())
            {
                MenuUi.F<TextBox>(d, "Descx").Text = "w2f orchard";
                MenuUi.Click(d, "Save");
            }
            string serial = DataAccess.ExecVal("select serial from part where descx='w2f orchard'", App.DataName);
            using (Form f = MenuUi.Open("2702028001"))
                Assert.Contains(MenuUi.F<ComboBox>(f, "Cpart").Items.Cast<Item>(), i => i.Serial == serial);
        }

        // A plot object (well) deleted with its specs: the specs go too (their delete carried an ORDER BY, which
        // the database refuses, so they stayed behind).
        [Fact]
        public void DeletingAPlotObjectDeletesItsSpecs()
        {
            string part = MenuUi.Record("201", "", "w2f field");
            using (partobj o = new partobj(part, "1", "1"))
            {
                MenuUi.F<TextBox>(o, "Description").Text = "w2f well";
                int r = o.Grid1.Rows.Add();
                o.Grid1.Rows[r].Cells[0].Value = "depth";
                o.Grid1.Rows[r].Cells[1].Value = "40m";
                MenuUi.Click(o, "Save");
                Assert.Equal("1", DataAccess.ExecVal("select count(*) from objsspecs where serial=" + part, App.DataName));
                MenuUi.Answer("Yes", () => MenuUi.Click(o, "Delete"));
            }
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from objsspecs where serial=" + part, App.DataName));
        }

        // Maintenance execution: a spare part's code typed in the grid's new row finds the part (Mono ended that edit
        // while the row was still the new row, whose cells read empty, and the handler's error ended the program).
        [Fact]
        public void ACodeTypedInTheExecutionsNewRowFindsItsPart()
        {
            MenuUi.Item("W2F-P1", "w2f filter", null);
            using (Form f = MenuUi.Open("1305024001"))
            {
                DataGridView g = MenuUi.TypeInNewRow(f, "W2F-P1");
                Assert.Equal("w2f filter", g.Rows[0].Cells[1].Value);
            }
        }

        // CRM Follow Up, Activities of one employee: the employee picked is kept and filters the list (the picker
        // offered clients and kept nothing, so every employee's activities were listed).
        [Fact]
        public void FollowUpOfAnEmployeeListsOnlyThatEmployeesActivities()
        {
            string emp = MenuUi.Record("13", "w2f-e1", "w2f Sara");
            string d = App.PrepDate(System.DateTime.Now);
            DataAccess.Exec("insert into clientact(id,ref,payee,descx,person,adate,edate,flag) values(1,9201,0,'w2f hers'," + emp + "," + d + "," + d + ",0)", App.TransName);
            DataAccess.Exec("insert into clientact(id,ref,payee,descx,person,adate,edate,flag) values(1,9202,0,'w2f other',0," + d + "," + d + ",0)", App.TransName);
            using (Form f = MenuUi.Open("2606016001"))
            {
                MenuUi.F<Button>(f, "Ctype").Tag = "1";
                MenuUi.Call(f, "Shap");
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (SearchObj m in Application.OpenForms.OfType<SearchObj>().ToList())
                    {
                        MenuUi.F<ListBox>(m, "listBox1").Items.Add(new Item(emp, "w2f-e1", "w2f Sara"));
                        MenuUi.Click(m, "Go");
                    }
                };
                t.Start();
                MenuUi.Click(f, "Employee");
                t.Stop();
                MenuUi.Click(f, "Go");
                string[] descs = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[4].Value).ToArray();
                Assert.Contains("w2f hers", descs);
                Assert.DoesNotContain("w2f other", descs);
            }
        }
    }
}
