/*
 * Event handlers and helpers for an invoice form. They export the header, grid and totals to a new
 * Excel worksheet, and list unused reference numbers. They also recalculate sales tax, fill the
 * grid from a pending order or a sales invoice, store account links and expiry rows, and clear the
 * header. Most methods build SQL text from control values and run it through DataAccess against
 * App.TransName or App.DataName. Rows from ExecQuary are read from index 1, and a match is tested
 * with Count > 1, so index 0 is treated as a header row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.Common;
using QuaneNix;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;

namespace Simple12
{
public partial class invd : Form
{
		
void ShowExcel()
{

  // Switches the thread to en-US while Excel is driven and restores the saved culture once the
  // sheet is made visible.
  CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
  CultureInfo newCI = CultureInfo.CreateSpecificCulture("en-US");
  Thread.CurrentThread.CurrentCulture = newCI;

  Microsoft.Office.Interop.Excel.ApplicationClass excelApp = new   Microsoft.Office.Interop.Excel.ApplicationClass(); 
  Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;

  excelWorkbook = excelApp.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
  Worksheet excelWorksheet = (Worksheet)excelWorkbook.Sheets[1];

  // When App.Lang is 0, the worksheet is shown right to left.
  if (App.Lang == 0) excelWorksheet.DisplayRightToLeft = true;

  excelWorksheet.Cells[1, 1] = Dictionary.GetProgLabel("code");
  excelWorksheet.Cells[1, 2] = Pcode.Text;

  excelWorksheet.Cells[1, 5] = Dictionary.GetProgLabel("name");
  excelWorksheet.Cells[1, 6] = Pdescription.Text;

  excelWorksheet.Cells[2, 1] = Dictionary.GetProgLabel("date");
  excelWorksheet.Cells[2, 2] = Edate.Value.ToShortDateString(); 

  excelWorksheet.Cells[2, 5] = Dictionary.GetProgLabel("store");
  excelWorksheet.Cells[2, 6] = Cstore.Text;

  excelWorksheet.Cells[3, 1] = Dictionary.GetProgLabel("sales");
  excelWorksheet.Cells[3, 2] = Sales.Text;

  excelWorksheet.Cells[4, 1] = Dictionary.GetProgLabel("comment");
  excelWorksheet.Cells[4, 2] = Comment.Text;
  // Row 6 holds the grid headers, and grid row h goes to sheet row a + h + 2, so data starts at
  // row 8 and row 7 stays blank.
  int a=6;
  int h;

  try {
      for (int c = 0; c < Grid1.Columns.Count; c++)
	      excelWorksheet.Cells[a,c + 1] = Grid1.Columns[c].HeaderText;

      for (h = 0; h < Grid1.Rows.Count; h++)
      { 
        for (int l = 0; l < Grid1.Columns.Count; l++) 
	   if (Grid1.Rows[h].Cells[l].Value != null) excelWorksheet.Cells[a + h + 2,l + 1] =
            Grid1.Rows[h].Cells[l].Value.ToString();
        }

      // After the loop, h equals the grid row count. With 3 rows, data fills sheet rows 8 to 10.
      // Total then lands on row 12, discount on 13, tax on 14 and net on 15, leaving row 11 blank.
      h = a + h + 3;
      excelWorksheet.Cells[h,1] = Dictionary.GetProgLabel("total");
      excelWorksheet.Cells[h,2] = Stotal.Text;
      h++;
      excelWorksheet.Cells[h, 1] = Dictionary.GetProgLabel("disc");
      excelWorksheet.Cells[h, 2] = Disc.Text;
      h++;
      excelWorksheet.Cells[h, 1] = Dictionary.GetProgLabel("stax");
      excelWorksheet.Cells[h, 2] = Staxv.Text;
      h++;
      excelWorksheet.Cells[h, 1] = Dictionary.GetProgLabel("net");
      excelWorksheet.Cells[h, 2] = Amount.Text;
   }
   catch (Exception e)
   {
       // Any failure while filling cells is only shown. Excel is still made visible with whatever
       // was already written.
       MessageBox.Show(e.ToString());
    }
   excelApp.Visible = true;
  Thread.CurrentThread.CurrentCulture = oldCI;
 }

void Excelb_Click(object sender, EventArgs e)
{
  Cursor = Cursors.WaitCursor;
  ShowExcel();
  Cursor = Cursors.Default;
}
void Cnull_SelectedIndexChanged(object sender, EventArgs e)
{
  // Copies the chosen free reference number into the Reference box.
  Reference.Text = Cnull.Text;
}

void show_Click(object sender, EventArgs e)
{
 Cursor = Cursors.WaitCursor;
 // Walks from the highest ref down to one above the lowest for this Id, adding each number with no
 // matching row to Cnull. With refs 3, 4 and 7 it adds 6 and 5. When the table has no rows for Id,
 // max returns "" and nothing is added. Each candidate costs one query.
 string v = DataAccess.ExecVal("select max(ref) from "+Table+" where id="+Id,App.TransName);
 if (v != "")
 {
  int q = int.Parse(v);
  v = DataAccess.ExecVal("select min(ref) from "+Table+" where id="+Id,App.TransName);
  int p = int.Parse(v);
  while (q > p)
  {
   string h = DataAccess.ExecVal("select id from "+Table+" where  ref="+q.ToString()+" and id="+Id,App.TransName);
   if (h == "") Cnull.Items.Add(q);
   q--;
  }
 }
 Cursor = Cursors.Default;
}
void Staxp_TextChanged(object sender, EventArgs e)
{
  // In mode Lc 0, Staxv becomes (Stotal − Disc) × Staxp, so the rate is a fraction. For example,
  // total 100, discount 10 and rate 0.15 give 13.5. If parsing fails, Staxv stays "0".
  if (Lc == 0 & Staxp.Text != "")
  {
    Staxv.Text = "0";
    try
    {
       double a = 0;
       if (Stotal.Text != "") a = double.Parse(Stotal.Text);
       if (Disc.Text != "") a -= double.Parse(Disc.Text);

       if (Staxp.Text != "")
       {
         a = a * double.Parse(Staxp.Text);
         Staxv.Text = a.ToString();
        }
      }
    catch (Exception)
      {
      }
   }
}
void Units_SelectedIndexChanged(object sender, EventArgs e)
{
 // Writes the chosen unit into whichever grid cell is current.
 Grid1.CurrentCell.Value = Units.Text;
}

void Nord_Click(object sender, EventArgs e)
{
  // Order import runs only when orders.txt exists in the current working directory.
  if (File.Exists("orders.txt")) procOrd();
}

static string SqlText(string s)
{
  // Doubles single quotes so a value can sit inside a quoted SQL literal. Null becomes an empty
  // string.
  return s == null ? "" : s.Replace("'", "''");
}

void procOrd()
{
 Clear();
 string user = "";
 string t = "";
 // InvType 3 opens the order picker with "1", and InvType 1 with "2". Any other invoice type does
 // nothing after Clear.
 if (InvType == 3) user = "1";
 if (InvType == 1) user = "2";
 if (user != "")
 {
 Norders buy = new Norders(user);
 buy.ShowDialog();
 // The Norders dialog leaves its selection in App.Choices, and only the first choice is used.
 if (App.Choices.Count > 0)
 {
   t = App.Choices[0].Serial;
   string des = App.Choices[0].Descx;
   List<List<string>> ss;
   // The party code is the text after the first colon in Descx. A Descx without a colon throws
   // here.
   string xx = des.Split(char.Parse(":"))[1];
   string td = DataAccess.ExecVal("select descx from enterprise where ref='"+SqlText(xx)+"'",App.DataName);
   Pcode.Text = xx;
   // Only when no description is set and the code is unknown in enterprise does panel12 appear.
   // The description, Pass and Address are then filled from the order header. Add_Click hides
   // panel12 again once the party is created.
   if (Pdescription.Text == "") 
    {
     if (td == "")
      {
       panel12.Visible = true;
       ss = DataAccess.ExecQuary("select descx,comment,address from norders where serial="+t,App.TransName);
       if (ss.Count > 1)
        {
         Pdescription.Text = ss[1][0];
         Pass.Text = ss[1][1];
         Address.Text = ss[1][2];
       }
     }
   }
   List<List<string>> dn;
   // Each order line adds one grid row, and CalcTot runs once after all rows are added.
   dn = DataAccess.ExecQuary("select icode,item,price,qty from nordersd where serial="+t,App.TransName);
   for (int q = 1; q < dn.Count; q++)
   {
    int dx = Grid1.Rows.Add();
    Grid1.Rows[dx].Cells["iref"].Value = dn[q][0];
    Grid1.Rows[dx].Cells["price"].Value = dn[q][2];
    switch (user)
     {
      // For "1", the row Tag holds the enterprise serial and column 1 holds its description. The
      // order price is kept unless it is the string "1", in which case the item's sprice is read
      // instead.
      case  "1":
       ss = DataAccess.ExecQuary("select serial,descx from enterprise where ref='"+SqlText(dn[q][0])+ "'",App.DataName);
       if (ss.Count > 1)
        {
         Grid1.Rows[dx].Tag = ss[1][0];
         Grid1.Rows[dx].Cells[1].Value = ss[1][1];
         if (dn[q][2] != "1") Grid1.Rows[dx].Cells[2].Value = dn[q][2];
         else Grid1.Rows[dx].Cells[2].Value = DataAccess.ExecVal("select sprice from item where serial="+ss[1][0],App.DataName);
        }
      break;
      // For "2", columns 0 and 1 get the enterprise ref and description. An order price of "1" is
      // replaced by the item's pprice.
      case "2":
       ss = DataAccess.ExecQuary("select serial,ref,descx from enterprise where ref='"+SqlText(dn[q][0])+"'",App.DataName);
       if (ss.Count > 1)
        {
         Grid1.Rows[dx].Tag = ss[1][0];
         Grid1.Rows[dx].Cells[0].Value = ss[1][1];
         Grid1.Rows[dx].Cells[1].Value = ss[1][2];
         if (dn[q][2] != "1") Grid1.Rows[dx].Cells["price"].Value = dn[q][2];
         else Grid1.Rows[dx].Cells["price"].Value = DataAccess.ExecVal("select pprice from item where serial="+ss[1][0],App.DataName);
        }
      break;
    }
    // Quantity is set even when the code matched no enterprise row, leaving that row without a
    // Tag.
    Grid1.Rows[dx].Cells["qty"].Value = dn[q][3];
   }
   CalcTot();
  }
 }
}

void TransPort_Click(object sender, EventArgs e)
{
 // Opens a delivery invoice form tied to this form's Id and current reference number.
 DelivInv inv = new DelivInv("32");
 inv.SetInv(Id,Reference.Text);
 Base.ShowForm(inv,Dictionary.GetProgLabel("deliveryinvoice"));
}

void Setb_Click(object sender, EventArgs e)
{
  // Toggles the account-settings panel.
  if (panel11.Visible) panel11.Visible = false;
  else panel11.Visible = true;
}

void button3_Click(object sender, EventArgs e)
{
 Cursor = Cursors.WaitCursor;
 string v = "";
  // Each filled account box upserts one acclink row keyed by a fixed descx. If a row exists, its
  // serial (from the box Tag) and code are updated; otherwise a row is inserted. Empty boxes leave
  // their stored link unchanged.
  if (Freightlea.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='freightle'", App.DataName);
  if (v != "") DataAccess.Exec("update acclink set serial=" + Freightlea.Tag.ToString() + ",code='" + SqlText(Freightlea.Text) + "' where ser=" + v,App.DataName);
  else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Freightlea.Tag.ToString() + ",'" + SqlText(Freightlea.Text) + "','freightle')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Customsa.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='customs'",App.DataName);
  if (v != "") DataAccess.Exec("update acclink set serial=" + Customsa.Tag.ToString() + ",code='" + SqlText(Customsa.Text) + "' where ser=" + v,App.DataName);
  else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Customsa.Tag.ToString() + ",'" + SqlText(Customsa.Text) + "','customs')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Clearancea.Text != "")
  {
   try {
  v = DataAccess.ExecVal("select ser from acclink where descx='clearance'",App.DataName);
  if (v != "") DataAccess.Exec("update acclink set serial=" + Clearancea.Tag.ToString() + ",code='" + SqlText(Clearancea.Text) + "' where ser=" + v,App.DataName);
  else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Clearancea.Tag.ToString() + ",'" + SqlText(Clearancea.Text) + "','clearance')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Expensesa.Text != "")
  {
   try {
  v = DataAccess.ExecVal("select ser from acclink where descx='expenses'",App.DataName);
  if (v != "") DataAccess.Exec("update acclink set serial=" + Expensesa.Tag.ToString() + ",code='" + SqlText(Expensesa.Text) + "' where ser=" + v,App.DataName);
  else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Expensesa.Tag.ToString() + ",'" + SqlText(Expensesa.Text) + "','expenses')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Banka.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='bank'",App.DataName);
   if (v != "") DataAccess.Exec("update acclink set serial=" + Banka.Tag.ToString() + ",code='" + SqlText(Banka.Text) + "' where ser=" + v,App.DataName);
   else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Banka.Tag.ToString() + ",'" + SqlText(Banka.Text) + "','bank')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Healtha.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='health'",App.DataName);
   if (v != "") DataAccess.Exec("update acclink set serial=" + Healtha.Tag.ToString() + ",code='" + SqlText(Healtha.Text) + "' where ser=" + v,App.DataName);
   else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Healtha.Tag.ToString() + ",'" + SqlText(Healtha.Text) + "','health')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Laboura.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='labour'",App.DataName);
   if (v != "") DataAccess.Exec("update acclink set serial=" + Laboura.Tag.ToString() + ",code='" + SqlText(Laboura.Text) + "' where ser=" + v,App.DataName);
   else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Laboura.Tag.ToString() + ",'" + SqlText(Laboura.Text) + "','labour')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
  if (Movea.Text != "")
  {
   try {
   v = DataAccess.ExecVal("select ser from acclink where descx='move'",App.DataName);
   if (v != "") DataAccess.Exec("update acclink set serial=" + Movea.Tag.ToString() + ",code='" + SqlText(Movea.Text) + "' where ser=" + v,App.DataName);
   else DataAccess.Exec("insert into acclink(serial,code,descx) values(" + Movea.Tag.ToString() + ",'" + SqlText(Movea.Text) + "','move')",App.DataName);
   }
   catch (Exception)
   {
   }
  }
 Cursor = Cursors.Default; 
}
void Staxx_TextChanged(object sender, EventArgs e)
{
 // In mode Lc 1, the tax value is typed directly and copied as is, with no rate calculation.
 if (Lc == 1) Staxv.Text = Staxx.Text;
}
void Clrs_Click(object sender, EventArgs e)
{
  // Resets only the header fields and re-enables Save. The grid and totals are left as they are.
  Reference.Text = "";
  Pcode.Tag = null;
  Pcode.Text = "";
  Pdescription.Text = "";
  Edate.Value = DateTime.Now;
  Comment.Text = "";
  Deposit.Text = "";
  Save.Enabled = true;
}

void SaveExpiry()
{
 long refNo;
 // Nothing is written unless Reference parses as a whole number.
 if (!long.TryParse(Reference.Text, out refNo)) return;
 List<string> ss = new List<string>();
 // Existing expiry rows for this ref, Id and invoice type are deleted first, so saving again
 // replaces them instead of duplicating them. The deletes and inserts go to DataAccess.Exec as one
 // list.
 ss.Add("delete from expiry where ref="+refNo.ToString()+
  " and id="+Id+" and typed="+InvType.ToString());

 // The final grid row is excluded from the loop.
 for (int i = 0; i < Grid1.Rows.Count - 1; i++)
 {
  if (Grid1.Rows[i].Cells["expire"].Value != null)
  {   
   DateTime dt;
   decimal qty;
   // Rows whose expiry date or quantity fail to parse are skipped silently. Quantity is read and
   // written in invariant culture, and the date uses App.DateFormat.
   if (DateTime.TryParse(Grid1.Rows[i].Cells["expire"].Value.ToString(),out dt) &&
       decimal.TryParse(Convert.ToString(Grid1.Rows[i].Cells["qty"].Value), NumberStyles.Number, CultureInfo.InvariantCulture, out qty))
   {
    string v = "insert into expiry(store,id,ref,typed,item,qty,edate) values("+
     DataBase.GetComboSelection(Cstore)+","+
     Id+","+refNo.ToString()+","+InvType.ToString()+","+
     Grid1.Rows[i].Tag.ToString()+","+
     qty.ToString(CultureInfo.InvariantCulture)+",'"+
     dt.ToString(App.DateFormat)+"')";
    ss.Add(v);
    }
   }
  }
  DataAccess.Exec(ss,App.TransName);
}

void SalesRef_SelectedIndexChanged(object sender, EventArgs e)
{
 // The grid is emptied even when the selection is cleared.
 Grid1.Rows.Clear();
 if (SalesRef.SelectedItem != null)
 {
  Item tt = (Item) SalesRef.SelectedItem;
  // The selected Item's Descx is used as the ref and its Serial as the id. Each row Tag then holds
  // the sinvd serial.
  List<List<string>> dt = DataAccess.ExecQuary("select serial,iref,descx,price,qty from sinvd where ref="+tt.Descx+
   " and id="+tt.Serial,App.TransName);
  for (int i = 1; i < dt.Count; i++)
  {
   int x = Grid1.Rows.Add();
   Grid1.Rows[x].Tag = dt[i][0];
   Grid1.Rows[x].Cells["iref"].Value = dt[i][1];
   Grid1.Rows[x].Cells["descx"].Value = dt[i][2];
   Grid1.Rows[x].Cells["price"].Value = dt[i][3];
   Grid1.Rows[x].Cells["qty"].Value = dt[i][4];
  }
  CalcTot();
 }      
}
void Chg_Click(object sender, EventArgs e)
{
  // Only the user whose serial is "99999" can open the reference-change dialog.
  if (App.CurUser.Serial == "99999")
  {
   RefChg chg = new RefChg();
   chg.ShowDialog(); 
  }
}
void Add_Click(object sender, EventArgs e)
{
  // Opens the entry dialog pre-filled from the header, with Pass shown in Bind.
  DataEntry cust = new DataEntry("05");
  cust.Ref.Text = Pcode.Text;
  cust.Descx.Text = Pdescription.Text;
  cust.Bind.Text = Pass.Text;
  cust.StartPosition = FormStartPosition.CenterScreen;
  cust.ShowDialog();
  // After the dialog closes, the code is looked up again. Pcode.Tag, the hidden panel and the
  // saved address change only if the party now exists.
  string id = DataAccess.ExecVal("select serial from enterprise where ref='"+SqlText(Pcode.Text)+"'",App.DataName);
  if (id != "")
  {
   List<string> ss = new List<string>();
   ss.Add(Address.Text);
   Pcode.Tag = id;
   panel12.Visible = false;
   if (Address.Text != "") Item.SaveAddress(Pcode.Tag.ToString(),ss);
  }
}

protected override void Dispose(bool disposing)
{
  // Releases the designer-created components before the base form disposes itself.
  if (disposing && components != null)
  {
   components.Dispose();
  }
  base.Dispose(disposing);
}
}
}
