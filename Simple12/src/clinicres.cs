/*
 * Manages one day's clinic reservations. The constructor fills the clinic, patient and doctor
 * pickers and builds a four-column grid. GetRec reloads the grid from the reserve table for the
 * chosen clinic and date whenever either one changes. Saving inserts a row from the entry fields
 * and then reloads; deleting removes the current grid row by the serial kept in its Tag. Every
 * numeric value put into SQL goes through Num first, and text fields have their single quotes
 * doubled.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Clinic reservations of a day (reserve: patient, serial, edate, doctor, comment, descx,
    /// flag, clinic). The grid shows the chosen clinic's reservations of the chosen day.
    /// </summary>
    public partial class clinicres : Form
    {
        public clinicres()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cclinic, "clinics", App.AlDataName);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 60;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 220;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("doctor"));
            Grid1.Columns[c].Width = 200;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[c].Width = 300;
        }

        /// <summary>
        /// Returns the trimmed input if it parses as an invariant-culture float, else "0". For
        /// example, " 12 " gives "12", while "abc" or null gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// The date and clinic are kept, so the grid stays on the same day and clinic.
        /// </summary>
        void Clear()
        {
            Cpatient.SelectedIndex = -1;
            Descx.Text = "";
            Cdoctor.SelectedIndex = -1;
            Comment.Text = "";
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,doctor,comment from reserve where clinic=" + Num(DataBase.GetComboSelection(Cclinic)) +
                " and edate=" + App.PrepDate(Edate.Value.Date) + " order by serial", App.TransName);
            // Starts at 1, so rs[0] is skipped. Column 0 shows this 1-based position, not the
            // serial.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The serial kept here is what Delete_Click reads back.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = i;
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                // Turns the stored doctor ref into a name with one lookup per row.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from doctors where ref=" + Num(rs[i][2]), App.AlDataName);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
            }
        }

        public void SaveRec()
        {
            // flag is always written as 0. serial is not supplied.
            DataAccess.Exec("insert into reserve(patient,edate,doctor,comment,descx,flag,clinic) values(" + Num(DataBase.GetComboSelection(Cpatient)) + "," +
                App.PrepDate(Edate.Value.Date) + "," + Num(DataBase.GetComboSelection(Cdoctor)) + ",'" + Comment.Text.Replace("'", "''") + "','" +
                Descx.Text.Replace("'", "''") + "',0," + Num(DataBase.GetComboSelection(Cclinic)) + ")", App.TransName);
            GetRec();
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Cclinic_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear sets SelectedIndex to -1, which raises this event with no item; the null check
            // makes that a no-op.
            Item it = Cpatient.SelectedItem as Item;
            if (it == null) return;
            Descx.Text = it.Descx;
            string doc = DataAccess.ExecVal("select doctor from patient where ref=" + Num(it.Serial), App.AlDataName);
            // A missing or zero doctor on the patient leaves the current doctor choice as it is.
            if (doc != "" && doc != "0") DataBase.SetComboSelection(Cdoctor, doc);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only the clinic and name are required. Patient and doctor may be unset, and Num then
            // writes 0 for them.
            if (Cclinic.SelectedItem == null || Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only with a current row that carries a serial and when Wind.Assert() returns
            // true.
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null && Wind.Assert())
            {
                DataAccess.Exec("delete from reserve where serial=" + Num(Grid1.CurrentRow.Tag.ToString()), App.TransName);
                GetRec();
            }
        }
    }
}
