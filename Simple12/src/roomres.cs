/*
 * Keeps room reservations in the roomres table through a single form. The constructor fills the
 * lookup combos, lists open reservations and clears the editor. Picking a list entry loads that
 * row through GetRec, and Save writes the editor back through SaveRec, then refreshes the list.
 * Each SQL string is built by concatenation: numeric values go through Num and text values through
 * Esc.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Hospital room reservations (roomres). A reservation stays open (chkin 0) until the
    /// check-in screen takes it and writes its own ref into chkin.
    /// </summary>
    public partial class roomres : Form
    {
        public roomres()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            DataBase.FillCombo(Csec, "sections", App.AlDataName);
            DataBase.FillCombo(Csurgery, "package", App.AlDataName);
            DataBase.FillCombo(Cutype, "utypes", App.AlDataName);
            DataBase.FillCombo(Croom, "rooms", App.AlDataName);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed input when it parses as an invariant-culture number, otherwise "0".
        /// For example, " 12 " gives "12", while "abc" and "" both give "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes "".
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from roomres where chkin=0 or chkin is null order by arr", App.AlDataName);
            // Reading starts at row 1, and each entry shows the ref followed by the description.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Cutype.SelectedIndex = -1;
            Arr.Value = DateTime.Now;
            Dep.Value = DateTime.Now.AddDays(1);
            Cpatient.SelectedIndex = -1;
            Descx.Text = "";
            Cdoctor.SelectedIndex = -1;
            Csec.SelectedIndex = -1;
            Csurgery.SelectedIndex = -1;
            Croom.SelectedIndex = -1;
            Comment.Text = "";
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit] from roomres where ref=" + Num(rf), App.AlDataName);
            // Fewer than two rows means no match, so the editor stays cleared with Reference
            // blank, and a later save creates a new ref.
            if (rs.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Arr.Value = d;
            if (DateTime.TryParse(rs[1][1], out d)) Dep.Value = d;
            DataBase.SetComboSelection(Cpatient, rs[1][2]);
            // The description is assigned after the patient is selected, so if the patient handler
            // fires during that selection, the stored text replaces what the handler filled in.
            Descx.Text = rs[1][3];
            DataBase.SetComboSelection(Cdoctor, rs[1][4]);
            DataBase.SetComboSelection(Csec, rs[1][5]);
            DataBase.SetComboSelection(Csurgery, rs[1][6]);
            Comment.Text = rs[1][7];
            DataBase.SetComboSelection(Cutype, rs[1][8]);
            DataBase.SetComboSelection(Croom, rs[1][9]);
        }

        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                // A new ref is one past the current maximum: a maximum of 41 gives 42, and an
                // empty result gives "1".
                string mx = DataAccess.ExecVal("select max(ref) from roomres", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from roomres where ref=" + Num(Reference.Text), App.AlDataName);
            DataAccess.Exec("insert into roomres(ref,arr,dep,patient,descx,doctor,sec,surgery,comment,utype,[unit],chkin) values(" +
                Num(Reference.Text) + "," + App.PrepDate(Arr.Value) + "," + App.PrepDate(Dep.Value) + "," +
                Num(DataBase.GetComboSelection(Cpatient)) + ",'" + Esc(Descx.Text) + "'," + Num(DataBase.GetComboSelection(Cdoctor)) + "," +
                Num(DataBase.GetComboSelection(Csec)) + "," + Num(DataBase.GetComboSelection(Csurgery)) + ",'" + Esc(Comment.Text) + "'," +
                Num(DataBase.GetComboSelection(Cutype)) + ",'" + Esc(DataBase.GetComboSelection(Croom)) + "',0)", App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cpatient.SelectedItem as Item;
            // Clear sets SelectedIndex to -1, which reaches this handler with no selected item.
            if (it == null) return;
            Descx.Text = it.Descx;
            string doc = DataAccess.ExecVal("select doctor from patient where ref=" + Num(it.Serial), App.AlDataName);
            // An empty or "0" doctor on the patient row leaves the current doctor choice
            // unchanged.
            if (doc != "" && doc != "0") DataBase.SetComboSelection(Cdoctor, doc);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletion needs a loaded ref and a true result from Wind.Assert().
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from roomres where ref=" + Num(Reference.Text), App.AlDataName);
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
