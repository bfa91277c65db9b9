/*
 * Builds an analysis report over sales and purchase data. The user picks a breakdown in Ctype, a
 * layout in Cstatus, and filters for dates, currency, area, salesperson, payee or item, and
 * groups. Go_Click then rebuilds Grid1's columns through ShapGrid, clears the rows and calls one
 * Show* method, which queries TransName, nets discounts and returns, writes rows and fills the
 * footer labels. Double-clicking a row in the item-sales breakdown opens panel7, where gridclick
 * loads that item's purchase, sales and return lines and Calc keeps their totals in step with
 * edits. Several buttons write back to the database, so Print and Excel only reflect the last Go
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace Simple12
{
    public class anrep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing in this form assigns a container here, so it stays null and Dispose only
        /// forwards to the base class.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Currency condition appended to most report queries. Go_Click sets it to empty for no
        /// filter, or to " and curr=" plus the chosen code, before any Show* method runs.
        /// </summary>
        public string ChooseCur = "";
        public ComboBox Ctype;
        private Label label6;
        public ComboBox Cstatus;
        public Label label7;
        public Label label1;
        private Label Qty;
        private Label Value;
        public Label label9;
        private Label Cost;
        public Label label11;
        private Label Profit;
        public Label label13;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Label label19;
        private Panel panel2;
        private Button Print;
        private Button Excel;
        private Button Go;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Panel panel3;
        private Button Psearch;
        public ComboBox Curr;
        private Label label15;
        private Button button2;
        private Panel panel1;
        public ComboBox Carea;
        private Label label2;
        /// <summary>
        /// System code given to the constructor. It decides which Ctype entries exist, and
        /// Psearch_Click parses it as an integer for the search dialog.
        /// </summary>
        public string Sys;
        public ComboBox Csales;
        private Label label8;
        private Label label10;
        private CheckBox checkBox2;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        private DataGridView Grid1;
        /// <summary>
        /// Set to 1 by ShapGrid when weight columns were added. ShowSales and ShowPurchase then
        /// fill the named weight and nweight cells and the weight footers.
        /// </summary>
        public int WeightFlag = 0;
        private Panel panel4;
        private CheckBox checkBox3;
        private CheckBox checkBox1;
        private Panel panel5;
        private Label Nweight;
        public Label label14;
        private Label Weight;
        public Label label17;
        private Button Group;
        /// <summary>
        /// List handed to the bigcombo picker in Group_Click. ShowSalesGroup and ShowPurchaseGroup
        /// declare their own local lists with the same name and do not read this field.
        /// </summary>
        private List<QuaneNix.Item> Groups;
        /// <summary>
        /// Reset at the start of every Group_Click. A non-empty value turns on the multi-group
        /// prefix filter in ShowSales, and makes Go_Click switch to ShowSalesByItemGroup when items
        /// is ticked.
        /// </summary>
        private string GroupList = "";

        private Panel panel7;
        private DataGridView Grid2;
        private TextBox Pprice;
        private Label label12;
        private TextBox Costprice;
        private Label label16;
        private DataGridView Grid3;
        private Panel panel8;
        private Button Upprice;
        private Button Ucost;
        private LinkLabel linkLabel1;
        private TextBox Pass;
        private Label label18;
        private Label label21;
        private Label label20;
        private Label Sprice;
        private Label Sqty;
        private Panel panel9;
        private Button button1;
        public ComboBox Cclass;
        public Label label22;
        private Button Add;
        private TextBox textBox1;
        private DataGridView Grid4;
        private Label label24;
        private Label label23;
        private Label rsaqty;
        private Label rsatotal;
        private Label saqty;
        private Label satotal;
        private Label ncost;
        private Label nqty;
        private Label label31;
        private Label label32;
        private Label nprofit;
        private Label label34;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label rsacost;
        private Label sacost;
        private TextBox idesc;
        private TextBox iref;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check guards the container, which this form never creates. The base call
            // below always runs, so control handles are released either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cstatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.Label();
            this.Value = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Cost = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Profit = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Carea = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Group = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Nweight = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Weight = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.idesc = new System.Windows.Forms.TextBox();
            this.iref = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.rsacost = new System.Windows.Forms.Label();
            this.sacost = new System.Windows.Forms.Label();
            this.nprofit = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.ncost = new System.Windows.Forms.Label();
            this.nqty = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.rsaqty = new System.Windows.Forms.Label();
            this.rsatotal = new System.Windows.Forms.Label();
            this.saqty = new System.Windows.Forms.Label();
            this.satotal = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Grid4 = new System.Windows.Forms.DataGridView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Add = new System.Windows.Forms.Button();
            this.Cclass = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Sprice = new System.Windows.Forms.Label();
            this.Sqty = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Pass = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Upprice = new System.Windows.Forms.Button();
            this.Pprice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ucost = new System.Windows.Forms.Button();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.Costprice = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid4)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.White;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(114, 14);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(143, 21);
            this.Ctype.TabIndex = 190;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(8, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "النوع";
            this.label6.Text = "type";
            // 
            // Cstatus
            // 
            this.Cstatus.BackColor = System.Drawing.Color.White;
            this.Cstatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstatus.FormattingEnabled = true;
            this.Cstatus.Location = new System.Drawing.Point(114, 40);
            this.Cstatus.Name = "Cstatus";
            this.Cstatus.Size = new System.Drawing.Size(143, 21);
            this.Cstatus.TabIndex = 192;
            this.Cstatus.SelectedIndexChanged += new System.EventHandler(this.Cstatus_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(9, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 191;
            this.label7.Tag = "الحالة";
            this.label7.Text = "status";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 193;
            this.label1.Tag = "كمية";
            this.label1.Text = "qty";
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qty.Location = new System.Drawing.Point(120, 12);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(100, 18);
            this.Qty.TabIndex = 194;
            this.Qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Value
            // 
            this.Value.BackColor = System.Drawing.Color.White;
            this.Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Value.Location = new System.Drawing.Point(354, 12);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(100, 18);
            this.Value.TabIndex = 196;
            this.Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(248, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 195;
            this.label9.Tag = "قيمة";
            this.label9.Text = "value";
            // 
            // Cost
            // 
            this.Cost.BackColor = System.Drawing.Color.White;
            this.Cost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cost.Location = new System.Drawing.Point(582, 10);
            this.Cost.Name = "Cost";
            this.Cost.Size = new System.Drawing.Size(100, 18);
            this.Cost.TabIndex = 198;
            this.Cost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(477, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 197;
            this.label11.Tag = "تكلفة";
            this.label11.Text = "cost";
            // 
            // Profit
            // 
            this.Profit.BackColor = System.Drawing.Color.White;
            this.Profit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Profit.Location = new System.Drawing.Point(815, 9);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(100, 18);
            this.Profit.TabIndex = 200;
            this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(710, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 199;
            this.label13.Tag = "ربح";
            this.label13.Text = "profit";
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(655, 38);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(275, 20);
            this.Pdescription.TabIndex = 342;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(654, 14);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(84, 20);
            this.Pcode.TabIndex = 341;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(549, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 340;
            this.label19.Tag = "كود";
            this.label19.Text = "payee";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.checkBox3);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.Psearch);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Carea);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Pdescription);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Cmonth);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.Cstatus);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Ctype);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(24, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(939, 96);
            this.panel2.TabIndex = 344;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(821, 66);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 17);
            this.checkBox1.TabIndex = 403;
            this.checkBox1.Tag = "مرتجع";
            this.checkBox1.Text = "rets";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(741, 15);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(109, 17);
            this.checkBox3.TabIndex = 402;
            this.checkBox3.Tag = "مرتجع";
            this.checkBox3.Text = "tax";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.White;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(655, 64);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(83, 21);
            this.Curr.TabIndex = 399;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(548, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 400;
            this.label15.Tag = "العملة";
            this.label15.Text = "curr";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(220, 65);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 23);
            this.button2.TabIndex = 365;
            this.button2.Tag = "+";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Snow;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(856, 8);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(74, 26);
            this.Psearch.TabIndex = 398;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(283, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // Carea
            // 
            this.Carea.BackColor = System.Drawing.Color.White;
            this.Carea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Carea.FormattingEnabled = true;
            this.Carea.Location = new System.Drawing.Point(114, 66);
            this.Carea.Name = "Carea";
            this.Carea.Size = new System.Drawing.Size(105, 21);
            this.Carea.TabIndex = 192;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(283, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 191;
            this.label2.Tag = "المنطقة";
            this.label2.Text = "area";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.UseMnemonic = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(283, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(394, 65);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(95, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(394, 40);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(95, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(394, 12);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(95, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(762, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 355;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(847, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 354;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(677, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.Profit);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.Cost);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.Value);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.Qty);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(24, 551);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(939, 37);
            this.panel3.TabIndex = 353;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Group);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(24, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 33);
            this.panel1.TabIndex = 285;
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.Silver;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Group.FlatAppearance.BorderSize = 0;
            this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group.ForeColor = System.Drawing.Color.White;
            this.Group.Location = new System.Drawing.Point(114, 4);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(200, 25);
            this.Group.TabIndex = 504;
            this.Group.Tag = "";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(797, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 18);
            this.checkBox2.TabIndex = 402;
            this.checkBox2.Tag = "أصناف";
            this.checkBox2.Text = "items";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(9, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 195;
            this.label10.Tag = "المجموعة";
            this.label10.Text = "group";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.UseMnemonic = false;
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.White;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(497, 6);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(185, 21);
            this.Csales.Sorted = true;
            this.Csales.TabIndex = 194;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(391, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 193;
            this.label8.Tag = "المندوب";
            this.label8.Text = "sales";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.UseMnemonic = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel5);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(24, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 367;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(12)))), ((int)(((byte)(14)))));
            this.panel5.Controls.Add(this.Nweight);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.Weight);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Location = new System.Drawing.Point(213, 14);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 35);
            this.panel5.TabIndex = 356;
            this.panel5.Visible = false;
            // 
            // Nweight
            // 
            this.Nweight.BackColor = System.Drawing.Color.White;
            this.Nweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Nweight.Location = new System.Drawing.Point(346, 8);
            this.Nweight.Name = "Nweight";
            this.Nweight.Size = new System.Drawing.Size(100, 18);
            this.Nweight.TabIndex = 204;
            this.Nweight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.AliceBlue;
            this.label14.Location = new System.Drawing.Point(241, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 203;
            this.label14.Tag = "ربح";
            this.label14.Text = "nweight";
            // 
            // Weight
            // 
            this.Weight.BackColor = System.Drawing.Color.White;
            this.Weight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Weight.Location = new System.Drawing.Point(113, 9);
            this.Weight.Name = "Weight";
            this.Weight.Size = new System.Drawing.Size(100, 18);
            this.Weight.TabIndex = 202;
            this.Weight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.AliceBlue;
            this.label17.Location = new System.Drawing.Point(8, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 201;
            this.label17.Tag = "تكلفة";
            this.label17.Text = "weight";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "anrep";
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
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(966, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 29);
            this.Cls.TabIndex = 366;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(24, 210);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(939, 337);
            this.Grid1.TabIndex = 476;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(25, 211);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 337);
            this.panel4.TabIndex = 477;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.idesc);
            this.panel7.Controls.Add(this.iref);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.label29);
            this.panel7.Controls.Add(this.label28);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.rsacost);
            this.panel7.Controls.Add(this.sacost);
            this.panel7.Controls.Add(this.nprofit);
            this.panel7.Controls.Add(this.label34);
            this.panel7.Controls.Add(this.ncost);
            this.panel7.Controls.Add(this.nqty);
            this.panel7.Controls.Add(this.label31);
            this.panel7.Controls.Add(this.label32);
            this.panel7.Controls.Add(this.rsaqty);
            this.panel7.Controls.Add(this.rsatotal);
            this.panel7.Controls.Add(this.saqty);
            this.panel7.Controls.Add(this.satotal);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.Grid4);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.Sprice);
            this.panel7.Controls.Add(this.Sqty);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Controls.Add(this.Pass);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.linkLabel1);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.Ucost);
            this.panel7.Controls.Add(this.Grid3);
            this.panel7.Controls.Add(this.Costprice);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.Grid2);
            this.panel7.Location = new System.Drawing.Point(25, 79);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(939, 509);
            this.panel7.TabIndex = 478;
            this.panel7.Visible = false;
            // 
            // idesc
            // 
            this.idesc.Location = new System.Drawing.Point(336, 4);
            this.idesc.Name = "idesc";
            this.idesc.Size = new System.Drawing.Size(290, 20);
            this.idesc.TabIndex = 684;
            // 
            // iref
            // 
            this.iref.Location = new System.Drawing.Point(237, 4);
            this.iref.Name = "iref";
            this.iref.Size = new System.Drawing.Size(93, 20);
            this.iref.TabIndex = 683;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(169, 260);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 16);
            this.label30.TabIndex = 634;
            this.label30.Tag = "المندوب";
            this.label30.Text = "profit";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.UseMnemonic = false;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(317, 258);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 16);
            this.label29.TabIndex = 633;
            this.label29.Tag = "المندوب";
            this.label29.Text = "cost";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.UseMnemonic = false;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(17, 259);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 16);
            this.label28.TabIndex = 632;
            this.label28.Tag = "المندوب";
            this.label28.Text = "qty";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.UseMnemonic = false;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(620, 260);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(58, 16);
            this.label27.TabIndex = 631;
            this.label27.Tag = "المندوب";
            this.label27.Text = "profit";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.UseMnemonic = false;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(761, 259);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 16);
            this.label26.TabIndex = 630;
            this.label26.Tag = "المندوب";
            this.label26.Text = "cost";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.UseMnemonic = false;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(468, 259);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 16);
            this.label25.TabIndex = 629;
            this.label25.Tag = "المندوب";
            this.label25.Text = "qty";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.UseMnemonic = false;
            // 
            // rsacost
            // 
            this.rsacost.BackColor = System.Drawing.Color.White;
            this.rsacost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsacost.ForeColor = System.Drawing.Color.Maroon;
            this.rsacost.Location = new System.Drawing.Point(684, 258);
            this.rsacost.Name = "rsacost";
            this.rsacost.Size = new System.Drawing.Size(74, 18);
            this.rsacost.TabIndex = 628;
            this.rsacost.Tag = "المندوب";
            this.rsacost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rsacost.UseMnemonic = false;
            // 
            // sacost
            // 
            this.sacost.BackColor = System.Drawing.Color.White;
            this.sacost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sacost.ForeColor = System.Drawing.Color.Maroon;
            this.sacost.Location = new System.Drawing.Point(234, 258);
            this.sacost.Name = "sacost";
            this.sacost.Size = new System.Drawing.Size(77, 18);
            this.sacost.TabIndex = 627;
            this.sacost.Tag = "المندوب";
            this.sacost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sacost.UseMnemonic = false;
            // 
            // nprofit
            // 
            this.nprofit.BackColor = System.Drawing.Color.White;
            this.nprofit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nprofit.ForeColor = System.Drawing.Color.Maroon;
            this.nprofit.Location = new System.Drawing.Point(561, 352);
            this.nprofit.Name = "nprofit";
            this.nprofit.Size = new System.Drawing.Size(96, 20);
            this.nprofit.TabIndex = 626;
            this.nprofit.Tag = "المندوب";
            this.nprofit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nprofit.UseMnemonic = false;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(472, 353);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(84, 16);
            this.label34.TabIndex = 625;
            this.label34.Tag = "المندوب";
            this.label34.Text = "profit";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.UseMnemonic = false;
            // 
            // ncost
            // 
            this.ncost.BackColor = System.Drawing.Color.White;
            this.ncost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ncost.ForeColor = System.Drawing.Color.Maroon;
            this.ncost.Location = new System.Drawing.Point(561, 327);
            this.ncost.Name = "ncost";
            this.ncost.Size = new System.Drawing.Size(96, 20);
            this.ncost.TabIndex = 624;
            this.ncost.Tag = "المندوب";
            this.ncost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ncost.UseMnemonic = false;
            // 
            // nqty
            // 
            this.nqty.BackColor = System.Drawing.Color.White;
            this.nqty.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nqty.ForeColor = System.Drawing.Color.Maroon;
            this.nqty.Location = new System.Drawing.Point(560, 302);
            this.nqty.Name = "nqty";
            this.nqty.Size = new System.Drawing.Size(96, 20);
            this.nqty.TabIndex = 623;
            this.nqty.Tag = "المندوب";
            this.nqty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nqty.UseMnemonic = false;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(472, 328);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(84, 16);
            this.label31.TabIndex = 622;
            this.label31.Tag = "المندوب";
            this.label31.Text = "cost";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.UseMnemonic = false;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(471, 303);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 16);
            this.label32.TabIndex = 621;
            this.label32.Tag = "المندوب";
            this.label32.Text = "qty";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.UseMnemonic = false;
            // 
            // rsaqty
            // 
            this.rsaqty.BackColor = System.Drawing.Color.White;
            this.rsaqty.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsaqty.ForeColor = System.Drawing.Color.Maroon;
            this.rsaqty.Location = new System.Drawing.Point(538, 258);
            this.rsaqty.Name = "rsaqty";
            this.rsaqty.Size = new System.Drawing.Size(76, 18);
            this.rsaqty.TabIndex = 620;
            this.rsaqty.Tag = "المندوب";
            this.rsaqty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rsaqty.UseMnemonic = false;
            // 
            // rsatotal
            // 
            this.rsatotal.BackColor = System.Drawing.Color.White;
            this.rsatotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rsatotal.ForeColor = System.Drawing.Color.Maroon;
            this.rsatotal.Location = new System.Drawing.Point(828, 258);
            this.rsatotal.Name = "rsatotal";
            this.rsatotal.Size = new System.Drawing.Size(70, 18);
            this.rsatotal.TabIndex = 619;
            this.rsatotal.Tag = "المندوب";
            this.rsatotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rsatotal.UseMnemonic = false;
            // 
            // saqty
            // 
            this.saqty.BackColor = System.Drawing.Color.White;
            this.saqty.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saqty.ForeColor = System.Drawing.Color.Maroon;
            this.saqty.Location = new System.Drawing.Point(87, 259);
            this.saqty.Name = "saqty";
            this.saqty.Size = new System.Drawing.Size(69, 18);
            this.saqty.TabIndex = 618;
            this.saqty.Tag = "المندوب";
            this.saqty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saqty.UseMnemonic = false;
            // 
            // satotal
            // 
            this.satotal.BackColor = System.Drawing.Color.White;
            this.satotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.satotal.ForeColor = System.Drawing.Color.Maroon;
            this.satotal.Location = new System.Drawing.Point(384, 258);
            this.satotal.Name = "satotal";
            this.satotal.Size = new System.Drawing.Size(68, 18);
            this.satotal.TabIndex = 617;
            this.satotal.Tag = "المندوب";
            this.satotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.satotal.UseMnemonic = false;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(662, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 16);
            this.label24.TabIndex = 616;
            this.label24.Tag = "المندوب";
            this.label24.Text = "rsinv";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.UseMnemonic = false;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(131, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 16);
            this.label23.TabIndex = 615;
            this.label23.Tag = "المندوب";
            this.label23.Text = "sinv";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.UseMnemonic = false;
            // 
            // Grid4
            // 
            this.Grid4.AllowUserToAddRows = false;
            this.Grid4.BackgroundColor = System.Drawing.Color.White;
            this.Grid4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid4.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid4.Location = new System.Drawing.Point(461, 28);
            this.Grid4.Name = "Grid4";
            this.Grid4.RowHeadersVisible = false;
            this.Grid4.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid4.Size = new System.Drawing.Size(438, 227);
            this.Grid4.TabIndex = 614;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Controls.Add(this.textBox1);
            this.panel9.Controls.Add(this.Add);
            this.panel9.Controls.Add(this.Cclass);
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.button1);
            this.panel9.Location = new System.Drawing.Point(20, 448);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(878, 40);
            this.panel9.TabIndex = 613;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(548, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(310, 20);
            this.textBox1.TabIndex = 609;
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Add.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add.ForeColor = System.Drawing.Color.White;
            this.Add.Location = new System.Drawing.Point(272, 5);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(105, 31);
            this.Add.TabIndex = 608;
            this.Add.Tag = "موافق";
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Cclass
            // 
            this.Cclass.BackColor = System.Drawing.Color.White;
            this.Cclass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cclass.FormattingEnabled = true;
            this.Cclass.Location = new System.Drawing.Point(123, 10);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new System.Drawing.Size(143, 21);
            this.Cclass.TabIndex = 607;
            this.Cclass.SelectedIndexChanged += new System.EventHandler(this.Cclass_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(18, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 16);
            this.label22.TabIndex = 606;
            this.label22.Tag = "الحالة";
            this.label22.Text = "class";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(388, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(148, 31);
            this.button1.TabIndex = 605;
            this.button1.Tag = "موافق";
            this.button1.Text = "updatecost";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Sprice
            // 
            this.Sprice.BackColor = System.Drawing.Color.White;
            this.Sprice.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sprice.ForeColor = System.Drawing.Color.Maroon;
            this.Sprice.Location = new System.Drawing.Point(802, 332);
            this.Sprice.Name = "Sprice";
            this.Sprice.Size = new System.Drawing.Size(96, 20);
            this.Sprice.TabIndex = 612;
            this.Sprice.Tag = "المندوب";
            this.Sprice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Sprice.UseMnemonic = false;
            // 
            // Sqty
            // 
            this.Sqty.BackColor = System.Drawing.Color.White;
            this.Sqty.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sqty.ForeColor = System.Drawing.Color.Maroon;
            this.Sqty.Location = new System.Drawing.Point(801, 302);
            this.Sqty.Name = "Sqty";
            this.Sqty.Size = new System.Drawing.Size(96, 20);
            this.Sqty.TabIndex = 611;
            this.Sqty.Tag = "المندوب";
            this.Sqty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Sqty.UseMnemonic = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(713, 333);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 16);
            this.label21.TabIndex = 610;
            this.label21.Tag = "المندوب";
            this.label21.Text = "price";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.UseMnemonic = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(712, 303);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 16);
            this.label20.TabIndex = 609;
            this.label20.Tag = "المندوب";
            this.label20.Text = "qty";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.UseMnemonic = false;
            // 
            // Pass
            // 
            this.Pass.Location = new System.Drawing.Point(697, 418);
            this.Pass.Name = "Pass";
            this.Pass.PasswordChar = '*';
            this.Pass.Size = new System.Drawing.Size(100, 20);
            this.Pass.TabIndex = 608;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(695, 397);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 607;
            this.label18.Tag = "المندوب";
            this.label18.Text = "pass";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.UseMnemonic = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.ForeColor = System.Drawing.Color.White;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(900, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(36, 29);
            this.linkLabel1.TabIndex = 606;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.Upprice);
            this.panel8.Controls.Add(this.Pprice);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Location = new System.Drawing.Point(20, 390);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(433, 54);
            this.panel8.TabIndex = 605;
            // 
            // Upprice
            // 
            this.Upprice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Upprice.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Upprice.FlatAppearance.BorderSize = 0;
            this.Upprice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Upprice.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Upprice.ForeColor = System.Drawing.Color.White;
            this.Upprice.Location = new System.Drawing.Point(333, 12);
            this.Upprice.Name = "Upprice";
            this.Upprice.Size = new System.Drawing.Size(91, 34);
            this.Upprice.TabIndex = 603;
            this.Upprice.Tag = "موافق";
            this.Upprice.Text = "update";
            this.Upprice.UseVisualStyleBackColor = false;
            this.Upprice.Click += new System.EventHandler(this.Upprice_Click);
            // 
            // Pprice
            // 
            this.Pprice.Location = new System.Drawing.Point(108, 18);
            this.Pprice.Name = "Pprice";
            this.Pprice.Size = new System.Drawing.Size(100, 20);
            this.Pprice.TabIndex = 599;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(18, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 598;
            this.label12.Tag = "المندوب";
            this.label12.Text = "pprice";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.UseMnemonic = false;
            // 
            // Ucost
            // 
            this.Ucost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Ucost.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Ucost.FlatAppearance.BorderSize = 0;
            this.Ucost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ucost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ucost.ForeColor = System.Drawing.Color.White;
            this.Ucost.Location = new System.Drawing.Point(807, 395);
            this.Ucost.Name = "Ucost";
            this.Ucost.Size = new System.Drawing.Size(91, 48);
            this.Ucost.TabIndex = 604;
            this.Ucost.Tag = "موافق";
            this.Ucost.Text = "update";
            this.Ucost.UseVisualStyleBackColor = false;
            this.Ucost.Click += new System.EventHandler(this.Ucost_Click);
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToAddRows = false;
            this.Grid3.BackgroundColor = System.Drawing.Color.White;
            this.Grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid3.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid3.Location = new System.Drawing.Point(17, 28);
            this.Grid3.Name = "Grid3";
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid3.Size = new System.Drawing.Size(438, 227);
            this.Grid3.TabIndex = 602;
            // 
            // Costprice
            // 
            this.Costprice.Location = new System.Drawing.Point(469, 418);
            this.Costprice.Name = "Costprice";
            this.Costprice.Size = new System.Drawing.Size(100, 20);
            this.Costprice.TabIndex = 601;
            this.Costprice.TextChanged += new System.EventHandler(this.Costprice_TextChanged);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(467, 397);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 600;
            this.label16.Tag = "المندوب";
            this.label16.Text = "cost";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.UseMnemonic = false;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(18, 281);
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(435, 104);
            this.Grid2.TabIndex = 597;
            // 
            // anrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "anrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Analysis Report";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid4)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Sets up the form for one system code: builds the controls, fills the lookup combos, and
        /// adds the columns of the three detail grids that gridclick, Calc and Ucost_Click address
        /// by index.
        /// </summary>
        public anrep(string sys)
        {
            Sys = sys;
            InitializeComponent();
            // Called after InitializeComponent, so the controls it receives already exist.
            QuaneNix.App.Rtl(this);
            QuaneNix.App.FillMonth(Cmonth);
            // Cstatus has no items yet, so its SelectedIndex is -1 and the non-monthly layout is
            // built. Setting Cstatus.SelectedIndex below fires its handler and rebuilds the layout
            // again.
            ShapGrid();
            QuaneNix.Item X;

            // An empty sys shows both sales and purchase types. "5" shows only sales and "4" only
            // purchases.
            if (sys == "" || sys == "5")
            {
                // Each entry passes the same code for both identifying fields. Go_Click switches
                // on the Serial, and Group_Click reads the combo selection, so each code has to
                // mean the same breakdown in both places.
                X = new QuaneNix.Item("0", "0", QuaneNix.Dictionary.GetProgLabel("sal/item"));
                Ctype.Items.Add(X);
                X = new QuaneNix.Item("1", "1", QuaneNix.Dictionary.GetProgLabel("sal/client"));
                Ctype.Items.Add(X);
                X = new QuaneNix.Item("2", "2", QuaneNix.Dictionary.GetProgLabel("sal/sales"));
                Ctype.Items.Add(X);
                // Area uses code 5 rather than the next free number. The purchase entries keep 3
                // and 4, and Go_Click handles area as its own case 5.
                X = new QuaneNix.Item("5", "5", QuaneNix.Dictionary.GetProgLabel("sal/area"));
                Ctype.Items.Add(X);
            }
            if (sys == "" || sys == "4")
            {
                X = new QuaneNix.Item("3", "3", QuaneNix.Dictionary.GetProgLabel("pur/items"));
                Ctype.Items.Add(X);
                X = new QuaneNix.Item("4", "4", QuaneNix.Dictionary.GetProgLabel("pur/supp"));
                Ctype.Items.Add(X);
            }
            // The order of these four labels fixes the Cstatus indexes that Go_Click, ShapGrid and
            // Print_Click test: 0 flat, 1 group, 2 monthly, 3 the last label.
            Cstatus.Items.Add(QuaneNix.Dictionary.GetProgLabel("normal"));
            Cstatus.Items.Add(QuaneNix.Dictionary.GetProgLabel("groups"));
            Cstatus.Items.Add(QuaneNix.Dictionary.GetProgLabel("monthly"));
            Cstatus.Items.Add(QuaneNix.Dictionary.GetProgLabel("classes"));
            // Cstatus is set before Ctype. Each assignment fires its SelectedIndexChanged handler,
            // and the Cstatus one rebuilds Grid1's columns.
            Cstatus.SelectedIndex = 0;
            Ctype.SelectedIndex = 0;
            QuaneNix.DataBase.FillCurr(Curr);
            QuaneNix.DataBase.FillType(Carea, "14");
            QuaneNix.DataBase.FillType(Csales, "13");
            // This double-click handler is attached in code rather than by the designer. It is the
            // only way into the panel7 detail view.
            Grid1.DoubleClick += new EventHandler(gridclick);

            int C;
            // Grid2 lists purchase lines for the double-clicked item. Its four columns hold date,
            // price, qty and total, in the order gridclick writes them.
            C = Grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid2.Columns[C].Width = 90;
            C = Grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid2.Columns[C].Width = 90;
            C = Grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid2.Columns[C].Width = 90;
            C = Grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid2.Columns[C].Width = 90;

            // Grid3 holds sales lines. Columns 0 to 5 are date, price, qty, total, cost and
            // profit, and column 6 keeps the loaded cost. Calc, Costprice_TextChanged and
            // Ucost_Click read these by index, so the order must not change.
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid3.Columns[C].Width = 90;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid3.Columns[C].Width = 60;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid3.Columns[C].Width = 60;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid3.Columns[C].Width = 70;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("cost"));
            Grid3.Columns[C].Width = 70;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("profit"));
            Grid3.Columns[C].Width = 70;
            C = Grid3.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("actual"));
            Grid3.Columns[C].Width = 70;
            // Any finished cell edit in Grid3 or Grid4 reruns Calc, so hand-typed costs show up at
            // once in the panel7 totals.
            Grid3.CellEndEdit += new DataGridViewCellEventHandler(gride);

            // Grid4 mirrors Grid3 for return lines without the extra column, so cost and profit
            // sit at the same indexes 4 and 5 and Calc can treat both grids alike.
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid4.Columns[C].Width = 90;
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid4.Columns[C].Width = 70;
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid4.Columns[C].Width = 70;
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid4.Columns[C].Width = 70;
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("cost"));
            Grid4.Columns[C].Width = 70;
            C = Grid4.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("profit"));
            Grid4.Columns[C].Width = 70;
            Grid4.CellEndEdit += new DataGridViewCellEventHandler(gride);


            // Cclass is filled last. gridclick selects the entry whose Code equals the item's
            // profile, and Add_Click, button1_Click and Upprice_Click read the Code of the
            // selected entry.
            QuaneNix.Item.FillClasses(Cclass, "2");
        }					//new anrep
        /// <summary>
        /// Ignores which cell changed and simply recomputes every total from both grids.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// Loads the detail panel for the current Grid1 row, but only while Ctype shows the
        /// item-sales label. In any other breakdown the three detail grids are just cleared. The
        /// row Tag must hold an item serial, since every query below splices it in.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Clearing first means a double-click in another breakdown leaves no stale lines from
            // an earlier item.
            Grid2.Rows.Clear();
            Grid3.Rows.Clear();
            Grid4.Rows.Clear();
            if (Ctype.Text == QuaneNix.Dictionary.GetProgLabel("sal/item"))
            {
                Costprice.Text = "";
                Sprice.Text = "";
                Sqty.Text = "";
                if (Grid1.CurrentRow != null)
                {
                    if (Grid1.CurrentRow.Tag != null)
                    {
                        // profile holds the item's class code. The loop selects the Cclass entry
                        // with the same Code, and if none matches the previous selection stays.
                        string x = QuaneNix.DataAccess.ExecVal("select profile from enterprise where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.DataName);
                        for (int i = 0; i < Cclass.Items.Count; i++)
                        {
                            QuaneNix.DataItem i1 = (QuaneNix.DataItem)Cclass.Items[i];
                            if (i1.Code == x)
                            {
                                Cclass.SelectedIndex = i;
                                break;
                            }
                        }
                        // Cells 0 and 1 hold the ref and description that the Show* method wrote
                        // for this row.
                        iref.Text = Grid1.CurrentRow.Cells[0].Value.ToString();
                        idesc.Text = Grid1.CurrentRow.Cells[1].Value.ToString();
                        Grid2.Rows.Clear();
                        // xq and xt total purchase quantity and value, then the opening balance is
                        // added, so Costprice becomes a weighted average. For example, 100 bought
                        // for 500 plus an opening 50 at 4 gives 700/150 ≈ 4.67.
                        double xq = 0, xt = 0;
                        // Purchase lines are read for all dates, not just Sdate to Edate. The
                        // weighted average cost therefore covers the item's whole purchase
                        // history.
                        List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select date,price,qty,total from pinvd where item=" + Grid1.CurrentRow.Tag.ToString() + " order by date", QuaneNix.App.TransName);
                        // Row 0 of every ExecQuary result is skipped throughout; data rows start
                        // at index 1.
                        for (int i = 1; i < r.Count; i++)
                        {
                            int j = Grid2.Rows.Add();
                            Grid2.Rows[j].Cells[0].Value = QuaneNix.App.AdjustDate(r[i][0]);
                            Grid2.Rows[j].Cells[1].Value = r[i][1];
                            Grid2.Rows[j].Cells[2].Value = r[i][2];
                            Grid2.Rows[j].Cells[3].Value = r[i][3];
                            try
                            {
                                // A line whose qty or total fails to parse is still shown but adds
                                // nothing. If only the total fails, its qty has already been
                                // counted in xq.
                                xq += double.Parse(r[i][2]);
                                xt += double.Parse(r[i][3]);
                            }
                            catch (Exception E)
                            {
                            }
                        }
                        // Sales lines are limited to the chosen range. The serial goes into the
                        // row Tag so Ucost_Click can update each sinvd line by serial.
                        r = QuaneNix.DataAccess.ExecQuary("select date,price,qty,total,cost,serial from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + " and item=" + Grid1.CurrentRow.Tag.ToString() + " order by date", QuaneNix.App.TransName);
                        for (int i = 1; i < r.Count; i++)
                        {
                            int j = Grid3.Rows.Add();
                            Grid3.Rows[j].Tag = r[i][5];
                            Grid3.Rows[j].Cells[0].Value = QuaneNix.App.AdjustDate(r[i][0]);
                            Grid3.Rows[j].Cells[1].Value = r[i][1];
                            Grid3.Rows[j].Cells[2].Value = r[i][2];
                            Grid3.Rows[j].Cells[3].Value = r[i][3];
                            Grid3.Rows[j].Cells[4].Value = r[i][4];
                            // Column 6 keeps the cost as loaded, while column 4 may be edited or
                            // recomputed.
                            Grid3.Rows[j].Cells[6].Value = r[i][4];
                            try
                            {
                                // Initial profit per line is total minus cost. For example, 120 -
                                // 90 gives 30. If either value fails to parse, the profit cell
                                // stays empty until Calc runs.
                                Grid3.Rows[j].Cells[5].Value = (double.Parse(r[i][3]) - double.Parse(r[i][4])).ToString(QuaneNix.App.Format);

                            }
                            catch (Exception E)
                            {

                            }

                        }
                        // Return lines use the same range and columns as the sales lines, with the
                        // serial in the Tag. There is no column for the cost as loaded.
                        r = QuaneNix.DataAccess.ExecQuary("select date,price,qty,total,cost,serial from rsinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + " and item=" + Grid1.CurrentRow.Tag.ToString() + " order by date", QuaneNix.App.TransName);
                        for (int i = 1; i < r.Count; i++)
                        {
                            int j = Grid4.Rows.Add();
                            Grid4.Rows[j].Tag = r[i][5];
                            Grid4.Rows[j].Cells[0].Value = QuaneNix.App.AdjustDate(r[i][0]);
                            Grid4.Rows[j].Cells[1].Value = r[i][1];
                            Grid4.Rows[j].Cells[2].Value = r[i][2];
                            Grid4.Rows[j].Cells[3].Value = r[i][3];
                            Grid4.Rows[j].Cells[4].Value = r[i][4];
                            try
                            {
                                Grid4.Rows[j].Cells[5].Value = (double.Parse(r[i][3]) - double.Parse(r[i][4])).ToString(QuaneNix.App.Format);
                            }
                            catch (Exception E)
                            {
                            }
                        }

                        // The stored purchase price comes from DataName, while the transaction
                        // lines come from TransName.
                        Pprice.Text = QuaneNix.DataAccess.ExecVal("select pprice from item where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.DataName);
                        // bal supplies the opening quantity and price. Only the first data row is
                        // used, and when bal has no row the cleared texts stay empty.
                        r = QuaneNix.DataAccess.ExecQuary("select start,sprice from bal where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.TransName);
                        if (r.Count > 1)
                        {
                            Sqty.Text = r[1][0];
                            Sprice.Text = r[1][1];
                        }
                        try
                        {
                            // The single & evaluates both sides. The opening balance counts only
                            // when both texts are non-empty; a non-numeric text throws, and the
                            // catch then leaves Costprice empty.
                            if (Sqty.Text != "" & Sprice.Text != "")
                            {
                                xq += double.Parse(Sqty.Text);
                                xt += double.Parse(Sqty.Text) * double.Parse(Sprice.Text);
                            }
                            // When xq is zero the division gives NaN or infinity rather than
                            // throwing.
                            Costprice.Text = (xt / xq).ToString(QuaneNix.App.Format);
                        }
                        catch (Exception E)
                        {

                        }
                    }
                    // The panel opens even when the row has no Tag. In that case it shows the
                    // cleared grids and empty fields.
                    panel7.Visible = true;
                }
            }
        }
        private void FillGroup()	//FillGroup
        {
        }
        /// <summary>
        /// Rebuilds Grid1's columns for the current Cstatus. Code and name always take indexes 0
        /// and 1. After them come either qty and value, plus optional cost, profit and weight
        /// columns, or 24 month columns. Every Show* method writes cells by index, so it depends on
        /// this layout.
        /// </summary>
        private void ShapGrid()	//ShapGrid
        {
            // Columns are cleared first so that repeated calls from Go_Click and the Cstatus
            // handler do not stack another set.
            Grid1.Columns.Clear();
            int i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 350;

            if (Cstatus.SelectedIndex != 2)
            {
                i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
                Grid1.Columns[i].Width = 90;
                // Cost and profit become columns 4 and 5 only for user serial 99999. ShowSales and
                // ShowPurchase make the same check before writing those cells.
                if (QuaneNix.App.CurUser.Serial == "99999")
                {
                    i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("cost"));
                    Grid1.Columns[i].Width = 90;
                    i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("profit"));
                    Grid1.Columns[i].Width = 90;
                }

                // Weight columns are only added when the summed item weight exceeds 100.
                // WeightFlag then stays 1 for the life of the form, even if a later ShapGrid call
                // does not add the columns.
                string xweight = QuaneNix.DataAccess.ExecVal("select sum(weight) from item", QuaneNix.App.DataName);
                // An empty sum means no weights are stored, so nothing is parsed and no weight
                // columns appear.
                if (xweight != "")
                {
                    if (float.Parse(xweight) > 100)
                    {
                        // These columns are given names so the Show* methods can reach them by
                        // name. Their index is 4 and 5 for most users and 6 and 7 for user 99999.
                        i = Grid1.Columns.Add("weight", QuaneNix.Dictionary.GetProgLabell("weight"));
                        Grid1.Columns[i].Width = 90;
                        i = Grid1.Columns.Add("nweight", QuaneNix.Dictionary.GetProgLabell("nweight"));
                        Grid1.Columns[i].Width = 90;
                        WeightFlag = 1;
                        panel5.Visible = true;
                    }
                }
            }
            else
            {
                // Each month adds a quantity column and then a value column, right after code and
                // name. Month 1 therefore sits at columns 2 and 3, and month 12 at 24 and 25.
                for (int M = 1; M <= 12; M++)
                {
                    string m = QuaneNix.App.GetlMonthDesc(M);
                    string x = "Q ";
                    i = Grid1.Columns.Add("", x + m);
                    Grid1.Columns[i].Width = 80;
                    x = "V ";
                    i = Grid1.Columns.Add("", x + m);
                    Grid1.Columns[i].Width = 80;
                }
            }

        }

        /// <summary>
        /// Fills Grid1 with one row per key from sinvd (item, payee, sales or area) over the date
        /// range, after optional Pcode, salesperson, area and group filters. Header discounts are
        /// taken off each row. When checkBox1 is ticked, returns are netted and a second pass adds
        /// keys with returns only. The footer labels get the totals at the end.
        /// </summary>
        private void ShowSales(string type)	//ShowSales
        {
            // Running footer totals. Quantity and value grow for every shown row, while cost and
            // profit grow only where cost cells are written.
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            double xweight = 0, xnweight = 0;

            // mxserial gathers the extra WHERE conditions shared by the sales, discount and return
            // queries, so each of them sees the same filters.
            string mxserial = "";
            string mserial = "";
            string[] Lt = null;
            // GroupList is built as "serial:serial:...:" with a trailing colon, so Split leaves an
            // empty last element. That is why the loops below stop at Length - 1.
            if (GroupList != "") Lt = GroupList.Split(char.Parse(":"));
            // When Group.Tag is set, its text is the code prefix that each row's enterprise code
            // must extend.
            if (Group.Tag != null) mserial = Group.Tag.ToString();
            // The Pcode filter applies to payee on the first type index and to item on the second.
            // Other type indexes ignore Pcode here.
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 0)
            {
                mxserial = " and payee=" + Pcode.Tag.ToString();
            }
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 1)
            {
                mxserial = " and item=" + Pcode.Tag.ToString();
            }
            // The salesperson condition is appended after any Pcode condition, so both apply
            // together.
            if (Csales.SelectedItem != null) mxserial = mxserial + " and sales=" + QuaneNix.DataBase.GetComboSelection(Csales);

            string aserial = "";
            // Area is not a SQL condition here. It is checked per row against cust further down,
            // and only for payee keys.
            if (Carea.SelectedIndex != -1) aserial = QuaneNix.DataBase.GetComboSelection(Carea);
            List<List<string>> r;
            if (type == "sales" || type == "payee")
            {
                if (checkBox3.Checked)
                {
                    // With tax ticked, the value becomes total plus qty*tax per line. The ordering
                    // still uses the untaxed sum(total).
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }
                else
                {
                    // Rows arrive sorted by total, largest first. As with every ExecQuary result
                    // here, the loop starts at index 1.
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }
            }
            else
            {
                if (checkBox3.Checked)
                {
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }
                else
                {
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }


            }

            for (int i = 1; i < r.Count; i++)
            {
                // Each payee's area is read from cust. Keys of other types skip this check, even
                // when an area is selected.
                if (type == "payee" & Carea.SelectedIndex != -1)
                {
                    string A = QuaneNix.DataAccess.ExecVal("select area from cust where serial=" + r[i][0], QuaneNix.App.DataName);
                    if (A != aserial) continue;
                }
                if (mserial != "")
                {
                    string G = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                    // Group membership is a prefix test on the enterprise code. The code must be
                    // strictly longer than the group code, so an entry whose code equals the group
                    // code itself is excluded.
                    if (G.Length > mserial.Length)
                    {
                        if (G.Substring(0, mserial.Length) != mserial) continue;
                    }
                    else continue;
                }
                if (GroupList != "")
                {
                    // Here a code that extends any one of the listed group prefixes keeps the row.
                    // The same strictly-longer rule applies to each list entry.
                    string G = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                    bool found = false;
                    for (int k = 0; k < Lt.Length - 1; k++)
                    {
                        if (G.Length > Lt[k].Length)
                        {
                            if (G.Substring(0, Lt[k].Length) == Lt[k])
                            {
                                found = true;
                                break;
                            }
                        }
                    }
                    if (!found) continue;
                }

                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = r[i][0];
                // The same lookup resolves ref and description for every key type this method
                // handles.
                QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                Grid1.Rows[j].Cells[0].Value = It.Ref;
                Grid1.Rows[j].Cells[1].Value = It.Descx;

                // The Tag is replaced with the serial that GetBySerial returned. gridclick and the
                // weight lookup below read this value.
                Grid1.Rows[j].Tag = It.Serial;

                // The header-level discount (discv from sinv) for this key and range is subtracted
                // from the line total. For example, a total of 1000 with discount 50 shows 950.
                string xx = "select sum(discv) from sinv where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur;

                string d = QuaneNix.DataAccess.ExecVal(xx, QuaneNix.App.TransName);
                // Skipped when the discount sum is empty or "0". The replaced text in r[i][2] is
                // what the return netting and the cells below see.
                if (d != "" & d != "0")
                {
                    r[i][2] = (double.Parse(r[i][2]) - double.Parse(d)).ToString();
                }


                List<List<string>> y;
                if (type == "sales" || type == "payee")
                {
                    if (checkBox3.Checked)
                    {
                        //check for retured items tax
                        y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from rsinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur, QuaneNix.App.TransName);
                    }
                    else
                    {
                        y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total),sum(cost) from rsinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur, QuaneNix.App.TransName);
                    }
                }
                else
                {
                    y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total),sum(cost) from rsinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur, QuaneNix.App.TransName);
                }


                // Returns are netted off only when checkBox1 is ticked. Quantity, value and cost
                // each drop by the rsinvd sums for the same key and range, and the row is shaded
                // pink when there are return values.
                if (y.Count > 1 & checkBox1.Checked)
                {

                    string xd = "select sum(discv) from rsinv where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur;
                    string dd = QuaneNix.DataAccess.ExecVal(xd, QuaneNix.App.TransName);
                    if (dd != "" & dd != "0")
                    {
                        if (y[1][1] != "0" & y[1][1] != "") Grid1.Rows[j].DefaultCellStyle.BackColor = Color.Pink;
                        // The return value is reduced by the return invoices' own discount before
                        // being subtracted from sales. With returns of 200 and a return discount
                        // of 20, sales drop by 180.
                        y[1][1] = (double.Parse(y[1][1]) - double.Parse(dd)).ToString();
                    }
                    try
                    {
                        if (y[1][1] != "0" & y[1][1] != "") Grid1.Rows[j].DefaultCellStyle.BackColor = Color.Pink;
                        // Quantity, value and cost are netted one after another. For example, qty
                        // 10 with 2 returned gives 8. If a parse fails partway, the figures
                        // already changed stay changed and the rest are left as they were.
                        r[i][1] = (double.Parse(r[i][1]) - double.Parse(y[1][0])).ToString();
                        r[i][2] = (double.Parse(r[i][2]) - double.Parse(y[1][1])).ToString();
                        r[i][3] = (double.Parse(r[i][3]) - double.Parse(y[1][2])).ToString();
                    }
                    catch (Exception E)
                    {

                    }
                }

                // The quantity cell shows the netted text as it is, while the value cell is
                // reformatted with App.Format.
                Grid1.Rows[j].Cells[2].Value = r[i][1];
                if (r[i][2] != "") Grid1.Rows[j].Cells[3].Value = double.Parse(r[i][2]).ToString(QuaneNix.App.Format);
                // Footer quantity and value include every row shown, whatever the user.
                if (r[i][1] != "") xqty += double.Parse(r[i][1]);
                if (r[i][2] != "") xpr += double.Parse(r[i][2]);
                // Cost and profit cells are filled only for user serial 99999 and only when no
                // concord.txt exists in the working directory. ShapGrid adds those two columns
                // only for that user.
                if (QuaneNix.App.CurUser.Serial == "99999" & !File.Exists("concord.txt"))
                {
                    if (r[i][3] != "")
                    {
                        Grid1.Rows[j].Cells[4].Value = double.Parse(r[i][3]).ToString("######.##");
                        // Profit is value minus cost after netting. For example, 950 - 700 gives
                        // 250. The "######.##" format drops trailing zeros and shows zero as an
                        // empty string.
                        Grid1.Rows[j].Cells[5].Value = (double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString("######.##");
                        xco += double.Parse(r[i][3]);
                        xpf += double.Parse(r[i][2]) - double.Parse(r[i][3]);
                    }
                }
                if (WeightFlag == 1)
                {
                    // Count minus 2 points at the row just added, skipping the grid's trailing
                    // new-row placeholder (AllowUserToAddRows is left at its default on Grid1).
                    int rct = Grid1.Rows.Count - 2;
                    // The Tag was set to the item serial just above, so this lookup finds the
                    // row's unit weights in item.
                    if (Grid1.Rows[rct].Tag != null)
                    {
                        List<List<string>> W = QuaneNix.DataAccess.ExecQuary("select weight,nweight from item where serial=" + Grid1.Rows[rct].Tag.ToString(), QuaneNix.App.DataName);
                        if (W.Count > 1)
                        {
                            try
                            {
                                // Weight is the row's quantity (column 2) times the item's unit
                                // weight. For example, a quantity of 12 with weight 0.5 gives 6. A
                                // cell that does not parse skips the weight for that row only.
                                Grid1.Rows[rct].Cells["weight"].Value = (double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][0])).ToString();
                                xweight += double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][0]);
                                Grid1.Rows[rct].Cells["nweight"].Value = (double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][1])).ToString();
                                xnweight += double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][1]);
                            }
                            catch (Exception E)
                            {

                            }
                        }
                    }
                }
                // DoEvents keeps the form painting during the per-row queries. It also lets other
                // clicks, such as Go again, run re-entrantly in the middle of the loop.
                Application.DoEvents();
            }
            // Second pass: keys that had returns but no sales in the range get their own pink row
            // with negated figures, since the first loop only visits keys with sales.
            if (checkBox1.Checked)
            {

                if (checkBox3.Checked)
                {
                    //with tax issue
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total+(qty*tax)),sum(cost) from rsinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }
                else
                {
                    r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from rsinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
                }

                for (int i = 1; i < r.Count; i++)
                {

                    if (mserial != "")
                    {
                        // These are the same single-group and multi-group prefix filters as in the
                        // first pass. The per-payee area check is not repeated here.
                        string d1 = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                        if (d1.Length > mserial.Length)
                        {
                            if (d1.Substring(0, mserial.Length) != mserial) continue;
                        }
                        else continue;
                    }
                    if (GroupList != "")
                    {
                        string d1 = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                        bool found = false;
                        for (int k = 0; k < Lt.Length - 1; k++)
                        {
                            if (d1.Length > Lt[k].Length)
                            {
                                if (d1.Substring(0, Lt[k].Length) == Lt[k])
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found) continue;
                    }

                    // The return discount is taken off the return value before display. For
                    // example, returns of 200 with a discount of 20 show as 180.
                    string xd = "select sum(discv) from rsinv where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur;

                    string dd = QuaneNix.DataAccess.ExecVal(xd, QuaneNix.App.TransName);
                    if (dd != "" & dd != "0")
                    {
                        r[i][2] = (double.Parse(r[i][2]) - double.Parse(dd)).ToString();
                    }



                    // A key is treated as return-only only when its sales total is empty (no
                    // rows). A sales total of "0" does not count as return-only.
                    string cc = QuaneNix.DataAccess.ExecVal("select sum(total) from sinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial, QuaneNix.App.TransName);
                    if (cc == "")
                    {
                        // Figures are written as text with a leading minus, so a return value of
                        // 180 appears as "-180". The footer subtracts the same amounts.
                        int j = Grid1.Rows.Add();
                        Grid1.Rows[j].Tag = r[i][0];
                        Grid1.Rows[j].DefaultCellStyle.BackColor = Color.Pink;
                        QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                        Grid1.Rows[j].Cells[0].Value = It.Ref;
                        Grid1.Rows[j].Cells[1].Value = It.Descx;
                        Grid1.Rows[j].Cells[2].Value = "-" + r[i][1];
                        Grid1.Rows[j].Cells[3].Value = "-" + r[i][2];
                        xqty -= double.Parse(r[i][1]);
                        xpr -= double.Parse(r[i][2]);
                        // Unlike the first pass, this check does not look for concord.txt, so cost
                        // and profit are written whenever the user serial matches.
                        if (QuaneNix.App.CurUser.Serial == "99999")
                        {
                            Grid1.Rows[j].Cells[4].Value = "-" + r[i][3];
                            if (r[i][1] != "" & r[i][2] != "" & r[i][3] != "")
                            {
                                Grid1.Rows[j].Cells[5].Value = "-" + (double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString(QuaneNix.App.Format);
                                xco -= double.Parse(r[i][3]);
                                xpf -= double.Parse(r[i][2]) - double.Parse(r[i][3]);
                            }
                        }
                    }
                    Application.DoEvents();
                }
            }
            // The footer is written once, after both passes. It shows the net of sales rows and
            // return-only rows.
            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
            Cost.Text = xco.ToString("######.##");
            Profit.Text = xpf.ToString("######.##");
            Weight.Text = xweight.ToString(QuaneNix.App.Format);
            Nweight.Text = xnweight.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Header-level variant. It sums the amount field of sinv per key, looks up the rsinv
        /// amount for the same key and range, and writes gross, returns and net into columns 2 to
        /// 4.
        /// </summary>
        private void ShowSalesa(string type)
        {
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;

            string mxserial = "";
            if (Pcode.Text != "" & Pcode.Tag != null)
            {
                // The kind of entity typed into Pcode is looked up by ref. Type "13" filters by
                // salesperson; anything else filters by payee.
                string y = QuaneNix.DataAccess.ExecVal("select type from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", QuaneNix.App.DataName);
                if (y == "13") mxserial = " and sales=" + Pcode.Tag.ToString(); else mxserial = " and payee=" + Pcode.Tag.ToString();
            }
            List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(amount) from sinv where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur + " group by " + type + " order by sum(amount) desc", QuaneNix.App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = r[i][0];
                QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                Grid1.Rows[j].Cells[0].Value = It.Ref;
                Grid1.Rows[j].Cells[1].Value = It.Descx;
                string y = "select sum(amount) from rsinv where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + mxserial + ChooseCur;
                string x = QuaneNix.DataAccess.ExecVal(y, QuaneNix.App.TransName);
                string z = r[i][1];
                // When the return sum is empty or "0", net is the gross text as it came. Otherwise
                // net is gross minus returns; for example, 500 - 80 gives 420. A parse failure
                // keeps the gross.
                if (x != "" & x != "0")
                {
                    try
                    {
                        z = (double.Parse(z) - double.Parse(x)).ToString(QuaneNix.App.Format);
                    }
                    catch (Exception E)
                    {

                    }
                }
                // Columns here hold gross, returns and net header amounts rather than
                // qty/value/cost/profit. The footer totals stay zero because nothing adds to them.
                Grid1.Rows[j].Cells[2].Value = r[i][1];
                Grid1.Rows[j].Cells[3].Value = x;
                Grid1.Rows[j].Cells[4].Value = z;
                Application.DoEvents();
            }
            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
            Cost.Text = xco.ToString("######.##");
            Profit.Text = xpf.ToString("######.##");
        }
        /// <summary>
        /// Rolls up sinvd sums per key into item groups or payee groups by code prefix, then
        /// subtracts rsinvd sums for the same filters. Fields of the Item objects act as text
        /// accumulators. Groups whose quantity ends at zero are hidden. The surviving groups become
        /// Grid1 rows and feed the footer totals.
        /// </summary>
        private void ShowSalesGroup(string type)	//ShowSalesGroup
        {
            string mxserial = "";
            string sserial = "";
            // The salesperson condition comes from Csales. A Pcode entry can add a second sales or
            // payee condition through mxserial.
            if (Csales.SelectedIndex != -1) sserial = " and sales=" + QuaneNix.DataBase.GetComboSelection(Csales);
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            // Group list kind: "2" for item groups, "5" when grouping by payee.
            string y = "2";
            if (type == "payee") y = "5";

            if (Pcode.Text != "" & Pcode.Tag != null)
            {
                string x = QuaneNix.DataAccess.ExecVal("select type from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", QuaneNix.App.DataName);
                if (x == "13") mxserial = " and sales=" + Pcode.Tag.ToString(); else mxserial = " and payee=" + Pcode.Tag.ToString();
            }
            // A fresh list is fetched on every run. Any accumulator field that is empty is treated
            // as "0" before it is first added to.
            List<QuaneNix.Item> Groups = QuaneNix.App.GetItemGroups(y);
            List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + sserial + mxserial + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                // Empty sums become "0" so they parse. Cost is left as it is and is checked
                // separately below.
                if (r[i][1] == "") r[i][1] = "0";
                if (r[i][2] == "") r[i][2] = "0";
                string G = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                for (int j = 0; j < Groups.Count; j++)
                {
                    // An entry is credited to every group whose code is a prefix of its own.
                    // Nested groups each receive the same amounts.
                    if (G.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == G.Substring(0, Groups[j].Ref.Length))
                        {
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";
                            // Each step is formatted back to at most two decimals. A running total
                            // that reaches exactly 0 becomes "", and the empty-field checks turn
                            // it back into "0" before the next addition.
                            Groups[j].Qty = (double.Parse(Groups[j].Qty) + double.Parse(r[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) + double.Parse(r[i][2])).ToString("######.##");
                            if (r[i][3] != "")
                            {
                                Groups[j].Price = (double.Parse(Groups[j].Price) + double.Parse(r[i][3])).ToString("######.##");
                                // Serial is reused as the running profit and Price as the running
                                // cost for the group.
                                Groups[j].Serial = (double.Parse(Groups[j].Serial) + double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString("######.##");
                            }
                        }
                    }
                }
                Application.DoEvents();
            }
            // Returns under the same date, currency, salesperson and Pcode conditions are
            // subtracted from the same groups.
            r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty+bonus),sum(total),sum(cost) from rsinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + sserial + mxserial + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                if (r[i][1] == "") r[i][1] = "0";
                if (r[i][2] == "") r[i][2] = "0";
                string G = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                for (int j = 0; j < Groups.Count; j++)
                {
                    if (G.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == G.Substring(0, Groups[j].Ref.Length))
                        {
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";
                            Groups[j].Qty = (double.Parse(Groups[j].Qty) - double.Parse(r[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) - double.Parse(r[i][2])).ToString("######.##");
                            if (r[i][3] != "")
                            {
                                Groups[j].Price = (double.Parse(Groups[j].Price) - double.Parse(r[i][3])).ToString("######.##");
                                // Returns subtract their profit, value minus cost, from the profit
                                // accumulator.
                                Groups[j].Serial = (double.Parse(Groups[j].Serial) - (double.Parse(r[i][2]) - double.Parse(r[i][3]))).ToString("######.##");
                            }
                        }
                    }
                }
                Application.DoEvents();
            }

            for (int i = 0; i < Groups.Count; i++)
            {
                // Groups whose quantity ends as empty or "0" are hidden. The "######.##"
                // formatting turns zero into "", so a net-zero group drops out.
                if (Groups[i].Qty != "" & Groups[i].Qty != "0")
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = Groups[i].Ref;
                    Grid1.Rows[j].Cells[1].Value = Groups[i].Descx;
                    Grid1.Rows[j].Cells[2].Value = Groups[i].Qty;
                    Grid1.Rows[j].Cells[3].Value = Groups[i].Total;
                    // Cost and profit cells are filled whenever concord.txt is absent. There is no
                    // user-serial check here.
                    if (!File.Exists("concord.txt"))
                    {
                        Grid1.Rows[j].Cells[4].Value = Groups[i].Price;
                        Grid1.Rows[j].Cells[5].Value = Groups[i].Serial;
                    }
                    xqty += double.Parse(Groups[i].Qty);
                    if (Groups[i].Total != "") xpr += double.Parse(Groups[i].Total);
                    // The cost total reads Price and the profit total reads Serial, where the
                    // per-group figures were accumulated.
                    if (Groups[i].Price != "") xco += double.Parse(Groups[i].Price);
                    if (Groups[i].Serial != "") xpf += double.Parse(Groups[i].Serial);
                }
            }
            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
            Cost.Text = xco.ToString("######.##");
            Profit.Text = xpf.ToString("######.##");
        }
        /// <summary>
        /// Month-by-column view. There is one Grid1 row per key, and sinvd quantity and value are
        /// grouped by key and month. When checkBox1 is ticked, returns for the same key and month
        /// are netted. A second pass over rsinvd writes months that have returns but no sales as
        /// negative text.
        /// </summary>
        private void ShowSalesMonthly(string type)	//ShowSalesMonthly
        {
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            string whr = "";
            string mxserial = "";
            string mserial = "";
            // A set Group.Tag supplies the code prefix used in both passes below.
            if (Group.Tag != null) mserial = Group.Tag.ToString();

            // The monthly views filter only by currency and salesperson. The date pickers are not
            // applied, so months from the whole data set are combined.
            if (Curr.SelectedIndex != -1) whr = " where curr=" + QuaneNix.DataBase.GetComboSelection(Curr);
            if (Csales.SelectedIndex != -1)
            {
                if (whr == "") whr = " where sales=" + QuaneNix.DataBase.GetComboSelection(Csales);
                else whr = whr + " and sales=" + QuaneNix.DataBase.GetComboSelection(Csales);
                // mxserial repeats the salesperson condition for the per-key, per-month lookups,
                // which build their own WHERE after "where type=...".
                mxserial = " and sales=" + QuaneNix.DataBase.GetComboSelection(Csales);
            }

            List<List<string>> r;
            string x = "";
            int j = 0;
            if (File.Exists("concord.txt"))
            {
                r = QuaneNix.DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from sinvd " + whr + " group by " + type + ",month(date) order by " + type + ",month(date)", QuaneNix.App.TransName);
            }
            else
            {
                r = QuaneNix.DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from sinvd " + whr + " group by " + type + ",month(date) order by " + type + ",month(date)", QuaneNix.App.TransName);
            }
            for (int i = 1; i < r.Count; i++)
            {
                string aaa = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                // When no group is chosen mserial is empty, and the test still drops entries whose
                // enterprise code is empty.
                if (aaa.Length > mserial.Length)
                {
                    if (aaa.Substring(0, mserial.Length) != mserial) continue;
                }
                else continue;
                List<List<string>> y;
                if (File.Exists("concord.txt"))
                {
                    y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from rsinvd where " + type + "=" + r[i][0] + " and month(date)=" + r[i][1] + mxserial, QuaneNix.App.TransName);
                }
                else
                {
                    y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from rsinvd where " + type + "=" + r[i][0] + " and month(date)=" + r[i][1] + mxserial, QuaneNix.App.TransName);
                }
                if (y.Count > 1)
                {
                    if (checkBox1.Checked)
                    {
                        // Netting works on the text columns and reformats with App.Format. For
                        // example, 10 sold and 3 returned in a month leaves 7.
                        if (y[1][0] != "" & y[1][0] != "0") r[i][2] = (double.Parse(r[i][2]) - double.Parse(y[1][0])).ToString(QuaneNix.App.Format);
                        if (y[1][1] != "" & y[1][1] != "0") r[i][3] = (double.Parse(r[i][3]) - double.Parse(y[1][1])).ToString(QuaneNix.App.Format);
                    }
                }
                // The query is ordered by key then month, and a new grid row is only started when
                // the key changes. Later months for the same key are written into that same row.
                if (x != r[i][0])
                {
                    x = r[i][0];
                    j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = r[i][0];
                    QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                    Grid1.Rows[j].Cells[0].Value = It.Ref;
                    Grid1.Rows[j].Cells[1].Value = It.Descx;
                }
                // Month number becomes the quantity column index: month 5 gives k=10, value in
                // k+1=11. This relies on ShapGrid having built the monthly layout (Cstatus
                // index 2).
                int k = int.Parse(r[i][1]) * 2;
                Grid1.Rows[j].Cells[k].Value = r[i][2];
                Grid1.Rows[j].Cells[k + 1].Value = r[i][3];
                if (r[i][2] != "") xqty += double.Parse(r[i][2]);
                if (r[i][3] != "") xpr += double.Parse(r[i][3]);
                Application.DoEvents();
            }

            // x is cleared so the return pass tracks its own current key.
            x = "";
            if (File.Exists("concord.txt"))
            {
                r = QuaneNix.DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from rsinvd " + whr + " group by " + type + ",month(date) order by " + type + ",month(date)", QuaneNix.App.TransName);
            }
            else
            {
                r = QuaneNix.DataAccess.ExecQuary("select " + type + ",month(date),sum(qty+bonus),sum(total) from rsinvd " + whr + " group by " + type + ",month(date) order by " + type + ",month(date)", QuaneNix.App.TransName);
            }
            for (int i = 1; i < r.Count; i++)
            {
                string aaa = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                if (aaa.Length > mserial.Length)
                {
                    if (aaa.Substring(0, mserial.Length) != mserial) continue;
                }
                else continue;
                List<List<string>> y;
                if (File.Exists("concord.txt"))
                {
                    y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from sinvd where " + type + "=" + r[i][0] + " and month(date)=" + r[i][1] + mxserial, QuaneNix.App.TransName);
                }
                else
                {
                    y = QuaneNix.DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from sinvd where " + type + "=" + r[i][0] + " and month(date)=" + r[i][1] + mxserial, QuaneNix.App.TransName);
                }
                int n = 0;
                if (y.Count > 1)
                {
                    if (y[1][0] != "" & y[1][0] != "0") n = 1;
                }
                // A return row is only shown when the same key and month has no sales quantity,
                // because months with sales already had the returns netted off in the first pass.
                if (x != r[i][0] & n != 1)
                {
                    x = r[i][0];
                    int k = 0;
                    // The row for this key is found by scanning every Grid1 row's Tag.
                    for (int j1 = 0; j1 < Grid1.Rows.Count; j1++)
                    {
                        // Rows without a Tag, such as the new-row placeholder, are skipped.
                        if (Grid1.Rows[j1].Tag != null && Grid1.Rows[j1].Tag.ToString() == r[i][0])
                        {
                            k = j1;
                            break;
                        }
                    }
                    // Row index 0 doubles as "not found", so a return whose key matches the very
                    // first grid row gets a new row instead of reusing row 0.
                    if (k == 0)
                    {
                        j = Grid1.Rows.Add();
                        Grid1.Rows[j].Tag = r[i][0];
                        QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                        Grid1.Rows[j].Cells[0].Value = It.Ref;
                        Grid1.Rows[j].Cells[1].Value = It.Descx;
                    }
                    else
                        j = k;
                    // Same month-to-column mapping as the sales pass: column 2*month for quantity,
                    // 2*month+1 for value. Values are written as text prefixed with "-".
                    n = int.Parse(r[i][1]) * 2;
                    // These writes replace anything already in that month's cells for the row. The
                    // footer subtracts the same amounts.
                    Grid1.Rows[j].Cells[n].Value = "-" + r[i][2];
                    Grid1.Rows[j].Cells[n + 1].Value = "-" + r[i][3];
                    if (r[i][2] != "") xqty -= double.Parse(r[i][2]);
                    if (r[i][3] != "") xpr -= double.Parse(r[i][3]);
                }
                Application.DoEvents();
            }

            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
        }
        /// <summary>
        /// Purchase version of ShowSales over pinvd. There is one row per key in the range, with
        /// rpinvd quantity and value for the same key subtracted, an optional group prefix filter,
        /// and optional cost, profit and weight cells. A second pass adds keys that only have
        /// returns.
        /// </summary>
        private void ShowPurchase(string type)	//ShowPurchase
        {
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            double xweight = 0, xnweight = 0;
            string mserial = "";
            if (Group.Tag != null) mserial = Group.Tag.ToString();
            string mxserial = "";
            // As in ShowSales, Pcode filters by payee on Ctype index 0 and by item on index 1.
            // Other indexes ignore it.
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 0)
            {
                mxserial = " and payee=" + Pcode.Tag.ToString();
            }
            if (Pcode.Text != "" & Pcode.Tag != null & Ctype.SelectedIndex == 1)
            {
                mxserial = " and item=" + Pcode.Tag.ToString();
            }
            if (Csales.SelectedItem != null) mxserial = mxserial + " and sales=" + QuaneNix.DataBase.GetComboSelection(Csales);
            string aserial = "";
            if (Carea.SelectedIndex != -1) aserial = QuaneNix.DataBase.GetComboSelection(Carea);

            List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from pinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + mxserial + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);

            for (int i = 1; i < r.Count; i++)
            {

                // Purchase returns for the same key and date range are subtracted before display.
                // The Pcode and sales filters are not applied to the returns query.
                List<List<string>> X = QuaneNix.DataAccess.ExecQuary("select sum(qty),sum(total),sum(cost) from rpinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + " order by sum(total) desc", QuaneNix.App.TransName);
                if (X.Count > 1)
                {
                    // Return quantity and value are only subtracted when non-empty and non-zero.
                    // Cost is not netted.
                    if (X[1][0] != "" & X[1][0] != "0") r[i][1] = (double.Parse(r[i][1]) - double.Parse(X[1][0])).ToString();
                    if (X[1][1] != "" & X[1][1] != "0") r[i][2] = (double.Parse(r[i][2]) - double.Parse(X[1][1])).ToString();
                }
                // The group filter runs after netting, so a key that fails the filter has still
                // had its returns query run.
                if (mserial != "")
                {
                    string y = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                    if (y.Length > mserial.Length)
                    {
                        if (y.Substring(0, mserial.Length) != mserial) continue;
                    }
                    else continue;
                }
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = r[i][0];
                QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                Grid1.Rows[j].Cells[0].Value = It.Ref;
                Grid1.Rows[j].Cells[1].Value = It.Descx;
                Grid1.Rows[j].Cells[2].Value = r[i][1];
                Grid1.Rows[j].Cells[3].Value = r[i][2];
                xqty += double.Parse(r[i][1]);
                xpr += double.Parse(r[i][2]);
                // Cost and profit appear only for user 99999 and only when the cost sum is
                // non-zero. A cost of 0 leaves both cells blank and adds nothing to the footers.
                if (QuaneNix.App.CurUser.Serial == "99999")
                {
                    if (r[i][3] != "" & r[i][3] != "0")
                    {
                        Grid1.Rows[j].Cells[4].Value = double.Parse(r[i][3]).ToString("######.##");
                        Grid1.Rows[j].Cells[5].Value = (double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString("######.##");
                        xco += double.Parse(r[i][3]);
                        xpf += double.Parse(r[i][2]) - double.Parse(r[i][3]);
                    }
                }
                if (WeightFlag == 1)
                {
                    // Count minus 2 is the row just added, because the grid keeps a blank new-row
                    // at the end. The rct >= 0 guard covers the case where that placeholder is the
                    // only row.
                    int rct = Grid1.Rows.Count - 2;
                    if (rct >= 0)
                    {
                        if (Grid1.Rows[rct].Tag != null)
                        {
                            List<List<string>> W = QuaneNix.DataAccess.ExecQuary("select weight,nweight from item where serial=" + Grid1.Rows[rct].Tag.ToString(), QuaneNix.App.DataName);
                            if (W.Count > 1)
                            {
                                try
                                {
                                    Grid1.Rows[rct].Cells["weight"].Value = (double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][0])).ToString();
                                    xweight += double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][0]);
                                    Grid1.Rows[rct].Cells["nweight"].Value = (double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][1])).ToString();
                                    xnweight += double.Parse(Grid1.Rows[rct].Cells[2].Value.ToString()) * double.Parse(W[1][1]);
                                }
                                catch (Exception E)
                                {

                                }
                            }
                        }
                    }
                }
                Application.DoEvents();
            }

            // This return-only pass uses the date and currency conditions but not mxserial, so the
            // Pcode and salesperson filters do not limit these rows.
            r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from rpinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);

            for (int i = 1; i < r.Count; i++)
            {
                // Return-only rows are those whose purchase quantity in the range is empty or
                // zero.
                string rxz = QuaneNix.DataAccess.ExecVal("select sum(qty) from pinvd where " + type + "=" + r[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur, QuaneNix.App.TransName);
                if (rxz == "" || rxz == "0")
                {
                    if (mserial != "")
                    {
                        string y = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                        if (y.Length > mserial.Length)
                        {
                            if (y.Substring(0, mserial.Length) != mserial) continue;
                        }
                        else continue;
                    }
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = r[i][0];
                    QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                    Grid1.Rows[j].Cells[0].Value = It.Ref;
                    Grid1.Rows[j].Cells[1].Value = It.Descx;
                    Grid1.Rows[j].Cells[2].Value = "-" + r[i][1];
                    Grid1.Rows[j].Cells[3].Value = "-" + r[i][2];
                    xqty -= double.Parse(r[i][1]);
                    xpr -= double.Parse(r[i][2]);
                    if (QuaneNix.App.CurUser.Serial == "99999")
                    {
                        if (r[i][3] != "" & r[i][3] != "0")
                        {
                            Grid1.Rows[j].Cells[4].Value = double.Parse(r[i][3]).ToString("######.##");
                            Grid1.Rows[j].Cells[5].Value = (double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString("######.##");
                            xco += double.Parse(r[i][3]);
                            xpf += double.Parse(r[i][2]) - double.Parse(r[i][3]);
                        }
                    }
                }
                Application.DoEvents();
            }
            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
            Cost.Text = xco.ToString("######.##");
            Profit.Text = xpf.ToString("######.##");
            Weight.Text = xweight.ToString(QuaneNix.App.Format);
            Nweight.Text = xnweight.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Group rollup for purchases. pinvd sums per key are credited to every group whose code is
        /// a strict prefix of the key's enterprise code. Returns are not subtracted. The grid shows
        /// only quantity and total, while cost and profit still feed the footer labels.
        /// </summary>
        private void ShowPurchaseGroup(string type)	//ShowPurchaseGroup
        {
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            string y = "2";
            if (type == "payee") y = "5";
            List<QuaneNix.Item> Groups = QuaneNix.App.GetItemGroups(y);

            List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select " + type + ",sum(qty),sum(total),sum(cost) from pinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + ChooseCur + " group by " + type + " order by sum(total) desc", QuaneNix.App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                string Items = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + r[i][0], QuaneNix.App.DataName);
                for (int j = 0; j < Groups.Count; j++)
                {
                    if (Items.Length > Groups[j].Ref.Length)
                    {
                        if (Groups[j].Ref == Items.Substring(0, Groups[j].Ref.Length))
                        {
                            if (Groups[j].Qty == "") Groups[j].Qty = "0";
                            if (Groups[j].Total == "") Groups[j].Total = "0";
                            if (Groups[j].Price == "") Groups[j].Price = "0";
                            if (Groups[j].Serial == "") Groups[j].Serial = "0";
                            // An empty cost becomes "0" before parsing, so for such a key the
                            // group profit grows by the full total.
                            if (r[i][3] == "") r[i][3] = "0";
                            Groups[j].Qty = (double.Parse(Groups[j].Qty) + double.Parse(r[i][1])).ToString("######.##");
                            Groups[j].Total = (double.Parse(Groups[j].Total) + double.Parse(r[i][2])).ToString("######.##");
                            Groups[j].Price = (double.Parse(Groups[j].Price) + double.Parse(r[i][3])).ToString("######.##");
                            Groups[j].Serial = (double.Parse(Groups[j].Serial) + double.Parse(r[i][2]) - double.Parse(r[i][3])).ToString("######.##");
                        }
                    }
                }
                Application.DoEvents();
            }
            for (int i = 0; i < Groups.Count; i++)
            {
                if (Groups[i].Qty != "" & Groups[i].Qty != "0")
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = Groups[i].Ref;
                    Grid1.Rows[j].Cells[1].Value = Groups[i].Descx;
                    Grid1.Rows[j].Cells[2].Value = Groups[i].Qty;
                    Grid1.Rows[j].Cells[3].Value = Groups[i].Total;
                    xqty += double.Parse(Groups[i].Qty);
                    if (Groups[i].Total != "") xpr += double.Parse(Groups[i].Total);
                    if (Groups[i].Price != "") xco += double.Parse(Groups[i].Price);
                    if (Groups[i].Serial != "") xpf += double.Parse(Groups[i].Serial);
                }
            }

            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
            Cost.Text = xco.ToString("######.##");
            Profit.Text = xpf.ToString("######.##");
        }
        /// <summary>
        /// Monthly purchase view built from pinv header amounts grouped by key and month. Each
        /// month's quantity comes from a separate pinvd lookup. There is no returns pass, and the
        /// date pickers are not applied.
        /// </summary>
        private void ShowPurchaseMonthly(string type)	//ShowPurchaseMonthly
        {
            double xqty = 0, xpr = 0, xco = 0, xpf = 0;
            string whr = "";
            if (Curr.SelectedIndex != -1) whr = " where curr=" + QuaneNix.DataBase.GetComboSelection(Curr);
            List<List<string>> r = QuaneNix.DataAccess.ExecQuary("select " + type + ",month(date),sum(amount) from pinv" + whr + " group by " + type + ",month(date)", QuaneNix.App.TransName);
            // This starting value makes the first result row open a new grid row.
            string x = "xxx";
            for (int i = 1; i < r.Count; i++)
            {
                if (x != r[i][0])
                {
                    x = r[i][0];
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = r[i][0];
                    QuaneNix.Item It = QuaneNix.Item.GetBySerial(r[i][0]);
                    Grid1.Rows[j].Cells[0].Value = It.Ref;
                    Grid1.Rows[j].Cells[1].Value = It.Descx;
                    // The inner loop consumes every consecutive row for the same key and then
                    // steps i back by one, so the outer loop's increment lands on the first row of
                    // the next key. This relies on rows for one key being adjacent in the result.
                    while (x == r[i][0])
                    {
                        int k = 0;
                        // Column index is twice the month number, so the quantity for month 4
                        // lands in column 8 and its amount in column 9.
                        if (r[i][1] != "") k = 2 * int.Parse(r[i][1]);
                        string y = QuaneNix.DataAccess.ExecVal("select sum(qty) from pinvd where payee=" + It.Serial + " and month(date)=" + r[i][1], QuaneNix.App.TransName);
                        // The quantity comes from a separate per-month query on pinvd filtered by
                        // payee, while the amount comes from the pinv header sum.
                        Grid1.Rows[j].Cells[k].Value = double.Parse(y).ToString("######.##");
                        k++;
                        Grid1.Rows[j].Cells[k].Value = double.Parse(r[i][2]).ToString("######.##");
                        if (y != "") xqty += double.Parse(y);
                        if (r[i][2] != "") xpr += double.Parse(r[i][2]);
                        i++;
                        if (!(i < r.Count))
                        {
                            break;
                        }
                    }
                    i--;
                }
                Application.DoEvents();
            }

            Qty.Text = xqty.ToString("######.##");
            Value.Text = xpr.ToString("######.##");
        }
        /// <summary>
        /// Reshapes Grid1 as soon as the layout changes, so the flat and monthly views have the
        /// right columns even before Go is pressed.
        /// </summary>
        private void Cstatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ShapGrid();
        }
        /// <summary>
        /// Rebuilds the grid layout and clears the totals before each run. ChooseCur is reset so a
        /// previously chosen currency filter cannot leak into this run.
        /// </summary>
        private void Go_Click(object sender, System.EventArgs e)	//Go.Click
        {
            Cursor = Cursors.WaitCursor;
            ShapGrid();
            Qty.Text = "";
            Value.Text = "";
            Cost.Text = "";
            Profit.Text = "";
            ChooseCur = "";
            if (Curr.SelectedIndex != -1)
            {
                ChooseCur = " and curr=" + QuaneNix.DataBase.GetComboSelection(Curr);
            }
            // Rows are cleared after ShapGrid, so every Show* method starts from an empty grid.
            // Their Rows.Count - 2 arithmetic depends on that.
            Grid1.Rows.Clear();
            QuaneNix.Item itx = (QuaneNix.Item)Ctype.SelectedItem;
            // The group-by-customer view takes over whenever "items" is ticked and a group is
            // chosen, whatever Ctype and Cstatus say.
            if (checkBox2.Checked & (Group.Tag != null || GroupList != ""))
            {
                ShowSalesByItemGroup();
                Cursor = Cursors.Default;
                return;
            }
            // The switch is on the serial of the chosen Ctype entry.
            switch (int.Parse(itx.Serial))
            {
                // Each case tests Cstatus indexes 0 to 2 only. The fourth Cstatus entry matches no
                // branch, so that choice leaves Grid1 empty with blank footers.
                case 0:
                    if (Cstatus.SelectedIndex == 0) ShowSales("item");
                    if (Cstatus.SelectedIndex == 1) ShowSalesGroup("item");
                    if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("item");
                    break;
                case 1:
                    if (Cstatus.SelectedIndex == 0) ShowSales("payee");
                    if (Cstatus.SelectedIndex == 1) ShowSalesGroup("payee");
                    if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("payee");
                    break;
                case 2:
                    if (Cstatus.SelectedIndex == 0) ShowSales("sales");
                    if (Cstatus.SelectedIndex == 1) ShowSalesGroup("sales");
                    if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("sales");
                    break;
                case 3:
                    if (Cstatus.SelectedIndex == 0) ShowPurchase("item");
                    if (Cstatus.SelectedIndex == 1) ShowPurchaseGroup("item");
                    if (Cstatus.SelectedIndex == 2) ShowPurchaseMonthly("item");
                    break;
                case 4:
                    if (Cstatus.SelectedIndex == 0) ShowPurchase("payee");
                    if (Cstatus.SelectedIndex == 1) ShowPurchaseGroup("payee");
                    if (Cstatus.SelectedIndex == 2) ShowPurchaseMonthly("payee");
                    break;

                case 5:
                    if (Cstatus.SelectedIndex == 0) ShowSales("area");
                    if (Cstatus.SelectedIndex == 1) ShowSalesGroup("area");
                    if (Cstatus.SelectedIndex == 2) ShowSalesMonthly("area");
                    break;
            }

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Per-customer totals for the chosen item group. Each payee with sales in the range gets
        /// quantity and value summed over items whose enterprise code matches the group, minus the
        /// matching returns. A second pass adds customers who only have returns in the range.
        /// </summary>
        private void ShowSalesByItemGroup()
        {
            string[] Lt = null;
            if (GroupList != "") Lt = GroupList.Split(char.Parse(":"));
            // Group.Tag is dereferenced unconditionally, so this view needs a group picked, not
            // just GroupList.
            QuaneNix.Item Gr = new QuaneNix.Item(Group.Tag.ToString(), Group.Tag.ToString(), "");
            double x = 0, y = 0;
            List<List<string>> Cli;

            // Payees come from the date range alone. Currency, salesperson, area and Pcode are not
            // applied in this view.
            Cli = QuaneNix.DataAccess.ExecQuary("select distinct payee from sinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value), QuaneNix.App.TransName);
            for (int i = 1; i < Cli.Count; i++)
            {
                double x1 = 0, y1 = 0;

                List<List<string>> LL = QuaneNix.DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from sinvd where payee=" + Cli[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + " group by item", QuaneNix.App.TransName);
                for (int k = 1; k < LL.Count; k++)
                {
                    string pc = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + LL[k][0], QuaneNix.App.DataName);
                    if (GroupList != "")
                    {
                        // Substring throws when the code is shorter than the group ref. No try
                        // surrounds these checks.
                        if (pc.Substring(0, Gr.Ref.Length) == Gr.Ref)
                        {
                            if (LL[k][1] != "") y1 += double.Parse(LL[k][1]);
                            if (LL[k][2] != "") x1 += double.Parse(LL[k][2]);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < Lt.Length; j++)
                        {
                            if (pc.Substring(0, Lt[j].Length) == Gr.Ref)
                            {
                                if (LL[k][1] != "") y1 += double.Parse(LL[k][1]);
                                if (LL[k][2] != "") x1 += double.Parse(LL[k][2]);
                                break;
                            }
                        }
                    }
                }
                //Returns:
                LL = QuaneNix.DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from rsinvd where payee=" + Cli[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + " group by item", QuaneNix.App.TransName);
                for (int k = 1; k < LL.Count; k++)
                {
                    string pc = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + LL[k][0], QuaneNix.App.DataName);
                    if (GroupList != "")
                    {
                        if (pc.Substring(0, Gr.Ref.Length) == Gr.Ref)
                        {
                            if (LL[k][1] != "") y1 -= double.Parse(LL[k][1]);
                            if (LL[k][2] != "") x1 -= double.Parse(LL[k][2]);
                        }
                        else
                        {
                            for (int j = 0; j < Lt.Length; j++)
                            {
                                if (pc.Substring(0, Lt[j].Length) == Gr.Ref)
                                {
                                    if (LL[k][1] != "") y1 -= double.Parse(LL[k][1]);
                                    if (LL[k][2] != "") x1 -= double.Parse(LL[k][2]);
                                    break;
                                }
                            }
                        }
                    }

                }
                // Customers with a zero net value are left out even if they have quantity.
                if (x1 != 0)
                {
                    int k1 = Grid1.Rows.Add();

                    List<List<string>> Cx = QuaneNix.DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + Cli[i][0], QuaneNix.App.DataName);
                    if (Cx.Count > 1)
                    {
                        Grid1.Rows[k1].Cells[0].Value = Cx[1][0];
                        Grid1.Rows[k1].Cells[1].Value = Cx[1][1];
                        Grid1.Rows[k1].Cells[2].Value = y1;
                        Grid1.Rows[k1].Cells[3].Value = x1.ToString(QuaneNix.App.Format);
                        // x accumulates quantity and y value, which is why Qty shows x and Value
                        // shows y.
                        x += y1;
                        y += x1;
                        Application.DoEvents();
                    }
                }
            }
            //Returns
            Cli = QuaneNix.DataAccess.ExecQuary("select distinct payee from rsinvd where date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value), QuaneNix.App.TransName);
            for (int i = 1; i < Cli.Count; i++)
            {
                double x1 = 0, y1 = 0;
                string aa = QuaneNix.DataAccess.ExecVal("select sum(total) from sinvd where payee=" + Cli[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value), QuaneNix.App.TransName);
                // This second pass only lists customers with returns and no sales in the range;
                // the others were netted in the first pass.
                if (aa == "" || aa == "0")
                {
                    List<List<string>> LL = QuaneNix.DataAccess.ExecQuary("select item,sum(qty+bonus),sum(total) from rsinvd where payee=" + Cli[i][0] + " and date>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and date<=" + QuaneNix.App.PrepDate(Edate.Value) + " group by item", QuaneNix.App.TransName);
                    for (int k = 1; k < LL.Count; k++)
                    {
                        string pc = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + LL[k][0], QuaneNix.App.DataName);
                        if (pc.Substring(0, Gr.Ref.Length) == Gr.Ref)
                        {
                            if (LL[k][1] != "") y1 -= double.Parse(LL[k][1]);
                            if (LL[k][2] != "") x1 -= double.Parse(LL[k][2]);
                        }
                    }
                    if (x1 != 0)
                    {
                        int k1 = Grid1.Rows.Add();
                        List<List<string>> Cx = QuaneNix.DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + Cli[i][0], QuaneNix.App.DataName);
                        if (Cx.Count > 1)
                        {
                            Grid1.Rows[k1].Cells[0].Value = Cx[1][0];
                            Grid1.Rows[k1].Cells[1].Value = Cx[1][1];
                            Grid1.Rows[k1].Cells[2].Value = y1;
                            Grid1.Rows[k1].Cells[3].Value = x1.ToString(QuaneNix.App.Format);
                            x += y1;
                            y += x1;
                            Application.DoEvents();
                        }
                    }
                }
            }
            // Quantity uses default number formatting and value uses App.Format, unlike the other
            // views' "######.##" footers.
            Qty.Text = x.ToString();
            Value.Text = y.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Opens the search dialog for the current system code and copies the first chosen ref into
        /// Pcode.
        /// </summary>
        private void Psearch_Click(object sender, System.EventArgs e) //Psearch.Click
        {
            Cursor = Cursors.WaitCursor;
            QuaneNix.SearchObj search = new QuaneNix.SearchObj(int.Parse(Sys));
            search.ShowDialog();
            // App.Choices is shared state filled by the search dialog. Only the first pick is
            // used, and setting Pcode.Text fires Pcode_TextChanged to resolve the serial.
            if (QuaneNix.App.Choices.Count > 0) Pcode.Text = QuaneNix.App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }
        private void Pcode_TextChanged(object sender, System.EventArgs e)	//Pcode.TextChanged
        {
            // The description is cleared first, so an emptied code leaves it blank.
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                // Tag holds the resolved serial that the report filters use. Clearing the text
                // does not clear Tag, but the filters also check that the text is non-empty.
                QuaneNix.Item It = QuaneNix.Item.GetByRef(Pcode.Text, 1);
                Pcode.Tag = It.Serial;
                Pdescription.Text = It.Descx;
            }
        }
        private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)//SelectedIndexChanged
        {
            if (Cmonth.SelectedIndex != -1)
            {
                try
                {
                    // The combo index plus one is taken as the month number.
                    int im = Cmonth.SelectedIndex + 1;
                    // The year comes from TransName parsed as an integer. If that fails, the catch
                    // leaves the dates unchanged.
                    int iy = int.Parse(QuaneNix.App.TransName);
                    // The date strings are built day/month/year and parsed with the current
                    // culture, so they only give the intended dates under a day-first culture.
                    Sdate.Value = System.DateTime.Parse("1/" + im + "/" + iy);
                    // The end date is the month's last day from DaysInMonth. For example, February
                    // of a leap year gives 29.
                    Edate.Value = System.DateTime.Parse(System.DateTime.DaysInMonth(iy, im).ToString() + "/" + im + "/" + iy);
                }
                catch (Exception E)
                {
                }
            }
        }
        /// <summary>
        /// Exports Grid1 as it currently stands. Nothing is queried again.
        /// </summary>
        private void Excel_Click(object sender, System.EventArgs e)//Excel.Click
        {
            QuaneNix.App.ShowExcel(Grid1);
        }
        private void Print_Click(object sender, System.EventArgs e)	//Print.Click
        {
            // The monthly view prints two reports, quantities then values. Other views use the
            // single template with the first four columns.
            if (Cstatus.SelectedIndex == 2)
                printm();
            else
            {
                // The template is chosen by App.Lang: 1 picks eana.xml, and anything else picks
                // aana.xml.
                string fxlt = "aana.xml";
                if (QuaneNix.App.Lang == 1) fxlt = "eana.xml";
                // Prep is passed as the callback that fills the report from Grid1 and the footer
                // labels.
                QuaneNix.prnt f = new QuaneNix.prnt(fxlt, new QuaneNix.adddata(Prep));
                f.MdiParent = MdiParent;
                f.Show();
            }
        }
        private void printm()	//printm
        {
            string fxlt;
            // Here the template choice follows RtlFlag rather than Lang.
            if (QuaneNix.App.RtlFlag == 1) fxlt = "aanamq.xml"; else fxlt = "eanamq.xml";
            QuaneNix.prnt f = new QuaneNix.prnt(fxlt, new QuaneNix.adddata(Prepq));
            f.MdiParent = MdiParent;
            // Both reports are sent with Print(1) instead of being shown. The quantity report
            // built by Prepq comes first, then the value report built by Prepv.
            f.Print(1);
            if (QuaneNix.App.RtlFlag == 1) fxlt = "aanamv.xml"; else fxlt = "eanamv.xml";
            f = new QuaneNix.prnt(fxlt, new QuaneNix.adddata(Prepv));
            f.MdiParent = MdiParent;
            f.Print(1);

        }
        /// <summary>
        /// Copies the header fields, the first four cells of every Grid1 row and the footer totals
        /// into the report. Cells with no value become empty strings.
        /// </summary>
        private void Prep(printing.PrintReport pr) //Prep
        {
            string xx = Ctype.Text;
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            pr.SetVal("Header", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("Header", "RepHead", Ctype.Text);

            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            // Every grid row is copied, including the trailing placeholder row, whose null cells
            // become a row of empty strings.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> x = new List<string>();
                for (int k = 0; k < 4; k++)
                {
                    if (Grid1.Rows[i].Cells[k].Value != null)
                        x.Add(Grid1.Rows[i].Cells[k].Value.ToString());
                    else
                        x.Add("");
                }
                pr.Dvalues.Add(x);
            }

            pr.SetVal("Sumery", "Qty", Qty.Text);
            pr.SetVal("Sumery", "Total", Value.Text);
            pr.SetVal("Footer", "Qty", Qty.Text);
            pr.SetVal("Footer", "Total", Value.Text);
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);


        }
        /// <summary>
        /// Monthly quantity report. It copies code, name and every even column from 2, and sums
        /// every cell that parses into the footer quantity. Returns written as "-3" parse as
        /// negative, so "10" and "-3" sum to 7.
        /// </summary>
        private void Prepq(printing.PrintReport pr)	//Prepq
        {
            double qty = 0;
            string xx = Ctype.Text;
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            pr.SetVal("Header", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("Header", "RepHead", Ctype.Text);

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> x = new List<string>();
                if (Grid1.Rows[i].Cells[0].Value != null)
                    x.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                else
                    x.Add("");
                if (Grid1.Rows[i].Cells[1].Value != null)
                    x.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                else
                    x.Add("");
                // Even columns from 2 on are the monthly quantity columns. Odd columns from 3 on,
                // in Prepv, are the value columns.
                for (int k = 2; k < Grid1.ColumnCount; k += 2)
                {
                    if (Grid1.Rows[i].Cells[k].Value != null)
                        x.Add(Grid1.Rows[i].Cells[k].Value.ToString());
                    else
                        x.Add("");
                    try
                    {
                        qty += double.Parse(Grid1.Rows[i].Cells[k].Value.ToString());
                    }
                    catch (Exception E)
                    {
                    }
                }
                pr.Dvalues.Add(x);
            }
            pr.SetVal("Footer", "Qty", qty.ToString());
            pr.SetVal("Sumery", "Qty", qty.ToString());
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);

        }
        /// <summary>
        /// Same as Prepq but over the odd value columns from 3. The sum goes to the Total fields.
        /// </summary>
        private void Prepv(printing.PrintReport pr)	//Prepv
        {
            double qty = 0;
            string xx = Ctype.Text;
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            pr.SetVal("Header", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("Header", "RepHead", Ctype.Text);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> x = new List<string>();
                if (Grid1.Rows[i].Cells[0].Value != null)
                    x.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                else
                    x.Add("");
                if (Grid1.Rows[i].Cells[1].Value != null)
                    x.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                else
                    x.Add("");
                for (int k = 3; k < Grid1.ColumnCount; k += 2)
                {
                    if (Grid1.Rows[i].Cells[k].Value != null)
                        x.Add(Grid1.Rows[i].Cells[k].Value.ToString());
                    else
                        x.Add("");
                    try
                    {
                        qty += double.Parse(Grid1.Rows[i].Cells[k].Value.ToString());
                    }
                    catch (Exception E)
                    {
                    }
                }
                pr.Dvalues.Add(x);
            }
            pr.SetVal("Footer", "Total", qty.ToString());
            pr.SetVal("Sumery", "Total", qty.ToString());
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);

        }
        private void Ctype_SelectedIndexChanged(object sender, System.EventArgs e)	//ctype.changed
        {
            FillGroup();
        }
        private void button2_Click(object sender, System.EventArgs e)	//bu2.click
        {
            Cursor = Cursors.WaitCursor;
            // The customer list is read from DataName, while the updates go to TransName.
            List<List<string>> L = QuaneNix.DataAccess.ExecQuary("select serial,area from cust", QuaneNix.App.DataName);
            for (int i = 1; i < L.Count; i++)
            {
                // Copies each customer's current area onto all their sales headers and lines,
                // overwriting earlier values.
                QuaneNix.DataAccess.Exec("update sinv set area=" + L[i][1] + " where payee=" + L[i][0], QuaneNix.App.TransName);
                QuaneNix.DataAccess.Exec("update sinvd set area=" + L[i][1] + " where payee=" + L[i][0], QuaneNix.App.TransName);
            }
            Cursor = Cursors.Default;
        }
        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            FillGroup();
        }
        /// <summary>
        /// Lets the user pick one or more groups. The group kind follows the Ctype selection: codes
        /// 0 and 3 ask for "2", code 1 for "5", and anything else for "4". After the bigcombo
        /// dialog closes, each choice's serial is appended to GroupList.
        /// </summary>
        private void Group_Click(object sender, System.EventArgs e)
        {
            GroupList = "";
            if (Ctype.SelectedItem != null)
            {
                string ss = QuaneNix.DataBase.GetComboSelection(Ctype);
                if (ss == "0" || ss == "3")
                    Groups = QuaneNix.DataBase.GetItemGroups("2");
                else
                {
                    if (ss == "1")
                        Groups = QuaneNix.DataBase.GetItemGroups("5");
                    else
                        Groups = QuaneNix.DataBase.GetItemGroups("4");
                }
                // bigcombo receives the Group button along with the list.
                QuaneNix.bigcombo bg = new QuaneNix.bigcombo(Groups, Group);
                bg.ShowDialog();
                if (QuaneNix.App.Choices.Count > 0)
                {
                    for (int i = 0; i < QuaneNix.App.Choices.Count; i++)
                        GroupList = GroupList + QuaneNix.App.Choices[i].Serial + ":";
                }
            }
        }
        /// <summary>
        /// Only hides panel7. The detail grids keep their rows until the next double-click clears
        /// them.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel7.Visible = false;
        }
        private void Ucost_Click(object sender, System.EventArgs e)
        {
            // Rewrites stored sales costs from Grid3's cost column by row serial, then sets every
            // return line of the current item to qty times the entered cost price.
            if (Pass.Text == "<admin-password>")
            {
                // Wind.Assert must also return true. When it does not, nothing is written and no
                // message appears.
                if (QuaneNix.Wind.Assert())
                {
                    Cursor = Cursors.WaitCursor;
                    // Grid3 does not allow user-added rows, so every row here came from gridclick
                    // and carries a sinvd serial in its Tag.
                    for (int i = 0; i < Grid3.Rows.Count; i++)
                    {
                        double cv;
                        // Rows whose cost cell is not a number are skipped. The invariant culture
                        // keeps the decimal point valid in the SQL text.
                        if (double.TryParse(Convert.ToString(Grid3.Rows[i].Cells[4].Value), out cv))
                            QuaneNix.DataAccess.Exec("update sinvd set cost=" + cv.ToString(CultureInfo.InvariantCulture) + " where serial=" + Grid3.Rows[i].Tag.ToString(), QuaneNix.App.TransName);
                    }
                    double cp;
                    // Return lines are updated for the item of the current Grid1 row, so that row
                    // must still be the one that was double-clicked.
                    if (double.TryParse(Costprice.Text, out cp))
                        QuaneNix.DataAccess.Exec("update rsinvd set cost=qty*" + cp.ToString(CultureInfo.InvariantCulture) + " where item=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.TransName);
                    Cursor = Cursors.Default;
                    MessageBox.Show("done");
                }
            }
            else MessageBox.Show("Invalid Password");
        }
        private void Upprice_Click(object sender, EventArgs e)
        {
            // Both a selected class and the matching password are required. Either failing shows
            // the same "choose class" message.
            if (Cclass.SelectedItem != null && Pass.Text == "<admin-password>")
            {
                // The Monitor window stays on top and shows progress, and the DoEvents call in the
                // loop lets it repaint.
                QuaneNix.Monitor mo = new QuaneNix.Monitor();
                mo.Show();
                mo.TopMost = true;
                QuaneNix.DataItem X = (QuaneNix.DataItem)Cclass.SelectedItem;
                // distinct makes sure each enterprise row of type 2 in the chosen class is
                // processed once.
                List<List<string>> it = QuaneNix.DataAccess.ExecQuary("select distinct serial from enterprise where type=2 and profile='" + X.Code + "'", QuaneNix.App.DataName);
                for (int i = 1; i < it.Count; i++)
                {
                    mo.label1.Text = "Processing " + i.ToString() + "-" + it.Count.ToString();
                    Application.DoEvents();
                    // Uses GetAvLPrice per item of the class. Items where it gives empty or "0"
                    // are left untouched, unlike button1, which only skips empty.
                    string y = QuaneNix.Item.GetAvLPrice(it[i][0]);
                    if (y != "" & y != "0")
                    {
                        // Cost becomes quantity times the price text spliced into the SQL, for
                        // every sales and return line of the item regardless of date. For example,
                        // qty 40 at 2.5 gives 100.
                        QuaneNix.DataAccess.Exec("update sinvd set cost=qty*" + y + " where item=" + it[i][0], QuaneNix.App.TransName);
                        QuaneNix.DataAccess.Exec("update rsinvd set cost=qty*" + y + " where item=" + it[i][0], QuaneNix.App.TransName);
                    }
                }
                mo.Close();
            }
            else MessageBox.Show("choose class");
        }
        private void Costprice_TextChanged(object sender, EventArgs e)
        {
            double cp;
            if (Costprice.Text != "" && double.TryParse(Costprice.Text, out cp))
            {
                // Typing a cost price recomputes each line cost as price times quantity. For
                // example, 2.5 × 40 = 100. Non-numeric input is ignored.
                int i = 0;
                for (; i < Grid3.Rows.Count; i++)
                {
                    Grid3.Rows[i].Cells[4].Value = (double.Parse(Costprice.Text) * double.Parse(Grid3.Rows[i].Cells[2].Value.ToString())).ToString(QuaneNix.App.Format);
                }
                i = 0;
                for (; i < Grid4.Rows.Count; i++)
                {
                    Grid4.Rows[i].Cells[4].Value = (double.Parse(Costprice.Text) * double.Parse(Grid4.Rows[i].Cells[2].Value.ToString())).ToString(QuaneNix.App.Format);
                }
                // Setting cell values in code does not raise CellEndEdit, so Calc is called here
                // explicitly, once after both grids change.
                Calc();
            }
        }
        /// <summary>
        /// Recomputes the panel7 totals. For each Grid3 and Grid4 row it adds quantity and cost,
        /// rewrites profit as total minus cost, and adds profit. It then writes the sales, return
        /// and net figures to the labels.
        /// </summary>
        private void Calc()
        {
            double xqty = 0, xpr = 0, yqty = 0, ypr = 0, xpro = 0, ypro = 0;
            for (int i = 0; i < Grid3.Rows.Count; i++)
            {
                try
                {
                    xqty += double.Parse(Grid3.Rows[i].Cells[2].Value.ToString());
                    xpr += double.Parse(Grid3.Rows[i].Cells[4].Value.ToString());
                    // Profit is refreshed from the current cost. For example, total 150 and cost
                    // 100 give 50. If a row fails to parse midway, whatever it already added stays
                    // in the sums.
                    Grid3.Rows[i].Cells[5].Value = (double.Parse(Grid3.Rows[i].Cells[3].Value.ToString()) - double.Parse(Grid3.Rows[i].Cells[4].Value.ToString())).ToString(QuaneNix.App.Format);
                    xpro += double.Parse(Grid3.Rows[i].Cells[5].Value.ToString());
                }
                catch (Exception E)
                {
                }
            }
            for (int i = 0; i < Grid4.Rows.Count; i++)
            {
                try
                {
                    yqty += double.Parse(Grid4.Rows[i].Cells[2].Value.ToString());
                    ypr += double.Parse(Grid4.Rows[i].Cells[4].Value.ToString());
                    Grid4.Rows[i].Cells[5].Value = (double.Parse(Grid4.Rows[i].Cells[3].Value.ToString()) - double.Parse(Grid4.Rows[i].Cells[4].Value.ToString())).ToString(QuaneNix.App.Format);
                    ypro += double.Parse(Grid4.Rows[i].Cells[5].Value.ToString());
                }
                catch (Exception E)
                {
                }
            }
            try
            {
                saqty.Text = xqty.ToString(QuaneNix.App.Format);
                rsaqty.Text = yqty.ToString(QuaneNix.App.Format);
                sacost.Text = xpro.ToString(QuaneNix.App.Format);
                rsacost.Text = ypro.ToString(QuaneNix.App.Format);
                satotal.Text = xpr.ToString(QuaneNix.App.Format);
                rsatotal.Text = ypr.ToString(QuaneNix.App.Format);
                // Net quantity is sales minus returns. For example, 40 sold and 5 returned give
                // 35.
                nqty.Text = (xqty - yqty).ToString(QuaneNix.App.Format);
                // ncost is built from the summed cost columns, and sacost/rsacost show the profit
                // sums despite their names.
                ncost.Text = (xpr - ypr).ToString(QuaneNix.App.Format);
                nprofit.Text = (xpro - ypro).ToString(QuaneNix.App.Format);
            }
            catch (Exception E)
            {

            }
        }
        /// <summary>
        /// The same class-wide cost rewrite as Upprice_Click, but priced with GetAvPrice and
        /// without the password check. A price of "0" is still applied, which sets those costs to
        /// zero.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Cclass.SelectedItem != null)
            {
                QuaneNix.Monitor mo = new QuaneNix.Monitor();
                mo.Show();
                mo.TopMost = true;
                QuaneNix.DataItem X = (QuaneNix.DataItem)Cclass.SelectedItem;
                List<List<string>> it = QuaneNix.DataAccess.ExecQuary("select distinct serial from enterprise where type=2 and profile='" + X.Code + "'", QuaneNix.App.DataName);
                for (int i = 1; i < it.Count; i++)
                {
                    mo.label1.Text = "Processing " + i.ToString() + "-" + it.Count.ToString();
                    Application.DoEvents();
                    string y = QuaneNix.Item.GetAvPrice(it[i][0]);
                    if (y != "")
                    {
                        QuaneNix.DataAccess.Exec("update sinvd set cost=qty*" + y + " where item=" + it[i][0], QuaneNix.App.TransName);
                        QuaneNix.DataAccess.Exec("update rsinvd set cost=qty*" + y + " where item=" + it[i][0], QuaneNix.App.TransName);
                    }
                }
                mo.Close();
            }
            else MessageBox.Show("choose class");
        }

        /// <summary>
        /// Assigns the selected class to the current Grid1 row's enterprise by writing its Code
        /// into profile. gridclick reads that field to preselect Cclass.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null & Cclass.SelectedItem != null)
                {
                    QuaneNix.DataItem X = (QuaneNix.DataItem)Cclass.SelectedItem;
                    QuaneNix.DataAccess.Exec("update enterprise set profile='" + X.Code + "' where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.DataName);
                    MessageBox.Show("Done");
                }
            }
        }

        /// <summary>
        /// This also fires when gridclick preselects a class, so textBox1 follows the class of the
        /// double-clicked item.
        /// </summary>
        private void Cclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cclass.SelectedItem != null)
            {
                QuaneNix.DataItem X = (QuaneNix.DataItem)Cclass.SelectedItem;
                // Only fills the text box; nothing here runs the statement.
                textBox1.Text = "update data.dbo.enterprise set profile='" + X.Code + "' where type=2";
            }
        }

    }
}
