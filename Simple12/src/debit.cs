/*
 * Edits one project debit or credit document for a client or a contractor. The document has a
 * header with payee, project, date, currency and rate, a grid of project phases with quantities,
 * prices and paid fractions, and tax and deduction boxes below the grid. The constructor builds
 * the grid columns, fixes the side from its type argument, loads the project and currency lists
 * and wires the recalculation handlers. Phases enter the grid through gridclick or GetRec, and
 * each committed cell edit or tax-box change reruns Calc, which rewrites the derived columns and
 * the Total and Amount boxes. Save_Click gates SaveRec behind CheckData, SaveRec stores through
 * DebitCredit and posts a Business record, Delete_Click removes both, and Print_Click hands the
 * grid rows to a print layout through Prep.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
namespace Simple12

{
  public class debit : Form
  {
    private Panel panel6;
    private Button New;
    private Button Search;
    private TextBox Pdescription;
    private TextBox Pcode;
    private Label label1;
    private Button Type2;
    private Button Type1;
    private Label label7;
    private DateTimePicker Edate;
    private Label label11;
    private Label Reference;
    private Button Searchx;
    private Button Delete;
    private Button NewInv;
    private Button Print;
    private Button Save;
    private LinkLabel Cls;
    private Label label8;
    private Label label13;
    private TextBox Dtax;
    private TextBox Atax;
    private Label label12;
    private TextBox Stax;
    private Label label6;
    private TextBox Amount;
    private Label label14;
    private Label label15;
    private TextBox Total;
    /// <summary>
    /// Public, and reset to "1" by Clear and by CheckData when empty; SaveRec passes it with the
    /// currency to both DebitCredit and Business.Drecord.
    /// </summary>
    public TextBox Rate;
    public ComboBox Curr;
    private ComboBox Cproj;
    private Label label2;
    private Label label3;
    private Label label4;
    private TextBox Stamp;
    private TextBox Insure;
    private Panel Cap;
    private Label Head;
    private Panel panel1;
    private Label label5;
    private DataGridView Grid1;
    private Panel panel4;
    /// <summary>
    /// Key passed to DebitCredit, Search and every Business call; the constructor fills it from the
    /// enterprise table when the caller passes an empty string.
    /// </summary>
    public string Id;
    /// <summary>
    /// Background image taken from Type1 at construction; typeclick puts it on whichever side
    /// button was clicked and removes it from the other.
    /// </summary>
    private Image bimg;
    /// <summary>
    /// Never assigned by InitializeComponent, so it stays null and Dispose only reaches the base
    /// call.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Standard designer dispose: the container is disposed only on an explicit dispose and only if
    /// one was created, then the base form releases its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places every control. Most labels and buttons carry a second caption in Tag next
    /// to the English Text, and the constructor calls App.Rtl(this) only after this method has
    /// created them.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      label3 = new Label();
      label4 = new Label();
      Stamp = new TextBox();
      Insure = new TextBox();
      label6 = new Label();
      Amount = new TextBox();
      label14 = new Label();
      label15 = new Label();
      Total = new TextBox();
      Rate = new TextBox();
      Curr = new ComboBox();
      label13 = new Label();
      label8 = new Label();
      Atax = new TextBox();
      label12 = new Label();
      Dtax = new TextBox();
      Cls = new LinkLabel();
      label7 = new Label();
      Stax = new TextBox();
      label11 = new Label();
      panel6 = new Panel();
      Cproj = new ComboBox();
      label2 = new Label();
      New = new Button();
      Search = new Button();
      Pdescription = new TextBox();
      Pcode = new TextBox();
      label1 = new Label();
      Type2 = new Button();
      Type1 = new Button();
      Edate = new DateTimePicker();
      Reference = new Label();
      Searchx = new Button();
      Delete = new Button();
      NewInv = new Button();
      Print = new Button();
      Save = new Button();
      Cap = new Panel();
      Head = new Label();
      panel1 = new Panel();
      label5 = new Label();
      Grid1 = new DataGridView();
      panel4 = new Panel();
      panel6.SuspendLayout();
      Cap.SuspendLayout();
      ((ISupportInitialize)Grid1).BeginInit();
      SuspendLayout();
      // label3
      label3.BackColor = Color.Transparent;
      label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label3.ForeColor = Color.Navy;
      label3.Location = new Point(382, 555);
      label3.Name = "label3";
      label3.Size = new Size(100, 16);
      label3.TabIndex = 454;
      label3.Tag = "دمغات";
      label3.Text = "duties";
      // label4
      label4.BackColor = Color.Transparent;
      label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label4.ForeColor = Color.Navy;
      label4.Location = new Point(26, 555);
      label4.Name = "label4";
      label4.Size = new Size(100, 16);
      label4.TabIndex = 453;
      label4.Tag = "تأمين";
      label4.Text = "insurance";
      // Stamp
      Stamp.BorderStyle = BorderStyle.FixedSingle;
      Stamp.Location = new Point(493, 553);
      Stamp.Name = "Stamp";
      Stamp.Size = new Size(109, 20);
      Stamp.TabIndex = 452;
      // Insure
      Insure.BorderStyle = BorderStyle.FixedSingle;
      Insure.Location = new Point(138, 553);
      Insure.Name = "Insure";
      Insure.Size = new Size(109, 20);
      Insure.TabIndex = 451;
      // label6
      label6.AutoEllipsis = true;
      label6.BackColor = Color.Transparent;
      label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label6.ForeColor = Color.Navy;
      label6.Location = new Point(26, 506);
      label6.Name = "label6";
      label6.Size = new Size(100, 16);
      label6.TabIndex = 447;
      label6.Tag = "صافي";
      label6.Text = "stotal";
      // Amount
      Amount.BorderStyle = BorderStyle.FixedSingle;
      Amount.Location = new Point(848, 553);
      Amount.Name = "Amount";
      Amount.Size = new Size(109, 20);
      Amount.TabIndex = 450;
      // label14
      label14.BackColor = Color.Transparent;
      label14.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label14.ForeColor = Color.Navy;
      label14.Location = new Point(740, 555);
      label14.Name = "label14";
      label14.Size = new Size(100, 16);
      label14.TabIndex = 446;
      label14.Tag = "إجمالي";
      label14.Text = "total";
      // label15
      label15.BackColor = Color.Transparent;
      label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label15.ForeColor = Color.Navy;
      label15.Location = new Point(382, 506);
      label15.Name = "label15";
      label15.Size = new Size(100, 16);
      label15.TabIndex = 448;
      label15.Tag = "العملة";
      label15.Text = "curr";
      // Total
      Total.BorderStyle = BorderStyle.FixedSingle;
      Total.Location = new Point(138, 505);
      Total.Name = "Total";
      Total.Size = new Size(109, 20);
      Total.TabIndex = 449;
      // Rate
      Rate.BorderStyle = BorderStyle.FixedSingle;
      Rate.Location = new Point(493, 529);
      Rate.Name = "Rate";
      Rate.Size = new Size(108, 20);
      Rate.TabIndex = 445;
      Rate.Text = "1";
      // Curr
      Curr.BackColor = Color.WhiteSmoke;
      Curr.FlatStyle = FlatStyle.Flat;
      Curr.FormattingEnabled = true;
      Curr.Location = new Point(493, 505);
      Curr.Name = "Curr";
      Curr.Size = new Size(109, 21);
      Curr.TabIndex = 444;
      // label13
      label13.BackColor = Color.Transparent;
      label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label13.ForeColor = Color.Navy;
      label13.Location = new Point(741, 506);
      label13.Name = "label13";
      label13.Size = new Size(100, 16);
      label13.TabIndex = 338;
      label13.Tag = "ض إضافة";
      label13.Text = "atax";
      // label8
      label8.BackColor = Color.Transparent;
      label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label8.ForeColor = Color.Navy;
      label8.Location = new Point(740, 531);
      label8.Name = "label8";
      label8.Size = new Size(100, 16);
      label8.TabIndex = 340;
      label8.Tag = "ض خصم";
      label8.Text = "dtax";
      // Atax
      Atax.BorderStyle = BorderStyle.FixedSingle;
      Atax.Location = new Point(847, 505);
      Atax.Name = "Atax";
      Atax.Size = new Size(109, 20);
      Atax.TabIndex = 329;
      // label12
      label12.BackColor = Color.Transparent;
      label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label12.ForeColor = Color.Navy;
      label12.Location = new Point(26, 531);
      label12.Name = "label12";
      label12.Size = new Size(100, 16);
      label12.TabIndex = 339;
      label12.Tag = "ض مبيعات";
      label12.Text = "stax";
      // Dtax
      Dtax.BorderStyle = BorderStyle.FixedSingle;
      Dtax.Location = new Point(848, 529);
      Dtax.Name = "Dtax";
      Dtax.Size = new Size(109, 20);
      Dtax.TabIndex = 331;
      // Cls
      Cls.BackColor = Color.Transparent;
      Cls.LinkColor = Color.Maroon;
      Cls.Location = new Point(960, 5);
      Cls.Name = "Cls";
      Cls.Size = new Size(34, 25);
      Cls.TabIndex = 286;
      Cls.TabStop = true;
      Cls.Text = "x";
      Cls.TextAlign = ContentAlignment.MiddleCenter;
      // label7
      label7.ForeColor = Color.Navy;
      label7.Location = new Point(735, 139);
      label7.Name = "label7";
      label7.Size = new Size(100, 16);
      label7.TabIndex = 441;
      label7.Tag = "تاريخ";
      label7.Text = "date";
      // Stax
      Stax.BorderStyle = BorderStyle.FixedSingle;
      Stax.Location = new Point(138, 529);
      Stax.Name = "Stax";
      Stax.Size = new Size(109, 20);
      Stax.TabIndex = 330;
      // label11
      label11.BackColor = Color.Transparent;
      label11.ForeColor = Color.Navy;
      label11.Location = new Point(735, 112);
      label11.Name = "label11";
      label11.Size = new Size(100, 16);
      label11.TabIndex = 443;
      label11.Tag = "رقم";
      label11.Text = "num";
      // panel6
      panel6.BackColor = Color.WhiteSmoke;
      panel6.Controls.Add(Cproj);
      panel6.Controls.Add(label2);
      panel6.Controls.Add(New);
      panel6.Controls.Add(Search);
      panel6.Controls.Add(Pdescription);
      panel6.Controls.Add(Pcode);
      panel6.Controls.Add(label1);
      panel6.Location = new Point(22, 107);
      panel6.Name = "panel6";
      panel6.Size = new Size(691, 57);
      panel6.TabIndex = 198;
      // Cproj
      Cproj.FormattingEnabled = true;
      Cproj.Location = new Point(120, 30);
      Cproj.Name = "Cproj";
      Cproj.Size = new Size(387, 21);
      Cproj.TabIndex = 197;
      Cproj.SelectedIndexChanged += new EventHandler(Cproj_SelectedIndexChanged);
      // label2
      label2.ForeColor = Color.Navy;
      label2.Location = new Point(9, 32);
      label2.Name = "label2";
      label2.Size = new Size(103, 16);
      label2.TabIndex = 196;
      label2.Tag = "المشروع";
      label2.Text = "project";
      // New
      New.BackColor = Color.DimGray;
      New.BackgroundImageLayout = ImageLayout.Stretch;
      New.FlatAppearance.BorderColor = Color.LightSteelBlue;
      New.FlatAppearance.BorderSize = 0;
      New.FlatStyle = FlatStyle.Flat;
      New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      New.ForeColor = Color.White;
      New.Location = new Point(602, 5);
      New.Name = "New";
      New.Size = new Size(83, 46);
      New.TabIndex = 195;
      New.Tag = "جديد";
      New.Text = "new";
      New.UseVisualStyleBackColor = false;
      New.Click += new EventHandler(New_Click);
      // Search
      Search.BackColor = Color.DimGray;
      Search.BackgroundImageLayout = ImageLayout.Stretch;
      Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
      Search.FlatAppearance.BorderSize = 0;
      Search.FlatStyle = FlatStyle.Flat;
      Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      Search.ForeColor = Color.White;
      Search.Location = new Point(514, 5);
      Search.Name = "Search";
      Search.Size = new Size(83, 46);
      Search.TabIndex = 194;
      Search.Tag = "بحث";
      Search.Text = "search";
      Search.UseVisualStyleBackColor = false;
      Search.Click += new EventHandler(Search_Click);
      // Pdescription
      Pdescription.Location = new Point(220, 6);
      Pdescription.Name = "Pdescription";
      Pdescription.Size = new Size(288, 20);
      Pdescription.TabIndex = 3;
      // Pcode
      Pcode.Location = new Point(120, 6);
      Pcode.Name = "Pcode";
      Pcode.Size = new Size(94, 20);
      Pcode.TabIndex = 2;
      Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
      // label1
      label1.ForeColor = Color.Navy;
      label1.Location = new Point(9, 8);
      label1.Name = "label1";
      label1.Size = new Size(103, 16);
      label1.TabIndex = 0;
      label1.Tag = "الكود";
      label1.Text = "code";
      // Type2
      Type2.BackColor = Color.WhiteSmoke;
      Type2.BackgroundImageLayout = ImageLayout.None;
      Type2.FlatAppearance.BorderColor = Color.DimGray;
      Type2.FlatAppearance.BorderSize = 0;
      Type2.FlatAppearance.MouseOverBackColor = Color.Transparent;
      Type2.FlatStyle = FlatStyle.Flat;
      Type2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      Type2.ForeColor = Color.Maroon;
      Type2.Location = new Point(21, 81);
      Type2.Name = "Type2";
      Type2.Size = new Size(120, 25);
      Type2.TabIndex = 201;
      Type2.Tag = "مقاول";
      Type2.Text = "supplier";
      Type2.UseVisualStyleBackColor = false;
      // Type1
      Type1.BackColor = Color.WhiteSmoke;
      Type1.BackgroundImageLayout = ImageLayout.None;
      Type1.FlatAppearance.BorderColor = Color.DimGray;
      Type1.FlatAppearance.BorderSize = 0;
      Type1.FlatAppearance.MouseOverBackColor = Color.Transparent;
      Type1.FlatStyle = FlatStyle.Flat;
      Type1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      Type1.ForeColor = Color.Maroon;
      Type1.Location = new Point(22, 81);
      Type1.Name = "Type1";
      Type1.Size = new Size(120, 25);
      Type1.TabIndex = 200;
      Type1.Tag = "عميل";
      Type1.Text = "client";
      Type1.UseVisualStyleBackColor = false;
      // Edate
      Edate.Location = new Point(845, 137);
      Edate.Name = "Edate";
      Edate.Size = new Size(103, 20);
      Edate.TabIndex = 442;
      // Reference
      Reference.BackColor = Color.White;
      Reference.BorderStyle = BorderStyle.FixedSingle;
      Reference.Location = new Point(845, 109);
      Reference.Name = "Reference";
      Reference.Size = new Size(102, 21);
      Reference.TabIndex = 444;
      Reference.TextAlign = ContentAlignment.MiddleCenter;
      // Searchx
      Searchx.BackColor = Color.FromArgb(3, 94, 162);
      Searchx.BackgroundImageLayout = ImageLayout.Stretch;
      Searchx.FlatAppearance.BorderColor = Color.LightSteelBlue;
      Searchx.FlatAppearance.BorderSize = 0;
      Searchx.FlatStyle = FlatStyle.Flat;
      Searchx.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      Searchx.ForeColor = Color.White;
      Searchx.Location = new Point(760, 6);
      Searchx.Name = "Searchx";
      Searchx.Size = new Size(83, 46);
      Searchx.TabIndex = 493;
      Searchx.Tag = "بحث";
      Searchx.Text = "search";
      Searchx.UseVisualStyleBackColor = false;
      Searchx.Click += new EventHandler(InvSearch_Click);
      // Delete
      Delete.BackColor = Color.FromArgb(3, 94, 162);
      Delete.BackgroundImageLayout = ImageLayout.Stretch;
      Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
      Delete.FlatAppearance.BorderSize = 0;
      Delete.FlatStyle = FlatStyle.Flat;
      Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      Delete.ForeColor = Color.White;
      Delete.Location = new Point(846, 6);
      Delete.Name = "Delete";
      Delete.Size = new Size(83, 46);
      Delete.TabIndex = 492;
      Delete.Tag = "حذف";
      Delete.Text = "delete";
      Delete.UseVisualStyleBackColor = false;
      Delete.Click += new EventHandler(Delete_Click);
      // NewInv
      NewInv.BackColor = Color.FromArgb(3, 94, 162);
      NewInv.BackgroundImageLayout = ImageLayout.Stretch;
      NewInv.FlatAppearance.BorderColor = Color.LightSteelBlue;
      NewInv.FlatAppearance.BorderSize = 0;
      NewInv.FlatStyle = FlatStyle.Flat;
      NewInv.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      NewInv.ForeColor = Color.White;
      NewInv.Location = new Point(502, 6);
      NewInv.Name = "NewInv";
      NewInv.Size = new Size(83, 46);
      NewInv.TabIndex = 491;
      NewInv.Tag = "جديد";
      NewInv.Text = "new";
      NewInv.UseVisualStyleBackColor = false;
      NewInv.Click += new EventHandler(NewInv_Click);
      // Print
      Print.BackColor = Color.FromArgb(3, 94, 162);
      Print.BackgroundImageLayout = ImageLayout.Stretch;
      Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
      Print.FlatAppearance.BorderSize = 0;
      Print.FlatStyle = FlatStyle.Flat;
      Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      Print.ForeColor = Color.White;
      Print.Location = new Point(674, 6);
      Print.Name = "Print";
      Print.Size = new Size(83, 46);
      Print.TabIndex = 490;
      Print.Tag = "طباعة";
      Print.Text = "print";
      Print.UseVisualStyleBackColor = false;
      Print.Click += new EventHandler(Print_Click);
      // Save
      Save.BackColor = Color.FromArgb(3, 94, 162);
      Save.BackgroundImageLayout = ImageLayout.Stretch;
      Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
      Save.FlatAppearance.BorderSize = 0;
      Save.FlatStyle = FlatStyle.Flat;
      Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      Save.ForeColor = Color.White;
      Save.Location = new Point(588, 6);
      Save.Name = "Save";
      Save.Size = new Size(83, 46);
      Save.TabIndex = 489;
      Save.Tag = "حغظ";
      Save.Text = "save";
      Save.UseVisualStyleBackColor = false;
      Save.Click += new EventHandler(Save_Click);
      // Cap
      Cap.BackColor = Color.FromArgb(0, 113, 197);
      Cap.BackgroundImageLayout = ImageLayout.Stretch;
      Cap.Controls.Add(Head);
      Cap.Controls.Add(panel1);
      Cap.Controls.Add(Delete);
      Cap.Controls.Add(Save);
      Cap.Controls.Add(Searchx);
      Cap.Controls.Add(Print);
      Cap.Controls.Add(NewInv);
      Cap.Location = new Point(21, 18);
      Cap.Name = "Cap";
      Cap.Size = new Size(937, 58);
      Cap.TabIndex = 495;
      // Head
      Head.BackColor = Color.Transparent;
      Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
      Head.ForeColor = Color.LightCyan;
      Head.Location = new Point(7, 4);
      Head.Name = "Head";
      Head.Size = new Size(240, 51);
      Head.TabIndex = 338;
      Head.Tag = "font";
      Head.Text = "debscrds";
      Head.TextAlign = ContentAlignment.MiddleCenter;
      // panel1
      panel1.BackgroundImageLayout = ImageLayout.Stretch;
      panel1.Location = new Point(954, 5);
      panel1.Name = "panel1";
      panel1.Size = new Size(32, 24);
      panel1.TabIndex = 13;
      // label5
      label5.BackColor = Color.Transparent;
      label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
      label5.ForeColor = Color.Navy;
      label5.Location = new Point(382, 531);
      label5.Name = "label5";
      label5.Size = new Size(100, 16);
      label5.TabIndex = 496;
      label5.Tag = "العملة";
      label5.Text = "rate";
      // Grid1
      Grid1.BackgroundColor = Color.White;
      Grid1.BorderStyle = BorderStyle.None;
      Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = SystemColors.Window;
      dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
      dataGridViewCellStyle1.ForeColor = Color.White;
      dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
      dataGridViewCellStyle1.SelectionForeColor = Color.Black;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
      Grid1.DefaultCellStyle = dataGridViewCellStyle1;
      Grid1.GridColor = Color.Gainsboro;
      Grid1.Location = new Point(21, 170);
      Grid1.Name = "Grid1";
      Grid1.RowHeadersVisible = false;
      Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
      Grid1.Size = new Size(937, 319);
      Grid1.TabIndex = 497;
      // panel4
      panel4.BackColor = Color.FromArgb(0, 113, 197);
      panel4.Location = new Point(22, 171);
      panel4.Name = "panel4";
      panel4.Size = new Size(937, 319);
      panel4.TabIndex = 498;
      // debit
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      ClientSize = new Size(1000, 600);
      Controls.Add(Grid1);
      Controls.Add(panel4);
      Controls.Add(label5);
      Controls.Add(Cap);
      Controls.Add(label3);
      Controls.Add(label7);
      Controls.Add(label11);
      Controls.Add(label4);
      Controls.Add(Stamp);
      Controls.Add(Insure);
      Controls.Add(label6);
      Controls.Add(Amount);
      Controls.Add(Reference);
      Controls.Add(label14);
      Controls.Add(Edate);
      Controls.Add(label15);
      Controls.Add(Type2);
      Controls.Add(Total);
      Controls.Add(Rate);
      Controls.Add(Type1);
      Controls.Add(Curr);
      Controls.Add(panel6);
      Controls.Add(label13);
      Controls.Add(label8);
      Controls.Add(Cls);
      Controls.Add(Atax);
      Controls.Add(Stax);
      Controls.Add(label12);
      Controls.Add(Dtax);
      FormBorderStyle = FormBorderStyle.None;
      Name = "debit";
      Text = "debit";
      panel6.ResumeLayout(false);
      panel6.PerformLayout();
      Cap.ResumeLayout(false);
      ((ISupportInitialize)Grid1).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
 

    /// <summary>
    /// Set only to "1" or "2", by the constructor and typeclick; every method compares it as text,
    /// and InvSearch_Click parses it as a number.
    /// </summary>
    public string Type = "1";


    


    /// <summary>
    /// Type 2 shows only the contractor button and Type 1 only the client button, so the form stays
    /// on one side. An empty id is replaced by the serial read from the enterprise table.
    /// </summary>
    public debit(int  type,string id)
    {
      // Must come first, because every control field is null until InitializeComponent creates it.
      InitializeComponent();
      Id = id;
      App.Rtl(this);
      // The columns must exist before any row is added, since gridclick, GetRec, Calc and SaveRec
      // address cells by index 0 to 10.
      ShapGrid();
       
      // Any type other than 2 leaves the form on the client side with Type "1".
      if(type==2)
      {
        Type = "2";
        Type1.Visible = false;
      } else
      {
        Type2.Visible = false;
      }
      // Both buttons share one handler, but only the visible one can be clicked, so the side set
      // here normally stays for the form's life.
      Type1.Click += new EventHandler(typeclick);
      Type2.Click += new EventHandler(typeclick);
      if (Id == "")
        Id = DataAccess.ExecVal("select serial from enterprise where type=92" ,App.DataName);
     
      // The lists are filled before Clear sets their SelectedIndex to -1, so Clear starts from
      // loaded but unselected combos.
      DataBase.LoadProj(Cproj);
      DataBase.FillCurr(Curr);
      // CellEndEdit fires once per committed edit, so totals follow each typed quantity, price or
      // paid fraction without a separate button.
      Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
      Grid1.DoubleClick += new EventHandler(gridclick);
      // KeyPress handles the Enter conversion; the new text then fires TextChanged, so the
      // converted amount reaches Amount at once.
      Stax.KeyPress += new KeyPressEventHandler(calctx);
      Dtax.KeyPress += new KeyPressEventHandler(calctx);
      Atax.KeyPress += new KeyPressEventHandler(calctx);
      Stax.TextChanged += new EventHandler(calcchg);
      Atax.TextChanged += new EventHandler(calcchg);
      Dtax.TextChanged += new EventHandler(calcchg);
      // The image is captured before both buttons are blanked, otherwise typeclick would have
      // nothing to put back.
      bimg = Type1.BackgroundImage;
      Type1.BackgroundImage = null;
      Type2.BackgroundImage = null;
      Type1.ForeColor = System.Drawing.Color.Maroon;
      Type2.ForeColor = System.Drawing.Color.Maroon;
      // Clear runs after the handlers are attached. Setting the text boxes to "" fires calcchg,
      // which runs Calc over the empty grid.
      Clear();
    }

    /// <summary>
    /// Shared by the three tax boxes, so Calc runs on every change to their text, including each
    /// typed character.
    /// </summary>
    private void calcchg(object sender, EventArgs e)
    {
      Calc();
    }


    /// <summary>
    /// Pressing Enter in a tax box turns the typed rate into an amount based on Total. With Total
    /// 1000, typing 0.14 gives 140. Both branches compute the same product. A parse failure is
    /// swallowed and leaves the text as typed.
    /// </summary>
    private void calctx(object sender, KeyPressEventArgs e)
    {
      // Character 13 is carriage return, which is what Enter produces in KeyPress.
      if (e.KeyChar == 13)
      {
        try
        {
          TextBox box = (TextBox)sender;
          if (box.Name != "Disc")
          {
            double tt = double.Parse(Total.Text);
            // Writing box.Text here fires calcchg, so Amount is recomputed with the converted
            // value.
            box.Text = (tt * double.Parse(box.Text)).ToString(App.Format);
          } else
          {
            box.Text = (double.Parse(Total.Text) * double.Parse(box.Text)).ToString(App.Format);
          }
        } catch (Exception) { }
      }

    }

    /// <summary>
    /// Double-clicking the description column opens the phase picker for the selected project and
    /// adds one row per chosen phase. No project selected means nothing happens.
    /// </summary>
    private void gridclick(object sender, EventArgs e)
    {
      // Column 0 is the read-only description column, so a double-click there does not start an
      // edit.
      if (Grid1.CurrentCell.ColumnIndex == 0 & Cproj.SelectedIndex != -1)
      {
        // The chosen phases come back through the shared App.Choices list, which is read after the
        // modal dialog closes.
        ProjBro obj = new ProjBro(DataBase.GetComboSelection(Cproj),"");
        obj.ShowDialog();
        // Rows are appended, not replaced, so choosing a phase that is already in the grid adds a
        // second row for it.
        for (int i = 0; i < App.Choices.Count; i++)
        {
          int j = Grid1.Rows.Add();
          // The phase serial in Tag marks the row as real data; Calc and SaveRec skip rows without
          // it.
          Grid1.Rows[j].Tag = App.Choices[i].Serial;
          Grid1.Rows[j].Cells[0].Value = App.Choices[i].Descx;
          double qq = 0;
          string q = "";
          // Previous qty is the sum already billed for this phase: debit details for clients (Type
          // "1"), credit details for contractors (Type "2").
          if (Type == "1")
            q = DataAccess.ExecVal("select sum(qty) from pdebitd where serial=" + App.Choices[i].Serial,App.TransName);
          if (Type == "2")
            q = DataAccess.ExecVal("select sum(qty) from pcreditd where serial=" + App.Choices[i].Serial,App.TransName);
          // An empty string from ExecVal leaves the billed quantity at 0.
          if (q != "") qq = double.Parse(q);
          double mm = 0;
          // Planned qty comes from the client column for clients and the contractor column
          // otherwise. The percent column is billed/planned, and it is only set when both are
          // positive, to avoid division by zero.
          if (Type=="1")
            q = DataAccess.ExecVal("select cqty from phased where serial=" + App.Choices[i].Serial,App.DataName);
          else
            q = DataAccess.ExecVal("select pqty from phased where serial=" + App.Choices[i].Serial,App.DataName);
          if (q != "") mm = double.Parse(q);
          // Zero is written with plain ToString, which gives "0".
          if (qq == 0) Grid1.Rows[j].Cells[1].Value = qq.ToString(); else Grid1.Rows[j].Cells[1].Value = qq.ToString(App.Format);
          // Example: billed 15 and planned 40 give 15 / 40 = 0.375 before App.Format is applied.
          if (qq > 0 & mm > 0) Grid1.Rows[j].Cells[2].Value = (qq / mm).ToString(App.Format);
          // The qty column starts as the remaining planned quantity. Example: planned 40 and
          // billed 15 give 25.
          Grid1.Rows[j].Cells[3].Value = (mm - qq).ToString();
          // Column 5 gets the stored price for both sides. Calc only writes its own default price
          // when this cell is null.
          Grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select cprice from phased where serial=" + App.Choices[i].Serial,App.DataName);
        }
        Calc();
      }
    }

    /// <summary>
    /// Any committed edit, comments included, reruns the whole recalculation.
    /// </summary>
    private void gride(object sender, DataGridViewCellEventArgs e)
    {
      Calc();
    }

    /// <summary>
    /// Switching side clears the form, because previous and planned quantities differ between
    /// client and contractor.
    /// </summary>
    private void typeclick(object sender,EventArgs e)
    {
      // Both images are cleared first, so only the clicked button ends up marked.
      Type1.BackgroundImage = null;
      Type2.BackgroundImage = null;
      Button b = (Button)sender;
      b.BackgroundImage = bimg;
      if (b.Name == "Type1")
        Type = "1";
      if (b.Name == "Type2")
        Type = "2";
      // Clearing also blanks Reference, so Delete no longer acts on the document that was loaded
      // before the switch.
      Clear();
    }

    private void ShapGrid()
    {
      // Fixed order used everywhere by index: 0 desc, 1 previous, 2 %, 3 qty, 4 total qty, 5
      // price, 6 value, 7 paid %, 8 paid, 9 net, 10 comments. Only 3, 5, 7 and 10 are editable.
      // Inserting or reordering a column shifts every index used in Calc, GetRec, SaveRec and
      // Prep.
      int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
      Grid1.Columns[i].Width  = 250;
      Grid1.Columns[i].ReadOnly = true;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("previous"));
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;
      i = Grid1.Columns.Add("", "%");
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
      Grid1.Columns[i].Width = 70;


      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("tqty"));
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;

      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
      Grid1.Columns[i].Width = 70;


      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;


      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid") + "%");
      Grid1.Columns[i].Width = 70;


      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;

      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("net"));
      Grid1.Columns[i].Width = 70;
      Grid1.Columns[i].ReadOnly = true;

      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
      Grid1.Columns[i].Width = 250;
    }

    /// <summary>
    /// Recomputes every row and the form totals from the grid. It stops at Rows.Count - 1 to skip
    /// the grid's blank new-row placeholder, and it only counts rows whose Tag holds a phase
    /// serial. Example: previous 5 and qty 10 give total qty 15. With price 100, value is 10 * 100
    /// = 1000. A paid fraction of 0.2 gives paid 200 and net 800. The values SaveRec stores are
    /// written as "0.##", not App.Format, which writes a zero as "" and so fails the saved insert.
    /// </summary>
    private void Calc()
    {
      double tot = 0;
      // Calc has no try block, so text that double.Parse rejects in an editable column raises out
      // of the calling event handler.
      for (int i = 0; i < Grid1.Rows.Count - 1; i++)
      {
        if (Grid1.Rows[i].Tag != null)
        {
          double q = 0;
          double p = 0;
          if (Grid1.Rows[i].Cells[1].Value != null)
            if (Grid1.Rows[i].Cells[1].Value.ToString() != "")
            {
              // Column 1 holds the quantity billed before this document.
              p = double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
            }
          if (Grid1.Rows[i].Cells[3].Value != null)
            if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
            {
              q = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
            }
          // Column 4 is always rewritten here as previous plus current qty, whatever gridclick or
          // GetRec put in it.
          Grid1.Rows[i].Cells[4].Value = (p + q).ToString("0.##");

          // An empty price cell is seeded with "100" before it is parsed, so a new row never
          // parses null.
          double pp = 0;
          if (Grid1.Rows[i].Cells[5].Value == null)
            Grid1.Rows[i].Cells[5].Value = "100";
          if (Grid1.Rows[i].Cells[5].Value != null)
            if (Grid1.Rows[i].Cells[5].Value.ToString() != "")
            {
              pp = double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
            }
          // Value is the current qty (column 3) times the price, not the total qty.
          Grid1.Rows[i].Cells[6].Value = (q * pp).ToString("0.##");

          // tt starts as the row value and becomes the net once the paid share is taken off.
          double tt = pp * q;
          double d;
          // Column 7 is used as a fraction: 0.2 takes 20% of the value as paid and leaves 80% as
          // net.
          if (Grid1.Rows[i].Cells[7].Value != null)
            if (Grid1.Rows[i].Cells[7].Value.ToString() != "")
            {
              d = double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
              // Column 8 receives a double, not a string; SaveRec's ToString still turns it into
              // text.
              Grid1.Rows[i].Cells[8].Value = d * tt;
              tt = tt - (tt * (d));
            }
            else
              Grid1.Rows[i].Cells[8].Value = "0";
          // Columns 2, 7 and 8 are forced to "0" when empty, because SaveRec calls ToString on
          // them without a null check.
          if (Grid1.Rows[i].Cells[2].Value == null)
            Grid1.Rows[i].Cells[2].Value = "0";
          if (Grid1.Rows[i].Cells[2].Value.ToString() == "")
            Grid1.Rows[i].Cells[2].Value = "0";
          if (Grid1.Rows[i].Cells[7].Value == null) 
            Grid1.Rows[i].Cells[7].Value = "0";
          if (Grid1.Rows[i].Cells[7].Value.ToString() == "")
            Grid1.Rows[i].Cells[7].Value = "0";
          if (Grid1.Rows[i].Cells[8].Value == null)
            Grid1.Rows[i].Cells[8].Value = "0";
          if (Grid1.Rows[i].Cells[8].Value.ToString() == "")
            Grid1.Rows[i].Cells[8].Value = "0";

          // Column 9 shows the row net, and the same value feeds the Total sum.
          Grid1.Rows[i].Cells[9].Value = tt.ToString("0.##");
          tot += tt;
        }
      }
      // Total is the sum of row nets before any tax. Amount then adds Stax and Atax and subtracts
      // Dtax, Stamp and Insure. Example: 800 + 50 + 10 - 20 - 5 - 5 = 830. Empty boxes are written
      // back as "0" first so double.Parse does not throw.
      Total.Text = tot.ToString("0.##");
      if (Stax.Text == "") Stax.Text = "0";
      tot = tot + double.Parse(Stax.Text);

      if (Atax.Text == "") Atax.Text = "0";
      tot += double.Parse(Atax.Text);
      if (Dtax.Text == "") Dtax.Text = "0";
      tot -= double.Parse(Dtax.Text);
      if (Stamp.Text == "") Stamp.Text = "0";
      tot -= double.Parse(Stamp.Text);
      if (Insure.Text == "") Insure.Text = "0";
      tot -= double.Parse(Insure.Text);
      // "0.##" keeps at most two decimals and drops trailing zeros: 830.456 shows as "830.46" and
      // 830 as "830".
      Amount.Text = tot.ToString("0.##");
    }

    private void Clear()
    {
      // SelectedIndex -1 fires Cproj_SelectedIndexChanged, which ignores -1.
      Cproj.SelectedIndex = -1;
      // Blanking Pcode fires Pcode_TextChanged, which sets Pcode.Tag to null, so CheckData rejects
      // a save until a payee is chosen again.
      Pcode.Text = "";
      Pdescription.Text = "";
      Reference.Text = "";
      Edate.Value = DateTime.Now;
      Grid1.Rows.Clear();
      Pcode.Text = "";
      Total.Text = "";
      // When a tax box held text, blanking it fires calcchg, and Calc writes "0" back into the
      // empty tax boxes and Total. Amount is blanked after them and has no handler, so it stays
      // empty.
      Stax.Text = "";
      Atax.Text = "";
      Dtax.Text = "";
      Amount.Text = "";
      Curr.SelectedIndex = -1;
      Curr.Text = "";
      // Rate returns to 1 for the next document.
      Rate.Text = "1";
    }

    /// <summary>
    /// Clear runs first so rows from an earlier record are not merged. If t.Ref is null the form is
    /// left empty.
    /// </summary>
    public void GetRec(string rf)
    {
      Clear();
      // The record is looked up from Id, the current side and the reference.
      DebitCredit t = new DebitCredit( Id, Type, rf);
      if (t.Ref != null)
      {
        Reference.Text = rf;
        // DateTime.Parse reads the stored date with the current culture and throws if it cannot
        // read it.
        Edate.Value = DateTime.Parse(t.Date);
        // Setting Pcode fires Pcode_TextChanged, which fills Pcode.Tag with the payee serial that
        // SaveRec needs.
        Pcode.Text = Item.GetBySerial(t.Payee).Ref;
        // For clients, a change of Cproj selection runs Cproj_SelectedIndexChanged, which sets
        // Pcode again from the project's payee.
        DataBase.SetComboSelection(Cproj, t.Proj);
 
        Stax.Text = t.Stax;
        Dtax.Text = t.Dtax;
        Atax.Text = t.Atax;
        Stamp.Text = t.Stamp;
        Insure.Text = t.Insure;
        // Total and Amount come after the tax boxes, whose TextChanged runs Calc over the still empty grid.
        Total.Text = t.Total;
        Amount.Text = t.Amount;
        DataBase.SetComboSelection(Curr, t.Curr);
        Rate.Text = t.Rate;
        // Calc is not called after this loop, so the stored derived columns, Total and Amount show
        // as loaded until the next edit.
        for (int i = 0; i < t.Details.Count; i++)
        {
          int j = Grid1.Rows.Add();
          DCdets d = t.Details[i];
          // The phase in Tag keeps loaded rows visible to Calc and SaveRec.
          Grid1.Rows[j].Tag = d.Phase;
          Grid1.Rows[j].Cells[0].Value = d.Descx;
          Grid1.Rows[j].Cells[1].Value = d.Tqty;
          Grid1.Rows[j].Cells[2].Value = d.Percent;
          Grid1.Rows[j].Cells[3].Value = d.Qty;
          Grid1.Rows[j].Cells[4].Value = d.TotQty;
          Grid1.Rows[j].Cells[5].Value = d.Price;
          Grid1.Rows[j].Cells[6].Value = d.Storal;
          Grid1.Rows[j].Cells[7].Value = d.Discp;
          Grid1.Rows[j].Cells[8].Value = d.Discv;
          Grid1.Rows[j].Cells[9].Value = d.Total;
          Grid1.Rows[j].Cells[10].Value = d.Comment;
        }
      }
    }

    /// <summary>
    /// Precondition: CheckData has passed, so Pcode.Tag and the project are set. Every detail cell
    /// except comments must be non-null, which Calc ensures.
    /// </summary>
    public void SaveRec()
    {
      // The constructor without a reference starts a fresh record object; the reference typed on
      // the form is copied in next.
      DebitCredit t = new DebitCredit(Id, Type);
      t.Ref = Reference.Text;
      t.Date = Edate.Value.ToString(App.DateFormat);
      t.Payee = Pcode.Tag.ToString();
      t.Proj = DataBase.GetComboSelection(Cproj);
      t.Total = Total.Text;
      t.Stax = Stax.Text;
      t.Dtax = Dtax.Text;
      t.Atax = Atax.Text;
      t.Stamp = Stamp.Text;
      t.Insure = Insure.Text;
      t.Amount = Amount.Text;
      t.Curr = DataBase.GetComboSelection(Curr);
      // No selected currency is stored as "0", and the same value goes to Business.Drecord.
      if (t.Curr == "") t.Curr = "0";
      t.Rate = Rate.Text;
      // Same row rule as Calc: skip the placeholder row and any row without a phase serial.
      for(int i=0;i<Grid1.Rows.Count-1;i++)
      {
        if (Grid1.Rows[i].Tag != null)
        {
          DCdets d = new DCdets();
          d.Phase = Grid1.Rows[i].Tag.ToString();
          d.Descx = Grid1.Rows[i].Cells[0].Value.ToString();
          d.Tqty = Grid1.Rows[i].Cells[1].Value.ToString();
          d.Percent = Grid1.Rows[i].Cells[2].Value.ToString();
          d.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
          d.TotQty = Grid1.Rows[i].Cells[4].Value.ToString();
          d.Price = Grid1.Rows[i].Cells[5].Value.ToString();
          d.Storal = Grid1.Rows[i].Cells[6].Value.ToString();
          d.Discp = Grid1.Rows[i].Cells[7].Value.ToString();
          d.Discv = Grid1.Rows[i].Cells[8].Value.ToString();
          d.Total = Grid1.Rows[i].Cells[9].Value.ToString();
          // Comments are optional, so a null cell leaves d.Comment unset.
          if (Grid1.Rows[i].Cells[10].Value != null)
            d.Comment = Grid1.Rows[i].Cells[10].Value.ToString();
          t.Details.Add(d);
        }
      }
      t.Save();
      // The reference is read back after Save so that Drecord is posted under the saved reference.
      // Record kind 9 (pcredit) is used for contractors and 8 (pdebit) for clients.
      Reference.Text = t.Ref;
      if(Type=="2")
        Business.Drecord(9, Reference.Text, Id, t.Curr, Rate.Text);
      
      else 
        Business.Drecord(8, Reference.Text, Id, t.Curr, Rate.Text);
    }



    /// <summary>
    /// Tag is reset before the lookup so that a stale payee serial never stays when the code is
    /// edited or cleared.
    /// </summary>
    private void Pcode_TextChanged(object sender, EventArgs e)
    {
      // Runs on every change of Pcode, including each typed character, so each partial code
      // triggers a lookup.
      Pdescription.Text = "";
      Pcode.Tag = null;
      if (Pcode.Text != "")
      {
        Item it = Item.GetByRef(Pcode.Text, 0);
        // The serial in Tag is the payee key that CheckData tests and SaveRec stores.
        Pcode.Tag = it.Serial;
        Pdescription.Text = it.Descx;
      }    
    }  

    private void NewInv_Click(object sender, EventArgs e)
    {
      // Type and Id are kept, so the new document stays on the same side.
      Clear();
    }

    private void Save_Click(object sender, EventArgs e)
    {
      // SaveRec runs only when both payee and project are set. Afterwards Reference holds the
      // saved reference, so Delete can act on it.
      if (CheckData())
        SaveRec();
    }

    /// <summary>
    /// An empty rate defaults to 1. Both checks always run, so the user sees every missing field at
    /// once.
    /// </summary>
    bool CheckData()
    {
      if (Rate.Text == "")
        Rate.Text = "1";
      bool ok = true;
      string s;
      if (Pcode.Tag == null)
      {
        s = "يجب تحديد العميل أو المقاول";
        // App.Lang 0 keeps the first message; any other value switches to English.
        if (App.Lang != 0)
          s = "Payee Not Defined";
        MessageBox.Show(s);
        ok = false;
      }
      if (Cproj.SelectedIndex == -1)
      {
        s = "يجب تحديد المشروع";
        if (App.Lang != 0)
          s = "Project Not Defined";
        MessageBox.Show(s);
        ok = false;
      }

      return ok;
    }

    private void InvSearch_Click(object sender, EventArgs e)
    {
      // The Search dialog writes the chosen reference into this off-screen text box; an empty box
      // means nothing was chosen.
      TextBox tb = new TextBox();
      // The search kind is 90 + Type, so 91 for clients and 92 for contractors.
      Search src = new Search(90 + int.Parse(Type), Id, tb); 
      src.ShowDialog();
      if (tb.Text != "")
        GetRec(tb.Text);
    }

    /// <summary>
    /// Does nothing until a record is loaded, because Reference is only filled by GetRec or
    /// SaveRec. The posted record is removed before the debit/credit record itself.
    /// </summary>
    private void Delete_Click(object sender, EventArgs e)
    {
      if (Reference.Text != "")
      {
        // Nothing is removed unless Wind.Assert returns true.
        if (Wind.Assert())
        {
          if (Type == "2")
            Business.DelRecord(9, Reference.Text, Id);
          else
            Business.DelRecord(8, Reference.Text, Id);
          Business.DeleteDebitCredit(Reference.Text, Id, Type, 0);
          // Clearing afterwards leaves Reference empty, so a second click does nothing.
          Clear();
        }
      }
    }

    /// <summary>
    /// Entity kind 5 is searched for clients and 4 for contractors. The first choice is taken, and
    /// setting Pcode fires the payee lookup.
    /// </summary>
    private void Search_Click(object sender, EventArgs e)
    {
      int j = 5;
      if (Type == "2")
        j = 4;
      SearchObj src = new SearchObj(j);
      src.ShowDialog();
      // Reads the shared App.Choices list after the dialog closes; setting Pcode fills Pcode.Tag
      // and the description.
      if (QuaneNix.App.Choices.Count > 0)
      {
        Pcode.Text = App.Choices[0].Ref; 
      }
    }


    private void New_Click(object sender, EventArgs e)
    {
      // The wait cursor covers the modal dialog and is restored after it closes.
      this.Cursor = Cursors.WaitCursor;
      int j = 5;
      if (Type == "2")
        j = 4;
      newobj nn = new newobj(j);
      // The entry dialog's save button is enabled before it is shown.
      nn.Save.Enabled = true;
      nn.ShowDialog();
      if (QuaneNix.App.Choices.Count > 0)
      {
        // Same handoff as Search_Click: the first choice's code fires the payee lookup.
        Pcode.Text = App.Choices[0].Ref;
      }
      this.Cursor = Cursors.Default;

    }

    /// <summary>
    /// For clients only, choosing a project fills the code with that project's payee.
    /// </summary>
    private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Cproj.SelectedIndex != -1)
        if (Type == "1")
        {
          // Two lookups chain here: the project gives a payee serial, and that serial gives the
          // enterprise code. Writing the code into Pcode then fills Pcode.Tag through
          // Pcode_TextChanged.
          string ind = DataAccess.ExecVal("select payee from projectd where ref=" + DataBase.GetComboSelection(Cproj), App.DataName);
          Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + ind, App.DataName);
        }
    }

    /// <summary>
    /// The Arabic layout file is the default. The English one is used when RtlFlag is 0.
    /// </summary>
    private void Print_Click(object sender, EventArgs e)
    {

      string niceforms;
      niceforms = "aprojdb.xml";
      if (App.RtlFlag == 0)
        niceforms = "eprojdb.xml";
      // Prep is passed as the data callback, and the print window is shown without blocking, under
      // the same MDI parent as this form.
      prnt niceprint = new prnt(niceforms, new adddata(Prep));
      niceprint.MdiParent = MdiParent;
      niceprint.Show();
    }

    private void Prep(printing.PrintReport pr)
    {
      // Edate.Text is the date as the picker displays it, not the App.DateFormat string that
      // SaveRec stores.
      pr.SetVal("RepHeader", "Date", Edate.Text);
      pr.SetVal("RepHeader", "Company", App.Company);
      pr.SetVal("RepHeader", "Title", App.Title);
      pr.SetVal("RepHeader", "Head", App.Title);
      // Each grid row, skipping the new-row placeholder, becomes one list of strings. Null cells
      // print as empty text.
      for (int i = 0; i < Grid1.Rows.Count-1; i++)
      {
        List<string> l = new List<string>();
        // Every column is included, comments too, so each list has one entry per column in grid
        // order.
        for (int j = 0; j < Grid1.Columns.Count; j++)
        {
          if (Grid1.Rows[i].Cells[j].Value != null)
            l.Add(Grid1.Rows[i].Cells[j].Value.ToString());
          else
            l.Add("");
        }
        // Rows go to the report in grid order, and the placeholder row is not among them.
        pr.Dvalues.Add(l);
      }
      pr.SetVal("Footer", "Address1", App.Add1);
      pr.SetVal("Footer", "Address2", App.Add2);
      pr.SetVal("Footer", "Phone", App.Phone);
    }



  }
}
