/*
 * Keeps monthly rents in the rrent table in step with the rooms table. The constructor fills the
 * currency list, wires the months and monthly-rate boxes to Calc, loads the open rents into List1
 * and resets the fields. Choosing a rent in the list calls GetRec, which fills the fields and the
 * room list. Save rewrites the rent row and marks its room taken, while Finish and Delete free the
 * room before closing or removing the rent. Numbers built into SQL here pass through Num, and text
 * passes through Esc.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A room let for months (rrent). An open rent (flag 0) holds its room: the room gets status
    /// 0 and the rent's ref in rentref, as the room status screen sets it. The amount is the
    /// months times the monthly rate (stay); the meal columns tell which meals the renter takes.
    /// Closing the rent (flag 1) gives the room back.
    /// </summary>
    public partial class roomrent : Form
    {
        public roomrent()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            // Amount follows either box as it changes, including when Clear and GetRec later set
            // these texts.
            Months.TextChanged += new EventHandler(Calc);
            Stay.TextChanged += new EventHandler(Calc);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, else "0", so SQL
        /// built from it always gets a number; " 2.5 " gives "2.5", while "", "abc" and "1,5" give
        /// "0" because Float allows no thousands separator.
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        static double Val(string s)
        {
            return double.Parse(Num(s), CultureInfo.InvariantCulture);
        }

        static string Esc(string s)
        {
            // Doubling each single quote keeps the text inside a SQL string literal; null becomes
            // empty.
            return s == null ? "" : s.Replace("'", "''");
        }

        void Calc(object sender, EventArgs e)
        {
            // Months "3" and Stay "150" give Amount "450"; a box that is not a number counts as 0.
            Amount.Text = (Val(Months.Text) * Val(Stay.Text)).ToString(CultureInfo.InvariantCulture);
        }

        void LoadList()
        {
            List1.Items.Clear();
            // Only open rents (flag 0) are listed; rows are read from index 1, as in the other
            // queries here, which read row 1 as the first record.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[unit],descx from rrent where flag=0 order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1] + " " + rs[i][2]));
        }

        void LoadRooms(string current)
        {
            Croom.Items.Clear();
            // Shows vacant rooms (status 1) plus the given room, so a loaded rent still shows the
            // room it holds; with "" Num yields 0 and only vacant rooms plus any room with ref 0
            // appear.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms where status=1 or ref=" + Num(current) + " order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            LoadRooms("");
            Descx.Text = "";
            Arr.Value = DateTime.Now;
            Dep.Value = DateTime.Now.AddMonths(1);
            Months.Text = "1";
            Stay.Text = "0";
            Adults.Text = "1";
            Childs.Text = "0";
            Breakfast.Text = "0";
            Lunch.Text = "0";
            Dinner.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Comments.Text = "";
        }

        public void GetRec(string rf)
        {
            // Clearing first means an unknown ref leaves a blank form with an empty Reference, so
            // a later save inserts a new rent.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select edate,[unit],descx,arr,dep,months,stay,adults,childs,breakfast,lunch,dinner,curr,rate,comments from rrent where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            // The rent's own room has status 0, so the list must be reloaded with it before it can
            // be selected.
            LoadRooms(rs[1][1]);
            DataBase.SetComboSelection(Croom, rs[1][1]);
            Descx.Text = rs[1][2];
            if (DateTime.TryParse(rs[1][3], out d)) Arr.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Dep.Value = d;
            Months.Text = rs[1][5];
            Stay.Text = rs[1][6];
            Adults.Text = rs[1][7];
            Childs.Text = rs[1][8];
            Breakfast.Text = rs[1][9];
            Lunch.Text = rs[1][10];
            Dinner.Text = rs[1][11];
            DataBase.SetComboSelection(Curr, rs[1][12]);
            Rate.Text = rs[1][13];
            Comments.Text = rs[1][14];
        }

        public string SaveRec()
        {
            string unit = DataBase.GetComboSelection(Croom);
            // Recomputes Amount so the stored amount matches the months and rate just typed.
            Calc(null, null);
            if (Reference.Text == "")
            {
                // The new ref is the highest existing ref plus one: a maximum of 7 gives 8, and an
                // empty table gives "1".
                string mx = DataAccess.ExecVal("select max(ref) from rrent", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
            {
                // An edited rent whose room changed frees the old room first; the row is then
                // deleted and inserted again under the same ref.
                string old = DataAccess.ExecVal("select [unit] from rrent where ref=" + Num(Reference.Text), App.AlDataName);
                if (old != "" && old != unit) DataAccess.Exec("update rooms set status=1,rentref=0 where ref=" + Num(old), App.AlDataName);
                DataAccess.Exec("delete from rrent where ref=" + Num(Reference.Text), App.AlDataName);
            }
            string rf = Num(Reference.Text);
            List<string> sql = new List<string>();
            sql.Add("insert into rrent(id,ref,edate,[unit],descx,amount,curr,rate,chkin,guest,comments,flag,arr,dep,months,stay,breakfast,lunch,dinner,adults,childs) values(0," +
                rf + "," + App.PrepDate(Edate.Value) + ",'" + Esc(unit) + "','" + Esc(Descx.Text) + "'," + Num(Amount.Text) + "," +
                Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ",0,0,'" + Esc(Comments.Text) + "',0," +
                App.PrepDate(Arr.Value) + "," + App.PrepDate(Dep.Value) + "," + Num(Months.Text) + "," + Num(Stay.Text) + "," + Num(Breakfast.Text) + "," +
                Num(Lunch.Text) + "," + Num(Dinner.Text) + "," + Num(Adults.Text) + "," + Num(Childs.Text) + ")");
            // Marks the chosen room taken, links it to this rent and copies the rent's dates; both
            // statements go to Exec together as one list.
            sql.Add("update rooms set status=0,rentref=" + rf + ",arr=" + App.PrepDate(Arr.Value) + ",dep=" + App.PrepDate(Dep.Value) + " where ref=" + Num(unit));
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        /// <summary>
        /// Ends the rent: flag 1 and the room vacant again.
        /// </summary>
        public void CloseRec()
        {
            string rf = Num(Reference.Text);
            // The unit is read from the stored row, so the room freed is the saved one, not the
            // current room selection.
            string unit = DataAccess.ExecVal("select [unit] from rrent where ref=" + rf, App.AlDataName);
            // The row is kept, but flag 1 removes it from List1, and its departure becomes now.
            DataAccess.Exec("update rrent set flag=1,dep=" + App.PrepDate(DateTime.Now) + " where ref=" + rf, App.AlDataName);
            if (unit != "") DataAccess.Exec("update rooms set status=1,rentref=0 where ref=" + Num(unit), App.AlDataName);
            Clear();
            LoadList();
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
            // A description and a room are required before saving.
            if (Descx.Text == "" || Croom.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Finish_Click(object sender, EventArgs e)
        {
            // Closing needs a loaded rent and a true result from Wind.Assert.
            if (Reference.Text != "" && Wind.Assert()) CloseRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                string rf = Num(Reference.Text);
                string unit = DataAccess.ExecVal("select [unit] from rrent where ref=" + rf, App.AlDataName);
                // The room is freed before the row is deleted, because its unit is read from that
                // row.
                if (unit != "") DataAccess.Exec("update rooms set status=1,rentref=0 where ref=" + Num(unit), App.AlDataName);
                DataAccess.Exec("delete from rrent where ref=" + rf, App.AlDataName);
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
