/*
 * Edits the parts and quantities that make up one kit item, stored in the bundel table. A code
 * typed into Itemd, or picked through Psearch, is looked up. Its serial goes into Itemd.Tag and
 * its stored rows are loaded into Grid1, where each row's Tag holds the part's serial. Editing a
 * row's code cell looks that part up the same way. Save needs a kit loaded first. It then replaces
 * all of the kit's stored rows with the grid's rows in one batch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Kit (bundle) definition: the items and quantities that make up one kit item, kept in
    /// bundel (serial = kit, item = part). Selling or buying a kit moves the parts' stock.
    /// </summary>
    public partial class bundel : Form
    {
        public bundel()
        {
            InitializeComponent();
            App.Rtl(this);
            // Column order is fixed: 0 part code, 1 description (read-only, filled from the
            // lookup), 2 quantity.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[n].Width = 120;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 420;
            Grid1.Columns[n].ReadOnly = true;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[n].Width = 100;
        }

        void Itemd_TextChanged(object sender, EventArgs e)
        {
            // Every text change resets the form first, so a code that finds no item leaves
            // Itemd.Tag null and Save does nothing.
            Description.Text = "";
            Itemd.Tag = null;
            Grid1.Rows.Clear();
            if (Itemd.Text == "") return;
            Item it = Item.GetByRef(Itemd.Text, 0);
            if (it.Serial == null || it.Descx == "") return;
            Itemd.Tag = it.Serial;
            Description.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select item,descx,qty from bundel where serial=" + it.Serial, App.DataName);
            // Result rows are read from index 1 on, as in the other query loops here.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag keeps the part's serial; Save writes only rows that have one.
                Grid1.Rows[r].Tag = rs[i][0];
                // The shown code is read again from enterprise by the part's serial, which costs
                // one query per row.
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + rs[i][0], App.DataName);
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }

        void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Only an edit of the code column triggers a lookup; edits to the quantity are kept as
            // typed.
            if (e.ColumnIndex != 0 || row.Cells[0].Value == null) return;
            Item it = Item.GetByRef(row.Cells[0].Value.ToString(), 0);
            row.Tag = it.Serial;
            row.Cells[1].Value = it.Descx;
            // A newly coded row gets quantity 1; a quantity already present is kept.
            if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Itemd.Tag == null) return;
            Cursor = Cursors.WaitCursor;
            string sr = Itemd.Tag.ToString();
            List<string> ls = new List<string>();
            // Delete-then-insert means rows removed from the grid also disappear from the table.
            ls.Add("delete from bundel where serial=" + sr);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.Tag == null) continue;
                double q;
                // The quantity is parsed invariantly, so "2.5" gives 2.5, while "2,5", blank or
                // "abc" fail and become 1.
                if (!double.TryParse(Convert.ToString(r.Cells[2].Value), NumberStyles.Float, CultureInfo.InvariantCulture, out q)) q = 1;
                ls.Add("insert into bundel(serial,ref,descx,qty,item) values(" + sr + ",'" + Convert.ToString(r.Cells[0].Value).Replace("'", "''") + "','" +
                    Convert.ToString(r.Cells[1].Value).Replace("'", "''") + "'," + q.ToString(CultureInfo.InvariantCulture) + "," + r.Tag + ")");
            }
            DataAccess.Exec(ls, App.DataName);
            Cursor = Cursors.Default;
        }

        void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj itemO = new SearchObj(2);
            itemO.ShowDialog();
            // Setting Itemd.Text fires Itemd_TextChanged, which loads the chosen kit.
            if (App.Choices.Count > 0) Itemd.Text = App.Choices[0].Ref;
        }
    }
}
