/*
 * Shows a project cost report. For each project in projectd it adds a planned row and an actual
 * row of quantities and cost categories computed by PhaseAll. A double-click on a row opens
 * PhaseRep for that project, and Print sends the grid to prnt. The constructor builds the eight
 * columns once, and Go rebuilds the rows. Print's Prep callback copies whatever rows the grid
 * holds at that moment, so the printout is empty until Go has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class ProjRep : Form
    {
        public ProjRep()
        {
            InitializeComponent();
            App.Rtl(this);
            // The columns must exist before GetRec writes Cells[0] to Cells[7], so ShapGrid runs
            // here once rather than on each Go.
            ShapGrid();
            Grid1.DoubleClick += new EventHandler(gridclick);
        }
        private void gridclick(object sender, EventArgs e)
        {
            // Every row GetRec adds, planned and actual alike, carries the project ref in Tag, and
            // that Tag must parse as an int. The cell 0 text passed as the title still carries the
            // planned or actual suffix.
            if (Grid1.CurrentRow.Tag != null)
            {
                PhaseRep fr = new PhaseRep(int.Parse(Grid1.CurrentRow.Tag.ToString()), Grid1.CurrentRow.Cells[0].Value.ToString());
                fr.StartPosition = FormStartPosition.CenterScreen;
                fr.ShowDialog();
            }
        }


        /// <summary>
        /// Adds eight columns in the order GetRec indexes them: name, quantity, four cost
        /// categories, total and debit/credit. Reordering them here means changing the Cells
        /// indexes in GetRec as well.
        /// </summary>
        private void ShapGrid()
        {
            int x = Grid1.Columns.Add("", Dictionary.GetProgLabell("project"));
            Grid1.Columns[x].Width = 300;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[x].Width = 60;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("labour"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("material"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("equipments"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("others"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("deb/crd"));
            Grid1.Columns[x].Width = 90;
        }
        private void GetRec()
        {
            // Clearing first keeps repeated Go clicks from appending a second copy of every row.
            Grid1.Rows.Clear();
            string planedt = " - " + Dictionary.GetProgLabel("planed");
            string actualt = " - " + Dictionary.GetProgLabel("actual");
            int r;
            List<List<string>> res = DataAccess.ExecQuary("select ref,descx from projectd order by ref", App.DataName);
            // Index 0 of the query result is skipped and data starts at 1, matching the Count > 1
            // test in brokers.GetRec. Each project yields two grid rows, so 3 projects give 6
            // rows.
            for (int i = 1; i < res.Count; i++)
            {
                // One PhaseAll per project supplies both the planned (P...) and the actual (A...)
                // figures used by the pair of rows below.
                PhaseAll pa = new PhaseAll(int.Parse(res[i][0]));
                r = Grid1.Rows.Add();
                Grid1.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                Grid1.Rows[r].Tag = res[i][0];
                Grid1.Rows[r].Cells[0].Value = res[i][1] + planedt;
                Grid1.Rows[r].Cells[1].Value = pa.Qty;
                Grid1.Rows[r].Cells[2].Value = pa.Plabour;
                Grid1.Rows[r].Cells[3].Value = pa.Pmaterial;
                Grid1.Rows[r].Cells[4].Value = pa.Pequip;
                Grid1.Rows[r].Cells[5].Value = pa.Pexpense;
                Grid1.Rows[r].Cells[6].Value = pa.Ptotal;
                Grid1.Rows[r].Cells[7].Value = pa.CDebit;

                // Second row of the pair, in a different colour, with actual values and SDebit in
                // place of CDebit.
                r = Grid1.Rows.Add();
                Grid1.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                Grid1.Rows[r].Tag = res[i][0];
                Grid1.Rows[r].Cells[0].Value = res[i][1] + actualt;
                Grid1.Rows[r].Cells[1].Value = pa.ExeQty;
                Grid1.Rows[r].Cells[2].Value = pa.Alabour;
                Grid1.Rows[r].Cells[3].Value = pa.Amaterial;
                Grid1.Rows[r].Cells[4].Value = pa.Aequip;
                Grid1.Rows[r].Cells[5].Value = pa.Aexpense;
                Grid1.Rows[r].Cells[6].Value = pa.Atotal;
                Grid1.Rows[r].Cells[7].Value = pa.SDebit;

            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Exec_Click(object sender, EventArgs e)
        {

        }

        private void Print_Click(object sender, EventArgs e)
        {
            // RtlFlag 0 selects the e- layout file, and any other value keeps the a- layout.
            string file = "aprojrep.xml";
            if (App.RtlFlag == 0) file = "eprojrep.xml";
            // Prep is passed as the adddata callback that fills the report, and the prnt window
            // opens as a child of this form's MDI parent.
            prnt pr2 = new prnt(file, new adddata(Prep));
            pr2.MdiParent = this.MdiParent;
            pr2.Show();

        }

        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Head", App.Title);
            // Each grid row becomes one list of strings in Dvalues, taken column by column. Empty
            // cells are written as empty strings, so every list has one entry per column.
            for (int r = 0; r < Grid1.Rows.Count - 1; r++)
            {
                List<string> tt = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[r].Cells[j].Value != null)
                        tt.Add(Grid1.Rows[r].Cells[j].Value.ToString());
                    else
                        tt.Add("");
                }

                pr.Dvalues.Add(tt);

            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

    }
}
