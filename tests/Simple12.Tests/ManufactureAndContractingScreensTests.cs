using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Manufacture and Contracting packages, used on screen under Mono.
    [Collection("db")]
    public class ManufactureAndContractingScreensTests
    {
        // Bill of material: a material code typed into the grid's new row fills its name and quantity.
        [Fact]
        public void AMaterialCodeTypedIntoTheNewBomRowFillsTheLine()
        {
            MenuUi.Item("WM-R1", "walk wm wood", null);
            Form f = MenuUi.Open("0703014001");
            DataGridView g = MenuUi.TypeInNewRow(f, "WM-R1");
            Assert.Equal("walk wm wood", g.Rows[0].Cells[1].Value);
            Assert.Equal("1", g.Rows[0].Cells["Qty"].Value);
            f.Close();
        }

        // Production note: a product code typed into the product grid's new row fills the product's name.
        [Fact]
        public void AProductCodeTypedIntoTheNewProductionNoteRowFillsTheLine()
        {
            MenuUi.Item("WM-P1", "walk wm chair", null);
            Form f = MenuUi.Open("0705024001");
            DataGridView g = MenuUi.TypeInNewRow(f, "WM-P1");
            Assert.Equal("walk wm chair", g.Rows[0].Cells[1].Value);
            f.Close();
        }

        // Production note: the raw cost of a note and of its product reads back with its fraction.
        [Fact]
        public void AProductionNoteKeepsItsFractionalRawCost()
        {
            string id = DataAccess.ExecVal("select serial from enterprise where type=51", App.DataName);
            string item = MenuUi.Item("WM-P2", "walk wm table", null);
            ProdNote t = new ProdNote(id) { Date = System.DateTime.Now.ToString(App.DateFormat), Pstore = "0", Row = "80.5", Amount = "80.5", Status = "1" };
            t.Products.Add(new ProdNotePdet { Item = item, Descx = "walk wm table", Qty = "1", Row = "80.5", Run = "2.5", Price = "83", Total = "80.5", Store = "0" });
            t.Save();
            ProdNote r = new ProdNote(id, t.Ref);
            Assert.Equal("80.5", r.Row);
            Assert.Equal("80.5", r.Products[0].Row);
            Assert.Equal("2.5", r.Products[0].Run);
        }

        // Preparation note: a line without its product quantity stops the save with a message (the line was left out and
        // the note saved without it); with it, and no waste (a zero the screen writes as ""), the note and line are saved;
        // a line without its product stops a later save before the saved note is removed.
        [Fact]
        public void APreparationNoteLineWithoutItsProductQuantityStopsTheSave()
        {
            MenuUi.Item("WM-PR", "walk wm flour", null);
            string prod = MenuUi.Item("WM-PP", "walk wm dough", null);
            using (Form f = MenuUi.Open("0716028002"))
            {
                DataGridView g = MenuUi.TypeInNewRow(f, "WM-PR");
                g.Rows[0].Cells[6].Tag = prod;
                g.Rows[0].Cells[6].Value = "WM-PP";
                g.Rows[0].Cells[7].Value = "walk wm dough";
                string notes = DataAccess.ExecVal("select count(*) from prepnote", App.TransName);
                Assert.NotEqual("", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
                Assert.Equal(notes + "|", DataAccess.ExecVal("select count(*) from prepnote", App.TransName) + "|" + MenuUi.F<TextBox>(f, "Reference").Text);
                MenuUi.Enter(f, g, 0, 8, "1", "grid1e");
                Assert.Equal("", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
                string rf = MenuUi.F<TextBox>(f, "Reference").Text;
                Assert.Equal("1|0|0", DataAccess.ExecVal("select dqty from prepnoted where ditem=" + prod + " and ref=" + rf, App.TransName) + "|" +
                    DataAccess.ExecVal("select dep from prepnoted where ditem=" + prod + " and ref=" + rf, App.TransName) + "|" +
                    DataAccess.ExecVal("select dep from prepnote where ref=" + rf, App.TransName));
                // a second line without a product, saved over the note, leaves the saved note as it was
                MenuUi.TypeInNewRow(f, "WM-PR");
                Assert.NotEqual("", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
                Assert.Equal("1", DataAccess.ExecVal("select count(*) from prepnoted where ref=" + rf, App.TransName));
            }
        }

        // Work order: a material code typed into the materials grid's new row fills the line and the total.
        [Fact]
        public void AMaterialCodeTypedIntoTheNewWorkOrderRowFillsTheLine()
        {
            MenuUi.Item("WM-M1", "walk wm cement", null);
            Form f = MenuUi.Open("0805024001");
            DataGridView g = MenuUi.TypeInNewRow(f, "WM-M1");
            Assert.Equal("walk wm cement", g.Rows[0].Cells[1].Value);
            Assert.Equal("1", g.Rows[0].Cells[2].Value);
            f.Close();
        }

        // Client debit: a phase picked into the grid is priced at the phase's price, not the default 100.
        [Fact]
        public void APhasePickedIntoAClientDebitTakesThePhasePrice()
        {
            DataAccess.Exec("insert into projectd(id,ref,descx) values(0,9702,'wm villa')", App.DataName);
            DataAccess.Exec("insert into phased(pid,ref,id,serial,descx,cqty,cprice,ctotal) values('x',9702,0,9702,'wm slab',8,450,3600)", App.DataName);
            Form f = MenuUi.Open("0806026001");
            ComboBox c = MenuUi.F<ComboBox>(f, "Cproj");
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Serial == "9702");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells[0];
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    MenuUi.F<ListBox>(m, "listBox1").Items.Add(new Item("9702", "", "wm slab"));
                    MenuUi.Click(m, "Go");
                }
            };
            t.Start();
            try { MenuUi.Call(f, "gridclick", g, System.EventArgs.Empty); } finally { t.Stop(); }
            Assert.Equal("450", g.Rows[0].Cells[5].Value);
            Assert.Equal("3600", g.Rows[0].Cells[6].Value);
            f.Close();
        }

        // Project phases: clicking the expanded root after a phase is selected reloads the tree; Mono then
        // reports the removed selection as no node, which ended the program.
        [Fact]
        public void ReloadingThePhaseTreeOverItsSelectedPhaseKeepsTheScreen()
        {
            Form f = MenuUi.Open("0803024001");
            QuaneNix.Item.SaveNewId(MenuUi.F<string>(f, "Id"), "0", "wm phase", "00", "9701", "projects", App.DataName);
            MenuUi.F<TextBox>(f, "Reference").Text = "9701";
            TreeView t = MenuUi.F<TreeView>(f, "Tree1");
            t.SelectedNode = t.Nodes[0].Nodes[0];
            System.Drawing.Rectangle b = t.Nodes[0].Bounds;
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, b.X + 2, b.Y + b.Height / 2, 0);
            MenuUi.Call(t, "OnMouseDown", m);
            MenuUi.Call(t, "OnMouseUp", m);
            Assert.Equal("wm phase", t.Nodes[0].Nodes[0].Text);
            f.Close();
        }
    }
}
