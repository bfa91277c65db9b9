/*
 * Edits the invdisc table of amount and discount-percent pairs in a two-column grid. The
 * constructor loads the stored pairs, skipping result row 0. Save_Click replaces the whole table
 * with one delete followed by one insert per grid row, and sends them all together to
 * DataAccess.Exec.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class InvDisc : Form
    {
        public InvDisc()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();

            List<List<string>> Pts = DataAccess.ExecQuary("select amount,disc from invdisc", App.DataName);
            for (int i = 1; i < Pts.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = Pts[i][0];
                Grid1.Rows[j].Cells[1].Value = Pts[i][1];
            }
        }

        private void ShapGrid()
        {
            int j = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[j].Width = 100;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("discount") + " %");
            Grid1.Columns[j].Width = 100;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<string> sqlArr = new List<string>();
            sqlArr.Add("delete from invdisc");

            // Count - 1 leaves out the grid's trailing new-entry row, because AllowUserToAddRows
            // keeps its default of true on this grid.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                double amount, disc;
                // A failed parse leaves 0, so a blank or non-numeric cell is saved as 0. With
                // invariant culture, "2.5" parses as 2.5, while "2,5" fails and is stored as 0.
                double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[0].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out amount);
                double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[1].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out disc);
                sqlArr.Add("insert into invdisc(amount,disc) " + "values(" + amount.ToString(CultureInfo.InvariantCulture) + "," + disc.ToString(CultureInfo.InvariantCulture) + ")");
            }

            DataAccess.Exec(sqlArr, App.DataName);
            Cursor = Cursors.Default;
        }
    }
}
