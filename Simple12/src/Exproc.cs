/*
 * Edits one processing order at a time: a header of date, payee, store and a processed item with
 * quantity, price and total, plus a delivered grid (code, description, quantity) and a received
 * grid that also has price, total and comment. Picking a ref in Cref loads the stored ExProcess
 * through GetRec. Save_Click builds a new ExProcess from the header and from both grids through
 * Lines, saves it, then refreshes the ref list and reloads the record. Cref.Tag holds the loaded
 * ref, and each grid row's Tag holds its item serial. The code tells the grids apart by column
 * count: three for Grid1, six for Grid2.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A processing order (QuaneNix.ExProcess): type 1 processing by others (the materials go out
    /// to a supplier, the processed items come back), type 2 processing for others (a client's
    /// materials come in, the processed items go back). The header holds the payee, the store,
    /// the processed item with its quantity, price and total (the payee's amount); the first grid
    /// the materials delivered (exprocq), the second the items received (exprocd). ExProcess.Save
    /// stores the order and posts the stock and the payee's balance.
    /// </summary>
    public partial class Exproc : Form
    {
        /// <summary>
        /// Concatenated into the LoadRefs query and passed to ExProcess and DeleteExproc; the
        /// constructor keeps "0" when given an empty id.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Type 2 changes the heading and fills Cpayee from list "5" instead of "4"; its string
        /// form is the type given to ExProcess and the typed filter in LoadRefs.
        /// </summary>
        public int Type = 1;

        public Exproc(string id, int type)
        {
            InitializeComponent();
            App.Rtl(this);
            if (id != "") Id = id;
            Type = type;
            if (Type == 2)
            {
                Head.Text = Dictionary.GetProgLabel("enproc");
                DataBase.FillType(Cpayee, "5");
            }
            else DataBase.FillType(Cpayee, "4");
            DataBase.FillType(Cstore, "1");
            // Grid1 gets three columns and Grid2 six; AddLine, Grid_CellEndEdit and Lines check
            // that count to know which grid has prices.
            ShapGrid(Grid1, false);
            ShapGrid(Grid2, true);
            LoadRefs();
            Clear();
        }

        /// <summary>
        /// Parses with the current culture; null, empty or unparsable input gives 0, so a blank
        /// quantity or price counts as zero.
        /// </summary>
        static double D(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        /// <summary>
        /// Writes with the invariant culture, so stored numbers do not depend on the user's
        /// culture.
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        void ShapGrid(DataGridView g, bool prices)
        {
            int c = g.Columns.Add("", Dictionary.GetProgLabel("code"));
            g.Columns[c].Width = 100;
            c = g.Columns.Add("", Dictionary.GetProgLabel("desc"));
            g.Columns[c].Width = 300;
            g.Columns[c].ReadOnly = true;
            c = g.Columns.Add("", Dictionary.GetProgLabel("qty"));
            g.Columns[c].Width = 80;
            if (!prices) return;
            c = g.Columns.Add("", Dictionary.GetProgLabel("price"));
            g.Columns[c].Width = 80;
            c = g.Columns.Add("", Dictionary.GetProgLabel("total"));
            g.Columns[c].Width = 90;
            g.Columns[c].ReadOnly = true;
            c = g.Columns.Add("", Dictionary.GetProgLabel("comment"));
            g.Columns[c].Width = 220;
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref from exproc where id=" + Id + " and typed=" + Type + " order by ref", App.TransName);
            // Starts at index 1, so the first row of the query result is never added.
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            // A null Tag marks a new order: Save_Click then sends an empty ref, and Delete_Click
            // does nothing.
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Cstore.SelectedIndex = -1;
            // Emptying Icode, Qty and Price fires their TextChanged handlers, which clear
            // Icode.Tag and the description and recompute Total; Total is then set to "0"
            // explicitly.
            Icode.Text = "";
            Qty.Text = "";
            Price.Text = "";
            Total.Text = "0";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
        }

        void AddLine(DataGridView g, Exprocd d)
        {
            int r = g.Rows.Add();
            // The Tag keeps the item serial that Lines saves; the code cell only shows the item's
            // ref.
            g.Rows[r].Tag = d.Item;
            g.Rows[r].Cells[0].Value = Item.GetBySerial(d.Item).Ref;
            g.Rows[r].Cells[1].Value = Item.GetBySerial(d.Item).Descx;
            g.Rows[r].Cells[2].Value = d.Qty;
            // The delivered grid has three columns, so it stops after quantity.
            if (g.Columns.Count < 4) return;
            g.Rows[r].Cells[3].Value = d.Price;
            g.Rows[r].Cells[4].Value = d.Total;
            g.Rows[r].Cells[5].Value = d.Comment;
        }

        public void GetRec(string rf)
        {
            ExProcess ex = new ExProcess(Id, rf, Type.ToString());
            // When no stored order matches, the form is left unchanged.
            if (ex.Ref == null) return;
            Clear();
            // Clear resets the Cref selection, so the loaded ref lives in Cref.Tag rather than in
            // the combo.
            Cref.Tag = rf;
            DateTime d;
            // An unparsable date leaves Edate at the current time set by Clear.
            if (DateTime.TryParse(ex.Date, out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, ex.Payee);
            DataBase.SetComboSelection(Cstore, ex.Store);
            if (ex.Item != "" && ex.Item != "0") Icode.Text = Item.GetBySerial(ex.Item).Ref;
            // Setting Qty and Price recomputes Total; the stored total then overwrites it.
            Qty.Text = ex.Qty;
            Price.Text = ex.Price;
            Total.Text = ex.Total;
            for (int i = 0; i < ex.DetailsQ.Count; i++) AddLine(Grid1, ex.DetailsQ[i]);
            for (int i = 0; i < ex.Details.Count; i++) AddLine(Grid2, ex.Details[i]);
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check covers the selection being reset to -1, as Clear does.
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text == "") return;
            // The item is looked up on every text change. An empty description counts as not
            // found, which leaves Icode.Tag null, so Save_Click stores item "0".
            Item it = Item.GetByRef(Icode.Text, 0);
            if (it.Descx != "")
            {
                Icode.Tag = it.Serial;
                Idescription.Text = it.Descx;
            }
        }

        private void Qty_TextChanged(object sender, EventArgs e)
        {
            // Shared by Qty and Price. For example, qty "4" and price "3" give 12, formatted with
            // App.Format.
            Total.Text = (D(Qty.Text) * D(Price.Text)).ToString(App.Format);
            if (Total.Text == "") Total.Text = "0";
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (DataBase.AfterNewRow(g, e, Grid_CellEndEdit)) return;
            DataGridViewRow row = g.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                // The row is reset first, so an unknown code leaves it untagged and Lines drops
                // it.
                row.Tag = null;
                row.Cells[1].Value = "";
                if (row.Cells[0].Value == null) return;
                Item it = Item.GetByRef(row.Cells[0].Value.ToString(), 0);
                if (it.Descx == "") return;
                row.Tag = it.Serial;
                row.Cells[1].Value = it.Descx;
                // A newly resolved item gets quantity 1 when none was entered.
                if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
            }
            // Only the priced grid has a total column. It is recomputed after any cell edit: qty 3
            // and price 5 give 15.
            if (g.Columns.Count > 4) row.Cells[4].Value = (D(row.Cells[2].Value) * D(row.Cells[3].Value)).ToString(App.Format);
        }

        List<Exprocd> Lines(DataGridView g)
        {
            List<Exprocd> l = new List<Exprocd>();
            string store = DataBase.GetComboSelection(Cstore);
            for (int i = 0; i < g.Rows.Count; i++)
            {
                DataGridViewRow row = g.Rows[i];
                // Skips the empty new row and rows whose code never resolved to an item.
                if (row.IsNewRow || row.Tag == null) continue;
                Exprocd d = new Exprocd();
                d.Date = Edate.Value.ToString(App.DateFormat, CultureInfo.InvariantCulture);
                d.Item = row.Tag.ToString();
                // Each line takes the header's date and store; when no store is selected, the
                // store becomes "0".
                d.Store = store == "" ? "0" : store;
                d.Qty = Num(D(row.Cells[2].Value));
                if (g.Columns.Count > 4)
                {
                    d.Price = Num(D(row.Cells[3].Value));
                    // The total is recomputed from quantity and price, not read from the displayed
                    // cell, and is also used as the amount.
                    d.Total = Num(D(row.Cells[2].Value) * D(row.Cells[3].Value));
                    d.Amount = d.Total;
                    // An empty comment is saved as a single space.
                    d.Comment = row.Cells[5].Value == null ? " " : row.Cells[5].Value.ToString();
                }
                l.Add(d);
            }
            return l;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1 || Cstore.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Payee And Store");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Commits any cell still being edited and runs Grid_CellEndEdit for it, so Lines sees
            // the final values.
            Grid1.EndEdit();
            Grid2.EndEdit();
            ExProcess ex = new ExProcess(Id, Type.ToString());
            ex.Ref = Cref.Tag == null ? "" : Cref.Tag.ToString();
            ex.Date = Edate.Value.ToString(App.DateFormat, CultureInfo.InvariantCulture);
            ex.Payee = DataBase.GetComboSelection(Cpayee);
            ex.Store = DataBase.GetComboSelection(Cstore);
            ex.Item = Icode.Tag == null ? "0" : Icode.Tag.ToString();
            ex.Qty = Num(D(Qty.Text));
            ex.Price = Num(D(Price.Text));
            // Recomputed from Qty and Price rather than read from the Total box, then copied into
            // Stotal and Amount.
            ex.Total = Num(D(Qty.Text) * D(Price.Text));
            ex.Stotal = ex.Total;
            ex.Amount = ex.Total;
            ex.Curr = "1";
            ex.DetailsQ = Lines(Grid1);
            ex.Details = Lines(Grid2);
            ex.Save();
            // Refreshes the ref list so a newly saved ref appears, then reloads the form from the
            // stored record.
            LoadRefs();
            GetRec(ex.Ref);
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only when a record is loaded and Wind.Assert() returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            Business.DeleteExproc(Cref.Tag.ToString(), Id, Type, 0);
            Clear();
            LoadRefs();
        }
    }
}
