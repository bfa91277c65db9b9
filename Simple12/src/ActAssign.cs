/*
 * Lets a user pick a department, lists that department's assignments from actassign in Grid1, and
 * edits one assignment at a time in the fields above it. Choosing a department refills Cact with
 * that unit's actlist rows and reloads the grid. Double-clicking a row loads it through GetRec by
 * its ser. Reference holds the ser of the loaded assignment and is the state every handler shares:
 * when it is empty, Save inserts a new row and choosing an activity copies its default hours; when
 * it is filled, Save rewrites that row. The grid is reloaded after each Save or Delete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Assigns a department's activity (actlist of the unit, as the department activities screen
    /// keeps them) to an employee for a period (actassign: admin = the department, actcode and
    /// actdesc of the activity, serial and descx of the employee, sdate, edate, estimate = the
    /// hours, comment, status 1 = done), which the activities report lists with the hours logged.
    /// </summary>
    public partial class ActAssign : Form
    {
        public ActAssign()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cdep, "27");
            DataBase.FillType(Cemp, "13");
            string[] cols = { "ref", "activity", "employee", "from", "to", "hours", "done" };
            int[] widths = { 60, 220, 180, 90, 90, 70, 60 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        /// <summary>
        /// Parses with the current culture but writes with the invariant one, so the SQL always
        /// gets a dot as the decimal separator; for example "7,5" under a comma culture becomes
        /// 7.5. Text that does not parse, including empty text, becomes 0.
        /// </summary>
        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null gives an
        /// empty string.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Resets the edit fields to a new, unsaved assignment; the empty Reference is what later
        /// tells Save to insert. The department selection and Cact's item list are left as they
        /// are.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Cact.SelectedIndex = -1;
            Cemp.SelectedIndex = -1;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Estimate.Text = "";
            Done.Checked = false;
            Comment.Text = "";
        }

        void LoadAssigns()
        {
            Grid1.Rows.Clear();
            string dep = DataBase.GetComboSelection(Cdep);
            // A department selection of "0" leaves the grid empty.
            if (dep == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ser,actdesc,descx,sdate,edate,estimate,status from actassign where admin=" + dep + " order by sdate", App.TransName);
            // Row 0 of an ExecQuary result is skipped here and in the other readers, so the data
            // starts at index 1.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row's Tag keeps the ser so that a double-click can reload the record.
                Grid1.Rows[r].Tag = rs[i][0];
                // Cells 0 to 5 follow the select order; sdate and edate (indexes 3 and 4) go
                // through App.AdjustDate for display.
                for (int j = 0; j < 6; j++) Grid1.Rows[r].Cells[j].Value = j == 3 || j == 4 ? App.AdjustDate(rs[i][j]) : rs[i][j];
                // A status of 1 shows as "*" in the done column, and any other value as blank.
                Grid1.Rows[r].Cells[6].Value = rs[i][6] == "1" ? "*" : "";
            }
        }

        public void GetRec(string ser)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select actcode,serial,sdate,edate,estimate,comment,status from actassign where ser=" + ser, App.TransName);
            // Fewer than two rows means there is no data row for this ser, so the form is left
            // unchanged.
            if (rs.Count < 2) return;
            Clear();
            // Reference is set before Cact is selected, so Cact_SelectedIndexChanged does not
            // overwrite Estimate with the activity's default hours.
            Reference.Text = ser;
            // Matches by activity code among the current department's activities; if none matches,
            // Cact stays unselected.
            for (int i = 0; i < Cact.Items.Count; i++)
                if (((Item)Cact.Items[i]).Code == rs[1][0]) Cact.SelectedIndex = i;
            DataBase.SetComboSelection(Cemp, rs[1][1]);
            DateTime d;
            // A date that does not parse keeps the current date that Clear set.
            if (DateTime.TryParse(rs[1][2], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][3], out d)) Edate.Value = d;
            Estimate.Text = rs[1][4];
            Comment.Text = rs[1][5];
            Done.Checked = rs[1][6] == "1";
        }

        private void Cdep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items first drops the previous department's activities, and Clear also
            // drops any loaded assignment.
            Cact.Items.Clear();
            Clear();
            string dep = DataBase.GetComboSelection(Cdep);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,code,descx,hours from actlist where unit=" + dep + " order by code", App.UserName);
            for (int i = 1; i < rs.Count; i++)
            {
                // Each Item carries the actlist code in Code and the default hours in Qty, which
                // Save and Cact_SelectedIndexChanged read.
                Item it = new Item(rs[i][0], rs[i][1], rs[i][2]);
                it.Code = rs[i][1];
                it.Qty = rs[i][3];
                Cact.Items.Add(it);
            }
            LoadAssigns();
        }

        private void Cact_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cact.SelectedItem as Item;
            // Only a new assignment takes the activity's hours as its estimate; a loaded one keeps
            // its saved value.
            if (it != null && Reference.Text == "") Estimate.Text = it.Qty;
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Item act = Cact.SelectedItem as Item;
            Item emp = Cemp.SelectedItem as Item;
            if (act == null || emp == null)
            {
                MessageBox.Show("Choose Activity And Employee");
                return;
            }
            string cols = "admin,actcode,actdesc,serial,descx,sdate,edate,estimate,comment,status";
            // The activity's code and description and the employee's serial and name are written
            // into the row as values. The dates go through App.PrepDate and the estimate through
            // Num.
            string vals = DataBase.GetComboSelection(Cdep) + ",'" + Quote(act.Code) + "','" + Quote(act.Descx) + "'," + emp.Serial + ",'" + Quote(emp.Descx) + "'," +
                App.PrepDate(Sdate.Value.Date) + "," + App.PrepDate(Edate.Value.Date) + "," + Num(Estimate.Text) + ",'" + Quote(Comment.Text) + "'," + (Done.Checked ? "1" : "0");
            // An assignment keeps its ser (the key of its time log) when it is saved again.
            if (Reference.Text != "")
            {
                DataAccess.Exec("delete from actassign where ser=" + Reference.Text, App.TransName);
                DataAccess.Exec("insert into actassign(ser," + cols + ") values(" + Reference.Text + "," + vals + ")", App.TransName);
            }
            else
            {
                DataAccess.Exec("insert into actassign(" + cols + ") values(" + vals + ")", App.TransName);
                // Reads back the highest ser as the new row's key, so a second Save rewrites this
                // row instead of inserting another.
                Reference.Text = DataAccess.ExecVal("select max(ser) from actassign", App.TransName);
            }
            LoadAssigns();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when no assignment is loaded or when Wind.Assert() returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from actassign where ser=" + Reference.Text, App.TransName);
            Clear();
            LoadAssigns();
        }
    }
}
