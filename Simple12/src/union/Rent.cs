/*
 * Edits rent contracts, each stored as one header row in rents and one rentsd row per due date.
 * Picking a ref in Cref calls GetRec, which reads the header and then the dues into the grid, and
 * copies the earliest due's amount back into the amount box. Saving works out the due dates from
 * the start date, end date and period, multiplies the amount by their count to get the total, and
 * sends a single batch that replaces both tables' rows for that ref. Id limits every query to one
 * id, and Cref.Tag holds the loaded ref, or null for a contract not yet saved.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    /// <summary>
    /// A rent contract (rents: ref, descx, sdate, edate, payee = the renter (type 40), pdesc, actd
    /// = the activity, insure, ptype = the months between payments (1, 3, 6, 12), total, amount,
    /// curr, rate) and its dues (rentsd: one row per period from the start date up to the end
    /// date, each with the period's rent), which the rent report and the rent warning list.
    /// </summary>
    public partial class Rent : Form
    {
        /// <summary>
        /// Every query here filters on this id. The constructor's LoadRefs sees "0", and any later
        /// change applies from the next LoadRefs or GetRec.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Months per payment period, in the same order as the Cptype items, so
        /// Cptype.SelectedIndex and this array map to each other both ways.
        /// </summary>
        static readonly int[] Periods = { 1, 3, 6, 12 };

        public Rent()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Crenter, "40");
            DataBase.FillCurr(Ccurr);
            Cptype.Items.Add(Dictionary.GetProgLabel("monthly"));
            Cptype.Items.Add(Dictionary.GetProgLabel("3month"));
            Cptype.Items.Add(Dictionary.GetProgLabel("6month"));
            Cptype.Items.Add(Dictionary.GetProgLabel("yearly"));
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[c].Width = 120;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[c].Width = 120;
            LoadRefs();
            Clear();
        }

        /// <summary>
        /// Uses the current culture; empty or unparseable text gives 0, which Save rejects as an
        /// amount.
        /// </summary>
        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>
        /// The invariant culture keeps the decimal point a dot inside SQL text whatever the user's
        /// locale.
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL string literals; null becomes an empty string.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>The due dates from the start to the end date, every given number of months.</summary>
        public static List<DateTime> GetDues(DateTime sdate, DateTime edate, int months)
        {
            List<DateTime> l = new List<DateTime>();
            // Each due is offset from sdate rather than from the previous due, so month-end
            // clamping doesn't drift. The end date counts as a due, and months of 0 or less give
            // an empty list. For example, 15 Jan to 14 Jan next year every 3 months gives 15 Jan,
            // 15 Apr, 15 Jul and 15 Oct, since next year's 15 Jan is past the end.
            for (int i = 0; months > 0 && sdate.AddMonths(i * months).Date <= edate.Date; i++) l.Add(sdate.AddMonths(i * months).Date);
            return l;
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            // Data rows start at index 1 of the result, so the loop skips row 0.
            List<List<string>> rs = DataAccess.ExecQuary("select ref from rents where id=" + Id + " order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            // A null Tag tells Save to allocate a new ref.
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Crenter.SelectedIndex = -1;
            Descx.Text = "";
            Actd.Text = "";
            Sdate.Value = DateTime.Now;
            // The default term runs one year to the day before the anniversary, so a start of 10
            // Mar ends on 9 Mar and monthly gives 12 dues.
            Edate.Value = DateTime.Now.AddYears(1).AddDays(-1);
            Amount.Text = "";
            Cptype.SelectedIndex = 0;
            Insure.Text = "";
            if (Ccurr.Items.Count > 0) Ccurr.SelectedIndex = 0;
            Grid1.Rows.Clear();
            Tot.Text = "";
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,descx,actd,sdate,edate,ptype,insure,curr,total from rents where id=" + Id + " and ref=" + rf, App.DataName);
            // If no data row comes back, the form is left unchanged.
            if (rs.Count < 2) return;
            Clear();
            Cref.Tag = rf;
            DataBase.SetComboSelection(Crenter, rs[1][0]);
            Descx.Text = rs[1][1];
            Actd.Text = rs[1][2];
            DateTime d;
            if (DateTime.TryParse(rs[1][3], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Edate.Value = d;
            // ptype is stored as a month count; a count not in Periods falls back to monthly.
            int p = Array.IndexOf(Periods, (int)D(rs[1][5]));
            Cptype.SelectedIndex = p < 0 ? 0 : p;
            Insure.Text = rs[1][6];
            DataBase.SetComboSelection(Ccurr, rs[1][7]);
            // Shows the stored total without recomputing it.
            Tot.Text = rs[1][8];
            List<List<string>> ls = DataAccess.ExecQuary("select edate,amount from rentsd where id=" + Id + " and ref=" + rf + " order by edate", App.DataName);
            for (int i = 1; i < ls.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(ls[i][0]);
                Grid1.Rows[r].Cells[1].Value = ls[i][1];
            }
            // The dues are ordered by edate, so this takes the earliest due's amount; Save writes
            // the same amount to every due.
            if (ls.Count > 1) Amount.Text = ls[1][1];
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when Save sets SelectedItem, which reloads the record just saved.
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Item renter = Crenter.SelectedItem as Item;
            // Saving needs a renter and an amount above 0.
            if (renter == null || D(Amount.Text) <= 0)
            {
                MessageBox.Show("Choose Renter");
                return;
            }
            string rf = Cref.Tag == null ? "" : Cref.Tag.ToString();
            if (rf == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from rents where id=" + Id, App.DataName);
                // A new ref is the highest ref for this id plus one, or 1 when the id has none.
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            int ptype = Periods[Cptype.SelectedIndex];
            double amount = D(Amount.Text);
            List<DateTime> dues = GetDues(Sdate.Value, Edate.Value, ptype);
            // For example, 500 monthly over 12 dues gives 6000, which is written to both the total
            // and amount columns of rents.
            double total = amount * dues.Count;
            string curr = DataBase.GetComboSelection(Ccurr);
            if (curr == "") curr = "0";
            string rate = DataBase.GetCurrRate(Ccurr);
            // A missing rate becomes 1; otherwise it is rewritten in invariant form.
            rate = rate == "" ? "1" : Num(D(rate));
            List<string> sqls = new List<string>();
            // Deleting before inserting makes a save replace the header and every due, so dues for
            // dates no longer in range disappear.
            sqls.Add("delete from rents where id=" + Id + " and ref=" + rf);
            sqls.Add("delete from rentsd where id=" + Id + " and ref=" + rf);
            sqls.Add("insert into rents(id,ref,descx,sdate,edate,payee,pdesc,total,amount,actd,insure,ptype,discv,curr,rate,staxv,ataxv,dtaxv) values(" + Id + "," + rf + ",'" + Quote(Descx.Text) + "'," +
                App.PrepDate(Sdate.Value.Date) + "," + App.PrepDate(Edate.Value.Date) + "," + renter.Serial + ",'" + Quote(renter.Descx) + "'," + Num(total) + "," + Num(total) + ",'" +
                Quote(Actd.Text) + "'," + Num(D(Insure.Text)) + "," + ptype + ",0," + curr + "," + rate + ",0,0,0)");
            foreach (DateTime due in dues)
                sqls.Add("insert into rentsd(id,ref,descx,payee,pdesc,amount,edate,curr,rate,ptype) values(" + Id + "," + rf + ",'" + Quote(Descx.Text) + "'," + renter.Serial + ",'" +
                    Quote(renter.Descx) + "'," + Num(amount) + "," + App.PrepDate(due) + "," + curr + "," + rate + "," + ptype + ")");
            DataAccess.Exec(sqls, App.DataName);
            LoadRefs();
            // Selecting the ref runs Cref_SelectedIndexChanged, and GetRec reloads the grid from
            // the database.
            Cref.SelectedItem = rf;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Does nothing unless a contract is loaded and Wind.Assert returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            DataAccess.Exec("delete from rents where id=" + Id + " and ref=" + Cref.Tag.ToString(), App.DataName);
            DataAccess.Exec("delete from rentsd where id=" + Id + " and ref=" + Cref.Tag.ToString(), App.DataName);
            Clear();
            LoadRefs();
        }
    }
}
