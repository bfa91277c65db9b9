/*
 * Maintains the catalogue of lab tests: each test has a description, lab, group and price, plus an
 * ordered list of reported values, each with a from/to normal range and a comment. Selecting a
 * test in the list loads it through GetRec. SaveRec deletes and reinserts the header and all value
 * rows under the test's ref. The value rows written here are what TestRes.ShowValues reads to
 * build a result grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The lab tests (tests: ref, descx, lab, grp, price) and the values each reports with their
    /// normal range (testdets: ref, serial, descx, startv, endv, comment). Requests price a test
    /// from here; results list its values.
    /// </summary>
    public partial class Tests : Form
    {
        public Tests()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillCombo(Cgroup, "testgroups", App.AlDataName);
            // Grid columns 0 to 3 map in order to descx, startv, endv and comment; GetRec and
            // SaveRec rely on that order.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("from"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("to"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[c].Width = 250;
            LoadList();
        }

        /// <summary>
        /// Turns text that is not an invariant-culture number into "0", so an empty Price or lab
        /// selection is stored as 0.
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes "".
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from tests order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Clab.SelectedIndex = -1;
            Price.Text = "";
            Cgroup.SelectedIndex = -1;
            Grid1.Rows.Clear();
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,lab,grp,price from tests where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            DataBase.SetComboSelection(Clab, rs[1][1]);
            DataBase.SetComboSelection(Cgroup, rs[1][2]);
            Price.Text = rs[1][3];
            rs = DataAccess.ExecQuary("select descx,startv,endv,comment from testdets where ref=" + Num(rf) + " order by serial", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // Columns are copied by position from the query's four fields into the grid's four
                // cells.
                for (int j = 0; j < 4; j++) Grid1.Rows[r].Cells[j].Value = rs[i][j];
            }
        }

        public string SaveRec()
        {
            Grid1.EndEdit();
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from tests", App.AlDataName);
                // A new ref is the current maximum plus one, or 1 when the table is empty.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string rf = Num(Reference.Text);
            List<string> sql = new List<string>();
            sql.Add("delete from tests where ref=" + rf);
            sql.Add("delete from testdets where ref=" + rf);
            sql.Add("insert into tests(ref,descx,lab,grp,price) values(" + rf + ",'" + Esc(Descx.Text) + "'," + Num(DataBase.GetComboSelection(Clab)) + "," +
                Num(DataBase.GetComboSelection(Cgroup)) + "," + Num(Price.Text) + ")");
            // Serials are renumbered 1..n over kept rows, skipping the grid's new row and rows
            // without a description; rows A, blank, B save as serials 1 and 2. TestRes pairs
            // stored result values with rows by serial, so removing or reordering rows changes
            // which row older results attach to.
            int n = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                n++;
                sql.Add("insert into testdets(ref,serial,descx,startv,endv,comment) values(" + rf + "," + n + ",'" + Esc(row.Cells[0].Value) + "','" +
                    Esc(row.Cells[1].Value) + "','" + Esc(row.Cells[2].Value) + "','" + Esc(row.Cells[3].Value) + "')");
            }
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void Groups_Click(object sender, EventArgs e)
        {
            List<Item> fields = new List<Item>();
            fields.Add(new Item("testgroups", App.AlDataName, Dictionary.GetProgLabel("group")));
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            // The group dialog may add or change groups. The combo is refilled, and the earlier
            // choice is restored when it still exists.
            string cur = DataBase.GetComboSelection(Cgroup);
            DataBase.FillCombo(Cgroup, "testgroups", App.AlDataName);
            DataBase.SetComboSelection(Cgroup, cur);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only the description is required. Lab, group and price fall back to 0 through Num.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from tests where ref=" + Num(Reference.Text), App.AlDataName);
                DataAccess.Exec("delete from testdets where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
