/*
 * Edits the instalment plans of the client picked in Cpayee, and LoadRefs lists that client's refs
 * in Cref. Any change to the start date, value, deposit, interest or months runs Calc_Changed,
 * which recomputes the monthly amount through GetMonthly and redraws one grid row per month.
 * Picking a ref loads its record through GetRec, which also stores the ref in Cref.Tag. Save_Click
 * uses that tag to overwrite an existing ref, and Delete_Click uses it to find the ref to remove.
 * Clear sets the tag back to null, so the next save takes a new ref.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// A client's instalment plan (install: ref, ref1 = the invoice, sdate, value, deposit,
    /// interest in percent, month = the number of months, payee, monthly). What remains after the
    /// deposit, with the interest added, is split into equal monthly amounts from the start date;
    /// the grid shows the due dates.
    /// </summary>
    public partial class Install : Form
    {
        public Install()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            string[] cols = { "num", "date", "value" };
            int[] widths = { 70, 120, 120 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        /// <summary>
        /// Text that does not parse as a double, including blank text, counts as 0, so empty fields
        /// feed zero into the calculation.
        /// </summary>
        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Uses the invariant culture so the decimal separator written into SQL is a dot whatever
        /// the current culture.
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The monthly amount: (value - deposit) plus interest percent, over the months.</summary>
        public static double GetMonthly(double value, double deposit, double interest, int months)
        {
            // Zero or negative months give 0 rather than a division by them.
            if (months < 1) return 0;
            // Example: value 1200, deposit 200, interest 10, months 4 gives 1000 * 1.1 / 4 =
            // 275.00, rounded to two places.
            return Math.Round((value - deposit) * (1 + interest / 100) / months, 2);
        }

        void Clear()
        {
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Invoice.Text = "";
            Sdate.Value = DateTime.Now;
            Value.Text = "";
            Deposit.Text = "";
            Interest.Text = "";
            Months.Text = "1";
            // Each assignment above fires Calc_Changed, which can add rows, so clearing last
            // leaves the grid empty after a reset.
            Grid1.Rows.Clear();
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            string payee = DataBase.GetComboSelection(Cpayee);
            // With no client selected ("0"), Cref is left with no items.
            if (payee == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref from install where payee=" + payee + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        private void Calc_Changed(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            int months;
            // A failed parse leaves months at 0, so no rows are drawn and the monthly amount is 0.
            int.TryParse(Months.Text, out months);
            double monthly = GetMonthly(D(Value.Text), D(Deposit.Text), D(Interest.Text), months);
            Monthly.Text = monthly.ToString(App.Format);
            // Rows stop at 600; for example, 1000 months still draws only 600 rows.
            for (int i = 0; i < months && i < 600; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = (i + 1).ToString();
                // Each due date is the start date plus i months, and AddMonths clamps to the last
                // day of the month, so a 31 January start gives 28 or 29 February on the second
                // row.
                Grid1.Rows[r].Cells[1].Value = Sdate.Value.AddMonths(i).ToShortDateString();
                Grid1.Rows[r].Cells[2].Value = monthly.ToString(App.Format);
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select ref1,sdate,[value],deposit,interest,[month] from install where ref=" + rf, App.TransName);
            // Fewer than two rows means there is no record for this ref, and the form is left as
            // it is.
            if (rs.Count < 2) return;
            Invoice.Text = rs[1][0];
            DateTime d;
            if (DateTime.TryParse(rs[1][1], out d)) Sdate.Value = d;
            Value.Text = rs[1][2];
            Deposit.Text = rs[1][3];
            Interest.Text = rs[1][4];
            Months.Text = rs[1][5];
            // The tag is set after the fields, whose changes have already redrawn the grid through
            // Calc_Changed.
            Cref.Tag = rf;
        }

        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadRefs();
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string payee = DataBase.GetComboSelection(Cpayee);
            int months;
            // The same message also covers a months text that is not a whole number of at least 1.
            if (payee == "0" || !int.TryParse(Months.Text, out months) || months < 1)
            {
                MessageBox.Show("Choose Client");
                return;
            }
            string rf = Cref.Tag == null ? "" : Cref.Tag.ToString();
            if (rf == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from install", App.TransName);
                // A new ref is one more than the largest stored ref, or 1 when the query gives no
                // value.
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            long inv;
            // An invoice that does not parse is saved as 0.
            long.TryParse(Invoice.Text, out inv);
            double monthly = GetMonthly(D(Value.Text), D(Deposit.Text), D(Interest.Text), months);
            // Deleting any row with this ref and then inserting it makes one path for both update
            // and create; ref2, id and typed are written as 0.
            DataAccess.Exec("delete from install where ref=" + rf, App.TransName);
            DataAccess.Exec("insert into install(ref,ref1,ref2,sdate,[value],deposit,interest,[month],payee,monthly,id,typed) values(" + rf + "," + inv + ",0," + App.PrepDate(Sdate.Value.Date) + "," +
                Num(D(Value.Text)) + "," + Num(D(Deposit.Text)) + "," + Num(D(Interest.Text)) + "," + months + "," + payee + "," + Num(monthly) + ",0,0)", App.TransName);
            LoadRefs();
            // Reselecting the ref fires Cref_SelectedIndexChanged, which reloads the saved record
            // through GetRec and sets the tag again.
            Cref.SelectedItem = rf;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a loaded ref, or when Wind.Assert returns false.
            if (Cref.Tag == null || !Wind.Assert()) return;
            DataAccess.Exec("delete from install where ref=" + Cref.Tag.ToString(), App.TransName);
            Clear();
            LoadRefs();
        }
    }
}
