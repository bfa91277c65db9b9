/*
 * Edits the services table in a three-column grid. GetRec reloads the grid and tags each loaded
 * row with its ref. SaveRec updates tagged rows, inserts untagged ones under the next ref, then
 * reloads. DeleteRow removes a tagged row from the table as soon as the user deletes it, without
 * waiting for Save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The room services and their prices (services: ref, descx, price) that room charges pick
    /// from. New rows take the next ref; a deleted row leaves the table at once.
    /// </summary>
    public partial class hservices : Form
    {
        public hservices()
        {
            InitializeComponent();
            App.Rtl(this);
            // GetRec and SaveRec address cells by position: 0 is the code, 1 the description and 2
            // the price. The code column is read-only because SaveRec assigns refs.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 100;
            Grid1.UserDeletingRow += new DataGridViewRowCancelEventHandler(DeleteRow);
            GetRec();
        }

        /// <summary>
        /// Returns the trimmed text if it parses as an invariant-culture number, else "0". For
        /// example " 12.5 " gives "12.5", while "1,5" or null gives "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,price from services order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }

        public void SaveRec()
        {
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Skips the new-row placeholder and rows without a description.
                if (row.IsNewRow || row.Cells[1].Value == null) continue;
                string descx = row.Cells[1].Value.ToString().Replace("'", "''");
                string price = Num(row.Cells[2].Value);
                if (row.Tag != null)
                {
                    DataAccess.Exec("update services set descx='" + descx + "',price=" + price + " where ref=" + row.Tag, App.AlDataName);
                    continue;
                }
                // Max is queried once per insert, so two new rows after a max of 7 get refs 8 and
                // 9. An empty result starts the numbering at 1.
                string mx = DataAccess.ExecVal("select max(ref) from services", App.AlDataName);
                string rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
                DataAccess.Exec("insert into services(ref,descx,price) values(" + rf + ",'" + descx + "'," + price + ")", App.AlDataName);
            }
            // Reloading tags the inserted rows, so a second save updates them instead of inserting
            // them again.
            GetRec();
        }

        private void DeleteRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // An unsaved row has no Tag and simply leaves the grid. For a stored row, a false
            // Wind.Assert() cancels the deletion and keeps the row.
            if (e.Row.Tag == null) return;
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DataAccess.Exec("delete from services where ref=" + e.Row.Tag, App.AlDataName);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }
    }
}
