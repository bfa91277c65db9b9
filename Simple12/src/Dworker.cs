using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A daily workers sheet (dwork): one ref with its date, name and the project and phase the
    /// work is charged to, and one row per worker (descx) with the daily wage (day), the number of
    /// days and the total, which the project cost follow-up sums by phase and project.
    /// </summary>
    public partial class Dworker : Form
    {
        public string Id = "0";

        public Dworker(string id)
        {
            InitializeComponent();
            App.Rtl(this);
            if (id != "") Id = id;
            DataBase.LoadProj(Cproj);
            string[] cols = { "name", "price", "days", "total", "comment" };
            int[] widths = { 280, 100, 80, 110, 250 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            // The total column is read-only because Calc overwrites it from price × days.
            Grid1.Columns[3].ReadOnly = true;
            LoadRefs();
            Clear();
        }

        /// <summary>
        /// Returns 0 for null or unparsable text, so a blank price or days cell gives a zero line
        /// total instead of an error.
        /// </summary>
        static double D(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        static string Num(double d)
        {
            // Invariant culture keeps '.' as the decimal separator in the SQL text whatever the
            // machine culture, e.g. 1234.5 is written as "1234.5".
            return d.ToString(CultureInfo.InvariantCulture);
        }

        static string Quote(object v)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes
            // an empty string.
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select distinct ref from dwork where id=" + Id + " order by ref", App.TransName);
            // Data rows start at index 1; GetRec likewise treats fewer than two rows as no record.
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            // Cref.Tag holds the ref of the loaded sheet; null marks a new sheet, for which Save
            // allocates a ref.
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Named.Text = "";
            Cproj.SelectedIndex = -1;
            Cphase.Items.Clear();
            Grid1.Rows.Clear();
            Tot.Text = "0";
        }

        /// <summary>
        /// Each line total is price × days, e.g. 150 × 3 = 450. The grid's blank new row is
        /// skipped.
        /// </summary>
        double Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow) continue;
                double v = D(Grid1.Rows[i].Cells[1].Value) * D(Grid1.Rows[i].Cells[2].Value);
                Grid1.Rows[i].Cells[3].Value = v.ToString(App.Format);
                t += v;
            }
            Tot.Text = t.ToString(App.Format);
            return t;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],named,proj,phase,descx,[day],days,total,comment from dwork where id=" + Id + " and ref=" + rf + " order by serial", App.TransName);
            // When the ref has no rows, the form is left as it was.
            if (rs.Count < 2) return;
            // Clear runs before Tag is set because Clear resets Tag to null.
            Clear();
            Cref.Tag = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            Named.Text = rs[1][1];
            // Cproj is set before Cphase because its change handler reloads the phase list the
            // next line selects from.
            DataBase.SetComboSelection(Cproj, rs[1][2]);
            DataBase.SetComboSelection(Cphase, rs[1][3]);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][4];
                Grid1.Rows[r].Cells[1].Value = rs[i][5];
                Grid1.Rows[r].Cells[2].Value = rs[i][6];
                Grid1.Rows[r].Cells[3].Value = rs[i][7];
                Grid1.Rows[r].Cells[4].Value = rs[i][8];
            }
            // Totals are recomputed from price and days rather than trusting the stored total.
            Calc();
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBase.LoadPhase(Cphase, DataBase.GetComboSelection(Cproj));
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is included.
            Grid1.EndEdit();
            Calc();
            string rf = Cref.Tag == null ? "" : Cref.Tag.ToString();
            if (rf == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from dwork where id=" + Id, App.TransName);
                // A new ref is one past the highest for this id, e.g. 7 becomes 8; the first ref
                // is 1.
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string proj = DataBase.GetComboSelection(Cproj);
            string phase = DataBase.GetComboSelection(Cphase);
            List<string> sqls = new List<string>();
            // Saving replaces the whole sheet: all rows of the ref are deleted, then the grid rows
            // are inserted in the same batch.
            sqls.Add("delete from dwork where id=" + Id + " and ref=" + rf);
            int n = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Rows without a name are not saved; serials are renumbered 1..n in grid order.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                n++;
                // A missing project or phase is stored as 0, and total is recomputed here rather
                // than read from the cell.
                sqls.Add("insert into dwork(id,ref,serial,[date],named,proj,phase,descx,[day],days,total,comment) values(" + Id + "," + rf + "," + n + "," + App.PrepDate(Edate.Value) + ",'" +
                    Quote(Named.Text) + "'," + (proj == "" ? "0" : proj) + "," + (phase == "" ? "0" : phase) + ",'" + Quote(row.Cells[0].Value) + "'," + Num(D(row.Cells[1].Value)) + "," +
                    Num(D(row.Cells[2].Value)) + "," + Num(D(row.Cells[1].Value) * D(row.Cells[2].Value)) + ",'" + Quote(row.Cells[4].Value) + "')");
            }
            DataAccess.Exec(sqls, App.TransName);
            LoadRefs();
            // Reloading sets Cref.Tag to the ref, so the next save updates this sheet instead of
            // creating another.
            GetRec(rf);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a sheet is loaded and Wind.Assert() returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            DataAccess.Exec("delete from dwork where id=" + Id + " and ref=" + Cref.Tag.ToString(), App.TransName);
            Clear();
            LoadRefs();
        }
    }
}
