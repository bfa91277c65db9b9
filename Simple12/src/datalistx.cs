/*
 * Edits the whole contents of one database table in a grid. A caller sets Table and DbName, calls
 * AddCol once per field, then calls GetRec to load. Each column's Tag holds its field name, and
 * TypeArr keeps the column's type at the same index. Save replaces the table: it queues a delete
 * of every row, then one insert per grid row whose first two cells are filled, and runs the batch
 * only when every numeric cell parses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using QuaneNix;

namespace Simple12
{
public class datalistx : Form
{
Button Save;
LinkLabel Cls;
Panel Cap;
Label Head;
DataGridView grid1;
Panel panel4;
public string Table;
public string DbName;
/// <summary>
/// Column types parallel to grid1.Columns (0 numeric, 1 text, 2 date); Save reads TypeArr[i] for
/// column i, so columns must be added only through AddCol or the indexes drift apart.
/// </summary>
public List<int> TypeArr;
protected override void Dispose(bool disposing)
{if (disposing && components != null){components.Dispose();}base.Dispose(disposing);}
private void InitializeComponent()
{
DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
this.Save = new System.Windows.Forms.Button();
this.Cls = new System.Windows.Forms.LinkLabel();
this.Cap = new System.Windows.Forms.Panel();
this.Head = new System.Windows.Forms.Label();
this.grid1 = new System.Windows.Forms.DataGridView();
this.panel4 = new System.Windows.Forms.Panel();
this.Cap.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
this.SuspendLayout();
// 
// Save
// 
this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.Save.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
this.Save.FlatAppearance.BorderSize = 0;
this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.Save.ForeColor = System.Drawing.Color.White;
this.Save.Location = new System.Drawing.Point(466, 418);
this.Save.Name = "Save";
this.Save.Size = new System.Drawing.Size(83, 46);
this.Save.TabIndex = 141;
this.Save.Tag = "حفظ";
this.Save.Text = "save";
this.Save.UseVisualStyleBackColor = false;
this.Save.Click += new System.EventHandler(this.Save_Click);
// 
// Cls
// 
this.Cls.BackColor = System.Drawing.Color.Transparent;
this.Cls.LinkColor = System.Drawing.Color.Maroon;
this.Cls.Location = new System.Drawing.Point(557, 2);
this.Cls.Name = "Cls";
this.Cls.Size = new System.Drawing.Size(40, 33);
this.Cls.TabIndex = 286;
this.Cls.TabStop = true;
this.Cls.Text = "x";
this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
// 
// Cap
// 
this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
this.Cap.Controls.Add(this.Head);
this.Cap.Location = new System.Drawing.Point(25, 23);
this.Cap.Name = "Cap";
this.Cap.Size = new System.Drawing.Size(524, 53);
this.Cap.TabIndex = 355;
// 
// Head
// 
this.Head.BackColor = System.Drawing.Color.Transparent;
this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.Head.ForeColor = System.Drawing.Color.PowderBlue;
this.Head.Location = new System.Drawing.Point(3, 1);
this.Head.Name = "Head";
this.Head.Size = new System.Drawing.Size(240, 51);
this.Head.TabIndex = 453;
this.Head.Tag = "font";
this.Head.Text = "dataentry";
this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// grid1
// 
this.grid1.BackgroundColor = System.Drawing.Color.White;
this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.grid1.DefaultCellStyle = dataGridViewCellStyle5;
this.grid1.GridColor = System.Drawing.Color.Gainsboro;
this.grid1.Location = new System.Drawing.Point(25, 82);
this.grid1.Name = "grid1";
this.grid1.RowHeadersVisible = false;
this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
this.grid1.Size = new System.Drawing.Size(524, 329);
this.grid1.TabIndex = 594;
// 
// panel4
// 
this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
this.panel4.Location = new System.Drawing.Point(26, 83);
this.panel4.Name = "panel4";
this.panel4.Size = new System.Drawing.Size(524, 329);
this.panel4.TabIndex = 595;
// 
// datalistx
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.White;
this.ClientSize = new System.Drawing.Size(600, 500);
this.Controls.Add(this.grid1);
this.Controls.Add(this.panel4);
this.Controls.Add(this.Cls);
this.Controls.Add(this.Save);
this.Controls.Add(this.Cap);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Name = "datalistx";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Tag = "قأئمة بيانات";
this.Text = "Data List";
this.Cap.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
this.ResumeLayout(false);
}

System.ComponentModel.IContainer components = null;
public datalistx()
{
InitializeComponent();
App.Rtl(this);
TypeArr=new List<int>();
grid1.CellBeginEdit+=gride;
}

/// <summary>
/// When a cell outside the first column starts editing, an empty first cell gets the 1-based row
/// number, so editing in row index 2 sets it to "3".
/// </summary>
void gride(Object sender,DataGridViewCellCancelEventArgs e)
{
 if(e.ColumnIndex!=0)
 {
  if(grid1.Rows[e.RowIndex].Cells[0].Value==null) grid1.Rows[e.RowIndex].Cells[0].Value=(e.RowIndex+1).ToString();
  if(grid1.Rows[e.RowIndex].Cells[0].Value.ToString()=="") grid1.Rows[e.RowIndex].Cells[0].Value=(e.RowIndex+1).ToString();  
 }
}

/// <summary>
/// Invariant-culture check that allows surrounding spaces, a sign and a decimal point, but no
/// thousands separators or exponent: " -3.5 " passes, "1,000" fails.
/// </summary>
private static bool IsNumber(string s)
{
 decimal d;
 return decimal.TryParse(s,NumberStyles.AllowLeadingWhite|NumberStyles.AllowTrailingWhite|NumberStyles.AllowLeadingSign|NumberStyles.AllowDecimalPoint,CultureInfo.InvariantCulture,out d);
}

public void AddCol(string name,string caption,int width,int type)
{
TypeArr.Add(type);
int i=grid1.Columns.Add("",caption);
 grid1.Columns[i].Tag=name;
 grid1.Columns[i].Width=width;
 int left=grid1.Left;
 for(int j=0;j<grid1.Columns.Count;j++)
 {
 left+=grid1.Columns[j].Width;
}
 left+=80;
}

/// <summary>
/// Selects the Tag field names in column order, so result values map to grid cells by position; the
/// row loop starts at index 1, skipping the first entry of the result.
/// </summary>
public void GetRec()
{
 grid1.Rows.Clear();
 String flds="";
 int i=0;
 for(;i<grid1.Columns.Count;i++)
 {
  flds+=grid1.Columns[i].Tag.ToString();
  if(i<grid1.Columns.Count-1) flds+=",";
 }
 List<List<String>> lst=DataAccess.ExecQuary("select "+flds+" from "+Table,DbName);
 for(int j=1;j<lst.Count;j++)
 {
  int h=grid1.Rows.Add();
  i=0;
  for(;i<grid1.Columns.Count;i++)
  {
   grid1.Rows[h].Cells[i].Value=lst[j][i];
  }
 }

}

void Save_Click(object sender, EventArgs e)
{
 Cursor=Cursors.WaitCursor;
 String flds="";
 int i=0;
 for(;i<grid1.Columns.Count;i++)
 {
  flds+=grid1.Columns[i].Tag.ToString();
  if(i<grid1.Columns.Count-1) flds+=",";
 }
 List<String> arr=new List<String>();
 bool valid=true;
 // The delete is queued first so the inserts that follow rebuild the table from the grid in the
 // same batch.
 arr.Add("delete from "+Table);
 for(int j=0;j<grid1.Rows.Count;j++)
 {
  // Rows with an empty first or second cell get no insert, so after the delete they are gone from
  // the table.
  if(grid1.Rows[j].Cells[0].Value!=null & grid1.Rows[j].Cells[1].Value!=null)
  {
   if(grid1.Rows[j].Cells[0].Value.ToString()!="" & grid1.Rows[j].Cells[1].Value.ToString()!="")
   {
    string strx="insert into "+Table+"("+flds+") values(";
    i=0;
    for(;i<grid1.Columns.Count;i++)
    {
     switch(TypeArr[i])
	 {
	 // Numeric: an empty cell becomes "0" in the grid as well, and the value is written without
	 // quotes.
	 case 0:
      if(grid1.Rows[j].Cells[i].Value==null) grid1.Rows[j].Cells[i].Value="0";
      if(grid1.Rows[j].Cells[i].Value.ToString()=="") grid1.Rows[j].Cells[i].Value="0";
      if(!IsNumber(grid1.Rows[j].Cells[i].Value.ToString())) valid=false;
	  strx+=grid1.Rows[j].Cells[i].Value;
      break;
     case 1:
      if(grid1.Rows[j].Cells[i].Value==null) grid1.Rows[j].Cells[i].Value="";
      strx+="'"+grid1.Rows[j].Cells[i].Value.ToString().Replace("'","''")+"'";
      break;
     // Date: an empty cell takes today's short date string in the current culture, then is quoted
     // and escaped like text.
     case 2:
      if(grid1.Rows[j].Cells[i].Value==null) grid1.Rows[j].Cells[i].Value=System.DateTime.Now.ToShortDateString();
      if(grid1.Rows[j].Cells[i].Value.ToString()=="") grid1.Rows[j].Cells[i].Value=System.DateTime.Now.ToShortDateString();
      strx+="'"+grid1.Rows[j].Cells[i].Value.ToString().Replace("'","''")+"'";
      break;
     }
     if(i<grid1.Columns.Count-1) strx+=",";
    }
    strx+=")";
    arr.Add(strx);
   }
  }
 }
 // If any numeric cell failed the check, no statement runs at all, so the table keeps its old
 // rows.
 if(valid) DataAccess.Exec(arr,DbName);
 else MessageBox.Show("A numeric column contains a value that is not a number. Nothing was saved.");
 Cursor=Cursors.Default;
}

void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
 Close();
}
}
}
