/*
 * Shows and rewrites one student's subject history for a chosen certificate and, where the
 * certificate has them, a semester. Setting the student number, picking a certificate or picking a
 * semester each reloads the grid through GetRec, which needs a numeric student and a selected
 * certificate. The grid's seven columns, built once by ShapGrid, match by position the fields read
 * from and written to historyd. Save checks every row first, then deletes the matching historyd
 * rows and inserts one row per grid row that names a subject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
public class history : Form
{
 
Label label3;
Label label1;
ComboBox Certificate;
TextBox Desc;
Label label5;
ComboBox Semister;
public TextBox Student;
Panel Cap;
LinkLabel Cls;
Panel panel6;
DataGridView grid1;
Panel panel4;
Label Head;
Button Save;
Button Search;
protected override void Dispose(bool disposing)
{if (disposing && components != null){components.Dispose();}base.Dispose(disposing);}
private void InitializeComponent()
{
DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
this.label3 = new System.Windows.Forms.Label();
this.label1 = new System.Windows.Forms.Label();
this.Certificate = new System.Windows.Forms.ComboBox();
this.Desc = new System.Windows.Forms.TextBox();
this.Student = new System.Windows.Forms.TextBox();
this.label5 = new System.Windows.Forms.Label();
this.Semister = new System.Windows.Forms.ComboBox();
this.Cap = new System.Windows.Forms.Panel();
this.Cls = new System.Windows.Forms.LinkLabel();
this.panel6 = new System.Windows.Forms.Panel();
this.grid1 = new System.Windows.Forms.DataGridView();
this.panel4 = new System.Windows.Forms.Panel();
this.Head = new System.Windows.Forms.Label();
this.Save = new System.Windows.Forms.Button();
this.Search = new System.Windows.Forms.Button();
this.Cap.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
this.SuspendLayout();
// 
// label3
// 
this.label3.BackColor = System.Drawing.Color.Transparent;
this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.label3.ForeColor = System.Drawing.Color.Navy;
this.label3.Location = new System.Drawing.Point(42, 159);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(91, 16);
this.label3.TabIndex = 368;
this.label3.Tag = "التفاصيل";
this.label3.Text = "subjects";
// 
// label1
// 
this.label1.BackColor = System.Drawing.Color.Transparent;
this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.label1.ForeColor = System.Drawing.Color.Navy;
this.label1.Location = new System.Drawing.Point(42, 117);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(91, 16);
this.label1.TabIndex = 366;
this.label1.Tag = "الشهادة الدراسية";
this.label1.Text = "certificate";
// 
// Certificate
// 
this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Certificate.FormattingEnabled = true;
this.Certificate.Location = new System.Drawing.Point(163, 117);
this.Certificate.Name = "Certificate";
this.Certificate.Size = new System.Drawing.Size(190, 21);
this.Certificate.TabIndex = 365;
this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
// 
// Desc
// 
this.Desc.Location = new System.Drawing.Point(283, 93);
this.Desc.Name = "Desc";
this.Desc.Size = new System.Drawing.Size(254, 20);
this.Desc.TabIndex = 363;
// 
// Student
// 
this.Student.Location = new System.Drawing.Point(164, 93);
this.Student.Name = "Student";
this.Student.Size = new System.Drawing.Size(81, 20);
this.Student.TabIndex = 362;
this.Student.TextChanged += new System.EventHandler(this.Student_TextChanged);
// 
// label5
// 
this.label5.BackColor = System.Drawing.Color.Transparent;
this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.label5.ForeColor = System.Drawing.Color.Navy;
this.label5.Location = new System.Drawing.Point(42, 92);
this.label5.Name = "label5";
this.label5.Size = new System.Drawing.Size(91, 16);
this.label5.TabIndex = 361;
this.label5.Tag = "الطالب";
this.label5.Text = "student";
// 
// Semister
// 
this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Semister.FormattingEnabled = true;
this.Semister.Location = new System.Drawing.Point(359, 117);
this.Semister.Name = "Semister";
this.Semister.Size = new System.Drawing.Size(178, 21);
this.Semister.TabIndex = 370;
this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
// 
// Cap
// 
this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.Cap.Controls.Add(this.Head);
this.Cap.Controls.Add(this.panel6);
this.Cap.Location = new System.Drawing.Point(20, 17);
this.Cap.Name = "Cap";
this.Cap.Size = new System.Drawing.Size(945, 57);
this.Cap.TabIndex = 395;
// 
// Cls
// 
this.Cls.BackColor = System.Drawing.Color.Transparent;
this.Cls.LinkColor = System.Drawing.Color.Maroon;
this.Cls.Location = new System.Drawing.Point(968, 2);
this.Cls.Name = "Cls";
this.Cls.Size = new System.Drawing.Size(35, 28);
this.Cls.TabIndex = 285;
this.Cls.TabStop = true;
this.Cls.Text = "x";
this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.panel6.Location = new System.Drawing.Point(954, 5);
this.panel6.Name = "panel6";
this.panel6.Size = new System.Drawing.Size(32, 24);
this.panel6.TabIndex = 13;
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
this.grid1.Location = new System.Drawing.Point(163, 159);
this.grid1.Name = "grid1";
this.grid1.RowHeadersVisible = false;
this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
this.grid1.Size = new System.Drawing.Size(802, 411);
this.grid1.TabIndex = 594;
// 
// panel4
// 
this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
this.panel4.Location = new System.Drawing.Point(164, 160);
this.panel4.Name = "panel4";
this.panel4.Size = new System.Drawing.Size(802, 411);
this.panel4.TabIndex = 595;
// 
// Head
// 
this.Head.BackColor = System.Drawing.Color.Transparent;
this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.Head.ForeColor = System.Drawing.Color.PowderBlue;
this.Head.Location = new System.Drawing.Point(3, 2);
this.Head.Name = "Head";
this.Head.Size = new System.Drawing.Size(240, 51);
this.Head.TabIndex = 454;
this.Head.Tag = "font";
this.Head.Text = "studenthistory";
this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// Save
// 
this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
this.Save.FlatAppearance.BorderSize = 0;
this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.Save.ForeColor = System.Drawing.Color.White;
this.Save.Location = new System.Drawing.Point(685, 92);
this.Save.Name = "Save";
this.Save.Size = new System.Drawing.Size(83, 46);
this.Save.TabIndex = 369;
this.Save.Tag = "حفظ";
this.Save.Text = "Save";
this.Save.UseVisualStyleBackColor = false;
this.Save.Click += new System.EventHandler(this.Save_Click);
// 
// Search
// 
this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
this.Search.FlatAppearance.BorderSize = 0;
this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.Search.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.Search.ForeColor = System.Drawing.Color.White;
this.Search.Location = new System.Drawing.Point(596, 92);
this.Search.Name = "Search";
this.Search.Size = new System.Drawing.Size(83, 46);
this.Search.TabIndex = 596;
this.Search.Tag = "بحث";
this.Search.Text = "search";
this.Search.UseVisualStyleBackColor = false;
this.Search.Click += new System.EventHandler(this.Browse_Click);
// 
// history
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.White;
this.ClientSize = new System.Drawing.Size(1000, 600);
this.Controls.Add(this.Search);
this.Controls.Add(this.grid1);
this.Controls.Add(this.label3);
this.Controls.Add(this.panel4);
this.Controls.Add(this.Cls);
this.Controls.Add(this.label1);
this.Controls.Add(this.Semister);
this.Controls.Add(this.label5);
this.Controls.Add(this.Save);
this.Controls.Add(this.Certificate);
this.Controls.Add(this.Desc);
this.Controls.Add(this.Student);
this.Controls.Add(this.Cap);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
this.Name = "history";
this.Text = "Student History";
this.Cap.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();
}

System.ComponentModel.IContainer components = null;
/// <summary>
/// Read once when the form is created; every query and combo fill in this form uses it.
/// </summary>
string DbName=App.SchoolName;
public history()
{
InitializeComponent();
App.FillCombo(Certificate,"certificates",DbName);
App.Rtl(this);
ShapGrid();
grid1.DoubleClick+=gridclick;

}

/// <summary>
/// Double-clicking in the subject column opens the subject browser, then appends one row per entry
/// in App.Choices, showing its Descx text.
/// </summary>
void gridclick(Object sender,EventArgs e)
{
int i;
if(grid1.CurrentCell.ColumnIndex==0)
 {
  dbro r=new dbro("subjects",App.SchoolName);
  r.ShowDialog();
  for (i = 0; i < App.Choices.Count; i++)
   {
    int h=grid1.Rows.Add();
    grid1.Rows[h].Cells[0].Value=App.Choices[i].Descx;
   }
 }
}
/// <summary>
/// Column order here fixes the cell indexes GetRec and Save rely on: 0 subject text, 1 hours, 2
/// degree, 3 max, 4 min, 5 year, 6 comment.
/// </summary>
public void ShapGrid()
{
 int i=0;
 DataGridViewButtonColumn c=new DataGridViewButtonColumn();
 c.FlatStyle=FlatStyle.Flat;
 DataGridViewComboBoxColumn col=new DataGridViewComboBoxColumn();
 col.DisplayStyle=DataGridViewComboBoxDisplayStyle.Nothing;
 DataBase.FillCombo(col,"subjects","data");
 i=grid1.Columns.Add("Subject Name",Dictionary.GetProgLabell("subjectname"));
 grid1.Columns[i].Width=120;
 i=grid1.Columns.Add("Hours",Dictionary.GetProgLabell("hours"));
 grid1.Columns[i].Width=50;
 i=grid1.Columns.Add("Price",Dictionary.GetProgLabell("degree"));
 grid1.Columns[i].Width=60;
 i=grid1.Columns.Add("Total",Dictionary.GetProgLabell("max"));
 grid1.Columns[i].Width=60;
 i=grid1.Columns.Add("Total",Dictionary.GetProgLabell("min"));
 grid1.Columns[i].Width=60;
 i=grid1.Columns.Add("Total",Dictionary.GetProgLabell("year"));
 grid1.Columns[i].Width=60;
 i=grid1.Columns.Add("Total",Dictionary.GetProgLabell("comment"));
 grid1.Columns[i].Width=190;
}

private static bool IsNumber(string s)
{
 decimal d;
 return decimal.TryParse(s,NumberStyles.AllowLeadingWhite|NumberStyles.AllowTrailingWhite|NumberStyles.AllowLeadingSign|NumberStyles.AllowDecimalPoint,CultureInfo.InvariantCulture,out d);
}

public void GetRec()
{
  grid1.Rows.Clear();
 if(IsNumber(Student.Text) & Certificate.SelectedIndex!=-1)
 {
 string semi="";
 // With no semester selected no filter is added, so rows from every semester of the certificate
 // are listed.
 if(Semister.SelectedIndex!=-1) semi=" and semister="+DataBase.GetComboSelection(Semister);
 List<List<String>> lst=DataAccess.ExecQuary("select sdesc,hours,degree,maxd,mind,yeard,comment from historyd where student="+Student.Text+" and certificate="+DataBase.GetComboSelection(Certificate)+semi,DbName);
 for(int j=1;j<lst.Count;j++)
 {
    int h=grid1.Rows.Add();
	grid1.Rows[h].Cells[0].Value=lst[j][0];
	grid1.Rows[h].Cells[1].Value=lst[j][1];
    grid1.Rows[h].Cells[2].Value=lst[j][2];
    grid1.Rows[h].Cells[3].Value=lst[j][3];
    grid1.Rows[h].Cells[4].Value=lst[j][4];
    grid1.Rows[h].Cells[5].Value=lst[j][5];
    grid1.Rows[h].Cells[6].Value=lst[j][6];
   }
 }
}
/// <summary>
/// The semester list is rebuilt for the new certificate and hidden when empty; Save treats an empty
/// list as meaning no semester is needed.
/// </summary>
void Certificate_SelectedIndexChanged(object sender, System.EventArgs e)
{
 App.FillCombo(Semister,"semisters",DbName," where certificate="+DataBase.GetComboSelection(Certificate));
 if(Semister.Items.Count==0)    Semister.Visible=false;
	 else Semister.Visible=true;
 GetRec();
}
void Student_TextChanged(object sender, EventArgs e)
{
 Desc.Text="";
 // Only numeric text reaches the queries; any other text just clears the description and leaves
 // the grid as it was.
 if(IsNumber(Student.Text))
 {
 Desc.Text=DataAccess.ExecVal("select description from student where reference="+Student.Text,DbName);
 GetRec();
 }
}

/// <summary>
/// App.Choices is cleared before browsing so the first choice comes from this dialog; writing its
/// Ref to Student fires Student_TextChanged, which loads the description and the grid.
/// </summary>
void Browse_Click(object sender, System.EventArgs e)
{
 App.Choices=new List<Item>();
 dbro frm=new dbro("student",App.SchoolName);
 frm.ShowDialog();
 if(App.Choices.Count>0)
 {
  Student.Text=App.Choices[0].Ref;
 }
}

void Semister_SelectedIndexChanged(object sender, System.EventArgs e)
{
 GetRec();
}


void Save_Click(object sender, EventArgs e)
{
 Cursor=Cursors.WaitCursor;
 // Saving needs a numeric student, a certificate, and a semester unless the certificate has none;
 // otherwise nothing happens.
 if(IsNumber(Student.Text) & Certificate.SelectedIndex!=-1 & (Semister.SelectedIndex!=-1 | Semister.Items.Count==0))
 {
 string semi="";
 if(Semister.SelectedIndex!=-1) semi=" and semister="+DataBase.GetComboSelection(Semister);
 List<String> arr=new List<String>();
 bool valid=true;
 for(int i=0;i<grid1.Rows.Count;i++)
 {
  if(grid1.Rows[i].Cells[0].Value!=null)
  {
  // Cells 1 to 5 are numeric: empty cells become "0" in the grid, and any non-number blocks the
  // whole save.
  for (int j=1;j<=5;j++)
  {
  if(grid1.Rows[i].Cells[j].Value==null)  grid1.Rows[i].Cells[j].Value="0";
   if (grid1.Rows[i].Cells[j].Value.ToString()=="") grid1.Rows[i].Cells[j].Value="0";
   if (!IsNumber(grid1.Rows[i].Cells[j].Value.ToString())) valid=false;
  }
  if ( grid1.Rows[i].Cells[6].Value==null) grid1.Rows[i].Cells[6].Value="";
  string ins=
  "insert into historyd(student,certificate,semister,subject,sdesc,hours,degree,maxd,mind,yeard,comment,result) values(";
  ins+=Student.Text+",";
  ins+=DataBase.GetComboSelection(Certificate)+",";
  // Without a selected semester this column is written as SQL null.
  ins+=(Semister.SelectedIndex!=-1?DataBase.GetComboSelection(Semister):"null")+",";
  // The subject reference is looked up by its description text; a name with no match marks the
  // save invalid.
  string sref=Convert.ToString(DataAccess.ExecVal("select reference from subjects where description='"+grid1.Rows[i].Cells[0].Value.ToString().Replace("'","''")+"'",DbName));
  if(string.IsNullOrEmpty(sref)) valid=false;
  ins+=sref+",'";
  ins+=grid1.Rows[i].Cells[0].Value.ToString().Replace("'","''")+"',";
  ins+=grid1.Rows[i].Cells[1].Value.ToString()+",";
  ins+=grid1.Rows[i].Cells[2].Value.ToString()+",";
  ins+=grid1.Rows[i].Cells[3].Value.ToString()+",";
  ins+=grid1.Rows[i].Cells[4].Value.ToString()+",";
  ins+=grid1.Rows[i].Cells[5].Value.ToString()+",'";
  ins+=grid1.Rows[i].Cells[6].Value.ToString().Replace("'","''")+"',1)";
  arr.Add(ins);
  }
 }
 // The delete runs only after every row is checked, so a failed check leaves the stored history
 // untouched; it uses the same student, certificate and semester filter as GetRec.
 if(valid)
 {
 DataAccess.Exec("delete from historyd where student="+Student.Text+" and certificate="+DataBase.GetComboSelection(Certificate)+semi,DbName);
 DataAccess.Exec(arr,DbName);
 }
 }
 Cursor=Cursors.Default;
}
}
}
