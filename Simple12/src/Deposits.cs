/*
 * Records guest deposits against rooms that have open check-ins, and loads, replaces or deletes
 * them by reference number. Picking a room on a new record copies that check-in's name and ids
 * into the form. GetRec fills the form from a stored row, and SaveRec writes it back by removing
 * any row with the same reference and inserting a fresh one. Chkin and Guest carry the hidden ids
 * between these steps, and Clear resets them. A record already marked as used is shown with save
 * and delete turned off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Guests' deposits (deposit): money taken from the guest of a room's open check-in (or from
    /// a named guest before arrival), cash (typed 0) or card (typed 1). The check-out counts the
    /// room's deposits not yet used (paidin 0) as paid and marks them used (paidin 1).
    /// </summary>
    public partial class Deposits : Form
    {
        /// <summary>
        /// Ids of the check-in and guest the deposit belongs to, kept as numeric text ready for
        /// SQL; both are "0" until a room is picked or a record is loaded.
        /// </summary>
        string Chkin = "0", Guest = "0";

        public Deposits()
        {
            InitializeComponent();
            App.Rtl(this);
            // These items must exist before Clear runs, because Clear selects index 0 of this
            // list.
            Ctyped.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("cash")));
            Ctyped.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("visa")));
            List<List<string>> rs = DataAccess.ExecQuary("select [unit],name from chkin where leave=0 order by [unit]", App.AlDataName);
            // Data rows start at index 1. Each room is listed as its unit followed by the guest
            // name, with the unit as its key.
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number and "0"
        /// otherwise, so " 12.5 " gives "12.5" and "" or "abc" gives "0". Values pass through here
        /// before going unquoted into SQL.
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        static string Esc(string s)
        {
            // Doubles each single quote so the text fits inside a quoted SQL literal, so O'Neil
            // becomes O''Neil. Null gives an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Croom.SelectedIndex = -1;
            Descx.Text = "";
            Ctyped.SelectedIndex = 0;
            Amount.Text = "";
            Comments.Text = "";
            Chkin = "0";
            Guest = "0";
            Save.Enabled = true;
            Delete.Enabled = true;
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select edate,guest,descx,comments,chkin,amount,typed,[unit],paidin from deposit where ref=" + Num(rf), App.AlDataName);
            if (r.Count < 2) return;
            // The reference is set before the room combo is selected, so
            // Croom_SelectedIndexChanged returns early and does not overwrite the stored name and
            // ids.
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            Guest = Num(r[1][1]);
            Descx.Text = r[1][2];
            Comments.Text = r[1][3];
            Chkin = Num(r[1][4]);
            Amount.Text = r[1][5];
            DataBase.SetComboSelection(Ctyped, r[1][6]);
            DataBase.SetComboSelection(Croom, r[1][7]);
            // A paidin value other than empty or 0 means check-out has already used this deposit,
            // so the record is locked against change.
            if (r[1][8] != "" && r[1][8] != "0")
            {
                Save.Enabled = false;
                Delete.Enabled = false;
            }
        }

        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from deposit", App.AlDataName);
                // A blank reference means a new record, which takes the highest stored ref plus
                // one (41 gives 42), or 1 when the table is empty.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from deposit where ref=" + Num(Reference.Text), App.AlDataName);
            // An edited record replaces its old row, and paidin is always written as 0.
            DataAccess.Exec("insert into deposit(ref,edate,guest,descx,comments,chkin,amount,typed,[unit],paidin) values(" + Num(Reference.Text) + "," +
                App.PrepDate(Edate.Value) + "," + Guest + ",'" + Esc(Descx.Text) + "','" + Esc(Comments.Text) + "'," + Chkin + "," + Num(Amount.Text) + "," +
                Num(DataBase.GetComboSelection(Ctyped)) + ",'" + Esc(DataBase.GetComboSelection(Croom)) + "',0)", App.AlDataName);
            return Reference.Text;
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fills fields only for new records. After GetRec the reference is filled, and
            // the -1 selection set by Clear leaves SelectedItem null.
            if (Croom.SelectedItem == null || Reference.Text != "") return;
            List<List<string>> q = DataAccess.ExecQuary("select name,ref,guest from chkin where leave=0 and [unit]='" + Esc(DataBase.GetComboSelection(Croom)) + "'", App.AlDataName);
            if (q.Count < 2) return;
            Descx.Text = q[1][0];
            Chkin = Num(q[1][1]);
            Guest = Num(q[1][2]);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Amount.Text == "" || Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The dialog is handed a throwaway text box, and the typed reference is read from it
            // after the dialog closes. An empty result loads nothing.
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Only a record with a reference is deleted, and only when Wind.Assert returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from deposit where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
            }
        }
    }
}
