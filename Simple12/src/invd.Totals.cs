/*
 * Computes and displays the totals of an invoice form from its item grid, and loads customers and
 * saved invoices into that form. CalcTot walks every item row and pulls discount and tax rates
 * from the item table. It rewrites each row's discount, price, tax and total cells, then builds
 * the subtotal, tier discount, taxes, freight and final amount, and ends by calling CalcExpense
 * and CalcWeight. CalcExpense spreads the landed-cost charges over the rows in proportion to
 * quantity times net price. ChkFlag is the shared switch: while it is 1, CalcTot and CalcExpense
 * return without work, and GetRec holds it at 1 while it copies a stored invoice into the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class invd : Form
    {
        /// <summary>
        /// Recomputes every grid row and the invoice totals. Parse failures fall into the outer
        /// catch, so a bad cell stops the remaining totals, but CalcWeight still runs afterwards.
        /// </summary>
        public void CalcTot()
        {
            // Does nothing while ChkFlag is 1. GetRec sets it while loading a record, and the
            // tier-discount loop below sets it while writing Disc.Text, so any CalcTot call made
            // during those writes returns at once.
            if (ChkFlag == 0)
            {
                try
                {
                    double tot = 0;
                    double tax = 0;
                    double extra = 0;
                    double dtax = 0;
                    // taxtot and CashDisc are form fields. They are reset here and accumulated per
                    // row, so after the call they hold this run's sums.
                    taxtot = 0;
                    double btot = 0;
                    CashDisc = 0;
                    double tprice = 0;
                    // Rows.Count - 1 leaves out the grid's last row, which the code treats as the
                    // empty entry row. GetRec relies on the same layout when it addresses
                    // Rows.Count - 2.
                    for (int n = 0; n < Grid1.Rows.Count - 1; n++)
                    {
                        if (InvType == 3 || InvType == 4)
                        {
                            // For InvType 3 and 4, the item's discount and tax rates are fetched
                            // fresh for each row. ExecQuary results are read from index 1, so
                            // Count > 1 means the item was found.
                            List<List<string>> lx = DataAccess.ExecQuary("select discp,taxp from item where serial=" + Grid1.Rows[n].Tag.ToString(), App.DataName);
                            if (lx.Count > 1)
                            {
                                // DiscFlag 1 feeds the single-discount column discv, and the Tag
                                // keeps the raw rate next to the displayed value.
                                if(App.DiscFlag==1)
                                {
                                    Grid1.Rows[n].Cells["discv"].Value = lx[1][0];
                                    Grid1.Rows[n].Cells["discv"].Tag = lx[1][0];
                                }
                                // DiscFlag 2 feeds two stacked discounts: disc1 from the item, and
                                // disc2 from Item.GetDisc for this item and the selected customer.
                                // disc2 needs Pcode.Tag, which the customer lookup sets. Empty or
                                // zero values leave the cells as they are.
                                if (App.DiscFlag == 2)
                                {
                                    if (lx[1][0] != "" & lx[1][0] != "0")
                                    {
                                        Grid1.Rows[n].Cells["disc1"].Value = lx[1][0];
                                        Grid1.Rows[n].Cells["disc1"].Tag = lx[1][0];
                                    }
                                    if (Pcode.Tag != null)
                                    {
                                        string sx = Item.GetDisc(Grid1.Rows[n].Tag.ToString(), Pcode.Tag.ToString());
                                        if (sx != "" & sx != "0")
                                        Grid1.Rows[n].Cells["disc2"].Value = sx;
                                    }
                                }
                                if (App.SalesTax == 1)
                                    Grid1.Rows[n].Cells["tax"].Value = lx[1][1];
                            }
                        }
                        else
                        {
                            // Other invoice types take the tax rate from the item's ptax column
                            // instead of taxp.
                            if (App.SalesTax == 1)
                                Grid1.Rows[n].Cells["tax"].Value = DataAccess.ExecVal("select ptax from item where serial=" + Grid1.Rows[n].Tag.ToString(), App.DataName);
                        }
                        double atax = 0;
                        double btax = 0;
                        double cdisc = 0;
                        double ctax = 0;
                        // qty is parsed outside the inner try, so a missing or bad value goes to
                        // the outer catch and ends the whole calculation.
                        double qty = double.Parse(Grid1.Rows[n].Cells["qty"].Value.ToString());
                        // cdisc is a per-item cash-discount rate. It only feeds CashDisc, which
                        // lowers Camount but not Amount.
                        string sx1 = DataAccess.ExecVal("select cdisc from item where serial=" + Grid1.Rows[n].Tag.ToString(), App.DataName);
                        if (sx1 != "" & sx1 != "0")
                            cdisc = double.Parse(sx1);
                        try
                        {
                            // The tax cell may hold a rate below 1 or a fixed amount of 1 or more,
                            // and the later steps compare atax with 1 to tell them apart. With Lc
                            // 1, tax and bonus are not read at all.
                            if (App.SalesTax == 1 & Lc == 0)
                                if (Grid1.Rows[n].Cells["tax"].Value != null)
                                    if (Grid1.Rows[n].Cells["tax"].Value.ToString() != "")
                                        atax = double.Parse(Grid1.Rows[n].Cells["tax"].Value.ToString());

                            // Bonus quantity does not enter the row total, but it is taxed
                            // together with qty further down.
                            if (App.BonusFlag == 1 && Lc == 0)
                                if (Grid1.Rows[n].Cells["bonus"].Value != null)
                                    if (Grid1.Rows[n].Cells["bonus"].Value.ToString() != "")
                                        btax = double.Parse(Grid1.Rows[n].Cells["bonus"].Value.ToString());

                            // Single discount: a discv below 1 is a fraction of the price net of a
                            // fixed tax; otherwise it is a per-unit amount. Example: fprice 100,
                            // discv 0.1 and tax rate 0.15 give dscnt 10 and price 90. With a fixed
                            // tax of 5, tprice2 is 95, dscnt is 9.5 and price is 90.5.
                            if (disc == 1 && Lc == 0)
                            { // Discount %
                                if (Grid1.Rows[n].Cells["discv"].Value == null)
                                    Grid1.Rows[n].Cells["discv"].Value = "0";
                                if (Grid1.Rows[n].Cells["discv"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["discv"].Value = "0";
                                double tprice1 = double.Parse(Grid1.Rows[n].Cells["fprice"].Value.ToString());
                                double tprice2 = tprice1;
                                if (atax > 1)
                                    tprice2 -= atax;
                                double dscnt = double.Parse(Grid1.Rows[n].Cells["discv"].Value.ToString());
                                if (dscnt < 1)
                                {
                                    // The Tag keeps the original fraction. The cell then receives
                                    // the computed amount, and a later pass reads that amount
                                    // again, treating it as a fraction only if it is below 1.
                                    Grid1.Rows[n].Cells["discv"].Tag = dscnt;
                                    dscnt = tprice2 * dscnt;
                                }
                                Grid1.Rows[n].Cells["discv"].Value = dscnt.ToString(App.Format);
                                // CashDisc grows by the cash-discount rate times the discounted
                                // unit price (fixed tax removed) times qty.
                                CashDisc += cdisc * ((tprice2 - dscnt))*qty;
                                tprice = tprice1;

                                tprice = tprice1 - dscnt;
                                Grid1.Rows[n].Cells["price"].Value = tprice.ToString(App.Format);
                            }
                            // Two stacked discounts: disc1 applies to the price net of fixed tax,
                            // and disc2 to what remains after disc1. Example: fprice 100, disc1
                            // 0.1 and disc2 0.05 give dd1 10, dd2 (100 - 10) * 0.05 = 4.5, and
                            // price 85.5. Values of 1 or more are per-unit amounts used as they
                            // are.
                            if (disc == 2 && Lc == 0)
                            { // Discount %&%
                                if (Grid1.Rows[n].Cells["disc1"].Value == null)
                                    Grid1.Rows[n].Cells["disc1"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc1"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["disc1"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc2"].Value == null)
                                    Grid1.Rows[n].Cells["disc2"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc2"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["disc2"].Value = "0";
                                double tprice1 = double.Parse(Grid1.Rows[n].Cells["fprice"].Value.ToString());
                                double tprice2 = tprice1;
                                if (atax > 1)
                                    tprice2 -= atax;

                                double dd1 = double.Parse(Grid1.Rows[n].Cells["disc1"].Value.ToString());
                                double dd2 = double.Parse(Grid1.Rows[n].Cells["disc2"].Value.ToString());
                                if (dd1 < 1)
                                    dd1 = tprice2 * dd1;
                                if (dd2 < 1)
                                    dd2 = (tprice2 - dd1) * dd2;
                                CashDisc += cdisc * ((tprice2 - dd1 - dd2))*qty;
                                // Only nonzero results are written back. Empty cells are set to
                                // "0" just after.
                                if (dd1 != 0)
                                    Grid1.Rows[n].Cells["disc1"].Value = dd1.ToString(App.Format);
                                if (dd2 != 0)
                                    Grid1.Rows[n].Cells["disc2"].Value = dd2.ToString(App.Format);
                                if (Grid1.Rows[n].Cells["disc1"].Value == null)
                                    Grid1.Rows[n].Cells["disc1"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc1"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["disc1"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc2"].Value == null)
                                    Grid1.Rows[n].Cells["disc2"].Value = "0";
                                if (Grid1.Rows[n].Cells["disc2"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["disc2"].Value = "0";
                                tprice = tprice1;
                                tprice = tprice1 - dd1 - dd2;
                                Grid1.Rows[n].Cells["price"].Value = tprice.ToString(App.Format);
                                if (tprice == 0)
                                    Grid1.Rows[n].Cells["price"].Value = "0";
                            }
                            // Lc 1 converts the net price with the Rate box and adds the row's
                            // expense share. Example: netprice 20, Rate 3.75 and expense 5 give
                            // pricele 75 and price 80. The expense cell still holds what the
                            // previous CalcExpense run wrote, because CalcExpense runs only after
                            // this loop.
                            if (Lc == 1)
                            {
                                if (Grid1.Rows[n].Cells["expense"].Value == null)
                                    Grid1.Rows[n].Cells["expense"].Value = "0";
                                if (Grid1.Rows[n].Cells["expense"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["expense"].Value = "0";
                                double tprice1 = double.Parse(Grid1.Rows[n].Cells["netprice"].Value.ToString());
                                double eprice = double.Parse(Grid1.Rows[n].Cells["expense"].Value.ToString());
                                // If Rate.Text does not parse, the catch below leaves this row's
                                // pricele and price cells unchanged.
                                double rate = double.Parse(Rate.Text);
                                Grid1.Rows[n].Cells["pricele"].Value = (tprice1 * rate).ToString(App.Format);
                                Grid1.Rows[n].Cells["price"].Value = (tprice1 * rate + eprice).ToString(App.Format);
                                if (Grid1.Rows[n].Cells["pricele"].Value == null)
                                    Grid1.Rows[n].Cells["pricele"].Value = "0";
                                if (Grid1.Rows[n].Cells["pricele"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["pricele"].Value = "0";
                                if (Grid1.Rows[n].Cells["price"].Value == null)
                                    Grid1.Rows[n].Cells["price"].Value = "0";
                                if (Grid1.Rows[n].Cells["price"].Value.ToString() == "")
                                    Grid1.Rows[n].Cells["price"].Value = "0";
                            }
                        }
                        catch (Exception exc)
                        {
                        }
                        // Parse errors above are swallowed per row, so the row total falls back to
                        // whatever the price cell already holds. Lc 1 totals use the unconverted
                        // netprice instead.
                        double tprice2x = double.Parse(Grid1.Rows[n].Cells["price"].Value.ToString());
                        if (Lc == 1)
                            tprice2x = double.Parse(Grid1.Rows[n].Cells["netprice"].Value.ToString());
                        // A tax below 1 is a rate and becomes an amount: rate times unit price
                        // times (qty + bonus). Example: 0.15 * 85.5 * (2 + 1) = 38.475. A value of
                        // 1 or more is kept as the row's tax amount. Exactly 1 is neither removed
                        // from the price above nor scaled here.
                        if (atax < 1)
                        {
                            atax *= tprice2x;
                            atax *= (qty + btax);
                        }
                        // The tax cell is rewritten with the amount, so a later pass reads it as a
                        // fixed amount unless it is below 1.
                        if (App.SalesTax == 1 & Lc == 0)
                            Grid1.Rows[n].Cells["tax"].Value = atax.ToString(App.Format);
                        // The row total is unit price times qty only; bonus units are not charged.
                        btot = tprice2x * qty;
                        Grid1.Rows[n].Cells["total"].Value = btot.ToString(App.Format);
                        if (Grid1.Rows[n].Cells["total"].Value == null)
                            Grid1.Rows[n].Cells["total"].Value = "0";
                        if (Grid1.Rows[n].Cells["total"].Value.ToString() == "")
                            Grid1.Rows[n].Cells["total"].Value = "0";
                        // tot is summed from the cell text written with App.Format, so any
                        // rounding in that format carries into tot.
                        tot += double.Parse(Grid1.Rows[n].Cells["total"].Value.ToString());
                        taxtot += atax;
                    }
                    // The "#######.##" pattern drops trailing zeros and shows a zero total as an
                    // empty string.
                    Stotal.Text = tot.ToString("#######.##");
                    // When the tax sum is zero, Staxv keeps whatever it held before.
                    if (Lc == 0)
                        if (taxtot != 0)
                        Staxv.Text = taxtot.ToString("#######.##");
                    // Discounts holds pairs of threshold and rate. Every pair whose threshold tot
                    // reaches overwrites Disc.Text, so the last qualifying pair in list order
                    // wins. Example: pairs (1000, 0.05) and (5000, 0.1) with tot 6000 give 600. If
                    // no pair qualifies, Disc.Text keeps its current value.
                    if (Discounts.Count > 0)
                    {
                        for (int n = 0; n < Discounts.Count; n++)
                            if (tot >= Discounts[n][0])
                            {
                                // ChkFlag brackets the write, so a recalculation reached through
                                // the change to Disc.Text returns at once.
                                ChkFlag = 1;
                                Disc.Text = (tot * Discounts[n][1]).ToString(App.Format);
                                ChkFlag = 0;
                            }
                    }
                    try
                    {
                        // Fields holding "0" or nothing are skipped. Any other text that does not
                        // parse throws and skips the rest of this block, leaving tax, extra and
                        // dtax at what was read so far.
                        if (Disc.Text != "" & Disc.Text != "0")
                            tot -= double.Parse(Disc.Text);
                        // tax comes from the Staxv text, so a value typed there or left from
                        // before counts even when taxtot is zero.
                        if (Staxv.Text != "" & Staxv.Text != "0")
                            tax = double.Parse(Staxv.Text);
                        // When atax.txt exists in the working directory, its content is a rate
                        // applied to the discounted subtotal minus the row taxes. Example: rate
                        // 0.02, tot 1000 and taxtot 150 give Atax 17. If the file content does not
                        // parse, Atax.Text is left untouched.
                        if (File.Exists("atax.txt"))
                        {
                            string ss = File.ReadAllText("atax.txt");
                            try
                            {
                                double sr = double.Parse(ss);
                                Atax.Text = (sr * (tot - taxtot)).ToString(App.Format);
                            }
                            catch (Exception exc)
                            {
                            }
                        }
                        if (Atax.Text != "" & Atax.Text != "0")
                            extra = double.Parse(Atax.Text);
                        if (Dtax.Text != "" & Dtax.Text != "0")
                            dtax = double.Parse(Dtax.Text);
                    }
                    catch (Exception exc)
                    {
                    }
                    // Freight is read outside the try, so a value that does not parse goes to the
                    // outer catch and the amount boxes are not updated.
                    double freight = 0;
                    if (Freight.Text != "")
                        freight = double.Parse(Freight.Text);
                    // Lc 1 leaves tot as the discounted subtotal. Otherwise, for example, subtotal
                    // 1000, discount 50, tax 142.5, extra 0, dtax 10 and freight 20 give 1102.5.
                    if (Lc != 1)
                        tot = tot + tax + extra - dtax + freight;
                    Amount.Text = tot.ToString("#######.##");
                    Amountx.Text = tot.ToString("#######.##");
                    // Camount is the amount less the accumulated cash discount.
                    Camount.Text = (tot-CashDisc).ToString("#######.##");
                    // When ctype is at index 1, the deposit is set to the full amount.
                    if (ctype.SelectedIndex == 1)
                        Deposit.Text = Amount.Text;
                    // CalcExpense runs after the totals on every call, whatever Lc is, and
                    // rewrites the price and expense cells of every row.
                    CalcExpense(Grid1, new EventArgs());
                }
                catch (Exception exc)
                {
                }
                // CalcWeight sits outside the try, so the quantity and weight boxes update even
                // when the totals fail part way.
                CalcWeight();
            }
        }
        /// <summary>
        /// Sums row quantities into Nox and quantity times item weight into Nweight. A row whose
        /// qty does not parse is skipped. A weight that does not parse skips only that row's
        /// weight, because its qty has already been added.
        /// </summary>
        private void CalcWeight()
        {
            double qty = 0;
            double wh = 0;
            for (int n = 0; n < Grid1.Rows.Count - 1; n++)
            {
                try
                {
                    double tprice = double.Parse(Grid1.Rows[n].Cells["qty"].Value.ToString());
                    qty += tprice;
                    string ss = DataAccess.ExecVal("select weight from item where serial=" + Grid1.Rows[n].Tag.ToString(), App.DataName);
                    if (ss != "")
                        wh += tprice * double.Parse(ss);
                }
                catch (Exception exc)
                {
                }
            }
            Nox.Text = qty.ToString(App.Format);
            Nweight.Text = wh.ToString(App.Format);
        }

        /// <summary>
        /// Spreads the landed-cost charges over the rows. The charge boxes are summed, less the
        /// Staxv text, then divided by the sum of qty times netprice to give a charge per unit of
        /// net price. Example: charges 150 over rows 10 x 20 and 5 x 20 (den 300) give 0.5, so a
        /// netprice of 20 gets expense 10 and price pricele + 10. With den 0, every expense is 0
        /// and price equals pricele.
        /// </summary>
        private void CalcExpense(object sender, EventArgs e)
        {
            try
            {
                // Uses the same ChkFlag guard as CalcTot, so nothing is recomputed while GetRec
                // loads a record.
                if (ChkFlag == 0)
                {
                    double extra = 0;
                    if (Freightle.Text != "")
                        extra += double.Parse(Freightle.Text);
                    if (Customs.Text != "")
                        extra += double.Parse(Customs.Text);
                    if (Clearance.Text != "")
                        extra += double.Parse(Clearance.Text);
                    if (Expenses.Text != "")
                        extra += double.Parse(Expenses.Text);
                    if (Bank.Text != "")
                        extra += double.Parse(Bank.Text);
                    if (Health.Text != "")
                        extra += double.Parse(Health.Text);
                    if (Labour.Text != "")
                        extra += double.Parse(Labour.Text);
                    if (Move.Text != "")
                        extra += double.Parse(Move.Text);
                    // The Staxv value is taken out of the charges pool rather than added to it.
                    if (Staxv.Text != "")
                        extra -= double.Parse(Staxv.Text);

                    double den = 0;
                    for (int n = 0; n < Grid1.Rows.Count - 1; n++)
                        try
                        {
                            // Rows whose qty or netprice do not parse add nothing to den, but they
                            // still receive a share in the loop below.
                            den += double.Parse(Grid1.Rows[n].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[n].Cells["netprice"].Value.ToString());
                        }
                        catch (Exception exc)
                        {
                        }
                    extra = den != 0 ? extra / den : 0;
                    // Empty netprice and pricele cells are set to "0" first so the parses below
                    // succeed for them. Non-numeric text still throws to the outer catch and stops
                    // the remaining rows.
                    for (int n = 0; n < Grid1.Rows.Count - 1; n++)
                    {
                        if (Grid1.Rows[n].Cells["netprice"].Value == null)
                            Grid1.Rows[n].Cells["netprice"].Value = "0";
                        if (Grid1.Rows[n].Cells["netprice"].Value.ToString() == "")
                            Grid1.Rows[n].Cells["netprice"].Value = "0";
                        if (Grid1.Rows[n].Cells["pricele"].Value == null)
                            Grid1.Rows[n].Cells["pricele"].Value = "0";
                        if (Grid1.Rows[n].Cells["pricele"].Value.ToString() == "")
                            Grid1.Rows[n].Cells["pricele"].Value = "0";
                        double xx = double.Parse(Grid1.Rows[n].Cells["netprice"].Value.ToString());
                        Grid1.Rows[n].Cells["expense"].Value = (xx * extra).ToString(App.Format);
                        double yy = double.Parse(Grid1.Rows[n].Cells["pricele"].Value.ToString());
                        yy += xx * extra;
                        Grid1.Rows[n].Cells["price"].Value = yy.ToString(App.Format);
                        if (Grid1.Rows[n].Cells["price"].Value == null)
                            Grid1.Rows[n].Cells["price"].Value = "0";
                        if (Grid1.Rows[n].Cells["price"].Value.ToString() == "")
                            Grid1.Rows[n].Cells["price"].Value = "0";
                        if (Grid1.Rows[n].Cells["expense"].Value == null)
                            Grid1.Rows[n].Cells["expense"].Value = "0";
                        if (Grid1.Rows[n].Cells["expense"].Value.ToString() == "")
                            Grid1.Rows[n].Cells["expense"].Value = "0";
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Reloads everything tied to the customer code. The dependent lists, Limitf, UseNotes and
        /// Pcode.Tag are cleared first, so an empty code leaves the form without a customer.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Orders.Items.Clear();
            Cnote.Items.Clear();
            Pdescription.Text = "";
            Address.Text = "";
            Credit.Text = "";
            Cbal.Text = "0";
            Pcode.Tag = null;
            cbranch.Items.Clear();
            cbranch.Text = "";
            Limitf = 0;
            UseNotes = 0;
            SalesRef.Items.Clear();
            Cproj.Items.Clear();
            if (Pcode.Text != "")
            {
                Item it = Item.GetByRef(Pcode.Text, 1);
                // A stopped account (Flag "1") sets Limitf and shows a message chosen by App.Lang.
                // Nothing else is loaded, and Pcode.Tag stays null.
                if (it.Flag == "1")
                {
                    string message = "هذا الحساب متوقف";
                    if (App.Lang != 0)
                        message = "This Account is Stopped";
                    Limitf = 1;
                    MessageBox.Show(message);
                }
                else
                {
                    // The credit limit is kept in Amount.Tag. A balance at or above it, such as
                    // 5000 against a limit of 5000, sets Limitf and warns, yet loading continues.
                    // An empty or zero limit skips the check.
                    Cbal.Text = Item.GetBal(it.Serial);
                    if (Cbal.Text != "")
                    {
                        if (it.Limit != "" & it.Limit != "0")
                        {
                            Amount.Tag = it.Limit;
                            if (double.Parse(Cbal.Text) >= double.Parse(it.Limit))
                            {
                                string message = "تخطي حد الإئتمان";
                                if (App.Lang != 0)
                                    message = "Credit Limit Exceeded";
                                MessageBox.Show(message);
                                Limitf = 1;
                            }
                        }
                    }

                    // Pcode.Tag is set before the project, note and sales-invoice queries below,
                    // which build their SQL from it.
                    Pcode.Tag = it.Serial;
                    Pdescription.Text = it.Descx;
                    Credit.Text = it.Credit;
                    string s = DataAccess.ExecVal("select price from cust where serial=" + it.Serial, App.DataName);
                    DataBase.SetComboSelection(Cprice, s);
                    cbranch.Items.Clear();
                    List<Branch> rb = Item.GetBranches(it.Serial);
                    for (int n = 0; n < rb.Count; n++)
                    {
                        cbranch.Items.Add(rb[n]);
                    }
                    if (cbranch.Items.Count > 0)
                        cbranch.SelectedIndex = 0;
                    s = DataAccess.ExecVal("select sales from cust where serial=" + it.Serial, App.DataName);
                    DataBase.SetComboSelection(csales, s);

                    // Orders and notes come from Business helpers for this customer and InvType
                    // and are read from index 0, unlike the ExecQuary results below, which skip
                    // index 0.
                    List<List<string>> rx = Business.GetOrders(it.Serial, InvType);
                    for (int n = 0; n < rx.Count; n++)
                    {
                        Item x = new Item(rx[n][1], rx[n][1], rx[n][0]);
                        Orders.Items.Add(x);
                    }
                    rx = Business.GetNotes(it.Serial, InvType);
                    for (int n = 0; n < rx.Count; n++)
                    {
                        Item x = new Item(rx[n][1], rx[n][1], rx[n][0]);
                        Cnote.Items.Add(x);
                    }
                    // The area is only selected when the area list has items.
                    if (carea.Items.Count > 0)
                    {
                        string sx = DataAccess.ExecVal("select area from cust where serial=" + it.Serial, App.DataName);
                        DataBase.SetComboSelection(carea, sx);
                    }
                    rx = DataAccess.ExecQuary("select id,ref,descx from projdata where payee=" + Pcode.Tag, App.DataName);
                    for (int n = 1; n < rx.Count; n++)
                    {
                        Item x = new Item(rx[n][0], rx[n][1], rx[n][2]);
                        Cproj.Items.Add(x);
                    }

                    // UseNotes becomes 1 when the customer has any rows in snoted.
                    string noteCount = DataAccess.ExecVal("select count(*) from snoted where payee=" + Pcode.Tag, App.TransName);
                    if (noteCount != "0" & noteCount != "")
                        UseNotes = 1;
                    // Earlier sales-invoice references are loaded only when SalesRef is visible,
                    // newest reference first.
                    if (SalesRef.Visible)
                    {
                        rx = DataAccess.ExecQuary("select ref,id from sinv where payee=" + Pcode.Tag + " order by ref desc", App.TransName);
                        for (int n = 1; n < rx.Count; n++)
                        {
                            Item x = new Item(rx[n][1], rx[n][1], rx[n][0]);
                            SalesRef.Items.Add(x);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads stored invoice rf for the current position Id into the form. Because ChkFlag is 1
        /// while fields are written, CalcTot and CalcExpense do nothing, and the stored totals are
        /// shown as saved rather than recomputed.
        /// </summary>
        public void GetRec(string rf)
        {
            // With Lc 1, only the user with serial "99999" can load a record. Otherwise only the
            // weight refresh, the ChkFlag reset and the position check at the end run.
            if (Lc != 1 || App.CurUser.Serial == "99999")
            {
                this.Cursor = Cursors.WaitCursor;
                ChkFlag = 1;
                Clear();
                // "0" is passed when no cash box is selected.
                string s = "0";
                if (Ccash.SelectedIndex != -1)
                    s = DataBase.GetComboSelection(Ccash);
                Invoice x = new Invoice(InvType, App.TransName,s);
                Reference.Text = rf;
                x.GetTrans(rf, Id);
                // & binds tighter than ||, so this reads as (found and user 99999), or the user is
                // the invoice's salesperson, or Adminf is 1.
                if (x.Ref != null & App.CurUser.Serial == "99999" || App.CurUser.Serial == x.Sales || App.Adminf==1)
                {
                    // The cash box and position are locked while a saved invoice is shown; Clear
                    // unlocks them.
                    Ccash.Enabled = false;
                    Cpos.Enabled = false;
                    for (int n = 0; n < x.Items.Count; n++)
                    {
                        ItemDets.LoadRow(Grid1, x.Items[n]);
                        // For rows that came from an order, the order data is stored in the Tags
                        // of the row just added. That row is Rows.Count - 2 because the last row
                        // is the entry row.
                        if (x.Items[n].Ordref != "0")
                        {
                            Grid1.Rows[Grid1.Rows.Count - 2].Cells["qty"].Tag = x.Items[n].Ord;
                            Grid1.Rows[Grid1.Rows.Count - 2].Cells["price"].Tag = x.Items[n].Ordref;
                            Grid1.Rows[Grid1.Rows.Count - 2].Cells["total"].Tag = x.Items[n].Ordid;
                        }
                    }
                    Item it = Item.GetBySerial(x.Payee);
                    // Pdescription and Pcode.Tag are assigned after Pcode.Text, so any customer
                    // lookup run by the text change cannot leave other values in them.
                    Pcode.Text = it.Ref;
                    Pdescription.Text = it.Descx;
                    // If no branch matches the stored one, the current branch selection stays.
                    for (int n = 0; n < cbranch.Items.Count; n++)
                    {
                        Branch b = (Branch)cbranch.Items[n];
                        if (b.branch == x.Branch)
                        {
                            cbranch.SelectedIndex = n;
                            break;
                        }
                    }

                    Pcode.Tag = it.Serial;
                    Stotal.Text = x.Total;
                    Disc.Text = x.Discv;
                    // Staxx is used only in Lc 1 mode, and Clear resets it only then.
                    if (Lc == 1)
                        Staxx.Text = x.Staxv;
                    Staxp.Text = x.Staxp;
                    Staxv.Text = x.Staxv;
                    Atax.Text = x.Ataxv;
                    Dtax.Text = x.Dtaxv;
                    Rate.Text = x.Rate;
                    Freight.Text = x.Freighte;
                    Freightle.Text = x.Freight;
                    Freightx.Text = x.Freight;
                    Customs.Text = x.Customs;
                    Clearance.Text = x.Clear;
                    Expenses.Text = x.Others;
                    Bank.Text = x.Bank;
                    Health.Text = x.Health;
                    Labour.Text = x.Labour;
                    Move.Text = x.Move;
                    Amount.Text = x.Amount;
                    Amountx.Text = x.Amount;
                    Deposit.Text = x.Deposit;
                    Credit.Text = x.Credit;
                    Comment.Text = x.Comment;
                    Code.Text = x.Code;
                    // The date text is parsed with the current culture. Itype is used directly as
                    // a ctype index.
                    if (x.Date != null)
                        Edate.Value = DateTime.Parse(x.Date);
                    if (x.Itype != "")
                        ctype.SelectedIndex = int.Parse(x.Itype);
                    DataBase.SetComboSelection(Cstore, x.Store);
                    DataBase.SetComboSelection(csales, x.Sales);
                    Sales.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + x.Sales, App.DataName);
                    DataBase.SetComboSelection(carea, x.Area);
                    string curref = x.Curr;
                    // The currency is matched by Ref; if none matches, the current selection
                    // stays.
                    for (int n = 0; n < Curr.Items.Count; n++)
                    {
                        Item t = (Item)Curr.Items[n];
                        if (t.Ref == curref)
                        {
                            Curr.SelectedIndex = n;
                            break;
                        }
                    }
                    // Camount is restored from the stored Taxx value.
                    Camount.Text = x.Taxx;
                    DataBase.SetComboSelection(Ccash, x.CashId);
                }
            }
            // These final steps run whether or not the record was loaded, and ChkFlag goes back to
            // 0 here.
            CalcWeight();
            ChkFlag = 0;
            // Positions whose enterprise type is 55 or 60 get Save and Delete disabled. Clear
            // re-enables them unless the form is centred.
            string sr = DataAccess.ExecVal("select type from enterprise where serial=" + DataBase.GetComboSelection(Cpos),App.DataName);
            if(sr=="55"||sr=="60")
            {
                Save.Enabled = false;
                Delete.Enabled = false;
            }
            this.Cursor = Cursors.Default;
        }


        private void Cpos_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRef();
        }

        /// <summary>
        /// Fills Cref with the distinct references stored for the selected position, newest first.
        /// It also records that position's serial in Id, which GetRec passes to GetTrans. Table
        /// names the table queried.
        /// </summary>
        private void LoadRef()
        {
            Cref.Text = "";
            Cref.Items.Clear();
            if (Cpos.SelectedIndex != -1)
            {
                Item it = (Item)Cpos.SelectedItem;
                Id = it.Serial;
                List<List<string>> lx = DataAccess.ExecQuary("select distinct ref from " + Table + " where id=" + it.Serial + " order by ref desc", App.TransName);
                for (int n = 1; n < lx.Count; n++)
                    Cref.Items.Add(lx[n][0]);
            }
        }

        /// <summary>
        /// Selecting a reference loads that invoice; an empty text does nothing.
        /// </summary>
        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.Text != "")
                GetRec(Cref.Text);
        }

        /// <summary>
        /// Resets the form to a blank invoice. ctype starts at 0 and moves to 1 for InvType 3 and
        /// above when cust.txt or cash.txt exists. For InvType 3 and 4 the customer code is read
        /// from cust.txt; otherwise focus goes to Pcode.
        /// </summary>
        private void Clear()
        {
            Etime = "";
            Cnote.Items.Clear();
            Cnote.Text = "";
            Limitf = 0;
            Reference.Text = "";
            Code.Text = "";
            Grid1.Rows.Clear();
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Address.Text = "";
            Phone.Text = "";
            carea.SelectedIndex = -1;
            Credit.Text = "";
            panel12.Visible = false;
            if (csales.Enabled)
                csales.SelectedIndex = -1;
            ctype.SelectedIndex = 0;
            if (File.Exists("cust.txt") & InvType >= 3)
                ctype.SelectedIndex = 1;
            if (File.Exists("cash.txt") & InvType >= 3)
                ctype.SelectedIndex = 1;
            Stotal.Text = "";
            Disc.Text = "";
            Staxv.Text = "";
            if (Lc == 1)
                Staxx.Text = "";
            Staxp.Text = "";
            Atax.Text = "";
            Dtax.Text = "";
            Amount.Text = "";
            Amount.Tag = null;
            Deposit.Text = "";
            Freight.Text = "";
            Freightx.Text = "";
            Freightle.Text = "";
            Customs.Text = "";
            Clearance.Text = "";
            Expenses.Text = "";
            Bank.Text = "";
            Health.Text = "";
            Labour.Text = "";
            Move.Text = "";
            Edate.Value = DateTime.Now;
            Comment.Text = "";
            Cbal.Text = "0";
            Cprice.SelectedIndex = -1;
            Cprice.Text = "";
            if(Sales.Enabled)
                Sales.Text = "";
            UseNotes = 0;
            Grid1.Columns["qty"].ReadOnly = false;
            if (Curr.Items.Count > 0)
                Curr.SelectedIndex = 0;
            Grid1.Rows.Clear();
            if (InvType == 3 || InvType == 4)
            {
                if (File.Exists("cust.txt"))
                    Pcode.Text = File.ReadAllText("cust.txt");
            }
            else
                Pcode.Focus();
            // A form shown at centre screen keeps its current Save and Delete state.
            if(StartPosition!=FormStartPosition.CenterScreen)
            {
                Save.Enabled = true;
                Delete.Enabled = true;
            }
            // disp is attached on every call, so after several calls it runs once per attachment.
            Pcode.KeyPress += new KeyPressEventHandler(disp);
            Ccash.Enabled = true;
            Cpos.Enabled = true;
        }

        /// <summary>
        /// Re-enables Save when key char code 4 is pressed in Pcode, which undoes the lock GetRec
        /// applies for some positions.
        /// </summary>
        private void disp(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 4)
                Save.Enabled = true;
        }

        /// <summary>
        /// Clear runs before InvType is updated, so its InvType tests still use the previous type.
        /// SetTables runs before LoadRef, which queries Table.
        /// </summary>
        private void CInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            InvType = int.Parse(DataBase.GetComboSelection(CInvType));
            Head.Text = CInvType.Text;
            SetTables();
            LoadRef();
        }
    }
}
