/*
 * Keeps one kind of visit plan in the visitsplan table of the current transaction database, chosen
 * by Typed. The constructor fills the client and person lists, builds the grid columns and loads
 * the list. Double-clicking a row loads that visit into the fields through GetRec, Save writes the
 * fields back under their ref and reloads the grid, and Delete removes the visit. Reference.Text
 * is the shared state: empty means a new visit with no ref yet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The visits plan (visitsplan) of one kind: typed "1" the CRM activities, "2" the maintenance
    /// visits. Each visit has a date and time, a client (payee, pdesc) and contact, the employee
    /// who makes it (person, as the group activities screen lists them), a description, a done
    /// status and a comment. The grid lists the kind's visits by date.
    /// </summary>
    public partial class VisitsPlan : Form
    {
        /// <summary>
        /// Set from the constructor argument and pasted unquoted into every query as a numeric
        /// literal; it keeps the refs of each kind apart.
        /// </summary>
        public string Typed = "1";

        public VisitsPlan(string typed)
        {
            InitializeComponent();
            App.Rtl(this);
            Typed = typed;
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Cperson, "13");
            // This column order fixes the cell indices LoadVisits writes, 0 for ref through 5 for
            // desc.
            string[] cols = { "ref", "date", "time", "client", "person", "desc" };
            int[] widths = { 60, 90, 70, 180, 160, 260 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
            LoadVisits();
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Turns an empty key into 0 so a numeric SQL slot is never blank, e.g. a visit with no
        /// client saves payee 0.
        /// </summary>
        static string Key(string v)
        {
            return v == "" ? "0" : v;
        }

        void Clear()
        {
            Reference.Text = "";
            Cpayee.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            Contact.Text = "";
            Vdate.Value = DateTime.Now;
            Vtime.Text = "";
            Done.Checked = false;
            Descx.Text = "";
            Comment.Text = "";
        }

        /// <summary>
        /// Row 0 of an ExecQuary result is skipped here and in GetRec, because data rows start at
        /// 1. Each grid row keeps its ref in the Tag for the double-click handler, and the person
        /// name is looked up row by row by serial in enterprise in App.DataName.
        /// </summary>
        void LoadVisits()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],[time],pdesc,person,descx from visitsplan where typed=" + Typed + " order by [date]", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Key(rs[i][4]), App.DataName);
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
            }
        }

        public void GetRec(string rf)
        {
            // Leaves the form untouched when no visit of this kind has the ref. Otherwise the form
            // is cleared first, so a field the row does not set keeps its default, and a date that
            // does not parse stays at today.
            List<List<string>> rs = DataAccess.ExecQuary("select payee,contact,person,[date],[time],status,descx,comment from visitsplan where typed=" + Typed + " and ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DataBase.SetComboSelection(Cpayee, rs[1][0]);
            Contact.Text = rs[1][1];
            DataBase.SetComboSelection(Cperson, rs[1][2]);
            DateTime d;
            if (DateTime.TryParse(rs[1][3], out d)) Vdate.Value = d;
            Vtime.Text = rs[1][4];
            Done.Checked = rs[1][5] == "1";
            Descx.Text = rs[1][6];
            Comment.Text = rs[1][7];
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cperson.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Person");
                return;
            }
            // A new visit takes the highest ref of its kind plus one, e.g. 7 gives 8, or 1 when
            // the kind has none.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from visitsplan where typed=" + Typed, App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            // Delete then insert under the same ref lets one button both add and edit. id is
            // written as 0, and pdesc keeps the client's shown text, which the grid lists without
            // a lookup.
            DataAccess.Exec("delete from visitsplan where typed=" + Typed + " and ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into visitsplan(typed,id,ref,[date],[time],payee,pdesc,contact,descx,person,status,comment) values(" + Typed + ",0," + Reference.Text + "," +
                App.PrepDate(Vdate.Value) + ",'" + Quote(Vtime.Text) + "'," + Key(DataBase.GetComboSelection(Cpayee)) + ",'" + Quote(Cpayee.Text) + "','" + Quote(Contact.Text) + "','" +
                Quote(Descx.Text) + "'," + DataBase.GetComboSelection(Cperson) + "," + (Done.Checked ? "1" : "0") + ",'" + Quote(Comment.Text) + "')", App.TransName);
            LoadVisits();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Does nothing without a loaded ref or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from visitsplan where typed=" + Typed + " and ref=" + Reference.Text, App.TransName);
            Clear();
            LoadVisits();
        }
    }
}
