/*
 * Maintains school terms on a Windows Forms screen. Each term is a header row in terms plus a list
 * of subject rows in termsd, and both are keyed by reference and by the Typed kind fixed at
 * construction. The right-hand list shows every term of that kind, and choosing one or searching
 * by reference runs GetRec. GetRec clears the form, reads the header into the fields and rebuilds
 * the grid, turning stored subject and teacher ids back into names. All toolbar buttons go through
 * cmdclick, which routes to Clear, SaveRec, DelRec, printing or search, while Calc keeps the hours
 * and lecture totals in step with the grid.
 */
using System ;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Drawing ;
using System.Globalization ;
using System.Windows.Forms ;
using QuaneNix ;

namespace Simple12
{
/// <summary>
/// Keeps no record object of its own. The controls and the Typed field are the whole state, so
/// whatever the text boxes and grid hold at save time is what gets written.
/// </summary>
public class terms : System.Windows.Forms.Form
	{
	
	 #region designer

  private System.Windows.Forms.Label label4;
  private System.Windows.Forms.TextBox Serial;
  /// <summary>
  /// Grade combo. It is refilled whenever the certificate changes, and the Ref of its selected Item
  /// is what SaveRec stores as the term's semister.
  /// </summary>
  private System.Windows.Forms.ComboBox Semister;
  private System.Windows.Forms.Label label3;
  private System.Windows.Forms.TextBox Description;
  private System.Windows.Forms.Label label2;
  /// <summary>
  /// Shows the loaded term's reference. Empty means no stored term is loaded: SaveRec then asks the
  /// database for a new reference, and DelRec does nothing.
  /// </summary>
  private System.Windows.Forms.Label Reference;
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.Label label6;
  private System.Windows.Forms.TextBox Weeks;
  private System.Windows.Forms.Label label5;
  /// <summary>
  /// Filled in the constructor with certificates of this Typed only. Changing its selection refills
  /// the grade combo.
  /// </summary>
  private System.Windows.Forms.ComboBox Certificate;
  private System.Windows.Forms.Label label7;
  private System.Windows.Forms.TextBox Maxd;
  private System.Windows.Forms.Label label8;
  private System.Windows.Forms.TextBox Mind;
  private System.Windows.Forms.Label label9;
  /// <summary>
  /// Total of the grid's hours column, written only by Calc.
  /// </summary>
  private System.Windows.Forms.Label Hours;
  /// <summary>
  /// Total of the grid's lectures column, written only by Calc.
  /// </summary>
  private System.Windows.Forms.Label lecno;
  private System.Windows.Forms.Label label12;
  private System.Windows.Forms.Label label13;
  private System.Windows.Forms.TextBox Lects;
  /// <summary>
  /// Blue bar across the top holding the title label and the five command buttons.
  /// </summary>
  private System.Windows.Forms.Panel Cap;
  private System.Windows.Forms.LinkLabel Cls;
  private System.Windows.Forms.Panel panel6;
  private System.Windows.Forms.Button Print;
  private System.Windows.Forms.Button Search;
  private System.Windows.Forms.Button Save;
  private System.Windows.Forms.Button New;
  private System.Windows.Forms.Button Delete;
  private System.Windows.Forms.Label label10;
  /// <summary>
  /// Holds one Item per stored term of this kind. Selecting an entry loads that term through listc.
  /// </summary>
  private System.Windows.Forms.ListBox listBox1;
  /// <summary>
  /// Sits just behind listBox1 with a small offset, so its colour shows as an edge around the list.
  /// </summary>
  private System.Windows.Forms.Panel panel1;
  private System.Windows.Forms.Label Head;
  /// <summary>
  /// Subject rows of the loaded term. Its columns are added at run time by ShapGrid, not here.
  /// </summary>
  private System.Windows.Forms.DataGridView grid1;
  /// <summary>
  /// Sits just behind grid1 with a one-pixel offset, so its colour shows as an edge around the
  /// grid.
  /// </summary>
  private System.Windows.Forms.Panel panel4;


	/// <summary>
	/// Disposes the designer container, if one was created, before the base form releases its own
	/// resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a borderless 1000 by 600 window. Each label and button carries English Text and an
	/// Arabic Tag. Layout and grid initialisation are suspended while properties are set and
	/// resumed at the end, so the form lays out only once.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		this.label4 = new System.Windows.Forms.Label();
		this.Serial = new System.Windows.Forms.TextBox();
		this.Semister = new System.Windows.Forms.ComboBox();
		this.label3 = new System.Windows.Forms.Label();
		this.Description = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.Reference = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.Weeks = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.Certificate = new System.Windows.Forms.ComboBox();
		this.label7 = new System.Windows.Forms.Label();
		this.Maxd = new System.Windows.Forms.TextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.Mind = new System.Windows.Forms.TextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.Hours = new System.Windows.Forms.Label();
		this.lecno = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.Lects = new System.Windows.Forms.TextBox();
		this.Cap = new System.Windows.Forms.Panel();
		this.Head = new System.Windows.Forms.Label();
		this.panel6 = new System.Windows.Forms.Panel();
		this.Print = new System.Windows.Forms.Button();
		this.Search = new System.Windows.Forms.Button();
		this.Save = new System.Windows.Forms.Button();
		this.New = new System.Windows.Forms.Button();
		this.Delete = new System.Windows.Forms.Button();
		this.label10 = new System.Windows.Forms.Label();
		this.Cls = new System.Windows.Forms.LinkLabel();
		this.listBox1 = new System.Windows.Forms.ListBox();
		this.panel1 = new System.Windows.Forms.Panel();
		this.grid1 = new System.Windows.Forms.DataGridView();
		this.panel4 = new System.Windows.Forms.Panel();
		this.Cap.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
		this.SuspendLayout();
		// 
		// label4
		// 
		this.label4.BackColor = System.Drawing.Color.Transparent;
		this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label4.ForeColor = System.Drawing.Color.Navy;
		this.label4.Location = new System.Drawing.Point(515, 173);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(100, 16);
		this.label4.TabIndex = 123;
		this.label4.Tag = "مسلسل";
		this.label4.Text = "serial";
		// 
		// Serial
		// 
		this.Serial.Location = new System.Drawing.Point(621, 172);
		this.Serial.Name = "Serial";
		this.Serial.Size = new System.Drawing.Size(46, 20);
		this.Serial.TabIndex = 122;
		// 
		// Semister
		// 
		this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
		this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Semister.FormattingEnabled = true;
		this.Semister.Location = new System.Drawing.Point(140, 173);
		this.Semister.Name = "Semister";
		this.Semister.Size = new System.Drawing.Size(201, 21);
		this.Semister.TabIndex = 121;
		this.Semister.Tag = "";
		this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
		// 
		// label3
		// 
		this.label3.BackColor = System.Drawing.Color.Transparent;
		this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label3.ForeColor = System.Drawing.Color.Navy;
		this.label3.Location = new System.Drawing.Point(19, 174);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(96, 16);
		this.label3.TabIndex = 120;
		this.label3.Tag = "الصف";
		this.label3.Text = "grade";
		// 
		// Description
		// 
		this.Description.Location = new System.Drawing.Point(140, 115);
		this.Description.Name = "Description";
		this.Description.Size = new System.Drawing.Size(527, 20);
		this.Description.TabIndex = 119;
		// 
		// label2
		// 
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label2.ForeColor = System.Drawing.Color.Navy;
		this.label2.Location = new System.Drawing.Point(19, 115);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(96, 16);
		this.label2.TabIndex = 118;
		this.label2.Tag = "الوصف";
		this.label2.Text = "desc";
		// 
		// Reference
		// 
		this.Reference.BackColor = System.Drawing.Color.White;
		this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Reference.Location = new System.Drawing.Point(140, 89);
		this.Reference.Name = "Reference";
		this.Reference.Size = new System.Drawing.Size(82, 19);
		this.Reference.TabIndex = 117;
		// 
		// label1
		// 
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label1.ForeColor = System.Drawing.Color.Navy;
		this.label1.Location = new System.Drawing.Point(19, 88);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(96, 16);
		this.label1.TabIndex = 116;
		this.label1.Tag = "رقم";
		this.label1.Text = "num";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label6
		// 
		this.label6.BackColor = System.Drawing.Color.Transparent;
		this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label6.ForeColor = System.Drawing.Color.Navy;
		this.label6.Location = new System.Drawing.Point(514, 147);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(100, 16);
		this.label6.TabIndex = 186;
		this.label6.Tag = "عدد الأسابيع";
		this.label6.Text = "weeks";
		// 
		// Weeks
		// 
		this.Weeks.Location = new System.Drawing.Point(621, 145);
		this.Weeks.Name = "Weeks";
		this.Weeks.Size = new System.Drawing.Size(46, 20);
		this.Weeks.TabIndex = 185;
		// 
		// label5
		// 
		this.label5.BackColor = System.Drawing.Color.Transparent;
		this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label5.ForeColor = System.Drawing.Color.Navy;
		this.label5.Location = new System.Drawing.Point(19, 144);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(96, 16);
		this.label5.TabIndex = 329;
		this.label5.Tag = "الشهادة";
		this.label5.Text = "certificate";
		// 
		// Certificate
		// 
		this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
		this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Certificate.FormattingEnabled = true;
		this.Certificate.Location = new System.Drawing.Point(140, 143);
		this.Certificate.Name = "Certificate";
		this.Certificate.Size = new System.Drawing.Size(201, 21);
		this.Certificate.TabIndex = 330;
		this.Certificate.Tag = "";
		this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
		// 
		// label7
		// 
		this.label7.BackColor = System.Drawing.Color.Transparent;
		this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label7.ForeColor = System.Drawing.Color.Navy;
		this.label7.Location = new System.Drawing.Point(294, 200);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(100, 16);
		this.label7.TabIndex = 389;
		this.label7.Tag = "العظمي";
		this.label7.Text = "max";
		// 
		// Maxd
		// 
		this.Maxd.Location = new System.Drawing.Point(400, 198);
		this.Maxd.Name = "Maxd";
		this.Maxd.Size = new System.Drawing.Size(46, 20);
		this.Maxd.TabIndex = 388;
		// 
		// label8
		// 
		this.label8.BackColor = System.Drawing.Color.Transparent;
		this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label8.ForeColor = System.Drawing.Color.Navy;
		this.label8.Location = new System.Drawing.Point(515, 200);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(100, 16);
		this.label8.TabIndex = 391;
		this.label8.Tag = "الصغري";
		this.label8.Text = "min";
		// 
		// Mind
		// 
		this.Mind.Location = new System.Drawing.Point(621, 198);
		this.Mind.Name = "Mind";
		this.Mind.Size = new System.Drawing.Size(46, 20);
		this.Mind.TabIndex = 390;
		// 
		// label9
		// 
		this.label9.BackColor = System.Drawing.Color.Transparent;
		this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label9.ForeColor = System.Drawing.Color.Navy;
		this.label9.Location = new System.Drawing.Point(294, 229);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(100, 16);
		this.label9.TabIndex = 393;
		this.label9.Tag = "ساعات";
		this.label9.Text = "hours";
		// 
		// Hours
		// 
		this.Hours.BackColor = System.Drawing.Color.WhiteSmoke;
		this.Hours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Hours.Location = new System.Drawing.Point(400, 227);
		this.Hours.Name = "Hours";
		this.Hours.Size = new System.Drawing.Size(47, 19);
		this.Hours.TabIndex = 394;
		// 
		// lecno
		// 
		this.lecno.BackColor = System.Drawing.Color.WhiteSmoke;
		this.lecno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lecno.Location = new System.Drawing.Point(621, 224);
		this.lecno.Name = "lecno";
		this.lecno.Size = new System.Drawing.Size(46, 19);
		this.lecno.TabIndex = 396;
		// 
		// label12
		// 
		this.label12.BackColor = System.Drawing.Color.Transparent;
		this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label12.ForeColor = System.Drawing.Color.Navy;
		this.label12.Location = new System.Drawing.Point(514, 229);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(72, 16);
		this.label12.TabIndex = 395;
		this.label12.Tag = "محاضرات";
		this.label12.Text = "lectures";
		// 
		// label13
		// 
		this.label13.BackColor = System.Drawing.Color.Transparent;
		this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label13.ForeColor = System.Drawing.Color.Navy;
		this.label13.Location = new System.Drawing.Point(19, 201);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(96, 16);
		this.label13.TabIndex = 397;
		this.label13.Tag = "عدد الحصص";
		this.label13.Text = "lectsday";
		// 
		// Lects
		// 
		this.Lects.Location = new System.Drawing.Point(140, 201);
		this.Lects.Name = "Lects";
		this.Lects.Size = new System.Drawing.Size(48, 20);
		this.Lects.TabIndex = 398;
		// 
		// Cap
		// 
		this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
		this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Cap.Controls.Add(this.Head);
		this.Cap.Controls.Add(this.panel6);
		this.Cap.Controls.Add(this.Print);
		this.Cap.Controls.Add(this.Search);
		this.Cap.Controls.Add(this.Save);
		this.Cap.Controls.Add(this.New);
		this.Cap.Controls.Add(this.Delete);
		this.Cap.Location = new System.Drawing.Point(19, 16);
		this.Cap.Name = "Cap";
		this.Cap.Size = new System.Drawing.Size(938, 57);
		this.Cap.TabIndex = 425;
		// 
		// Head
		// 
		this.Head.BackColor = System.Drawing.Color.Transparent;
		this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Head.ForeColor = System.Drawing.Color.PowderBlue;
		this.Head.Location = new System.Drawing.Point(4, 3);
		this.Head.Name = "Head";
		this.Head.Size = new System.Drawing.Size(240, 51);
		this.Head.TabIndex = 453;
		this.Head.Tag = "font";
		this.Head.Text = "terms";
		this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// panel6
		// 
		this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.panel6.Location = new System.Drawing.Point(954, 5);
		this.panel6.Name = "panel6";
		this.panel6.Size = new System.Drawing.Size(32, 24);
		this.panel6.TabIndex = 13;
		// 
		// Print
		// 
		this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
		this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
		this.Print.FlatAppearance.BorderSize = 0;
		this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Print.ForeColor = System.Drawing.Color.White;
		this.Print.Location = new System.Drawing.Point(847, 5);
		this.Print.Name = "Print";
		this.Print.Size = new System.Drawing.Size(83, 46);
		this.Print.TabIndex = 431;
		this.Print.Tag = "طباعة";
		this.Print.Text = "print";
		this.Print.UseVisualStyleBackColor = false;
		// 
		// Search
		// 
		this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
		this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
		this.Search.FlatAppearance.BorderSize = 0;
		this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Search.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Search.ForeColor = System.Drawing.Color.White;
		this.Search.Location = new System.Drawing.Point(763, 5);
		this.Search.Name = "Search";
		this.Search.Size = new System.Drawing.Size(83, 46);
		this.Search.TabIndex = 430;
		this.Search.Tag = "بحث";
		this.Search.Text = "search";
		this.Search.UseVisualStyleBackColor = false;
		// 
		// Save
		// 
		this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
		this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
		this.Save.FlatAppearance.BorderSize = 0;
		this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Save.ForeColor = System.Drawing.Color.White;
		this.Save.Location = new System.Drawing.Point(593, 5);
		this.Save.Name = "Save";
		this.Save.Size = new System.Drawing.Size(83, 46);
		this.Save.TabIndex = 428;
		this.Save.Tag = "حفظ";
		this.Save.Text = "save";
		this.Save.UseVisualStyleBackColor = false;
		// 
		// New
		// 
		this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
		this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.New.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
		this.New.FlatAppearance.BorderSize = 0;
		this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.New.ForeColor = System.Drawing.Color.White;
		this.New.Location = new System.Drawing.Point(508, 5);
		this.New.Name = "New";
		this.New.Size = new System.Drawing.Size(83, 46);
		this.New.TabIndex = 427;
		this.New.Tag = "جديد";
		this.New.Text = "new";
		this.New.UseVisualStyleBackColor = false;
		// 
		// Delete
		// 
		this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
		this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
		this.Delete.FlatAppearance.BorderSize = 0;
		this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Delete.ForeColor = System.Drawing.Color.White;
		this.Delete.Location = new System.Drawing.Point(678, 5);
		this.Delete.Name = "Delete";
		this.Delete.Size = new System.Drawing.Size(83, 46);
		this.Delete.TabIndex = 429;
		this.Delete.Tag = "حذف";
		this.Delete.Text = "delete";
		this.Delete.UseVisualStyleBackColor = false;
		// 
		// label10
		// 
		this.label10.BackColor = System.Drawing.Color.Transparent;
		this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label10.ForeColor = System.Drawing.Color.Maroon;
		this.label10.Location = new System.Drawing.Point(31, 563);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(578, 28);
		this.label10.TabIndex = 398;
		this.label10.Tag = "جدول الحصص سيوف يقوم بترتيب المواد الدراسية طبقا لترتيب إدخالك المواد بالجدول";
		this.label10.Text = "Lecture Table Will Be Ordered According To Subject List Order";
		this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Cls
		// 
		this.Cls.BackColor = System.Drawing.Color.Transparent;
		this.Cls.LinkColor = System.Drawing.Color.Maroon;
		this.Cls.Location = new System.Drawing.Point(959, 3);
		this.Cls.Name = "Cls";
		this.Cls.Size = new System.Drawing.Size(37, 29);
		this.Cls.TabIndex = 285;
		this.Cls.TabStop = true;
		this.Cls.Text = "x";
		this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// listBox1
		// 
		this.listBox1.FormattingEnabled = true;
		this.listBox1.Location = new System.Drawing.Point(698, 137);
		this.listBox1.Name = "listBox1";
		this.listBox1.Size = new System.Drawing.Size(263, 407);
		this.listBox1.TabIndex = 590;
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
		this.panel1.Location = new System.Drawing.Point(697, 139);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(263, 406);
		this.panel1.TabIndex = 591;
		// 
		// grid1
		// 
		this.grid1.BackgroundColor = System.Drawing.Color.White;
		this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
		dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
		dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
		this.grid1.GridColor = System.Drawing.Color.Gainsboro;
		this.grid1.Location = new System.Drawing.Point(22, 258);
		this.grid1.Name = "grid1";
		this.grid1.RowHeadersVisible = false;
		this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
		this.grid1.Size = new System.Drawing.Size(645, 286);
		this.grid1.TabIndex = 602;
		// 
		// panel4
		// 
		this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
		this.panel4.Location = new System.Drawing.Point(23, 259);
		this.panel4.Name = "panel4";
		this.panel4.Size = new System.Drawing.Size(645, 286);
		this.panel4.TabIndex = 603;
		// 
		// terms
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(1000, 600);
		this.Controls.Add(this.grid1);
		this.Controls.Add(this.panel4);
		this.Controls.Add(this.listBox1);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label10);
		this.Controls.Add(this.Cls);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.Cap);
		this.Controls.Add(this.label13);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.Semister);
		this.Controls.Add(this.lecno);
		this.Controls.Add(this.Reference);
		this.Controls.Add(this.Description);
		this.Controls.Add(this.Lects);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.Certificate);
		this.Controls.Add(this.Serial);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.Hours);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.Mind);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label9);
		this.Controls.Add(this.Maxd);
		this.Controls.Add(this.Weeks);
		this.Controls.Add(this.label12);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "terms";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Tag = "الفصول الدراسية";
		this.Text = "Terms";
		this.Cap.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	
	#endregion
	
	 #region variables

	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Header table name. Tabled names the table of subject rows, and the two are tied together
	/// only by reference and typed.
	/// </summary>
	public string Table = "terms" ;
	public string Tabled = "termsd" ;
	/// <summary>
	/// Both terms tables are read and written in this database. Subject, teacher, certificate and
	/// grade names are looked up in App.SchoolName instead.
	/// </summary>
	public string DbName = App.TransName ;

	/// <summary>
	/// 0 for normal terms, 1 for credit-hour terms. Calc also uses it as a column offset, because
	/// the credit grid has its teacher column at index 1.
	/// </summary>
	public int Typed ;

 #endregion
	
 	#region constructor
	
  /// <summary>
  /// Builds the terms screen for one term kind: credit 0 gives the normal grid of subject, hours,
  /// lectures and lab, and credit 1 gives the credit-hour grid with a teacher column. Every query
  /// on this screen filters by Typed, so the two kinds never see each other's records.
  /// </summary>
  public terms(int credit)
		{
		// Typed is set first because InitializeComponent's handlers, ShapGrid and the certificate
		// filter below all read it.
		Typed = credit ;
		InitializeComponent();
		// All five buttons share cmdclick, which tells them apart by their Name.
		New.Click += new EventHandler(this.cmdclick);
        Save.Click += new EventHandler(this.cmdclick);
        Delete.Click += new EventHandler(this.cmdclick);
        Print.Click += new EventHandler(this.cmdclick);
        Search.Click += new EventHandler(this.cmdclick);

	    App.Rtl(this);
		// Runs before any record is loaded, since GetRec and Calc write cells by index and need
		// the columns to exist.
		ShapGrid() ;
		// Routes grid data errors to the empty grddr handler.
		this.grid1.DataError +=  new DataGridViewDataErrorEventHandler (this.grddr);
        // Certificates are filtered by the same typed value, so a normal term can only pick normal
        // certificates.
        App.FillCombo ( Certificate, "certificates" , App.SchoolName , " where typed=" + Typed.ToString() );
		// Credit-hour terms have no grade, so the grade combo and its label are hidden and the
		// serial is numbered per certificate instead.
		if ( credit == 1 )
		  {
		  Semister.Visible = false ;
		  label3.Visible = false ;
		  Head.Text = "creditterms" ;
          }
        // The list is filled before listc is attached, so filling it at start-up does not load a
        // record.
        LoadData();
        this.listBox1.SelectedIndexChanged += new EventHandler(this.listc);
        // Editing a cell recalculates the totals, and double-clicking opens the subject or teacher
        // picker.
        grid1.CellEndEdit += new DataGridViewCellEventHandler (this.gride);
        grid1.DoubleClick  += new EventHandler (this.gridclick );


      // Tag is cleared after App.Rtl has run over the form.
      this.Tag = null;

		}

        /// <summary>
        /// Opens a picker dialog for the clicked column. The picker leaves its choices in
        /// App.Choices, which is read after ShowDialog returns. The subject and teacher columns are
        /// read-only, so these pickers are the only way to fill them.
        /// </summary>
        private void gridclick ( object sender , EventArgs e )
          {
           dbro ff;

          // Double-clicking the subject column appends one new row per chosen subject. It does not
          // replace the current row.
          if ( grid1 .CurrentCell.ColumnIndex == 0 )
             {
              ff = new dbro ( "subjects" , App.SchoolName );
              ff.ShowDialog();
              for ( int i = 0 ; i < App.Choices.Count ; i++ )
                 {
                 // Picking three subjects adds three rows after the existing ones. Each row gets
                 // the chosen Descx as its name.
                 int row = grid1.Rows.Add();
                 grid1.Rows[row].Cells[0].Value = App.Choices[i].Descx;
                 }
             }

          // In credit mode the chosen teachers are written downward, starting at the current row,
          // one row per choice, down to the last row; choices past it are left out.
          if ( Typed == 1  & grid1.CurrentCell.ColumnIndex == 1 )
            {
              dbro f = new dbro ( "teachers" , App.SchoolName );
              f.ShowDialog();
              // For example, with the cursor on row 1 of a three-row grid and four teachers
              // picked, only rows 1 and 2 are filled, with the first two teachers.
              int row = grid1.CurrentRow.Index ;
              for ( int i = 0 ; i < App.Choices.Count && row < grid1.Rows.Count ; i++ )
                {
                 grid1.Rows[row].Cells[1].Value = App.Choices[i].Descx;
                 row++ ;
                 }
            }



          }

        /// <summary>
        /// Runs after any edit, including edits to the lab column, which Calc does not sum.
        /// </summary>
        private void gride ( object sender , DataGridViewCellEventArgs e )
          {

           Calc ();

          }

         private void listc ( object semder , EventArgs e )
            {
             // The Item's Ref holds the term reference, which GetRec uses to load the header and
             // its subject rows.
             Item it = (Item) listBox1.SelectedItem;
             GetRec(it.Ref);
             }

        /// <summary>
        /// The loop starts at 1 to match GetRec, which also reads its record from dt[1]. Both the
        /// item key and the reference hold dt[i][0].
        /// </summary>
        private void LoadData()
         {
          // Cleared first, so reloading after a save or delete does not list any term twice.
          listBox1.Items.Clear();
          List<List<string>> dt =DataAccess.ExecQuary ( "select reference,description from terms where typed="
			  + Typed + " order by reference", App.TransName ) ;
			for ( int i = 1 ; i < dt.Count ; i++ )
				{
				Item it  = new Item (dt[i][0] , dt[i][0] , dt[i][1]);
				listBox1.Items.Add(it);
				}
         }

         /// <summary>
         /// Left empty so that bad cell values raise no DataGridView error dialog. Handling the
         /// event at all is what keeps the dialog away.
         /// </summary>
         private void grddr ( object sender , DataGridViewDataErrorEventArgs e )
            {

            }

        #endregion

        #region logic

        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL literal. For example, O'Neil becomes
        /// O''Neil. Null becomes an empty string.
        /// </summary>
        private static string Quote ( string s )
            {
             if ( s == null ) return "" ;
             return s.Replace("'", "''");
            }

        /// <summary>
        /// Lets through only plain signed decimals in invariant format, trimmed. Anything else
        /// becomes "0". For example, " 12.5 " gives "12.5", while "1,000", "abc" and null all give
        /// "0".
        /// </summary>
        private static string Num ( string s )
            {
             decimal d ;
             if ( s != null && decimal.TryParse ( s.Trim() , NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint , CultureInfo.InvariantCulture , out d ) )
                 return s.Trim();
             return "0" ;
            }

        /// <summary>
        /// The column order set here decides every cell index used in SaveRec, GetRec and
        /// gridclick. In credit mode the teacher sits at index 1, which shifts hours, lectures and
        /// lab to 2, 3 and 4.
        /// </summary>
        public void ShapGrid()
            {
               // Any Typed other than 0 gets the credit layout.
               if ( Typed == 0 ) ShapNorm(); else ShapCredit();
            }

         /// <summary>
         /// Builds five columns: subject, teacher, hours, lectures and lab. Headers are Arabic when
         /// App.Lang is 0 and English otherwise. The column names passed to Add are not used
         /// anywhere, since all code reaches cells by index.
         /// </summary>
         public void ShapCredit()
           {
           int colno = 0;
           if ( App.Lang == 0 )
             {
			colno = grid1.Columns.Add("", "إسم المادة");
			grid1.Columns[colno].Width = 140;
			grid1.Columns[colno].ReadOnly = true ;
			colno = grid1.Columns.Add("", "إسم المدرس");
			grid1.Columns[colno].Width = 140;
			grid1.Columns[colno].ReadOnly = true ;
			colno = grid1.Columns.Add("", "ساعات");
			grid1.Columns[colno].Width = 60;
			colno = grid1.Columns.Add("", "حصص");
			grid1.Columns[colno].Width = 60;
			colno = grid1.Columns.Add("", "معمل");
			grid1.Columns[colno].Width = 50;
			}
		else
			{
			colno = grid1.Columns.Add("Hours", "Subject Name");
			grid1.Columns[colno].Width = 140;
			grid1.Columns[colno].ReadOnly = true ;
			colno = grid1.Columns.Add("Hours", "Teacher Name");
			grid1.Columns[colno].Width = 140;
			grid1.Columns[colno].ReadOnly = true ;
			colno = grid1.Columns.Add("Hours", "Hours");
			grid1.Columns[colno].Width = 50;
			colno = grid1.Columns.Add("Price", "Lectures");
			grid1.Columns[colno].Width = 50;
			colno = grid1.Columns.Add("Total", "Lab");
			grid1.Columns[colno].Width = 50;
			}
           }

          /// <summary>
          /// Builds four columns: subject, hours, lectures and lab, with headers taken from
          /// Dictionary. Only the subject column is read-only, so the three numeric columns are
          /// typed in directly.
          /// </summary>
          public void ShapNorm()
           {
           int colno = grid1.Columns.Add("", Dictionary.GetProgLabel("subjectname"));
           grid1.Columns[colno].Width = 180;
           grid1.Columns[colno].ReadOnly = true ;
           colno = grid1.Columns.Add("Hours", Dictionary.GetProgLabell("hours"));
		   grid1.Columns[colno].Width = 70;
		   colno = grid1.Columns.Add("Price", Dictionary.GetProgLabell("lectures"));
		   grid1.Columns[colno].Width = 70;
		   colno = grid1.Columns.Add("Total", Dictionary.GetProgLabell("lab"));
		   grid1.Columns[colno].Width = 50;
           }

        /// <summary>
        /// Saving works as replace by reference: the header row and all of its subject rows are
        /// deleted and then inserted again. A grid row removed by the user therefore disappears
        /// from the database.
        /// </summary>
        public void SaveRec()
          {
          string com = "";

          string sr = "0" ;

          // Empty fields get defaults before the insert: min and max become 0, daily lessons 6,
          // serial and weeks 1. Certificate and grade become 0 when nothing is selected.
          if ( Mind.Text == "" ) Mind.Text = "0" ;
          if ( Maxd.Text == "" ) Maxd.Text = "0" ;
          if ( Lects.Text == "" ) Lects.Text = "6" ;

          string serv = "0" ;
          if ( Serial.Text == "" ) Serial.Text = "1" ;
          if ( Weeks.Text == "" ) Weeks.Text = "1" ;

		  // serv and sr start as "0" and take the combo values only when something is selected.
		  if ( Certificate.SelectedItem != null )
              serv = DataBase.GetComboSelection ( Certificate );

		  if ( Semister.SelectedItem != null )
            	{
				Item itt = (Item) Semister.SelectedItem;
				sr = itt.Ref;
				}
            // A new record gets the next reference within its own typed. For example, if the
            // largest reference is 7 the new one is 8. When no record exists the query returns
            // empty and the reference starts at 1.
            if ( Reference.Text == "" )
              {
              com = "select max(reference)+1 from " + Table + " where typed=" + Typed.ToString() ;

              string r = DataAccess.ExecVal(com, DbName) ;
              if ( r != "" )
                  Reference.Text = r;
                else
                 Reference.Text ="1";
               }

            // Both deletes must run before the insert, so that saving an existing reference does
            // not leave duplicate rows behind.
            com = "delete from " + Table + " where reference=" + Reference.Text + " and typed=" + Typed.ToString() ;
            DataAccess.Exec (com, DbName) ;

            com = "delete from " + Tabled + " where reference=" + Reference.Text + " and typed=" + Typed.ToString() ;
            DataAccess.Exec( com,DbName);

            // Text goes through Quote and numbers through Num. A Weeks entry such as "abc" is
            // therefore stored as 0 and does not break the statement.
            com =  "insert into " + Table + "(reference,description,certificate,Semister,serial,weeks,Typed,maxd,mind,lects) values(" +
			Reference.Text + ",'" + Quote(Description.Text) + "',"+ serv + "," + sr + ","+ Num(Serial.Text) + ","+ Num(Weeks.Text) + "," + Typed.ToString () + ","
			+ Num(Maxd.Text) + "," + Num(Mind.Text) + "," + Num(Lects.Text) + ")" ;
			DataAccess.Exec( com,DbName);

            string subj,tea,des;

            // Count - 1 leaves out the grid's trailing new-row placeholder. Rows with an empty
            // subject are skipped.
            for ( int i = 0 ; i < grid1.Rows.Count - 1  ; i++  )
                {
                if ( grid1.Rows[i].Cells[0].Value != null && grid1.Rows[i].Cells[0].Value.ToString() != "" )
                	{
                    if ( Typed == 0)
                      {
					  // Null cells are set to "0" in the grid itself. The ToString calls in the
					  // insert below would otherwise fail on them.
					  if ( grid1.Rows[i].Cells[1].Value == null ) grid1.Rows[i].Cells[1].Value = "0" ;
					  if ( grid1.Rows[i].Cells[2].Value == null ) grid1.Rows[i].Cells[2].Value = "0" ;
					  if ( grid1.Rows[i].Cells[3].Value == null ) grid1.Rows[i].Cells[3].Value = "0" ;
					  // The subject is matched by its description text. A name with no match is
					  // stored as subject 0.
					  subj = DataAccess.ExecVal ( "select reference from subjects where description='" +
					   Quote(grid1.Rows[i].Cells[0].Value.ToString()) + "'" , App.SchoolName );
					  if ( subj == "" ) subj = "0" ;
					  // descx keeps the subject name as it appears in the grid, stored beside the
					  // looked-up subject id.
					  com =  "insert into " + Tabled + "(reference,subject,descx,hours,lecture,lab,typed) values(" +
					   Reference.Text + "," + subj + ",'" +  Quote(grid1.Rows[i].Cells[0].Value.ToString()) 
					  + "'," +  Num(grid1.Rows[i].Cells[1].Value.ToString()) + "," +  Num(grid1.Rows[i].Cells[2].Value.ToString())
					  + "," +  Num(grid1.Rows[i].Cells[3].Value.ToString()) + ","+ Typed.ToString() +")" ;
					  DataAccess.Exec ( com , DbName );

					  }
					else
					  {
					  if ( grid1.Rows[i].Cells[2].Value == null ) grid1.Rows[i].Cells[2].Value = "0" ;
					  if ( grid1.Rows[i].Cells[3].Value == null ) grid1.Rows[i].Cells[3].Value = "0" ;
					  if ( grid1.Rows[i].Cells[4].Value == null ) grid1.Rows[i].Cells[4].Value = "0" ;
					  subj = DataAccess.ExecVal ( "select reference from subjects where description='" +
					  Quote(grid1.Rows[i].Cells[0].Value.ToString()) + "'" , App.SchoolName );
					  if ( subj == "" ) subj = "0" ;
					  // The teacher is looked up only when a name is present. Rows without a
					  // teacher are stored with teacher 0.
					  if ( grid1.Rows[i].Cells[1].Value != null )
					      tea = DataAccess.ExecVal ( "select reference from teachers where description='" +
						  Quote(grid1.Rows[i].Cells[1].Value.ToString()) + "'" , App.SchoolName );
                      else
                         tea = "0" ;
					  if ( tea == "" ) tea = "0" ;
					  // In credit mode descx holds subject and teacher joined by a dash. For
					  // example, Math and Ali give "Math-Ali".
					  des = grid1.Rows[i].Cells[0].Value.ToString() ;
					  if ( grid1.Rows[i].Cells[1].Value != null )
					      des = des + "-" + grid1.Rows[i].Cells[1].Value.ToString();
                      com =  "insert into " + Tabled + "(reference,subject,descx,hours,lecture,lab,teacher,typed) values(" +
					  Reference.Text + "," + subj + ",'" + Quote(des)
					  + "'," +  Num(grid1.Rows[i].Cells[2].Value.ToString()) + "," +  Num(grid1.Rows[i].Cells[3].Value.ToString())
					  + "," +  Num(grid1.Rows[i].Cells[4].Value.ToString()) + "," + tea +","+ Typed.ToString() +")" ;
					  DataAccess.Exec( com,DbName);

					  }

				   }
				}

            // The list is reloaded so that a newly assigned reference shows up at once.
            LoadData();
          }

         /// <summary>
         /// The header and subject rows are removed only after a Yes answer. Nothing happens when
         /// no reference is loaded.
         /// </summary>
         public void DelRec()
          {
          string com = "" ;
          if ( Reference.Text != "" )
            {
            DialogResult r = MessageBox.Show ( Dictionary.GetProgLabel("Are You Sure"),"",MessageBoxButtons.YesNo);
            // Only a Yes answer deletes. With No, the fields and grid are left as they are.
            if ( r.ToString() == "Yes")
              {
              com = "delete from " + Table + " where reference=" + Reference.Text + " and typed=" + Typed.ToString() ;
              DataAccess.Exec( com , DbName );
              com = "delete from " + Tabled + " where reference=" + Reference.Text + " and typed=" + Typed.ToString() ;
              DataAccess.Exec( com , DbName );
              Reference.Text = "";
              Description.Text = "";
              Serial.Text = "";
              grid1.Rows.Clear();

              }
            }
          // Runs whether or not anything was deleted, so the list always matches the table.
          LoadData();

          }

          /// <summary>
          /// Clear runs first so that the grid rows of the previous term are not kept. The
          /// reference is passed through Num, so text that is not numeric looks up reference 0.
          /// </summary>
          public void GetRec ( string rf )
          {
           string com = "";

           Clear();
           if ( rf != "" )
              {

              com = "select description,certificate,semister,serial,weeks,mind,maxd,lects from " + Table +" where reference=" + Num(rf) + " and typed=" + Typed.ToString() ;
			  List<List<string>> dt =DataAccess.ExecQuary ( com,DbName);
			  // At least one header row must come back before any field is filled.
			  if ( dt.Count > 1 )
			      {
				    Reference.Text = rf ;
				    // Columns are read by position in the select order: description, certificate,
				    // semister, serial, weeks, mind, maxd, lects.
				    Description.Text = dt[1][0] ;
				    DataBase.SetComboSelection(Certificate,dt[1][1]);
				    DataBase.SetComboSelection(Semister,dt[1][2]);
				    Serial.Text = dt[1][3];
				    Weeks.Text = dt[1][4];
				    Mind.Text = dt[1][5];
				    Maxd.Text = dt[1][6];
				    Lects.Text = dt[1][7];

				    }

             // The subject query reuses Reference.Text. That field is only set when the header row
             // was found, so an unknown reference leaves it empty.
             com = "select subject,hours,lecture,lab,teacher from " + Tabled +" where reference=" +Reference.Text + " and typed=" + Typed.ToString() ;

			 dt =DataAccess.ExecQuary ( com,DbName);

			 for ( int i = 1 ; i < dt.Count ; i++ )
			    {
			    if ( Typed == 0 )
				     {
						int rows = grid1.Rows.Add();
						// The stored ids are turned back into subject and teacher names, because
						// SaveRec matches rows by name again on the next save.
						grid1.Rows[rows].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + dt[i][0],App.SchoolName);
						// In normal mode hours, lecture and lab go to cells 1 to 3, and the
						// teacher column of the query is not used.
						grid1.Rows[rows].Cells[1].Value = dt[i][1] ;
						grid1.Rows[rows].Cells[2].Value = dt[i][2] ;
						grid1.Rows[rows].Cells[3].Value = dt[i][3] ;
				     }
				   else
				     {
						int rows = grid1.Rows.Add();
						grid1.Rows[rows].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + dt[i][0],App.SchoolName);
						// In credit mode the teacher takes cell 1, which moves hours, lecture and
						// lab to cells 2 to 4.
						grid1.Rows[rows].Cells[1].Value = DataAccess.ExecVal("select description from teachers where reference=" + dt[i][4],App.SchoolName);
 						grid1.Rows[rows].Cells[2].Value = dt[i][1] ;
						grid1.Rows[rows].Cells[3].Value = dt[i][2] ;
						grid1.Rows[rows].Cells[4].Value = dt[i][3] ;
				     }

				}

              }
              // Runs even when nothing was found, which sets both totals to 0.
              Calc();
            }

          /// <summary>
          /// Totals are rebuilt from scratch on every cell edit. A cell that is empty or not a
          /// whole number is skipped through the catch and adds nothing.
          /// </summary>
          public void Calc()
            {
            Hours.Text = "" ;
            lecno.Text = "" ;
            int hr = 0 ;
            int lc = 0 ;
            // The grid's trailing placeholder row is included, but its cells are null, so it adds
            // nothing.
            for ( int i = 0 ; i < grid1.Rows.Count ; i++ )
              {
              if ( grid1.Rows[i] != null )
                 {
                  // Typed moves the column: hours are cell 1 in normal mode and cell 2 in credit
                  // mode, and lectures one cell further right. For example, hours cells "3", ""
                  // and "4" give a total of 7.
                  if ( grid1.Rows[i].Cells[1 + Typed].Value != null )
                     {
                      try
                         {
                         hr = hr + int.Parse(grid1.Rows[i].Cells[1 + Typed].Value.ToString());
                         } catch ( Exception ) { }
                      }
                  if ( grid1.Rows[i].Cells[2 + Typed].Value != null )
                      {
                      try
                         {
                         lc = lc + int.Parse(grid1.Rows[i].Cells[2 + Typed].Value.ToString());
                          } catch ( Exception ) { }
                     }

                 }
               }
             Hours.Text = hr.ToString();
             lecno.Text = lc.ToString();

             }

          public void Clear ()
             {
        // Brings every header field back to empty, so the next save is treated as a new term.
        Reference.Text = "";
			Description.Text = "";
			Serial.Text = "";
			Weeks.Text = "";
			Lects.Text = "";
			Hours.Text = "";
			lecno.Text = "";
			// Text is cleared before SelectedIndex is set to -1, so the combos show no leftover
			// text.
			Certificate.Text = "";
			Semister.Text = "";
			Maxd.Text = "";
			Mind.Text = "";
			Certificate.SelectedIndex = -1 ;
			Semister.SelectedIndex = -1 ;
			// Puts the cursor in Description, the one field Save insists on.
			Description.Focus();
			grid1.Rows.Clear();
             }

          // --- event routines -- //

        public void cmdclick ( object sender , EventArgs e )
            {
              // The wait cursor stays on until the switch finishes, and the default cursor is
              // restored after it.
              this.Cursor = Cursors.WaitCursor ;
              Button bnsend = (Button) sender ;

              // Cases match the buttons' Name values, so renaming a button in the designer leaves
              // it with no action.
              switch ( bnsend.Name )
                 {
                  case "New"     :
                                    Clear();
                                   break ;
                  case "Save"    :
                                   // A term without a description is not saved. Instead a message
                                   // appears, in Arabic when App.Lang is 0 and in English
                                   // otherwise.
                                   if ( Description.Text == "" )
										{
										if ( App.Lang == 0 )
											MessageBox.Show("يجب تحديد الوصف");
										else
											MessageBox.Show("Description Should Be Entered");
										}
									else
									   SaveRec () ;
                                   break ;

                  // Clear runs after DelRec even when the user answered No, so the form is emptied
                  // either way.
                  case "Delete"  :
                                   DelRec() ;
                                   Clear();
                                   break ;

                  case "Print"   :
                                   // aterms.xml is kept when App.RtlFlag is non-zero, and
                                   // eterms.xml is used when it is 0.
                                   string fi = "aterms.xml" ;
                                   if ( App.RtlFlag == 0 ) fi = "eterms.xml" ;
                                   // The print form receives Prep as its adddata callback, and
                                   // Prep fills the layout from this screen.
                                   prnt prt = new prnt ( fi , new adddata ( Prep ) ) ;
                                   // The print window shares this form's MDI parent, so it opens
                                   // in the same container.
                                   prt.MdiParent = MdiParent ;
                                   prt.Show () ;
                                   break ;

                  // The input dialog writes the typed reference into tt, which GetRec then loads.
                  case "Search":
									// tt is never shown on screen. It only carries the text
									// entered in the input dialog back to this method.
									TextBox tt;
									tt = new TextBox ();
									input ff = new input (tt);
									ff.ShowDialog ();
									GetRec(tt.Text);
                                   break ;

                  case "Details" :

									// listfrm fills itm with the selected rows. Only the first
									// column of the first row is used as the reference.
									List<List<string>> itm = new List<List<string>>();
									// itm is handed over as fm.Selection before the dialog opens,
									// and GetRec reads its first column afterwards.
									listfrm fm = new listfrm(0,0);
									fm.Selection = itm ;
									fm.Table = Table ;
									fm.DbName = DbName ;
									string coml = "select description from semisters where reference=" ;
									if ( QuaneNix.App.Lang == 0 )
										{
										fm.Fields.Add ( new Column ( "Reference" , "رقم" , 60 ));
										fm.Fields.Add ( new Column ( "Description" , "وصف" , 120  ));
										fm.Fields.Add ( new Column ( "Semister" , "السنة" , 90 ,coml , DbName  ));
										}
									else
										{
										fm.Fields.Add ( new Column ( "Reference" , "Reference" , 60 ));
										fm.Fields.Add ( new Column ( "Description" , "Description" , 120  ));
										fm.Fields.Add ( new Column ( "Semister" , "Semister" , 90 , coml , DbName  ));
										}

							        fm.ShowDialog();
                                    if ( itm.Count > 0 ) GetRec(itm[0][0]);
									break ;
				 }
              this.Cursor = Cursors.Default ;
          }

        /// <summary>
        /// Fills the term's layout from the screen. The credit-hour grid has a teacher column more,
        /// so the print heads are the grid's own and only its columns print.
        /// </summary>
        private void Prep ( printing.PrintReport pr )
          {
           // Header values are copied as they are displayed, so a combo with no selection prints
           // empty.
           pr.SetVal ( "RepHeader" , "RepHead" , Head.Text );
           pr.SetVal ( "RepHeader" , "Reference" , Reference.Text );
           pr.SetVal ( "RepHeader" , "Description" , Description.Text );
           pr.SetVal ( "RepHeader" , "Certificate" , Certificate.Text );
           pr.SetVal ( "RepHeader" , "Semister" , Semister.Text );
           pr.SetVal ( "RepHeader" , "Weeks" , Weeks.Text );
           pr.SetVal ( "RepHeader" , "Company" , App.Company );
           pr.SetVal ( "RepHeader" , "Title" , App.Title );
           // Grid headers go to fields C0, C1 and so on. A four-column normal grid fills C0 to C3.
           for ( int j = 0 ; j < grid1.Columns.Count ; j++ )
               pr.SetVal ( "Header" , "C" + j , grid1.Columns[j].HeaderText );
           while ( pr.Details.Count > grid1.Columns.Count ) pr.Details.RemoveAt ( pr.Details.Count - 1 );
           pr.AddRows(grid1);
           pr.SetVal ( "Sumery" , "Hours" , Hours.Text );
           pr.SetVal ( "Sumery" , "Lectures" , lecno.Text );
           pr.SetVal ( "Footer" , "Address1" , App.Add1 );
           pr.SetVal ( "Footer" , "Address2" , App.Add2 );
           pr.SetVal ( "Footer" , "Phone" , App.Phone );
          }

        /// <summary>
        /// Suggests the next serial for the chosen certificate and grade. For example, if the
        /// largest serial is 3 the suggestion is 4. With no terms yet the suggestion is 1.
        /// </summary>
        private void Semister_SelectedIndexChanged ( object sender , EventArgs e )
        {
           string ser ;
           // Both combo selections go into the query, so the serial counts only terms that share
           // this certificate and grade.
           ser = DataAccess.ExecVal(  "select max(serial) from terms where certificate="
                  + DataBase.GetComboSelection(Certificate) + " and semister=" + DataBase.GetComboSelection(Semister) , App.TransName);
            if ( ser == "" ) ser ="0" ;
            // When the query returns empty, ser becomes "0" and the suggestion is 1.
            Serial.Text = (int.Parse( ser ) + 1).ToString();
         }

        /// <summary>
        /// Changing the certificate refills the grades for it. For credit terms the serial is
        /// counted over the whole certificate, since those terms have no grade.
        /// </summary>
        private void Certificate_SelectedIndexChanged ( object sender , EventArgs e )
             {
			 // Cleared first, so no grades from the previously selected certificate remain in the
			 // list.
			 Semister.Items.Clear();
			 App.FillCombo ( Semister, "semisters" , App.SchoolName , " where certificate="
				  + DataBase.GetComboSelection(Certificate) );
			  // Only credit terms get a serial here. Normal terms get theirs when a grade is
			  // chosen.
			  if ( Typed == 1 )
			       {
				    string ser ;
					ser = DataAccess.ExecVal( "select max(serial) from terms where certificate="
						  + DataBase.GetComboSelection(Certificate) , App.TransName);
                    if ( ser == "" ) ser = "0";
					Serial.Text = (int.Parse( ser ) + 1).ToString();
					}
			 }

		#endregion


 	    }
	}
