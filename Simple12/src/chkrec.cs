/*
 * Edits one chkrec row at a time. The constructor fills the lookup combos from the App.AlDataName
 * database, GetRec loads a row by ref from App.TransName into the controls, and SaveRec writes the
 * controls back. The change handlers reload a machine's checks, prefill Amount from a check's
 * price, and default the doctor and payee from a patient. An existing row is saved by deleting it
 * and inserting it again under the same ref, so Reference.Text is the only link between the form
 * and its stored row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A check done for a patient (chkrec): the machine (mac) and its check (chk, a macchk ref),
    /// the paying company (payee, an authority serial), the doctor and the amount. A check of an
    /// in-patient keeps the room and the check-in, so it lands on the room's account.
    /// </summary>
    public partial class chkrec : Form
    {
        public chkrec()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cmachine, "10");
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            DataBase.FillCurr(Curr);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            // ExecQuary results are read from index 1 here and in GetRec's r.Count < 2 test, so
            // row 0 is never used as data. Each payee item gets the authority serial in its first
            // two arguments and its descx as display text.
            for (int i = 1; i < rs.Count; i++) Cpayee.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            rs = DataAccess.ExecQuary("select [unit],ref,descx from roomchkin where leave=0 order by [unit]", App.AlDataName);
            // Only rooms with leave=0 are listed. SaveRec writes the chosen item's Serial to the
            // room column and its Ref to chkin.
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][0] + " " + rs[i][2]));
            Clear();
        }

        /// <summary>
        /// Turns any text into a number literal for the SQL strings. Text that parses as a float in
        /// the invariant culture comes back trimmed, so " 12.5 " gives "12.5"; anything else,
        /// including null or "abc", gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, so it's becomes
        /// it''s; null becomes an empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cmachine.SelectedIndex = -1;
            // The check list depends on the machine, so it is emptied rather than just deselected.
            Cchk.Items.Clear();
            Cpatient.SelectedIndex = -1;
            Descx.Text = "";
            Cpayee.SelectedIndex = -1;
            Cdoctor.SelectedIndex = -1;
            Croom.SelectedIndex = -1;
            Amount.Text = "";
            // Selects the first currency with rate 1; with no currencies, Curr keeps no selection.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Comment.Text = "";
        }

        public void GetRec(string rf)
        {
            // Clearing first means a ref with no row leaves an empty form with a blank Reference,
            // so a later save creates a new ref.
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select mac,chk,patient,descx,payee,edate,doctor,comment,amount,curr,rate,room from chkrec where ref=" + Num(rf), App.TransName);
            if (r.Count < 2) return;
            Reference.Text = rf;
            // Machine is set before check, check before Amount, and patient before Descx, doctor
            // and payee. The change handlers refill Cchk and overwrite Amount, Descx, doctor and
            // payee, so the stored values must be set afterwards to win.
            DataBase.SetComboSelection(Cmachine, r[1][0]);
            DataBase.SetComboSelection(Cchk, r[1][1]);
            DataBase.SetComboSelection(Cpatient, r[1][2]);
            Descx.Text = r[1][3];
            DataBase.SetComboSelection(Cpayee, r[1][4]);
            DateTime d;
            // A date that doesn't parse leaves Edate at the current time set by Clear.
            if (DateTime.TryParse(r[1][5], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cdoctor, r[1][6]);
            Comment.Text = r[1][7];
            Amount.Text = r[1][8];
            DataBase.SetComboSelection(Curr, r[1][9]);
            Rate.Text = r[1][10];
            DataBase.SetComboSelection(Croom, r[1][11]);
        }

        public string SaveRec()
        {
            // Without a ref, the new ref is max(ref)+1, so 41 gives 42, and an empty result starts
            // at 1. With a ref, the row is deleted and then inserted again, so every column is
            // rewritten on each save.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from chkrec", App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from chkrec where ref=" + Num(Reference.Text), App.TransName);
            // With no room chosen, the check is stored with room '' and chkin 0.
            Item room = Croom.SelectedItem as Item;
            // id is always 0, and an empty Rate is saved as 1. The column list and the values must
            // stay in the same order.
            DataAccess.Exec("insert into chkrec(ref,id,mac,chk,patient,descx,payee,edate,doctor,comment,amount,curr,rate,room,chkin) values(" +
                Num(Reference.Text) + ",0," + Num(DataBase.GetComboSelection(Cmachine)) + "," + Num(DataBase.GetComboSelection(Cchk)) + "," +
                Num(DataBase.GetComboSelection(Cpatient)) + ",'" + Esc(Descx.Text) + "'," + Num(DataBase.GetComboSelection(Cpayee)) + "," +
                App.PrepDate(Edate.Value) + "," + Num(DataBase.GetComboSelection(Cdoctor)) + ",'" + Esc(Comment.Text) + "'," + Num(Amount.Text) + "," +
                Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ",'" +
                (room == null ? "" : Esc(room.Serial)) + "'," + (room == null ? "0" : Num(room.Ref)) + ")", App.TransName);
            // Returns the ref, new or existing, so callers can find the saved row.
            return Reference.Text;
        }

        private void Cmachine_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBase.FillCombo(Cchk, "macchk", App.AlDataName, " where serial=" + Num(DataBase.GetComboSelection(Cmachine)));
        }

        private void Cchk_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ck = DataBase.GetComboSelection(Cchk);
            // A selection reading "0" is skipped, so emptying Cchk doesn't blank Amount. Otherwise
            // the check's macchk price replaces any typed amount.
            if (ck != "0") Amount.Text = DataAccess.ExecVal("select price from macchk where ref=" + Num(ck), App.AlDataName);
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cpatient.SelectedItem as Item;
            if (it == null) return;
            Descx.Text = it.Descx;
            // Only a doctor or payee still unset takes the patient's doctor or place, so a choice
            // already made is kept.
            List<List<string>> rs = DataAccess.ExecQuary("select doctor,place from patient where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            if (Cdoctor.SelectedIndex == -1) DataBase.SetComboSelection(Cdoctor, rs[1][0]);
            if (Cpayee.SelectedIndex == -1) DataBase.SetComboSelection(Cpayee, rs[1][1]);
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
            // Amount, a check and a name are required; the other fields are saved as 0 or empty
            // through Num and Esc.
            if (Amount.Text == "" || Cchk.SelectedItem == null || Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            // An empty entry loads nothing. Any other text goes to GetRec, where Num turns a
            // non-number into ref 0.
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only when a ref is shown and Wind.Assert() returns true, then blanks the
            // form.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from chkrec where ref=" + Num(Reference.Text), App.TransName);
                Clear();
            }
        }
    }
}
