/*
 * Builds a read-only cost report on phases, filling a nine-column grid from the `projects` table
 * and one `PhaseAll` per matched record. The project constructor lists every phase of one project,
 * one row each with actual figures only. The phase-code and parameterless constructors list every
 * phase whose code starts with a prefix, as a planned row followed by an actual row, and let a
 * double-click open a nested report for the clicked code. `Serial` carries the project number or
 * code prefix from the constructor to the loader. Printing hands `Prep` to `prnt`, and `Prep`
 * copies the grid cells into the report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
    {
    public partial class PhaseRep : Form
        {
        /// <summary>
        /// Holds the project number as text for `GetProj`, or the code prefix for `GetPhase`; it
        /// stays null in the parameterless constructor.
        /// </summary>
        string Serial;
        public PhaseRep(int proj, string desc) 
            {
            InitializeComponent();
            App.Rtl(this);
            label1.Text = desc;
            Serial = proj.ToString();
            // Must run before `GetProj`, because the loader writes to cells 0 to 8, which exist
            // only once `ShapGrid` has added the nine columns.
            ShapGrid();
            GetProj();
            }

        public PhaseRep(string phase, string desc)
            {
            InitializeComponent();
            App.Rtl(this);
            label1.Text = desc;
            Serial = phase;
            ShapGrid();
            GetPhase();
            // Tag-based drill-down is wired only here and in the parameterless constructor, so a
            // report built by project number does not respond to double-clicks.
            Grid1.DoubleClick += gridclick;
            }
        public PhaseRep()
            {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // `Serial` is null here, so `GetPhase` builds the pattern `like '%'`, which lists
            // every phase that has a code.
            GetPhase();
            Grid1.DoubleClick += gridclick;
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
            // Row 0 of the query result is skipped, as in every loop over `ExecQuary` results in
            // this class.
            for (int r = 1; r < dt.Count; r++)
                {
                Item t = new Item(dt[r][0], dt[r][0], dt[r][1]);
                Cproj.Items.Add(t);
                }
            label2.Visible = true;
            Cproj.Visible = true;
            }
        void gridclick(object sender,EventArgs e)
            {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null)
                {
                // The row tag holds the phase code, so the child report lists that phase and every
                // phase whose code extends it. For example, tag `A1` also matches `A10`. Planned
                // and actual rows share a tag, so either row opens the same child.
                PhaseRep f = new PhaseRep(Grid1.CurrentRow.Tag.ToString(),Grid1.CurrentRow.Cells[0].Value.ToString());
                f.MdiParent = MdiParent;
                f.Show();
                }
            }
        void ShapGrid()
            {
            // Column order fixes the cell indexes the loaders use: 0 is the label, 1 the quantity,
            // 2 to 5 the four cost kinds, 6 the total, 7 `SDebit` and 8 `CDebit`.
            var index = Grid1.Columns.Add("", Dictionary.GetProgLabell("phase"));
            Grid1.Columns[index].Width = 300;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[index].Width = 60;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("labour"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("material"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("equipments"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("others"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[index].Width = 90;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("supp"));
            Grid1.Columns[index].Width = 90;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabell("cust"));
            Grid1.Columns[index].Width = 90;
            }
        void GetProj()
            {
            var indx = 0;
            // `Serial` here always comes from the int argument, so it is embedded unquoted as a
            // number.
            List<List<string>> dt = DataAccess.ExecQuary("select serial,code,descx from projects where ref=" + Serial+" order by serial", App.DataName);
            for (int i = 1; i < dt.Count; i++)
                {
                PhaseAll pa = new PhaseAll(dt[i][0]);
                indx = Grid1.Rows.Add();
                Grid1.Rows[indx].DefaultCellStyle.BackColor = Color.LightGreen;
                Grid1.Rows[indx].Tag = dt[i][1];
                Grid1.Rows[indx].Cells[0].Value = dt[i][1] + " " + dt[i][2];
                Grid1.Rows[indx].Cells[1].Value = pa.ExeQty;
                Grid1.Rows[indx].Cells[2].Value = pa.Alabour;
                Grid1.Rows[indx].Cells[3].Value = pa.Amaterial;
                Grid1.Rows[indx].Cells[4].Value = pa.Aequip;
                Grid1.Rows[indx].Cells[5].Value = pa.Aexpense;
                Grid1.Rows[indx].Cells[6].Value = pa.Atotal;
                Grid1.Rows[indx].Cells[7].Value = pa.SDebit;
                Grid1.Rows[indx].Cells[8].Value = pa.CDebit;
                }
            }
        void GetPhase()
            {
            string pl = " - " + Dictionary.GetProgLabel("planned");
            string ac = " - " + Dictionary.GetProgLabel("actual");
            int indx;
            // Single quotes are doubled so that a code containing a quote stays inside the SQL
            // string literal; a null `Serial` becomes an empty prefix.
            string code = (Serial ?? "").Replace("'", "''");
            List<List<string>> dt = DataAccess.ExecQuary("select serial,code,descx from projects where code like '" + code + "%' order by serial", App.DataName);
            // Each matched phase adds two rows: light green for planned figures and light sky blue
            // for actual figures.
            for (int i = 1; i < dt.Count; i++)
                {
                PhaseAll pa = new PhaseAll(dt[i][0]);
                indx = Grid1.Rows.Add();
                Grid1.Rows[indx].DefaultCellStyle.BackColor = Color.LightGreen;
                Grid1.Rows[indx].Tag = dt[i][1];
                Grid1.Rows[indx].Cells[0].Value =  dt[i][2] + pl;
                Grid1.Rows[indx].Cells[1].Value = pa.Qty;
                Grid1.Rows[indx].Cells[2].Value = pa.Plabour;
                Grid1.Rows[indx].Cells[3].Value = pa.Pmaterial;
                Grid1.Rows[indx].Cells[4].Value = pa.Pequip;
                Grid1.Rows[indx].Cells[5].Value = pa.Pexpense;
                Grid1.Rows[indx].Cells[6].Value = pa.Ptotal;
                // Column 8 holds CDebit on the planned row and column 7 holds SDebit on the actual
                // row.
                Grid1.Rows[indx].Cells[8].Value = pa.CDebit;

                indx = Grid1.Rows.Add();
                Grid1.Rows[indx].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                Grid1.Rows[indx].Tag = dt[i][1];
                Grid1.Rows[indx].Cells[0].Value = dt[i][2] + ac;
                Grid1.Rows[indx].Cells[1].Value = pa.ExeQty;
                Grid1.Rows[indx].Cells[2].Value = pa.Alabour;
                Grid1.Rows[indx].Cells[3].Value = pa.Amaterial;
                Grid1.Rows[indx].Cells[4].Value = pa.Aequip;
                Grid1.Rows[indx].Cells[5].Value = pa.Aexpense;
                Grid1.Rows[indx].Cells[6].Value = pa.Atotal;
                Grid1.Rows[indx].Cells[7].Value = pa.SDebit;
                }
            }

        private void Exec_Click(object sender, EventArgs e)
            {
            EmpAct f = new EmpAct("");
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            }

        private void Print_Click(object sender, EventArgs e)
            {
            string x = "aphaserep.xml";
            // A `RtlFlag` of 0 selects the `e` template, and any other value selects the `a`
            // template.
            if (App.RtlFlag == 0) x = "ephaserep.xml";
            prnt frep = new prnt(x, Prep);
            frep.MdiParent = MdiParent;
            frep.Show();
            }
        void Prep(printing.PrintReport pr)
            {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Head", label1.Text);
            // Every grid row except the last is copied, with one string per column in column
            // order. Null cells become empty strings, so each list always has as many entries as
            // there are columns.
            for (var j = 0; j < Grid1.Rows.Count - 1; j++)
                {
                var u = new List<string>();
                for (var k = 0; k < Grid1.Columns.Count; k++)
                    {
                    if (Grid1.Rows[j].Cells[k].Value != null) u.Add(Grid1.Rows[j].Cells[k].Value.ToString());
                    else u.Add("");
                    }
                pr.Dvalues.Add(u);
                }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
            }
        }
        }
