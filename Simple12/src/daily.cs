using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Drawing.Drawing2D;

using System.Data.OleDb;
using QuaneNix;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using office=Microsoft.Office.Core;     



namespace Simple12
{
 public class daily : Form
 {
  private Label label9;
  private Label label10;
  private Label label6;
  private Label Debit;
  private Label label32;
  public ComboBox Cpos;
  public ComboBox Ctype;
  private Label label24;
  private DateTimePicker Edate;
  private Label label1;
  private TextBox Reference;
  private Label label17;
  private Label Credit;
  private Label Net;
  private TextBox Chkno;
  private Label label4;
  private Button button1;
  private Button Search;
  private Button Print;
  private Button Save;
  private Button New;
  private Button Gr12;
  private Button Gr11;
  private Button Gr10;
  private Button Gr9;
  private Button Gr8;
  private Button Gr7;
  private Button Gr6;
  private Button Gr5;
  private Button Gr4;
  private Button Gr3;
  private Button Gr2;
  private Button Gr1;
  private Button Delete;
  private Label label23;
  private Label Page;
  private Label Pages;
  private Button Gr15;
  private Button Gr14;
  private Button Gr13;
  private Panel panel1;
  private Panel Groups;
  private Panel panel4;
  private Button Gr18;
  private Button Gr17;
  private Button Gr16;
  private Panel Cap;
  private Button Prevx;
  private Button Home;
  private Button Nextx;
  private Button Searchx;
  private LinkLabel Cls;
  private Button Def;
  private CheckBox checkBox1;
  private Button Cheque;
  public ComboBox Curr;
  private Label label21;
  private Label label20;
  private Button Cd;
  private Button Db;
  private Label Head;
  private DataGridView Grid1;
  private Panel panel2;
  private Label label2;
  private TextBox Comment;
  private Panel panel3;
  private Label label3;
  public ComboBox Dtype;
  private Label label7;
  private TextBox Stax;
  private Label label5;
  private TextBox Value;
  private Label label8;
  private TextBox Dtax;
  private Button Hide;
  private Button Disp;
  private RadioButton Rad3;
  private RadioButton Rad2;
  private RadioButton Rad1;
  private Button Clrs;
  private Button Excelb;
  private Button Arcb;
  private Panel panel5;
  private Label label12;
  private Label tref;
  private Label label11;
  private Label code;
  /// <summary>
  /// Unit serial given to the constructor; it picks the starting Cpos entry and is passed to
  /// Archive, even if the user later selects another unit.
  /// </summary>
  public string Id;

  /// <summary>
  /// Designer container released in Dispose; InitializeComponent adds nothing to it, so it stays
  /// null and Dispose skips it.
  /// </summary>
  private IContainer components = null;
  /// <summary>
  /// Depth in the account browser and index into CurGroup of the group now shown; 0 is the root.
  /// </summary>
  private int level = 0;
  /// <summary>
  /// Path of group codes from the root down; entries past level can be left over from an earlier
  /// branch until GrClick overwrites them.
  /// </summary>
  private List<string> CurGroup = new List<string>();
  /// <summary>
  /// Node for CurGroup[level], read by LoadGroups and used when that node has no children and is
  /// added to the grid.
  /// </summary>
  private DataItem CurItem;
  /// <summary>
  /// Children of the current group in name order, built by LoadGroups; DrawGroups shows one page of
  /// it at a time.
  /// </summary>
  private List<Item> CurGroups;
  /// <summary>
  /// Zero-based page within CurGroups; the Page label shows it plus one.
  /// </summary>
  private int CurPage=0;
  public int PerPage = 18;
  /// <summary>
  /// Copied from App.CurId in the constructor and passed on to Archive.
  /// </summary>
  public string CurId;

  /// <summary>
  /// Standard dispose: releases components when disposing, then lets Form dispose the controls.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
      if (disposing && (components != null))
      {
          components.Dispose();
      }
      base.Dispose(disposing);
  }



  /// <summary>
  /// Designer layout: creates and places every control, sets texts and Tags, and wires the button
  /// Click handlers; the Gr buttons made here are removed again by the constructor.
  /// </summary>
  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daily));
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
   this.label9 = new System.Windows.Forms.Label();
   this.label10 = new System.Windows.Forms.Label();
   this.label6 = new System.Windows.Forms.Label();
   this.Debit = new System.Windows.Forms.Label();
   this.label32 = new System.Windows.Forms.Label();
   this.Cpos = new System.Windows.Forms.ComboBox();
   this.Ctype = new System.Windows.Forms.ComboBox();
   this.label24 = new System.Windows.Forms.Label();
   this.Edate = new System.Windows.Forms.DateTimePicker();
   this.label1 = new System.Windows.Forms.Label();
   this.Reference = new System.Windows.Forms.TextBox();
   this.label17 = new System.Windows.Forms.Label();
   this.Credit = new System.Windows.Forms.Label();
   this.Net = new System.Windows.Forms.Label();
   this.Chkno = new System.Windows.Forms.TextBox();
   this.label4 = new System.Windows.Forms.Label();
   this.button1 = new System.Windows.Forms.Button();
   this.Search = new System.Windows.Forms.Button();
   this.Print = new System.Windows.Forms.Button();
   this.Save = new System.Windows.Forms.Button();
   this.New = new System.Windows.Forms.Button();
   this.Gr12 = new System.Windows.Forms.Button();
   this.Gr11 = new System.Windows.Forms.Button();
   this.Gr10 = new System.Windows.Forms.Button();
   this.Gr9 = new System.Windows.Forms.Button();
   this.Gr8 = new System.Windows.Forms.Button();
   this.Gr7 = new System.Windows.Forms.Button();
   this.Gr6 = new System.Windows.Forms.Button();
   this.Gr5 = new System.Windows.Forms.Button();
   this.Gr4 = new System.Windows.Forms.Button();
   this.Gr3 = new System.Windows.Forms.Button();
   this.Gr2 = new System.Windows.Forms.Button();
   this.Gr1 = new System.Windows.Forms.Button();
   this.Delete = new System.Windows.Forms.Button();
   this.label23 = new System.Windows.Forms.Label();
   this.Page = new System.Windows.Forms.Label();
   this.Pages = new System.Windows.Forms.Label();
   this.Gr15 = new System.Windows.Forms.Button();
   this.Gr14 = new System.Windows.Forms.Button();
   this.Gr13 = new System.Windows.Forms.Button();
   this.panel1 = new System.Windows.Forms.Panel();
   this.label2 = new System.Windows.Forms.Label();
   this.checkBox1 = new System.Windows.Forms.CheckBox();
   this.Comment = new System.Windows.Forms.TextBox();
   this.Groups = new System.Windows.Forms.Panel();
   this.Gr18 = new System.Windows.Forms.Button();
   this.Gr17 = new System.Windows.Forms.Button();
   this.Gr16 = new System.Windows.Forms.Button();
   this.panel4 = new System.Windows.Forms.Panel();
   this.label21 = new System.Windows.Forms.Label();
   this.label20 = new System.Windows.Forms.Label();
   this.Cd = new System.Windows.Forms.Button();
   this.Db = new System.Windows.Forms.Button();
   this.Searchx = new System.Windows.Forms.Button();
   this.Prevx = new System.Windows.Forms.Button();
   this.Home = new System.Windows.Forms.Button();
   this.Nextx = new System.Windows.Forms.Button();
   this.Cap = new System.Windows.Forms.Panel();
   this.Clrs = new System.Windows.Forms.Button();
   this.Excelb = new System.Windows.Forms.Button();
   this.Arcb = new System.Windows.Forms.Button();
   this.Head = new System.Windows.Forms.Label();
   this.Cheque = new System.Windows.Forms.Button();
   this.Cls = new System.Windows.Forms.LinkLabel();
   this.Def = new System.Windows.Forms.Button();
   this.Curr = new System.Windows.Forms.ComboBox();
   this.Grid1 = new System.Windows.Forms.DataGridView();
   this.panel2 = new System.Windows.Forms.Panel();
   this.panel3 = new System.Windows.Forms.Panel();
   this.Rad3 = new System.Windows.Forms.RadioButton();
   this.Rad2 = new System.Windows.Forms.RadioButton();
   this.Rad1 = new System.Windows.Forms.RadioButton();
   this.Hide = new System.Windows.Forms.Button();
   this.Disp = new System.Windows.Forms.Button();
   this.label8 = new System.Windows.Forms.Label();
   this.Dtax = new System.Windows.Forms.TextBox();
   this.label7 = new System.Windows.Forms.Label();
   this.Stax = new System.Windows.Forms.TextBox();
   this.label5 = new System.Windows.Forms.Label();
   this.Value = new System.Windows.Forms.TextBox();
   this.Dtype = new System.Windows.Forms.ComboBox();
   this.label3 = new System.Windows.Forms.Label();
   this.panel5 = new System.Windows.Forms.Panel();
   this.label12 = new System.Windows.Forms.Label();
   this.tref = new System.Windows.Forms.Label();
   this.label11 = new System.Windows.Forms.Label();
   this.code = new System.Windows.Forms.Label();
   this.panel1.SuspendLayout();
   this.Groups.SuspendLayout();
   this.panel4.SuspendLayout();
   this.Cap.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
   this.panel3.SuspendLayout();
   this.panel5.SuspendLayout();
   this.SuspendLayout();
   // 
   // label9
   // 
   this.label9.BackColor = System.Drawing.Color.Transparent;
   this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label9.ForeColor = System.Drawing.Color.Navy;
   this.label9.Location = new System.Drawing.Point(638, 527);
   this.label9.Name = "label9";
   this.label9.Size = new System.Drawing.Size(100, 16);
   this.label9.TabIndex = 350;
   this.label9.Tag = "إجمالي دائن";
   this.label9.Text = "credit";
   // 
   // label10
   // 
   this.label10.AutoEllipsis = true;
   this.label10.BackColor = System.Drawing.Color.Transparent;
   this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label10.ForeColor = System.Drawing.Color.Navy;
   this.label10.Location = new System.Drawing.Point(421, 525);
   this.label10.Name = "label10";
   this.label10.Size = new System.Drawing.Size(100, 16);
   this.label10.TabIndex = 349;
   this.label10.Tag = "إجمالي مدين";
   this.label10.Text = "debit";
   // 
   // label6
   // 
   this.label6.BackColor = System.Drawing.Color.Transparent;
   this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label6.ForeColor = System.Drawing.Color.Navy;
   this.label6.Location = new System.Drawing.Point(421, 550);
   this.label6.Name = "label6";
   this.label6.Size = new System.Drawing.Size(100, 16);
   this.label6.TabIndex = 347;
   this.label6.Tag = "صافي";
   this.label6.Text = "net";
   // 
   // Debit
   // 
   this.Debit.BackColor = System.Drawing.Color.White;
   this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Debit.Location = new System.Drawing.Point(525, 525);
   this.Debit.Name = "Debit";
   this.Debit.Size = new System.Drawing.Size(82, 19);
   this.Debit.TabIndex = 340;
   // 
   // label32
   // 
   this.label32.BackColor = System.Drawing.Color.Transparent;
   this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label32.ForeColor = System.Drawing.Color.Navy;
   this.label32.Location = new System.Drawing.Point(8, 51);
   this.label32.Name = "label32";
   this.label32.Size = new System.Drawing.Size(98, 20);
   this.label32.TabIndex = 333;
   this.label32.Tag = "الوحدة";
   this.label32.Text = "unit";
   // 
   // Cpos
   // 
   this.Cpos.BackColor = System.Drawing.Color.White;
   this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Cpos.FormattingEnabled = true;
   this.Cpos.Location = new System.Drawing.Point(111, 49);
   this.Cpos.Name = "Cpos";
   this.Cpos.Size = new System.Drawing.Size(137, 21);
   this.Cpos.TabIndex = 322;
   // 
   // Ctype
   // 
   this.Ctype.BackColor = System.Drawing.Color.White;
   this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Ctype.FormattingEnabled = true;
   this.Ctype.Location = new System.Drawing.Point(404, 29);
   this.Ctype.Name = "Ctype";
   this.Ctype.Size = new System.Drawing.Size(108, 21);
   this.Ctype.TabIndex = 375;
   // 
   // label24
   // 
   this.label24.BackColor = System.Drawing.Color.Transparent;
   this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label24.ForeColor = System.Drawing.Color.Navy;
   this.label24.Location = new System.Drawing.Point(300, 29);
   this.label24.Name = "label24";
   this.label24.Size = new System.Drawing.Size(100, 16);
   this.label24.TabIndex = 374;
   this.label24.Tag = "اليومية";
   this.label24.Text = "type";
   // 
   // Edate
   // 
   this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
   this.Edate.Location = new System.Drawing.Point(404, 4);
   this.Edate.Name = "Edate";
   this.Edate.RightToLeftLayout = true;
   this.Edate.Size = new System.Drawing.Size(108, 20);
   this.Edate.TabIndex = 373;
   // 
   // label1
   // 
   this.label1.BackColor = System.Drawing.Color.Transparent;
   this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label1.ForeColor = System.Drawing.Color.Navy;
   this.label1.Location = new System.Drawing.Point(300, 6);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(100, 16);
   this.label1.TabIndex = 372;
   this.label1.Tag = "تاريخ";
   this.label1.Text = "date";
   // 
   // Reference
   // 
   this.Reference.Location = new System.Drawing.Point(111, 4);
   this.Reference.Name = "Reference";
   this.Reference.Size = new System.Drawing.Size(96, 20);
   this.Reference.TabIndex = 371;
   // 
   // label17
   // 
   this.label17.BackColor = System.Drawing.Color.Transparent;
   this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label17.ForeColor = System.Drawing.Color.Navy;
   this.label17.Location = new System.Drawing.Point(8, 6);
   this.label17.Name = "label17";
   this.label17.Size = new System.Drawing.Size(100, 16);
   this.label17.TabIndex = 370;
   this.label17.Tag = "رقم";
   this.label17.Text = "num";
   // 
   // Credit
   // 
   this.Credit.BackColor = System.Drawing.Color.White;
   this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Credit.Location = new System.Drawing.Point(747, 527);
   this.Credit.Name = "Credit";
   this.Credit.Size = new System.Drawing.Size(82, 19);
   this.Credit.TabIndex = 376;
   // 
   // Net
   // 
   this.Net.BackColor = System.Drawing.Color.White;
   this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Net.Location = new System.Drawing.Point(524, 549);
   this.Net.Name = "Net";
   this.Net.Size = new System.Drawing.Size(82, 19);
   this.Net.TabIndex = 377;
   // 
   // Chkno
   // 
   this.Chkno.Location = new System.Drawing.Point(111, 26);
   this.Chkno.Name = "Chkno";
   this.Chkno.Size = new System.Drawing.Size(182, 20);
   this.Chkno.TabIndex = 379;
   // 
   // label4
   // 
   this.label4.BackColor = System.Drawing.Color.Transparent;
   this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label4.ForeColor = System.Drawing.Color.Navy;
   this.label4.Location = new System.Drawing.Point(7, 29);
   this.label4.Name = "label4";
   this.label4.Size = new System.Drawing.Size(100, 16);
   this.label4.TabIndex = 378;
   this.label4.Tag = "شيك";
   this.label4.Text = "cheques";
   // 
   // button1
   // 
   this.button1.BackColor = System.Drawing.Color.Lavender;
   this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Green;
   this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button1.ForeColor = System.Drawing.Color.Blue;
   this.button1.Location = new System.Drawing.Point(518, 28);
   this.button1.Name = "button1";
   this.button1.Size = new System.Drawing.Size(23, 20);
   this.button1.TabIndex = 380;
   this.button1.Text = "+";
   this.button1.UseVisualStyleBackColor = false;
   this.button1.Click += new System.EventHandler(this.button1_Click);
   // 
   // Search
   // 
   this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Search.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Search.FlatAppearance.BorderSize = 0;
   this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Search.ForeColor = System.Drawing.Color.White;
   this.Search.Location = new System.Drawing.Point(588, 3);
   this.Search.Name = "Search";
   this.Search.Size = new System.Drawing.Size(83, 46);
   this.Search.TabIndex = 194;
   this.Search.Tag = "بحث";
   this.Search.Text = "search";
   this.Search.UseVisualStyleBackColor = false;
   this.Search.Click += new System.EventHandler(this.Search_Click);
   // 
   // Print
   // 
   this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Print.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Print.FlatAppearance.BorderSize = 0;
   this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Print.ForeColor = System.Drawing.Color.White;
   this.Print.Location = new System.Drawing.Point(764, 3);
   this.Print.Name = "Print";
   this.Print.Size = new System.Drawing.Size(83, 46);
   this.Print.TabIndex = 193;
   this.Print.Tag = "طباعة";
   this.Print.Text = "print";
   this.Print.UseVisualStyleBackColor = false;
   this.Print.Click += new System.EventHandler(this.Print_Click);
   // 
   // Save
   // 
   this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Save.FlatAppearance.BorderSize = 0;
   this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Save.ForeColor = System.Drawing.Color.White;
   this.Save.Location = new System.Drawing.Point(500, 3);
   this.Save.Name = "Save";
   this.Save.Size = new System.Drawing.Size(83, 46);
   this.Save.TabIndex = 192;
   this.Save.Tag = "حفظ";
   this.Save.Text = "save";
   this.Save.UseVisualStyleBackColor = false;
   this.Save.Click += new System.EventHandler(this.Save_Click);
   // 
   // New
   // 
   this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.New.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.New.FlatAppearance.BorderSize = 0;
   this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.New.ForeColor = System.Drawing.Color.White;
   this.New.Location = new System.Drawing.Point(412, 3);
   this.New.Name = "New";
   this.New.Size = new System.Drawing.Size(83, 46);
   this.New.TabIndex = 191;
   this.New.Tag = "جديد";
   this.New.Text = "new";
   this.New.UseVisualStyleBackColor = false;
   this.New.Click += new System.EventHandler(this.New_Click);
   // 
   // Gr12
   // 
   this.Gr12.BackColor = System.Drawing.Color.White;
   this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr12.ForeColor = System.Drawing.Color.Maroon;
   this.Gr12.Location = new System.Drawing.Point(254, 207);
   this.Gr12.Name = "Gr12";
   this.Gr12.Size = new System.Drawing.Size(121, 65);
   this.Gr12.TabIndex = 190;
   this.Gr12.Text = "موافق";
   this.Gr12.UseVisualStyleBackColor = false;
   this.Gr12.Visible = false;
   // 
   // Gr11
   // 
   this.Gr11.BackColor = System.Drawing.Color.White;
   this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr11.ForeColor = System.Drawing.Color.Maroon;
   this.Gr11.Location = new System.Drawing.Point(130, 207);
   this.Gr11.Name = "Gr11";
   this.Gr11.Size = new System.Drawing.Size(121, 65);
   this.Gr11.TabIndex = 189;
   this.Gr11.Text = "موافق";
   this.Gr11.UseVisualStyleBackColor = false;
   this.Gr11.Visible = false;
   // 
   // Gr10
   // 
   this.Gr10.BackColor = System.Drawing.Color.White;
   this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr10.ForeColor = System.Drawing.Color.Maroon;
   this.Gr10.Location = new System.Drawing.Point(6, 207);
   this.Gr10.Name = "Gr10";
   this.Gr10.Size = new System.Drawing.Size(121, 65);
   this.Gr10.TabIndex = 188;
   this.Gr10.Text = "موافق";
   this.Gr10.UseVisualStyleBackColor = false;
   this.Gr10.Visible = false;
   // 
   // Gr9
   // 
   this.Gr9.BackColor = System.Drawing.Color.White;
   this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr9.ForeColor = System.Drawing.Color.Maroon;
   this.Gr9.Location = new System.Drawing.Point(254, 140);
   this.Gr9.Name = "Gr9";
   this.Gr9.Size = new System.Drawing.Size(121, 65);
   this.Gr9.TabIndex = 187;
   this.Gr9.Text = "موافق";
   this.Gr9.UseVisualStyleBackColor = false;
   this.Gr9.Visible = false;
   // 
   // Gr8
   // 
   this.Gr8.BackColor = System.Drawing.Color.White;
   this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr8.ForeColor = System.Drawing.Color.Maroon;
   this.Gr8.Location = new System.Drawing.Point(130, 140);
   this.Gr8.Name = "Gr8";
   this.Gr8.Size = new System.Drawing.Size(121, 65);
   this.Gr8.TabIndex = 186;
   this.Gr8.Text = "موافق";
   this.Gr8.UseVisualStyleBackColor = false;
   this.Gr8.Visible = false;
   // 
   // Gr7
   // 
   this.Gr7.BackColor = System.Drawing.Color.White;
   this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr7.ForeColor = System.Drawing.Color.Maroon;
   this.Gr7.Location = new System.Drawing.Point(6, 140);
   this.Gr7.Name = "Gr7";
   this.Gr7.Size = new System.Drawing.Size(121, 65);
   this.Gr7.TabIndex = 185;
   this.Gr7.Text = "موافق";
   this.Gr7.UseVisualStyleBackColor = false;
   this.Gr7.Visible = false;
   // 
   // Gr6
   // 
   this.Gr6.BackColor = System.Drawing.Color.White;
   this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr6.ForeColor = System.Drawing.Color.Maroon;
   this.Gr6.Location = new System.Drawing.Point(254, 73);
   this.Gr6.Name = "Gr6";
   this.Gr6.Size = new System.Drawing.Size(121, 65);
   this.Gr6.TabIndex = 184;
   this.Gr6.Text = "موافق";
   this.Gr6.UseVisualStyleBackColor = false;
   this.Gr6.Visible = false;
   // 
   // Gr5
   // 
   this.Gr5.BackColor = System.Drawing.Color.White;
   this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr5.ForeColor = System.Drawing.Color.Maroon;
   this.Gr5.Location = new System.Drawing.Point(130, 73);
   this.Gr5.Name = "Gr5";
   this.Gr5.Size = new System.Drawing.Size(121, 65);
   this.Gr5.TabIndex = 183;
   this.Gr5.Text = "موافق";
   this.Gr5.UseVisualStyleBackColor = false;
   this.Gr5.Visible = false;
   // 
   // Gr4
   // 
   this.Gr4.BackColor = System.Drawing.Color.White;
   this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr4.ForeColor = System.Drawing.Color.Maroon;
   this.Gr4.Location = new System.Drawing.Point(6, 73);
   this.Gr4.Name = "Gr4";
   this.Gr4.Size = new System.Drawing.Size(121, 65);
   this.Gr4.TabIndex = 182;
   this.Gr4.Text = "موافق";
   this.Gr4.UseVisualStyleBackColor = false;
   this.Gr4.Visible = false;
   // 
   // Gr3
   // 
   this.Gr3.BackColor = System.Drawing.Color.White;
   this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr3.ForeColor = System.Drawing.Color.Maroon;
   this.Gr3.Location = new System.Drawing.Point(254, 6);
   this.Gr3.Name = "Gr3";
   this.Gr3.Size = new System.Drawing.Size(121, 65);
   this.Gr3.TabIndex = 181;
   this.Gr3.Text = "موافق";
   this.Gr3.UseVisualStyleBackColor = false;
   this.Gr3.Visible = false;
   // 
   // Gr2
   // 
   this.Gr2.BackColor = System.Drawing.Color.White;
   this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr2.ForeColor = System.Drawing.Color.Maroon;
   this.Gr2.Location = new System.Drawing.Point(130, 6);
   this.Gr2.Name = "Gr2";
   this.Gr2.Size = new System.Drawing.Size(121, 65);
   this.Gr2.TabIndex = 180;
   this.Gr2.Text = "موافق";
   this.Gr2.UseVisualStyleBackColor = false;
   this.Gr2.Visible = false;
   // 
   // Gr1
   // 
   this.Gr1.BackColor = System.Drawing.Color.White;
   this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr1.ForeColor = System.Drawing.Color.Maroon;
   this.Gr1.Location = new System.Drawing.Point(6, 6);
   this.Gr1.Name = "Gr1";
   this.Gr1.Size = new System.Drawing.Size(121, 65);
   this.Gr1.TabIndex = 179;
   this.Gr1.Text = "موافق";
   this.Gr1.UseVisualStyleBackColor = false;
   this.Gr1.Visible = false;
   // 
   // Delete
   // 
   this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Delete.FlatAppearance.BorderSize = 0;
   this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Delete.ForeColor = System.Drawing.Color.White;
   this.Delete.Location = new System.Drawing.Point(676, 3);
   this.Delete.Name = "Delete";
   this.Delete.Size = new System.Drawing.Size(83, 46);
   this.Delete.TabIndex = 383;
   this.Delete.Tag = "حذف";
   this.Delete.Text = "delete";
   this.Delete.UseVisualStyleBackColor = false;
   this.Delete.Click += new System.EventHandler(this.Delete_Click);
   // 
   // label23
   // 
   this.label23.BackColor = System.Drawing.Color.Transparent;
   this.label23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label23.ForeColor = System.Drawing.Color.White;
   this.label23.Location = new System.Drawing.Point(246, 55);
   this.label23.Name = "label23";
   this.label23.Size = new System.Drawing.Size(119, 21);
   this.label23.TabIndex = 442;
   this.label23.Tag = "الصفحة";
   this.label23.Text = "page";
   this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Page
   // 
   this.Page.BackColor = System.Drawing.Color.White;
   this.Page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Page.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Page.ForeColor = System.Drawing.Color.Black;
   this.Page.Location = new System.Drawing.Point(277, 78);
   this.Page.Name = "Page";
   this.Page.Size = new System.Drawing.Size(26, 24);
   this.Page.TabIndex = 443;
   this.Page.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Pages
   // 
   this.Pages.BackColor = System.Drawing.Color.White;
   this.Pages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Pages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Pages.ForeColor = System.Drawing.Color.Black;
   this.Pages.Location = new System.Drawing.Point(304, 78);
   this.Pages.Name = "Pages";
   this.Pages.Size = new System.Drawing.Size(30, 24);
   this.Pages.TabIndex = 444;
   this.Pages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Gr15
   // 
   this.Gr15.BackColor = System.Drawing.Color.White;
   this.Gr15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr15.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr15.ForeColor = System.Drawing.Color.Maroon;
   this.Gr15.Location = new System.Drawing.Point(254, 274);
   this.Gr15.Name = "Gr15";
   this.Gr15.Size = new System.Drawing.Size(121, 65);
   this.Gr15.TabIndex = 451;
   this.Gr15.Text = "موافق";
   this.Gr15.UseVisualStyleBackColor = false;
   this.Gr15.Visible = false;
   // 
   // Gr14
   // 
   this.Gr14.BackColor = System.Drawing.Color.White;
   this.Gr14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr14.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr14.ForeColor = System.Drawing.Color.Maroon;
   this.Gr14.Location = new System.Drawing.Point(130, 274);
   this.Gr14.Name = "Gr14";
   this.Gr14.Size = new System.Drawing.Size(121, 65);
   this.Gr14.TabIndex = 450;
   this.Gr14.Text = "موافق";
   this.Gr14.UseVisualStyleBackColor = false;
   this.Gr14.Visible = false;
   // 
   // Gr13
   // 
   this.Gr13.BackColor = System.Drawing.Color.White;
   this.Gr13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr13.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr13.ForeColor = System.Drawing.Color.Maroon;
   this.Gr13.Location = new System.Drawing.Point(6, 274);
   this.Gr13.Name = "Gr13";
   this.Gr13.Size = new System.Drawing.Size(121, 65);
   this.Gr13.TabIndex = 449;
   this.Gr13.Text = "موافق";
   this.Gr13.UseVisualStyleBackColor = false;
   this.Gr13.Visible = false;
   // 
   // panel1
   // 
   this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
   this.panel1.Controls.Add(this.label2);
   this.panel1.Controls.Add(this.checkBox1);
   this.panel1.Controls.Add(this.Comment);
   this.panel1.Controls.Add(this.Edate);
   this.panel1.Controls.Add(this.label17);
   this.panel1.Controls.Add(this.Reference);
   this.panel1.Controls.Add(this.label1);
   this.panel1.Controls.Add(this.label24);
   this.panel1.Controls.Add(this.Cpos);
   this.panel1.Controls.Add(this.Ctype);
   this.panel1.Controls.Add(this.label32);
   this.panel1.Controls.Add(this.label4);
   this.panel1.Controls.Add(this.Chkno);
   this.panel1.Controls.Add(this.button1);
   this.panel1.Location = new System.Drawing.Point(406, 80);
   this.panel1.Name = "panel1";
   this.panel1.Size = new System.Drawing.Size(554, 99);
   this.panel1.TabIndex = 452;
   // 
   // label2
   // 
   this.label2.BackColor = System.Drawing.Color.Transparent;
   this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label2.ForeColor = System.Drawing.Color.Navy;
   this.label2.Location = new System.Drawing.Point(6, 78);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(100, 16);
   this.label2.TabIndex = 382;
   this.label2.Tag = "شيك";
   this.label2.Text = "comment";
   // 
   // checkBox1
   // 
   this.checkBox1.BackColor = System.Drawing.Color.Transparent;
   this.checkBox1.ForeColor = System.Drawing.Color.Navy;
   this.checkBox1.Location = new System.Drawing.Point(404, 54);
   this.checkBox1.Name = "checkBox1";
   this.checkBox1.Size = new System.Drawing.Size(95, 16);
   this.checkBox1.TabIndex = 381;
   this.checkBox1.Tag = "مرحل";
   this.checkBox1.Text = "closed";
   this.checkBox1.UseVisualStyleBackColor = false;
   this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
   // 
   // Comment
   // 
   this.Comment.Location = new System.Drawing.Point(110, 76);
   this.Comment.Name = "Comment";
   this.Comment.Size = new System.Drawing.Size(431, 20);
   this.Comment.TabIndex = 383;
   // 
   // Groups
   // 
   this.Groups.BackColor = System.Drawing.Color.WhiteSmoke;
   this.Groups.Controls.Add(this.Gr18);
   this.Groups.Controls.Add(this.Gr2);
   this.Groups.Controls.Add(this.Gr17);
   this.Groups.Controls.Add(this.Gr1);
   this.Groups.Controls.Add(this.Gr16);
   this.Groups.Controls.Add(this.Gr3);
   this.Groups.Controls.Add(this.Gr15);
   this.Groups.Controls.Add(this.Gr6);
   this.Groups.Controls.Add(this.Gr4);
   this.Groups.Controls.Add(this.Gr14);
   this.Groups.Controls.Add(this.Gr5);
   this.Groups.Controls.Add(this.Gr13);
   this.Groups.Controls.Add(this.Gr7);
   this.Groups.Controls.Add(this.Gr8);
   this.Groups.Controls.Add(this.Gr9);
   this.Groups.Controls.Add(this.Gr10);
   this.Groups.Controls.Add(this.Gr11);
   this.Groups.Controls.Add(this.Gr12);
   this.Groups.Location = new System.Drawing.Point(18, 76);
   this.Groups.Name = "Groups";
   this.Groups.Size = new System.Drawing.Size(381, 523);
   this.Groups.TabIndex = 454;
   // 
   // Gr18
   // 
   this.Gr18.BackColor = System.Drawing.Color.White;
   this.Gr18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr18.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr18.ForeColor = System.Drawing.Color.Maroon;
   this.Gr18.Location = new System.Drawing.Point(254, 341);
   this.Gr18.Name = "Gr18";
   this.Gr18.Size = new System.Drawing.Size(121, 65);
   this.Gr18.TabIndex = 458;
   this.Gr18.Text = "موافق";
   this.Gr18.UseVisualStyleBackColor = false;
   this.Gr18.Visible = false;
   // 
   // Gr17
   // 
   this.Gr17.BackColor = System.Drawing.Color.White;
   this.Gr17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr17.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr17.ForeColor = System.Drawing.Color.Maroon;
   this.Gr17.Location = new System.Drawing.Point(130, 341);
   this.Gr17.Name = "Gr17";
   this.Gr17.Size = new System.Drawing.Size(121, 65);
   this.Gr17.TabIndex = 457;
   this.Gr17.Text = "موافق";
   this.Gr17.UseVisualStyleBackColor = false;
   this.Gr17.Visible = false;
   // 
   // Gr16
   // 
   this.Gr16.BackColor = System.Drawing.Color.White;
   this.Gr16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Gr16.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
   this.Gr16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Gr16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Gr16.ForeColor = System.Drawing.Color.Maroon;
   this.Gr16.Location = new System.Drawing.Point(6, 341);
   this.Gr16.Name = "Gr16";
   this.Gr16.Size = new System.Drawing.Size(121, 65);
   this.Gr16.TabIndex = 456;
   this.Gr16.Text = "موافق";
   this.Gr16.UseVisualStyleBackColor = false;
   this.Gr16.Visible = false;
   // 
   // panel4
   // 
   this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
   this.panel4.Controls.Add(this.label21);
   this.panel4.Controls.Add(this.label20);
   this.panel4.Controls.Add(this.Cd);
   this.panel4.Controls.Add(this.Page);
   this.panel4.Controls.Add(this.Db);
   this.panel4.Controls.Add(this.Pages);
   this.panel4.Controls.Add(this.Searchx);
   this.panel4.Controls.Add(this.Prevx);
   this.panel4.Controls.Add(this.Home);
   this.panel4.Controls.Add(this.Nextx);
   this.panel4.Controls.Add(this.label23);
   this.panel4.Location = new System.Drawing.Point(23, 488);
   this.panel4.Name = "panel4";
   this.panel4.Size = new System.Drawing.Size(372, 106);
   this.panel4.TabIndex = 455;
   // 
   // label21
   // 
   this.label21.BackColor = System.Drawing.Color.Transparent;
   this.label21.ForeColor = System.Drawing.Color.Maroon;
   this.label21.Location = new System.Drawing.Point(7, 34);
   this.label21.Name = "label21";
   this.label21.Size = new System.Drawing.Size(100, 16);
   this.label21.TabIndex = 456;
   this.label21.Tag = "دائن";
   this.label21.Text = "credit";
   this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // label20
   // 
   this.label20.BackColor = System.Drawing.Color.Transparent;
   this.label20.ForeColor = System.Drawing.Color.Maroon;
   this.label20.Location = new System.Drawing.Point(7, 8);
   this.label20.Name = "label20";
   this.label20.Size = new System.Drawing.Size(100, 16);
   this.label20.TabIndex = 455;
   this.label20.Tag = "مدين";
   this.label20.Text = "debit";
   this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // Cd
   // 
   this.Cd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Cd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Cd.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
   this.Cd.FlatAppearance.BorderSize = 0;
   this.Cd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Cd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Cd.ForeColor = System.Drawing.Color.White;
   this.Cd.Location = new System.Drawing.Point(143, 32);
   this.Cd.Name = "Cd";
   this.Cd.Size = new System.Drawing.Size(96, 23);
   this.Cd.TabIndex = 454;
   this.Cd.Tag = "";
   this.Cd.UseVisualStyleBackColor = false;
   // 
   // Db
   // 
   this.Db.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Db.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Db.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
   this.Db.FlatAppearance.BorderSize = 0;
   this.Db.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Db.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Db.ForeColor = System.Drawing.Color.White;
   this.Db.Location = new System.Drawing.Point(143, 6);
   this.Db.Name = "Db";
   this.Db.Size = new System.Drawing.Size(96, 21);
   this.Db.TabIndex = 453;
   this.Db.Tag = "";
   this.Db.UseVisualStyleBackColor = false;
   // 
   // Searchx
   // 
   this.Searchx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Searchx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Searchx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Searchx.FlatAppearance.BorderSize = 0;
   this.Searchx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Searchx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Searchx.ForeColor = System.Drawing.Color.White;
   this.Searchx.Location = new System.Drawing.Point(244, 6);
   this.Searchx.Name = "Searchx";
   this.Searchx.Size = new System.Drawing.Size(122, 49);
   this.Searchx.TabIndex = 452;
   this.Searchx.Tag = "بحث";
   this.Searchx.Text = "search";
   this.Searchx.UseVisualStyleBackColor = false;
   this.Searchx.Click += new System.EventHandler(this.Searchx_Click);
   // 
   // Prevx
   // 
   this.Prevx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Prevx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Prevx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Prevx.FlatAppearance.BorderSize = 0;
   this.Prevx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Prevx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Prevx.ForeColor = System.Drawing.Color.White;
   this.Prevx.Location = new System.Drawing.Point(164, 60);
   this.Prevx.Name = "Prevx";
   this.Prevx.Size = new System.Drawing.Size(75, 41);
   this.Prevx.TabIndex = 451;
   this.Prevx.Tag = ">";
   this.Prevx.Text = ">";
   this.Prevx.UseVisualStyleBackColor = false;
   this.Prevx.Click += new System.EventHandler(this.Prevx_Click);
   // 
   // Home
   // 
   this.Home.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Home.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Home.FlatAppearance.BorderSize = 0;
   this.Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Home.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Home.ForeColor = System.Drawing.Color.White;
   this.Home.Location = new System.Drawing.Point(87, 60);
   this.Home.Name = "Home";
   this.Home.Size = new System.Drawing.Size(75, 41);
   this.Home.TabIndex = 450;
   this.Home.Tag = "-";
   this.Home.Text = "-";
   this.Home.UseVisualStyleBackColor = false;
   this.Home.Click += new System.EventHandler(this.Home_Click);
   // 
   // Nextx
   // 
   this.Nextx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Nextx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Nextx.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Nextx.FlatAppearance.BorderSize = 0;
   this.Nextx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Nextx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Nextx.ForeColor = System.Drawing.Color.White;
   this.Nextx.Location = new System.Drawing.Point(10, 60);
   this.Nextx.Name = "Nextx";
   this.Nextx.Size = new System.Drawing.Size(75, 41);
   this.Nextx.TabIndex = 449;
   this.Nextx.Tag = "<";
   this.Nextx.Text = "<";
   this.Nextx.UseVisualStyleBackColor = false;
   this.Nextx.Click += new System.EventHandler(this.Nextx_Click);
   // 
   // Cap
   // 
   this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Cap.Controls.Add(this.Clrs);
   this.Cap.Controls.Add(this.Excelb);
   this.Cap.Controls.Add(this.Arcb);
   this.Cap.Controls.Add(this.Head);
   this.Cap.Controls.Add(this.Cheque);
   this.Cap.Controls.Add(this.New);
   this.Cap.Controls.Add(this.Save);
   this.Cap.Controls.Add(this.Print);
   this.Cap.Controls.Add(this.Search);
   this.Cap.Controls.Add(this.Delete);
   this.Cap.Location = new System.Drawing.Point(18, 18);
   this.Cap.Name = "Cap";
   this.Cap.Size = new System.Drawing.Size(942, 58);
   this.Cap.TabIndex = 460;
   // 
   // Clrs
   // 
   this.Clrs.BackColor = System.Drawing.Color.Transparent;
   this.Clrs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Clrs.BackgroundImage")));
   this.Clrs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Clrs.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Clrs.FlatAppearance.BorderSize = 0;
   this.Clrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Clrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Clrs.ForeColor = System.Drawing.Color.White;
   this.Clrs.Location = new System.Drawing.Point(352, 9);
   this.Clrs.Name = "Clrs";
   this.Clrs.Size = new System.Drawing.Size(45, 38);
   this.Clrs.TabIndex = 683;
   this.Clrs.Tag = "";
   this.Clrs.UseVisualStyleBackColor = false;
   this.Clrs.Click += new System.EventHandler(this.Clrs_Click);
   // 
   // Excelb
   // 
   this.Excelb.BackColor = System.Drawing.Color.Transparent;
   this.Excelb.BackgroundImage = global::Simple12.Properties.Resources.excel;
   this.Excelb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Excelb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Excelb.FlatAppearance.BorderSize = 0;
   this.Excelb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Excelb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Excelb.ForeColor = System.Drawing.Color.White;
   this.Excelb.Location = new System.Drawing.Point(300, 11);
   this.Excelb.Name = "Excelb";
   this.Excelb.Size = new System.Drawing.Size(45, 38);
   this.Excelb.TabIndex = 682;
   this.Excelb.Tag = "";
   this.Excelb.UseVisualStyleBackColor = false;
   this.Excelb.Click += new System.EventHandler(this.Excelb_Click);
   // 
   // Arcb
   // 
   this.Arcb.BackColor = System.Drawing.Color.Transparent;
   this.Arcb.BackgroundImage = global::Simple12.Properties.Resources.archive;
   this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Arcb.FlatAppearance.BorderSize = 0;
   this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Arcb.ForeColor = System.Drawing.Color.White;
   this.Arcb.Location = new System.Drawing.Point(244, 11);
   this.Arcb.Name = "Arcb";
   this.Arcb.Size = new System.Drawing.Size(51, 34);
   this.Arcb.TabIndex = 681;
   this.Arcb.Tag = "";
   this.Arcb.UseVisualStyleBackColor = false;
   this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
   // 
   // Head
   // 
   this.Head.BackColor = System.Drawing.Color.Transparent;
   this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Head.ForeColor = System.Drawing.Color.PowderBlue;
   this.Head.Location = new System.Drawing.Point(7, 4);
   this.Head.Name = "Head";
   this.Head.Size = new System.Drawing.Size(240, 51);
   this.Head.TabIndex = 467;
   this.Head.Tag = "font";
   this.Head.Text = "dailyrecords";
   this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Cheque
   // 
   this.Cheque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Cheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Cheque.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Cheque.FlatAppearance.BorderSize = 0;
   this.Cheque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Cheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Cheque.ForeColor = System.Drawing.Color.White;
   this.Cheque.Location = new System.Drawing.Point(853, 5);
   this.Cheque.Name = "Cheque";
   this.Cheque.Size = new System.Drawing.Size(83, 46);
   this.Cheque.TabIndex = 466;
   this.Cheque.Tag = "بحث بالشيك";
   this.Cheque.Text = "cheque";
   this.Cheque.UseVisualStyleBackColor = false;
   this.Cheque.Click += new System.EventHandler(this.Cheque_Click);
   // 
   // Cls
   // 
   this.Cls.BackColor = System.Drawing.Color.Transparent;
   this.Cls.LinkColor = System.Drawing.Color.Maroon;
   this.Cls.Location = new System.Drawing.Point(964, 2);
   this.Cls.Name = "Cls";
   this.Cls.Size = new System.Drawing.Size(33, 24);
   this.Cls.TabIndex = 282;
   this.Cls.TabStop = true;
   this.Cls.Text = "x";
   this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Def
   // 
   this.Def.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Def.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Def.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
   this.Def.FlatAppearance.BorderSize = 0;
   this.Def.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Def.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Def.ForeColor = System.Drawing.Color.White;
   this.Def.Location = new System.Drawing.Point(205, 447);
   this.Def.Name = "Def";
   this.Def.Size = new System.Drawing.Size(194, 39);
   this.Def.TabIndex = 465;
   this.Def.Tag = "";
   this.Def.Text = "defchart";
   this.Def.UseVisualStyleBackColor = false;
   this.Def.Click += new System.EventHandler(this.LoadDef_Click);
   // 
   // Curr
   // 
   this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
   this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Curr.FormattingEnabled = true;
   this.Curr.Location = new System.Drawing.Point(834, 526);
   this.Curr.Name = "Curr";
   this.Curr.Size = new System.Drawing.Size(97, 21);
   this.Curr.TabIndex = 467;
   this.Curr.Visible = false;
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
   this.Grid1.Location = new System.Drawing.Point(409, 182);
   this.Grid1.Name = "Grid1";
   this.Grid1.RowHeadersVisible = false;
   this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
   this.Grid1.Size = new System.Drawing.Size(549, 338);
   this.Grid1.TabIndex = 468;
   // 
   // panel2
   // 
   this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
   this.panel2.Location = new System.Drawing.Point(410, 183);
   this.panel2.Name = "panel2";
   this.panel2.Size = new System.Drawing.Size(549, 338);
   this.panel2.TabIndex = 469;
   // 
   // panel3
   // 
   this.panel3.BackColor = System.Drawing.Color.Gainsboro;
   this.panel3.Controls.Add(this.Rad3);
   this.panel3.Controls.Add(this.Rad2);
   this.panel3.Controls.Add(this.Rad1);
   this.panel3.Controls.Add(this.Hide);
   this.panel3.Controls.Add(this.Disp);
   this.panel3.Controls.Add(this.label8);
   this.panel3.Controls.Add(this.Dtax);
   this.panel3.Controls.Add(this.label7);
   this.panel3.Controls.Add(this.Stax);
   this.panel3.Controls.Add(this.label5);
   this.panel3.Controls.Add(this.Value);
   this.panel3.Controls.Add(this.Dtype);
   this.panel3.Controls.Add(this.label3);
   this.panel3.Location = new System.Drawing.Point(410, 414);
   this.panel3.Name = "panel3";
   this.panel3.Size = new System.Drawing.Size(546, 104);
   this.panel3.TabIndex = 470;
   // 
   // Rad3
   // 
   this.Rad3.ForeColor = System.Drawing.Color.Maroon;
   this.Rad3.Location = new System.Drawing.Point(228, 73);
   this.Rad3.Name = "Rad3";
   this.Rad3.Size = new System.Drawing.Size(100, 20);
   this.Rad3.TabIndex = 610;
   this.Rad3.Text = "cheque";
   this.Rad3.UseVisualStyleBackColor = true;
   // 
   // Rad2
   // 
   this.Rad2.Checked = true;
   this.Rad2.ForeColor = System.Drawing.Color.Maroon;
   this.Rad2.Location = new System.Drawing.Point(127, 74);
   this.Rad2.Name = "Rad2";
   this.Rad2.Size = new System.Drawing.Size(100, 20);
   this.Rad2.TabIndex = 609;
   this.Rad2.TabStop = true;
   this.Rad2.Text = "futures";
   this.Rad2.UseVisualStyleBackColor = true;
   // 
   // Rad1
   // 
   this.Rad1.ForeColor = System.Drawing.Color.Maroon;
   this.Rad1.Location = new System.Drawing.Point(21, 74);
   this.Rad1.Name = "Rad1";
   this.Rad1.Size = new System.Drawing.Size(100, 20);
   this.Rad1.TabIndex = 608;
   this.Rad1.Text = "cash";
   this.Rad1.UseVisualStyleBackColor = true;
   // 
   // Hide
   // 
   this.Hide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Hide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Hide.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Hide.FlatAppearance.BorderSize = 0;
   this.Hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Hide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Hide.ForeColor = System.Drawing.Color.White;
   this.Hide.Location = new System.Drawing.Point(429, 67);
   this.Hide.Name = "Hide";
   this.Hide.Size = new System.Drawing.Size(90, 33);
   this.Hide.TabIndex = 607;
   this.Hide.Tag = ">";
   this.Hide.Text = "hide";
   this.Hide.UseVisualStyleBackColor = false;
   this.Hide.Click += new System.EventHandler(this.Hide_Click);
   // 
   // Disp
   // 
   this.Disp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Disp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Disp.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
   this.Disp.FlatAppearance.BorderSize = 0;
   this.Disp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Disp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.Disp.ForeColor = System.Drawing.Color.White;
   this.Disp.Location = new System.Drawing.Point(337, 67);
   this.Disp.Name = "Disp";
   this.Disp.Size = new System.Drawing.Size(90, 33);
   this.Disp.TabIndex = 606;
   this.Disp.Tag = ">";
   this.Disp.Text = "show";
   this.Disp.UseVisualStyleBackColor = false;
   this.Disp.Click += new System.EventHandler(this.Disp_Click);
   // 
   // label8
   // 
   this.label8.BackColor = System.Drawing.Color.Transparent;
   this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label8.ForeColor = System.Drawing.Color.Navy;
   this.label8.Location = new System.Drawing.Point(321, 40);
   this.label8.Name = "label8";
   this.label8.Size = new System.Drawing.Size(100, 16);
   this.label8.TabIndex = 604;
   this.label8.Tag = "رقم";
   this.label8.Text = "dtax";
   // 
   // Dtax
   // 
   this.Dtax.Location = new System.Drawing.Point(424, 38);
   this.Dtax.Name = "Dtax";
   this.Dtax.Size = new System.Drawing.Size(96, 20);
   this.Dtax.TabIndex = 605;
   // 
   // label7
   // 
   this.label7.BackColor = System.Drawing.Color.Transparent;
   this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label7.ForeColor = System.Drawing.Color.Navy;
   this.label7.Location = new System.Drawing.Point(320, 13);
   this.label7.Name = "label7";
   this.label7.Size = new System.Drawing.Size(100, 16);
   this.label7.TabIndex = 602;
   this.label7.Tag = "رقم";
   this.label7.Text = "stax";
   // 
   // Stax
   // 
   this.Stax.Location = new System.Drawing.Point(423, 11);
   this.Stax.Name = "Stax";
   this.Stax.Size = new System.Drawing.Size(96, 20);
   this.Stax.TabIndex = 603;
   // 
   // label5
   // 
   this.label5.BackColor = System.Drawing.Color.Transparent;
   this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label5.ForeColor = System.Drawing.Color.Navy;
   this.label5.Location = new System.Drawing.Point(18, 40);
   this.label5.Name = "label5";
   this.label5.Size = new System.Drawing.Size(100, 16);
   this.label5.TabIndex = 600;
   this.label5.Tag = "رقم";
   this.label5.Text = "value";
   // 
   // Value
   // 
   this.Value.Location = new System.Drawing.Point(121, 38);
   this.Value.Name = "Value";
   this.Value.Size = new System.Drawing.Size(96, 20);
   this.Value.TabIndex = 601;
   // 
   // Dtype
   // 
   this.Dtype.BackColor = System.Drawing.Color.White;
   this.Dtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Dtype.FormattingEnabled = true;
   this.Dtype.Location = new System.Drawing.Point(124, 11);
   this.Dtype.Name = "Dtype";
   this.Dtype.Size = new System.Drawing.Size(137, 21);
   this.Dtype.TabIndex = 599;
   // 
   // label3
   // 
   this.label3.AutoEllipsis = true;
   this.label3.BackColor = System.Drawing.Color.Transparent;
   this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label3.ForeColor = System.Drawing.Color.Navy;
   this.label3.Location = new System.Drawing.Point(18, 13);
   this.label3.Name = "label3";
   this.label3.Size = new System.Drawing.Size(100, 16);
   this.label3.TabIndex = 598;
   this.label3.Tag = "";
   this.label3.Text = "type";
   // 
   // panel5
   // 
   this.panel5.BackColor = System.Drawing.Color.Azure;
   this.panel5.Controls.Add(this.label12);
   this.panel5.Controls.Add(this.tref);
   this.panel5.Controls.Add(this.label11);
   this.panel5.Location = new System.Drawing.Point(26, 488);
   this.panel5.Name = "panel5";
   this.panel5.Size = new System.Drawing.Size(368, 105);
   this.panel5.TabIndex = 471;
   this.panel5.Visible = false;
   // 
   // label12
   // 
   this.label12.BackColor = System.Drawing.Color.Transparent;
   this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label12.ForeColor = System.Drawing.Color.Navy;
   this.label12.Location = new System.Drawing.Point(32, 62);
   this.label12.Name = "label12";
   this.label12.Size = new System.Drawing.Size(128, 16);
   this.label12.TabIndex = 378;
   this.label12.Tag = "صافي";
   this.label12.Text = "ref";
   // 
   // tref
   // 
   this.tref.BackColor = System.Drawing.Color.Transparent;
   this.tref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.tref.Location = new System.Drawing.Point(187, 61);
   this.tref.Name = "tref";
   this.tref.Size = new System.Drawing.Size(129, 19);
   this.tref.TabIndex = 379;
   this.tref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // label11
   // 
   this.label11.BackColor = System.Drawing.Color.White;
   this.label11.Location = new System.Drawing.Point(11, 12);
   this.label11.Name = "label11";
   this.label11.Size = new System.Drawing.Size(339, 28);
   this.label11.TabIndex = 0;
   this.label11.Text = "label11";
   this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // code
   // 
   this.code.BackColor = System.Drawing.Color.Transparent;
   this.code.ForeColor = System.Drawing.Color.MidnightBlue;
   this.code.Location = new System.Drawing.Point(687, 549);
   this.code.Name = "code";
   this.code.Size = new System.Drawing.Size(243, 20);
   this.code.TabIndex = 472;
   this.code.Tag = "الكود";
   this.code.Text = "code";
   // 
   // daily
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor = System.Drawing.Color.White;
   this.ClientSize = new System.Drawing.Size(1000, 600);
   this.Controls.Add(this.code);
   this.Controls.Add(this.panel5);
   this.Controls.Add(this.panel3);
   this.Controls.Add(this.Grid1);
   this.Controls.Add(this.label10);
   this.Controls.Add(this.panel2);
   this.Controls.Add(this.Cls);
   this.Controls.Add(this.Debit);
   this.Controls.Add(this.label6);
   this.Controls.Add(this.Curr);
   this.Controls.Add(this.label9);
   this.Controls.Add(this.Def);
   this.Controls.Add(this.Credit);
   this.Controls.Add(this.panel1);
   this.Controls.Add(this.Net);
   this.Controls.Add(this.panel4);
   this.Controls.Add(this.Cap);
   this.Controls.Add(this.Groups);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
   this.Name = "daily";
   this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
   this.Tag = "قيود اليومية";
   this.Text = "Daily Records";
   this.panel1.ResumeLayout(false);
   this.panel1.PerformLayout();
   this.Groups.ResumeLayout(false);
   this.panel4.ResumeLayout(false);
   this.Cap.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
   this.panel3.ResumeLayout(false);
   this.panel3.PerformLayout();
   this.panel5.ResumeLayout(false);
   this.ResumeLayout(false);

  }
  /// <summary>
  /// Builds the form for one unit, in this order: layout, right-to-left handling, grid columns,
  /// grid event hooks, the 18 browser buttons, journal types, the root of the account tree,
  /// currencies, the unit list and the template types.
  /// </summary>
  public daily(string id)
  {
   InitializeComponent();
   Id = id;
   App.Rtl(this);
   // ShapGrid must run before any code that fills cells by index 0 to 7 or by the column names
   // Prep uses.
   ShapGrid();

   // Cleared only after App.Rtl has run on the form and its controls.
   this.Tag = null;

   // Double-click opens a dialog chosen by column, the end of an edit resolves codes and
   // recalculates, a key press handles Enter in the center column, and a click shows the chart
   // code of the current row.
   Grid1.CellDoubleClick += new DataGridViewCellEventHandler(gridclick);
   Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
   Grid1.KeyPress += new KeyPressEventHandler(gridk);
   Grid1.Click += new EventHandler(rowclick);

   // The designer buttons are replaced by 18 built here so their positions can be mirrored for
   // right-to-left layout; names Gr1 to Gr18 must stay, since DrawGroups finds them by name.
   Groups.Controls.Clear();
   int x = 6, y = 8;
   for (int r = 1; r < 19; r++)
   {
       Button b = new Button();
       b.Name = "Gr"+r.ToString();
       b.Size = new System.Drawing.Size(121, 65);
       int z=x;
       // In right-to-left mode x is mirrored from the panel's right edge.
       if (App.RtlFlag == 1) z = Groups.Width - 118 - z;
       b.Location = new Point(z, y);
       b.FlatStyle = FlatStyle.Flat;
       b.FlatAppearance.BorderSize = 0;
       b.BackColor = System.Drawing.Color.White;
       // Every button shares GrClick, which reads the Item that DrawGroups puts in the button's
       // Tag.
       b.Click += new EventHandler(GrClick);
       Groups.Controls.Add(b);
       x += 125;
       // Three buttons per row: x runs 6, 131, 256, and the next step passes 300 and wraps to a
       // new row 65 pixels lower.
       if (x > 300)
       {
           x = 6;
           y += 65;
       }
   }

   // Fills Ctype with the journal types from the daily table.
   FillDaily();
   // "00010009" is the root code the account browser starts from; Home and LoadDef reset to the
   // same value.
   CurGroup.Add("00010009");
   LoadGroups();
   Page.Font = new Font("Tahoma", 12);
   Pages.Font = new Font("Tahoma", 12);
   string ss = DataAccess.ExecVal("select count(*) from enterprise where type=15",App.DataName);
   // The default-chart button is hidden once accounts of type 15 exist. An empty or "0" count
   // leaves it visible.
   if (ss != "" & ss != "0")  Def.Visible = false;
   // Curr feeds the currency picker that gridclick opens for column 6 and the rate lookup for
   // column 7.
   DataBase.FillCurr(Curr);
   
   // Both amount buttons open the numbers dialog on themselves; LoadGroups reads their Text as the
   // debit or credit for the next leaf account.
   Cd.Click += new EventHandler(Num);
   Db.Click += new EventHandler(Num);

   App.FillUnit("56", Cpos);
   // A first-entry default; the list is refilled and searched for id below.
   if (Cpos.Items.Count > 0) Cpos.SelectedIndex = 0;
       // Only the user with serial "99999" may change the unit.
       if (App.CurUser.Serial != "99999") Cpos.Enabled = false;
   // rfocus checks the typed reference against stored entries as soon as the field loses focus.
   Reference.LostFocus += new EventHandler(rfocus);
   // The unit list is filled again here before the loop selects the entry whose serial matches id.
   App.FillUnit("56",Cpos);  
   for (int r = 0; r < Cpos.Items.Count; r++)
   {
       Item wpos = (Item)Cpos.Items[r];
       if (wpos.Serial == id)
       {
           Cpos.SelectedIndex = r;
           break;
       }
   }

   // Template codes 1 to 8 are the cases ShowRec switches on; keep both in step.
   Dtype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("pinv")));
   Dtype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("rpinv")));
   Dtype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("sinv")));
   Dtype.Items.Add(new Item("4", "4", Dictionary.GetProgLabel("rsinv")));
   Dtype.Items.Add(new Item("5", "5", Dictionary.GetProgLabel("supp")+":"+Dictionary.GetProgLabel("cashout")));
   Dtype.Items.Add(new Item("6", "6", Dictionary.GetProgLabel("expense")+":" + Dictionary.GetProgLabel("cashout")));
   Dtype.Items.Add(new Item("7", "7", Dictionary.GetProgLabel("cust")+":" + Dictionary.GetProgLabel("cashin")));
   Dtype.Items.Add(new Item("8", "8", Dictionary.GetProgLabel("income")+":" + Dictionary.GetProgLabel("cashin")));
   CurId = App.CurId;
  }

  /// <summary>
  /// Shows the chart code of the clicked row's account in the code label; rows without an account
  /// serial, and clicks with no current row, leave the label empty.
  /// </summary>
  private void rowclick(object sender, EventArgs e)
  {
      code.Text = "";
      if (Grid1.CurrentRow != null)
      {
          if (Grid1.CurrentRow.Tag != null)
          {
              code.Text = DataAccess.ExecVal("select code from enterprise where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
          }
      }
  }
  /// <summary>
  /// Handles Enter in the cost center column (index 5); other keys and columns do nothing. Unlike
  /// gridclick it does not call Calc, so the totals change on the next cell edit or double-click.
  /// </summary>
  private void gridk(object sender, KeyPressEventArgs e)
  {
      if((e.KeyChar=='\r') & (Grid1.CurrentCell.ColumnIndex == 5))
      {
          Centerd cent = new Centerd();
          // Centerd fills App.Choices; with fewer than two entries no rows are added, and an
          // amount of "0" leaves its cell empty rather than writing zero.
          cent.ShowDialog();
          // Choices[0] is the account the center lines are booked against; entries from index 1 on
          // are cost-center splits, each added as a new row for that account with its own debit
          // and credit.
          for (int r = 1; r < App.Choices.Count; r++)
          {
              int i = Grid1.Rows.Add();
              Grid1.Rows[i].Tag = App.Choices[0].Serial;
              Grid1.Rows[i].Cells[0].Value = App.Choices[0].Ref;
              Grid1.Rows[i].Cells[1].Value = App.Choices[0].Descx;
              if (App.Choices[r].Disc1 != "0") Grid1.Rows[i].Cells[2].Value = App.Choices[r].Disc1;
              if (App.Choices[r].Disc2 != "0") Grid1.Rows[i].Cells[3].Value = App.Choices[r].Disc2;
              Grid1.Rows[i].Cells[5].Value = App.Choices[r].Descx;
          }
      }
  }
  /// <summary>
  /// Runs when Reference loses focus; empty or non-numeric text is not checked.
  /// </summary>
  private void rfocus(object sender, EventArgs e)
  {
      // The check is per unit: the same reference stored under another unit's id is not a
      // conflict.
      string cposit = DataBase.GetComboSelection(Cpos);
      long rnum;
      // A numeric reference already in use for this unit is cleared so Save cannot reuse it.
      if (Reference.Text != "" && long.TryParse(Reference.Text, out rnum))
      {
          string cc = DataAccess.ExecVal("select ref from daily where ref=" + rnum.ToString() + " and id="+cposit, App.TransName);
          if (cc != "")
          {
              if (App.Lang == 0) MessageBox.Show("الرقم موجود من قبل");
              else MessageBox.Show("Reference Already Exists");
              Reference.Text = "";
          }
      }
  }
  /// <summary>
  /// Shared by Db and Cd; the dialog is modal, so browsing waits until it closes.
  /// </summary>
  private void Num(object sender, EventArgs e)
  {
      Button b = (Button)sender;
      numbers w = new numbers(b);
      w.ShowDialog();
  }
  /// <summary>
  /// Hidden or unused slots have a null Tag after DrawGroups and are ignored. The clicked item's
  /// Ref becomes the parent key LoadGroups queries next, and if that item has no children
  /// LoadGroups adds it as a grid line and steps level back.
  /// </summary>
  private void GrClick(object sender, EventArgs e)
  {
      Button b = (Button)sender;
      if (b.Tag != null)
      {
          Item w = (Item)b.Tag;
          // level indexes CurGroup; going deeper either appends a code or overwrites the stale
          // entry left from an earlier branch.
          level++;
          if (level >= CurGroup.Count) CurGroup.Add(w.Ref);
          else CurGroup[level] = w.Ref;
          LoadGroups();
      }
  }
  private void GridEdit(object sender, DataGridViewCellEventArgs e)
  {
      // Mono: the edit of the new row is handled once the row is added.
      if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
      panel3.Visible = false;
      if (e.ColumnIndex == 0 && Grid1.CurrentCell.Value != null)
      {
          // Typing an account code in column 0 resolves the row's account serial and name from
          // that code.
          string code = Grid1.CurrentCell.Value.ToString();
          Item w = Item.GetByRef(code, 0);
          Grid1.CurrentRow.Tag = w.Serial;
          Grid1.CurrentRow.Cells[1].Value = w.Descx;
      }
      // Recalculated after every edit, so the totals follow changes to the amounts and rates in
      // columns 2, 3 and 7.
      Calc();
  }
  /// <summary>
  /// Double-click dispatcher by column: 1 opens the account search, 6 the currency picker, 5 the
  /// cost center dialog, and every other column the numbers pad on the grid; the totals are
  /// recalculated afterwards in all four cases.
  /// </summary>
  private void gridclick(object sender, DataGridViewCellEventArgs e)
  {
      panel3.Visible = false;
      if (Grid1.CurrentCell.ColumnIndex == 1)
      {
          SearchObj w = new SearchObj(SearchObj.Checker.acc);
          w.ShowDialog();
          // Each chosen account becomes a new row with no amounts; accounts already in the grid
          // are added again, unlike in Searchx_Click.
          if (App.Choices.Count > 0)
          {
              for (int r = 0; r < App.Choices.Count; r++)
              {
                  int i = Grid1.Rows.Add();
                  Grid1.Rows[i].Tag = App.Choices[r].Serial;
                  Grid1.Rows[i].Cells[0].Value = App.Choices[r].Ref;
                  Grid1.Rows[i].Cells[1].Value = App.Choices[r].Descx;
              }
          }
      }
      else if (Grid1.CurrentCell.ColumnIndex == 6)
      {
          // Picking a currency also copies its rate into column 7, which Calc uses to convert the
          // line.
          bigcombo w = new bigcombo(Curr);
          w.ShowDialog();
          // The cell takes whatever Curr shows once the picker closes, and the rate is read for
          // that same selection.
          Grid1.CurrentCell.Value = Curr.Text;
          Grid1.CurrentRow.Cells[7].Value = DataBase.GetCurrRate(Curr);
      }
      else if (Grid1.CurrentCell.ColumnIndex == 5)
      {
          Centerd cent = new Centerd();
          cent.ShowDialog();
          // Same split as the Enter key in gridk: index 0 gives the account, later entries give
          // the per-center amounts.
          for (int r = 1; r < App.Choices.Count; r++)
          {
              int i = Grid1.Rows.Add();
              Grid1.Rows[i].Tag = App.Choices[0].Serial;
              Grid1.Rows[i].Cells[0].Value = App.Choices[0].Ref;
              Grid1.Rows[i].Cells[1].Value = App.Choices[0].Descx;
              if(App.Choices[r].Disc1 !="0") Grid1.Rows[i].Cells[2].Value = App.Choices[r].Disc1;
              if (App.Choices[r].Disc2 != "0") Grid1.Rows[i].Cells[3].Value = App.Choices[r].Disc2;
              Grid1.Rows[i].Cells[5].Value = App.Choices[r].Descx;
          }
      }
      else
      {
          numbers n = new numbers(Grid1);
          n.ShowDialog();
      }
      Calc();
  }
  /// <summary>
  /// Sums debit (column 2) and credit (column 3) over every real row after scaling each by the rate
  /// in column 7, then writes the three formatted totals.
  /// </summary>
  private void Calc()
  {
      double cdebit = 0, ccredit = 0;
      // The last grid row is the new-row placeholder when user row adding is on, so every loop
      // here stops one short of Rows.Count; the same bound is used in Save, CheckData, Prep and
      // the duplicate checks.
      for (int r = 0; r < Grid1.Rows.Count - 1; r++)
      {
          if (Grid1.Rows[r].Cells[2].Value != null)
          {
              if (Grid1.Rows[r].Cells[2].Value.ToString() != "")
              {
                  // A row with no rate counts at 1, so amounts are taken as base currency.
                  // Example: debit 100 at rate 3.75 adds 375 to the debit total.
                  double cr = 1;
                  if (Grid1.Rows[r].Cells[7].Value != null) 
                      cr = double.Parse(Grid1.Rows[r].Cells[7].Value.ToString());
                  // double.Parse uses the current culture and throws on text that is not a number,
                  // so amount and rate cells must hold plain numbers.
                  cdebit += cr *double.Parse(Grid1.Rows[r].Cells[2].Value.ToString());
              }
          }
          if (Grid1.Rows[r].Cells[3].Value != null)
          {
              if (Grid1.Rows[r].Cells[3].Value.ToString() != "")
              {
                  double cr = 1;
                  if (Grid1.Rows[r].Cells[7].Value != null) cr = double.Parse(Grid1.Rows[r].Cells[7].Value.ToString());
                  ccredit += cr *double.Parse(Grid1.Rows[r].Cells[3].Value.ToString());
              }
          }
      }
      Debit.Text = cdebit.ToString(App.Format);
      Credit.Text = ccredit.ToString(App.Format);
      // Net is debit minus credit in base currency, and CheckData refuses to save unless this text
      // is empty or exactly "0" as formatted by App.Format.
      Net.Text = (cdebit - ccredit).ToString(App.Format);
  }
  /// <summary>
  /// Resets the header and grid for a new entry and re-enables Save and Delete, which GetRec may
  /// have disabled; the selected unit, the template fields and the currency list are kept.
  /// </summary>
  private void Clear()
  {
      panel5.Visible = false;
      Reference.Text = "";
      Edate.Value = DateTime.Now;
      Chkno.Text = "";
      Debit.Text = "";
      Credit.Text = "";
      Net.Text = "";
      // Reference is already empty here, so unchecking writes no status change through
      // checkBox1_CheckedChanged.
      checkBox1.Checked = false;
      Grid1.Rows.Clear();
      Ctype.SelectedIndex = -1;
      Comment.Text = "";
      Save.Enabled = true;
      Delete.Enabled = true;
  }

  /// <summary>
  /// Defines the eight grid columns; the rest of the form relies on their positions 0 to 7, and
  /// Prep relies on the first five names.
  /// </summary>
  private void ShapGrid()
  {
   int x;
   
   x = Grid1.Columns.Add("Code",Dictionary.GetProgLabell("code"));
   Grid1.Columns[x].Width = 70;

   x = Grid1.Columns.Add("Descx", Dictionary.GetProgLabell("name"));
   Grid1.Columns[x].Width = 180;

   x = Grid1.Columns.Add("Debit", Dictionary.GetProgLabell("debit"));
   Grid1.Columns[x].Width = 70;

   x = Grid1.Columns.Add("Credit", Dictionary.GetProgLabell("credit"));
   Grid1.Columns[x].Width = 70;

   x = Grid1.Columns.Add("Comment", Dictionary.GetProgLabell("desc"));
   Grid1.Columns[x].Width = 170;

   x = Grid1.Columns.Add("Center", Dictionary.GetProgLabell("costcenter"));
   Grid1.Columns[x].Width = 150;

   x = Grid1.Columns.Add("Curr", Dictionary.GetProgLabell("curr"));
   Grid1.Columns[x].Width = 70;

   x = Grid1.Columns.Add("Rate", Dictionary.GetProgLabell("rate"));
   Grid1.Columns[x].Width = 70;
  }

  /// <summary>
  /// Besides Clear, empties the template inputs and shows the template panel, from which Disp
  /// builds lines.
  /// </summary>
  private void New_Click(object sender, EventArgs e)
  {
      Clear();
      Value.Text = "";
      Dtax.Text = "";
      Stax.Text = "";
      panel3.Visible = true;
  }
  /// <summary>
  /// Reloads the journal type list from the daily table in the main data store; button1_Click calls
  /// it again after that table is edited.
  /// </summary>
  private void FillDaily()
  {
      Ctype.Items.Clear();
      List<List<string>> quary = DataAccess.ExecQuary("select ref,descx from daily", App.DataName);
      // Index 0 is the header row; each later row gives a ref, used as both serial and reference,
      // and a description.
      for (int r = 1; r < quary.Count; r++)
      {
          Item item = new Item(quary[r][0], quary[r][0], quary[r][1]);
          Ctype.Items.Add(item);
      }
  }

 /// <summary>
 /// Saves the entry when CheckData passes: the header fields and every grid line go into a
 /// DailyRec, which writes them; on failure CheckData has already shown the reason.
 /// </summary>
 private void Save_Click(object sender, EventArgs e)
 {
     // The wait cursor is restored at the end whether or not the data passed.
     this.Cursor = Cursors.WaitCursor;
     if (CheckData())
     {
         DailyRec rec = new DailyRec();
         rec.Ref = Reference.Text;
         rec.Date = Edate.Value.ToString(App.DateFormat);
         rec.Id = DataBase.GetComboSelection(Cpos);
         rec.Type = DataBase.GetComboSelection(Ctype);
         // An entry with no journal type selected is stored as type 0.
         if (rec.Type == "") rec.Type = "0";
         rec.Commenet = Comment.Text;
         for (int r = 0; r < Grid1.Rows.Count - 1; r++)
         {
             Daily one = new Daily();
             // Every line carries the same cheque number, taken from the header.
             one.Chkno = Chkno.Text;
             // Every saved row must carry an account serial in its Tag; rows typed in directly get
             // it from GridEdit on the code column.
             one.Serial = Grid1.Rows[r].Tag.ToString();
             if (Grid1.Rows[r].Cells[2].Value != null)
             {
                 if (Grid1.Rows[r].Cells[2].Value.ToString() != "")
                 {
                     one.Debit = Grid1.Rows[r].Cells[2].Value.ToString();
                 }
             }
             if (Grid1.Rows[r].Cells[3].Value != null)
             {
                 if (Grid1.Rows[r].Cells[3].Value.ToString() != "")
                 {
                     one.Credit = Grid1.Rows[r].Cells[3].Value.ToString();
                 }
             }
             if (Grid1.Rows[r].Cells[4].Value != null) one.Descx = Grid1.Rows[r].Cells[4].Value.ToString();
             if (Grid1.Rows[r].Cells[5].Value != null)
             {
                 // The cost center is stored by serial, looked up by the description shown in the
                 // grid, so two centers with the same description resolve to whichever the query
                 // returns first.
                 string srl = DataAccess.ExecVal("select serial from enterprise where descx='" + Grid1.Rows[r].Cells[5].Value.ToString().Replace("'", "''") + "'", App.DataName);
                 if (srl != "") one.Center = srl;
             }
             if (Grid1.Rows[r].Cells[6].Value != null)
             {
                 // The currency is stored by its code, found from the name shown in column 6.
                 string srl = DataAccess.ExecVal("select code from curr where descx='" + Grid1.Rows[r].Cells[6].Value.ToString().Replace("'", "''") + "'", App.DataName);
                 if (srl != "") one.Curr = srl;
             }
             if (Grid1.Rows[r].Cells[7].Value != null)
             {
                 // A rate of "0" is left unset so it does not zero out the line when amounts are
                 // converted.
                 if (Grid1.Rows[r].Cells[7].Value.ToString() != "" & Grid1.Rows[r].Cells[7].Value.ToString() != "0")
                 {
                     one.Rate = Grid1.Rows[r].Cells[7].Value.ToString();
                 }
             }
             rec.Recs.Add(one);
         }
         rec.Save();
         // Save may assign the reference number, so it is read back to show it and let a later
         // save update the same record.
         Reference.Text = rec.Ref;
     }
     this.Cursor = Cursors.Default;
 }
 /// <summary>
 /// Runs every check, shows one message for each check that fails, and returns false if any failed.
 /// Example: changing an existing reference without update rights while the entry is unbalanced
 /// shows two messages.
 /// </summary>
 private bool CheckData()
 {
     bool result = true;
     if (Reference.Text != "")
     {
         // A non-empty reference means an existing record is being changed, which needs update
         // rights unless the user serial is "99999".
         if ((App.Updf != 1) & App.CurUser.Serial != "99999")
         {
             string msg = "No Rights For Update";
             if (App.Lang == 0) msg = "ليس لديك صلاحية تعديل";
             MessageBox.Show(msg);
             result = false;
         }
     }
     // This compares the formatted Net text, so a value that formats to "0.00" rather than "0" is
     // treated as unbalanced; the check depends on App.Format.
     if (Net.Text !="" & Net.Text != "0")
     {
         string msg = "Invalid Record Balance";
         if (App.Lang == 0) msg = "طرفي القيد غير متساويين";
         MessageBox.Show(msg);
         result = false;
     }
     // With the placeholder row, a count under 2 means no real lines were entered.
     if (Grid1.Rows.Count < 2)
     {
         MessageBox.Show("No Record Entered");
         result = false;
     }
     // A line with neither a debit nor a credit, or with no account, marks the data invalid and
     // the message is shown.
     for (int r = 0; r < Grid1.Rows.Count - 1; r++)
     {
         // The test is on null cells, so a cell holding empty text counts as filled.
         if ((Grid1.Rows[r].Cells[2].Value == null & Grid1.Rows[r].Cells[3].Value == null) | Grid1.Rows[r].Tag == null)
         {
             string msg = "Invalid Data";
             if (App.Lang == 0) msg = "خطأ بالبيانات";
             MessageBox.Show(msg);
             result = false;
             break;
         }
     }
     return result;
 }
 /// <summary>
 /// Maps a source document type code to its label; "1", unknown codes and the empty string all fall
 /// back to the default label set before the switch.
 /// </summary>
 public string GetTypeLabel(string ttype)
 {
     string r = Dictionary.GetProgLabel("pinv");
     switch (ttype)
     {
         case "2":
             r = Dictionary.GetProgLabel("rpinv"); break;
         case "3":
             r = Dictionary.GetProgLabel("sinv"); break;
         case "4":
             r = Dictionary.GetProgLabel("rsinv"); break;
         case "5":
             r = Dictionary.GetProgLabel("cashout"); break;
         case "6":
             r = Dictionary.GetProgLabel("cashin"); break;
         case "7":
             r = Dictionary.GetProgLabel("monytrans"); break;
         case "8":
             r = Dictionary.GetProgLabel("deb/crd"); break;
         case "9":
             r = Dictionary.GetProgLabel("den/crd"); break;
         case "10":
             r = Dictionary.GetProgLabel("debits"); break;
         case "11":
             r = Dictionary.GetProgLabel("credits"); break;
         case "12":
             r = Dictionary.GetProgLabel("workord"); break;
         case "13":
             r = Dictionary.GetProgLabel("duepchk"); break;
         case "14":
             r = Dictionary.GetProgLabel("duerchk"); break;
         case "15":
             r = Dictionary.GetProgLabel("settle"); break;
         case "16":
             r = Dictionary.GetProgLabel("contracts"); break;  
         case "17":
             r = Dictionary.GetProgLabel("gifts"); break;
         case "18":
             r = Dictionary.GetProgLabel("ainv"); break;
         case "19":
             r = Dictionary.GetProgLabel("expire"); break;
         case "20":
             r = Dictionary.GetProgLabel("debittrans"); break;
         case "21":
             r = Dictionary.GetProgLabel("credittrans"); break;
     }
     return r;
 }
 /// <summary>
 /// Loads the entry with reference rf for the selected unit into the form, replacing what was
 /// there; when nothing is found the form stays cleared and Calc shows zero totals.
 /// </summary>
 public void GetRec(string rf)
 {
     Clear();
     DailyRec rec = new DailyRec();
     rec.GetRec(rf, DataBase.GetComboSelection(Cpos));
     // An empty Ref on the returned record means nothing matched.
     if (rec.Ref != "")
     {
         Reference.Text = rec.Ref;
         Edate.Value = DateTime.Parse(rec.Date);
         // rec.Recs[0] is read before the Count check on the next line, so a record with no lines
         // fails here.
         DataBase.SetComboSelection(Ctype, rec.Recs[0].Type);
         if(rec.Recs.Count>0)Chkno.Text = rec.Recs[0].Chkno;
         Comment.Text = rec.Commenet;
         for (int r = 0; r < rec.Recs.Count; r++)
         {
             // Lines created from another document type lock Save and Delete for everyone except
             // "99999", and panel5 shows the source type and reference.
             if (rec.Recs[r].ttype !="0" & rec.Recs[r].ttype!="" & App.CurUser.Serial != "99999")
             {
                 Save.Enabled = false;
                 Delete.Enabled = false;
                 tref.Text = rec.Recs[r].tref;
                 label11.Text = GetTypeLabel(rec.Recs[r].ttype);
                 panel5.Visible = true;
             }
             int i = Grid1.Rows.Add();
             Grid1.Rows[i].Tag = rec.Recs[r].Serial;
             Item item = Item.GetBySerial(rec.Recs[r].Serial);
             // The account code and name come from the chart, not from the stored line.
             Grid1.Rows[i].Cells[0].Value = item.Ref;
             Grid1.Rows[i].Cells[1].Value = item.Descx;
             Grid1.Rows[i].Cells[2].Value = rec.Recs[r].Debit;
             Grid1.Rows[i].Cells[3].Value = rec.Recs[r].Credit;
             Grid1.Rows[i].Cells[4].Value = rec.Recs[r].Descx;
             if (rec.Recs[r].Center != "0")
             {
                 Grid1.Rows[i].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rec.Recs[r].Center, App.DataName);
             }
             if (rec.Recs[r].Curr != "0")
             {
                 Grid1.Rows[i].Cells[6].Value = DataAccess.ExecVal("select descx from curr where code=" + rec.Recs[r].Curr, App.DataName);
             }
             Grid1.Rows[i].Cells[7].Value = rec.Recs[r].Rate;
             // The posted box reflects any line with status "1"; setting Checked fires
             // checkBox1_CheckedChanged, which writes the status back.
             if (rec.Recs[r].Status == "1") checkBox1.Checked = true;

         }
     }
     Calc();
 }

 /// <summary>
 /// The Search dialog writes the chosen reference into a throwaway TextBox; empty text means
 /// nothing was chosen.
 /// </summary>
 private void Search_Click(object sender, EventArgs e)
 {
     TextBox r = new TextBox();
     Search s = new Search(1011, DataBase.GetComboSelection(Cpos), r);
     s.ShowDialog();
     if (r.Text != "") GetRec(r.Text);
 }
 /// <summary>
 /// Deletes the shown entry after three gates: a reference must be present, the user needs update
 /// rights or serial "99999", and Wind.Assert must confirm.
 /// </summary>
 private void Delete_Click(object sender, EventArgs e)
 {
     if (Reference.Text != "")
     {
         if ((App.Updf != 1) & App.CurUser.Serial != "99999")
         {
             string msg = "No Rights For Update";
             if (App.Lang == 0) msg = "ليس لديك صلاحية تعديل";
             MessageBox.Show(msg);
         }
         else
         {
             if (Wind.Assert())
             {
                 // Deleting needs Delf rights or the "99999" user on top of update rights, and
                 // Wind.Assert must confirm first.
                 if (App.CurUser.Serial == "99999" || App.Delf == 1)
                 {
                     DailyRec.DelRec(Reference.Text, DataBase.GetComboSelection(Cpos));
                     // Clear runs only after a delete; a refused delete leaves the entry on
                     // screen.
                     Clear();
                 }
                 else
                 {
                     string msg = "ليست لديك صلاحية";
                     if (App.Lang != 0) msg = "You Have No Rights";
                     MessageBox.Show(msg);
                 }
             }
         }
     }
 }
 /// <summary>
 /// Loads the children of CurGroup[level] and shows them as buttons, or, when there are none,
 /// treats that node as a leaf account.
 /// </summary>
 private void LoadGroups()
 {
     // Each load starts at the first page of the new group.
     CurPage = 0;
     // CurItem is read whether or not the node has children, but only the leaf branch uses it.
     CurItem = DataItem.GetByCode(CurGroup[level]);
     List<List<string>> quary = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where pid='"+CurGroup[level]+"' order by descx",App.DataName);
     // The query result holds a header row at index 0, so more than one row means the group has
     // children to show; otherwise the selected node is a leaf account and is added to the grid.
     if (quary.Count > 1)
     {
         CurGroups = new List<Item>();
         for (int r = 1; r < quary.Count; r++)
         {
             Item item = new Item(quary[r][0], quary[r][1], quary[r][2]);
             // Price and Qty carry the query's type and ref columns on the Item.
             item.Price=quary[r][3];
             item.Qty=quary[r][4];
             CurGroups.Add(item);
         }
         DrawGroups();
     }
     else
     {
         int found=0;
         for (int r = 0; r < Grid1.Rows.Count-1; r++)
         {
             // An account already in the grid is not added twice; Cd and Db are still cleared
             // below.
             if (Grid1.Rows[r].Tag != null && Grid1.Rows[r].Tag.ToString() == CurItem.Serial)
             {
                 found = 1;
                 break;
             }
         }
         if (found == 0)
         {
             // A leaf is added only when a debit or credit amount was entered first with the Db or
             // Cd buttons; otherwise it is skipped and the prompt text is not shown.
             if (Cd.Text != "" || Db.Text != "")
             {
                 int i = Grid1.Rows.Add();
                 Grid1.Rows[i].Tag = CurItem.Serial;
                 Grid1.Rows[i].Cells[0].Value = CurItem.Reference;
                 Grid1.Rows[i].Cells[1].Value = CurItem.Description;
                 Grid1.Rows[i].Cells[2].Value = Db.Text;
                 Grid1.Rows[i].Cells[3].Value = Cd.Text;
                 Calc();
             }
             else
             {
                 string msg = "Enter Debit Or Credit Value";
                 if (App.Lang == 0) msg = "أدخل قيمة مدينة أو دائنة";
             }
             Cd.Text = "";
             Db.Text = "";
         }
         // After handling a leaf, the level steps back so the browser stays on the parent group.
         if (level > 0) level--;
     }
 }
 /// <summary>
 /// Hides every browser button and clears its Tag before filling the slots for CurPage, so buttons
 /// from a longer earlier page are neither shown nor clickable. Example: 20 children on page 1
 /// (CurPage 1) fill only Gr1 and Gr2, with items 18 and 19.
 /// </summary>
 public void DrawGroups()
 {
     for (int r = 0; r < Groups.Controls.Count; r++)
     {
         Groups.Controls[r].Visible = false;
         Groups.Controls[r].Tag = null;
     }
     int i = 1;
     Page.Text=(CurPage+1).ToString();
     // Page count is Count / PerPage + 1, so an exact multiple shows an extra empty page. Example:
     // 36 accounts at 18 per page shows 3 pages.
     Pages.Text = (CurGroups.Count / PerPage +1).ToString();
     // Buttons Gr1 to GrPerPage are filled in order for the slice of the current page; PerPage
     // must not exceed the 18 buttons made in the constructor.
     for (int r = CurPage * PerPage; r < (CurPage * PerPage)+PerPage; r++)
     {
         if (r < CurGroups.Count)
         {
             string srl = "Gr" + i.ToString();
             Groups.Controls[srl].Text = CurGroups[r].Descx;
             Groups.Controls[srl].Tag = CurGroups[r];
             Groups.Controls[srl].Visible = true;
             i++;
         }
     }
 }

     // Groups
 private void Nextx_Click(object sender, EventArgs e)
 {
     // Next compares the shown page labels, so it relies on DrawGroups having set both texts.
     if (int.Parse(Pages.Text) > int.Parse(Page.Text))
     {
         // Only pages that the labels say exist are reached.
         CurPage++;
         DrawGroups();
     }
 }
 /// <summary>
 /// Goes back one page, or up one level from the first page; at the root on page 0 nothing happens.
 /// </summary>
 private void Prevx_Click(object sender, EventArgs e)
 {
     // Going back past the first page climbs one level up in the tree.
     if (CurPage > 0)
     {
         CurPage--;
         DrawGroups();
     }
     else
     {
         if (level > 0)
         {
             level--;
             LoadGroups();
         }
     }
 }
 /// <summary>
 /// Resets the browser to the root and drops the whole path kept in CurGroup.
 /// </summary>
 private void Home_Click(object sender, EventArgs e)
 {
     CurPage = 0;
     CurGroup = new List<string>();
     CurGroup.Add("00010009");
     level = 0;
     LoadGroups();
 }

 /// <summary>
 /// Adds each account chosen in the search as a row without amounts, skipping any serial already in
 /// the grid; the totals do not change, since no amounts are set.
 /// </summary>
 private void Searchx_Click(object sender, EventArgs e)
 {
     SearchObj w = new SearchObj(SearchObj.Checker.acc);
     w.ShowDialog();
     for (int r = 0; r < App.Choices.Count; r++)
     {
         int found=0;
         for (int y = 0; y < Grid1.Rows.Count-1; y++)
         {
             if (Grid1.Rows[y].Tag != null && Grid1.Rows[y].Tag.ToString() == App.Choices[r].Serial)
             {
                 found = 1;
                 break;
             }
         }
         if (found == 0)
         {
             int i = Grid1.Rows.Add();
             Grid1.Rows[i].Tag = App.Choices[r].Serial;
             Grid1.Rows[i].Cells[0].Value = App.Choices[r].Ref;
             Grid1.Rows[i].Cells[1].Value = App.Choices[r].Descx;
         }
     }
 }

 /// <summary>
 /// Opens a ledger form with argument 0 as a child of the same MDI parent.
 /// </summary>
 private void Report_Click(object sender, EventArgs e)
 {
     ledger led = new ledger(0);
     led.MdiParent= MdiParent;
     led.Show();
 }
 /// <summary>
 /// After the user confirms, builds the default chart, returns the browser to the root so the new
 /// tree shows, and hides the button.
 /// </summary>
 private void LoadDef_Click(object sender, EventArgs e)
 {
     string msg = "Build Chart Of Accounts ?";
     if (App.Lang == 0) msg = "هل تريد إنشاء دلبل حسابات";
     DialogResult res = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
     // The answer is compared by its enum name.
     if (res.ToString() == "Yes")
     {
         Ledger.LoadDefaultTree();
         CurPage = 0;
         CurGroup = new List<string>();
         CurGroup.Add("00010009");
         level = 0;
         LoadGroups();
         Def.Visible = false;
     }
 }

 private void checkBox1_CheckedChanged(object sender, EventArgs e)
 {
     long rnum;
     // Posting changes are written straight to storage for a numeric reference of the current
     // unit, as Save and Delete key it.
     if (Reference.Text != "" && long.TryParse(Reference.Text, out rnum))
     {
         // Both a user click and a load in GetRec run this handler; empty or non-numeric
         // references write nothing and show no message.
         if (checkBox1.Checked)
         {
             DataAccess.Exec("update daily set status=1 where ref=" + rnum.ToString() + " and id="+DataBase.GetComboSelection(Cpos), App.TransName);
         }
         else
         {
             DataAccess.Exec("update daily set status=0 where ref=" + rnum.ToString() + " and id="+DataBase.GetComboSelection(Cpos), App.TransName);
         }
         string msg = "Done";
         if (App.Lang == 0) msg = "تم";
         MessageBox.Show(msg);
     }
 }

 /// <summary>
 /// Opens the data editor over the ref and descx columns of the daily table, then reloads Ctype so
 /// added or changed journal types appear at once.
 /// </summary>
 private void button1_Click(object sender, EventArgs e)
 {
     data z = new data("ref", "descx", "daily", App.DataName, 1);
     z.ShowDialog();
     FillDaily();
 }

 /// <summary>
 /// Asks for a cheque number in the input dialog and loads the matching entry; an empty answer or
 /// an unmatched number leaves the form unchanged.
 /// </summary>
 private void Cheque_Click(object sender, EventArgs e)
 {
     TextBox ctxt = new TextBox();
     input x = new input(ctxt);
     string msg = "Enter Cheque Number";
     if (App.Lang == 0) msg = "أدخل رقم الشيك";
     x.label1.Text = msg;
     x.ShowDialog();
     if (ctxt.Text != "")
     {
         // The cheque search opens the first reference the query returns for that cheque number.
         string rf = DataAccess.ExecVal("select ref from daily where chkno='"+ctxt.Text.Replace("'", "''")+"'",App.TransName);
         // GetRec looks the reference up under the unit currently selected in Cpos.
         if(rf!="")GetRec(rf);
     }
 }

 /// <summary>
 /// Opens the print form with the layout for the current text direction and Prep as the data
 /// callback.
 /// </summary>
 private void Print_Click(object sender, EventArgs e)
 {
     // adaily.xml is used when RtlFlag is not 0, and edaily.xml when it is 0.
     string fn = "adaily.xml";
     if (App.RtlFlag == 0) fn = "edaily.xml";
     prnt o = new prnt(fn, new adddata(Prep));
     o.MdiParent = MdiParent;
     o.Show();
 }
 /// <summary>
 /// The print columns come from grid column names, so renaming columns in ShapGrid breaks the
 /// printout.
 /// </summary>
 private void Prep(printing.PrintReport pr)
 {
     pr.SetVal("RepHeader", "chkno", Chkno.Text);
     pr.SetVal("RepHeader", "Type", Ctype.Text);
     pr.SetVal("RepHeader", "Reference", Reference.Text);
     pr.SetVal("RepHeader", "Date", Edate.Text);
     pr.SetVal("RepHeader", "Company", App.Company);
     pr.SetVal("RepHeader", "Title", App.Title);
     pr.SetVal("RepHeader", "Comment", Comment.Text);
     // Each real row gives five values in the order code, name, debit, credit, comment; empty
     // cells print as empty strings, and the cost center, currency and rate are not printed.
     for (int r = 0; r < Grid1.Rows.Count - 1; r++)
     {
         List<string> ww = new List<string>();
         string d = "Code";
         if (Grid1.Rows[r].Cells[d].Value != null) ww.Add(Grid1.Rows[r].Cells[d].Value.ToString());
         else ww.Add("");
         d = "Descx";
         if (Grid1.Rows[r].Cells[d].Value != null) ww.Add(Grid1.Rows[r].Cells[d].Value.ToString());
         else ww.Add("");
         d = "Debit";
         if (Grid1.Rows[r].Cells[d].Value != null) ww.Add(Grid1.Rows[r].Cells[d].Value.ToString());
         else ww.Add("");
         d = "Credit";
         if (Grid1.Rows[r].Cells[d].Value != null) ww.Add(Grid1.Rows[r].Cells[d].Value.ToString());
         else ww.Add("");
         d = "Comment";
         if (Grid1.Rows[r].Cells[d].Value != null) ww.Add(Grid1.Rows[r].Cells[d].Value.ToString());
         else ww.Add("");
         pr.Dvalues.Add(ww);
     }
     // The footer amount is the debit total, which equals the credit total only for a balanced
     // entry.
     pr.SetVal("Footer", "Amount", Debit.Text);
     pr.SetVal("Footer", "Address1", App.Add1);
     pr.SetVal("Footer", "Address2", App.Add2);
     pr.SetVal("Footer", "Phone", App.Phone);
 }

 /// <summary>
 /// Opens the Drecord dialog modally; nothing here reads its result.
 /// </summary>
 private void Wiz_Click(object sender, EventArgs e)
 {
     Drecord d = new Drecord();
     d.ShowDialog();
 }
 private void Hide_Click(object sender, EventArgs e)
 {
     panel3.Visible = false;
 }
 /// <summary>
 /// Replaces the grid with a standard entry for the template type chosen in Dtype, built from
 /// Value, Stax and Dtax and from accounts found by fixed chart codes; Rad1 (cash) swaps one side
 /// to the account found by the income code.
 /// </summary>
 private void ShowRec()
 {
     Grid1.Rows.Clear();
     // The template accounts are found by fixed chart codes; a missing code gives an empty serial
     // for Item.GetBySerial.
     string itsub = DataAccess.ExecVal("select serial from enterprise where code='0001000900040001'", App.DataName);
     string itconsume = DataAccess.ExecVal("select serial from enterprise where code='0001000900040002'", App.DataName);
     string itvat = DataAccess.ExecVal("select serial from enterprise where code='0001000900030001'", App.DataName);
     string ittax = DataAccess.ExecVal("select serial from enterprise where code='0001000900030002'", App.DataName);
     string isales = DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030001'", App.DataName);
     string isupp = DataAccess.ExecVal("select serial from enterprise where code='00010009000200020001'", App.DataName);
     string iinc = DataAccess.ExecVal("select serial from enterprise where code='00010009000100020001'", App.DataName);
     string iexp = DataAccess.ExecVal("select serial from enterprise where code='00010009000100020002'", App.DataName);
     string icust = DataAccess.ExecVal("select serial from enterprise where code='00010009000200020002'", App.DataName);
     string is_tax = DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030002'", App.DataName);
     string ibox = DataAccess.ExecVal("select serial from enterprise where code='00010009000400030003'", App.DataName);
     string ifund = DataAccess.ExecVal("select serial from enterprise where code='0001000900030003'", App.DataName);
     string ibox_cust = DataAccess.ExecVal("select serial from enterprise where code='00010009000200020003'", App.DataName);
     string ictax = DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030003'", App.DataName);
     // Two rows are always added for the main debit and credit; tax lines are appended after them
     // only when their boxes are not empty.
     Grid1.Rows.Add();
     // Both rows exist before the switch, so with no template selected the grid holds two lines
     // without accounts, which CheckData refuses.
     Grid1.Rows.Add();
     Item itm;
     int r;
     double cvalue = 0;
     double cstax = 0;
     double cdtax = 0;
     // Empty boxes count as 0; any other text must parse as a number.
     if (Value.Text != "") cvalue = double.Parse(Value.Text);
     if (Stax.Text != "") cstax = double.Parse(Stax.Text);
     if (Dtax.Text != "") cdtax = double.Parse(Dtax.Text);
     switch (DataBase.GetComboSelection(Dtype))
     {
         case "1":
             itm = Item.GetBySerial(itsub);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = cvalue;
             itm = Item.GetBySerial(isupp);
             // The cash option swaps the counter account for the account found by the income code.
             if(Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             // Cases 1 to 4 balance as value plus stax minus dtax on one side against value and
             // the two tax lines. Example: value 1000, stax 50, dtax 20 gives credit 1030 against
             // debits 1000 and 50 plus a credit of 20 tax, so net is 0.
             Grid1.Rows[1].Cells[3].Value = cvalue + cstax-cdtax;
             if (Stax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ibox_cust);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[2].Value = cstax;
             }
             if (Dtax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ictax);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[3].Value = cdtax;
             }
             break;
         // Case 2 reverses the sides of case 1. Example: value 1000, stax 50, dtax 20 gives debits
         // 1030 and 20 against credits 1000 and 50, so net is 0.
         case "2":
             itm = Item.GetBySerial(isupp);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = cvalue + cstax-cdtax;
             itm = Item.GetBySerial(ittax);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = cvalue;
             if (Stax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ibox_cust);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[3].Value = cstax;
             }
             if (Dtax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ictax);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[2].Value = cdtax;
             }
             break;
         // Case 3 follows the layout of case 2, with the accounts found as isales and itvat.
         case "3":
             itm = Item.GetBySerial(isales);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = cvalue+ cstax - cdtax;
             itm = Item.GetBySerial(itvat);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = cvalue;
             if (Stax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ibox_cust);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[3].Value = cstax;
             }
             if (Dtax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ictax);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[2].Value = cdtax;
             }
             break;
         // Case 4 follows case 1: value debited, value plus stax minus dtax credited, stax debited
         // and dtax credited.
         case "4":
             itm = Item.GetBySerial(itconsume);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = cvalue;
             itm = Item.GetBySerial(isales);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = cvalue + cstax-cdtax;
             if (Stax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ibox_cust);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[2].Value = cstax;
             }
             if (Dtax.Text != "")
             {
                 r = Grid1.Rows.Add();
                 itm = Item.GetBySerial(ictax);
                 Grid1.Rows[r].Tag = itm.Serial;
                 Grid1.Rows[r].Cells[0].Value = itm.Ref;
                 Grid1.Rows[r].Cells[1].Value = itm.Descx;
                 Grid1.Rows[r].Cells[3].Value = cdtax;
             }
             break;
         case "5":
             itm = Item.GetBySerial(isupp);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             // Cases 5 to 8 copy the raw Value text to both sides, so taxes are ignored and Calc
             // parses that text.
             Grid1.Rows[0].Cells[2].Value = Value.Text;
             itm = Item.GetBySerial(icust);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = Value.Text;
             break;
         // Case 6 debits the ibox account and credits icust, or the income account when Rad1 is
         // checked.
         case "6":
             itm = Item.GetBySerial(ibox);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = Value.Text;
             itm = Item.GetBySerial(icust);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = Value.Text;
             break;
         // In cases 7 and 8, Rad1 swaps the debit line (row 0), not the credit line.
         case "7":
             itm = Item.GetBySerial(is_tax);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = Value.Text;
             itm = Item.GetBySerial(isales);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = Value.Text;
             break;
         case "8":
             itm = Item.GetBySerial(is_tax);
             if (Rad1.Checked) itm = Item.GetBySerial(iinc);
             Grid1.Rows[0].Tag = itm.Serial;
             Grid1.Rows[0].Cells[0].Value = itm.Ref;
             Grid1.Rows[0].Cells[1].Value = itm.Descx;
             Grid1.Rows[0].Cells[2].Value = Value.Text;
             itm = Item.GetBySerial(ifund);
             Grid1.Rows[1].Tag = itm.Serial;
             Grid1.Rows[1].Cells[0].Value = itm.Ref;
             Grid1.Rows[1].Cells[1].Value = itm.Descx;
             Grid1.Rows[1].Cells[3].Value = Value.Text;
             break;
     }
     // Calc refreshes the totals for the template lines.
     Calc();
 }
 private void Disp_Click(object sender, EventArgs e)
 {
     ShowRec();
 }

 /// <summary>
 /// Clears reference, comment and date while keeping the grid lines and the selected unit.
 /// </summary>
 private void Clrs_Click(object sender, EventArgs e)
 {
     Reference.Text = "";
     Comment.Text = "";
     Edate.Value = DateTime.Now;
     Cheque.Text = "";
 }

 /// <summary>
 /// Hands the grid to the shared Excel export.
 /// </summary>
 private void Excelb_Click(object sender, EventArgs e)
 {
     App.ShowExcel(Grid1);
 }

 /// <summary>
 /// Opens the archive for the shown reference; nothing happens while the reference is empty.
 /// </summary>
 private void Arcb_Click(object sender, EventArgs e)
 {
     if (Reference.Text != "")
     {
         // Passes the constructor's unit id rather than the current Cpos selection, together with
         // the heading text and CurId.
         Archive x = new Archive(Reference.Text, Id, Head.Text,CurId);
         x.ShowDialog();
     }
 }

 }
}
