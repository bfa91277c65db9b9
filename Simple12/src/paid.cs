/*
 * Form for entering, loading, saving and deleting rows of the paid table. Each row is tied to a
 * room and to whatever stay is open on that room. The constructor lists only rooms that have an
 * open roomchkin, chkin or rrent row. Picking a room runs GetStay, which sets the Chkin, Guest and
 * RentRef fields that SaveRec later writes into the row. GetRec loads a row into the controls and
 * those fields. SaveRec writes the controls back by deleting any row with the same reference and
 * inserting a fresh one, with text passed through Esc and numeric text through Num.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Room payments (paid): money paid out for the occupant of a room (typed 0, a debit on the
    /// room's account) or received from them (typed 1, a credit). The row keeps the room (unit)
    /// and the stay it belongs to: chkin (hospital or hotel check-in) or rentref (rent), and the
    /// guest (quest). A settled row (flag not 0) can no longer be changed.
    /// </summary>
    public partial class paid : Form
    {
        /// <summary>
        /// Stay keys that SaveRec writes unquoted into SQL; "0" means no stay of that kind, and
        /// every assignment goes through Num or a literal "0", so each always holds numeric text.
        /// </summary>
        string Chkin = "0", Guest = "0", RentRef = "0";

        public paid()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            Ctyped.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("paidout")));
            Ctyped.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("paidin")));
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms order by ref", App.AlDataName);
            // Row 0 is skipped, as in GetStay and GetRec, which read data from row 1; a room is
            // added only when one of the three open-stay queries returns a non-empty reference.
            for (int i = 1; i < rs.Count; i++)
            {
                string u = rs[i][0].Replace("'", "''");
                if (DataAccess.ExecVal("select ref from roomchkin where leave=0 and [unit]='" + u + "'", App.AlDataName) != "" ||
                    DataAccess.ExecVal("select ref from chkin where leave=0 and [unit]='" + u + "'", App.AlDataName) != "" ||
                    DataAccess.ExecVal("select ref from rrent where flag=0 and [unit]='" + u + "'", App.AlDataName) != "")
                    Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
            }
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture float, otherwise "0", so
        /// empty or unparsable input becomes 0 in SQL; " 12.5 " gives "12.5", while "12,5" gives
        /// "0" because Float allows no group separator.
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a SQL string literal; null becomes
        /// empty text.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Croom.SelectedIndex = -1;
            Description.Text = "";
            // Defaults to the second item, whose value is 1 (paid in).
            Ctyped.SelectedIndex = 1;
            Amount.Text = "";
            // Guarded because setting index 0 on an empty combo throws.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Comments.Text = "";
            Chkin = "0";
            Guest = "0";
            RentRef = "0";
            // Re-enabled here because GetRec disables both buttons for settled rows.
            Save.Enabled = true;
            Delete.Enabled = true;
        }

        /// <summary>
        /// Finds the open stay of a room: a hospital check-in, a hotel check-in or a rent.
        /// </summary>
        void GetStay(string unit)
        {
            // Reset first, so a room with no open stay leaves all three keys at "0" and the
            // description empty.
            Chkin = "0"; Guest = "0"; RentRef = "0"; Description.Text = "";
            string u = unit.Replace("'", "''");
            List<List<string>> q = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and [unit]='" + u + "'", App.AlDataName);
            // The chkin table is queried only when roomchkin has no data row; both queries return
            // name, reference and person in the same column order, so one branch reads either.
            if (q.Count < 2) q = DataAccess.ExecQuary("select name,ref,guest from chkin where leave=0 and [unit]='" + u + "'", App.AlDataName);
            if (q.Count > 1)
            {
                Description.Text = q[1][0];
                Chkin = Num(q[1][1]);
                Guest = Num(q[1][2]);
                return;
            }
            // Rent is tried only when neither check-in table has an open row, so a check-in wins
            // over a rent on the same room; only the first matching row of any query is used.
            q = DataAccess.ExecQuary("select descx,ref,guest from rrent where flag=0 and [unit]='" + u + "'", App.AlDataName);
            if (q.Count > 1)
            {
                Description.Text = q[1][0];
                RentRef = Num(q[1][1]);
                Guest = Num(q[1][2]);
            }
        }

        public void GetRec(string rf)
        {
            Clear();
            // Num keeps the reference numeric, so non-numeric input searches for ref=0.
            List<List<string>> r = DataAccess.ExecQuary("select edate,[unit],descx,amount,chkin,quest,typed,curr,rate,comments,flag,rentref from paid where ref=" + Num(rf), App.AlDataName);
            if (r.Count < 2) return;
            // Set only once a row is found; otherwise Reference stays empty and a later save
            // allocates a new reference.
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Croom, r[1][1]);
            // Description and the stay keys are set after the room, so they keep the stored values
            // even if selecting the room refreshes them from the open stay.
            Description.Text = r[1][2];
            Amount.Text = r[1][3];
            Chkin = Num(r[1][4]);
            Guest = Num(r[1][5]);
            DataBase.SetComboSelection(Ctyped, r[1][6]);
            DataBase.SetComboSelection(Curr, r[1][7]);
            Rate.Text = r[1][8];
            Comments.Text = r[1][9];
            RentRef = Num(r[1][11]);
            // An empty or "0" flag counts as unsettled; any other value locks the form.
            if (r[1][10] != "" && r[1][10] != "0")
            {
                Save.Enabled = false;
                Delete.Enabled = false;
            }
        }

        public string SaveRec()
        {
            // A new row takes max(ref)+1, or 1 when the query gives empty text: with max 41 the
            // new ref is 42. An existing row is deleted and re-inserted under the same ref, always
            // with flag 0.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from paid", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from paid where ref=" + Num(Reference.Text), App.AlDataName);
            DataAccess.Exec("insert into paid(ref,edate,amount,descx,[unit],chkin,comments,typed,quest,curr,rate,flag,rentref) values(" +
                Num(Reference.Text) + "," + App.PrepDate(Edate.Value) + "," + Num(Amount.Text) + ",'" + Esc(Description.Text) + "','" +
                Esc(DataBase.GetComboSelection(Croom)) + "'," + Chkin + ",'" + Esc(Comments.Text) + "'," + Num(DataBase.GetComboSelection(Ctyped)) + "," +
                Guest + "," + Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ",0," + RentRef + ")", App.AlDataName);
            return Reference.Text;
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null when Clear sets the index to -1, so no stay lookup runs then.
            if (Croom.SelectedItem != null) GetStay(DataBase.GetComboSelection(Croom));
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Amount only has to be non-empty here; SaveRec stores non-numeric text as 0.
            if (Amount.Text == "" || Croom.SelectedItem == null || Ctyped.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The text box is handed to the input dialog and read after it closes; empty text
            // leaves the form unchanged.
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // The row is deleted and the form cleared only when there is a reference and
            // Wind.Assert returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from paid where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
            }
        }
    }
}
