/*
 * Edits hospital check-in records in roomchkin and keeps the rooms and roomres tables in step with
 * them. The list shows open check-ins; picking one runs GetRec to fill the form, while picking a
 * reservation or a patient prefills fields from those tables. SaveRec writes a record as
 * delete-then-insert under the same ref, then marks the chosen room occupied and links the
 * reservation; DelRec undoes both links before removing the row. Cres.Tag carries a loaded
 * record's reservation ref, because a used reservation no longer appears in the reservation list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Hospital check-in (roomchkin). A check-in takes a vacant room: the room gets status 0 and
    /// the check-in ref, as the room status screen sets it. The day rate is total (stay and meals)
    /// in curr at rate; surgery holds the package (0 for none), which the room balance reads.
    /// A check-in made from a reservation writes its ref into the reservation.
    /// </summary>
    public partial class hoschkin : Form
    {
        /// <summary>
        /// Combos are filled before Clear runs, since Clear resets their selections, and each stay
        /// or meal box recomputes Total through Calc whenever its text changes. Company items come
        /// straight from authority rows, skipping row 0 as every query loop here does.
        /// </summary>
        public hoschkin()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            DataBase.FillCombo(Csec, "sections", App.AlDataName);
            DataBase.FillCombo(Cpackage, "package", App.AlDataName);
            DataBase.FillCombo(Cutype, "utypes", App.AlDataName);
            DataBase.FillCurr(Curr);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Ccompany.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            Stay.TextChanged += new EventHandler(Calc);
            Breakfast.TextChanged += new EventHandler(Calc);
            Lunch.TextChanged += new EventHandler(Calc);
            Dinner.TextChanged += new EventHandler(Calc);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, else "0", so
        /// each numeric SQL value is a plain number: " 12.5 " gives "12.5", while "", null or "abc"
        /// give "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Parses like Num but yields 0 on failure, so an unreadable box adds nothing in Calc.
        /// </summary>
        static double Val(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, so O'Neil is written as O''Neil; null
        /// becomes an empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            // Only check-ins with leave=0 are listed, each shown as unit and description.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[unit],descx from roomchkin where leave=0 order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1] + " " + rs[i][2]));
        }

        void LoadRooms(string current)
        {
            Croom.Items.Clear();
            // Vacant rooms (status 1) plus the given room, so an edited check-in's own occupied
            // room stays selectable; with "" the added condition becomes ref=0.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms where status=1 or ref=" + Num(current) + " order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void LoadRes()
        {
            Cres.Items.Clear();
            // Only reservations with no check-in linked are offered, earliest arrival first.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from roomres where chkin=0 or chkin is null order by arr", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Cres.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            LoadRes();
            Cres.SelectedIndex = -1;
            // Clearing Tag stops a previous record's reservation from being saved into a new
            // check-in.
            Cres.Tag = null;
            Arr.Value = DateTime.Now;
            Dep.Value = DateTime.Now.AddDays(1);
            Cpatient.SelectedIndex = -1;
            Descx.Text = "";
            Cdoctor.SelectedIndex = -1;
            Csec.SelectedIndex = -1;
            Cpackage.SelectedIndex = -1;
            Ccompany.SelectedIndex = -1;
            Cutype.SelectedIndex = -1;
            LoadRooms("");
            Croom.SelectedIndex = -1;
            Stay.Text = "0";
            Breakfast.Text = "0";
            Lunch.Text = "0";
            Dinner.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Comment.Text = "";
        }

        void Calc(object sender, EventArgs e)
        {
            // Total is the sum of the four boxes: stay 100, breakfast 10, lunch 15, dinner 20 give
            // 145. Invariant culture keeps a dot as decimal mark, which Num accepts when the total
            // is saved.
            Total.Text = (Val(Stay.Text) + Val(Breakfast.Text) + Val(Lunch.Text) + Val(Dinner.Text)).ToString(CultureInfo.InvariantCulture);
        }

        public void GetRec(string rf)
        {
            // Clear runs first, so a ref with no row leaves an empty form with Reference blank,
            // and a later save creates a new record.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit],company,stay,breakfast,lunch,dinner,curr,rate,res from roomchkin where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Arr.Value = d;
            if (DateTime.TryParse(rs[1][1], out d)) Dep.Value = d;
            DataBase.SetComboSelection(Cpatient, rs[1][2]);
            Descx.Text = rs[1][3];
            DataBase.SetComboSelection(Cdoctor, rs[1][4]);
            DataBase.SetComboSelection(Csec, rs[1][5]);
            DataBase.SetComboSelection(Cpackage, rs[1][6]);
            Comment.Text = rs[1][7];
            DataBase.SetComboSelection(Cutype, rs[1][8]);
            // The room list is reloaded with this record's unit before selecting it, because an
            // occupied room is not among the vacant ones.
            LoadRooms(rs[1][9]);
            DataBase.SetComboSelection(Croom, rs[1][9]);
            DataBase.SetComboSelection(Ccompany, rs[1][10]);
            // Changing these boxes fires Calc, so Total is recomputed from them rather than read
            // from the stored total column.
            Stay.Text = rs[1][11];
            Breakfast.Text = rs[1][12];
            Lunch.Text = rs[1][13];
            Dinner.Text = rs[1][14];
            DataBase.SetComboSelection(Curr, rs[1][15]);
            Rate.Text = rs[1][16];
            // The reservation goes to Tag, not Cres, because LoadRes leaves out a reservation
            // already linked to a check-in.
            Cres.Tag = rs[1][17];
        }

        public string SaveRec()
        {
            string unit = DataBase.GetComboSelection(Croom);
            string res = "0";
            // A reservation picked now wins over the one loaded with the record; with neither, res
            // stays "0" and no reservation is updated.
            if (Cres.SelectedItem != null) res = DataBase.GetComboSelection(Cres);
            else if (Cres.Tag != null) res = Cres.Tag.ToString();
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from roomchkin", App.AlDataName);
                // New refs are max+1, so 41 gives 42; an empty result gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
            {
                // A room changed on an open check-in is given back first.
                string old = DataAccess.ExecVal("select [unit] from roomchkin where ref=" + Num(Reference.Text), App.AlDataName);
                if (old != "" && old != unit)
                    DataAccess.Exec("update rooms set status=1,chkin=0 where ref=" + Num(old), App.AlDataName);
                // Editing is delete-then-insert under the same ref, so every column is rewritten
                // from the form.
                DataAccess.Exec("delete from roomchkin where ref=" + Num(Reference.Text), App.AlDataName);
            }
            // Total is recomputed here so the saved total matches the saved stay and meal amounts.
            Calc(null, null);
            string rf = Num(Reference.Text);
            List<string> sql = new List<string>();
            // leave is written as 0, which keeps the record in LoadList; an empty Rate is stored
            // as 1.
            sql.Add("insert into roomchkin(ref,arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit],company,stay,breakfast,lunch,dinner,total,curr,rate,res,leave) values(" +
                rf + "," + App.PrepDate(Arr.Value) + "," + App.PrepDate(Dep.Value) + "," + Num(DataBase.GetComboSelection(Cpatient)) + ",'" +
                Esc(Descx.Text) + "'," + Num(DataBase.GetComboSelection(Cdoctor)) + "," + Num(DataBase.GetComboSelection(Csec)) + "," +
                Num(DataBase.GetComboSelection(Cpackage)) + ",'" + Esc(Comment.Text) + "'," + Num(DataBase.GetComboSelection(Cutype)) + ",'" +
                Esc(unit) + "'," + Num(DataBase.GetComboSelection(Ccompany)) + "," + Num(Stay.Text) + "," + Num(Breakfast.Text) + "," +
                Num(Lunch.Text) + "," + Num(Dinner.Text) + "," + Num(Total.Text) + "," + Num(DataBase.GetComboSelection(Curr)) + "," +
                (Rate.Text == "" ? "1" : Num(Rate.Text)) + "," + Num(res) + ",0)");
            // The room is marked occupied (status 0), pointed at this check-in, and given the
            // form's dates.
            sql.Add("update rooms set status=0,chkin=" + rf + ",arr=" + App.PrepDate(Arr.Value) + ",dep=" + App.PrepDate(Dep.Value) + " where ref=" + Num(unit));
            if (res != "0") sql.Add("update roomres set chkin=" + rf + " where ref=" + Num(res));
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        public void DelRec()
        {
            string rf = Num(Reference.Text);
            // The room is read from the stored row, not the form, so the room the record actually
            // holds is the one released.
            string unit = DataAccess.ExecVal("select [unit] from roomchkin where ref=" + rf, App.AlDataName);
            if (unit != "") DataAccess.Exec("update rooms set status=1,chkin=0 where ref=" + Num(unit), App.AlDataName);
            // Any reservation pointing at this check-in is unlinked, so LoadRes offers it again.
            DataAccess.Exec("update roomres set chkin=0 where chkin=" + rf, App.AlDataName);
            DataAccess.Exec("delete from roomchkin where ref=" + rf, App.AlDataName);
            Clear();
            LoadList();
        }

        private void Cres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the reservation's stay details into the form; stay and meal amounts, currency
            // and rate are left as they are.
            Item it = Cres.SelectedItem as Item;
            if (it == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit] from roomres where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Arr.Value = d;
            if (DateTime.TryParse(rs[1][1], out d)) Dep.Value = d;
            DataBase.SetComboSelection(Cpatient, rs[1][2]);
            Descx.Text = rs[1][3];
            DataBase.SetComboSelection(Cdoctor, rs[1][4]);
            DataBase.SetComboSelection(Csec, rs[1][5]);
            DataBase.SetComboSelection(Cpackage, rs[1][6]);
            Comment.Text = rs[1][7];
            DataBase.SetComboSelection(Cutype, rs[1][8]);
            DataBase.SetComboSelection(Croom, rs[1][9]);
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cpatient.SelectedItem as Item;
            if (it == null) return;
            Descx.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select doctor,place from patient where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            // Doctor and company come from the patient row only when none is chosen, so a user's
            // choice is kept; the company is taken from the patient's place column.
            if (Cdoctor.SelectedIndex == -1) DataBase.SetComboSelection(Cdoctor, rs[1][0]);
            if (Ccompany.SelectedIndex == -1) DataBase.SetComboSelection(Ccompany, rs[1][1]);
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
            // A description and a room are required; nothing is written otherwise.
            if (Descx.Text == "" || Croom.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only a saved record, and only when Wind.Assert() returns true.
            if (Reference.Text != "" && Wind.Assert()) DelRec();
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
