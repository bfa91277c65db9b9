/*
 * Records a billing debit against a contract and can reload, reprint or reverse it. Picking a
 * payee in Cpayee lists its open contracts (flag=0 in mcontract) in listBox1 and its past debits
 * in listBox2. Picking a contract fills the counters, fees, billing period and per-machine grid,
 * and Calc turns them into Total. SaveRec writes the debits and debitsd rows, advances the
 * contract's counters and updates the payee balance. GetRec reloads a saved debit, and
 * Delete_Click reverses one. The handlers share state through control values: Reference.Text,
 * Ct.Text/Ct.Tag, Pcode.Tag, Icode.Tag, machine.Tag and the Id field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
public class Cdebit : Form
{
    /// <summary>
    /// Scopes every debits and debitsd query and the max(ref) numbering in SaveRec. GetRec
    /// overwrites it with the id column of the row it loads.
    /// </summary>
    public string Id = "0";
    public int CurRef = 1;

    #region Init View ...
    private Panel Cap;
    private System.ComponentModel.IContainer components = null;
    private Label Head;
    private Button Save;
    private Button Print;
    private Button Delete;
    private Button Search;
    private LinkLabel Cls;
    private ComboBox Cpayee;
    private ListBox listBox1;
    private Label label17;
    private TextBox Idescription;
    private TextBox Reference;
    private Label label5;
    public TextBox Icode;
    private TextBox Pdescription;
    private Label label10;
    public TextBox Pcode;
    private Label label11;
    private Label label6;
    private Label Ct;
    private DateTimePicker Sdate;
    private Label label1;
    private DateTimePicker Edate;
    private Label label4;
    public TextBox count;
    private Label label12;
    public TextBox Fees;
    private Label label2;
    public TextBox Fcount;
    private Label label9;
    public TextBox newcount;
    private Label label8;
    public TextBox oldcount;
    private Label label7;
    public TextBox disc;
    private Label label13;
    public TextBox Total;
    private Label label14;
    public TextBox stax;
    private Label label15;
    private Button New;
    private TextBox Cperson;
    private Label machine;
    private Label label16;
    public TextBox Rate;
    public ComboBox Curr;
    public TextBox Price;
    private Label label18;
    private Panel panel1;
    private RadioButton Year;
    private RadioButton Quarter;
    private RadioButton Half;
    private RadioButton Month;
    private Label debits;
    private Label label20;
    private Panel panel2;
    public DataGridView Grid1;
    private Panel panel4;
    private ListBox listBox2;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Most fields are disabled, so only a selected contract fills them; only Reference, newcount,
    /// disc, stax, Rate and Curr take typing. Grid1 is added to Controls before panel2, so when
    /// shown it sits in front of the counter panel at almost the same spot.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        this.Cap = new System.Windows.Forms.Panel();
        this.New = new System.Windows.Forms.Button();
        this.Head = new System.Windows.Forms.Label();
        this.Save = new System.Windows.Forms.Button();
        this.Print = new System.Windows.Forms.Button();
        this.Delete = new System.Windows.Forms.Button();
        this.Search = new System.Windows.Forms.Button();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.Cpayee = new System.Windows.Forms.ComboBox();
        this.listBox1 = new System.Windows.Forms.ListBox();
        this.label17 = new System.Windows.Forms.Label();
        this.Idescription = new System.Windows.Forms.TextBox();
        this.Reference = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.Icode = new System.Windows.Forms.TextBox();
        this.Pdescription = new System.Windows.Forms.TextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.Pcode = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.Ct = new System.Windows.Forms.Label();
        this.Sdate = new System.Windows.Forms.DateTimePicker();
        this.label1 = new System.Windows.Forms.Label();
        this.Edate = new System.Windows.Forms.DateTimePicker();
        this.label4 = new System.Windows.Forms.Label();
        this.count = new System.Windows.Forms.TextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.Fees = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.Fcount = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.newcount = new System.Windows.Forms.TextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.oldcount = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.disc = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.Total = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.stax = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.Cperson = new System.Windows.Forms.TextBox();
        this.machine = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.Rate = new System.Windows.Forms.TextBox();
        this.Curr = new System.Windows.Forms.ComboBox();
        this.Price = new System.Windows.Forms.TextBox();
        this.label18 = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.Year = new System.Windows.Forms.RadioButton();
        this.Quarter = new System.Windows.Forms.RadioButton();
        this.Half = new System.Windows.Forms.RadioButton();
        this.Month = new System.Windows.Forms.RadioButton();
        this.debits = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.panel2 = new System.Windows.Forms.Panel();
        this.Grid1 = new System.Windows.Forms.DataGridView();
        this.panel4 = new System.Windows.Forms.Panel();
        this.listBox2 = new System.Windows.Forms.ListBox();
        this.Cap.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
        this.SuspendLayout();

        this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));

        this.Cap.Controls.Add(this.New);
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Save);
        this.Cap.Controls.Add(this.Print);
        this.Cap.Controls.Add(this.Delete);
        this.Cap.Controls.Add(this.Search);
        this.Cap.Location = new System.Drawing.Point(26, 23);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(932, 56);
        this.Cap.TabIndex = 649;

        this.New.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (3)))), ((int) ( ((byte) (94)))), ((int) ( ((byte) (162)))));
        this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.New.FlatAppearance.BorderSize = 0;
        this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.New.ForeColor = System.Drawing.Color.White;
        this.New.Location = new System.Drawing.Point(504, 5);
        this.New.Name = "New";
        this.New.Size = new System.Drawing.Size(83, 46);
        this.New.TabIndex = 645;
        this.New.Tag = "موافق";
        this.New.Text = "new";
        this.New.UseVisualStyleBackColor = false;
        this.New.Click += new System.EventHandler(this.New_Click);

        this.Head.BackColor = System.Drawing.Color.Transparent;
        this.Head.Font = new System.Drawing.Font("Tahoma",15.75F, System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Head.ForeColor = System.Drawing.Color.PowderBlue;
        this.Head.Location = new System.Drawing.Point(3, 1);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(240, 51);
        this.Head.TabIndex = 449;
        this.Head.Tag = "font";
        this.Head.Text = "cdebits";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.Save.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (3)))), ((int) ( ((byte) (94)))), ((int) ( ((byte) (162)))));
        this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Save.FlatAppearance.BorderSize = 0;
        this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Save.ForeColor = System.Drawing.Color.White;
        this.Save.Location = new System.Drawing.Point(589, 5);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 634;
        this.Save.Tag = "موافق";
        this.Save.Text = "save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);

        this.Print.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (3)))), ((int) ( ((byte) (94)))), ((int) ( ((byte) (162)))));
        this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Print.FlatAppearance.BorderSize = 0;
        this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Print.ForeColor = System.Drawing.Color.White;
        this.Print.Location = new System.Drawing.Point(844, 5);
        this.Print.Name = "Print";
        this.Print.Size = new System.Drawing.Size(83, 46);
        this.Print.TabIndex = 633;
        this.Print.Tag = "طباعة";
        this.Print.Text = "print";
        this.Print.UseVisualStyleBackColor = false;
        this.Print.Click += new System.EventHandler(this.Print_Click);

        this.Delete.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (3)))), ((int) ( ((byte) (94)))), ((int) ( ((byte) (162)))));
        this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Delete.FlatAppearance.BorderSize = 0;
        this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Delete.ForeColor = System.Drawing.Color.White;
        this.Delete.Location = new System.Drawing.Point(759, 5);
        this.Delete.Name = "Delete";
        this.Delete.Size = new System.Drawing.Size(83, 46);
        this.Delete.TabIndex = 644;
        this.Delete.Tag = "العدادات";
        this.Delete.Text = "delete";
        this.Delete.UseVisualStyleBackColor = false;
        this.Delete.Click += new System.EventHandler(this.Delete_Click);

        this.Search.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (3)))), ((int) ( ((byte) (94)))), ((int) ( ((byte) (162)))));
        this.Search.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Search.FlatAppearance.BorderSize = 0;
        this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Search.ForeColor = System.Drawing.Color.White;
        this.Search.Location = new System.Drawing.Point(674, 5);
        this.Search.Name = "Search";
        this.Search.Size = new System.Drawing.Size(83, 46);
        this.Search.TabIndex = 632;
        this.Search.Tag = "أكسيل";
        this.Search.Text = "search";
        this.Search.UseVisualStyleBackColor = false;
        this.Search.Click += new System.EventHandler(this.Search_Click);

        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(958, 1);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(40, 33);
        this.Cls.TabIndex = 648;
        this.Cls.TabStop = true;
        this.Cls.Text = "x";
        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.Cpayee.FormattingEnabled = true;
        this.Cpayee.Location = new System.Drawing.Point(680, 89);
        this.Cpayee.Name = "Cpayee";
        this.Cpayee.Size = new System.Drawing.Size(278, 21);
        this.Cpayee.TabIndex = 650;
        this.Cpayee.SelectedIndexChanged += new System.EventHandler(this.Cpayee_SelectedIndexChanged);

        this.listBox1.FormattingEnabled = true;
        this.listBox1.Location = new System.Drawing.Point(680, 115);
        this.listBox1.Name = "listBox1";
        this.listBox1.Size = new System.Drawing.Size(278, 238);
        this.listBox1.TabIndex = 651;
        this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);

        this.label17.BackColor = System.Drawing.Color.Transparent;
        this.label17.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label17.ForeColor = System.Drawing.Color.Navy;
        this.label17.Location = new System.Drawing.Point(37, 99);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(100, 17);
        this.label17.TabIndex = 652;
        this.label17.Tag = "رقم";
        this.label17.Text = "num";

        this.Idescription.Enabled = false;
        this.Idescription.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Idescription.Location = new System.Drawing.Point(151, 248);
        this.Idescription.Name = "Idescription";
        this.Idescription.Size = new System.Drawing.Size(458, 22);
        this.Idescription.TabIndex = 674;

        this.Reference.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Reference.Location = new System.Drawing.Point(151, 97);
        this.Reference.Name = "Reference";
        this.Reference.Size = new System.Drawing.Size(93, 22);
        this.Reference.TabIndex = 653;

        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.Navy;
        this.label5.Location = new System.Drawing.Point(36, 227);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(100, 17);
        this.label5.TabIndex = 672;
        this.label5.Tag = "الجهاز";
        this.label5.Text = "product";

        this.Icode.Enabled = false;
        this.Icode.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Icode.Location = new System.Drawing.Point(151, 223);
        this.Icode.Name = "Icode";
        this.Icode.Size = new System.Drawing.Size(93, 22);
        this.Icode.TabIndex = 673;
        this.Icode.TextChanged += new System.EventHandler(this.Icode_TextChanged);

        this.Pdescription.Enabled = false;
        this.Pdescription.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Pdescription.Location = new System.Drawing.Point(151, 184);
        this.Pdescription.Name = "Pdescription";
        this.Pdescription.Size = new System.Drawing.Size(458, 22);
        this.Pdescription.TabIndex = 670;

        this.label10.BackColor = System.Drawing.Color.Transparent;
        this.label10.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label10.ForeColor = System.Drawing.Color.Navy;
        this.label10.Location = new System.Drawing.Point(37, 164);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(100, 17);
        this.label10.TabIndex = 668;
        this.label10.Tag = "العميل";
        this.label10.Text = "client";

        this.Pcode.Enabled = false;
        this.Pcode.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Pcode.Location = new System.Drawing.Point(151, 160);
        this.Pcode.Name = "Pcode";
        this.Pcode.Size = new System.Drawing.Size(93, 22);
        this.Pcode.TabIndex = 669;
        this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);

        this.label11.BackColor = System.Drawing.Color.Transparent;
        this.label11.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label11.ForeColor = System.Drawing.Color.Navy;
        this.label11.Location = new System.Drawing.Point(37, 277);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(100, 17);
        this.label11.TabIndex = 664;
        this.label11.Tag = "المهندس";
        this.label11.Text = "engineer";

        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label6.ForeColor = System.Drawing.Color.Navy;
        this.label6.Location = new System.Drawing.Point(36, 141);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(100, 17);
        this.label6.TabIndex = 658;
        this.label6.Tag = "عقد";
        this.label6.Text = "contract";

        this.Ct.BackColor = System.Drawing.Color.White;
        this.Ct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Ct.Enabled = false;
        this.Ct.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Ct.ForeColor = System.Drawing.Color.Black;
        this.Ct.Location = new System.Drawing.Point(151, 138);
        this.Ct.Name = "Ct";
        this.Ct.Size = new System.Drawing.Size(93, 19);
        this.Ct.TabIndex = 659;
        this.Ct.Tag = "";
        this.Ct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.Sdate.Enabled = false;
        this.Sdate.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.Sdate.Location = new System.Drawing.Point(151, 306);
        this.Sdate.Name = "Sdate";
        this.Sdate.RightToLeftLayout = true;
        this.Sdate.Size = new System.Drawing.Size(125, 22);
        this.Sdate.TabIndex = 675;

        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Navy;
        this.label1.Location = new System.Drawing.Point(37, 309);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(100, 17);
        this.label1.TabIndex = 676;
        this.label1.Tag = "بدء";
        this.label1.Text = "start";

        this.Edate.Enabled = false;
        this.Edate.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.Edate.Location = new System.Drawing.Point(484, 306);
        this.Edate.Name = "Edate";
        this.Edate.RightToLeftLayout = true;
        this.Edate.Size = new System.Drawing.Size(125, 22);
        this.Edate.TabIndex = 677;

        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.Navy;
        this.label4.Location = new System.Drawing.Point(380, 309);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(100, 17);
        this.label4.TabIndex = 678;
        this.label4.Tag = "إنتهاء";
        this.label4.Text = "end";

        this.count.Enabled = false;
        this.count.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.count.Location = new System.Drawing.Point(460, 59);
        this.count.Name = "count";
        this.count.Size = new System.Drawing.Size(125, 22);
        this.count.TabIndex = 688;

        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label12.ForeColor = System.Drawing.Color.Navy;
        this.label12.Location = new System.Drawing.Point(356, 62);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(100, 17);
        this.label12.TabIndex = 687;
        this.label12.Tag = "البداية";
        this.label12.Text = "counter";

        this.Fees.Enabled = false;
        this.Fees.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Fees.Location = new System.Drawing.Point(151, 376);
        this.Fees.Name = "Fees";
        this.Fees.Size = new System.Drawing.Size(125, 22);
        this.Fees.TabIndex = 686;

        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Navy;
        this.label2.Location = new System.Drawing.Point(37, 379);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 17);
        this.label2.TabIndex = 685;
        this.label2.Tag = "";
        this.label2.Text = "value";

        this.Fcount.Enabled = false;
        this.Fcount.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Fcount.Location = new System.Drawing.Point(127, 59);
        this.Fcount.Name = "Fcount";
        this.Fcount.Size = new System.Drawing.Size(125, 22);
        this.Fcount.TabIndex = 684;

        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label9.ForeColor = System.Drawing.Color.Navy;
        this.label9.Location = new System.Drawing.Point(12, 62);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(100, 17);
        this.label9.TabIndex = 683;
        this.label9.Tag = "عدد مجاني";
        this.label9.Text = "freecount";

        this.newcount.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.newcount.Location = new System.Drawing.Point(460, 33);
        this.newcount.Name = "newcount";
        this.newcount.Size = new System.Drawing.Size(125, 22);
        this.newcount.TabIndex = 682;
        this.newcount.TextChanged += new System.EventHandler(this.newcount_TextChanged);

        this.label8.BackColor = System.Drawing.Color.Transparent;
        this.label8.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label8.ForeColor = System.Drawing.Color.Navy;
        this.label8.Location = new System.Drawing.Point(356, 35);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(100, 17);
        this.label8.TabIndex = 681;
        this.label8.Tag = "سنويا";
        this.label8.Text = "newcounter";

        this.oldcount.Enabled = false;
        this.oldcount.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.oldcount.Location = new System.Drawing.Point(127, 33);
        this.oldcount.Name = "oldcount";
        this.oldcount.Size = new System.Drawing.Size(125, 22);
        this.oldcount.TabIndex = 680;

        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label7.ForeColor = System.Drawing.Color.Navy;
        this.label7.Location = new System.Drawing.Point(13, 35);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(100, 17);
        this.label7.TabIndex = 679;
        this.label7.Tag = "شهريا";
        this.label7.Text = "oldcounter";

        this.disc.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.disc.Location = new System.Drawing.Point(151, 523);
        this.disc.Name = "disc";
        this.disc.Size = new System.Drawing.Size(125, 22);
        this.disc.TabIndex = 690;
        this.disc.TextChanged += new System.EventHandler(this.disc_TextChanged);

        this.label13.BackColor = System.Drawing.Color.Transparent;
        this.label13.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label13.ForeColor = System.Drawing.Color.Navy;
        this.label13.Location = new System.Drawing.Point(36, 526);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(100, 17);
        this.label13.TabIndex = 689;
        this.label13.Tag = "السعر";
        this.label13.Text = "discount";

        this.Total.Enabled = false;
        this.Total.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Total.Location = new System.Drawing.Point(484, 549);
        this.Total.Name = "Total";
        this.Total.Size = new System.Drawing.Size(125, 22);
        this.Total.TabIndex = 692;

        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label14.ForeColor = System.Drawing.Color.Navy;
        this.label14.Location = new System.Drawing.Point(380, 553);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(100, 17);
        this.label14.TabIndex = 691;
        this.label14.Tag = "السعر";
        this.label14.Text = "total";

        this.stax.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.stax.Location = new System.Drawing.Point(484, 523);
        this.stax.Name = "stax";
        this.stax.Size = new System.Drawing.Size(125, 22);
        this.stax.TabIndex = 694;
        this.stax.TextChanged += new System.EventHandler(this.stax_TextChanged);

        this.label15.BackColor = System.Drawing.Color.Transparent;
        this.label15.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label15.ForeColor = System.Drawing.Color.Navy;
        this.label15.Location = new System.Drawing.Point(380, 526);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(100, 17);
        this.label15.TabIndex = 693;
        this.label15.Tag = "السعر";
        this.label15.Text = "stax";

        this.Cperson.Enabled = false;
        this.Cperson.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Cperson.Location = new System.Drawing.Point(151, 273);
        this.Cperson.Name = "Cperson";
        this.Cperson.Size = new System.Drawing.Size(458, 22);
        this.Cperson.TabIndex = 695;

        this.machine.BackColor = System.Drawing.Color.White;
        this.machine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.machine.Enabled = false;
        this.machine.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.machine.ForeColor = System.Drawing.Color.Black;
        this.machine.Location = new System.Drawing.Point(250, 224);
        this.machine.Name = "machine";
        this.machine.Size = new System.Drawing.Size(207, 22);
        this.machine.TabIndex = 696;
        this.machine.Tag = "";
        this.machine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.label16.BackColor = System.Drawing.Color.Transparent;
        this.label16.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label16.ForeColor = System.Drawing.Color.Navy;
        this.label16.Location = new System.Drawing.Point(37, 553);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(100, 16);
        this.label16.TabIndex = 699;
        this.label16.Tag = "العملة";
        this.label16.Text = "curr";
        this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Rate.Location = new System.Drawing.Point(235, 552);
        this.Rate.Name = "Rate";
        this.Rate.Size = new System.Drawing.Size(41, 20);
        this.Rate.TabIndex = 698;
        this.Rate.Text="1";

        this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Curr.FormattingEnabled = true;
        this.Curr.Location = new System.Drawing.Point(151, 551);
        this.Curr.Name = "Curr";
        this.Curr.Size = new System.Drawing.Size(80, 21);
        this.Curr.TabIndex = 697;

        this.Price.Enabled = false;
        this.Price.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.Price.Location = new System.Drawing.Point(460, 85);
        this.Price.Name = "Price";
        this.Price.Size = new System.Drawing.Size(125, 22);
        this.Price.TabIndex = 702;

        this.label18.BackColor = System.Drawing.Color.Transparent;
        this.label18.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label18.ForeColor = System.Drawing.Color.Navy;
        this.label18.Location = new System.Drawing.Point(356, 88);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(100, 17);
        this.label18.TabIndex = 701;
        this.label18.Tag = "السعر";
        this.label18.Text = "price";

        this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
        this.panel1.Controls.Add(this.Year);
        this.panel1.Controls.Add(this.Quarter);
        this.panel1.Controls.Add(this.Half);
        this.panel1.Controls.Add(this.Month);
        this.panel1.Location = new System.Drawing.Point(151, 334);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(458, 31);
        this.panel1.TabIndex = 703;

        this.Year.Enabled = false;
        this.Year.ForeColor = System.Drawing.Color.Maroon;
        this.Year.Location = new System.Drawing.Point(325, 7);
        this.Year.Name = "Year";
        this.Year.Size = new System.Drawing.Size(100, 17);
        this.Year.TabIndex = 651;
        this.Year.Tag = "دخول";
        this.Year.Text = "yearly";
        this.Year.UseVisualStyleBackColor = true;

        this.Quarter.Enabled = false;
        this.Quarter.ForeColor = System.Drawing.Color.Maroon;
        this.Quarter.Location = new System.Drawing.Point(115, 7);
        this.Quarter.Name = "Quarter";
        this.Quarter.Size = new System.Drawing.Size(100, 17);
        this.Quarter.TabIndex = 649;
        this.Quarter.Tag = "دخول";
        this.Quarter.Text = "3month";
        this.Quarter.UseVisualStyleBackColor = true;

        this.Half.Enabled = false;
        this.Half.ForeColor = System.Drawing.Color.Maroon;
        this.Half.Location = new System.Drawing.Point(221, 7);
        this.Half.Name = "Half";
        this.Half.Size = new System.Drawing.Size(100, 17);
        this.Half.TabIndex = 650;
        this.Half.Tag = "إتصال";
        this.Half.Text = "6month";
        this.Half.UseVisualStyleBackColor = true;

        this.Month.Checked = true;
        this.Month.Enabled = false;
        this.Month.ForeColor = System.Drawing.Color.Maroon;
        this.Month.Location = new System.Drawing.Point(9, 7);
        this.Month.Name = "Month";
        this.Month.Size = new System.Drawing.Size(100, 17);
        this.Month.TabIndex = 648;
        this.Month.TabStop = true;
        this.Month.Tag = "إتصال";
        this.Month.Text = "monthly";
        this.Month.UseVisualStyleBackColor = true;

        this.debits.BackColor = System.Drawing.Color.White;
        this.debits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.debits.Enabled = false;
        this.debits.Font = new System.Drawing.Font("Courier New",9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.debits.ForeColor = System.Drawing.Color.Black;
        this.debits.Location = new System.Drawing.Point(516, 138);
        this.debits.Name = "debits";
        this.debits.Size = new System.Drawing.Size(93, 19);
        this.debits.TabIndex = 704;
        this.debits.Tag = "";
        this.debits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.label20.BackColor = System.Drawing.Color.Transparent;
        this.label20.Font = new System.Drawing.Font("Tahoma",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                 ((byte)(0)));
        this.label20.ForeColor = System.Drawing.Color.Navy;
        this.label20.Location = new System.Drawing.Point(410, 138);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(100, 17);
        this.label20.TabIndex = 705;
        this.label20.Tag = "عقد";
        this.label20.Text = "debitno";

        this.panel2.Controls.Add(this.count);
        this.panel2.Controls.Add(this.label12);
        this.panel2.Controls.Add(this.Fcount);
        this.panel2.Controls.Add(this.label9);
        this.panel2.Controls.Add(this.Price);
        this.panel2.Controls.Add(this.label18);
        this.panel2.Controls.Add(this.newcount);
        this.panel2.Controls.Add(this.label8);
        this.panel2.Controls.Add(this.oldcount);
        this.panel2.Controls.Add(this.label7);
        this.panel2.Location = new System.Drawing.Point(24, 403);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(591, 114);
        this.panel2.TabIndex = 706;

        this.Grid1.AllowUserToAddRows = false;
        this.Grid1.BackgroundColor = System.Drawing.Color.White;
        this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma",8F);
        dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.Grid1.DefaultCellStyle = dataGridViewCellStyle5;
        this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
        this.Grid1.Location = new System.Drawing.Point(24, 404);
        this.Grid1.Name = "Grid1";
        this.Grid1.RowHeadersVisible = false;
        this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Grid1.Size = new System.Drawing.Size(589, 103);
        this.Grid1.TabIndex = 707;
        this.Grid1.Visible = false;

        this.panel4.BackColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) (0)))), ((int) ( ((byte) (113)))), ((int) ( ((byte) (197)))));
        this.panel4.Location = new System.Drawing.Point(25, 405);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(589, 103);
        this.panel4.TabIndex = 708;
        this.panel4.Visible = false;

        this.listBox2.FormattingEnabled = true;
        this.listBox2.Location = new System.Drawing.Point(680, 359);
        this.listBox2.Name = "listBox2";
        this.listBox2.Size = new System.Drawing.Size(278, 212);
        this.listBox2.TabIndex = 709;
        this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1000, 600);

        this.Controls.Add(this.listBox2);
        this.Controls.Add(this.Grid1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.debits);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.Rate);
        this.Controls.Add(this.Curr);
        this.Controls.Add(this.machine);
        this.Controls.Add(this.Cperson);
        this.Controls.Add(this.stax);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.Total);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.disc);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.Fees);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.Sdate);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Edate);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label17);
        this.Controls.Add(this.Idescription);
        this.Controls.Add(this.Reference);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.Icode);
        this.Controls.Add(this.Pdescription);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.Pcode);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.Ct);
        this.Controls.Add(this.Cpayee);
        this.Controls.Add(this.listBox1);
        this.Controls.Add(this.Cap);
        this.Controls.Add(this.Cls);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "Cdebit";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Cdebit";

        this.Cap.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    public Cdebit()
    {
        InitializeComponent();
        // Runs after InitializeComponent because it works on the controls that call creates.
        App.Rtl(this);
        Tag = null;
        LoadClients();
        DataBase.FillCurr(Curr);
        // Selects the first currency so that DataBase.GetComboSelection(Curr) in SaveRec has a
        // selection whenever any currency exists.
        if (Curr.Items.Count > 0)
            Curr.SelectedIndex = 0;
        // Pressing Enter in stax or disc turns a fraction below 1 into an amount (see CalcTax and
        // CalcDisc).
        stax.KeyPress+=new KeyPressEventHandler(staxkey);
        disc.KeyPress+=new KeyPressEventHandler(disckey);
        // Column order is fixed and read by index elsewhere: 0 machine, 1 old counter, 2 free
        // count, 3 price, 4 new counter, 5 counted units, 6 row total. Calc, GridNumbersValid,
        // SaveRec and GetRec all rely on these positions.
        int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("machine"));
        Grid1.Columns[i].Width = 180;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("oldcounter"));
        Grid1.Columns[i].Width = 80;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("freecount"));
        Grid1.Columns[i].Width = 80;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
        Grid1.Columns[i].Width = 80;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("newcounter"));
        Grid1.Columns[i].Width = 80;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("counter"));
        Grid1.Columns[i].Width = 80;
        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
        Grid1.Columns[i].Width = 80;
        // Any cell edit recalculates the totals, so columns 5 and 6 and Total follow what the user
        // typed.
        Grid1.CellEndEdit+=new DataGridViewCellEventHandler(gride);
    }
    /// <summary>
    /// Uses the invariant culture with NumberStyles.Float, so "1.5" and "1e3" pass while "1,5" and
    /// "1,000" fail. This is the test CheckData applies before values are placed into SQL text.
    /// </summary>
    static bool IsNumber(string s)
    {
        double v;
        return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
    }
    void gride(object sender, DataGridViewCellEventArgs e)
    {
        Calc();
    }
    void staxkey(object sender, KeyPressEventArgs e)
    {
        // Fires only on Enter with both stax and Total non-empty; the non-short-circuit & still
        // evaluates every part.
        if (stax.Text != "" & Total.Text != "" & e.KeyChar == '\r')
        {
            CalcTax();
        }
    }
    void disckey(object sender, KeyPressEventArgs e)
    {
        if (disc.Text != "" & Total.Text != "" & e.KeyChar == '\r')
        {
            CalcDisc();
        }
    }
    void LoadClients()
    {
        // Data rows start at index 1 of the result, so row 0 is skipped. Each distinct payee
        // serial becomes an Item via GetBySerial.
        List<List<string>> T = DataAccess.ExecQuary("select distinct payee from mcontract", App.DataName);
        for (int i = 0 + 1; i < T.Count; i++)
        {
            Item r;
            r = Item.GetBySerial(T[i][0]);
            Cpayee.Items.Add(r);
        }

    }
    /// <summary>
    /// A value below 1 is taken as a fraction of the current Total and replaced by the amount: 0.1
    /// with Total 500 becomes 50. A value of 1 or more is left as an absolute amount. Rewriting
    /// disc.Text raises disc_TextChanged, which reruns Calc with the new amount.
    /// </summary>
    private void CalcDisc()
    {
        double Discount = double.Parse(disc.Text);
        if (Discount < 1)
        {
            double TotOrder = double.Parse(Total.Text);
            double Disc = (TotOrder) * Discount;
            disc.Text = Disc.ToString(App.Format);
        }
    }
    /// <summary>
    /// Same rule as CalcDisc for tax: 0.15 with Total 1000 becomes 150. A parse failure is
    /// swallowed and leaves stax unchanged.
    /// </summary>
    private void CalcTax()
    {
        try
        {
            double Tax = double.Parse(stax.Text);
            if (Tax < 1)
            {
                double Discount = 0;
                if (disc.Text != "") Discount = double.Parse(disc.Text);
                double TotOrder = double.Parse(Total.Text);
                stax.Text = (Tax * TotOrder).ToString(App.Format);
            }
        }
        catch (Exception e)
        {
        }
    }
    /// <summary>
    /// Total = Fees + price × metered count + the sum of the grid row amounts − disc + stax,
    /// formatted with App.Format. Any parse failure is swallowed after Total has already been
    /// cleared, so Total stays empty.
    /// </summary>
    void Calc()
    {
        try
        {
            Total.Text = "";
            double fees = double.Parse(Fees.Text);
            double price = 0;
            // A blank new counter is taken as the old one, meaning no usage. Setting it raises
            // newcount_TextChanged, which runs Calc again before this call continues.
            if (newcount.Text == "") newcount.Text = oldcount.Text;
            // With no machine rows, the single counter is used: new 1500, old 1000, free 200 gives
            // count 300.
            if (Grid1.Rows.Count == 0)
                count.Text = (double.Parse(newcount.Text) - double.Parse(oldcount.Text) - double.Parse(Fcount.Text)).ToString();
            if (count.Text != "" & count.Text != "0")
            {
                if (double.Parse(count.Text) > 0)
                {
                    // With price 0.5 and count 300, 150 is added to fees. The "##.###" format
                    // drops the leading zero, so Price then shows ".5".
                    if (Price.Text == "") Price.Text = "0";
                    if (Price.Text != null) price = double.Parse(Price.Text);
                    Price.Text = price.ToString("##.###");
                    price *= double.Parse(count.Text);
                    fees += price;
                }
            }
            double amountSum = 0;
            double countSum = 0;
            for (int q = 0; q < Grid1.Rows.Count; q++)
            {
                int rowNew = 0;
                int rowFree = 0;
                int rowOld = 0;
                double rowPrice = 0;
                if (Grid1.Rows[q].Cells[1].Value != null) rowOld = int.Parse(Grid1.Rows[q].Cells[1].Value.ToString());
                if (Grid1.Rows[q].Cells[2].Value != null) rowFree = int.Parse(Grid1.Rows[q].Cells[2].Value.ToString());
                if (Grid1.Rows[q].Cells[3].Value != null) rowPrice = double.Parse(Grid1.Rows[q].Cells[3].Value.ToString());
                if (Grid1.Rows[q].Cells[4].Value != null) rowNew = int.Parse(Grid1.Rows[q].Cells[4].Value.ToString());
                // Per machine: old 100, free 20, new 150 gives 30 units; at price 2 that is 60 in
                // column 6. A negative result shows "0" and is left out of both sums.
                int total = rowNew - rowOld - rowFree;
                if (total > 0)
                    Grid1.Rows[q].Cells[5].Value = (rowNew - rowOld - rowFree).ToString(); else
                    Grid1.Rows[q].Cells[5].Value = "0";
                if (total > 0)
                    Grid1.Rows[q].Cells[6].Value = (rowPrice * total).ToString(App.Format); else
                    Grid1.Rows[q].Cells[6].Value = "0";
                if (total > 0)
                {
                    countSum += rowNew - rowOld - rowFree;
                    amountSum += rowPrice * (rowNew - rowOld - rowFree);
                }
            }
            if (amountSum != 0)
                fees += amountSum;
            // When grid rows produced usage, count shows their total and replaces the
            // single-counter figure.
            if (countSum != 0)
                count.Text = countSum.ToString();
            if (disc.Text != "") fees -= double.Parse(disc.Text); else disc.Text = "";
            if (stax.Text != "") fees += double.Parse(stax.Text); else stax.Text = "";
            Total.Text = fees.ToString(App.Format);
        }
        catch (Exception e)
        {
        }
    }
    void Cpayee_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        panel2.Visible = true;
        listBox1.Items.Clear();
        listBox2.Items.Clear();
        if (Cpayee.SelectedItem != null)
        {
            Item s;
            s = ((Item)(Cpayee.SelectedItem));
            // The contract columns are packed into Item fields. Price and Ref both take ref, Disc1
            // takes fcount, Disc2 ccount, Limit price, Pprice person, Pprice1 machine and Uprice
            // fees. Way takes ftype, Credit cdebits, Flag sdate and Code the contract id.
            // listBox1_SelectedIndexChanged reads them back under these names.
            List<List<string>> T = DataAccess.ExecQuary(
                    "select item,serial,ref,fcount,ccount,price,person,machine,fees,ftype,cdebits,sdate,edate,id from mcontract where flag=0 and payee="+s.Serial,
                    App.DataName);
            for (int i=0+1; i<T.Count; i++)
            {
                Item r;
                r = Item.GetBySerial(T[i][0]);
                r.Price = T[i][2];
                r.Type = "C";
                r.Ref = T[i][2];
                r.Disc1 = T[i][3];
                r.Disc2 = T[i][4];
                r.Limit = T[i][5];
                r.Pprice = T[i][6];
                r.Pprice1 = T[i][7];
                r.Uprice = T[i][8];
                r.Way = T[i][9];
                r.Credit = T[i][10];
                r.Flag = T[i][11];
                r.Code = T[i][13];
                listBox1.Items.Add(r);
            }
            T = DataAccess.ExecQuary(
                    "select ref,date,amount,id from debits where payee=" + s.Serial,
                    App.TransName);
            for (int i = 0 + 1; i < T.Count; i++)
            {
                // The display text joins ref, date and amount with underscores;
                // listBox2_SelectedIndexChanged passes the item's Serial to GetRec.
                listBox2.Items.Add(
                    new Item(
                    T[i][0],
                    T[i][3],
                    T[i][0] + "_" + T[i][1] + "_" + T[i][2]
                    )
                    );
            }
        }
    }
    void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (listBox1.SelectedItem!= null & Cpayee.SelectedItem!=null)
        {
            Item s;
            s = ((Item)(listBox1.SelectedItem));
            // Only entries with a contract ref are loaded. Ct.Text holds the contract ref that
            // later queries filter on, and Ct.Tag holds its id, which goes into debits.cid.
            if (s.Price != "")
            {
                Ct.Text = s.Ref;
                Ct.Tag = s.Code;
                Item p;
                p = ((Item)(Cpayee.SelectedItem));
                // Setting these codes raises Pcode_TextChanged and Icode_TextChanged, which
                // resolve the serials into Pcode.Tag and Icode.Tag.
                Pcode.Text = p.Ref;
                Icode.Text = DataAccess.ExecVal(
                    "select ref from enterprise where serial=" + s.Serial,
                    App.DataName
                    );
                Cperson.Text = DataAccess.ExecVal(
                    "select descx from enterprise where serial=" + s.Pprice,
                    App.DataName
                    );
                Fcount.Text = s.Disc1;
                oldcount.Text = s.Disc2;
                Price.Text = s.Limit;
                machine.Tag = s.Pprice1;
                machine.Text = DataAccess.ExecVal(
                    "select descx from enterprise where serial=" + s.Pprice1,
                    App.DataName
                    );
                Fees.Text = s.Uprice;
                switch (s.Way)
                {
                    case "0":
                        Month.Checked = true;
                        break;
                    case "1":
                        Quarter.Checked = true;
                        break;
                    case "2":
                        Half.Checked = true;
                        break;
                    case "3":
                        Year.Checked = true;
                        break;
                }
                // The next debit number is the count already billed plus one.
                debits.Text = (int.Parse(s.Credit) + 1).ToString();
                DateTime d = DateTime.Parse(s.Flag);
                int inc1 = 0;
                int inc2 = 0;
                // ftype 0, 1, 2 and 3 step by 1, 3, 6 and 12 months. The period runs from sdate
                // plus cdebits steps to one step further. With quarterly billing and cdebits 2,
                // that is sdate plus 6 months to sdate plus 9 months. Any other ftype leaves both
                // dates at sdate and the radio buttons unchanged.
                switch (s.Way)
                {
                    case "0":
                        inc1 = int.Parse(s.Credit);
                        inc2 = int.Parse(s.Credit)+1;
                        break;
                    case "1":
                        inc1 = 3 * int.Parse(s.Credit);
                        inc2 = 3 * (int.Parse(s.Credit)+1);
                        break;
                    case "2":
                        inc1 = 6 * int.Parse(s.Credit);
                        inc2 = 6 * (int.Parse(s.Credit) + 1);
                        break;
                    case "3":
                        inc1 = 12 * int.Parse(s.Credit);
                        inc2 = 12 * (int.Parse(s.Credit) + 1);
                        break;
                }
                Sdate.Value = d.AddMonths(inc1);
                Edate.Value = d.AddMonths(inc2);
                // The grid is loaded before Calc, so machine rows take precedence over the single
                // counter.
                LoadGrid();
                Calc();
            }
        }
    }
    private void LoadGrid()
    {
        Grid1.Rows.Clear();
        List<List<string>> T = DataAccess.ExecQuary(
                "select machine,ocount,fcount,price from mcontractd where ref=" + Ct.Text,
                App.DataName);
        // Needs more than two result rows, meaning at least two machines after the skipped row 0.
        // With a single machine the grid stays hidden and the single-counter fields are used.
        if (T.Count > 2)
        {
            Grid1.Visible = true;
            panel2.Visible = true;
            for (int i = 0 + 1; i < T.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag keeps the machine serial, which SaveRec and GetRec use to match
                // mcontractd and debitsd rows.
                Grid1.Rows[r].Tag = T[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal(
                    "select descx from enterprise where serial=" + T[i][0],
                    App.DataName
                    );
                Grid1.Rows[r].Cells[1].Value = T[i][1];
                Grid1.Rows[r].Cells[2].Value = T[i][2];
                Grid1.Rows[r].Cells[3].Value = T[i][3];
            }
            Grid1.Visible = true;
            panel2.Visible = true;
        }
    }
    void Pcode_TextChanged(object sender, System.EventArgs e)
    {
        // The Tag is cleared first and set again only when GetByRef finds a description. CheckData
        // treats a null Tag as an unresolved client.
        Pcode.Tag = null;
        Pdescription.Text = "";
        if (Pcode.Text != "")
        {
            Item s;
            s = Item.GetByRef(Pcode.Text,0);
            if (s.Descx != "")
            {
                Pcode.Tag = s.Serial;
                Pdescription.Text = s.Descx;
            }
        }
    }
    void Icode_TextChanged(object sender, System.EventArgs e)
    {
        Icode.Tag = null;
        Idescription.Text = "";
        if (Icode.Text != "")
        {
            Item s;
            s = Item.GetByRef(Icode.Text,0);
            if (s.Descx != "")
            {
                Icode.Tag = s.Serial;
                Idescription.Text = s.Descx;
            }
        }
    }
    /// <summary>
    /// Clearing Pcode and Icode raises their TextChanged handlers, which also reset their Tags and
    /// descriptions. Edate is reset but Sdate is not.
    /// </summary>
    private void Clear()
    {
        Grid1.Rows.Clear();
        Grid1.Visible = false;
        panel2.Visible = true;
        Reference.Text = "";
        Ct.Text = "";
        Ct.Tag = null;
        Pcode.Text = "";
        Icode.Text = "";
        Edate.Value = DateTime.Now;
        Cperson.Text = "";
        oldcount.Text = "";
        newcount.Text = "";
        Fcount.Text = "";
        machine.Text = "";
        Fees.Text = "";
        count.Text = "";
        disc.Text = "";
        stax.Text = "";
        debits.Text = "";
        Rate.Text = "1";
        Total.Text = "";
    }
    /// <summary>
    /// Resets the same fields as Clear except the grid, its visibility and Reference.
    /// </summary>
    private void Clearx()
    {
        Ct.Text = "";
        Ct.Tag = null;
        Pcode.Text = "";
        Icode.Text = "";
        Edate.Value = DateTime.Now;
        Cperson.Text = "";
        oldcount.Text = "";
        newcount.Text = "";
        Fcount.Text = "";
        Fees.Text = "";
        count.Text = "";
        machine.Text = "";
        disc.Text = "";
        stax.Text = "";
        debits.Text = "";
        Rate.Text = "1";
        Total.Text = "";
    }
    /// <summary>
    /// Each failed check shows its own message, so several boxes can appear in one call; the result
    /// is false if any check fails. App.Lang 0 swaps in the alternate-language text.
    /// </summary>
    bool CheckData()
    {
        String M;
        bool r1 = true;
        if (Pcode.Tag == null)
        {
            r1 = false;
            M = "Client Not Defined";
            if (App.Lang == 0) M = "بجب تحديد العميل";
            MessageBox.Show(M);
        }
        if (Icode.Tag == null)
        {
            r1 = false;
            M = "Product Not Defined";
            if (App.Lang == 0) M = "بجب تحديد المنتج";
            MessageBox.Show(M);
        }
        if (Ct.Text == "" || Ct.Text == null)
        {
            r1 = false;
            M = "Contract Not Defined";
            if (App.Lang == 0) M = "بجب تحديد العقد";
            MessageBox.Show(M);
        }
        if (newcount.Text == "" || newcount.Text == null )
        {
            r1 = false;
            M = "New Counter Not Defined";
            if (App.Lang == 0) M = "بجب تحديد العداد الجديد";
            MessageBox.Show(M);
        }
        // These values are placed into SQL text unquoted, so each must pass IsNumber when it is
        // non-empty.
        if ((newcount.Text != "" && !IsNumber(newcount.Text)) ||
            (Reference.Text != "" && !IsNumber(Reference.Text)) ||
            (disc.Text != "" && !IsNumber(disc.Text)) ||
            (stax.Text != "" && !IsNumber(stax.Text)) ||
            (Rate.Text != "" && !IsNumber(Rate.Text)) ||
            !GridNumbersValid())
        {
            r1 = false;
            M = "Invalid Number";
            if (App.Lang == 0) M = "رقم غير صحيح";
            MessageBox.Show(M);
        }
        return r1;
    }
    /// <summary>
    /// Only the old and new counter columns are checked, because those are the grid values SaveRec
    /// writes.
    /// </summary>
    private bool GridNumbersValid()
    {
        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
            foreach (int col in new int[] { 1, 4 })
            {
                object v = Grid1.Rows[i].Cells[col].Value;
                if (v != null && v.ToString() != "" && !IsNumber(v.ToString()))
                    return false;
            }
        }
        return true;
    }
    void SaveRec()
    {
        string str;
        str = "";
        string detailSql;
        detailSql = "";
        string sign;
        sign = "+";
        string contractDebits;
        contractDebits = "";
        // A blank reference takes the next number within Id: max 41 gives 42, and an empty or "0"
        // maximum gives 1.
        if (Reference.Text == "")
        {
            str = DataAccess.ExecVal(
                        "select max(ref) from debits where id=" + Id, App.TransName);
            if (str != "" && str != "0")
                Reference.Text = (int.Parse(str) + 1).ToString();
            else
                Reference.Text = "1";
        }
        // Blanks become "0", and Rate becomes "1", so that no SQL literal is left empty.
        if (Ct.Text == "") Ct.Text = "0";
        if (Ct.Tag == null) Ct.Tag = "0";
        if (oldcount.Text == "") oldcount.Text = "0";
        if (Fcount.Text == "") Fcount.Text = "0";
        if (disc.Text == "") disc.Text = "0";
        if (stax.Text == "") stax.Text = "0";
        if (Rate.Text == "") Rate.Text = "1";
        // Read before the increment below, so contractDebits + 1 is this debit's number within the
        // contract.
        contractDebits = DataAccess.ExecVal(
                "select cdebits from mcontract where ref =" + Ct.Text, App.DataName);
        // Removing any rows with the same ref and id first makes saving an existing reference
        // replace it rather than duplicate it.
        DataAccess.Exec("delete from debits where ref = " + Reference.Text + " and id=" + Id
            , App.TransName);
        DataAccess.Exec("delete from debitsd where ref = " + Reference.Text + " and id=" + Id
            , App.TransName);
        str = "insert into debits(id,ref,payee,item,contract,cid,sdate,edate,discv,staxv,oldcount,newcount,total,curr,rate,";
        str += "machine,cdebits,[date],amount) values(";
        str += Id + "," + 
                Reference.Text + "," +
                Pcode.Tag.ToString() + "," +
                Icode.Tag.ToString() + "," +
                Ct.Text + "," +
                Ct.Tag.ToString() + ",'" +
                Sdate.Value.ToString(App.DateFormat) + "','" +
                Edate.Value.ToString(App.DateFormat) + "'," +
                disc.Text + "," +
                stax.Text + "," +
                oldcount.Text + "," +
                newcount.Text + "," +
                Total.Text + "," +
                DataBase.GetComboSelection(Curr) + "," +
                Rate.Text + "," +
                machine.Tag.ToString() + "," +
                (int.Parse(contractDebits)+1) + ",'" +
                DateTime.Now.ToString(App.DateFormat) + "'," +
                Total.Text + 
                ")";
        DataAccess.Exec(str, App.TransName);
        // Records the new reading as the contract's current counter and counts this debit.
        DataAccess.Exec(
        "update mcontract set ccount=" + newcount.Text + ",cdebits=cdebits+1 where id=" + Id + " and ref=" + Ct.Text,
        App.DataName);
        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
            String rowNew = "0";
            String rowOld = "0";
            if (Grid1.Rows[i].Cells[1].Value != null) rowOld = Grid1.Rows[i].Cells[1].Value.ToString();
            if (Grid1.Rows[i].Cells[4].Value != null) rowNew = Grid1.Rows[i].Cells[4].Value.ToString();
            if (rowNew == "") rowNew = "0";
            if (rowOld == "") rowOld = "0";
            // Moves the previous reading into ccount and stores the new one in ocount.
            // Delete_Click undoes this with ocount=ccount.
            DataAccess.Exec(
            "update mcontractd set ccount=ocount,ocount=" + rowNew +
            " where id=" + Id + " and ref=" + Ct.Text +
            " and machine=" + Grid1.Rows[i].Tag.ToString(),
            App.DataName);
            detailSql = "insert into debitsd(id,ref,machine,ocount,ncount) values(" + Id + "," +
                Reference.Text + "," +
                Grid1.Rows[i].Tag.ToString() + "," +
                rowOld.ToString() + "," +
                rowNew.ToString() + ")";
            DataAccess.ExecVal(detailSql, App.TransName);
        }
        // Adds Total to the payee's balance; Delete_Click applies the same amount with "-".
        DataAccess.Exec(Item.GetUpdateBal(Pcode.Tag.ToString(), Total.Text, sign), App.TransName);
        List<List<string>> T = DataAccess.ExecQuary(
            "select debits,cdebits from mcontract where id=" + Id + 
            " and ref = " + Ct.Text,
            App.DataName);
        if (T.Count > 1)
        {
            // When the debits column equals the billed count, the contract gets flag=1 and drops
            // out of the open-contract list in Cpayee_SelectedIndexChanged.
            if (T[1][0] == T[1][1])
            {
                DataAccess.Exec(
                    "update mcontract set flag=1 where id=" + Id +
                    " and ref=" + Ct.Text,
                    App.DataName);
            }
        }
        Business.Drecord(10, Reference.Text, Id,
            DataBase.GetComboSelection(Curr), Rate.Text);
        // Disabled until New_Click, so the same form cannot be saved twice. Delete_Click reads a
        // disabled Save as meaning a record is loaded.
        Save.Enabled = false;
    }
    public void GetRec(string rf)
    {
        // Clear runs first so nothing from the previous record survives a missing or partial load.
        Clear();
        List<List<string>> T = DataAccess.ExecQuary(
            "select id,ref,payee,item,contract,sdate,edate,discv,staxv,oldcount,newcount,total,curr,rate,machine,cdebits from debits where id = " +
            Id + " and ref = " + rf,
            App.TransName);
        if (T.Count > 1)
        {
            Save.Enabled = false;
            Id = T[1][0];
            Reference.Text = rf;
            Pcode.Text = DataAccess.ExecVal(
                "select ref from enterprise where serial = " + T[1][2],
                App.DataName);
            Icode.Text = DataAccess.ExecVal(
                "select ref from enterprise where serial = " + T[1][3],
                App.DataName);
            // Must come before LoadGrid, which queries mcontractd by Ct.Text.
            Ct.Text = T[1][4];
            LoadGrid();
            String cdebit = DataAccess.ExecVal(
                "select cdebits from mcontract where ref=" + T[1][4],
                App.DataName);
            // Deleting is allowed only for the latest debit of its contract. With contract cdebits
            // 5, the record stored with 5 is deletable and the one stored with 4 is not.
            if (int.Parse(cdebit) == int.Parse(T[1][15])) Delete.Enabled = true; else Delete.Enabled = false;
            Fcount.Text = DataAccess.ExecVal(
                "select fcount from mcontract where ref=" + T[1][4],
                App.DataName);
            Fees.Text = DataAccess.ExecVal(
                "select fees from mcontract where ref=" + T[1][4],
                App.DataName);
            Price.Text = DataAccess.ExecVal(
                "select price from mcontract where ref=" + T[1][4],
                App.DataName);
            String way = DataAccess.ExecVal(
                "select ftype from mcontract where ref=" + T[1][4],
                App.DataName);
            switch (way)
            {
                case "0":
                    Month.Checked = true;
                    break;
                case "1":
                    Quarter.Checked = true;
                    break;
                case "2":
                    Half.Checked = true;
                    break;
                case "3":
                    Year.Checked = true;
                    break;
            }
            Sdate.Value = DateTime.Parse(T[1][5]);
            Edate.Value = DateTime.Parse(T[1][6]);
            // Setting disc, stax and newcount raises their TextChanged handlers, which run Calc.
            // Total is set afterwards, so the stored total shows unless the grid loop below
            // recalculates it.
            disc.Text = T[1][7];
            stax.Text = T[1][8];
            oldcount.Text = T[1][9];
            newcount.Text = T[1][10];
            Total.Text = T[1][11];
            DataBase.SetComboSelection(Curr, T[1][12]);
            Rate.Text = T[1][13];
            machine.Tag = T[1][14];
            machine.Text = DataAccess.ExecVal(
                "select descx from enterprise where serial=" + T[1][14],
                App.DataName);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Each machine row gets the old and new readings saved for this debit, matched by
                // the serial in the row Tag.
                List<List<string>> TT = DataAccess.ExecQuary(
                    "select ocount,ncount from debitsd where machine=" +
                    Grid1.Rows[i].Tag.ToString() +
                    " and id = " + Id + 
                    " and ref = " + rf
                    , App.TransName);
                if (TT.Count > 1)
                {
                    Grid1.Rows[i].Cells[1].Value = TT[1][0];
                    Grid1.Rows[i].Cells[4].Value = TT[1][1];
                }
                Calc();
            }
        }
        else
        {
            String Mess;
            Mess = "Record not found.";
            if (App.Lang == 0) Mess = "لا يوجد سجل بهذا الرقم";
            MessageBox.Show(Mess);
        }
    }
    void Save_Click(object sender, System.EventArgs e)
    {
        if (CheckData()) SaveRec();
    }
    void Delete_Click(object sender, System.EventArgs e)
    {
        string sign = "-";
        // If Save is still enabled, the reference is reloaded first; that disables Save and sets
        // Delete by the latest-debit rule in GetRec. Deletion then also needs Wind.Assert() to
        // return true.
        if (Reference.Text != "" && IsNumber(Reference.Text))
        {
            if (Save.Enabled) GetRec(Reference.Text);
            if (!Save.Enabled && Delete.Enabled && Wind.Assert())
            {
                Business.DelRecord(10, Reference.Text, Id);
                DataAccess.Exec("delete from debits where ref = " + Reference.Text + " and id=" + Id
                    , App.TransName);
                // Reduces the contract counter by the usage billed, for example 1300 − 1000 = 300,
                // and takes one off the billed count.
                DataAccess.Exec(
                    "update mcontract set ccount=ccount-" +
                    (double.Parse(newcount.Text) - double.Parse(oldcount.Text)) +
                    ",cdebits=cdebits-1 where ref=" + Ct.Text,
                    App.DataName);
                // Restores each machine's previous reading, which SaveRec kept in ccount.
                DataAccess.Exec(
                    "update mcontractd set ocount=ccount where ref=" + Ct.Text,
                    App.DataName);
                DataAccess.Exec(Item.GetUpdateBal(Pcode.Tag.ToString(), Total.Text, sign), App.TransName);
                Clear();
            }
        }
    }
    /// <summary>
    /// The dialog writes into a throwaway TextBox; only a numeric entry triggers a load.
    /// </summary>
    void Search_Click(object sender, System.EventArgs e)
    {
        TextBox c;
        c = new TextBox();
        input s;
        s = new input(c);
        s.ShowDialog();
        if (c.Text != "" && IsNumber(c.Text)) GetRec(c.Text);
    }
    void disc_TextChanged(object sender, System.EventArgs e)
    {
        Calc();
    }
    void stax_TextChanged(object sender, System.EventArgs e)
    {
        Calc();
    }
    void newcount_TextChanged(object sender, System.EventArgs e)
    {
        Calc();
    }
    /// <summary>
    /// Re-enables the buttons that SaveRec and GetRec disable, then resets the form for a new
    /// entry.
    /// </summary>
    void New_Click(object sender, System.EventArgs e)
    {
        Save.Enabled = true;
        Delete.Enabled = true;
        Search.Enabled = true;
        Clear();
    }
    void Print_Click(object sender, System.EventArgs e)
    {
        string file;
        file = @"acdebit.xml";
        // App.RtlFlag 0 selects the other layout file; Prep is passed as the callback that fills
        // it.
        if (App.RtlFlag == 0) file = @"ecdebit.xml";
        prnt c;
        c = new prnt(file, new adddata(Prep));
        c.MdiParent = this.MdiParent;
        c.Show();
    }
    private void Prep(printing.PrintReport pr)
    {
        pr.SetVal("RepHeader", "RepHead", Head.Text);
        pr.SetVal("RepHeader", "Reference", Reference.Text);
        // The report date is the period end, not the save date.
        pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
        pr.SetVal("RepHeader", "Payee", Pdescription.Text);
        pr.SetVal("RepHeader", "Company", App.Company);
        pr.SetVal("RepHeader", "Title", App.Title);
        pr.SetVal("RepHeader", "Amount", Total.Text);
        pr.SetVal("RepHeader", "Curr", Curr.Text);
        pr.SetVal("RepHeader", "Fakat", App.FakatAll(Total.Text) + " " + Curr.Text);
        pr.SetVal("Footer", "Address1", App.Add1);
        pr.SetVal("Footer", "Address2", App.Add2);
        pr.SetVal("Footer", "Phone", App.Phone);
    }
    void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (listBox2.SelectedItem != null)
        {
            Item s;
            s = ((Item)(listBox2.SelectedItem));
            GetRec(s.Serial);
        }
    }
}
}
