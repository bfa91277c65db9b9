/*
 * Lists the checks of the machine picked in Cmachine in a grid and saves them back. Picking a
 * machine loads its rows. Saving deletes all of that machine's rows, inserts the grid's rows
 * again, then reloads. A row's Tag carries the ref it was loaded with, so only untagged rows get
 * new refs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The checks (tests) each machine does, with price and period (macchk: serial = the
    /// machine, ref, descx, price, period). A check's ref is unique over all machines, since the
    /// records and reports find a check by its ref alone.
    /// </summary>
    public partial class macchk : Form
    {
        public macchk()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cmachine, "10");
            // Columns follow GetRec's select order (ref, descx, price, period), and both GetRec
            // and SaveRec use cell indexes 0 to 3. SaveRec gives the refs, so the code column is
            // read-only.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 280;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("period"));
            Grid1.Columns[c].Width = 90;
        }

        /// <summary>
        /// Returns the trimmed text if it parses as an invariant-culture number, else "0", so only
        /// a number goes into the SQL. " 12.5 " gives "12.5", while null, "" or "1,5" give "0".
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
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,price,period from macchk where serial=" + Num(DataBase.GetComboSelection(Cmachine)) + " order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                for (int j = 0; j < 4; j++) Grid1.Rows[r].Cells[j].Value = rs[i][j];
            }
        }

        public void SaveRec()
        {
            Grid1.EndEdit();
            string mac = Num(DataBase.GetComboSelection(Cmachine));
            // New refs start above the largest ref of any machine, which keeps refs unique over
            // the table. On an empty table mx is "" and next starts at 1. With max 41, two new
            // rows get 42 and 43.
            string mx = DataAccess.ExecVal("select max(ref) from macchk", App.AlDataName);
            long next = mx == "" ? 1 : long.Parse(mx) + 1;
            List<string> sql = new List<string>();
            sql.Add("delete from macchk where serial=" + mac);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Rows with no description are left out, so clearing a description removes that
                // check on save.
                if (row.IsNewRow || row.Cells[1].Value == null) continue;
                string rf = row.Tag != null ? row.Tag.ToString() : (next++).ToString();
                sql.Add("insert into macchk(serial,ref,descx,price,period) values(" + mac + "," + rf + ",'" +
                    row.Cells[1].Value.ToString().Replace("'", "''") + "'," + Num(row.Cells[2].Value) + "," + Num(row.Cells[3].Value) + ")");
            }
            DataAccess.Exec(sql, App.AlDataName);
            GetRec();
        }

        private void Cmachine_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cmachine.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }
    }
}
