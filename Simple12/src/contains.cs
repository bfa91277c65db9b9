/*
 * Edits the cont table in the TransName database as a grid of reference, date, description and
 * closed flag. Rows read from the table carry their reference in Tag, which marks them as stored.
 * Save turns every row with a description into a delete and insert pair, sent together in one Exec
 * call, and reloads the grid afterwards. Untagged rows are numbered past the current maximum.
 * Removing a stored row from the grid deletes it from the table at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The shipping containers (cont in the year): number, date, description and closed flag.
    /// The packing lists take the open containers (flag 0) by reference and description, the
    /// pending report by ref and descx, so both pairs are written with the same values.
    /// </summary>
    public partial class contains : Form
    {
        public contains()
        {
            InitializeComponent();
            App.Rtl(this);
            // The column positions 0 to 3 set here are the cell indices that GetRec and Save_Click
            // use.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 330;
            c = Grid1.Columns.Add(new DataGridViewCheckBoxColumn());
            Grid1.Columns[c].HeaderText = Dictionary.GetProgLabel("closed");
            Grid1.Columns[c].Width = 80;
            GetRec();
        }

        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate,descx,flag from cont order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3] == "1";
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so that its value is read below.
            Grid1.EndEdit();
            List<string> sqls = new List<string>();
            string mx = DataAccess.ExecVal("select max(ref) from cont", App.TransName);
            long next = mx == "" ? 0 : long.Parse(mx);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Cells[2].Value == null) continue;
                // Untagged rows are new: with a max ref of 5, two new rows become 6 and 7, and an
                // empty table starts from 1.
                string rf = row.Tag == null ? (++next).ToString() : row.Tag.ToString();
                DateTime d;
                // A missing or unparsable date is saved as today.
                if (row.Cells[1].Value == null || !DateTime.TryParse(row.Cells[1].Value.ToString(), out d)) d = DateTime.Now.Date;
                string flag = row.Cells[3].Value != null && row.Cells[3].Value.ToString() == "True" ? "1" : "0";
                sqls.Add("delete from cont where ref=" + rf);
                // Reference and ref get the same value, and so do descx and description.
                sqls.Add("insert into cont(ref,reference,edate,descx,description,flag) values(" + rf + "," + rf + "," + App.PrepDate(d) + ",'" + Quote(row.Cells[2].Value) + "','" +
                    Quote(row.Cells[2].Value) + "'," + flag + ")");
            }
            DataAccess.Exec(sqls, App.TransName);
            GetRec();
        }

        private void Grid1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row never saved is removed from the grid only. A stored row needs Wind.Assert() to
            // be true; otherwise the removal is cancelled.
            if (e.Row.Tag == null) return;
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DataAccess.Exec("delete from cont where ref=" + e.Row.Tag.ToString(), App.TransName);
        }
    }
}
