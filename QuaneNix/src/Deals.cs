/*
 * Edits one customer's deals in a grid and writes them back to the deals table. Choosing a
 * customer in Cpayee runs LoadDeals, which fills one row per stored deal. A row is either an item
 * deal, with the item serial in the row Tag and its code in column 0, or a group deal, with the
 * group code in column 1. Editing one of these columns clears the other. Save replaces the
 * customer's whole set of deals with the grid rows and then reloads them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// A customer's deals (deals: serial = the customer, item or gcode = a group code, price,
    /// disc, qty): the special price and discount that Item.GetDeal and Item.GetDisc give the
    /// sales invoice for an item, or for every item whose code starts with the group code.
    /// </summary>
    public partial class Deals : Form
    {
        public Deals()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            string[] cols = { "code", "group", "desc", "price", "disc", "qty" };
            int[] widths = { 110, 110, 300, 90, 80, 80 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            // Column 2 holds the description looked up from the code or group, so the user cannot
            // type into it.
            Grid1.Columns[2].ReadOnly = true;
        }

        /// <summary>
        /// Parses with the current culture but writes with the invariant one, so 12,5 under a
        /// comma-decimal culture goes into the SQL as 12.5; null or unparseable input gives "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Str(object v)
        {
            return v == null ? "" : v.ToString();
        }

        void LoadDeals()
        {
            Grid1.Rows.Clear();
            string payee = DataBase.GetComboSelection(Cpayee);
            // A selection of "0" leaves the grid cleared and loads nothing.
            if (payee == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select item,gcode,price,disc,qty from deals where serial=" + payee, App.DataName);
            // The loop skips rs[0] and treats rows from index 1 on as deal data.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // An item value other than "" or "0" marks an item deal; anything else is shown as
                // a group deal.
                if (rs[i][0] != "" && rs[i][0] != "0")
                {
                    Item it = Item.GetBySerial(rs[i][0]);
                    // Save writes the Tag as the item column, so only tagged rows are stored as
                    // item deals.
                    Grid1.Rows[r].Tag = rs[i][0];
                    Grid1.Rows[r].Cells[0].Value = it.Ref;
                    Grid1.Rows[r].Cells[2].Value = it.Descx;
                }
                else
                {
                    Grid1.Rows[r].Cells[1].Value = rs[i][1];
                    Grid1.Rows[r].Cells[2].Value = Item.GetByCode(rs[i][1]).Descx;
                }
                Grid1.Rows[r].Cells[3].Value = rs[i][2];
                Grid1.Rows[r].Cells[4].Value = rs[i][3];
                Grid1.Rows[r].Cells[5].Value = rs[i][4];
            }
        }

        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDeals();
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                row.Tag = null;
                row.Cells[2].Value = "";
                if (Str(row.Cells[0].Value) == "") return;
                Item it = Item.GetByRef(Str(row.Cells[0].Value), 3);
                // An empty description means no item matched the code, so the row stays untagged
                // and is not saved unless it gets a group code.
                if (it.Descx == "") return;
                row.Tag = it.Serial;
                row.Cells[1].Value = "";
                row.Cells[2].Value = it.Descx;
                // The item's price fills column 3 only when it is empty, so a price already typed
                // is kept.
                if (row.Cells[3].Value == null) row.Cells[3].Value = it.Price;
            }
            if (e.ColumnIndex == 1 && Str(row.Cells[1].Value) != "")
            {
                row.Tag = null;
                row.Cells[0].Value = "";
                row.Cells[2].Value = Item.GetByCode(Str(row.Cells[1].Value)).Descx;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string payee = DataBase.GetComboSelection(Cpayee);
            if (payee == "0") return;
            // Commits the cell still being edited so its value is included in the saved rows.
            Grid1.EndEdit();
            List<string> sqls = new List<string>();
            sqls.Add("delete from deals where serial=" + payee);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow) continue;
                string gcode = Str(row.Cells[1].Value).Replace("'", "''");
                // Rows with neither an item tag nor a group code are dropped on save.
                if (row.Tag == null && gcode == "") continue;
                sqls.Add("insert into deals(serial,item,gcode,price,disc,qty) values(" + payee + "," + (row.Tag == null ? "0" : row.Tag.ToString()) + ",'" + (row.Tag == null ? gcode : "") + "'," +
                    Num(row.Cells[3].Value) + "," + Num(row.Cells[4].Value) + "," + Num(row.Cells[5].Value) + ")");
            }
            DataAccess.Exec(sqls, App.DataName);
            LoadDeals();
        }
    }
}
