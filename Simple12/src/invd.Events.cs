/*
 * Event handlers and print preparation for the invoice form. Prep and Prepx copy the form's fields
 * into a printing.PrintReport: header and footer values by section and key, one Dvalues row per
 * grid line, and totals that Prepx works out from the grid itself. Other handlers fill Grid1 from
 * orders, notes, price lists or outstanding delivery quantities, and most finish with CalcTot so
 * the totals follow the rows. ChkFlag is shared state: handlers set it to 1 while they change
 * controls in code, and handlers that see 1 do nothing. Reference, Id and InvType identify the
 * current invoice in database queries and in the child windows opened here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    public partial class invd : Form
    {
        /// <summary>
        /// Turns a reference typed by the user into a numeric literal for SQL text, parsed with the
        /// invariant culture. " 12.50 " gives "12.50" and "-7" gives "-7". Thousands separators and
        /// exponents are not allowed, so "1,000" fails and gives the word NULL, and a comparison
        /// such as ref=NULL matches no row.
        /// </summary>
        private static string RefNumber(string text)
        {
            decimal n;
            if (decimal.TryParse(text.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Fills the main invoice layout. Header keys come straight from form controls. Each grid
        /// line becomes one Dvalues row, optionally followed by one row per serial number. Summary
        /// and footer values are the form's total fields, plus a balance computed from the payee's
        /// stored balance.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Point", Cpos.Text);
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Code", Pcode.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Sales", csales.Text);
            pr.SetVal("RepHeader", "Credit", Credit.Text);
            pr.SetVal("RepHeader", "Type", ctype.Text);
            pr.SetVal("RepHeader", "Time", DateTime.Now.ToShortTimeString());
            pr.SetVal("RepHeader", "Branch", cbranch.Text);
            pr.SetVal("RepHeader", "Address", Address.Text);
            pr.SetVal("Header", "Branch", cbranch.Text);
            pr.SetVal("Header", "Address", Address.Text);
            pr.SetVal("Header", "Wet", Nweight.Text);
            pr.SetVal("Header", "Qty", Nox.Text);


            // The default "to" label; App.Lang 1 switches it to English.
            String Bill = "إلي";
            if (App.Lang == 1) Bill = "To";
            string x = "";
            // Types 1 and 2 print the supplier label and types 3 and 4 the client label; any other
            // type leaves Name empty.
            switch (InvType)
            {
                case 1:
                case 2:
                    x = Dictionary.GetProgLabel("supp");
                    break;
                case 3:
                case 4:
                    x = Dictionary.GetProgLabel("client");
                    break;
            }
            pr.SetVal("RepHeader", "Name", x);
            String sss = "  " + Bill + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill",sss);
            // Stops one short of Rows.Count, so the last grid row is never printed.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // Columns are positional and depend on settings: unit only when Units has items,
                // bonus only when App.BonusFlag is 1, four cost columns only when Lc is 1, and
                // batch or expire only when the cell is non-null. The report template has to match
                // the resulting column order.
                List<string> Rec = new List<String>();
                Rec.Add(Grid1.Rows[i].Cells["iref"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
                if (Units.Items.Count > 0)
                {
                    if (Grid1.Rows[i].Cells["unit"].Value != null)
                        Rec.Add(Grid1.Rows[i].Cells["unit"].Value.ToString());
                    else Rec.Add("");
                }
                Rec.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                if (App.BonusFlag == 1)
                    Rec.Add(Grid1.Rows[i].Cells["bonus"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                if (Lc == 1)
                {
                    Rec.Add(Grid1.Rows[i].Cells["netprice"].Value.ToString());
                    Rec.Add(Grid1.Rows[i].Cells["pricele"].Value.ToString());
                    Rec.Add(Grid1.Rows[i].Cells["expense"].Value.ToString());
                    Rec.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                }
                if(Grid1.Rows[i].Cells["batch"].Value !=null)
                Rec.Add(Grid1.Rows[i].Cells["batch"].Value.ToString());
                if (Grid1.Rows[i].Cells["expire"].Value != null)
                    Rec.Add(Grid1.Rows[i].Cells["expire"].Value.ToString());
                pr.Dvalues.Add(Rec);

                // Serial numbers are printed only when ser.txt exists in the working directory.
                // The loop starts at index 1, as the other ExecQuary loops here do, so the first
                // returned row is not printed. Each serial becomes its own two-column row directly
                // under its item.
                if (File.Exists("ser.txt"))
                {
                    List<List<String>> dt = DataAccess.ExecQuary("select serial from sery where ref=" + RefNumber(Reference.Text) + " and id=" + Id + " and type=" + InvType + " and item=" + Grid1.Rows[i].Tag.ToString(), App.TransName);
                    for (int j = 1; j < dt.Count; j++)
                    {
                        List<String> Rec1 = new List<String>();
                        Rec1.Add(Dictionary.GetProgLabel("serial"));
                        Rec1.Add(dt[j][0]);
                        pr.Dvalues.Add(Rec1);
                    }
                }
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Staxv.Text);
            pr.SetVal("Sumery", "Taxp", Staxv.Text);
            pr.SetVal("Sumery", "Atax", Atax.Text);
            pr.SetVal("Sumery", "Deposit", Deposit.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Freight", Freightx.Text);
            String oldbal = "";
            String newbal = "";
            // Any failure here, such as a missing Pcode.Tag or a non-numeric balance or amount, is
            // swallowed and leaves the balances empty. If only the subtraction fails, the old
            // balance is still printed. Example: balance 1500 and Amount 400 give a new balance of
            // 1100 in App.Format.
            try
            {
                oldbal = Item.GetBal(Pcode.Tag.ToString());
                newbal = (Double.Parse(oldbal) - Double.Parse(Amount.Text)).ToString(App.Format);
            }
            catch (Exception) { }
            // Cbal receives the balance after this invoice and Nbal the balance before it.
            pr.SetVal("Sumery", "Cbal", newbal);
            pr.SetVal("Sumery", "Nbal", oldbal);
            pr.SetVal("Sumery", "Wet", Nweight.Text);
            pr.SetVal("Sumery", "Qty", Nox.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Staxv.Text);
            pr.SetVal("Footer", "Taxp", Staxp.Text);
            pr.SetVal("Footer", "Atax", Atax.Text);
            pr.SetVal("Footer", "Deposit", Deposit.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Qty", Nox.Text);
            // Cuts characters off the end until no dot remains, leaving the integer part.
            // "1234.50" becomes "1234.5", then "1234.", then "1234".
            String numbers = Amount.Text;
            while(numbers.Contains("."))
            numbers = numbers.Substring(0, numbers.Length - 1);
            string x1=Curr.Text;
            // An empty currency box falls back to a default local currency label, chosen by
            // App.Lang.
            if (x1 == "")
            {
                if (App.Lang == 0)
                    x1 = "جنيه";
                else x1 = "L.E";
            }
            pr.SetVal("Footer", "Fakat", App.FakatAll(numbers.ToString()) + " " + x1);
            // With Lc 1, Freight replaces the Freightx value set earlier for the same footer key,
            // because the later SetVal is the one written last.
            if (Lc == 1)
            {
                pr.SetVal("Footer", "Freight", Freight.Text);
                pr.SetVal("Footer", "Customs", Customs.Text);
                pr.SetVal("Footer", "Clearance", Clearance.Text);
                pr.SetVal("Footer", "Expenses", Expenses.Text);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Fills the alternative layout. Unlike Prep, it works its totals out from the grid instead
        /// of reading the form's total boxes. It also resets and fills the shared taxtot and
        /// DiscTot fields.
        /// </summary>
        void Prepx(printing.PrintReport pr)
        {

            pr.SetVal("RepHeader", "Point", Cpos.Text);
            String Bill = "إلي";
            if (App.Lang == 1) Bill = "To";
            string yy = "  " + Bill + " : " + Pcode.Text + "  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", yy);
            pr.SetVal("RepHeader", "Head", CInvType.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Sales", csales.Text);
            pr.SetVal("RepHeader", "Phone",App.CurUser.Descx);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Address", Address.Text);
            pr.SetVal("RepHeader", "Phonex", Phone.Text);
            pr.SetVal("RepHeader", "Time", DateTime.Now.ToShortTimeString());

            // These fields are zeroed first because the loop below adds to them.
            taxtot = 0;
            DiscTot = 0;
            Double tot=0;
            Double disco2=0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {

                List<String> Rec = new List<String>();
                // Two queries run per grid line, one for the item's uprice and one for its discp,
                // both keyed by the row Tag.
                String pp = DataAccess.ExecVal("select uprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                Rec.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["bonus"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                // fprice, qty and bonus must be present and numeric, or the exception leaves the
                // method; only the tax parses below are guarded. Example: fprice 10 and qty 3 add
                // 30 to tot.
                tot+= Double.Parse(Grid1.Rows[i].Cells["fprice"].Value.ToString()) * Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                // Both discounts are per unit and are multiplied by qty. For qty 3, disc1 1 adds 3
                // to DiscTot and disc2 0.5 adds 1.5 to disco2. Null or empty discount cells add
                // nothing.
                if (Grid1.Rows[i].Cells["disc1"].Value != null)
                {
                    Double disco = Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                    if (Grid1.Rows[i].Cells["disc1"].Value.ToString() != "")
                    DiscTot += disco * Double.Parse(Grid1.Rows[i].Cells["disc1"].Value.ToString());
                }
                if (Grid1.Rows[i].Cells["disc2"].Value != null)
                {
                    Double disco = Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                    if (Grid1.Rows[i].Cells["disc2"].Value.ToString() != "")
                        disco2 += disco * Double.Parse(Grid1.Rows[i].Cells["disc2"].Value.ToString());
                }
                String discp = DataAccess.ExecVal("select discp from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                Rec.Add(discp);
                Rec.Add(Grid1.Rows[i].Cells["tax"].Value.ToString());
                Rec.Add(pp);
                Rec.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                // The same eight values are added a second time, so each Dvalues row carries
                // sixteen entries in two identical halves.
                Rec.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["bonus"].Value.ToString());
                Rec.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                Rec.Add(discp);
                Rec.Add(Grid1.Rows[i].Cells["tax"].Value.ToString());
                try
                {
                    // taxtot is weighted by quantity; a tax cell that fails to parse adds nothing.
                    Double qty = Double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                    taxtot += qty*Double.Parse(Grid1.Rows[i].Cells["tax"].Value.ToString());
                }
                catch (Exception) { }
                Rec.Add(pp);
                Rec.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                pr.Dvalues.Add(Rec);
            }

            // TaxTot on the report is the plain sum of the tax cells, without the quantity
            // weighting used for taxtot.
            Double ta = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                try
                {
                    ta += Double.Parse(Grid1.Rows[i].Cells["tax"].Value.ToString());
                }
                catch (Exception) { }
            }
            Double atax = 0;
            if (Atax.Text != "" & Atax.Text != "0")
                atax = Double.Parse(Atax.Text);
            // Continuing the example, tot 30 gives Total 27 (30 − 3) and NetTot 25.5 (30 − 1.5 −
            // 3).
            Double tot1 = tot - DiscTot;
            Double tot2 = tot - disco2 - DiscTot;
            pr.SetVal("Sumery", "Credit", Amount.Text);
            pr.SetVal("Sumery", "Cash", Camount.Text);
            pr.SetVal("Sumery", "NetTot", tot2.ToString(App.Format));
            pr.SetVal("Sumery", "DiscTotx", disco2.ToString(App.Format));
            pr.SetVal("Sumery", "Atax", Atax.Text);
            pr.SetVal("Sumery", "Total", tot1.ToString(App.Format));
            pr.SetVal("Sumery", "TaxTot", ta.ToString(App.Format));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        /// <summary>
        /// Opens the serials window as a child of the same MDI parent, filtered to this invoice's
        /// type. InvType 1 selects index 0. The record is loaded only when a reference is present.
        /// </summary>
        private void Dets_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            serials se = new serials(Id);
            se.Ctype.SelectedIndex = InvType - 1;
            se.Invoices.Text = Reference.Text;
            if (Reference.Text != "") se.GetRec(Reference.Text);
            se.MdiParent = this.MdiParent;
            se.Show();
            this.Cursor = Cursors.Default;
        }
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Search mode 4 is used for invoice types 1 and 2, and 5 for types above 2. The first
        /// entry left in App.Choices after the dialog closes goes into Pcode; with no entries,
        /// Pcode is unchanged.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string st1 = "4";
            if (InvType > 2) st1 = "5";
            SearchObj Sp = new SearchObj(int.Parse(st1));
            Sp.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// These link labels only call App.ShowBold to highlight a control.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            App.ShowBold(ctype);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            App.ShowBold(Pcode);
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            App.ShowBold(Psearch);
        }

        /// <summary>
        /// Moves the current cell to row 0, column 0 before highlighting, so the grid must have at
        /// least one row.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Grid1.CurrentCell = Grid1.Rows[0].Cells[0];
            App.ShowBold(Grid1, 0);
        }
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Grid1.CurrentCell = Grid1.Rows[0].Cells[1];
            App.ShowBold(Grid1, 1);
        }
        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            App.ShowBold(Save);
        }

        private void Orders_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetOrders();
        }
        /// <summary>
        /// Appends the selected order's outstanding lines to the grid without clearing existing
        /// rows. Lines whose Qty is "0" or empty are skipped.
        /// </summary>
        void GetOrders()
        {
            if (Orders.SelectedItem != null)
            {
                Item it = (Item)Orders.SelectedItem;
                List<Item> Dt = Business.LoadOrders(it.Descx, it.Serial, InvType);
                for (int i = 0; i < Dt.Count; i++)
                {
                    if (Dt[i].Qty != "0" & Dt[i].Qty != "")
                    {
                        int r = Grid1.Rows.Add();
                        Grid1.Rows[r].Tag = Dt[i].Serial;
                        Grid1.Rows[r].Cells[0].Value = Dt[i].Ref;
                        Grid1.Rows[r].Cells[1].Value = Dt[i].Descx;
                        // fprice is filled only when disc is positive; otherwise the cell is left
                        // as it is.
                        if (disc > 0)
                        {
                            Grid1.Rows[r].Cells["fprice"].Value = Dt[i].Price;
                        }
                        Grid1.Rows[r].Cells["price"].Value = Dt[i].Price;
                        // The price and total cell Tags keep the order's Descx and Serial, and the
                        // qty Tag keeps the quantity as loaded from the order.
                        Grid1.Rows[r].Cells["price"].Tag = it.Descx;
                        Grid1.Rows[r].Cells["total"].Tag = it.Serial;
                        Grid1.Rows[r].Cells["qty"].Value = Dt[i].Qty;
                        Grid1.Rows[r].Cells["qty"].Tag = Dt[i].Qty;
                        // Batch comes from the item's Limit and Expire from its Way, passed
                        // through App.AdjustDate.
                        Grid1.Rows[r].Cells["Batch"].Value = Dt[i].Limit;
                        Grid1.Rows[r].Cells["Expire"].Value = App.AdjustDate(Dt[i].Way);
                    }
                }
                CalcTot();
            }
        }

        /// <summary>
        /// Remembers the chosen cash combo key in invd.txt in the working directory, replacing any
        /// earlier content.
        /// </summary>
        private void Ccash_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (File.Exists("invd.txt")) File.Delete("invd.txt");
            File.WriteAllText("invd.txt", DataBase.GetComboSelection(Ccash));
        }

        /// <summary>
        /// Converts freight into the local value at the entered rate; Freight 100 at Rate 15.5
        /// gives 1550. If either value fails to parse, Freightle keeps its old text. Expenses and
        /// totals are recalculated either way.
        /// </summary>
        private void Freight_TextChanged(object sender, EventArgs e)
        {
            try{
            Freightle.Text=(Double.Parse(Freight.Text)*Double.Parse(Rate.Text)).ToString(App.Format);
            }
            catch(Exception){}
            CalcExpense(Freightle,new EventArgs());
            CalcTot();
        }

        private void Freightle_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike Dets_Click, this window is centred, not made an MDI child, and loads the record
        /// even when the reference is empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            serials se = new serials(Id);
            se.StartPosition = FormStartPosition.CenterScreen;
            se.Ctype.SelectedIndex = InvType - 1;
            se.GetRec(Reference.Text);
            se.Show();
        }

        private void Collects_Click(object sender, EventArgs e)
        {
            Collect Co = new Collect();
            Co.MdiParent = this.MdiParent;
            Co.Show();
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The InvBro dialog is offered only for invoice type 1 with a non-empty reference.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (InvType == 1 & Reference.Text != "")
            {
                InvBro ib = new InvBro(Id, Reference.Text);
                ib.ShowDialog();
            }
        }

        private void MonyBonus_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "") 
            {
                InvBonus ib = new InvBonus(Reference.Text, Id);
                ib.ShowDialog();
            }
        }

        /// <summary>
        /// Selects the highest index in Cref, and Last selects index 0; which record each one shows
        /// depends on the list's order. With an empty list this sets the index to -1, clearing the
        /// selection.
        /// </summary>
        private void First_Click(object sender, EventArgs e)
        {
            Cref.SelectedIndex = Cref.Items.Count - 1;
        }

        private void Last_Click(object sender, EventArgs e)
        {
            if(Cref.Items.Count>0)
                Cref.SelectedIndex = 0;
        }

        /// <summary>
        /// Prev steps toward higher indexes and Next toward lower ones. Each stops at the end of
        /// the list.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
             if (Cref.SelectedIndex < Cref.Items.Count - 1) Cref.SelectedIndex = Cref.SelectedIndex + 1;
        }

        private void Next_Click(object sender, EventArgs e)
        {
           if (Cref.SelectedIndex > 0) Cref.SelectedIndex = Cref.SelectedIndex - 1;
        }

        /// <summary>
        /// Payment type index 1 copies Amount into Deposit; any other index clears Deposit. Nothing
        /// happens while ChkFlag is set.
        /// </summary>
        private void ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0)
            {
                if (ctype.SelectedIndex != 1) Deposit.Text = ""; else Deposit.Text = Amount.Text;
            }
        }

        /// <summary>
        /// Re-prices every row from the prices table for the chosen price list. A row with no price
        /// in that list keeps its current price. Totals are then recalculated.
        /// </summary>
        private void Cprice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0 && Cprice.SelectedIndex!=-1)
            {
                String price = DataBase.GetComboSelection(Cprice);
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    String pri = DataAccess.ExecVal("select price from prices where serial=" + Grid1.Rows[i].Tag.ToString() + " and serx=" + price, App.DataName);
                    if (pri != "") Grid1.Rows[i].Cells["price"].Value = pri;
                }

                CalcTot();
            }
        }

        /// <summary>
        /// With Lc 0, the freight box feeds Freight directly and totals are recalculated at once.
        /// With Lc 1, the value goes to Freightle, the local-value box.
        /// </summary>
        private void Freightx_TextChanged(object sender, EventArgs e)
        {
            if (Lc == 0)
            {
                Freight.Text = Freightx.Text;
                CalcTot();
            }
            else
                Freightle.Text = Freightx.Text;

        }

        /// <summary>
        /// Asks for confirmation only when the grid has rows, a store is selected and ChkFlag is
        /// clear. On Yes, each row's store cell shows the combo text and keeps the store key in its
        /// Tag.
        /// </summary>
        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Grid1.Rows.Count-1>0 & Cstore.SelectedIndex!=-1 & ChkFlag==0)
            {
                String st="Store Will Be Changed For All Rows";
                if (App.Lang == 0) st = "سيتم تغيير المخزن لكل السطور";
                DialogResult dr = MessageBox.Show(st, "", MessageBoxButtons.YesNo);
                if (dr.ToString() == "Yes")
                {
                    String newstore = DataBase.GetComboSelection(Cstore);
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        Grid1.Rows[i].Cells["store"].Value = Cstore.Text;
                        Grid1.Rows[i].Cells["store"].Tag = newstore;
                    }
                }
            }
        }

        /// <summary>
        /// Together with csales_SelectedIndexChanged, this keeps the typed sales code and the sales
        /// combo in step. ChkFlag is set to 1 during each update so the other handler returns
        /// without writing back. An unknown code leaves the combo cleared.
        /// </summary>
        private void Sales_TextChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0)
            {
                ChkFlag = 1;
                csales.SelectedIndex = -1;
                csales.Text = "";
                // Single quotes are doubled so the typed code stays inside the SQL string literal.
                String sa = DataAccess.ExecVal("select serial from enterprise where ref='" + Sales.Text.Replace("'", "''") + "'", App.DataName);
                if (sa != "")
                    DataBase.SetComboSelection(csales, sa);
                ChkFlag = 0;
            }
        }

        private void csales_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0)
            {
                ChkFlag = 1;
                Sales.Text = "";
                if (csales.SelectedItem != null)
                {
                    Item it = (Item)csales.SelectedItem;
                    Sales.Text = it.Ref;
                }
                ChkFlag = 0;
            }
        }

        /// <summary>
        /// Expects a selected note, since its Descx and Serial are read without a null check. Rows
        /// are appended, with cell 0's Tag keeping the note Item and the qty Tag the loaded
        /// quantity. The price is chosen by Item.GetPrice for this invoice type.
        /// </summary>
        private void Cnote_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)Cnote.SelectedItem;
            List<Item> Dt = Business.LoadNotes(it.Descx, it.Serial, InvType);
            for (int i = 0; i < Dt.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Dt[i].Serial;
                Grid1.Rows[r].Cells[0].Value = Dt[i].Ref;
                Grid1.Rows[r].Cells[0].Tag = it;
                Grid1.Rows[r].Cells[1].Value = Dt[i].Descx;
                String st = Item.GetPrice(Dt[i], InvType);
                Grid1.Rows[r].Cells["price"].Value = st;
                Grid1.Rows[r].Cells["qty"].Value = Dt[i].Qty;
                Grid1.Rows[r].Cells["qty"].Tag = Dt[i].Qty;
            }
            CalcTot();
        }

        private void Expire_Click(object sender, EventArgs e)
        {
            Expiry ex = new Expiry(Id);
            ex.Ctype.SelectedIndex = 0;
            ex.Cref.Text = Reference.Text;
            ex.OrdRef = Orders.Text;
            ex.ShowDialog();
        }

        private void Arcb_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                Archive ar = new Archive(Reference.Text, Id, Head.Text, CurId);
                ar.ShowDialog();
            }
        }

        /// <summary>
        /// With a reference, toggles the saved invoice's store column. A store other than "0" is
        /// set to 0 and UseNotes to 1. A store of "0" is set to the selected Cstore key and
        /// UseNotes to 0. Without a reference, the grid is refilled from outstanding notes instead.
        /// </summary>
        private void Notes_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text != "")
            {
                string refNo = RefNumber(Reference.Text);
                string store = DataAccess.ExecVal("select store from " + Tabled + " where id=" + Id + " and ref=" + refNo, App.TransName);
                if (store != "0")
                {
                    UseNotes = 1;
                    DataAccess.Exec("update " + Tabled + " set store=0 where id=" + Id + " and ref=" + refNo, App.TransName);
                    MessageBox.Show("Invoice Out Of Store");
                }
                else
                {
                    UseNotes = 0;
                    DataAccess.Exec("update " + Tabled + " set store=" + DataBase.GetComboSelection(Cstore) + " where id=" + Id + " and ref=" + refNo, App.TransName);
                    MessageBox.Show("Invoice In Store");
                }
            }
            else ShowNotes();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Replaces the grid with the payee's outstanding delivery-note quantities. This happens
        /// only for invoice type 1 (purchase tables) or 3 (sales tables) when Pcode.Tag is set. For
        /// other types or no payee, Dt stays empty and the grid is only cleared.
        /// </summary>
        void ShowNotes()
        {
            String st = (int.Parse(App.TransName) - 1).ToString();
            List<List<String>> Dt = new List<List<String>>();
            List<List<String>> Dt3 = new List<List<String>>();
            if (InvType == 3 & Pcode.Tag != null)
            {
                // Outstanding quantity per item and batch = noted − returned notes − store-0
                // invoice quantity + store-0 returned invoice quantity. For example, 10 − 2 − 5 +
                // 1 = 4. The return-note sum here has no store filter and is taken per item, not
                // per batch.
                Dt3 = DataAccess.ExecQuary("select item,batch,sum(qty) from snoted where payee=" + Pcode.Tag.ToString() + " group by item,batch", App.TransName);
                for (int i = 1; i < Dt3.Count; i++)
                {
                    // Any failure skips only that item and batch.
                    try
                    {
                        Double qty = 0;
                        if (Dt3[i][2] != "") qty = Double.Parse(Dt3[i][2]);
                        String qty1 = DataAccess.ExecVal("select sum(qty) from rsnoted where item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty -= Double.Parse(qty1);
                        qty1 = DataAccess.ExecVal("select sum(qty) from sinvd where store=0 and item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty -= Double.Parse(qty1);
                        qty1 = DataAccess.ExecVal("select sum(qty) from rsinvd where store=0 and item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty += Double.Parse(qty1);
                        Dt3[i][2] = qty.ToString();
                        if (qty != 0)
                        {
                            // Rows are merged by item alone: a second batch adds its quantity to
                            // the existing row and keeps the first batch. Batches of 4 and 3
                            // become one row of 7.
                            int flag = 0;
                            for (int j = 0; j < Dt.Count; j++)
                            {
                                if (Dt[j][0] == Dt3[i][0])
                                {
                                    Dt[j][2] = (Double.Parse(Dt[j][2]) + qty).ToString(App.Format);
                                    flag = 1;
                                    break;
                                }
                            }
                            if (flag == 0)
                            {
                                List<String> x = new List<String>();
                                x.Add(Dt3[i][0]);
                                x.Add(Dt3[i][1]);
                                x.Add(Dt3[i][2]);
                                Dt.Add(x);
                            }
                        }
                    }
                    catch (Exception) { }
                }
                UseNotes = 1;
                // The qty column is made read-only for every user whose serial is not "99999".
                if (App.CurUser.Serial != "99999") Grid1.Columns["qty"].ReadOnly = true;
            }

            if (InvType == 1 & Pcode.Tag != null)
            {
                // Same calculation as the sales branch, using the purchase tables. Here the
                // return-note sum is limited to store 0.
                Dt3 = DataAccess.ExecQuary("select item,batch,sum(qty) from pnoted where payee=" + Pcode.Tag.ToString() + " group by item,batch", App.TransName);
                for (int i = 1; i < Dt3.Count; i++)
                {
                    try
                    {
                        Double qty = Double.Parse(Dt3[i][2]);
                        String qty1 = DataAccess.ExecVal("select sum(qty) from rpnoted where store=0 and item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty -= Double.Parse(qty1);
                        qty1 = DataAccess.ExecVal("select sum(qty) from pinvd where store=0 and item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty -= Double.Parse(qty1);
                        qty1 = DataAccess.ExecVal("select sum(qty) from rpinvd where store=0 and item=" + Dt3[i][0] + " and payee=" + Pcode.Tag.ToString(), App.TransName);
                        if (qty1 != "") qty += Double.Parse(qty1);
                        Dt3[i][2] = qty.ToString();
                        if (qty != 0)
                        {
                            int flag = 0;
                            for (int j = 0; j < Dt.Count; j++)
                            {
                                if (Dt[j][0] == Dt3[i][0])
                                {
                                    Dt[j][2] = (Double.Parse(Dt[j][2]) + qty).ToString(App.Format);
                                    flag = 1;
                                    break;
                                }
                            }
                            if (flag == 0)
                            {
                                List<String> x = new List<String>();
                                x.Add(Dt3[i][0]);
                                x.Add(Dt3[i][1]);
                                x.Add(Dt3[i][2]);
                                Dt.Add(x);
                            }
                        }
                    }
                    catch (Exception) { }
                }
                UseNotes = 1;
                if (App.CurUser.Serial != "99999") Grid1.Columns["qty"].ReadOnly = true;
            }
            Grid1.Rows.Clear();
            for (int i = 0; i < Dt.Count; i++)
            {
                UseNotes = 1;
                // Only positive quantities get a row. The item code is written while cell 0 is in
                // edit mode and then committed with EndEdit, so the grid's end-of-edit handling
                // runs for that code before Batch and qty are set.
                if (Dt[i][2] != "")
                {
                    if (Double.Parse(Dt[i][2]) > 0)
                    {
                        int r = Grid1.Rows.Add();
                        Grid1.CurrentCell = Grid1.Rows[r].Cells[0];
                        Grid1.BeginEdit(false);
                        Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + Dt[i][0],App.DataName);
                        Grid1.EndEdit();
                        Grid1.Rows[r].Cells["Batch"].Value = Dt[i][1];
                        Grid1.Rows[r].Cells["qty"].Value = Dt[i][2];
                    }
                }
                if (App.CurUser.Serial != "99999") Grid1.Columns["qty"].ReadOnly = true;
            }
            CalcTot();
        }
    }
}
