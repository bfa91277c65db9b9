/*
 * A borderless Windows Forms screen for viewing and entering one counter reading per contract for
 * a chosen month. The constructor builds the layout and fills the month list, then ShapGrid adds
 * the four grid columns. Go_Click lists every contract, resolves its payee and item serials to
 * descriptions, and fetches any stored reading for the month. Save_Click writes the grid back as a
 * full replacement of that month's readings. Changing the month empties the grid, so Save has
 * nothing to write until Go runs again.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Globalization;

using System.Windows.Forms;

using QuaneNix;



namespace Simple12

{



 public  class  Counters  : System.Windows.Forms.Form

  {



private Button Go;

private Button Save;

public ComboBox Cmonth;

protected override void Dispose(bool disposing)

{

if (disposing && (components != null))

{

components.Dispose();

}

base.Dispose(disposing);

}

private void InitializeComponent()

{

System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

this.Print = new System.Windows.Forms.Button();

this.Go = new System.Windows.Forms.Button();

this.Save = new System.Windows.Forms.Button();

this.Cmonth = new System.Windows.Forms.ComboBox();

this.label3 = new System.Windows.Forms.Label();

this.Cap = new System.Windows.Forms.Panel();

this.Head = new System.Windows.Forms.Label();

this.Cls = new System.Windows.Forms.LinkLabel();

this.Grid1 = new System.Windows.Forms.DataGridView();

this.panel4 = new System.Windows.Forms.Panel();

this.Cap.SuspendLayout();

((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();

this.SuspendLayout();



this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));

this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;

this.Print.FlatAppearance.BorderSize = 0;

this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

this.Print.ForeColor = System.Drawing.Color.White;

this.Print.Location = new System.Drawing.Point(844, 5);

this.Print.Name = "Print";

this.Print.Size = new System.Drawing.Size(83, 46);

this.Print.TabIndex = 644;

this.Print.Tag = "طباعة";

this.Print.Text = "print";

this.Print.UseVisualStyleBackColor = false;

this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));

this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;

this.Go.FlatAppearance.BorderSize = 0;

this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

this.Go.ForeColor = System.Drawing.Color.White;

this.Go.Location = new System.Drawing.Point(672, 5);

this.Go.Name = "Go";

this.Go.Size = new System.Drawing.Size(83, 46);

this.Go.TabIndex = 634;

this.Go.Tag = "موافق";

this.Go.Text = "go";

this.Go.UseVisualStyleBackColor = false;

this.Go.Click += new System.EventHandler(this.Go_Click);

this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));

this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;

this.Save.FlatAppearance.BorderSize = 0;

this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

this.Save.ForeColor = System.Drawing.Color.White;

this.Save.Location = new System.Drawing.Point(758, 5);

this.Save.Name = "Save";

this.Save.Size = new System.Drawing.Size(83, 46);

this.Save.TabIndex = 633;

this.Save.Tag = "حفظ";

this.Save.Text = "save";

this.Save.UseVisualStyleBackColor = false;

this.Save.Click += new System.EventHandler(this.Save_Click);

this.Cmonth.FormattingEnabled = true;

this.Cmonth.Location = new System.Drawing.Point(155, 98);

this.Cmonth.Name = "Cmonth";

this.Cmonth.Size = new System.Drawing.Size(125, 21);

this.Cmonth.TabIndex = 7;

this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);

this.label3.BackColor = System.Drawing.Color.Transparent;

this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

this.label3.ForeColor = System.Drawing.Color.Navy;

this.label3.Location = new System.Drawing.Point(49, 101);

this.label3.Name = "label3";

this.label3.Size = new System.Drawing.Size(100, 17);

this.label3.TabIndex = 8;

this.label3.Tag = "الشهر";

this.label3.Text = "month";

this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));

this.Cap.Controls.Add(this.Head);

this.Cap.Controls.Add(this.Save);

this.Cap.Controls.Add(this.Print);

this.Cap.Controls.Add(this.Go);

this.Cap.Location = new System.Drawing.Point(26, 24);

this.Cap.Name = "Cap";

this.Cap.Size = new System.Drawing.Size(932, 56);

this.Cap.TabIndex = 646;

this.Head.BackColor = System.Drawing.Color.Transparent;

this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));

this.Head.ForeColor = System.Drawing.Color.PowderBlue;

this.Head.Location = new System.Drawing.Point(3, 1);

this.Head.Name = "Head";

this.Head.Size = new System.Drawing.Size(240, 51);

this.Head.TabIndex = 449;

this.Head.Tag = "font";

this.Head.Text = "counters";

this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

this.Cls.BackColor = System.Drawing.Color.Transparent;

this.Cls.LinkColor = System.Drawing.Color.Maroon;

this.Cls.Location = new System.Drawing.Point(958, 2);

this.Cls.Name = "Cls";

this.Cls.Size = new System.Drawing.Size(40, 33);

this.Cls.TabIndex = 645;

this.Cls.TabStop = true;

this.Cls.Text = "x";

this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

this.Grid1.BackgroundColor = System.Drawing.Color.White;

this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;

this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;

dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);

dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;

dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.WhiteSmoke;

dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;

dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

this.Grid1.DefaultCellStyle = dataGridViewCellStyle8;

this.Grid1.GridColor = System.Drawing.Color.Gainsboro;

this.Grid1.Location = new System.Drawing.Point(26, 140);

this.Grid1.Name = "Grid1";

this.Grid1.RowHeadersVisible = false;

this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;

this.Grid1.Size = new System.Drawing.Size(932, 435);

this.Grid1.TabIndex = 647;

this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));

this.panel4.Location = new System.Drawing.Point(27, 141);

this.panel4.Name = "panel4";

this.panel4.Size = new System.Drawing.Size(932, 435);

this.panel4.TabIndex = 648;

this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

this.BackColor = System.Drawing.Color.White;

this.ClientSize = new System.Drawing.Size(1000, 600);

this.Controls.Add(this.Grid1);

this.Controls.Add(this.panel4);

this.Controls.Add(this.Cap);

this.Controls.Add(this.Cls);

this.Controls.Add(this.label3);

this.Controls.Add(this.Cmonth);

this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

this.Name = "Counters";

this.Text = "Counters";

this.Cap.ResumeLayout(false);

((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();

this.ResumeLayout(false);



}



private Label label3;





private Button Print;

private System.Windows.Forms.Panel Cap;

private Label Head;

private LinkLabel Cls;

public DataGridView Grid1;

private System.Windows.Forms.Panel panel4;

  private System.ComponentModel.IContainer components = null;



public Counters()

{

InitializeComponent();

App.Rtl(this);

Save.Enabled = true;

App.FillMonth(Cmonth);

ShapGrid();

}

/// <summary>
/// Adds the columns in the order number, client, product, counter; Go_Click and Save_Click reach
/// cells by index 0 to 3, so reordering these breaks both.
/// </summary>
void ShapGrid()

{

int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));

Grid1.Columns[i].Width = 70;



i = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));

Grid1.Columns[i].Width = 180;



i = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));

Grid1.Columns[i].Width = 180;

 

i = Grid1.Columns.Add("", Dictionary.GetProgLabell("counter"));

Grid1.Columns[i].Width = 70;

}

private void Go_Click(object sender, EventArgs e)

{

this.Cursor = Cursors.WaitCursor;

// With no month chosen, the first entry is selected, so both this load and a later save use month
// 1.
if (Cmonth.SelectedIndex == -1) Cmonth.SelectedIndex = 0;

int month = Cmonth.SelectedIndex + 1;

Grid1.Rows.Clear();



// Row 0 of the result is skipped by the loop below, so the data starts at index 1.
List<List<string>> t = DataAccess.ExecQuary("select ref,payee,item,id from mcontract order by ref", App.DataName);

for (int i = 1; i < t.Count; i++)

{

int n = Grid1.Rows.Add();

// The contract id rides in the row Tag and is written back on save.
Grid1.Rows[n].Tag = t[i][3];



Grid1.Rows[n].Cells[0].Value = t[i][0];            

// Each contract row costs three more single-value queries: two name lookups in enterprise and one
// reading lookup.
Grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNumber(t[i][1]), App.DataName);

Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNumber(t[i][2]), App.DataName);

// The reading comes from the App.TransName database, keyed by ref, id and month, which are the
// same three values Save_Click inserts.
Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select counterd from counters where ref=" + SqlNumber(t[i][0]) + " and id=" + SqlNumber(t[i][3]) + " and cmonth=" + month, App.TransName);

}

this.Cursor = Cursors.Default;

}

/// <summary>
/// Clears rows so readings shown for one month are never saved under another.
/// </summary>
private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)

{

Grid1.Rows.Clear();

}

/// <summary>
/// Builds a numeric SQL literal: parses with invariant culture and re-emits it, so "1,234.5"
/// becomes "1234.5" and anything non-numeric or null becomes the word null, keeping text out of the
/// query.
/// </summary>
private static string SqlNumber(object value)

{

decimal d;

if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);

return "null";

}

private void Save_Click(object sender, EventArgs e)

{

// Rows.Count includes the trailing new-row placeholder, so a count of 1 or less means there are no
// data rows to save.
if (Grid1.Rows.Count - 1 <= 0) return;

this.Cursor = Cursors.WaitCursor;

// Month number is the list index plus one, so index 0 is month 1; with nothing selected this gives
// 0.
string month = (Cmonth.SelectedIndex + 1).ToString();

List<string> val = new List<string>();

// Saving replaces the whole month: every stored reading for it is deleted first, then one row per
// grid line is inserted, all handed to Exec as one list.
val.Add("delete from counters where cmonth=" + month);

// Count - 1 skips the grid's trailing new-row placeholder.
for (int i = 0; i < Grid1.Rows.Count - 1; i++)

{

// A null cell is set to "0" so the ToString call below has a value and the grid shows the stored
// 0.
if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";

decimal counter;

// Empty or unparsable readings are stored as 0 rather than rejected.
if (!decimal.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out counter)) counter = 0;



string sql = "insert into counters(ref,id,cmonth,counterd) values(";

sql += SqlNumber(Grid1.Rows[i].Cells[0].Value) + ",";

sql += SqlNumber(Grid1.Rows[i].Tag) + ",";

sql += month + ",";

sql += counter.ToString(CultureInfo.InvariantCulture) +")";

val.Add(sql);

}

// The list runs in order, so the delete always comes before the inserts.
DataAccess.Exec(val, App.TransName);

this.Cursor = Cursors.Default;

}



}

}
