/*
 * Edits the doctors table through a list and a detail pane. Picking a doctor in the list loads
 * that record through Doctor into the fields, and saving or deleting writes back and then refills
 * the list. The speciality and section combos are filled in the constructor before the list, so
 * they already hold their entries when the first record is shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The doctors of the medical modules (doctors: ref, descx, speciality, phone, sec), saved
    /// through Doctor. Reports and the other medical screens show a doctor by its ref.
    /// </summary>
    public partial class doctors : Form
    {
        public doctors()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            DataBase.FillCombo(Csec, "sections", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// Gives a numeric value for SQL and the Doctor fields: text that parses as an
        /// invariant-culture number comes back trimmed (" 12 " gives "12"), while empty, null or
        /// other text gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from doctors order by ref", App.AlDataName);
            // Row 0 of the result is skipped; data rows start at index 1.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Cspec.SelectedIndex = -1;
            Csec.SelectedIndex = -1;
            Phone.Text = "";
        }

        public void GetRec(string rf)
        {
            // Clearing first means an unknown ref leaves an empty form rather than the previous
            // doctor's values.
            Clear();
            Doctor d = new Doctor(rf);
            if (d.Ref == null) return;
            Reference.Text = d.Ref;
            Descx.Text = d.Descx;
            DataBase.SetComboSelection(Cspec, d.speciality);
            DataBase.SetComboSelection(Csec, d.Section);
            Phone.Text = d.phone;
        }

        public string SaveRec()
        {
            Doctor d = new Doctor();
            d.Ref = Reference.Text;
            d.Descx = Descx.Text;
            // An unselected or non-numeric combo value is stored as "0".
            d.speciality = Num(DataBase.GetComboSelection(Cspec));
            d.Section = Num(DataBase.GetComboSelection(Csec));
            d.phone = Phone.Text;
            // The form shows the ref that Save returns, so a later save or delete on this form
            // uses that ref.
            Reference.Text = d.Save();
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
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Because of the &&, Wind.Assert is not called when no record is loaded.
            if (Reference.Text != "" && Wind.Assert())
            {
                // Num keeps the ref numeric in the SQL, so text that does not parse becomes ref=0.
                DataAccess.Exec("delete from doctors where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, for instance after LoadList clears
            // the items, so no record is loaded then.
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
