/*
 * Validates, saves, deletes and prints the invoice shown on the form. Save_Click checks the user's
 * rights and calls save, which runs SaveRec. SaveRec recomputes totals, validates with CheckData
 * (which also calls CheckBal for types 2 and 3), copies header fields and grid rows into an
 * Invoice, and writes it with the previous cash serial and cash store. The saveRecDone field
 * carries the outcome back to save, which runs follow-up updates only when the write happened.
 * Printing goes through Print_Click and printit, which choose a layout file and pass Prep*
 * callbacks that fill report sections from the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using QuaneNix;
using printing;

namespace Simple12
{
  public partial class invd  : System.Windows.Forms.Form
  {
    /// <summary>
    /// Set to false at the start of SaveRec and to true only once invoice.Save has returned. If
    /// validation fails or Save throws, it stays false, so save skips the order flag and the form
    /// clear.
    /// </summary>
    private bool saveRecDone;

    private void SaveRec()
    {
      saveRecDone = false;
      // Totals are recomputed first, so CheckData's credit-limit test and the values copied into
      // the Invoice use current Amount and Stotal text.
      CalcTot();
      if (CheckData())
      {
        // With no order selected, "0" is used for both the order reference and the order id.
        String orderref = "0";
        String ordid = "0";
        if (Orders.SelectedItem != null)
        {
          Item it = (QuaneNix.Item)Orders.SelectedItem;
          orderref = it.Descx;
          ordid = it.Serial;
        }
        String oldserial = "";
        // The earlier cash serial is looked up only for an existing invoice (non-empty Reference);
        // for a new one, oldserial stays empty. Types 2 and 3 read the cashin table and all other
        // types read cashout.
        if (Reference.Text != "")
        {
          String tb = "cashout";
          if (InvType == 2 || InvType == 3) tb = "cashin";
          oldserial = DataAccess.ExecVal("select ref from " + tb + " where inv=" + RefNum(Reference.Text) + " and invid=" + Id, App.TransName);
        }

        // The cash combo selection, or "0" when nothing is selected, is passed to the Invoice
        // constructor as its store.
        String Store = "0";
        if (Ccash.SelectedIndex != -1)
          Store = DataBase.GetComboSelection(Ccash);
        Invoice invoice = new Invoice(InvType, App.TransName, Store);

        invoice.Lc = Lc.ToString();
        invoice.Ref = Reference.Text;
        invoice.Id = Id;
        invoice.Date = Edate.Value.ToString(App.DateFormat);
        // CheckData returns false when Pcode.Tag is null, so the tag is set here; an empty tag is
        // stored as payee "0".
        invoice.Payee = Pcode.Tag.ToString();
        if (invoice.Payee == "") invoice.Payee = "0";
        invoice.Pdesc = Pdescription.Text;
        if (cbranch.SelectedIndex != -1)
        {
          Branch bn = (Branch)cbranch.SelectedItem;

          invoice.Branch = bn.branch;
        }
        // An empty payee description is replaced by a single space.
        if (invoice.Pdesc == "") invoice.Pdesc = " ";
        // The type is the combo index as text, so it is "-1" when nothing is selected.
        invoice.Itype = ctype.SelectedIndex.ToString();
        invoice.Curr = DataBase.GetComboSelection(Curr);

        if (Rate.Text == "") invoice.Rate = "1"; else invoice.Rate = Rate.Text;
        invoice.Sales = DataBase.GetComboSelection(csales);
        invoice.Store = DataBase.GetComboSelection(Cstore);
        // Each amount is copied only when its box is non-empty; otherwise the Invoice keeps
        // whatever value it already holds.
        if (Deposit.Text != "") invoice.Deposit = Deposit.Text;
        if (Credit.Text != "") invoice.Credit = Credit.Text;
        if (Disc.Text != "") invoice.Discv = Disc.Text;
        if (Staxv.Text != "") invoice.Staxv = Staxv.Text;
        if (Staxp.Text != "") invoice.Staxp = Staxp.Text;
        if (Atax.Text != "") invoice.Ataxv = Atax.Text;
        if (Dtax.Text != "") invoice.Dtaxv = Dtax.Text;
        if (Freight.Text != "") invoice.Freighte = Freight.Text;
        if (Freightle.Text != "") invoice.Freight = Freightle.Text;
        if (Customs.Text != "") invoice.Customs = Customs.Text;
        if (Clearance.Text != "") invoice.Clear = Clearance.Text;
        if (Expenses.Text != "") invoice.Others = Expenses.Text;
        if (Bank.Text != "") invoice.Bank = Bank.Text;
        if (Health.Text != "") invoice.Health = Health.Text;
        if (Labour.Text != "") invoice.Labour = Labour.Text;
        if (Move.Text != "") invoice.Move = Move.Text;
        if (Stotal.Text != "") invoice.Total = Stotal.Text;
        if (Amount.Text != "") invoice.Amount = Amount.Text;
        // Code gets "0" only when still null; the non-empty Code text assigned below then
        // overrides it.
        if (invoice.Code == null) invoice.Code = "0";
        if (Comment.Text != "") invoice.Comment = Comment.Text;
        if (invoice.Comment == null) invoice.Comment = " ";
        // The tax amount is copied only when Camount is neither "0" nor empty.
        if (Camount.Text != "0" & Camount.Text != "") invoice.Taxx = Camount.Text;
        if (Code.Text != "") invoice.Code = Code.Text;
        if (carea.SelectedIndex != -1) invoice.Area = DataBase.GetComboSelection(carea);
        // In notes mode the header store is forced to "0"; each row gets the same treatment
        // further down.
        if (UseNotes == 1) invoice.Store = "0";

        // The loop stops before the last grid row. CheckData requires at least two rows, so at
        // least one row is copied.
        for (int i = 0; i < Grid1.Rows.Count - 1; i++)
        {
          ItemDets item = new ItemDets();
          ItemDets.SaveRow(Grid1, item, i);
         
          item.Ref = Reference.Text;
          item.Id = Id;
          // A row whose store is "0" inherits the header store.
          if (item.Store == "0") item.Store = invoice.Store;
          item.Payee = invoice.Payee;
          item.Sales = invoice.Sales;
          item.Date = invoice.Date;
          if (Grid1.Rows[i].Cells["batch"].Value != null) item.Batch = Grid1.Rows[i].Cells["batch"].Value.ToString();

          // A non-null price tag marks a row taken from an order. The order id comes from the
          // total cell's tag, the order reference from the price cell's tag, and the ordered
          // quantity from the qty cell's tag.
          if (Grid1.Rows[i].Cells["price"].Tag != null)
          {
            item.Ordid = Grid1.Rows[i].Cells["total"].Tag.ToString();
            item.Ordref = Grid1.Rows[i].Cells["price"].Tag.ToString();
            item.Ord = Grid1.Rows[i].Cells["qty"].Tag.ToString();
          }
          // The back-order is the ordered quantity minus the delivered quantity. For example,
          // ordered 10 and qty 7 gives Bord "3". A zero or negative difference, or a parse failure
          // such as a missing order quantity, leaves Bord unset.
          try
          {
            double x = double.Parse(item.Ord) - double.Parse(item.Qty);
            if (x > 0)
              item.Bord = x.ToString();
          }
          catch (Exception) { }
          // A unit is read from the grid only when the Units list has entries.
          if (Units.Items.Count > 0)
          {
            if (Grid1.Rows[i].Cells["unit"].Value != null)
              item.Unitd = Grid1.Rows[i].Cells["unit"].Value.ToString();
          }
          // A tag on the first cell holding an Item marks a note row. It records the note id and
          // reference and sets both the row store and the invoice store to "0".
          if (Grid1.Rows[i].Cells[0].Tag != null)
          {
            Item note = (Item)Grid1.Rows[i].Cells[0].Tag;
            item.NoteId = note.Serial;
            item.Noteref = note.Descx;
            item.Store = "0";
            invoice.Store = "0";
          }
          if (UseNotes == 1) item.Store = "0";
          invoice.Items.Add(item);
        }

        String mstore = "0";

        // When the invoice carries a deposit other than "0", the cash store is needed. If no cash
        // entry is selected, the first one is picked.
        if (invoice.Deposit != "0")
        {
          if (Ccash.SelectedIndex == -1)
            Ccash.SelectedIndex = 0;
          mstore = DataBase.GetComboSelection(Ccash);
        }
        // The earlier cash serial and the cash store are passed to Save along with the assembled
        // invoice.
        invoice.Save(oldserial, mstore);
        saveRecDone = true;

        // Invoice.Ref is copied back so the form shows whatever reference Save left on the
        // invoice.
        Reference.Text = invoice.Ref;
        // Expiry data is saved only for invoice type 1.
        if (InvType == 1) SaveExpiry();
        
      }
    }

    /// <summary>
    /// Every check runs, even after one has failed, so the user can see several messages in a row.
    /// The result is false if any check fails.
    /// </summary>
    private bool CheckData()
    {
      bool ret = true;
      if (Pcode.Tag == null)
      {
        MessageBox.Show("Invalid Customer Or Supplier");
        ret = false;
      }

      if (Cpos.SelectedIndex == -1)
      {
        MessageBox.Show("Invalid Unit");
        ret = false;
      }

      // Besides checking, this picks the first cash entry when a non-zero deposit has no cash
      // selected.
      if (Ccash.SelectedIndex == -1 & Deposit.Text != "0" & Deposit.Text != "")
      {
        Ccash.SelectedIndex = 0;
      }
      if (Cstore.SelectedIndex == -1)
      {
        MessageBox.Show("Invalid Store");
        ret = false;
      }

      // Fewer than two grid rows means no data row was entered.
      if (Grid1.Rows.Count < 2)
      {
        MessageBox.Show("No Rows Entered");
        ret = false;
      }
      // Amount.Tag holds the credit limit, and "0" disables the test. For example, balance 800
      // plus amount 300 is 1100, which exceeds a limit of 1000 and fails. double.Parse throws when
      // Cbal or Amount is empty or not numeric.
      if (Amount.Tag != null)
      {
        if (Amount.Tag.ToString() != "0")
        {
          if (double.Parse(Cbal.Text) + double.Parse(Amount.Text) > double.Parse(Amount.Tag.ToString()))
          {
            ret = false;
            String s = "تخطي حد الإئتمان";
            if (App.Lang != 0) s = "Credit Limit Exceded";
            MessageBox.Show(s);
          }
        }
      }
      if (InvType == 2 || InvType == 3)
        if (!CheckBal())
        {
          ret = false;
        }
      // When Limitf is 1, the InvLimit password must also pass.
      if (Limitf == 1)
      {
        if (!App.CheckPass(App.Passwords.InvLimit)) ret = false;
      }
      // An existing invoice that still has rows in the sery table for its reference, id and type
      // cannot be saved.
      if (Reference.Text != "")
      {
        String ev;
        ev = DataAccess.ExecVal("select count(*) from sery where ref=" + RefNum(Reference.Text) + " and id=" + Id + " and type=" + InvType, App.TransName);
        if (ev != "0" & ev != "")
        {
          String cs = "يجب حذف المسلسلات أولا";
          if (App.Lang != 0) cs = "Delete Serials First";
          MessageBox.Show(cs);
          ret = false;
        }

      }
      // The batch check runs only when batchreq.txt exists and looks only at the first grid row.
      // It shows a warning without changing the result.
      if (System.IO.File.Exists("batchreq.txt"))
      {
        if (Grid1.Rows[0].Cells["batch"].Value == null)
        {
          MessageBox.Show("Vacant Batch Number");

        }
        else
        {
          if (Grid1.Rows[0].Cells["batch"].Value.ToString() == "")
          {
            MessageBox.Show("Vacant Batch Number");
          }
        }
      }
      // Save was disabled by the caller, so it is re-enabled here when validation fails.
      if (!ret) Save.Enabled = true;
      return ret;
    }

    /// <summary>
    /// Stock is checked only when qty.txt exists and notes mode is off; otherwise the method
    /// returns true.
    /// </summary>
    private bool CheckBal()
    {
      bool ret = true;
      if (System.IO.File.Exists("qty.txt") & UseNotes == 0)
      {
        for (int i = 0; i < Grid1.Rows.Count - 1; i++)
        {
          String store = DataBase.GetComboSelection(Cstore);
          // A store tag on the row overrides the header store for that row's balance lookup.
          if (Grid1.Rows[i].Cells["store"].Tag != null)
            store = Grid1.Rows[i].Cells["store"].Tag.ToString();

          int bad = 0;
          String itemx = Grid1.Rows[i].Tag.ToString();
          double qty = double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
          String bal = DataAccess.ExecVal("select bal from bal where serial=" + itemx + " and store=" + store, App.TransName);
          // Items that have rows in the bundel table (count not empty or "0") skip the stock test.
          String serr = DataAccess.ExecVal("select count(*) from bundel where serial=" + itemx, App.DataName);
          double balx = 0;
          // When editing, balx is the quantity plus bonus this invoice already holds for the item.
          // For example, with stock 5 and 8 already on the invoice, re-saving qty 8 passes,
          // because balx is not less than 8.
          if (Reference.Text != "")
          {
            String balxs = DataAccess.ExecVal("select qty+bonus from " + Tabled + " where ref=" + RefNum(Reference.Text) + " and item=" + Grid1.Rows[i].Tag.ToString() + " and store=" + store, App.TransName);
            if (balxs != "" & balxs != "0") balx = double.Parse(balxs);
          }
          if (serr == "" || serr == "0")
          {
            // With no recorded balance, any quantity above balx fails. For example, qty 3 with
            // balx 0 fails.
            if (bal == "" || bal == "0")
            {
              if (qty > balx) bad = 1;
            }
            else
            {
              double balv = double.Parse(bal);
              if (balv < qty & balx < qty)
              {
                bad = 1;
              }
            }

            if (bad == 1)
            {
              String cs = "خطأ بالرضيد";
              if (App.Lang != 0) cs = "Invalid Stock";
              cs = cs + " " + Grid1.Rows[i].Cells["descx"].Value.ToString();
              // On failure, the grid quantity is overwritten with the stored balance text.
              if (System.IO.File.Exists("qty.txt"))
                Grid1.Rows[i].Cells["qty"].Value = bal;
              MessageBox.Show(cs);
              ret = false;
            }
          }
        }
      }
      return ret;
    }

    /// <summary>
    /// Turns the reference into invariant decimal text for SQL. For example, " 42 " becomes "42"
    /// and "1e3" becomes "1000". Text that is not a number yields the literal null, so a comparison
    /// such as ref=null matches no rows.
    /// </summary>
    private static String RefNum(String text)
    {
      decimal d;
      if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
        return d.ToString(CultureInfo.InvariantCulture);
      return "null";
    }

    private void Searchx_Click(object sender, EventArgs e)
    {
      // Opens the search dialog modally.
      SearchObj se = new SearchObj(2);
      
      se.ShowDialog();
      int k = 0;
      while (k < App.Choices.Count)
      {
        k++;
      }
    }


    private void cbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Fills the address and phone boxes from the selected Branch.
      Branch branch = (Branch)cbranch.SelectedItem;

      Address.Text = branch.Address;
      Phone.Text = branch.Phone1;
    }

    private void Curr_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Takes the rate for the chosen currency, then recomputes totals with it.
      Rate.Text = DataBase.GetCurrRate(Curr);
      CalcTot();
    }

    private void Save_Click(object sender, EventArgs e)
    {
      // Save is disabled and the form greyed while this runs. Saving is allowed for the user with
      // serial 99999, when App.Updf is 1, or when the invoice is new (empty Reference). Editing an
      // existing invoice is otherwise refused.
      this.Save.Enabled = false;
      this.BackColor = System.Drawing.Color.Gray;
            if (App.CurUser.Serial == "99999")
            {
                save();

            }
            else if (App.Updf == 1)
            {
                save();
            }
            else if (Reference.Text == "")
            {
                save();
            }
            else
            {
                string msg = "You Have No Right";
                if (App.Lang == 0)
                    msg = "ليست لديك صلاحية";
                MessageBox.Show(msg);
            }
            this.BackColor = System.Drawing.Color.White;
    }

    private void save()
    {
      // Save is disabled again here because save can be called directly.
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      Save.Enabled = false;
      SaveRec();
      // After a successful save with a non-empty Etime, orders of type 1 with that time are
      // flagged. Single quotes are doubled so the value stays inside the SQL string literal.
      if (saveRecDone && Etime != "")
        DataAccess.Exec("update orders set flag=1 where typed=1 and etime='" + (Etime ?? "").Replace("'", "''") + "'", App.TransName);
      // The form is cleared after a successful save only when cust.txt exists.
      if (saveRecDone && System.IO.File.Exists("cust.txt")) Clear();
      this.Cursor = System.Windows.Forms.Cursors.Default;

    }

    private void New_Click(object sender, EventArgs e)
    {
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      Clear();
      this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void Search_Click(object sender, EventArgs e)
    {
      // The unseen TextBox receives the reference chosen in the Search dialog; a non-empty choice
      // is then loaded with GetRec.
      TextBox el1 = new TextBox();
      Search se = new Search(InvType, Id, el1);
      se.ShowDialog();
      if (el1.Text != "") GetRec(el1.Text);
    }

    private void Delete_Click(object sender, EventArgs e)
    {
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      // Deletion needs a saved reference, a true Wind.Assert, and either the serial 99999 user or
      // App.Delf equal to 1. It is blocked while serial rows exist.
      if (Reference.Text != "")
      {
        if (Wind.Assert())
        {
          if (App.CurUser.Serial == "99999" || App.Delf == 1)
          {
            String ev;
            ev = DataAccess.ExecVal("select count(*) from sery where ref=" + RefNum(Reference.Text) + " and id=" + Id + " and type=" + InvType, App.TransName);
            if (ev != "0" & ev != "")
            {
              String cs = "يجب حذف المسلسلات أولا";
              if (App.Lang != 0) cs = "Delete Serials First";
              MessageBox.Show(cs);
            }


            else
            {
              Delete.Enabled = false;
              // Business.Drecord runs before DeleteInvoice, and the form is cleared afterwards.
              // Delete stays disabled during both calls.
              Business.Drecord(7, Reference.Text, Id, DataBase.GetComboSelection(Curr), Rate.Text);
              Business.DeleteInvoice(Reference.Text, Id, InvType, 0,"0");
              Clear();
              Delete.Enabled = true;
            }
          }
          else
          {
            String msg = "You Have No Right";
            if (App.Lang == 0)
              msg = "ليست لديك صلاحية";
            MessageBox.Show(msg);
          }
        }
      }
      this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void Print_Click(object sender, EventArgs e)
    {
      // Because & does not short-circuit, App.CheckPass runs even when Reference is empty. Unless
      // admin.txt exists, the record is reloaded with GetRec before printing.
      if (Reference.Text != "" & App.CheckPass(App.Passwords.InvPrint))
      {
        if (File.Exists("admin.txt"))
          printit();
        else
        {
          String el1x = Reference.Text;
          GetRec(el1x);
          printit();
        }
      }
      else
        if (Reference.Text == "")
      {
        String k1 = "يجب حفظ الفاتورة أولا";
        if (App.Lang != 0) k1 = "Save Invoice First";
        MessageBox.Show(k1);
      }
    }
    /// <summary>
    /// Prints three layouts one after another, each filled by its own callback: Prepx, Prepn, then
    /// Prepi.
    /// </summary>
    private void printall()
    {

      String head;
      {
        head = "phinv.xml";
        prnt pr = new prnt(head, new adddata(Prepx));
        pr.MdiParent = MdiParent;
        pr.Print(1);
      }
      {
        head = "phnote.xml";
        prnt pr = new prnt(head, new adddata(Prepn));
        pr.MdiParent = MdiParent;
        pr.Print(1);
      }
      {
        head = "phinvx.xml";
        prnt pr = new prnt(head, new adddata(Prepi));
        pr.MdiParent = MdiParent;
        pr.Print(1);
      }
    }

    
      /// <summary>
      /// Adds a single data row in this column order: reference, date, amount, tax amount, payee
      /// description, salesperson.
      /// </summary>
      private void Prepi(PrintReport pr)
      {
          pr.SetVal("RepHeader", "Date", Edate.Text);
          List<String> ls1 = new List<string>();
          ls1.Add(Reference.Text);
          ls1.Add(Edate.Text);
          ls1.Add(Amount.Text);
          ls1.Add(Camount.Text);
          ls1.Add(Pdescription.Text);
          ls1.Add(csales.Text);

          pr.Dvalues.Add(ls1);

          pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
          pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
          pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
      }
      /// <summary>
      /// The Name label depends on InvType: types 1 and 2 use the supp label, types 3 and 4 use the
      /// client label, and any other type gets an empty string.
      /// </summary>
      private void Prepn(PrintReport pr)
      {
          String s = Dictionary.GetProgLabel(Table);
          pr.SetVal("RepHeader", "Point", Cpos.Text);
          pr.SetVal("RepHeader", "RepHead", s);
          pr.SetVal("RepHeader", "Reference", Reference.Text);
          pr.SetVal("RepHeader", "Date", Edate.Text);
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

          String bn = "";
          switch (InvType)
          {
              case 1:
              case 2:
                  bn = Dictionary.GetProgLabel("supp");

                  break;
              case 3:
              case 4:
                  bn = Dictionary.GetProgLabel("client");
                  break;

          }

          pr.SetVal("RepHeader", "Name", bn);
          String m1 = "إلي";
          if (App.Lang == 1)
              m1 = "To";
          // This overwrites the Payee value set above with "To : code" plus the description on a
          // second line.
          s = "  " + m1 + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
          pr.SetVal("RepHeader", "Payee", s);

          // Each item row lists the item reference, description and quantity, plus the bonus when
          // App.BonusFlag is 1. Every grid row except the last is printed.
          List<String> ls;
          // [  PRINT ITEM DATA ]
          for (int i = 0; i < Grid1.Rows.Count - 1; i++)
          {
              ls = new List<string>();
              ls.Add(Grid1.Rows[i].Cells["iref"].Value.ToString());
              ls.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
              ls.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
              if (App.BonusFlag == 1)
                  ls.Add(Grid1.Rows[i].Cells["bonus"].Value.ToString());

              pr.Dvalues.Add(ls);
          }
          // [ SUM SECTION  ]
          pr.SetVal("Sumery", "Total", Stotal.Text);
          pr.SetVal("Sumery", "Disc", Disc.Text);
          pr.SetVal("Sumery", "Tax", Staxv.Text);
          pr.SetVal("Sumery", "Atax", Atax.Text);
          pr.SetVal("Sumery", "Deposit", Deposit.Text);
          pr.SetVal("Sumery", "Amount", Amount.Text);
          pr.SetVal("Sumery", "Cbal", Cbal.Text);
          pr.SetVal("Sumery", "Cbal", Cbal.Text);
          // [ FOOTER SECTION  ]
          pr.SetVal("Footer", "Freight", Freightx.Text);
          pr.SetVal("Footer", "Total", Stotal.Text);
          pr.SetVal("Footer", "Disc", Disc.Text);
          pr.SetVal("Footer", "Tax", Staxv.Text);
          pr.SetVal("Footer", "Atax", Atax.Text);
          pr.SetVal("Footer", "Deposit", Deposit.Text);
          pr.SetVal("Footer", "Amount", Amount.Text);
          pr.SetVal("Footer", "Cbal", Cbal.Text);
          // Characters are removed from the end until no '.' remains, which drops the decimal
          // part. For example, "1250.75" becomes "1250.7", then "1250.", then "1250", which is
          // passed to FakatAll.
          String t01 = Amount.Text;
          while (t01.Contains("."))
              t01 = t01.Substring(0, t01.Length - 1);

          String currp = this.Curr.Text;
          // With no currency chosen, a default currency label is used that depends on App.Lang.
          if (currp == "")
          {
              if (App.Lang == 0)
                  currp = "جنيه";
              else
                  currp = "L.E";
          }

          pr.SetVal("Footer", "Fakat", QuaneNix.App.FakatAll(t01.ToString()) + " " + currp);
          // For Lc invoices, the Freight value from Freightx is replaced by Freight.Text, and
          // customs, clearance and expenses are added.
          if (Lc == 1)
          {
              pr.SetVal("Footer", "Freight", Freight.Text);
              pr.SetVal("Footer", "Customs", Customs.Text);
              pr.SetVal("Footer", "Clearance", Clearance.Text);
              pr.SetVal("Footer", "Expenses", Expenses.Text);
          }

          pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
          pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
          pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
      }
    
    private void printit()
    {
      // The count of serial rows decides both how the main layout is output and whether the serial
      // list is printed.
      String s = DataAccess.ExecVal("select count(*) from sery where ref=" + RefNum(Reference.Text) + " and id=" + Id + " and type=" + InvType, App.TransName);
      // When phinv.xml exists and InvType is 3 or more, the ParPrint dialog handles printing
      // instead of the layout below.
      if (File.Exists("phinv.xml") & InvType >= 3)
      {
        ParPrint pep = new ParPrint(InvType, Id, Reference.Text, Head.Text, Lc);
        pep.ShowDialog();
      }
      else
      {
        // The Arabic layout is the default and the English one is used when RtlFlag is 0. Lc
        // invoices switch to the matching extended layout.
        String head = "atrans.xml";
        if (App.RtlFlag == 0)
          head = "etrans.xml";
        if (Lc == 1)
        {
          if (App.RtlFlag == 0)
            head = "eextrans.xml";
          else
            head = "aextrans.xml";
        }

        prntx pr = new prntx(head, new adddata(Prep));
        pr.MdiParent = MdiParent;
        // With serials present the layout prints directly; otherwise it opens for viewing.
        if (s != "" & s != "0")
          pr.Print(1);
        else
          pr.Show();

      }
      // A separate serial list is printed when serials exist, unless ser.txt is present.
      if (s != "" & s != "0" & !File.Exists("ser.txt"))
      {
        prnt pr = new prnt("invser.xml", new adddata(PrepSer));
        pr.MdiParent = MdiParent;
        pr.Print(1);

      }
    }
    

    /// <summary>
    /// Fills the serial-list report with the invoice header, weight and count, and one row per
    /// serial: item reference, item description, serial.
    /// </summary>
    private void PrepSer(PrintReport pr)
    {
      pr.SetVal("RepHeader", "Point", Cpos.Text);
      pr.SetVal("RepHeader", "RepHead", Head.Text);
      pr.SetVal("RepHeader", "Reference", Reference.Text);
      pr.SetVal("RepHeader", "Date", Edate.Text);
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
      String bn = "";
      switch (InvType)
      {
        case 1:
        case 2:
          bn = Dictionary.GetProgLabel("supp");

          break;
        case 3:
        case 4:
          bn = Dictionary.GetProgLabel("client");
          break;

      }

      pr.SetVal("RepHeader", "Name", bn);
      String m1 = "إلي";
      if (App.Lang == 1)
        m1 = "To";
      String s = "  " + m1 + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
      pr.SetVal("RepHeader", "Bill", s);
      List<List<string>> lss;
      // Rows are ordered by item. Both loops start at index 1 and read lsx[1], so index 0 of each
      // ExecQuary result is not treated as data.
      lss = DataAccess.ExecQuary("select item,serial from sery where ref=" + RefNum(Reference.Text) + " and id=" + Id + " and type=" + InvType + " order by item", App.TransName);

      for (int k = 1; k < lss.Count; k++)
      {
        List<List<string>> lsx;
        // Each serial's item is looked up in the enterprise table. When no record is found, lsx[1]
        // is out of range and an exception is thrown.
        lsx = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + lss[k][0], App.DataName);
        List<string> ls = new List<string>();
        ls.Add(lsx[1][0]);
        ls.Add(lsx[1][1]);
        ls.Add(lss[k][1]);
        pr.Dvalues.Add(ls);
      }
      pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
      pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
      pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);

    }
  }
}
