/*
 * Keeps the penalty records of the employee picked in Cemp. Picking an employee clears the fields
 * and reloads the grid. Double-clicking a grid row loads that record into the fields through
 * GetRec. Save writes the fields under the shown reference, and Delete removes that reference.
 * Reference.Text is the state these steps share: empty means the next Save makes a new record,
 * filled means it replaces the record with that ref.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// An employee's penalties and deductions (penalty in the year: ref, person, date, cmonth =
    /// the payroll month it is charged in, type 0 = days of pay, 1 = an amount, value as entered,
    /// amount the same number), which the payroll (Salary) deducts and the employee report lists.
    /// </summary>
    public partial class penality : Form
    {
        public penality()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cemp, "13");
            // Month n sits at index n - 1, which is why Clear and GetRec subtract 1 and Save adds
            // it back.
            for (int m = 1; m <= 12; m++) Cmonth.Items.Add(m.ToString());
            // Ptype's index is stored as the type column as it is, so this order must stay days
            // (0) then value (1).
            Ptype.Items.Add(Dictionary.GetProgLabel("days"));
            Ptype.Items.Add(Dictionary.GetProgLabel("value"));
            // cols and widths pair up by index and follow the cell order that LoadPens fills.
            string[] cols = { "ref", "date", "month", "value", "type" };
            int[] widths = { 70, 110, 70, 100, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        /// <summary>
        /// Parses in the current culture and returns invariant text, so the SQL always gets a dot
        /// decimal; "2,5" under a comma culture becomes "2.5". Empty or unparseable input becomes
        /// "0".
        /// </summary>
        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        void Clear()
        {
            // An empty Reference makes the next Save create a new record.
            Reference.Text = "";
            Pdate.Value = DateTime.Now;
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            Value.Text = "";
            Ptype.SelectedIndex = 0;
        }

        void LoadPens()
        {
            Grid1.Rows.Clear();
            string emp = DataBase.GetComboSelection(Cemp);
            // "0" means no employee is chosen, so the grid stays empty.
            if (emp == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],cmonth,[value],type from penalty where person=" + emp + " order by [date]", App.TransName);
            // Records start at index 1 and rs[0] is skipped, as GetRec's Count < 2 check also
            // assumes.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The ref kept in Tag is what a double-click passes to GetRec.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                // Only "1" shows as value; any other code shows as days.
                Grid1.Rows[r].Cells[4].Value = rs[i][4] == "1" ? Dictionary.GetProgLabel("value") : Dictionary.GetProgLabel("days");
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],cmonth,[value],type from penalty where ref=" + rf, App.TransName);
            // An unknown ref leaves the fields untouched.
            if (rs.Count < 2) return;
            // Clearing first means an unparseable date or month keeps today's defaults instead of
            // the previous record's values.
            Clear();
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Pdate.Value = d;
            int m;
            if (int.TryParse(rs[1][1], out m) && m >= 1 && m <= 12) Cmonth.SelectedIndex = m - 1;
            Value.Text = rs[1][2];
            Ptype.SelectedIndex = rs[1][3] == "1" ? 1 : 0;
            Reference.Text = rf;
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadPens();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and a row without a Tag has no ref to load.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string emp = DataBase.GetComboSelection(Cemp);
            if (emp == "0")
            {
                MessageBox.Show("Choose Employee");
                return;
            }
            if (Reference.Text == "")
            {
                // A new ref is one past the highest ref over every employee, and "1" when the
                // table is empty; for example, max 41 gives 42.
                string mx = DataAccess.ExecVal("select max(ref) from penalty", App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string v = Num(Value.Text);
            // Delete-then-insert replaces an edited record as a whole under the same ref. For a
            // new ref, the delete finds nothing. Value and amount get the same number.
            DataAccess.Exec("delete from penalty where ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into penalty(ref,person,[date],cmonth,type,[value],amount) values(" + Reference.Text + "," + emp + "," + App.PrepDate(Pdate.Value.Date) + "," +
                (Cmonth.SelectedIndex + 1) + "," + Ptype.SelectedIndex + "," + v + "," + v + ")", App.TransName);
            // Reference stays filled, so saving again overwrites this record instead of adding
            // another.
            LoadPens();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded reference or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from penalty where ref=" + Reference.Text, App.TransName);
            // Clearing empties Reference, so a later Save takes a new max + 1 ref instead of
            // reusing the deleted one.
            Clear();
            LoadPens();
        }
    }
}
