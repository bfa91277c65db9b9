/*
 * Edits one patient's doctor visits and the drugs prescribed at each. Choosing a patient clears
 * the form, lists that patient's visits newest first and may preselect the doctor from the
 * patient's record. Choosing a listed visit loads it through GetRec. SaveRec writes the visit and
 * replaces its drug rows from the grid. The Ref field links these steps: it is empty for an
 * unsaved visit and holds the loaded or saved visit's ref otherwise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A patient's visit to the doctor (visits: ref, patient, edate, doctor, status = the
    /// diagnosis, days, dates = the next visit, fees) with the medicines prescribed (visitd: ref
    /// = the visit's ref, patient, drug, dose, drugt = the medicine's name). The list shows the
    /// patient's earlier visits; the sheet opens the parameters of the doctor's speciality.
    /// </summary>
    public partial class visits : Form
    {
        /// <summary>
        /// Empty means no stored visit is loaded, so SaveRec inserts and Delete does nothing.
        /// GetRec and SaveRec set it, and Clear empties it.
        /// </summary>
        string Ref = "";

        public visits(string pat)
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("drugs"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("dose"));
            Grid1.Columns[c].Width = 290;
            Grid1.AllowUserToAddRows = false;
            Clear();
            // Clear runs before the patient is chosen, so the form starts blank even when no
            // patient is passed.
            if (pat != "") DataBase.SetComboSelection(Cpatient, pat);
        }

        /// <summary>
        /// Keeps only text that parses as an invariant-culture number, so it can go into SQL
        /// unquoted. For example, " 12.5 " becomes "12.5", while "abc" or "" becomes "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal. For example, O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate from visits where patient=" + Num(DataBase.GetComboSelection(Cpatient)) + " order by edate desc", App.AlDataName);
            // The loop starts at 1, so row 0 of the result is never read as a visit.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], App.AdjustDate(rs[i][1])));
        }

        void Clear()
        {
            Ref = "";
            Edate.Value = DateTime.Now;
            Fees.Text = "0";
            Days.Text = "0";
            Dates.Value = DateTime.Now;
            Status.Text = "";
            Grid1.Rows.Clear();
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select edate,doctor,status,days,dates,fees from visits where ref=" + Num(rf), App.AlDataName);
            // With fewer than two rows there is no data row. The form stays cleared, and Ref stays
            // empty.
            if (rs.Count < 2) return;
            Ref = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cdoctor, rs[1][1]);
            Status.Text = rs[1][2];
            Days.Text = rs[1][3];
            if (DateTime.TryParse(rs[1][4], out d)) Dates.Value = d;
            Fees.Text = rs[1][5];
            rs = DataAccess.ExecQuary("select drug,drugt,dose from visitd where ref=" + Num(rf), App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The drug key goes in the row's Tag. SaveRec reads it back as the drug column and
                // uses 0 when the Tag is missing.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
            }
        }

        public string SaveRec()
        {
            string pat = Num(DataBase.GetComboSelection(Cpatient));
            string vals = App.PrepDate(Edate.Value) + "," + pat + "," + Num(DataBase.GetComboSelection(Cdoctor)) + ",'" + Esc(Status.Text) + "'," +
                Num(Days.Text) + "," + App.PrepDate(Dates.Value) + "," + Num(Fees.Text);
            if (Ref == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from visits", App.AlDataName);
                // A new ref is one past the largest. For example, if max is "41", Ref becomes
                // "42". If the table is empty, max comes back as "" and Ref becomes "1".
                Ref = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
                DataAccess.Exec("insert into visits(ref,edate,patient,doctor,status,days,dates,fees) values(" + Ref + "," + vals + ")", App.AlDataName);
            }
            else
                DataAccess.Exec("update visits set edate=" + App.PrepDate(Edate.Value) + ",doctor=" + Num(DataBase.GetComboSelection(Cdoctor)) + ",status='" +
                    Esc(Status.Text) + "',days=" + Num(Days.Text) + ",dates=" + App.PrepDate(Dates.Value) + ",fees=" + Num(Fees.Text) +
                    " where ref=" + Num(Ref), App.AlDataName);
            // All of the visit's drug rows are deleted and written again, so the grid is the whole
            // prescription. Removing a row in the grid removes it from visitd on the next save.
            List<string> sql = new List<string>();
            sql.Add("delete from visitd where ref=" + Num(Ref));
            for (int i = 0; i < Grid1.Rows.Count; i++)
                sql.Add("insert into visitd(ref,patient,drug,dose,drugt,edate) values(" + Num(Ref) + "," + pat + "," +
                    Num(Grid1.Rows[i].Tag == null ? "0" : Grid1.Rows[i].Tag.ToString()) + ",'" + Esc(Grid1.Rows[i].Cells[1].Value) + "','" +
                    Esc(Grid1.Rows[i].Cells[0].Value) + "'," + App.PrepDate(Edate.Value) + ")");
            DataAccess.Exec(sql, App.AlDataName);
            // The list is reloaded so that a newly inserted visit appears in it.
            LoadList();
            return Ref;
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadList();
            string doc = DataAccess.ExecVal("select doctor from patient where ref=" + Num(DataBase.GetComboSelection(Cpatient)), App.AlDataName);
            // The patient's doctor is applied only when the patient record names one, meaning the
            // value is neither empty nor "0".
            if (doc != "" && doc != "0") DataBase.SetComboSelection(Cdoctor, doc);
        }

        private void Drugs_Click(object sender, EventArgs e)
        {
            // The dialog receives this form's drug grid.
            drugbro d = new drugbro(Grid1);
            d.ShowDialog();
        }

        private void Sheet_Click(object sender, EventArgs e)
        {
            if (Cpatient.SelectedItem == null) return;
            string spec = DataAccess.ExecVal("select speciality from doctors where ref=" + Num(DataBase.GetComboSelection(Cdoctor)), App.AlDataName);
            psheet p = new psheet(spec, DataBase.GetComboSelection(Cpatient));
            p.ShowDialog();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpatient.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens for an unsaved visit. The visit and its drug rows are removed only
            // when Wind.Assert returns true.
            if (Ref != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from visits where ref=" + Num(Ref), App.AlDataName);
                DataAccess.Exec("delete from visitd where ref=" + Num(Ref), App.AlDataName);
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
