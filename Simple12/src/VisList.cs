/*
 * Lists people for a chosen specialty in a seven-column grid and saves them as visitors. Picking a
 * specialty clears the grid and refills it from a local Access file, Ctrl+V appends tab-separated
 * rows from the clipboard, and Save writes each named row that is not already on record. The
 * column indexes set in the constructor are shared by the loader, the paste handler and the save
 * loop. The specialty combo gives both the table that is read and the specialty stored on each
 * visitor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
	/// <summary>
	/// Summary description for VisList.
	/// </summary>
public class VisList : Form
	{
		private LinkLabel Cls;
		private Panel Cap;
		private Label Head;
		private DataGridView Grid1;
		private Panel panel3;
		private DataGridView dataGridView2;
		public ComboBox Speciality;
		private Label label1;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.Button New;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public VisList()
    {
      InitializeComponent();
      QuaneNix.App.Rtl(this);
      QuaneNix.DataBase.FillCombo(Speciality,"speciality",QuaneNix.App.AlDataName);
      // Columns are added in a fixed order, and LoadSpec, the paste handler and Save_Click all
      // address cells by index 0 to 6. Reordering these lines changes what each index means.
      int i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("code"));
      Grid1.Columns[i].Width =100;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("name"));
      Grid1.Columns[i].Width =250;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("title"));
      Grid1.Columns[i].Width =150;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("company"));
      Grid1.Columns[i].Width =150;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("phone"));
      Grid1.Columns[i].Width =90;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("celluler"));
      Grid1.Columns[i].Width =90;
      i=Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("email"));
      Grid1.Columns[i].Width =90;
      Grid1.KeyPress+=new KeyPressEventHandler(gridk);
    }
    /// <summary>
    /// KeyPress reports Ctrl plus a letter as a control character, so the handler compares
    /// character codes, not Keys values.
    /// </summary>
    private void gridk(object sender ,KeyPressEventArgs e)
    {
      // Character 22 is Ctrl+V, which pastes the clipboard into the grid. Character 18 is Ctrl+R,
      // which removes the current row.
      if(e.KeyChar==22)GetClipboardData(Grid1);
      // The IsNewRow check matters because the grid throws InvalidOperationException when asked to
      // remove its uncommitted new row.
      if(e.KeyChar==18 && Grid1.CurrentRow!=null && !Grid1.CurrentRow.IsNewRow)Grid1.Rows.Remove(Grid1.CurrentRow);
    }
    /// <summary>
    /// Appends one grid row for each non-empty clipboard line, splitting fields on tabs. Rows
    /// already in the grid are kept.
    /// </summary>
    public static void GetClipboardData(DataGridView grd)
    {
      // With no text on the clipboard, the split yields a single empty entry, so no row is added.
      string s=Clipboard.GetText();
      // Splitting on both CR and LF turns each CRLF into an empty entry between the two lines. The
      // check below skips those entries.
      string[]rows=s.Split(new char[]{char.Parse("\r"),char.Parse("\n")});
      int indx=0;
      for(int i=0;i<rows.Length;i++)
      {
        if(rows[i]!="")
        {
          
          // Rows.Add returns the index of the added row, which is placed above the grid's new-row
          // placeholder.
          indx=grd.Rows.Add();
          int colCount=0;
          // For example, "Ann\tDoctor\t\tCity" gives four fields, and the third cell stays null.
          string[]flds=rows[i].Split(new char[]{char.Parse("\t")});
          for(int j=0;j<flds.Length;j++)
          {
            // Fields beyond the grid's column count are dropped.
            if(colCount==grd.ColumnCount){break;}
            // An empty field leaves the cell null, and Save treats a null name as a row to skip.
            grd.Rows[indx].Cells[colCount].Value=null;
            if(flds[j]!="")grd.Rows[indx].Cells[colCount].Value=flds[j];
            colCount++;
          }
         
        }
      }
    }

   
    private void Speciality_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The grid is cleared on every change, so switching specialty discards pasted rows that have
      // not been saved.
      Grid1.Rows.Clear();
      if(Speciality.SelectedItem!=null)LoadSpec();
    }
    private void LoadSpec()
    {
      // This is a relative path, so it resolves against the process's working directory. If the
      // file is absent, nothing is loaded and the grid stays empty.
      string Path="new data base.mdb";
      if(System.IO.File.Exists(Path))
      {
        System.Data.OleDb.OleDbConnection cn=new System.Data.OleDb.OleDbConnection(QuaneNix.DataAccess.GetConnectionString(Path,"Access"));
        // Open is outside the try, so a failure to open leaves this method. Errors from the query
        // or the reads are swallowed by the catch, and rows added before the error stay in the
        // grid.
        cn.Open();
        try
        {
          // The specialty text is used as the table name. Doubling "]" keeps it inside the bracket
          // quoting.
          System.Data.OleDb.OleDbCommand cm=new System.Data.OleDb.OleDbCommand("select * from ["+Speciality.Text.Replace("]","]]")+"]",cn);
          // Each field is read by column name, so a table without one of these seven columns
          // throws on its first row and ends the load.
          System.Data.OleDb.OleDbDataReader r=cm.ExecuteReader();
          while(r.Read())
          {
            int indx=Grid1.Rows.Add();
            // The mobile field fills the code column as well as the mobile column.
            Grid1.Rows[indx].Cells[0].Value=r["mobile"];
            Grid1.Rows[indx].Cells[1].Value=r["name"];
            Grid1.Rows[indx].Cells[2].Value=r["job title"];
            Grid1.Rows[indx].Cells[3].Value=r["Hospital / University / Workplace"];
            Grid1.Rows[indx].Cells[4].Value=r["phone"];
            Grid1.Rows[indx].Cells[5].Value=r["mobile"];
            Grid1.Rows[indx].Cells[6].Value=r["E - mail"];
          }
          r.Close();
          cm.Dispose();
        }
        catch(Exception)
        {
          ;
        }
        // This line is reached after both a normal read and a caught error.
        cn.Close();
      }
    }

    private void Save_Click(object sender, System.EventArgs e)
    {
      this.Cursor=Cursors.WaitCursor;
      for(int i=0;i<Grid1.Rows.Count;i++)
      {
        // Rows without a name are skipped, which includes the grid's empty new-row placeholder.
        if(Grid1.Rows[i].Cells[1].Value!=null)
        if(Grid1.Rows[i].Cells[1].Value.ToString()!="")
        {
          // Scrolls so the row being saved stays in view with up to ten rows above it.
          if(i>10) Grid1.FirstDisplayedScrollingRowIndex=i-10;
          // Every named row turns green before the duplicate check. The pink set in the else
          // branch then replaces it for names already on record.
          Grid1.Rows[i].DefaultCellStyle.BackColor=Color.LightGreen;
          // Lets the grid repaint so each row turns green while the loop runs.
          Application.DoEvents();
          // A person counts as already on record when the name alone matches. A result of "" or
          // "0" means they are new; otherwise the row turns pink.
          string fo=QuaneNix.DataAccess.ExecVal("select count(*) from visitors where descx='"+Grid1.Rows[i].Cells[1].Value.ToString().Replace("'","''")+"'",QuaneNix.App.AlDataName);
          if(fo==""||fo=="0")
          {
            // "0" is stored as the workplace when no workplace is given.
            string ser="0";
            if(Grid1.Rows[i].Cells[3].Value!=null)
            {
              if(Grid1.Rows[i].Cells[3].Value.ToString()!="")
              {
                // The workplace is looked up by name in App.DataName, not App.AlDataName. If it is
                // not found, a new Authority is saved and its returned serial is used.
                fo=QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='"+Grid1.Rows[i].Cells[3].Value.ToString().Replace("'","''")+"'",QuaneNix.App.DataName);
                // fo is reused here and now holds the workplace serial, not a count.
                if(fo!="")ser=fo;
                else
                {
                  Authority au=new Simple12.Authority();
                  au.Descx=Grid1.Rows[i].Cells[3].Value.ToString();
                  // The string returned by Save becomes the visitor's Authority value.
                  ser=au.Save();
                }
              }
            }
            Simple12.Visitor v=new Simple12.Visitor();
            // A code of "0" leaves Ref unset. Rows loaded by LoadSpec carry the mobile value here,
            // so their Ref equals their mobile.
            if(Grid1.Rows[i].Cells[0].Value!=null)
            if(Grid1.Rows[i].Cells[0].Value.ToString()!="0")v.Ref=Grid1.Rows[i].Cells[0].Value.ToString();
            v.Descx=Grid1.Rows[i].Cells[1].Value.ToString();
            if(Grid1.Rows[i].Cells[2].Value!=null)v.Title=Grid1.Rows[i].Cells[2].Value.ToString();
            // Speciality comes from the combo's selection through GetComboSelection, and Group
            // takes the displayed text of the same combo.
            v.Speciality=QuaneNix.DataBase.GetComboSelection(Speciality);
            v.Group=Speciality.Text;
            v.Authority=ser;
            if(Grid1.Rows[i].Cells[4].Value!=null)v.Phone=Grid1.Rows[i].Cells[4].Value.ToString();
            if(Grid1.Rows[i].Cells[5].Value!=null)v.Mobile=Grid1.Rows[i].Cells[5].Value.ToString();
            if(Grid1.Rows[i].Cells[6].Value!=null)v.Emaill=Grid1.Rows[i].Cells[6].Value.ToString();
            // The row keeps the value returned by saving the visitor.
            Grid1.Rows[i].Tag=v.Save();
          }
          else Grid1.Rows[i].DefaultCellStyle.BackColor=Color.Pink;
        }
      }
      this.Cursor=Cursors.Default;
    }

    private void New_Click(object sender, System.EventArgs e)
    {
      // Clearing discards unsaved rows but keeps the selected specialty, so a later paste and Save
      // still use it.
      Grid1.Rows.Clear();
    }

	/// <summary>
	/// components holds the non-control components the designer creates. base.Dispose disposes the
	/// form's child controls.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
      if( disposing )
      {
        if(components!=null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.Cap = new System.Windows.Forms.Panel();
      this.Save = new System.Windows.Forms.Button();
      this.Head = new System.Windows.Forms.Label();
      this.Grid1 = new System.Windows.Forms.DataGridView();
      this.panel3 = new System.Windows.Forms.Panel();
      this.dataGridView2 = new System.Windows.Forms.DataGridView();
      this.Speciality = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.New = new System.Windows.Forms.Button();
      this.Cap.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
      this.SuspendLayout();
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.ForeColor = System.Drawing.Color.Maroon;
      this.Cls.LinkColor = System.Drawing.Color.Maroon;
      this.Cls.Location = new System.Drawing.Point(763, 3);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(31, 28);
      this.Cls.TabIndex = 646;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Cap
      // 
      this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.Cap.Controls.Add(this.New);
      this.Cap.Controls.Add(this.Save);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(21, 21);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(737, 54);
      this.Cap.TabIndex = 645;
      // 
      // Save
      // 
      this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Save.FlatAppearance.BorderSize = 0;
      this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Save.ForeColor = System.Drawing.Color.White;
      this.Save.Location = new System.Drawing.Point(651, 4);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(83, 46);
      this.Save.TabIndex = 593;
      this.Save.Tag = "حغظ";
      this.Save.Text = "save";
      this.Save.UseVisualStyleBackColor = false;
      this.Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // Head
      // 
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Head.ForeColor = System.Drawing.Color.PowderBlue;
      this.Head.Location = new System.Drawing.Point(3, 1);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(240, 51);
      this.Head.TabIndex = 449;
      this.Head.Tag = "font";
      this.Head.Text = "list";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Grid1
      // 
      this.Grid1.BackgroundColor = System.Drawing.Color.White;
      this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
      this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
      this.Grid1.Location = new System.Drawing.Point(28, 113);
      this.Grid1.MultiSelect = false;
      this.Grid1.Name = "Grid1";
      this.Grid1.RowHeadersVisible = false;
      this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Grid1.Size = new System.Drawing.Size(730, 454);
      this.Grid1.TabIndex = 647;
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.panel3.Location = new System.Drawing.Point(29, 114);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(730, 454);
      this.panel3.TabIndex = 648;
      // 
      // dataGridView2
      // 
      this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
      this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
      this.dataGridView2.Location = new System.Drawing.Point(28, 113);
      this.dataGridView2.Name = "dataGridView2";
      this.dataGridView2.RowHeadersVisible = false;
      this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      this.dataGridView2.Size = new System.Drawing.Size(730, 454);
      this.dataGridView2.TabIndex = 649;
      // 
      // Speciality
      // 
      this.Speciality.BackColor = System.Drawing.Color.White;
      this.Speciality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Speciality.FormattingEnabled = true;
      this.Speciality.Location = new System.Drawing.Point(137, 82);
      this.Speciality.Name = "Speciality";
      this.Speciality.Size = new System.Drawing.Size(246, 21);
      this.Speciality.TabIndex = 651;
      this.Speciality.SelectedIndexChanged += new System.EventHandler(this.Speciality_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.ForeColor = System.Drawing.Color.Navy;
      this.label1.Location = new System.Drawing.Point(29, 85);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(100, 16);
      this.label1.TabIndex = 650;
      this.label1.Tag = "";
      this.label1.Text = "speciality";
      // 
      // New
      // 
      this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.New.FlatAppearance.BorderSize = 0;
      this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.New.ForeColor = System.Drawing.Color.White;
      this.New.Location = new System.Drawing.Point(562, 4);
      this.New.Name = "New";
      this.New.Size = new System.Drawing.Size(83, 46);
      this.New.TabIndex = 594;
      this.New.Tag = "جديد";
      this.New.Text = "new";
      this.New.UseVisualStyleBackColor = false;
      this.New.Click += new System.EventHandler(this.New_Click);
      // 
      // VisList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.Speciality);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.Grid1);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.dataGridView2);
      this.Controls.Add(this.Cls);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "VisList";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "VisList";
      this.Cap.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
      this.ResumeLayout(false);

		}
		#endregion
	}
}
