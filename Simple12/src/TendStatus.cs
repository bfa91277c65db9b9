/*
 * Shows a chosen tender's status and its product lines, and writes edits back. The constructor
 * fills the tender combo and builds the grid. Picking a tender loads its status and lines, and
 * each grid row's Tag keeps the key of its tenderdd record. Save then turns the status and every
 * row into update statements, reusing those keys, and runs them together. Num and Flag turn cell
 * values into SQL literals in both directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The progress of a tender: its status (tender.status, the index of the tender report's
    /// list: record, delivered, technical, financial, canceled) and, for each product line
    /// (tenderdd), the technical and financial acceptance (taccept, faccept) and the final price
    /// (netprice) that the tender report and the comparison read.
    /// </summary>
    public partial class TendStatus : Form
    {
        public TendStatus()
        {
            InitializeComponent();
            App.Rtl(this);
            // Only tender rows with id=0 and part=0 are listed, newest date first; the loop starts
            // at index 1, so row 0 of the result is skipped.
            List<List<string>> da = DataAccess.ExecQuary("select id,ref,payee from tender where id=0 and part=0 order by [date] desc", App.TransName);
            for (int i = 1; i < da.Count; i++)
            {
                // An empty payee becomes "0" so the lookup query stays valid SQL; an unknown
                // serial then just yields no name.
                string nm = DataAccess.ExecVal("select descx from enterprise where serial=" + (da[i][2] == "" ? "0" : da[i][2]), App.DataName);
                Coffer.Items.Add(new Item(da[i][0], da[i][1], da[i][1] + ":" + nm));
            }
            Cstatus.Items.Add(Dictionary.GetProgLabel("record"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("delivered"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("technical"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("financial"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("canceled"));
            // Column order matters: the load and save code reach cells by index, with 3 and 4 as
            // the check boxes and 5 as the editable final price.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[c].Width = 300;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add(new DataGridViewCheckBoxColumn());
            Grid1.Columns[c].HeaderText = Dictionary.GetProgLabel("technical");
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add(new DataGridViewCheckBoxColumn());
            Grid1.Columns[c].HeaderText = Dictionary.GetProgLabel("financial");
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("final"));
            Grid1.Columns[c].Width = 100;
            Grid1.AllowUserToAddRows = false;
        }

        static string Num(object v)
        {
            double d;
            // Output uses the invariant culture, so a decimal value is always written with a dot
            // in SQL; null or non-numeric input such as "abc" becomes "0".
            if (v != null && double.TryParse(v.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Flag(object v)
        {
            // A checked box yields the boolean true, whose text is "True"; an unchecked or
            // never-set (null) cell gives "0".
            return v != null && v.ToString() == "True" ? "1" : "0";
        }

        private void Coffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            // Clearing the status first means a tender whose stored status is unparsable or
            // outside 0–4 shows none, and Save then leaves its status unchanged.
            Cstatus.SelectedIndex = -1;
            Item t = Coffer.SelectedItem as Item;
            if (t == null) return;
            int st;
            if (int.TryParse(DataAccess.ExecVal("select status from tender where id=" + t.Serial + " and ref=" + t.Ref, App.TransName), out st) && st >= 0 && st < Cstatus.Items.Count)
                Cstatus.SelectedIndex = st;
            List<List<string>> dt = DataAccess.ExecQuary("select part,ser,serx,product,descx,qty,price,taccept,faccept,netprice from tenderdd where id=" + t.Serial + " and ref=" + t.Ref + " order by ser,serx", App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row keeps the rest of its WHERE clause; for part 1, ser 2, serx 0, product
                // 15 it holds " and part=1 and ser=2 and serx=0 and product=15", which Save
                // appends.
                Grid1.Rows[r].Tag = " and part=" + Num(dt[i][0]) + " and ser=" + Num(dt[i][1]) + " and serx=" + Num(dt[i][2]) + " and product=" + Num(dt[i][3]);
                Grid1.Rows[r].Cells[0].Value = dt[i][4];
                Grid1.Rows[r].Cells[1].Value = dt[i][5];
                Grid1.Rows[r].Cells[2].Value = dt[i][6];
                // Only a stored "1" checks the box; any other value leaves it unchecked.
                Grid1.Rows[r].Cells[3].Value = dt[i][7] == "1";
                Grid1.Rows[r].Cells[4].Value = dt[i][8] == "1";
                Grid1.Rows[r].Cells[5].Value = dt[i][9];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Item t = Coffer.SelectedItem as Item;
            if (t == null) return;
            // Commits the cell being edited, so a just-toggled check box or a typed price is
            // included in the updates.
            Grid1.EndEdit();
            List<string> sqls = new List<string>();
            // The status is written only when one is chosen; the line updates are built for every
            // row regardless.
            if (Cstatus.SelectedIndex != -1)
                sqls.Add("update tender set status=" + Cstatus.SelectedIndex + " where id=" + t.Serial + " and ref=" + t.Ref);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                sqls.Add("update tenderdd set taccept=" + Flag(row.Cells[3].Value) + ",faccept=" + Flag(row.Cells[4].Value) + ",netprice=" + Num(row.Cells[5].Value) +
                    " where id=" + t.Serial + " and ref=" + t.Ref + row.Tag.ToString());
            }
            // All statements are passed together as one list, status update first when present.
            DataAccess.Exec(sqls, App.TransName);
        }
    }
}
