/*
 * Edits one stock invoice of the type given to the constructor: a header (reference, date, payee
 * code, store, currency, rate) and a grid of item lines. A typed payee code or item code is
 * resolved through Item.GetByRef, and the resulting serial is kept in the control's Tag or the
 * row's Tag. Calc then prices every tagged row. Save_Click builds an Invoice from the header and
 * the tagged rows and saves it. GetRec loads an invoice back into the same controls, Search_Click
 * picks a reference for GetRec, and Delete_Click passes the reference to Business.DeleteInvoice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The simple invoice screen (used when App.Simple is set): type 1 purchase, 2 purchase
    /// return, 3 sale, 4 sales return. Lines are code, description, quantity, boxes, bonus, price
    /// and total; the invoice is kept and posted by Invoice (payee balance and store stock).
    /// </summary>
    public partial class Trans : Form
    {
        /// <summary>
        /// Invoice type from 1 to 4; it selects the heading, is passed to Item.GetByRef for line
        /// items, and is given to Invoice, Search and Business.DeleteInvoice.
        /// </summary>
        public int Type = 3;
        /// <summary>
        /// Identifier sent with every load, save, delete and search of an invoice.
        /// </summary>
        public string Id = "";

        public Trans(int type, string id, string title)
        {
            Type = type;
            Id = id;
            // An empty or "0" id falls back to the serial read from enterprise where type is 53,
            // and to "0" if that query gives an empty string.
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
            if (Id == "") Id = "0";
            InitializeComponent();
            App.Rtl(this);
            string[] heads = { "pinv", "rpinv", "sinv", "rsinv" };
            // An empty title takes the label for the type, so Type must then be 1 to 4: type 3
            // reads heads[2], "sinv", and any other value runs past the four-element array.
            Head.Text = title != "" ? title : Dictionary.GetProgLabel(heads[Type - 1]);
            DataBase.FillType(Cstore, "1");
            DataBase.FillCurr(Curr);
            // Save_Click sends a currency only while one is selected, so preselecting the first
            // gives a new invoice a currency unless the list is empty.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            // The columns must exist before Clear and GetRec touch rows; their positions 0 to 6
            // are the cell indices used throughout the class.
            ShapGrid();
            Clear();
        }

        void ShapGrid()
        {
            string[] cols = { "code", "desc", "qty", "number", "bonus", "price", "total" };
            int[] widths = { 100, 330, 80, 80, 80, 90, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int n = Grid1.Columns.Add("", Dictionary.GetProgLabell(cols[i]));
                Grid1.Columns[n].Width = widths[i];
            }
            // Description and total are filled by SetItem and Calc, not typed.
            Grid1.Columns[1].ReadOnly = true;
            Grid1.Columns[6].ReadOnly = true;
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Pcode.Text = "";
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            Rate.Text = "1";
            Grid1.Rows.Clear();
            Total.Text = "0";
        }

        /// <summary>
        /// Reads a cell or text as a number: null gives 0, and text that does not parse under the
        /// current culture also gives 0, because TryParse leaves d at 0.
        /// </summary>
        static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            double.TryParse(v.ToString(), out d);
            return d;
        }

        void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The tag is cleared on every edit, so Save_Click refuses the invoice until the code
            // typed so far matches a payee; an unmatched code leaves both the tag and the
            // description empty.
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text == "") return;
            // Payees are looked up with type 0, whereas line items are looked up with the invoice
            // Type.
            Item p = Item.GetByRef(Pcode.Text, 0);
            if (p.Serial != null)
            {
                Pcode.Tag = p.Serial;
                Pdescription.Text = p.Descx;
            }
        }

        /// <summary>
        /// Resolves the item of a row from its code (cell 0) into the row's Tag.
        /// </summary>
        void SetItem(DataGridViewRow row)
        {
            if (row.Cells[0].Value == null) return;
            Item it = Item.GetByRef(row.Cells[0].Value.ToString(), Type);
            // An unknown code leaves the row untagged, so Calc and Save_Click skip it.
            if (it.Serial == null || it.Serial == "") return;
            row.Tag = it.Serial;
            row.Cells[1].Value = it.Descx;
            // Quantity 1 and the item's price are defaults for empty cells only, so values the
            // user already typed survive a change of code.
            if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
            if (row.Cells[5].Value == null) row.Cells[5].Value = it.Price;
        }

        void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow, which is given this handler, returns true, nothing more
            // is done for this edit.
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            // Only an edit of the code resolves the item, but every edit recomputes the totals.
            if (e.ColumnIndex == 0) SetItem(Grid1.Rows[e.RowIndex]);
            Calc();
        }

        /// <summary>
        /// Line total = quantity x price; the invoice total is their sum.
        /// </summary>
        public double Calc()
        {
            double total = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Rows that got a code without passing through CellEndEdit are resolved here; rows
                // still untagged, such as a blank new row, add nothing.
                if (r.Tag == null && r.Cells[0].Value != null) SetItem(r);
                if (r.Tag == null) continue;
                // Example: quantity 3 and price 2.5 give 7.5 in column 6; unparsable cells count
                // as 0, so a missing price gives a zero line.
                double t = Num(r.Cells[2].Value) * Num(r.Cells[5].Value);
                r.Cells[6].Value = t.ToString(App.Format);
                total += t;
            }
            Total.Text = total.ToString(App.Format);
            // App.Format may render the total as an empty string, and the box then shows 0; the
            // caller still gets the unformatted sum.
            if (Total.Text == "") Total.Text = "0";
            return total;
        }

        public void GetRec(string rf)
        {
            // Clearing first means that a reference which is not found leaves an empty form rather
            // than the previous invoice.
            Clear();
            Invoice inv = new Invoice(Type, App.TransName, "");
            inv.GetTrans(rf, Id);
            // An empty or null Ref after GetTrans is the not-found case.
            if (inv.Ref == null || inv.Ref == "") return;
            Reference.Text = inv.Ref;
            DateTime d;
            if (DateTime.TryParse(inv.Date, out d)) Edate.Value = d;
            Pcode.Text = inv.Pcode;
            DataBase.SetComboSelection(Cstore, inv.Store);
            DataBase.SetComboSelection(Curr, inv.Curr);
            Rate.Text = inv.Rate;
            for (int i = 0; i < inv.Items.Count; i++)
            {
                ItemDets it = inv.Items[i];
                int n = Grid1.Rows.Add();
                // Rows are tagged with the stored item serial, so Calc does not look the code up
                // again.
                Grid1.Rows[n].Tag = it.Item;
                Grid1.Rows[n].Cells[0].Value = it.Iref;
                Grid1.Rows[n].Cells[1].Value = it.Descx;
                Grid1.Rows[n].Cells[2].Value = it.Qty;
                Grid1.Rows[n].Cells[4].Value = it.Bonus;
                Grid1.Rows[n].Cells[5].Value = it.Price;
                Grid1.Rows[n].Cells[6].Value = it.Total;
            }
            // Calc rewrites column 6 as quantity times price, replacing the stored line totals,
            // and refreshes Total.
            Calc();
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            // A payee must be resolved and a store chosen. Rows.Count also counts the grid's
            // new-entry row when one is shown, so the check asks for more than one row.
            if (Pcode.Tag == null || Cstore.SelectedIndex == -1 || Grid1.Rows.Count < 2)
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Recomputing here makes the saved line totals and the invoice total agree with the
            // current cells.
            double total = Calc();
            Invoice inv = new Invoice(Type, App.TransName, "");
            inv.Id = Id;
            inv.Ref = Reference.Text;
            inv.Date = Edate.Value.ToString(App.DateFormat);
            inv.Payee = Pcode.Tag.ToString();
            inv.Pdesc = Pdescription.Text;
            inv.Store = DataBase.GetComboSelection(Cstore);
            if (Curr.SelectedIndex != -1) inv.Curr = DataBase.GetComboSelection(Curr);
            // The rate is normalised through Num, so text that does not parse is saved as 0; an
            // empty box leaves whatever rate the new Invoice starts with.
            if (Rate.Text != "") inv.Rate = Num(Rate.Text).ToString();
            inv.Total = total.ToString();
            inv.Amount = total.ToString();
            inv.Comment = "";
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Only rows resolved to an item are saved; codes that never matched are dropped
                // without a message.
                if (r.Tag == null) continue;
                ItemDets it = new ItemDets();
                it.Item = r.Tag.ToString();
                it.Iref = Convert.ToString(r.Cells[0].Value);
                it.Descx = Convert.ToString(r.Cells[1].Value);
                it.Qty = Num(r.Cells[2].Value).ToString();
                it.Bonus = Num(r.Cells[4].Value).ToString();
                it.Price = Num(r.Cells[5].Value).ToString();
                it.Total = Num(r.Cells[6].Value).ToString();
                inv.Items.Add(it);
            }
            inv.Save("", "");
            // Shows inv.Ref as it stands after Save.
            Reference.Text = inv.Ref;
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a reference on screen and a true result from Wind.Assert.
            if (Reference.Text != "" && Wind.Assert())
            {
                Business.DeleteInvoice(Reference.Text, Id, Type, 0, "0");
                Clear();
            }
        }

        void Search_Click(object sender, EventArgs e)
        {
            // The Search dialog writes the chosen reference into this throwaway text box; the box
            // stays empty when nothing is picked, and then no invoice is loaded.
            TextBox t = new TextBox();
            Search s = new Search(Type, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }
    }
}
