/*
 * Keeps employee loans: the loan row goes into rent in the current year's database, and its
 * instalments go into rentd, spread over this year's and later years' databases. Choosing an
 * employee in Cemp lists their loans through LoadLoans, whose count and paid columns are summed
 * over every year database Years finds. Double-clicking a row loads it through GetRec. Save_Click
 * rewrites a loan by deleting its rent and rentd rows and inserting fresh ones, and Delete_Click
 * removes both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// An employee's loan (rent in the year: person, ref, date, amount) and its equal monthly
    /// instalments (rentd: ref, person, month, amount, flag 0 until the payroll marks the month
    /// paid), which the payroll deducts by month in the database of their year and the employee
    /// report lists as paid and pending.
    /// </summary>
    public partial class loan : Form
    {
        public loan()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cemp, "13");
            // Cmonth item index i holds month i+1; Clear, GetRec and Save_Click all rely on
            // SelectedIndex being the month minus 1.
            for (int m = 1; m <= 12; m++) Cmonth.Items.Add(m.ToString());
            string[] cols = { "ref", "date", "value", "months", "paid" };
            int[] widths = { 70, 110, 110, 80, 110 };
            // cols and widths are parallel arrays, so a new column needs an entry in both, and
            // LoadLoans fills cells by these positions.
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        static double D(string v)
        {
            double d;
            // Text that doesn't parse, including empty text, counts as 0, so a blank amount fails
            // the <= 0 check in Save_Click.
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        static string Num(double d)
        {
            // Invariant culture keeps '.' as the decimal separator in the SQL text, whatever the
            // machine's culture.
            return d.ToString(CultureInfo.InvariantCulture);
        }

        // This year's database and the next years' that exist, where a loan's instalments stand.
        static List<string> Years()
        {
            List<string> l = new List<string>();
            // The current year is always added, even without its file; later years are added while
            // y.mdb exists and stop at the first gap, so with 2024 and 2025 files but no 2026 the
            // list is 2024, 2025.
            for (int y = int.Parse(App.TransName); l.Count == 0 || File.Exists(App.Path + y + ".mdb"); y++) l.Add(y.ToString());
            return l;
        }

        // The select's value summed over Years().
        static double Sum(string sql)
        {
            double s = 0;
            // Each per-year result goes through D, so an empty or unparseable value adds 0.
            foreach (string y in Years()) s += D(DataAccess.ExecVal(sql, y));
            return s;
        }

        void Clear()
        {
            Reference.Text = "";
            Ldate.Value = DateTime.Now;
            Amount.Text = "";
            Months.Text = "1";
            // Months defaults to 1 and the first month to the current one.
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
        }

        void LoadLoans()
        {
            Grid1.Rows.Clear();
            string emp = DataBase.GetComboSelection(Cemp);
            // "0" means no employee is chosen, and the grid stays empty.
            if (emp == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],amount from rent where person=" + emp + " order by [date]", App.TransName);
            // Data rows start at index 1, as GetRec's Count < 2 check also assumes.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row's Tag keeps the ref for Grid1_CellDoubleClick.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = Sum("select count(*) from rentd where ref=" + rs[i][0]).ToString();
                // Only instalments with flag=1 count as paid.
                Grid1.Rows[r].Cells[4].Value = Sum("select sum(amount) from rentd where flag=1 and ref=" + rs[i][0]).ToString(App.Format);
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],amount from rent where ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Ldate.Value = d;
            Amount.Text = rs[1][1];
            // Months counts instalments across all years, but the first month comes only from this
            // year's rentd and is set only if it lies within 1..12.
            Months.Text = Sum("select count(*) from rentd where ref=" + rf).ToString();
            int m;
            if (int.TryParse(DataAccess.ExecVal("select min([month]) from rentd where ref=" + rf, App.TransName), out m) && m >= 1 && m <= 12) Cmonth.SelectedIndex = m - 1;
            Reference.Text = rf;
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadLoans();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Stores the loan and splits its amount into equal instalments from the chosen month on,
        /// one per month, past December into the next year's database, made from year.mdb as the
        /// start makes the year's (the last month takes what remains).
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            string emp = DataBase.GetComboSelection(Cemp);
            int months;
            if (emp == "0" || !int.TryParse(Months.Text, out months) || months < 1 || D(Amount.Text) <= 0)
            {
                MessageBox.Show("Choose Employee");
                return;
            }
            int first = Cmonth.SelectedIndex + 1;
            // A new loan gets one more than the largest ref in rentd across all years; with none,
            // mx stays 0 and the ref is 1.
            if (Reference.Text == "")
            {
                double mx = 0;
                foreach (string y in Years()) mx = Math.Max(mx, D(DataAccess.ExecVal("select max(ref) from rentd", y)));
                Reference.Text = (mx + 1).ToString();
            }
            double amount = D(Amount.Text);
            // For example, 100 over 3 months gives parts of 33.33 and 33.33, and the last takes
            // 100 - 66.66 = 33.34, so the instalments add up to the amount.
            double part = Math.Round(amount / months, 2);
            List<string> sqls = new List<string>();
            sqls.Add("delete from rent where ref=" + Reference.Text);
            // Old instalments are deleted at once in every year, while the rent delete and insert
            // wait in sqls until all instalments are written.
            foreach (string y in Years()) DataAccess.Exec("delete from rentd where ref=" + Reference.Text, y);
            sqls.Add("insert into rent(person,ref,[date],amount) values(" + emp + "," + Reference.Text + "," + App.PrepDate(Ldate.Value.Date) + "," + Num(amount) + ")");
            for (int i = 0; i < months; i++)
            {
                double v = i == months - 1 ? amount - part * (months - 1) : part;
                // With first 11 and 3 months, i=2 gives (11+2-1)/12 = 1, the next year, and month
                // 12 % 12 + 1 = 1.
                string y = (int.Parse(App.TransName) + (first + i - 1) / 12).ToString();
                // Under Access, a missing year database is copied from year.mdb before it is
                // written.
                if (DataAccess.DbType == "Access" && !File.Exists(App.Path + y + ".mdb")) File.Copy(App.Path + "year.mdb", App.Path + y + ".mdb");
                DataAccess.Exec("insert into rentd(ref,person,[month],amount,flag) values(" + Reference.Text + "," + emp + "," + ((first + i - 1) % 12 + 1) + "," + Num(Math.Round(v, 2)) + ",0)", y);
            }
            DataAccess.Exec(sqls, App.TransName);
            LoadLoans();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Proceeds only when a loan is loaded and Wind.Assert returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from rent where ref=" + Reference.Text, App.TransName);
            foreach (string y in Years()) DataAccess.Exec("delete from rentd where ref=" + Reference.Text, y);
            Clear();
            LoadLoans();
        }
    }
}
