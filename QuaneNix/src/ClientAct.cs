/*
 * A form for recording activities with a client, grouped by the series Id. Choosing a client in
 * Cpayee clears the editor and fills Grid1 with that client's activities of the series, ordered by
 * activity date. Double-clicking a row loads that activity into the editor by its ref. Save writes
 * the editor back by deleting and reinserting the row under its ref, and Delete removes it; both
 * then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// A CRM activity with a client (clientact: ref, payee, person, adate, edate, descx, flag), as
    /// the CRM report (crmrep) lists them by activity date. Id is the activity series, Code the
    /// code the activity is stored under, and the date the activity date a new entry starts with.
    /// The grid lists the series' activities of the chosen client.
    /// </summary>
    public partial class ClientAct : Form
    {
        public string Id = "1";
        public string Code = "";
        DateTime Start;

        public ClientAct(string id, string code, DateTime date)
        {
            InitializeComponent();
            App.Rtl(this);
            Id = id;
            Code = code;
            Start = date;
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Cperson, "13");
            Cpayee.SelectedIndexChanged += new EventHandler(Cpayee_SelectedIndexChanged);
            // Header keys are looked up through Dictionary.GetProgLabel; each width applies to the
            // column at the same index.
            string[] cols = { "ref", "date", "enddate", "person", "desc" };
            int[] widths = { 60, 90, 90, 160, 420 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        /// <summary>
        /// Doubles apostrophes so the text can sit inside a quoted SQL literal; null becomes an
        /// empty literal.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Turns an empty key into "0" so the numeric slot in the SQL text is never blank.
        /// </summary>
        static string Key(string v)
        {
            return v == "" ? "0" : v;
        }

        void Clear()
        {
            Reference.Text = "";
            // Both dates go back to the date the form was opened with, not to today.
            Adate.Value = Start;
            Edate.Value = Start;
            Cperson.SelectedIndex = -1;
            Done.Checked = false;
            Descx.Text = "";
        }

        void LoadActs()
        {
            Grid1.Rows.Clear();
            string payee = DataBase.GetComboSelection(Cpayee);
            // "0" means no client is selected, so the grid is left empty.
            if (payee == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,adate,edate,person,descx from clientact where id=" + Id + " and payee=" + payee + " order by adate", App.TransName);
            // Row 0 of the query result is the header row, so data starts at index 1.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(rs[i][2]);
                // The person column shows the enterprise description, looked up one row at a time;
                // an empty person looks up serial 0.
                Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Key(rs[i][3]), App.DataName);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,person,adate,edate,descx,flag from clientact where id=" + Id + " and ref=" + rf, App.TransName);
            // Fewer than two rows means the header only, so no activity has this ref and the
            // editor is left as it was.
            if (rs.Count < 2) return;
            // Clearing first means a date that fails to parse keeps the start date rather than the
            // previous record's.
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][2], out d)) Adate.Value = d;
            if (DateTime.TryParse(rs[1][3], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cperson, rs[1][1]);
            Descx.Text = rs[1][4];
            Done.Checked = rs[1][5] == "1";
        }

        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadActs();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which carries no ref.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client");
                return;
            }
            if (Reference.Text == "")
            {
                // A new entry takes the highest ref of the series plus one, e.g. a maximum of 41
                // gives 42, or 1 when the series is empty.
                string mx = DataAccess.ExecVal("select max(ref) from clientact where id=" + Id, App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            // Deleting before inserting lets the same path save both new and edited activities
            // under one ref.
            DataAccess.Exec("delete from clientact where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into clientact(code,id,ref,payee,descx,person,adate,edate,flag) values('" + Quote(Code) + "'," + Id + "," + Reference.Text + "," +
                DataBase.GetComboSelection(Cpayee) + ",'" + Quote(Descx.Text) + "'," + Key(DataBase.GetComboSelection(Cperson)) + "," + App.PrepDate(Adate.Value) + "," +
                App.PrepDate(Edate.Value) + "," + (Done.Checked ? "1" : "0") + ")", App.TransName);
            LoadActs();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a ref is loaded and Wind.Assert returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from clientact where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            Clear();
            LoadActs();
        }
    }
}
