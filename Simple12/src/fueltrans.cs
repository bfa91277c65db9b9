/*
 * Loads, edits and saves one day's pump readings for the selected shift and fuel. Changing the
 * date, shift or fuel reloads the grid through GetRec. GetRec lists the fuel's nozzles from the
 * data database and fills each row from its saved pumbs row. For a nozzle with no saved row, it
 * fills only the start, taken from the nozzle's highest end counter. Calc recomputes each row's
 * sales and the total after every edit. Saving deletes and rewrites that day, shift and fuel's
 * pumbs and totals rows in one Exec call, then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The pump readings of a day and shift for one fuel (id 1 gasoline, 2 solar, as the fuel
    /// data screen keeps the tanks and pumps): for each pump nozzle (pumbd) the start and end
    /// counters and the quantity returned; the sales are end - start - returned (pumbs: id = the
    /// pump, ref = the fuel, ser = the nozzle, tank). Each tank's sales at its price go to
    /// totals (descx = the tank), which the fuel report sums by day and shift; the fuel statement
    /// sums the pumps' sales.
    /// </summary>
    public partial class fueltrans : Form
    {
        /// <summary>
        /// Nonzero while the constructor sets the shift and fuel, so Load_Changed skips the reloads
        /// those settings raise and GetRec runs once at the end.
        /// </summary>
        int Loading = 0;

        public fueltrans()
        {
            InitializeComponent();
            App.Rtl(this);
            Cshift.Items.Add("1");
            Cshift.Items.Add("2");
            // Columns by index: 0 pump, 1 nozzle, 2 tank name, 3 start, 4 end, 5 returned, 6
            // sales; the other methods read cells by these indexes.
            string[] cols = { "pumbs", "num", "fueltanks", "start", "end", "ret", "sales" };
            int[] widths = { 80, 70, 200, 100, 100, 90, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
                // Only start, end and returned can be edited; pump, nozzle, tank name and the
                // computed sales stay read-only.
                Grid1.Columns[c].ReadOnly = i < 3 || i == 6;
            }
            Grid1.AllowUserToAddRows = false;
            Loading = 1;
            Cshift.SelectedIndex = 0;
            radioButton1.Checked = true;
            Loading = 0;
            GetRec();
        }

        /// <summary>
        /// Reads any cell or tag as a number and truncates it to a whole count: "12.7" gives 12,
        /// while null, blank or non-numeric text gives 0.
        /// </summary>
        static long L(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return (long)d;
            return 0;
        }

        string Fuel()
        {
            return radioButton2.Checked ? "2" : "1";
        }

        string Where()
        {
            return "edate=" + App.PrepDate(Edate.Value.Date) + " and shift=" + (Cshift.SelectedIndex + 1);
        }

        /// <summary>Lists the fuel's nozzles with the readings saved for the day and shift.</summary>
        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> ps = DataAccess.ExecQuary("select ref,ser,tank,descx from pumbd where id=" + Fuel() + " order by ref,ser", App.DataName);
            // Results are read from index 1 on, here and in every other query result in this file;
            // the tank id goes in the row's Tag because the cell shows only the tank's name.
            for (int i = 1; i < ps.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = ps[i][2];
                Grid1.Rows[r].Cells[0].Value = ps[i][0];
                Grid1.Rows[r].Cells[1].Value = ps[i][1];
                Grid1.Rows[r].Cells[2].Value = ps[i][3];
                // The pump's ref from pumbd is matched as pumbs.id, and the fuel as pumbs.ref.
                List<List<string>> v = DataAccess.ExecQuary("select [start],[end],ret,sales from pumbs where " + Where() + " and ref=" + Fuel() + " and id=" + L(ps[i][0]) +
                    " and ser=" + L(ps[i][1]), App.TransName);
                if (v.Count > 1)
                {
                    Grid1.Rows[r].Cells[3].Value = v[1][0];
                    Grid1.Rows[r].Cells[4].Value = v[1][1];
                    Grid1.Rows[r].Cells[5].Value = v[1][2];
                    Grid1.Rows[r].Cells[6].Value = v[1][3];
                }
                else
                {
                    // A nozzle starts from the end counter of its last reading.
                    string last = DataAccess.ExecVal("select max([end]) from pumbs where ref=" + Fuel() + " and id=" + L(ps[i][0]) + " and ser=" + L(ps[i][1]), App.TransName);
                    Grid1.Rows[r].Cells[3].Value = last == "" ? "0" : last;
                }
            }
            Calc();
        }

        long Calc()
        {
            long t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // A row with no end reading counts 0 rather than a negative sale; otherwise start
                // 1000, end 1250, returned 20 gives 230.
                long s = L(row.Cells[4].Value) == 0 ? 0 : L(row.Cells[4].Value) - L(row.Cells[3].Value) - L(row.Cells[5].Value);
                row.Cells[6].Value = s.ToString();
                t += s;
            }
            Tot.Text = t.ToString();
            return t;
        }

        private void Load_Changed(object sender, EventArgs e)
        {
            if (Loading == 0) GetRec();
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so Calc and the inserts see its value.
            Grid1.EndEdit();
            Calc();
            string fuel = Fuel();
            string date = App.PrepDate(Edate.Value.Date);
            string shift = (Cshift.SelectedIndex + 1).ToString();
            List<string> sqls = new List<string>();
            // Deleting first makes a save replace the earlier rows of this date, shift and fuel
            // instead of adding to them.
            sqls.Add("delete from pumbs where " + Where() + " and ref=" + fuel);
            sqls.Add("delete from totals where " + Where() + " and id=" + fuel);
            Dictionary<string, long> tanks = new Dictionary<string, long>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                string tank = L(row.Tag).ToString();
                long start = L(row.Cells[3].Value), end = L(row.Cells[4].Value), ret = L(row.Cells[5].Value), sales = L(row.Cells[6].Value);
                // Every grid row is stored, including rows with no end reading; dif keeps end
                // minus start before returns.
                sqls.Add("insert into pumbs(edate,shift,id,ref,ser,tank,[start],[end],dif,ret,sales) values(" + date + "," + shift + "," + L(row.Cells[0].Value) + "," + fuel + "," +
                    L(row.Cells[1].Value) + "," + tank + "," + start + "," + end + "," + (end - start) + "," + ret + "," + sales + ")");
                // Sales are summed per tank id; a row with no readable tag falls under tank 0.
                if (!tanks.ContainsKey(tank)) tanks[tank] = 0;
                tanks[tank] += sales;
            }
            foreach (KeyValuePair<string, long> t in tanks)
            {
                List<List<string>> td = DataAccess.ExecQuary("select descx,price from tankd where id=" + fuel + " and ref=" + t.Key, App.DataName);
                // A tank not found in tankd gets no totals row, and an unreadable price counts as
                // 0.
                if (td.Count < 2) continue;
                double price;
                double.TryParse(td[1][1], out price);
                // Invariant culture keeps a decimal point in the SQL numbers; tank sales of 230 at
                // price 2.5 store an amount of 575.
                sqls.Add("insert into totals(edate,shift,id,ref,descx,qty,price,amount) values(" + date + "," + shift + "," + fuel + "," + t.Key + ",'" + td[1][0].Replace("'", "''") + "'," +
                    t.Value + "," + price.ToString(CultureInfo.InvariantCulture) + "," + (t.Value * price).ToString(CultureInfo.InvariantCulture) + ")");
            }
            DataAccess.Exec(sqls, App.TransName);
            // Reloading shows the rows as they were saved, with sales recomputed.
            GetRec();
        }
    }
}
