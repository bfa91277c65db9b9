/*
 * Checks the contracting screens end to end. A project is saved, and a machine move and a
 * daily-workers sheet are charged to it. The costs report must then show their totals on that
 * project's actual row. A second test saves top-level phases for two project references in one
 * screen and checks that the first project's phase survives the second save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The contracting module (menu 08): a project's machine moves and daily workers are its actual costs.
    [Collection("db")]
    public class ProjectsTests
    {
        [Fact]
        public void MachineMoveAndDailyWorkersOnAProjectAreItsActualEquipmentAndLabourCost()
        {
            string mac = MenuUi.Record("10", "PRJ-M", "project crane");
            string proj;
            using (Form f = MenuUi.Open("0802024001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "projects tower";
                MenuUi.F<TextBox>(f, "Amount").Text = "90000";
                MenuUi.Click(f, "Save");
                // The project's reference, read after Save, ties the later screens and the report
                // row to this project.
                proj = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            using (Form f = MenuUi.Open("0804024003"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cmac"), mac);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cproj"), proj);
                MenuUi.F<TextBox>(f, "Days").Text = "3";
                MenuUi.F<TextBox>(f, "Price").Text = "500";
                // Machine cost: 3 days × 500 = 1500.
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0808022002"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cproj"), proj);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, "worker one", "Grid1_CellEndEdit");
                MenuUi.Enter(f, g, 0, 1, "120", "Grid1_CellEndEdit");
                MenuUi.Enter(f, g, 0, 2, "5", "Grid1_CellEndEdit");
                // Labour cost: 120 × 5 = 600 for the single worker row.
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0810034001"))
            {
                MenuUi.Call(f, "GetRec");
                // A project's report rows carry its reference in Tag. Of those, the row at an odd
                // index is taken as the actual row.
                DataGridViewRow actual = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Tag == proj && r.Index % 2 == 1);
                Assert.Equal(new[] { 600.0, 1500 }, new[] { actual.Cells[2].Value, actual.Cells[4].Value }.Select(v => double.Parse(v.ToString())));
            }
        }

        // The phases screen: saving the top-level phases of one project leaves another project's phases alone.
        [Fact]
        public void SavingOneProjectsTopPhasesKeepsTheOtherProjectsPhases()
        {
            using (Form f = MenuUi.Open("0803024001"))
            {
                foreach (string[] p in new[] { new[] { "912", "phase of project b" }, new[] { "911", "phase of project a" } })
                {
                    MenuUi.F<TextBox>(f, "Reference").Text = p[0];
                    TreeView t = MenuUi.F<TreeView>(f, "Tree1");
                    // Selecting the tree's first node before adding the grid2 row makes the phase
                    // a top-level one.
                    t.SelectedNode = t.Nodes[0];
                    DataGridView g = MenuUi.F<DataGridView>(f, "grid2");
                    g.Rows[g.Rows.Add()].Cells[0].Value = p[1];
                    MenuUi.Click(f, "SavePlan");
                }
            }
            // Project 912 is saved first. A count of exactly 1 shows that the later save for 911
            // neither deleted nor duplicated its phase.
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from projects where ref=912 and descx='phase of project b'", App.DataName));
        }
    }
}
