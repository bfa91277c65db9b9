/*
 * Edits the code, quantity, price and total lines linked to one item. Entering or picking an item
 * code loads that item, keeps its serial in Itemd.Tag and fills the grid from the codes table.
 * Cell edits recalculate totals, and Save replaces every stored line for that serial with the
 * grid's rows. GetRec and Save_Click both rely on Itemd.Tag having been set by Itemd_TextChanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class itemoffer : Form
    {

        public itemoffer()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns must exist before the handlers run, since gride, Calc and Save_Click index
            // cells 0 to 3 directly.
            ShapGrid();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Itemd.KeyDown += new KeyEventHandler(itemkey);
        }


        void itemkey(object sender, KeyEventArgs e)
        {
            // Insert opens the same search as the search button; setting Itemd.Text then fires
            // Itemd_TextChanged, which loads the chosen item.
            if (e.KeyData == Keys.Insert)
            {
                SearchObj itemO = new SearchObj(2);
                itemO.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Itemd.Text = App.Choices[0].Ref;
                }
            }
        }

        void gride(object sender, DataGridViewCellEventArgs e)
        {
            // If DataBase.AfterNewRow returns true, the duplicate check and recalculation are
            // skipped for this edit.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                string Data = Convert.ToString(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                // The loop stops one short of Rows.Count, so the last row, the uncommitted new row
                // while row adding is enabled, is never compared.
                for (int j = 0; j < Grid1.Rows.Count - 1; j++)
                {
                    if (j == e.RowIndex) continue;

                    if (Convert.ToString(Grid1.Rows[j].Cells[0].Value) == Data)
                    {
                        // A code already present in another row sends the current cell back into
                        // edit mode so it can be changed.
                        Grid1.BeginEdit(false);
                    }
                }
            }
            Calc();
        }

        void ShapGrid()
        {
            int indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[indx].Width = 100;

            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[indx].Width = 80;

            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[indx].Width = 80;

            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[indx].Width = 80;
        }

        void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> ls = DataAccess.ExecQuary("select code,qty,price,total from codes where serial=" + Itemd.Tag.ToString(), App.DataName);
            // Starting at 1 means the first entry of the query result never becomes a grid row.
            for (int i = 1; i < ls.Count; i++)
            {
                int indx = Grid1.Rows.Add();
                Grid1.Rows[indx].Cells[0].Value = ls[i][0];
                Grid1.Rows[indx].Cells[1].Value = ls[i][1];
                Grid1.Rows[indx].Cells[2].Value = ls[i][2];
                Grid1.Rows[indx].Cells[3].Value = ls[i][3];
            }
        }

        void Calc()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Recalculation stops at the first row with an empty code, so rows below it keep
                // their old totals.
                if (Grid1.Rows[i].Cells[0].Value == null) return;
                if (Grid1.Rows[i].Cells[0].Value.ToString() == "") return;
                try
                {
                    double q1 = double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
                    double p1 = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                    // The format drops trailing zeros: 3 × 2.5 gives "7.5", 4 × 2 gives "8", and 0
                    // gives an empty string. A quantity or price that fails to parse leaves the
                    // total unchanged.
                    Grid1.Rows[i].Cells[3].Value = (q1*p1).ToString("######.##");
                }
                catch (Exception)
                {
                }
            }
        }

        static string SqlNumber(string value)
        {
            double parsed;
            // Invariant culture decides what passes: "2.5" is returned as is, while "2,5" or "abc"
            // becomes "1".
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) return value;
            return "1";
        }

        void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // This clears flag on every row of codes, not only those of the loaded item.
            DataAccess.Exec("update codes set flag=0", App.DataName);
            this.Cursor = Cursors.Default;
        }

        void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> ls = new List<string>();

            if (Itemd.Tag == null) { this.Cursor = Cursors.Default; return; }
            string sr = Itemd.Tag.ToString();
            // The delete goes first in the same batch as the inserts, so saving an empty grid
            // removes all lines for this serial.
            ls.Add("delete from codes where serial=" + sr);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Rows after the first empty code are not saved.
                if (Grid1.Rows[i].Cells[0].Value == null) { break; }
                if (Grid1.Rows[i].Cells[0].Value.ToString() == "") { break; }

                // Blank quantity, price or total cells are filled with "1" in the grid itself
                // before the insert is built.
                if (Grid1.Rows[i].Cells[1].Value == null) Grid1.Rows[i].Cells[1].Value = "1";
                if (Grid1.Rows[i].Cells[1].Value.ToString() == "") Grid1.Rows[i].Cells[1].Value = "1";

                if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";
                if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "1";

                if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "1";
                if (Grid1.Rows[i].Cells[3].Value.ToString() == "") Grid1.Rows[i].Cells[3].Value = "1";


                // Single quotes in the code are doubled; numeric cells pass through SqlNumber, and
                // flag is always written as 0.
                string qu = "insert into codes(serial,code,qty,price,total,flag) values(" + sr + ",'" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString())
                    + "," + SqlNumber(Grid1.Rows[i].Cells[2].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ",0)";
                ls.Add(qu);
            }
            DataAccess.Exec(ls, App.DataName);
            this.Cursor = Cursors.Default;
        }

        void Itemd_TextChanged(object sender, EventArgs e)
        {
            // Any change of code clears the item, its description and lines; they reload only when
            // the code matches an item with a description.
            Description.Text = ""; Grid1.Rows.Clear(); Itemd.Tag = null;
            if (Itemd.Text != "")
            {
                Item Ms = Item.GetByRef(Itemd.Text, 0);
                // An item with an empty description counts as not found, leaving Tag null so
                // Save_Click does nothing.
                if (Ms.Descx != "")
                {
                    Itemd.Tag = Ms.Serial;
                    Description.Text = Ms.Descx;
                    GetRec();
                }
            }
        }

        void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj itemO = new SearchObj(2);
            itemO.ShowDialog();
            // If the dialog leaves App.Choices empty, the current code is kept.
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }
    }
}
