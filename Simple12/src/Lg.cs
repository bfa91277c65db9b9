/*
 * Maintains the guarantee table through a list on the left and an edit panel on the right. Picking
 * a list entry loads its record into the fields through GetRec. Save writes the fields back, New
 * and Delete empty them, and each write reloads the list. The Reference box holds the key of the
 * record being edited, so it decides whether Save overwrites an existing ref or creates a new one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The letters of guarantee issued through the banks (lg in App.DataName: ref, bank = the
    /// bank record of type 6, pdesc = the beneficiary, descx, sdate, edate = the expiry, amount,
    /// curr, rate, margin = the cash deposit kept by the bank, flag 1 = released), which the
    /// guarantees report lists.
    /// </summary>
    public partial class Lg : Form
    {
        public Lg()
        {
            InitializeComponent();
            App.Rtl(this);
            // The combos are filled before Clear runs, because Clear selects the first currency
            // only when the list has items.
            DataBase.FillType(Cbank, "6");
            DataBase.FillCurr(Ccurr);
            LoadAll();
            Clear();
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant one, so in a culture using
        /// a decimal comma "1,5" becomes "1.5" in the SQL text; text that does not parse becomes
        /// "0".
        /// </summary>
        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null gives an empty string.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        void LoadAll()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,pdesc from lg order by ref", App.DataName);
            // Data starts at row 1, so row 0 of the result is skipped; each entry shows "ref :
            // pdesc".
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " : " + rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Cbank.SelectedIndex = -1;
            Pdesc.Text = "";
            Descx.Text = "";
            Sdate.Value = DateTime.Now;
            // A new guarantee defaults to starting today and expiring one year later.
            Edate.Value = DateTime.Now.AddYears(1);
            Amount.Text = "";
            if (Ccurr.Items.Count > 0) Ccurr.SelectedIndex = 0;
            Depositx.Text = "";
            Released.Checked = false;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select bank,pdesc,descx,sdate,edate,amount,curr,margin,flag from lg where ref=" + rf, App.DataName);
            // Without a data row the fields stay as they were; otherwise Clear first resets
            // anything the record does not set.
            if (rs.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DataBase.SetComboSelection(Cbank, rs[1][0]);
            Pdesc.Text = rs[1][1];
            Descx.Text = rs[1][2];
            DateTime d;
            // A date that does not parse keeps Clear's default of today or today plus one year.
            if (DateTime.TryParse(rs[1][3], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Edate.Value = d;
            Amount.Text = rs[1][5];
            DataBase.SetComboSelection(Ccurr, rs[1][6]);
            Depositx.Text = rs[1][7];
            Released.Checked = rs[1][8] == "1";
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cbank.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Bank");
                return;
            }
            // A blank reference means a new record, which gets the highest ref plus one (e.g. 41
            // gives 42), or 1 when max yields an empty string.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from lg", App.DataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string curr = DataBase.GetComboSelection(Ccurr);
            string rate = DataBase.GetCurrRate(Ccurr);
            // Saving deletes and then inserts under the same ref, so the ref left in the box makes
            // a second Save overwrite that row rather than add another.
            DataAccess.Exec("delete from lg where ref=" + Reference.Text, App.DataName);
            // An empty currency is stored as 0 and an empty rate as 1; the rate is written here,
            // but GetRec does not read it back.
            DataAccess.Exec("insert into lg(ref,bank,pdesc,descx,sdate,edate,amount,curr,rate,margin,flag) values(" + Reference.Text + "," + DataBase.GetComboSelection(Cbank) + ",'" +
                Quote(Pdesc.Text) + "','" + Quote(Descx.Text) + "'," + App.PrepDate(Sdate.Value.Date) + "," + App.PrepDate(Edate.Value.Date) + "," + Num(Amount.Text) + "," +
                (curr == "" ? "0" : curr) + "," + (rate == "" ? "1" : Num(rate)) + "," + Num(Depositx.Text) + "," + (Released.Checked ? "1" : "0") + ")", App.DataName);
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a record is loaded and Wind.Assert() returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from lg where ref=" + Reference.Text, App.DataName);
            Clear();
            LoadAll();
        }
    }
}
