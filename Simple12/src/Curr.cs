/*
 * Edits the currency table in a grid. The constructor builds the code, description and rate
 * columns and calls GetRec, which reloads every row and keeps each stored code in the row's Tag.
 * Save_Click uses that Tag to choose between update and insert, then calls GetRec again so
 * inserted rows gain a Tag. The delete handler finds the row in curr by the same Tag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The currencies (curr: code, descx, rate) that DataBase.FillCurr and GetCurrRate read. A new
    /// row gets the next code; a row deleted from the grid is deleted from curr.
    /// </summary>
    public partial class Curr : Form
    {
        public Curr()
        {
            InitializeComponent();
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[c].Width = 70;
            // Codes are only assigned by Save_Click, so the user cannot type one.
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("rate"));
            Grid1.Columns[c].Width = 100;
            GetRec();
        }

        /// <summary>
        /// Parses in the current culture and writes in the invariant one, so "2,5" under a
        /// comma-decimal culture becomes "2.5"; null or unparsable input gives "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select code,descx,rate from curr order by code", App.DataName);
            // Starts at 1, so rs[0] never becomes a grid row.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is read below.
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Cells[1].Value == null) continue;
                if (row.Tag != null)
                {
                    DataAccess.Exec("update curr set descx='" + Quote(row.Cells[1].Value) + "',rate=" + Num(row.Cells[2].Value) + " where code=" + row.Tag.ToString(), App.DataName);
                    continue;
                }
                // Queried once per new row, so each insert sees the one before: with a max code of
                // 4, two new rows get 5 and 6. An empty result starts at 1.
                string code = DataAccess.ExecVal("select max(code)+1 from curr", App.DataName);
                if (code == "") code = "1";
                DataAccess.Exec("insert into curr(code,ref,descx,rate) values(" + code + "," + code + ",'" + Quote(row.Cells[1].Value) + "'," + Num(row.Cells[2].Value) + ")", App.DataName);
            }
            GetRec();
        }

        private void Grid1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row not yet saved has no Tag and is only removed from the grid; when Wind.Assert
            // returns false, the removal is cancelled.
            if (e.Row.Tag == null) return;
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DataAccess.Exec("delete from curr where code=" + e.Row.Tag.ToString(), App.DataName);
        }
    }
}
