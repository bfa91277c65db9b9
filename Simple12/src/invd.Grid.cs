/*
 * Builds and runs the line-item grid of the invoice form. It creates the columns, reacts to cell
 * clicks, keys and edits, and keeps each row's data and the totals in step. Typing an item code in
 * the iref column drives gride, which looks the item up, fills the row's price, store, quantity,
 * tax, discount and bonus cells, and ends with CalcTot; Browse reuses that path by writing codes
 * and calling gride itself. Dialogs hand back their picks through the shared App.Choices list,
 * read right after ShowDialog. Stock checks only cut values or delete rows when a file named
 * qty.txt exists in the working directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
//Reports12/Simple12/invd_Event1.cs
namespace Simple12
{
    public partial class invd :Form
    {
        /// <summary>
        /// Picks an action from the name of the clicked cell's column, opens the matching picker
        /// dialog and writes its result into the current row; a column not listed here does
        /// nothing.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            switch (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name)
            {
                case "unit":
                    // bigcombo is given the Units combo, and once it closes the combo's Text is
                    // copied into the cell, so whatever text the combo holds then is written,
                    // changed or not.
                    bigcombo UU = new bigcombo(Units);
                    UU.ShowDialog();
                    Grid1.CurrentCell.Value = Units.Text;
                    break;
                case "disc":
                    // The numbers dialog is handed Grid1 and the value is read back from the
                    // current cell after it closes, so the dialog must leave its number there.
                    numbers nn = new numbers(Grid1);
                    nn.ShowDialog();
                    double d = double.Parse(Grid1.CurrentCell.Value.ToString());
                    // A value under 1 is taken as a fraction of the row's price and turned into an
                    // amount, e.g. 0.1 with a price of 50 becomes 5; values of 1 or more stay as
                    // typed.
                    if (d < 1)
                    {
                        try 
	                    {	        
		                // If the price cell is empty or not a number the exception is swallowed,
		                // the cell keeps the fraction and totals are not recalculated.
		                d *= double.Parse(Grid1.CurrentRow.Cells["price"].Value.ToString());
                        Grid1.CurrentCell.Value = d.ToString();
                        CalcTot();
                        }
	                    catch (Exception)
	                    {		
	                    }

                        
                    }
                    break;
                case "descx":
                    // Clicking the description column opens the same item search as F1 in the
                    // grid.
                    Browse();
                    break;
                case "store":
                    // The chosen entry's Serial goes into the store cell's Tag and its Descx into
                    // the Value; the stock queries in gride read the Tag, so the shown text alone
                    // does not decide the store used.
                    browsetype bt = new browsetype("1");
                    bt.ShowDialog();
                    if (App.Choices.Count > 0)
                    {
                        Grid1.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                        Grid1.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;
                    }
                    break;
                case "batch":
                    
                    // Needs an item on the row, whose Tag gride sets to the item serial, and is
                    // skipped when InvType is 1; the single & evaluates both sides.
                    if (Grid1.CurrentRow.Tag != null & InvType!=1)
                    {
                        
                       
                            // Cells[1] is the descx column only because ShapGrid adds iref first
                            // and descx second.
                            BatchGet bc = new BatchGet(Grid1.CurrentRow.Tag.ToString(),
                                Grid1.CurrentRow.Cells[1].Value.ToString());
                        bc.ShowDialog();
                        if (App.Choices.Count > 0)
                        {
                            // The chosen Ref becomes the batch and its Descx the expiry.
                            Grid1.CurrentRow.Cells["batch"].Value  = App.Choices[0].Ref;
                            Grid1.CurrentRow.Cells["expire"].Value = App.Choices[0].Descx;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// F1 inside the grid opens the item browser.
        /// </summary>
        private void griddown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.F1) Browse();
        }

        /// <summary>
        /// Opens the item search and appends one row per chosen item, writing each code into iref
        /// and running gride on it as if typed, so each row is filled and totals recalculated.
        /// </summary>
        public void Browse()
        {

            SearchObj Rs = new SearchObj(2);
            Rs.ShowDialog();

            // c starts at the last row index; when the grid shows a new-row placeholder, Rows.Add
            // inserts ahead of it, so with 3 rows (2 items plus the placeholder) and 2 choices the
            // items go to rows 2 and 3.
            int c = Grid1.Rows.Count - 1;
            if (App.Choices.Count > 0)
            {
                Grid1.Rows.Add(App.Choices.Count);

                for (int i = 0; i < App.Choices.Count; i++)
                {
                    Grid1.Rows[c].Cells["iref"].Value = App.Choices[i].Ref;

                    // Column index 0 is passed because iref is the first column ShapGrid adds, and
                    // gride picks its branch from the column name at that index.
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(0, c);
                    gride(Grid1, ee);
                    c++;

                }

            }


        }

        /// <summary>
        /// On Enter, multiplies the box's number by Stotal and shows the product, e.g. Stotal 200
        /// and 0.05 give 10; an empty or "0" value on either side leaves the text alone.
        /// </summary>
        private void Changekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                TextBox t = (TextBox)sender;
                if (t.Text != "" & t.Text != "0" & Stotal.Text != ""
                    & Stotal.Text != "0")
                {
                    double a = double.Parse(Stotal.Text);
                    double b = double.Parse(t.Text);
                    // The format drops trailing zeros and prints no leading zero, so 0.5 shows as
                    // ".5" and 0 as an empty string.
                    t.Text = (a * b).ToString("######.##");
                    
                }
            }

        }
        /// <summary>
        /// Same as Changekey but multiplies by Rate, e.g. 100 with a Rate of 3.75 shows 375.
        /// </summary>
        private void ChangeRate(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                TextBox t = (TextBox)sender;
                if (t.Text != "" & t.Text != "0" & Rate.Text != ""
                    & Rate.Text != "0")
                {
                    double a = double.Parse(Rate.Text);
                    double b = double.Parse(t.Text);
                    t.Text = (a * b).ToString("######.##");

                }
            }

        }

        /// <summary>
        /// Recalculates totals only while ChkFlag is 0, so code that sets ChkFlag can change
        /// several fields without a recalculation after each one.
        /// </summary>
        private void Change(object sender, EventArgs e)
        {
            if (ChkFlag == 0) CalcTot();
        }

        /// <summary>
        /// On Enter with a description, saves a new record through Item.SaveNew using the
        /// description and Pcode text; only when an address is typed does the returned key get a
        /// Payee with branch "1" holding the description and address.
        /// </summary>
        private void addpayee(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 & Pdescription.Text != "")
            {
                string p = Item.SaveNew("00010004", Pdescription.Text,
                    "5", Pcode.Text, "enterprise", App.DataName);
                if (Address.Text != "")
                {

                    Payee pp = new Payee(p);
                    
                    Branch b1 = new Branch();
                    b1.branch = "1";
                    b1.Description = Pdescription.Text;
                    b1.Address = Address.Text;

                    pp.Branches.Add(b1);
                    pp.Save();
                }
            }
        }



        /// <summary>
        /// Enter in the payee code moves on to the description box.
        /// </summary>
        private void payeepress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13) Pdescription.Focus();
        }

        /// <summary>
        /// Down moves to the grid; Insert opens a search and puts the chosen Ref into Pcode.Text.
        /// Pcode.Tag, which the pricing code reads, is not set here.
        /// </summary>
        private void payeekey(object sender, KeyEventArgs e)
        {

            if (e.KeyData == Keys.Down) Grid1.Focus();
            if (e.KeyData == Keys.Insert)
            {
                SearchObj Rs = new SearchObj();
                Rs.ShowDialog();
                if (App.Choices.Count > 0)
                    Pcode.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Runs after a cell edit and when Browse feeds in codes. A price edit is checked against
        /// average cost, qty and bonus edits against stock, and an iref edit loads the item.
        /// CalcTot runs at the end.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            // tt is the key of the price list chosen in Cprice and is passed to Item.GetByRef
            // below.
            int tt = int.Parse(DataBase.GetComboSelection(Cprice));
            // Applies only to InvType 2 or 3 on a row that has an item; it warns when the typed
            // price is at or below Item.GetAvPrice but keeps the price, e.g. cost 12 warns at 12,
            // not at 12.5.
            if (Grid1.Columns[e.ColumnIndex].Name == "price"
               & Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value!=null  & InvType >1 & InvType<4)
            {
                string c = Item.GetAvPrice(Grid1.CurrentRow.Tag.ToString());
                if (c != "")
                {
                    if (double.Parse(c) >= double.Parse(Grid1.CurrentCell.Value.ToString()))
                    {
                        string msg = " السعر أقل من التكلفة";
                        // Any nonzero App.Lang selects the English text; the same pattern holds
                        // for every message here.
                        if (App.Lang != 0) msg = "Price Less Than Cost";
                        MessageBox.Show(msg);
                    }
                }
            }
           
            // The quantity check runs only when UseNotes is 0 and InvType is 2 or 3. Items with
            // bundel rows are checked part by part; other items against the balance in the row's
            // store.
            if (UseNotes == 0 && Grid1.Columns[e.ColumnIndex].Name == "qty"
               & Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value != null
               & InvType > 1 & InvType < 4)
            {
                string q = Grid1.CurrentRow.Cells["qty"].Value.ToString();


                // Loops over ExecQuary results start at index 1, so row 0 is never read as data,
                // and S.Count > 1 means at least one bundel row.
                List<List<string>> S =
                    DataAccess.ExecQuary("select item,qty from bundel where serial=" +
                    Grid1.CurrentRow.Tag.ToString(), App.DataName);

                if (S.Count > 1 & File.Exists("qty.txt"))
                {
                    int s = 0;
                    // Each part needs the typed quantity times its per-unit amount, e.g. 4 times
                    // 2.5 needs 10, so a balance of 9 is short; an empty or zero balance is also
                    // short, and the first shortage ends the loop.
                    for (int i = 1; i < S.Count; i++)
                    {
                        double dg = 0;
                        try
                        {
                            // A part whose numbers fail to parse is skipped through the empty
                            // catch, not counted as short.
                            dg = double.Parse(Grid1.CurrentCell.Value.ToString()) * double.Parse(S[i][1]);

                            string b = Item.GetBal(S[i][0]);
                            if (b == "" || b == "0")
                            {
                                s = 1;
                                break;
                            }
                            if (double.Parse(b) < dg)
                            {
                                s = 1;
                                break;
                            }


                        }
                        catch (Exception)
                        {
                        }


                    }
                    if (s == 1 && File.Exists("qty.txt"))
                    {
                        string msg = "الرصيد لا يسمح";
                        if (App.Lang != 0) msg = "Over Stock";
                        MessageBox.Show(msg);
                        // A shortage removes the whole row, not just the quantity.
                        Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);

                    }

                }
                else
                {
                    // The row's own store, kept in the cell Tag, overrides the form's Cstore
                    // choice.
                    string store = DataBase.GetComboSelection(Cstore);
                    if (Grid1.CurrentRow.Cells["store"].Tag != null)
                        store = Grid1.CurrentRow.Cells["store"].Tag.ToString();
                    double oq = 0;
                    long refNo;
                    // When Reference holds a number, the qty plus bonus already stored for this
                    // item and store in the Tabled table is held in oq and counted as available,
                    // so the invoice's own earlier quantity is not charged against stock.
                    if (Reference.Text != "" && long.TryParse(Reference.Text, out refNo))
                    {
                        string iq = DataAccess.ExecVal("select qty+bonus from " + Tabled + " where ref="
                            + refNo.ToString() + " and item="
                            + Grid1.CurrentRow.Tag.ToString()
                            + " and store=" + store,App.TransName);

                        if (iq != "" & iq != "0") oq = double.Parse(iq);
                    }



                    // Store balance from the bal table; an empty result is treated as "0".
                    string b = DataAccess.ExecVal("select bal from bal where serial=" +
                Grid1.CurrentRow.Tag.ToString() + " and store=" + store, App.TransName);
                    if (b == "") b = "0";
                    if (oq == 0)
                    {
                        // & binds tighter than ||, so this reads b == "" or (b == "0" and qty.txt
                        // exists); after the line above b is never empty, so the message needs
                        // both a zero balance and the file.
                        if (b == "" || b == "0" & File.Exists("qty.txt"))
                        {
                            string message = "لا يوجد رصيد";
                            if (App.Lang != 0) message = "No Stock";

                            try
                            {
                                if (File.Exists("qty.txt"))
                                    Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                            }
                            catch (Exception e8)
                            {

                            }
                            MessageBox.Show(message);
                        }
                        else
                        {
                            // Nothing recorded on the invoice: a typed quantity above the balance
                            // is cut to the balance, e.g. balance 7 and typed 10 becomes 7; bonus
                            // is not counted on this path.
                            if (double.Parse(b) + oq < double.Parse(q))
                            {
                                if (File.Exists("qty.txt"))
                                {
                                    string message = "الرصيد لا يسمح";
                                    if (App.Lang != 0) message = "Over Stock";
                                    MessageBox.Show(message);
                                    if (double.Parse(b) > 0) oq += double.Parse(b);
                                    Grid1.CurrentRow.Cells["qty"].Value = oq.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Saved line: quantity plus bonus must fit in balance plus oq. E.g.
                        // balance 5, oq 3, qty 6, bonus 3: 9 > 8 warns, oq becomes 8 and the cell
                        // is set to 8. Bonus is read only when App.BonusFlag is 1, and unparsable
                        // text counts as 0.
                        q = Grid1.CurrentCell.Value.ToString();
                        double bn = 0;
                        if (App.BonusFlag == 1)
                        {
                            if (Grid1.CurrentRow.Cells["bonus"].Value != null)
                            {
                                try
                                {
                                    bn = double.Parse(Grid1.CurrentRow.Cells["bonus"].Value.ToString());
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }

                        if (double.Parse(q) + bn > double.Parse(b) + oq & File.Exists("qty.txt"))
                        {
                            string message = "الرصيد لا يسمح";
                            if (App.Lang != 0) message = "Over Stock";
                            MessageBox.Show(message);
                            if (double.Parse(b) > 0) oq += double.Parse(b);
                            if (double.Parse(b) + oq > 0)
                            {
                                if (File.Exists("qty.txt"))
                                    Grid1.CurrentCell.Value = oq.ToString();
                            }
                            else
                            {
                                if (File.Exists("qty.txt"))
                                    Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                            }
                        }

                    }
                }
                // For InvType 3 a batch is proposed once the quantity checks are done.
                if(InvType==3)
                GetBatch();
            }

            // Bonus edits get the same kind of check: bonus plus the row's qty against balance
            // plus oq, e.g. balance 10, qty 8 and bonus 3 gives 11 > 10, so bonus is reset to "0";
            // with nothing available the row is removed.
            if (App.BonusFlag == 1)
            {
                if (Grid1.Columns[e.ColumnIndex].Name == "bonus"
                   & Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value != null
                   & InvType > 1 & InvType < 4)
                {
                    string store = DataBase.GetComboSelection(Cstore);
                    if (Grid1.CurrentRow.Cells["store"].Tag != null)
                        store = Grid1.CurrentRow.Cells["store"].Tag.ToString();
                    double oq = 0;
                    long refNo;
                    if (Reference.Text != "" && long.TryParse(Reference.Text, out refNo))
                    {
                        string iq = DataAccess.ExecVal("select qty+bonus from " + Tabled + " where ref="
                            + refNo.ToString() + " and item="
                            + Grid1.CurrentRow.Tag.ToString()
                            + " and store=" + store, App.TransName);

                        if (iq != "" & iq != "0") oq = double.Parse(iq);
                    }

                    string b = DataAccess.ExecVal("select bal from bal where serial=" +
                Grid1.CurrentRow.Tag.ToString() + " and store=" + store, App.TransName);
                    if (b == "") b = "0";
                    // No balance and nothing recorded on the invoice: the message always shows,
                    // but the row is only removed when qty.txt exists.
                    if (b == "0" && oq == 0)
                    {
                        string message = "لا يوجد رصيد";
                        if (App.Lang != 0) message = "No Stock";

                        try
                        {
                            if (File.Exists("qty.txt"))
                                Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                        }
                        catch (Exception e8)
                        {

                        }
                        MessageBox.Show(message);
                    }
                    else
                    {
                        string bq = Grid1.CurrentCell.Value.ToString();
                        double qn = 0;
                        if (Grid1.CurrentRow.Cells["qty"].Value != null)
                        {
                            try
                            {
                                qn = double.Parse(Grid1.CurrentRow.Cells["qty"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (double.Parse(bq) + qn > double.Parse(b) + oq & File.Exists("qty.txt"))
                        {
                            string message = "الرصيد لا يسمح";
                            if (App.Lang != 0) message = "Over Stock";
                            MessageBox.Show(message);
                            if (double.Parse(b) + oq > 0)
                            {
                                if (File.Exists("qty.txt"))
                                    Grid1.CurrentCell.Value = "0";
                            }
                            else
                            {
                                if (File.Exists("qty.txt"))
                                    Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                            }
                        }
                    }
                }
            }

            // When bonus mode is on, any qty edit recomputes the bonus cell from Item.GetBonus,
            // using the quantity as it stands after the checks above.
            if (Grid1.Columns[e.ColumnIndex].Name == "qty")
            {
                if (bonus == 1 && Grid1.Rows[e.RowIndex].Tag != null
                    && Grid1.Rows[e.RowIndex].Cells["qty"].Value != null)
                    Grid1.Rows[e.RowIndex].Cells["bonus"].Value =
                        Item.GetBonus(Grid1.Rows[e.RowIndex].Tag.ToString(),
                        Grid1.Rows[e.RowIndex].Cells["qty"].Value.ToString());
            }

            // A new code clears every other cell of the row first; the row Tag is not cleared here
            // and is replaced only if the item loads.
            if (Grid1.Columns[e.ColumnIndex].Name == "iref")
            {
                // Starting at 1 keeps the iref cell just typed.
                int i = 1;
                for( ;i<Grid1.Columns.Count;i++)
                    Grid1.Rows[e.RowIndex].Cells[i].Value = null;//clear row when new ref enterd

                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                    {
                        // GetByRef takes the typed code, InvType and the price-list key tt.
                        Item i1 = Item.GetByRef(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), InvType,tt);

                        // With Lc 1 the netprice column shows cprice from the item table.
                        if(this.Lc==1)
                            Grid1.Rows[e.RowIndex].Cells["netprice"].Value =
                               DataAccess.ExecVal( "select cprice from item where serial=" +
                                    i1.Serial, App.DataName);


                        // A row with no store gets the form's Cstore choice; the item's own store
                        // may replace it below.
                        if (UseNotes == 0 && Grid1.Rows[e.RowIndex].Cells["store"].Tag == null)
                        {
                            Grid1.Rows[e.RowIndex].Cells["store"].Tag = DataBase.GetComboSelection(Cstore);
                            Grid1.Rows[e.RowIndex].Cells["store"].Value = Cstore.Text;
                        }
                        // For InvType 2 it warns when pinvd holds no quantity for the item (for
                        // this payee when Pcode.Tag is set), and for InvType 4 the same against
                        // sinvd; both are warnings only.
                        if (InvType == 2)
                        {
                            string cu = "";
                            if (Pcode.Tag != null)
                                cu = " and payee=" + Pcode.Tag.ToString();
                            string r = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + i1.Serial+cu,App.TransName);
                            if (r == "" || r == "0")
                                MessageBox.Show("Not Recieved Before");
                        }
                        if (InvType == 4)
                        {
                            string cu = "";
                            if (Pcode.Tag != null)
                                cu = " and payee=" + Pcode.Tag.ToString();
                            string r = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + i1.Serial + cu, App.TransName);
                            if (r == "" || r == "0")
                                MessageBox.Show("Not Sold Before");
                        }

                        // itemstatus "1" shows a message and leaves the row's cells as cleared;
                        // formulas counts bundel rows and is used below to decide what zero stock
                        // does.
                        string itemstatus=DataAccess.ExecVal("select status from enterprise where serial="+ i1.Serial, App.DataName);
                        string formulas = DataAccess.ExecVal("select count(*) from bundel where serial=" + i1.Serial, App.DataName);


                        if (itemstatus == "1")
                        {
                            string message = "Item Stoped";
                            if (App.Lang == 0) message = "الصنف متوقف";
                            MessageBox.Show(message);
                        }
                        else
                        {
                            
                            // For InvType 3 the price is reduced by Disc1 and formatted with
                            // App.Format, e.g. 100 and 15 give 85.
                            if (InvType == 3 && i1.Disc1 != "")
                                i1.Price = (double.Parse(i1.Price) - double.Parse(i1.Disc1)).ToString(App.Format);
                            // The Tag holding the item serial is what the other handlers test to
                            // see whether a row has an item.
                            Grid1.Rows[e.RowIndex].Tag = i1.Serial;
                            Grid1.Rows[e.RowIndex].Cells["descx"].Value = i1.Descx;
                            Grid1.Rows[e.RowIndex].Cells["price"].Value = i1.Price;
                            // A nonzero store on the item overrides the row's store; otherwise a
                            // falls back to the Cstore choice, and either way a is the store for
                            // the balance below.
                            string a = DataAccess.ExecVal("select store from item where serial=" + i1.Serial, App.DataName);
                            if (UseNotes == 0 && a != "" && a != "0")
                            {
                                Grid1.Rows[e.RowIndex].Cells["store"].Tag = a;
                                Grid1.Rows[e.RowIndex].Cells["store"].Value =
                                 DataAccess.ExecVal("select descx from enterprise where serial=" + a, App.DataName);

                            }
                            else
                                a = DataBase.GetComboSelection(Cstore);
                            // The payee's deal price replaces the item price unless cust.txt
                            // exists.
                            if (Pcode.Tag != null && !File.Exists("cust.txt"))
                            {
                                string by = Item.GetDeal(i1.Serial, Pcode.Tag.ToString());
                                if (by != "" && by != "0")
                                    Grid1.Rows[e.RowIndex].Cells["price"].Value = by;
                            }


                            // Warns when the overall balance is at or below the item's Limit, e.g.
                            // balance 4 with limit 5; skipped when the balance is empty or "0" or
                            // Limit is "0".
                            string s = Item.GetBal(i1.Serial);
                            if (s != "" && s != "0" && i1.Limit != "0")
                            {
                                if (double.Parse(s) <= double.Parse(i1.Limit))
                                {
                                    string message = "تعدي حد الطلب";
                                    if (App.Lang != 0) message = "Exceed Limit";
                                    MessageBox.Show(message);
                                }
                            }

                            // A store balance that is empty, zero or negative sets the proposed
                            // quantity to "0"; otherwise the Qty from GetByRef is kept.
                            string B = Item.GetBal(i1.Serial, a);
                            if (B == "0" || B == "" || B.StartsWith("-")) i1.Qty = "0";

                            Grid1.Rows[e.RowIndex].Cells["qty"].Value = i1.Qty;

                            if (App.SalesTax == 1)
                                Grid1.Rows[e.RowIndex].Cells["tax"].Value = i1.Stax;
                            //disc
                            if (disc == 1 && this.Lc == 0)
                            {
                                // disc 1 shows the list price in fprice and Disc1 in discv, while
                                // price keeps the net value set above.
                                Grid1.Rows[e.RowIndex].Cells["fprice"].Value = i1.Price;
                                Grid1.Rows[e.RowIndex].Cells["discv"].Value = i1.Disc1;



                            }

                            // disc 2 shows the list price, puts Disc1 in disc1 with disc2 at "0",
                            // then lets a payee discount from Item.GetDisc replace disc2 when it
                            // is nonzero.
                            if (disc == 2 && this.Lc == 0)
                            {

                                Grid1.Rows[e.RowIndex].Cells["fprice"].Value = i1.Price;

                                if (i1.Disc1 != "" && i1.Disc1 != "0")
                                {
                                    Grid1.Rows[e.RowIndex].Cells["disc1"].Value = i1.Disc1;
                                    Grid1.Rows[e.RowIndex].Cells["disc2"].Value = "0";
                                }
                                if (Pcode.Tag != null)
                                {
                                    string qw = Item.GetDisc(i1.Serial, Pcode.Tag.ToString());
                                    if (qw != "" && qw != "0")
                                        Grid1.Rows[e.RowIndex].Cells["disc2"].Value = qw;
                                }
                            }



                            // With no discount columns, a nonzero price from the chosen price list
                            // wins. With no list chosen, the payee's invprice row is used: pprice
                            // for InvType below 3, otherwise sprice unless cust.txt exists. Any
                            // non-empty result, "0" included, is written.
                            if (disc == 0)
                            {
                                if (Cprice.SelectedIndex != -1)
                                {
                                    string aa = DataAccess.ExecVal("select price from prices where serial=" +
                                        i1.Serial + " and serx=" + DataBase.GetComboSelection(Cprice), App.DataName);
                                    if (aa != "" && aa != "0")
                                        Grid1.Rows[e.RowIndex].Cells["price"].Value = aa;
                                }
                                else
                                {
                                    if (Pcode.Tag != null)
                                    {
                                        string g = "";
                                        if (InvType < 3)
                                            g= DataAccess.ExecVal("select pprice from invprice where serial=" +
                                            Pcode.Tag.ToString() + " and item=" + i1.Serial, App.DataName);
                                        else
                                        {
                                          if(!File.Exists("cust.txt"))
                                               g = DataAccess.ExecVal("select sprice from invprice where serial=" +
                                                Pcode.Tag.ToString() + " and item=" + i1.Serial, App.DataName);
                                        }
                                        if (g != "")
                                            Grid1.Rows[e.RowIndex].Cells["price"].Value = g;
                                    }
                                }
                            }

                            // The bonus is computed from the proposed quantity just placed in the
                            // row.
                            if (bonus == 1)
                                if (Grid1.Rows[e.RowIndex].Cells["qty"].Value != null)
                                    Grid1.Rows[e.RowIndex].Cells["bonus"].Value =
                                        Item.GetBonus(i1.Serial,
                                        Grid1.Rows[e.RowIndex].Cells["qty"].Value.ToString());
                            //qty not enough
                            if (i1.Qty == "0" & InvType > 1 & InvType < 4 & File.Exists("qty.txt"))
                            {

                                // With zero stock on InvType 2 or 3 and qty.txt present, an item
                                // without bundel rows is removed with a message, while a bundel
                                // item keeps its row with quantity "0", since its parts are
                                // checked when the quantity is typed.
                                if (formulas == "" || formulas == "0")
                                {
                                    string message = "الرصيد لا يسمح";
                                    if (App.Lang != 0) message = "Over Stock";
                                    MessageBox.Show(message);


                                    try
                                    {
                                        if (File.Exists("qty.txt"))
                                            Grid1.Rows.RemoveAt(e.RowIndex);
                                    }
                                    catch (Exception e8)
                                    {

                                    }
                                }
                                else
                                    Grid1.Rows[e.RowIndex].Cells["qty"].Value = "0";
                            }
                        }

                    }
                    // For InvType 3 a batch is proposed whether or not the item loaded.
                    if (InvType == 3)
                        GetBatch();
                }
            
            
            }

            // Totals are recalculated after every edit handled here.
            CalcTot();


        }


        /// <summary>
        /// Up in the box named Description sends focus back to the grid.
        /// </summary>
        private void DescMove(object sender, KeyEventArgs e)
        {

            TextBox t = (TextBox)sender;
            if (e.KeyData == Keys.Up && t.Name == "Description")
                Grid1.Focus();


        }

        /// <summary>
        /// Loads the Units combo from the units table and adds the grid columns in a fixed order:
        /// iref and descx first, which Browse and gridclick rely on by index, then unit, the price
        /// columns chosen by Lc and disc, qty, bonus, tax, total, store, batch and expire. It also
        /// fills CInvType with two entries for purchases or for sales.
        /// </summary>
        void ShapGrid()
        {
            List<List<string>> units =
                 DataAccess.ExecQuary("select descx from units", App.DataName);
            // Each unit's key and serial are its row position, 1 to n, not a database key.
            for (int i = 1; i < units.Count; i++)
                Units.Items.Add(new Item(i.ToString(), i.ToString(), units[i][0]));
            CInvType.Items.Clear();


            Item Descp;

            int w = Grid1.Columns.Add("iref", Dictionary.GetProgLabell("code"));
            
            Grid1.Columns[w].Width = 90;
                w = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[w].Width = 200;


            // The unit column is added only when units exist and is read-only; it is changed
            // through the click dialog.
            if (Units.Items.Count > 0)
            {
                w = Grid1.Columns.Add("unit", Dictionary.GetProgLabell("unit"));
                Grid1.Columns[w].Width = 80;
                Grid1.Columns[w].ReadOnly = true;
            }
 

            if (Lc == 0 & disc==0)
            {
                w = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
                Grid1.Columns[w].Width = 60;
            }
            // Lc 1 adds currency, local and expense columns and names the net column price, the
            // name gride writes the final price to; disc 1 and 2 likewise put fprice and discount
            // columns before a column named price.
            if (Lc == 1)
            {
                w = Grid1.Columns.Add("netprice", Dictionary.GetProgLabell("curprice"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("pricele", Dictionary.GetProgLabell("localprice"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("expense", Dictionary.GetProgLabell("expenses"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("price", Dictionary.GetProgLabell("netprice"));
                Grid1.Columns[w].Width = 60;
            }

            if (disc == 1)
            {
                w = Grid1.Columns.Add("fprice", Dictionary.GetProgLabell("price"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("discv", Dictionary.GetProgLabell("discount"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("price", Dictionary.GetProgLabell("net"));
                Grid1.Columns[w].Width = 60;
            }
            if (disc == 2)
            {
                w = Grid1.Columns.Add("fprice", Dictionary.GetProgLabell("price"));
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("disc1", Dictionary.GetProgLabell("discount")+" 1");
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("disc2", Dictionary.GetProgLabell("discount")+" 2");
                Grid1.Columns[w].Width = 60;
                w = Grid1.Columns.Add("price", Dictionary.GetProgLabell("net"));
                Grid1.Columns[w].Width = 60;
            }
            
            w = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[w].Width = 60;

            if (bonus == 1)
            {
                w = Grid1.Columns.Add("bonus", Dictionary.GetProgLabell("bonus"));
                Grid1.Columns[w].Width = 60;
            }
            if (App.SalesTax == 1)
            {
                w = Grid1.Columns.Add("tax", Dictionary.GetProgLabell("tax"));
                Grid1.Columns[w].Width = 60;
            }
            // Total is read-only, so it can only be set from code.
            w = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
 
            Grid1.Columns[w].Width = 70;

            Grid1.Columns[w].ReadOnly = true;

            w = Grid1.Columns.Add("store", Dictionary.GetProgLabell("store"));
            Grid1.Columns[w].Width = 150;

            w = Grid1.Columns.Add("batch", Dictionary.GetProgLabell("batch"));
            Grid1.Columns[w].Width = 100;

            w = Grid1.Columns.Add("expire", Dictionary.GetProgLabell("expire"));
            Grid1.Columns[w].Width = 100;

           
            // InvType below 3 lists pinv and rpinv with keys 1 and 2; otherwise sinv and rsinv
            // with 3 and 4, the same numbers InvType takes elsewhere.
            if (InvType < 3)
            {
                
             Descp = new Item("1", "1",
              Dictionary.GetProgLabell("pinv"));
                CInvType.Items.Add(Descp);
             Descp = new Item("2", "2",
            Dictionary.GetProgLabell("rpinv"));
                CInvType.Items.Add(Descp);
             
            }
            else
            {
                Descp = new Item("3", "3",
            Dictionary.GetProgLabell("sinv"));
                CInvType.Items.Add(Descp);
             Descp = new Item("4", "4",
            Dictionary.GetProgLabell("rsinv"));
                CInvType.Items.Add(Descp);
            
            }
        
        }
        void GetBatch()
        {
            string batch = "";
            string exp = "";

            double qty = 0;

            if (Grid1.CurrentRow.Tag != null )
            {
                string a = Grid1.CurrentRow.Tag.ToString();

                // This balance query has no store filter, unlike the ones in gride.
                string ttt = DataAccess.ExecVal("select bal from bal where serial=" + a, App.TransName);
                if (ttt != "")
                {
                    double qoun = double.Parse(ttt);
                  
                    List<List<string>> batchs =
                        DataAccess.ExecQuary("select qty,batch,date,expire from pinvd where item=" + a + " order by date desc", App.TransName);
                   
                    for (int i = 1; i < batchs.Count; i++)
                    {
                        batch = batchs[i][1];
                        exp = batchs[i][3];
                        // Lines with an empty batch are passed over without reducing qoun.
                        if (batch != "")
                        {
                            qty = double.Parse(batchs[i][0]);
                            if (qoun <= qty)// batch its this one
                            {
                                                     
                                break;
                            }
                            else qoun -= qty;
                        }
                    }

                    if (qoun > 0)
                    {
                        // The earlier database name is App.TransName minus one, e.g. "5" gives
                        // "4", so App.TransName must parse as an integer; lines here are not
                        // filtered by empty batch.
                        string prev = (int.Parse(App.TransName) - 1).ToString();
                        batchs = DataAccess.ExecQuary("select qty,batch,date,expire from pinvd where item=" + a + " order by date desc", prev);

                        for (int i = 1; i < batchs.Count; i++)
                        {
                            batch = batchs[i][1];
                            exp = batchs[i][3];
                            qty = double.Parse(batchs[i][0]);
                            if (qoun <= qty)
                            {
                                break;
                            }
                            else qoun -= qty;
                        }
                    }
                }
                // Only a non-empty batch is written, and the expiry goes through App.AdjustDate
                // first.
                if (batch != "")
                {
                    Grid1.CurrentRow.Cells["batch"].Value = batch;
                    Grid1.CurrentRow.Cells["expire"].Value = App.AdjustDate(exp);
                }
                
            }
        }






    }


}
