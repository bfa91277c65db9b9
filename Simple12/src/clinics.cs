/*
 * Keeps the clinics table in the AlDataName database through a list-and-detail form. Picking a
 * clinic in the list loads its description and speciality, and save or delete writes back and
 * reloads the list. A save deletes any row with that reference and inserts it anew. A blank
 * reference means a new clinic.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The clinics (clinics: ref, descx, speciality) that reservations and the visits report use.
    /// </summary>
    public partial class clinics : Form
    {
        public clinics()
        {
            InitializeComponent();
            App.Rtl(this);
            // The speciality combo is filled before LoadList and before any record is loaded,
            // because GetRec selects the stored speciality in it.
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// Prepares a number for SQL text: it is trimmed if it parses as a float in invariant
        /// culture, otherwise it becomes "0". So " 12 " becomes "12", and "abc" or null becomes
        /// "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from clinics order by ref", App.AlDataName);
            // Data rows start at index 1 of the result; each Item gets the reference twice, then
            // the description.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Cspec.SelectedIndex = -1;
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,speciality from clinics where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            DataBase.SetComboSelection(Cspec, rs[1][1]);
        }

        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from clinics", App.AlDataName);
                // An empty max means the table has no rows, so numbering starts at 1; a max of 7
                // gives 8.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from clinics where ref=" + Num(Reference.Text), App.AlDataName);
            // An existing reference was deleted just above and is inserted again with the same
            // ref; quotes in the description are doubled.
            DataAccess.Exec("insert into clinics(ref,descx,speciality) values(" + Num(Reference.Text) + ",'" + Descx.Text.Replace("'", "''") + "'," +
                Num(DataBase.GetComboSelection(Cspec)) + ")", App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from clinics where ref=" + Num(Reference.Text), App.AlDataName);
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
