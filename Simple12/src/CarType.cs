/*
 * Edits car models for each brand, along with each model's spare-part barcodes, quantities, prices
 * and specs, stored in brandcars and brandcardets. LoadParts builds the grid from spgroup and
 * spitem, while the All list and the Cgroup combo are filled from brandcars and brands. Picking a
 * model in All clears the form, and GetRec then fills the header fields and the matching grid
 * rows. Save_Click validates the input, and SaveRec writes the header and then one brandcardets
 * row per part row. Grid row Tags link the grid to the database, so LoadParts must run before
 * GetRec or SaveRec read the grid.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
public partial class CarType : Form
 {
  public CarType ()
   {
    InitializeComponent();
    QuaneNix.App.Rtl(this);
    // Columns are added in a fixed order, so indexes 0 to 4 are barcode, desc, qty, price and
    // specs; GetRec and SaveRec address cells by these indexes.
    int ii=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("barcode"));
    Grid1.Columns[ii].Width=100;
    ii=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("desc"));
    Grid1.Columns[ii].Width=250;
    ii=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("qty"));
    Grid1.Columns[ii].Width=50;
    ii=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("price"));
    Grid1.Columns[ii].Width=50;
    ii=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("specs"));
    Grid1.Columns[ii].Width=200;
    // The combo, the part grid and the model list are filled once here; later refreshes come from
    // Clear, SaveRec and button1_Click.
    FillGroup();
    LoadParts();
    LoadAll();
   }
  //=======================================================================================
  private void LoadAll()
   {
    All.Items.Clear();
    List<List<string>> adata=DataAccess.ExecQuary("select serial,ref,descx,bgroup from brandcars",App.AlDataName);
    // The loop starts at 1, so the first list returned by ExecQuary is skipped here, as in every
    // query read in this form.
    for(int i=1;i<adata.Count;i++)
     {
      Item Help=new Item(adata[i][0],adata[i][1],adata[i][2]);
      Help.Way=adata[i][3];
      All.Items.Add(Help);
     }
   }
  //==========================================================================================
  private void FillGroup ()
   {
    Cgroup.Items.Clear();
    List<List<string>> adata=DataAccess.ExecQuary("select serial,descx from brands",App.AlDataName);
    for(int i=1;i<adata.Count;i++)
     {
      Cgroup.Items.Add(new Item(adata[i][0],adata[i][0],adata[i][1]));
     }
   }
  //======================================================================================
  void LoadParts ()
   {
    Grid1.Rows.Clear();
    List<List<string>> adata=DataAccess.ExecQuary("select serial,descx from spgroup",App.AlDataName);
    for(int i=1;i<adata.Count;i++)
     {
      // Each spgroup row yields one read-only header row, shaded blue and with no row Tag; GetRec
      // and SaveRec skip rows without a Tag, so header rows are never saved.
      int id=Grid1.Rows.Add();
      Grid1.Rows[id].Cells[1].Value=adata[i][1];
      Grid1.Rows[id].Cells[1].Style.BackColor=Color.LightSteelBlue;
      Grid1.Rows[id].ReadOnly=true;
      // The group's items follow its header row; for example, a group with two items adds three
      // rows, and only the last two are tagged with their item serials.
      List<List<string>> bdata=DataAccess.ExecQuary("select serial,descx,qty from spitem where spgroup="+adata[i][0],App.AlDataName);  
      for(int j=1;j<bdata.Count;j++)
       {
        id=Grid1.Rows.Add();
        Grid1.Rows[id].Tag=bdata[j][0];
        // The cell 1 Tag keeps the group serial, which SaveRec writes into the spgroup column.
        Grid1.Rows[id].Cells[1].Tag=adata[i][0];
        Grid1.Rows[id].Cells[1].Value=bdata[j][1];
        Grid1.Rows[id].Cells[2].Value=bdata[j][2];
       }
     }
   }
  //======================================================================================
  void New_Click (object sender, EventArgs e)
   {
    Clear();
   }
  //=====================================================================================
  void Clear ()
   {
    Serial.Text="";
    Ref.Text="";
    Descx.Text="";
    // Clearing the index alone would leave any typed text in the editable combo, so Text is also
    // emptied.
    Cgroup.SelectedIndex=-1;
    Cgroup.Text="";
    Grid1.Rows.Clear();
    // Rebuilding the part rows drops any barcodes, quantities, prices and specs shown for the
    // previous model.
    LoadParts();
   }
  //===============================================================================================
  void Save_Click (object sender, EventArgs e)
   {
    Cursor=Cursors.WaitCursor;
    // Only a chosen brand and a non-empty desc are required; the other fields may be blank.
    if(Cgroup.SelectedIndex==-1 || Descx.Text=="") MessageBox.Show("Complete Data");
    else SaveRec();
    Cursor=Cursors.Default;
   }
  //===================================================================================
  void GetRec(string rf)
   {
    Clear();
    List<List<string>> adata=DataAccess.ExecQuary("select ref,bgroup,descx from brandcars where serial="+rf,App.AlDataName);
    if(adata.Count>1)
     {
      Ref.Text=adata[1][0];
      // Serial is set before the loop because each detail query reads Serial.Text.
      Serial.Text=rf;
      DataBase.SetComboSelection(Cgroup,adata[1][1]);
      Descx.Text=adata[1][2];
      // Only item rows carry a Tag; their cells are filled when brandcardets has a row for this
      // car and item, and otherwise stay as LoadParts left them.
      for(int i=0;i<Grid1.Rows.Count;i++)
       {
        if(Grid1.Rows[i].Tag!=null)
         {
          string Spec=Grid1.Rows[i].Tag.ToString();
          // adata is reused here; the header values were already copied above.
          adata=DataAccess.ExecQuary("select pno,qty,price,specs from brandcardets where car="+Serial.Text+" and item="+Spec,App.AlDataName);
          if (adata.Count >1)
           {
            Grid1.Rows[i].Cells[0].Value=adata[1][0];
            Grid1.Rows[i].Cells[2].Value=adata[1][1];
            Grid1.Rows[i].Cells[3].Value=adata[1][2];
            Grid1.Rows[i].Cells[4].Value=adata[1][3];
           }
         }
       }
     }
   }
  //===================================================================================  
  string Quote(string s)
   {
    // Doubles single quotes so the text stays inside a SQL string literal, for example it's
    // becomes it''s; null becomes an empty string.
    if(s==null) return "";
    return s.Replace("'","''");
   }
  //===================================================================================  
  string Number(string s)
   {
    decimal d;
    // Tries the invariant format first, then the current culture, and returns an invariant string:
    // "2.50" gives "2.50", and text that parses in neither gives "0".
    if(decimal.TryParse(s,NumberStyles.Float,CultureInfo.InvariantCulture,out d) || decimal.TryParse(s,NumberStyles.Float,CultureInfo.CurrentCulture,out d))
     return d.ToString(CultureInfo.InvariantCulture);
    return "0";
   }
  //===================================================================================  
  void SaveRec()
   {
    string cg=DataBase.GetComboSelection(Cgroup);
    // A non-empty Serial means an existing model, so it is updated; otherwise a new row is
    // inserted and its serial is read back as the highest serial, which the detail rows below
    // need.
    if(Serial.Text!="") DataAccess.Exec("update brandcars set ref='"+Quote(Ref.Text)+"',descx='"+Quote(Descx.Text)+"',bgroup="+cg+" where serial="+Serial.Text,App.AlDataName);
    else {DataAccess.Exec("insert into brandcars(ref,bgroup,descx) values('"+Quote(Ref.Text)+"',"+cg+",'"+Quote(Descx.Text)+"')",App.AlDataName);
     Serial.Text=DataAccess.ExecVal("select max(serial) from brandcars",App.AlDataName);}
    for(int i=0;i<Grid1.Rows.Count;i++)
     {
      if(Grid1.Rows[i].Tag!=null)
       {
        string Spec=Grid1.Rows[i].Tag.ToString();
        // Blank or null qty and price cells are set to "0" in the grid itself before Number
        // converts them.
        if(Grid1.Rows[i].Cells[2].Value==null) Grid1.Rows[i].Cells[2].Value="0";
        if(Grid1.Rows[i].Cells[2].Value.ToString()=="") Grid1.Rows[i].Cells[2].Value="0";
        string qty=Number(Grid1.Rows[i].Cells[2].Value.ToString());
        if(Grid1.Rows[i].Cells[3].Value==null) Grid1.Rows[i].Cells[3].Value="0";
        if(Grid1.Rows[i].Cells[3].Value.ToString()=="") Grid1.Rows[i].Cells[3].Value="0";
        string price=Number(Grid1.Rows[i].Cells[3].Value.ToString());
        string pno="";
        if(Grid1.Rows[i].Cells[0].Value!=null) pno=Grid1.Rows[i].Cells[0].Value.ToString();
        if(Grid1.Rows[i].Cells[4].Value==null) Grid1.Rows[i].Cells[4].Value="";
        // The count decides between insert and update; an empty or zero result inserts.
        string sdt=DataAccess.ExecVal("select count(*) from brandcardets where car="+Serial.Text+" and item="+Spec,App.AlDataName);
        if(sdt=="" || sdt=="0")
         {
          // The brand, the model desc, the group serial from the cell 1 Tag and the item desc are
          // copied into each detail row.
          DataAccess.Exec("insert into brandcardets(brand,car,cardesc,spgroup,item,pno,descx,qty,price,specs) values(" +
                               cg+","+Serial.Text+",'"+Quote(Descx.Text)+"',"+Grid1.Rows[i].Cells[1].Tag.ToString()+","+Spec+",'"+Quote(pno)+"','"+Quote(Grid1.Rows[i].Cells[1].Value.ToString())+"',"+qty+","+price+",'"+Quote(Grid1.Rows[i].Cells[4].Value.ToString())+"')",App.AlDataName);
         }
        else {DataAccess.Exec("update brandcardets set brand="+cg+",cardesc='"+Quote(Descx.Text)+"',pno='"+Quote(pno)+"',descx='"+Quote(Grid1.Rows[i].Cells[1].Value.ToString())+"',qty="+qty+",price="+price+",specs='"+Quote(Grid1.Rows[i].Cells[4].Value.ToString())+"' where car="+Serial.Text+" and item="+Spec,App.AlDataName);
        }
       }
     }
    // Reloads All so that a newly inserted model or a changed desc appears in the list.
    LoadAll();
   }
  //=========================================================================================================
  void button1_Click (object sender, EventArgs e)
   {
    // Shows a modal data dialog over brands; after it closes, FillGroup reloads Cgroup, which
    // drops the current brand selection.
    data g=new data("serial","descx","brands",App.AlDataName,-1);
    g.ShowDialog();
    FillGroup();
   }
  //===========================================================================================================
  void All_SelectedIndexChanged (object sender, EventArgs e)
   {
    // Clear runs first, so a null selection leaves an empty form; GetRec clears again before
    // loading.
    Clear();
    if(All.SelectedItem!=null)
     {
      GetRec(DataBase.GetComboSelection(All));
     }
   }
  //==============================================================================
 }
}
