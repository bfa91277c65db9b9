/*
 * Loads the items of the chosen group into a grid, shows their stored number, weight and price
 * from goldb, keeps running totals, and writes edited values back to goldb for the chosen store.
 * The constructor fills both combo boxes and builds the five grid columns. Picking a group refills
 * the rows, and each row's Tag holds the item serial that the save, total and double-click
 * handlers rely on. Ending a cell edit recomputes the totals. Save inserts or updates one goldb
 * record per tagged row. Double-click opens a Gstartd dialog for the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class Gstart : Form
    {
        public Gstart()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillItemGroups("2", Cgroup);
            DataBase.FillType(Cstore, "1");
            // Columns must exist before any group selection adds rows, because the handlers
            // address cells by index 0 to 4.
            ShapGrid();
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Cstore.SelectedIndex = 0;
            grid1.DoubleClick += new EventHandler(gridclick);
        }
        void gridclick(object sender, EventArgs e){
            // Rows without a Tag have no item serial and are ignored here, as in Calc and Save.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            // An empty price cell is set to "0" first so that the ToString call below has a value
            // to work on.
            if (grid1.CurrentRow.Cells[4].Value == null)
                grid1.CurrentRow.Cells[4].Value = "0";
            string store=DataBase.GetComboSelection(Cstore);
            string serial=grid1.CurrentRow.Tag.ToString();
            string no=grid1.CurrentRow.Cells[2].Value.ToString();
            string w=grid1.CurrentRow.Cells[3].Value.ToString();
            string cod=grid1.CurrentRow.Cells[1].Value.ToString();
            string p=grid1.CurrentRow.Cells[4].Value.ToString();
            Gstartd f = new Gstartd("0","0",store,serial,no,w,"0",p,cod);
            f.ShowDialog();
        }
        void gride(object sender, DataGridViewCellEventArgs e) { Calc(); }
        /// <summary>
        /// Sums over tagged rows: number into Qty, weight into Weight, and weight times price into
        /// Value. For example, weight 2.5 and price 40 add 100 to Value. Empty cells are written
        /// back as "0".
        /// </summary>
        void Calc() {
            double w = 0.0;
            double q = 0.0;
            double v = 0.0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Tag != null)
                {
                    if (grid1.Rows[i].Cells[2].Value == null)
                        grid1.Rows[i].Cells[2].Value = "0";
                    if (grid1.Rows[i].Cells[3].Value == null)
                        grid1.Rows[i].Cells[3].Value = "0";
                    if (grid1.Rows[i].Cells[4].Value == null)
                        grid1.Rows[i].Cells[4].Value = "0";
                    try
                    {
                        // The three additions run in order inside one try. If a later parse fails,
                        // the earlier sums from that row stay counted and the rest of the row is
                        // skipped. For example, a valid number with a bad weight still adds to
                        // Qty.
                        q += int.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                        w += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                        v += double.Parse(grid1.Rows[i].Cells[3].Value.ToString()) * double.Parse(grid1.Rows[i].Cells[4].Value.ToString());
                    }
                    catch (Exception)
                    {                        
                    }
                }
            }
            Qty.Text = q.ToString();
            Weight.Text = w.ToString(App.Format);
            Value.Text = v.ToString(App.Format);
        }
        void ShapGrid()
        {
            // Column order sets the cell indexes used elsewhere: 0 code, 1 desc, 2 number, 3
            // weight, 4 price. Only code and desc are read-only.
            int n = grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            grid1.Columns[n].Width = 80;
            grid1.Columns[n].ReadOnly = true;
            n = grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            grid1.Columns[n].Width = 320;
            grid1.Columns[n].ReadOnly = true;
            n = grid1.Columns.Add("", Dictionary.GetProgLabel("number"));
            grid1.Columns[n].Width = 80;
            n = grid1.Columns.Add("", Dictionary.GetProgLabel("weight"));
            grid1.Columns[n].Width = 80;
            n = grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            grid1.Columns[n].Width = 80;
        }
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old rows are always cleared, so a null selection leaves an empty grid with zero
            // totals.
            grid1.Rows.Clear();
            if (Cgroup.SelectedItem != null)
            {
                Item g = (Item)Cgroup.SelectedItem;
                // Matches enterprise rows whose code starts with the group's Ref. Single quotes
                // are doubled so the value stays inside the SQL literal.
                List<List<string>> data = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and code like '" + ("" + g.Ref).Replace("'", "''") + "%'", App.DataName);
                // Starts at 1, so the first returned list is not read as an item. The Count > 1
                // checks below follow the same layout.
                for (int i = 1; i < data.Count; i++)
                {
                    int n = grid1.Rows.Add();
                    grid1.Rows[n].Tag = data[i][0];
                    grid1.Rows[n].Cells[0].Value = data[i][1];
                    grid1.Rows[n].Cells[1].Value = data[i][2];
                    // Only the first goldb match fills the editable cells. Items with no goldb
                    // record keep empty cells, which Calc turns into "0".
                    List<List<string>> data2 = DataAccess.ExecQuary("select snum,sweight,price from goldb where serial=" + data[i][0], App.TransName);
                    if (data2.Count > 1)
                    {
                        grid1.Rows[n].Cells[2].Value = data2[1][0];
                        grid1.Rows[n].Cells[3].Value = data2[1][1];
                        grid1.Rows[n].Cells[4].Value = data2[1][2];
                    }
                }
            }
            Calc();
        }
        /// <summary>
        /// Parses with the current culture and writes the value back in invariant form, so SQL
        /// always gets a point as the decimal mark. For example, "2,5" under a comma-decimal
        /// culture becomes "2.5". On failure result is null and the method returns false.
        /// </summary>
        static bool SqlNumber(string text, out string result)
        {
            double d;
            result = null;
            if (!double.TryParse(text, out d))
                return false;
            result = d.ToString(CultureInfo.InvariantCulture);
            return true;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Cstore.SelectedIndex == -1)
                Cstore.SelectedIndex = 0;
            string store = DataBase.GetComboSelection(Cstore);            
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                string q = "";
                if (grid1.Rows[i].Tag == null)
                    continue;
                string serial = grid1.Rows[i].Tag.ToString();
                // An empty result means no goldb record exists yet for this serial and store,
                // which selects the insert branch below.
                string g = DataAccess.ExecVal("select serial from goldb where serial=" + serial + " and store=" + store, App.TransName);
                string no = grid1.Rows[i].Cells[2].Value.ToString();
                string w = grid1.Rows[i].Cells[3].Value.ToString();
                string p = grid1.Rows[i].Cells[4].Value.ToString();
                // Any row whose number, weight or price does not parse is skipped and not written.
                if (!SqlNumber(no, out no) || !SqlNumber(w, out w) || !SqlNumber(p, out p))
                    continue;
                string pid, code;
                if (g == "")
                {
                    pid = "0";
                    code = "0";
                    List<List<string>> data = DataAccess.ExecQuary("select pid,code from enterprise where serial=" + serial, App.DataName);
                    if (data.Count > 1)
                    {
                        pid = data[1][0];
                        code = data[1][1];
                    }
                    // A new record starts with num and weight equal to the entered snum and
                    // sweight.
                    q = "insert into goldb(pid,code,serial,store,snum,sweight,num,weight,price) values(" +
                        "'" + ("" + pid).Replace("'", "''") + "','" + ("" + code).Replace("'", "''") + "'," + serial + "," + store + "," + no +
                        "," + w + "," + no + "," + w + "," + p + ")";
                }
                else
                {
                    // Swaps the old snum and sweight for the new ones inside num and weight. For
                    // example, num 10 with snum 4 and a new number of 6 gives num 12.
                    q = "update goldb set num=num-snum+" + no + ",weight=weight-sweight+" + w + ",snum=" + no + ",sweight=" + w + ",price=" + p +
                        " where serial=" + serial + " and store=" + store;                    
                }
                DataAccess.Exec(q, App.TransName);
            }
            Cursor = Cursors.Default;
        }
    }
}
