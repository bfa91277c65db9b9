/*
 * Edits the equips rows stored under Id in the App.TransName data. The constructor fills the
 * machine and project combos, lists the rows in List1 and clears the fields. Picking a row loads
 * it through GetRec by its ref, choosing a project reloads its phases, and changing Days
 * recomputes Total. Save writes the record as a delete followed by an insert under the same ref,
 * assigning max(ref)+1 when Reference is empty, then reloads the list. Delete removes that ref. Id
 * is put into every query as a bare value, so it must hold a number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A machine's move to a project (equips, series 0): the machine (type 10), the project and
    /// phase, the planned period (psdate, pedate) that the machine planner shows, the actual
    /// period (asdate, aedate) that the machine moves report lists, and the days at a daily price
    /// with their total, which the project cost follow-up sums as equipment cost.
    /// </summary>
    public partial class macmove : Form
    {
        /// <summary>
        /// Key shared by every row this form reads and writes; the constructor's LoadAll runs while
        /// it still holds "0", before any caller can change it.
        /// </summary>
        public string Id = "0";

        public macmove()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cmac, "10");
            DataBase.LoadProj(Cproj);
            LoadAll();
            Clear();
        }

        /// <summary>
        /// Parses with the current culture and yields 0 for empty or unparsable text, so a blank
        /// Days or Price makes the product 0 instead of throwing.
        /// </summary>
        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Writes invariant text for SQL: where the culture uses a decimal comma, D turns "2,5"
        /// into 2.5 and Num gives "2.5".
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        void LoadAll()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,psdate from equips where id=" + Id + " order by ref", App.TransName);
            // Row 0 is skipped, as in GetRec where a count below 2 means no record; each entry
            // shows ref, descx and the adjusted planned start date.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " : " + rs[i][1] + " " + App.AdjustDate(rs[i][2])));
        }

        void Clear()
        {
            Reference.Text = "";
            Cmac.SelectedIndex = -1;
            Cproj.SelectedIndex = -1;
            // Cphase is emptied after Cproj is reset, so phases loaded for the previous project do
            // not stay behind.
            Cphase.Items.Clear();
            Psdate.Value = DateTime.Now;
            Pedate.Value = DateTime.Now;
            Asdate.Value = DateTime.Now;
            Aedate.Value = DateTime.Now;
            Days.Text = "";
            Price.Text = "";
            Total.Text = "0";
        }

        public void GetRec(string rf)
        {
            // Fetches the row for this Id and ref; rs[1] is the record and its columns follow the
            // select order.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,proj,phase,psdate,pedate,asdate,aedate,days,price,total from equips where id=" + Id + " and ref=" + rf, App.TransName);
            // With no matching row the form is left as it was.
            if (rs.Count < 2) return;
            // Clearing first means any date that fails to parse below stays at the current time
            // instead of keeping the previous record's value.
            Clear();
            Reference.Text = rf;
            DataBase.SetComboSelection(Cmac, rs[1][0]);
            // Cproj is set before Cphase so that, if its change handler reloads the phases, the
            // saved phase can be found among them.
            DataBase.SetComboSelection(Cproj, rs[1][1]);
            DataBase.SetComboSelection(Cphase, rs[1][2]);
            DateTime d;
            if (DateTime.TryParse(rs[1][3], out d)) Psdate.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Pedate.Value = d;
            if (DateTime.TryParse(rs[1][5], out d)) Asdate.Value = d;
            if (DateTime.TryParse(rs[1][6], out d)) Aedate.Value = d;
            Days.Text = rs[1][7];
            Price.Text = rs[1][8];
            Total.Text = rs[1][9];
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item's Serial is used as the ref; a null selection is ignored.
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBase.LoadPhase(Cphase, DataBase.GetComboSelection(Cproj));
        }

        private void Days_TextChanged(object sender, EventArgs e)
        {
            // Example: Days "3" and Price "150" give 450, shown in App.Format; unparsable text
            // counts as 0.
            Total.Text = (D(Days.Text) * D(Price.Text)).ToString(App.Format);
            // Keeps Total from being shown empty if the formatting yields no text.
            if (Total.Text == "") Total.Text = "0";
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Machine and project are both required; phase may be empty and is then stored as 0.
            if (Cmac.SelectedIndex == -1 || Cproj.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Machine And Project");
                return;
            }
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from equips where id=" + Id, App.TransName);
                // New refs continue from the largest one stored for this Id: a max of 7 gives 8,
                // and an empty result gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string phase = DataBase.GetComboSelection(Cphase);
            List<string> sqls = new List<string>();
            // Deleting the ref first lets one Save both insert a new row and overwrite an existing
            // one, in a single Exec call.
            sqls.Add("delete from equips where id=" + Id + " and ref=" + Reference.Text);
            // The stored total is recomputed from Days and Price rather than read from Total;
            // [date] is always the save time, and descx is the machine's shown text with its
            // quotes doubled.
            sqls.Add("insert into equips(id,ref,[date],serial,descx,days,price,total,proj,phase,psdate,pedate,asdate,aedate) values(" + Id + "," + Reference.Text + "," + App.PrepDate(DateTime.Now) + "," +
                DataBase.GetComboSelection(Cmac) + ",'" + Cmac.Text.Replace("'", "''") + "'," + Num(D(Days.Text)) + "," + Num(D(Price.Text)) + "," + Num(D(Days.Text) * D(Price.Text)) + "," +
                DataBase.GetComboSelection(Cproj) + "," + (phase == "" ? "0" : phase) + "," + App.PrepDate(Psdate.Value) + "," + App.PrepDate(Pedate.Value) + "," +
                App.PrepDate(Asdate.Value) + "," + App.PrepDate(Aedate.Value) + ")");
            DataAccess.Exec(sqls, App.TransName);
            // The fields keep their values after saving, so saving again rewrites the same ref.
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Needs a loaded or saved ref and a true result from Wind.Assert.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from equips where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            Clear();
            LoadAll();
        }
    }
}
