/*
 * Enters, loads, saves and deletes meal subscriptions for rooms that have an open hotel stay or
 * rent. On a new record, picking a room runs GetStay, which copies the stay's link, guest and head
 * counts from chkin or rrent. Any change to the dates, head counts or meal prices reruns Calc,
 * which refills Nights and Amount. GetRec and SaveRec are public and read or write one msub row by
 * its ref, while Chkin, RentRef and Guest carry the stay link between these steps. Saving an
 * existing ref deletes its row and inserts it again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A meal subscription for the occupants of a room (msub) over a period: the meals' prices
    /// per person and night; the amount is nights x persons x the meals' prices. It belongs to
    /// the room's open hotel check-in (chkin) or rent (rentref), whose account it is charged to.
    /// </summary>
    public partial class mealsub : Form
    {
        /// <summary>
        /// These link the record to its stay. They hold numeric text that goes unquoted into the
        /// insert, and "0" means no link. Clear, GetStay and GetRec reset or reload them.
        /// </summary>
        string Chkin = "0", RentRef = "0", Guest = "0";

        public mealsub()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            // Only rooms with an open check-in (leave=0) or an open rent (flag=0) are offered. The
            // loop starts at 1, so row 0 of each result is never read as a room.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                string u = rs[i][0].Replace("'", "''");
                if (DataAccess.ExecVal("select ref from chkin where leave=0 and [unit]='" + u + "'", App.AlDataName) != "" ||
                    DataAccess.ExecVal("select ref from rrent where flag=0 and [unit]='" + u + "'", App.AlDataName) != "")
                    Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
            }
            // Every input of the amount reruns Calc, so Nights and Amount follow these controls as
            // they are edited.
            Arr.ValueChanged += new EventHandler(Calc);
            Dep.ValueChanged += new EventHandler(Calc);
            Adults.TextChanged += new EventHandler(Calc);
            Childs.TextChanged += new EventHandler(Calc);
            Breakfast.TextChanged += new EventHandler(Calc);
            Lunch.TextChanged += new EventHandler(Calc);
            Dinner.TextChanged += new EventHandler(Calc);
            Clear();
        }

        static string Num(string s)
        {
            double d;
            // Returns the trimmed text when it parses as an invariant-culture number, else "0". So
            // "" or "abc" give "0" and " 12.5 " gives "12.5". A comma decimal such as "12,5" also
            // gives "0", because thousands separators are not allowed.
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        static double Val(string s)
        {
            // This does not throw for user text, since Num has already replaced anything
            // unparseable with "0".
            return double.Parse(Num(s), CultureInfo.InvariantCulture);
        }

        static string Esc(string s)
        {
            // Doubles single quotes for SQL string literals, and null becomes empty.
            return s == null ? "" : s.Replace("'", "''");
        }

        void Calc(object sender, EventArgs e)
        {
            // Counts calendar days between the date parts only, set to 0 when departure comes
            // before arrival. For example, arrival on the 1st and departure on the 4th with 2
            // adults, 1 child, breakfast 5 and dinner 10 give 3 nights and 3 x 3 x 15 = 135.
            int n = (Dep.Value.Date - Arr.Value.Date).Days;
            if (n < 0) n = 0;
            Nights.Text = n.ToString();
            Amount.Text = (n * (Val(Adults.Text) + Val(Childs.Text)) * (Val(Breakfast.Text) + Val(Lunch.Text) + Val(Dinner.Text))).ToString(CultureInfo.InvariantCulture);
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Croom.SelectedIndex = -1;
            Description.Text = "";
            Arr.Value = DateTime.Now;
            Dep.Value = DateTime.Now.AddDays(1);
            Adults.Text = "1";
            Childs.Text = "0";
            Breakfast.Text = "0";
            Lunch.Text = "0";
            Dinner.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Comments.Text = "";
            // Drops any stay link. The following Calc gives 1 night and amount 0 from these
            // defaults.
            Chkin = "0"; RentRef = "0"; Guest = "0";
            Calc(null, null);
        }

        void GetStay(string unit)
        {
            // Resets the links first, so a room with no open stay leaves the record unlinked and
            // the description empty.
            Chkin = "0"; RentRef = "0"; Guest = "0"; Description.Text = "";
            string u = unit.Replace("'", "''");
            // An open check-in takes precedence, and the open rent is looked up only when none
            // exists. Only the first matching row is used.
            List<List<string>> q = DataAccess.ExecQuary("select name,ref,guest,adults,childs from chkin where leave=0 and [unit]='" + u + "'", App.AlDataName);
            if (q.Count > 1) Chkin = Num(q[1][1]);
            else
            {
                q = DataAccess.ExecQuary("select descx,ref,guest,adults,childs from rrent where flag=0 and [unit]='" + u + "'", App.AlDataName);
                if (q.Count > 1) RentRef = Num(q[1][1]);
            }
            // Both queries select the same column order, so the lines below read name or
            // description, guest, adults and children from either table.
            if (q.Count < 2) return;
            Description.Text = q[1][0];
            Guest = Num(q[1][2]);
            Adults.Text = q[1][3];
            Childs.Text = q[1][4];
        }

        public void GetRec(string rf)
        {
            // Starts from the cleared form, so an unknown ref leaves an empty new record with no
            // Reference.
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select edate,[unit],descx,curr,rate,chkin,rentref,guest,comments,arr,dep,breakfast,lunch,dinner,adults,childs from msub where ref=" + Num(rf), App.AlDataName);
            if (r.Count < 2) return;
            // Reference is set before the room is selected. Croom_SelectedIndexChanged calls
            // GetStay only while Reference is empty, so it does not overwrite the stored links and
            // counts.
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Croom, r[1][1]);
            Description.Text = r[1][2];
            DataBase.SetComboSelection(Curr, r[1][3]);
            Rate.Text = r[1][4];
            Chkin = Num(r[1][5]);
            RentRef = Num(r[1][6]);
            Guest = Num(r[1][7]);
            Comments.Text = r[1][8];
            if (DateTime.TryParse(r[1][9], out d)) Arr.Value = d;
            if (DateTime.TryParse(r[1][10], out d)) Dep.Value = d;
            // Each of these text changes reruns Calc, so Amount and Nights are recomputed from the
            // stored inputs rather than read from the row.
            Breakfast.Text = r[1][11];
            Lunch.Text = r[1][12];
            Dinner.Text = r[1][13];
            Adults.Text = r[1][14];
            Childs.Text = r[1][15];
        }

        public string SaveRec()
        {
            // Recomputes first so the saved amount and nights match the inputs even if no change
            // event fired.
            Calc(null, null);
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from msub", App.AlDataName);
                // A new ref is one above the largest existing ref, and an empty table gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from msub where ref=" + Num(Reference.Text), App.AlDataName);
            // For an existing ref the old row was deleted above, so this insert replaces it under
            // the same ref. Id and flag are written as 0, and an empty rate as 1.
            DataAccess.Exec("insert into msub(id,ref,edate,[unit],descx,amount,curr,rate,chkin,rentref,guest,comments,flag,arr,dep,nights,breakfast,lunch,dinner,adults,childs) values(0," +
                Num(Reference.Text) + "," + App.PrepDate(Edate.Value) + ",'" + Esc(DataBase.GetComboSelection(Croom)) + "','" + Esc(Description.Text) + "'," +
                Num(Amount.Text) + "," + Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + "," + Chkin + "," + RentRef + "," +
                Guest + ",'" + Esc(Comments.Text) + "',0," + App.PrepDate(Arr.Value) + "," + App.PrepDate(Dep.Value) + "," + Num(Nights.Text) + "," +
                Num(Breakfast.Text) + "," + Num(Lunch.Text) + "," + Num(Dinner.Text) + "," + Num(Adults.Text) + "," + Num(Childs.Text) + ")", App.AlDataName);
            // Returns the ref the row was stored under, whether new or existing.
            return Reference.Text;
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a new record, so a loaded record keeps its stored stay link.
            if (Croom.SelectedItem != null && Reference.Text == "") GetStay(DataBase.GetComboSelection(Croom));
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a currency replaces the rate with that currency's rate.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A room is the only field checked before saving.
            if (Croom.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The input dialog writes the searched ref into this TextBox, and an empty result
            // loads nothing.
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Needs a loaded record and Wind.Assert() returning true before the row is deleted and
            // the form cleared.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from msub where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
            }
        }
    }
}
