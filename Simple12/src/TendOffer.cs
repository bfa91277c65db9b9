/*
 * Runs a borderless WinForms screen for building, saving, reloading, copying and printing price
 * offers, each kept as one header row in tender and detail rows in tenderdd, keyed by the form's
 * Id, a reference number and part 0. The constructor lays out the item grid and fills the lookup
 * combos. Item rows are added by typing a code or through a search dialog, and every edit, unit
 * change or exclusion calls Calc to reprice the rows and the total from the item and currency
 * tables. Save writes the header and then the details, Search and GetRec load them back, and the
 * copy button duplicates an offer for another client. The steps share state on the controls: each
 * row's Tag holds the item serial, the unit cell's Tag holds its quantity multiplier, a pink row
 * is an excluded line, and Pcode.Tag holds the chosen client's serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Offer entry form whose event handlers read and write the tender tables through
    /// QuaneNix.DataAccess, building SQL text from control values.
    /// </summary>
    public class TendOffer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Userd;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button NewTrams;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Search;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key for the id column in every tender, tenderd and tenderdd query, so all records this
        /// form creates, reads or deletes are scoped to this value; it is public and can be changed
        /// before the form is used.
        /// </summary>
        public string Id = "99";
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox Cdep;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.TextBox Pdescription;
        /// <summary>
        /// Holds the offer's reference number, which pairs with Id to identify a saved offer; an
        /// empty value tells SaveRec to allocate the next number.
        /// </summary>
        public System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.DateTimePicker Date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox Grantee;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Validity;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Delivery;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Payment;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Price;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Cpayee;
        private System.Windows.Forms.Button button10;
        /// <summary>
        /// Item grid with eleven columns built by ShapGrid: serial, code, description, factor, qty,
        /// unit, price, total, fprice, max and min, read by index almost everywhere and by name in
        /// Prep.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Default factor placed in column 3 of each new row; Calc multiplies it into the unit
        /// price.
        /// </summary>
        private string Factor = "1";
        /// <summary>
        /// Fallback currency rate for Calc when currprice has no usable row for the item.
        /// </summary>
        private string Rate = "1";
        private CheckBox Check1;

        //decimals.
        private string Format = "#########";
        private Label Total;
        private Label label11;
        private Label Status;
        private Label label9;
        private ComboBox Csales;
        private Label label10;
        private ComboBox Cperson;
        private LinkLabel Cls;
        private CheckBox Check3;
        private CheckBox Check2;
        private Button Excel;
        private Label label12;
        private ComboBox Cmanager;
        private CheckBox Approx;
        private CheckBox checkBox1;
        private CheckBox checkBox2;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions all controls and attaches the click and change handlers. The
        /// grid's columns are not defined here; the constructor adds them afterwards through
        /// ShapGrid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Excel = new System.Windows.Forms.Button();
            this.Userd = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.NewTrams = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.Cdep = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Psearch = new System.Windows.Forms.Button();
            this.Date = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.Grantee = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Validity = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Delivery = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Payment = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Total = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Check3 = new System.Windows.Forms.CheckBox();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Cmanager = new System.Windows.Forms.ComboBox();
            this.Approx = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Userd);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.NewTrams);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(20, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 593;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(843, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 674;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Userd
            // 
            this.Userd.BackColor = System.Drawing.Color.Transparent;
            this.Userd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Userd.ForeColor = System.Drawing.Color.SkyBlue;
            this.Userd.Location = new System.Drawing.Point(246, 7);
            this.Userd.Name = "Userd";
            this.Userd.Size = new System.Drawing.Size(157, 42);
            this.Userd.TabIndex = 673;
            this.Userd.Tag = "";
            this.Userd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Head.Text = "offers";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Save.Location = new System.Drawing.Point(496, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 462;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(583, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 463;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // NewTrams
            // 
            this.NewTrams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.NewTrams.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewTrams.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewTrams.FlatAppearance.BorderSize = 0;
            this.NewTrams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewTrams.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewTrams.ForeColor = System.Drawing.Color.White;
            this.NewTrams.Location = new System.Drawing.Point(409, 5);
            this.NewTrams.Name = "NewTrams";
            this.NewTrams.Size = new System.Drawing.Size(83, 46);
            this.NewTrams.TabIndex = 464;
            this.NewTrams.Tag = "جديد";
            this.NewTrams.Text = "new";
            this.NewTrams.UseVisualStyleBackColor = false;
            this.NewTrams.Click += new System.EventHandler(this.NewTrams_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(757, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 465;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(670, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 466;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label21.Location = new System.Drawing.Point(26, 153);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 690;
            this.label21.Tag = "الوحدة";
            this.label21.Text = "dep";
            // 
            // Cdep
            // 
            this.Cdep.FormattingEnabled = true;
            this.Cdep.Location = new System.Drawing.Point(133, 151);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new System.Drawing.Size(207, 21);
            this.Cdep.TabIndex = 691;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(475, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 689;
            this.label5.Tag = "إنتهاء";
            this.label5.Text = "expire";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(579, 76);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(122, 20);
            this.Edate.TabIndex = 688;
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(132, 128);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(323, 20);
            this.Pdescription.TabIndex = 686;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(132, 79);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(99, 20);
            this.Reference.TabIndex = 680;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(369, 91);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(83, 31);
            this.Psearch.TabIndex = 682;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Date
            // 
            this.Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Date.Location = new System.Drawing.Point(825, 74);
            this.Date.Name = "Date";
            this.Date.RightToLeftLayout = true;
            this.Date.Size = new System.Drawing.Size(122, 20);
            this.Date.TabIndex = 679;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(719, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 678;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "entry";
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(132, 102);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(99, 20);
            this.Pcode.TabIndex = 685;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(27, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 683;
            this.label7.Tag = "ملاحظات";
            this.label7.Text = "comments";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 677;
            this.label1.Tag = "رقم";
            this.label1.Text = "num";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(27, 129);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 17);
            this.label20.TabIndex = 687;
            this.label20.Tag = "الإسم";
            this.label20.Text = "name";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(132, 173);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(616, 20);
            this.Comment.TabIndex = 684;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(27, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 681;
            this.label2.Tag = "العميل";
            this.label2.Text = "client";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.Grantee);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.Validity);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.Delivery);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.Payment);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Price);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(20, 199);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(320, 356);
            this.panel3.TabIndex = 692;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Cpayee);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Location = new System.Drawing.Point(11, 279);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 74);
            this.panel1.TabIndex = 483;
            // 
            // Cpayee
            // 
            this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new System.Drawing.Point(10, 10);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(267, 21);
            this.Cpayee.Sorted = true;
            this.Cpayee.TabIndex = 475;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.SlateGray;
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button10.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(10, 36);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(267, 31);
            this.button10.TabIndex = 474;
            this.button10.Tag = "حفظ لعميل جديد";
            this.button10.Text = "Save To New Client";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // Grantee
            // 
            this.Grantee.Location = new System.Drawing.Point(10, 241);
            this.Grantee.Multiline = true;
            this.Grantee.Name = "Grantee";
            this.Grantee.Size = new System.Drawing.Size(302, 29);
            this.Grantee.TabIndex = 393;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(11, 221);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 17);
            this.label17.TabIndex = 394;
            this.label17.Tag = "";
            this.label17.Text = "grantee";
            // 
            // Validity
            // 
            this.Validity.Location = new System.Drawing.Point(10, 190);
            this.Validity.Multiline = true;
            this.Validity.Name = "Validity";
            this.Validity.Size = new System.Drawing.Size(302, 29);
            this.Validity.TabIndex = 391;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(11, 170);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 17);
            this.label16.TabIndex = 392;
            this.label16.Tag = "";
            this.label16.Text = "validity";
            // 
            // Delivery
            // 
            this.Delivery.Location = new System.Drawing.Point(8, 139);
            this.Delivery.Multiline = true;
            this.Delivery.Name = "Delivery";
            this.Delivery.Size = new System.Drawing.Size(302, 29);
            this.Delivery.TabIndex = 389;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(9, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 390;
            this.label13.Tag = "";
            this.label13.Text = "delivery";
            // 
            // Payment
            // 
            this.Payment.Location = new System.Drawing.Point(8, 87);
            this.Payment.Multiline = true;
            this.Payment.Name = "Payment";
            this.Payment.Size = new System.Drawing.Size(302, 29);
            this.Payment.TabIndex = 387;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(9, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 388;
            this.label8.Tag = "";
            this.label8.Text = "prices";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(10, 34);
            this.Price.Multiline = true;
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(302, 29);
            this.Price.TabIndex = 385;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(9, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 386;
            this.label6.Tag = "";
            this.label6.Text = "payment";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(152, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 19);
            this.label4.TabIndex = 381;
            this.label4.Tag = "";
            this.label4.Text = "conditions";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(346, 199);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.Size = new System.Drawing.Size(604, 353);
            this.Grid1.TabIndex = 693;
            this.Grid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellContentClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(347, 200);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(604, 353);
            this.panel4.TabIndex = 694;
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(767, 125);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(100, 22);
            this.Check1.TabIndex = 695;
            this.Check1.Text = "poffers";
            this.Check1.UseVisualStyleBackColor = true;
            this.Check1.CheckedChanged += new System.EventHandler(this.Check1_CheckedChanged);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Total.Location = new System.Drawing.Point(810, 556);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(142, 22);
            this.Total.TabIndex = 696;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(706, 558);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 697;
            this.label11.Tag = "مسلسل";
            this.label11.Text = "total";
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.Transparent;
            this.Status.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Status.ForeColor = System.Drawing.Color.Crimson;
            this.Status.Location = new System.Drawing.Point(237, 84);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(126, 38);
            this.Status.TabIndex = 698;
            this.Status.Tag = "";
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Status.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label9.Location = new System.Drawing.Point(472, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 699;
            this.label9.Tag = "الوحدة";
            this.label9.Text = "sales";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(579, 126);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(169, 21);
            this.Csales.Sorted = true;
            this.Csales.TabIndex = 700;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label10.Location = new System.Drawing.Point(472, 153);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 701;
            this.label10.Tag = "الوحدة";
            this.label10.Text = "employee";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(579, 151);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(169, 21);
            this.Cperson.Sorted = true;
            this.Cperson.TabIndex = 702;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 703;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Check3
            // 
            this.Check3.BackColor = System.Drawing.Color.Transparent;
            this.Check3.ForeColor = System.Drawing.Color.Maroon;
            this.Check3.Location = new System.Drawing.Point(766, 149);
            this.Check3.Name = "Check3";
            this.Check3.Size = new System.Drawing.Size(100, 22);
            this.Check3.TabIndex = 704;
            this.Check3.Tag = "وصف تفصيلي";
            this.Check3.Text = "longdesc";
            this.Check3.UseVisualStyleBackColor = false;
            // 
            // Check2
            // 
            this.Check2.BackColor = System.Drawing.Color.Transparent;
            this.Check2.ForeColor = System.Drawing.Color.Maroon;
            this.Check2.Location = new System.Drawing.Point(767, 172);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(100, 22);
            this.Check2.TabIndex = 705;
            this.Check2.Tag = "المصنع";
            this.Check2.Text = "manufacture";
            this.Check2.UseVisualStyleBackColor = false;
            this.Check2.CheckedChanged += new System.EventHandler(this.Check2_CheckedChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label12.Location = new System.Drawing.Point(472, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 706;
            this.label12.Tag = "الوحدة";
            this.label12.Text = "manager";
            // 
            // Cmanager
            // 
            this.Cmanager.FormattingEnabled = true;
            this.Cmanager.Location = new System.Drawing.Point(579, 100);
            this.Cmanager.Name = "Cmanager";
            this.Cmanager.Size = new System.Drawing.Size(169, 21);
            this.Cmanager.Sorted = true;
            this.Cmanager.TabIndex = 707;
            // 
            // Approx
            // 
            this.Approx.Location = new System.Drawing.Point(766, 100);
            this.Approx.Name = "Approx";
            this.Approx.Size = new System.Drawing.Size(100, 22);
            this.Approx.TabIndex = 708;
            this.Approx.Text = "Approx";
            this.Approx.UseVisualStyleBackColor = true;
            this.Approx.CheckedChanged += new System.EventHandler(this.Approx_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(867, 146);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 22);
            this.checkBox1.TabIndex = 710;
            this.checkBox1.Text = "Date";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(868, 171);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 22);
            this.checkBox2.TabIndex = 709;
            this.checkBox2.Text = "Total";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // TendOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.Approx);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Cmanager);
            this.Controls.Add(this.Check3);
            this.Controls.Add(this.Check2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Check1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Cdep);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TendOffer";
            this.Text = "TendOffer";
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Order matters here: the controls must exist before Rtl and ShapGrid touch them, and the
        /// grid columns must exist before the edit and click handlers can index cells by number.
        /// </summary>
        public TendOffer()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            ShapGrid();
            this.Grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridedit);
            this.Grid1.DoubleClick += new System.EventHandler(this.gridclick);

            Grid1.MouseDown += new MouseEventHandler(change);

            // Fills the combos through FillType using the type codes shown. Csales, Cmanager and
            // Cperson use the same code, so they present the same list.
            QuaneNix.DataBase.FillType(Cpayee, "5");
            QuaneNix.DataBase.FillType(Csales, "13");
            QuaneNix.DataBase.FillType(Cmanager, "13");
            QuaneNix.DataBase.FillType(Cperson, "13");
            QuaneNix.DataBase.FillType(Cdep, "27");
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each apostrophe, e.g. "O'Neil"
        /// becomes "O''Neil"; null becomes an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Guards values spliced unquoted into SQL. The value must parse as a floating number under
        /// the invariant culture, so "12.5" passes and "12,5" or "abc" throws FormatException. The
        /// trimmed original text is returned, not the parsed double.
        /// </summary>
        private static string SqlNumber(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                throw new FormatException();
            return s.Trim();
        }

        /// <summary>
        /// A right click toggles the current row between pink and white. Pink marks a line kept on
        /// the offer but left out of the total, so Calc runs at once to refresh the sum.
        /// </summary>
        private void change(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (Grid1.CurrentRow.DefaultCellStyle.BackColor == Color.Pink)
                    Grid1.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                else Grid1.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                Calc();
            }
        }

        /// <summary>
        /// Handles a finished cell edit. Column 1 (code) loads the item into the row, and column 6
        /// (price) works the factor backward from a typed price. Calc then runs for every edit,
        /// whichever column changed.
        /// </summary>
        private void gridedit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // When QuaneNix.DataBase.AfterNewRow reports that it handled the event, this handler
            // stops here.
            if (DataBase.AfterNewRow(Grid1, e, gridedit)) return;
            if (e.ColumnIndex == 1)
            {
                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    string xc = Grid1.CurrentCell.Value.ToString();
                    // Looks up the typed code with QuaneNix.Item.GetByRef and stores the returned
                    // serial in the row Tag. Calc, SaveDets and Prep all read the item serial from
                    // that Tag.
                    QuaneNix.Item dt = QuaneNix.Item.GetByRef(xc, 3);
                    Grid1.CurrentRow.Tag = dt.Serial;
                    // Numbers the row from the grid's row count minus the blank new-entry row at
                    // the bottom; after typing a code into the first row, Count is 2, so the
                    // serial is "1".
                    Grid1.CurrentRow.Cells[0].Value = (Grid1.Rows.Count - 1).ToString();
                    Grid1.CurrentRow.Cells[2].Value = dt.Descx;
                    Grid1.CurrentRow.Cells[3].Value = Factor;
                    Grid1.CurrentRow.Cells[4].Value = "1";
                    // New rows start in single units: the unit label is "each" and the unit cell
                    // Tag is multiplier "1". gridclick and Calc read that Tag.
                    Grid1.CurrentRow.Cells[5].Value = QuaneNix.Dictionary.GetProgLabel("each");
                    Grid1.CurrentRow.Cells[5].Tag = "1";

                    // Copies the item's maxd and mind into columns 9 and 10 when the query returns
                    // a data row; the code reads results from index 1, treating index 0 as not a
                    // data row.
                    List<List<string>> res = QuaneNix.DataAccess.ExecQuary("select maxd,mind from item where serial=" + dt.Serial, QuaneNix.App.DataName);
                    if (res.Count > 1)
                    {
                        if (res[1][0] != "")
                            Grid1.CurrentRow.Cells[9].Value = res[1][0];
                        if (res[1][1] != "")
                            Grid1.CurrentRow.Cells[10].Value = res[1][1];
                    }

                }
            }
            if (e.ColumnIndex == 6)
            {
                // A price is only back-solved for a row that already carries an item serial in its
                // Tag.
                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && Grid1.Rows[e.RowIndex].Tag != null)
                {
                    int cpoint = 1;
                    if (Grid1.CurrentRow.Cells[5].Tag != null)
                        cpoint = int.Parse(Grid1.CurrentRow.Cells[5].Tag.ToString());

                    string sprice = QuaneNix.DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), QuaneNix.App.DataName);
                    string scur = QuaneNix.DataAccess.ExecVal("select curr from item where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), QuaneNix.App.DataName);
                    string sprof = QuaneNix.DataAccess.ExecVal("select profile from enterprise where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), QuaneNix.App.DataName);
                    string sfact = "1";
                    // Takes the rate from the most recent currprice row for the item's profile and
                    // currency, since rows are ordered by edate descending. If there is none, the
                    // divisor uses 1.
                    List<List<string>> res = QuaneNix.DataAccess.ExecQuary("select rate,edate from currprice where brand=" + sprof + " and curr=" + scur + " order by edate desc", QuaneNix.App.DataName);
                    if (res.Count > 1)
                        sfact = res[1][0];
                    string gq_1 = Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    try
                    {
                        // Solves price = factor × unit multiplier × item price × rate for the
                        // factor. With a typed 15, multiplier 1, item price 10 and rate 1, the
                        // result 1.5 is formatted as "1.5" and becomes "01.5"; a result of 0.5
                        // formats as ".5" and becomes "0.5". If parsing fails, the factor is left
                        // unchanged.
                        string sss = (double.Parse(gq_1) / (cpoint * double.Parse(sprice) * double.Parse(sfact))).ToString("###.#####");
                        if (!sss.StartsWith("0")) sss = "0" + sss;
                        Grid1.CurrentRow.Cells[3].Value = sss;
                    }
                    catch (Exception) { }
                }
            }
            Calc();
        }

        /// <summary>
        /// Double-click handler: on the unit column it cycles the unit, and on the description
        /// column it opens item search and appends the chosen items.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 5 & Grid1.CurrentRow.Tag != null)
            {
                string temp;
                // Cycles each → box → pack → each. Box and pack read the item's qb or qp count. A
                // nonzero count is shown in brackets and stored in the cell Tag as the multiplier,
                // e.g. qb = 12 gives "box [12]" with Tag "12". If the count is empty or 0, the Tag
                // keeps its previous value.
                if (Grid1.CurrentCell.Value.ToString().StartsWith(QuaneNix.Dictionary.GetProgLabel("each")))
                {
                    Grid1.CurrentCell.Value = QuaneNix.Dictionary.GetProgLabel("box");
                    temp = QuaneNix.DataAccess.ExecVal("select qb from item where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.DataName);
                    if (temp != "" & temp != "0")
                    {
                        Grid1.CurrentCell.Value = QuaneNix.Dictionary.GetProgLabel("box") + " [" + temp + "]";
                        Grid1.CurrentCell.Tag = temp;
                    }
                }
                else
                {
                    if (Grid1.CurrentCell.Value.ToString().StartsWith(QuaneNix.Dictionary.GetProgLabel("box")))
                    {
                        Grid1.CurrentCell.Value = QuaneNix.Dictionary.GetProgLabel("pack");
                        temp = QuaneNix.DataAccess.ExecVal("select qp from item where serial=" + Grid1.CurrentRow.Tag.ToString(), QuaneNix.App.DataName);
                        if (temp != "" & temp != "0")
                        {
                            Grid1.CurrentCell.Value = QuaneNix.Dictionary.GetProgLabel("pack") + " [" + temp + "]";
                            Grid1.CurrentCell.Tag = temp;
                        }
                    }
                    else
                    {
                        Grid1.CurrentCell.Value = QuaneNix.Dictionary.GetProgLabel("each");
                        Grid1.CurrentCell.Tag = "1";
                    }
                }
                // Commits the changed unit before Calc reads the row.
                Grid1.EndEdit();
                Calc();
            }
            if (Grid1.CurrentCell.ColumnIndex == 2)
            {
                // Item search dialog; the items it selects are read back from QuaneNix.App.Choices
                // after it closes.
                QuaneNix.SearchObj cx = new QuaneNix.SearchObj(2);
                cx.ShowDialog();
                for (int i = 0; i < QuaneNix.App.Choices.Count; i++)
                {

                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = QuaneNix.App.Choices[i].Serial;
                    // Serials here count from 1 within this batch of choices, not from the rows
                    // already in the grid.
                    Grid1.Rows[j].Cells[0].Value = (i + 1).ToString();
                    Grid1.Rows[j].Cells[1].Value = QuaneNix.App.Choices[i].Ref;
                    Grid1.Rows[j].Cells[2].Value = QuaneNix.App.Choices[i].Descx;
                    Grid1.Rows[j].Cells[3].Value = Factor;
                    Grid1.Rows[j].Cells[4].Value = "1";
                    Grid1.Rows[j].Cells[5].Value = QuaneNix.Dictionary.GetProgLabel("each");
                    Grid1.Rows[j].Cells[5].Tag = "1";

                    List<List<string>> res = QuaneNix.DataAccess.ExecQuary("select maxd,mind from item where serial=" + QuaneNix.App.Choices[i].Serial, QuaneNix.App.DataName);
                    if (res.Count > 1)
                    {
                        if (res[1][0] != "")
                            Grid1.Rows[j].Cells[9].Value = res[1][0];
                        if (res[1][1] != "")
                            Grid1.Rows[j].Cells[10].Value = res[1][1];
                    }
                }
                Calc();
            }
        }

        /// <summary>
        /// Reprices every real row, skipping the blank new-entry row. Each row's price and currency
        /// are queried again. Price = factor × rate × item price × unit multiplier, rounded with
        /// Format, and total = rounded price × qty. Pink rows show "*" and stay out of the sum. A
        /// row that throws at any step is skipped and adds nothing to the total.
        /// </summary>
        private void Calc()
        {
            double tt = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                try
                {
                    string rate = Rate;
                    // Clears the green mark from the last run, so only rows that get a discounted
                    // price this time stay highlighted.
                    if (Grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen)
                        Grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    string sprice = QuaneNix.DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), QuaneNix.App.DataName);
                    string scur = QuaneNix.DataAccess.ExecVal("select curr from item where serial=" + Grid1.Rows[i].Tag.ToString(), QuaneNix.App.DataName);
                    string sprof = QuaneNix.DataAccess.ExecVal("select profile from enterprise where serial=" + Grid1.Rows[i].Tag.ToString(), QuaneNix.App.DataName);
                    List<List<string>> res = QuaneNix.DataAccess.ExecQuary("select rate,edate from currprice where brand=" + sprof + " and curr=" + scur + " order by edate desc", QuaneNix.App.DataName);
                    if (res.Count > 1)
                    {
                        // Replaces the default Rate only when the latest currprice row has a
                        // non-empty rate.
                        if (res[1][0] != "") rate = res[1][0];
                    }
                    double org = 0;
                    int cpoint = 1;
                    if (Grid1.Rows[i].Cells[5].Tag != null)
                        cpoint = int.Parse(Grid1.Rows[i].Cells[5].Tag.ToString());

                    if (sprice != "")
                    {
                        // With Check1 on, a price found in pofferd for this item replaces the item
                        // price, and the row turns green to show it.
                        string disc = QuaneNix.DataAccess.ExecVal("select price from pofferd where item=" + Grid1.Rows[i].Tag.ToString(), QuaneNix.App.TransName);
                        if (disc != "" & Check1.Checked)
                        {
                            sprice = disc;
                            Grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        }

                        org = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) * double.Parse(rate) * double.Parse(sprice) * cpoint;
                        // Rounds the unit price before multiplying by qty, so the total matches
                        // the displayed price. For example, factor 1.2, rate 1, price 10,
                        // multiplier 1 gives 12, and qty 3 gives 36. Column 8 holds the same
                        // product without the factor.
                        org = double.Parse(org.ToString(Format));

                        Grid1.Rows[i].Cells[6].Value = org.ToString(Format);
                        org = org * double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                        Grid1.Rows[i].Cells[7].Value = org.ToString(Format);
                        Grid1.Rows[i].Cells[8].Value = (double.Parse(rate) * double.Parse(sprice) * cpoint).ToString(Format);
                    }
                    else
                    {
                        // When the item has no stored price, the typed price in column 6 is kept,
                        // and total = qty × price × multiplier, formatted with QuaneNix.App.Format
                        // rather than Format.
                        org = double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[6].Value.ToString()) * cpoint;
                        Grid1.Rows[i].Cells[7].Value = org.ToString(QuaneNix.App.Format);
                    }
                    if (Grid1.Rows[i].DefaultCellStyle.BackColor == Color.Pink)
                    {
                        Grid1.Rows[i].Cells[7].Value = "*";
                    }
                    else tt += org;
                }
                catch (Exception) { }

            }
            Total.Text = tt.ToString(Format);
            return;
        }


        /// <summary>
        /// Builds the eleven grid columns in the fixed order the rest of the form indexes by
        /// number. Only qty, unit, price and total get names, and Prep reads those names. Serial,
        /// description, fprice, max and min are read-only.
        /// </summary>
        private void ShapGrid()
        {
            int c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("ser"));
            Grid1.Columns[c].Width = 30;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("productdesc"));
            Grid1.Columns[c].Width = 290;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("factor"));
            Grid1.Columns[c].Width = 60;
            c = Grid1.Columns.Add("qty", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("unit", QuaneNix.Dictionary.GetProgLabell("unit"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("price", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("total", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("fprice"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;

            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("max"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;

            c = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("min"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
        }

        /// <summary>
        /// Opens the client search and puts the first choice's code into Pcode. That change fires
        /// Pcode_TextChanged, which resolves the client.
        /// </summary>
        private void Psearch_Click(object sender, System.EventArgs e)
        {
            QuaneNix.SearchObj c = new QuaneNix.SearchObj(5);
            c.ShowDialog();
            if (QuaneNix.App.Choices.Count > 0)
            {
                Pcode.Text = QuaneNix.App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Resolves the client on every change of Pcode's text. Tag and name are cleared first, so
        /// a code that does not match or belongs to a stopped account (Flag "1") leaves Tag null,
        /// and Save_Click will refuse to save.
        /// </summary>
        private void Pcode_TextChanged(object sender, System.EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            QuaneNix.Item d = QuaneNix.Item.GetByRef(Pcode.Text, 0);
            if (d.Flag == "1")
            {
                string st = "هذا الحساب متوقف";
                // Message is shown in the default language, or in English when App.Lang is 1.
                if (QuaneNix.App.Lang == 1) st = "This Account is Stopped";
                System.Windows.Forms.MessageBox.Show(st);
            }
            else
            {
                string ww = QuaneNix.DataAccess.ExecVal("select sales from cust where serial=" + d.Serial, QuaneNix.App.DataName);
                Pcode.Tag = d.Serial;
                Pdescription.Text = d.Descx;
            }
        }

        /// <summary>
        /// Resets header fields, combos, Check1 and the grid to a blank offer and re-enables Save.
        /// Userd, the condition labels and the print checkboxes are left as they are.
        /// </summary>
        private void Clear()
        {
            Status.Text = "";
            Reference.Text = "";
            Pcode.Tag = null;
            Pcode.Text = "";
            Comment.Text = "";
            Total.Text = "";
            Date.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Price.Text = "";
            Payment.Text = "";
            Delivery.Text = "";
            Validity.Text = "";
            Grantee.Text = "";
            Csales.SelectedIndex = -1;
            Csales.Text = "";
            Cperson.SelectedIndex = -1;
            Cperson.Text = "";
            Save.Enabled = true;
            Grid1.Rows.Clear();
            Cdep.SelectedIndex = -1;
            Cdep.Text = "";
            Cmanager.SelectedIndex = -1;
            Cmanager.Text = "";
            Check1.Checked = false;
        }

        private void NewTrams_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Writes the header row. A new reference is max(ref) + 1 for this Id, or 1 when none
        /// exists: if the highest is 41, this offer gets 42. Any existing part-0 header is deleted
        /// and reinserted with status 0. SaveDets must run after the insert, because it reads payee
        /// and edate back from that header.
        /// </summary>
        private void SaveRec()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (Reference.Text == "")
            {
                Reference.Text = "1";
                string p = QuaneNix.DataAccess.ExecVal("select max(ref) from tender where id=" + Id, QuaneNix.App.TransName);
                if (p != "") Reference.Text = (int.Parse(p) + 1).ToString();
            }
            string stat = "0";
            if (Total.Text == "") Total.Text = "0";

            string ss;
            // SqlNumber throws before anything runs if Reference is not numeric.
            QuaneNix.DataAccess.Exec("delete from tender where ref=" + SqlNumber(Reference.Text) + " and id=" + Id + " and part=0", QuaneNix.App.TransName);
            // Fixed values in the insert are status, typed and cat 0, sig empty, and curr and
            // factor 0. amount comes from the Total label, which is set to "0" above when empty.
            // brand takes stat, and dep, sales, person and manager come from the combos through
            // GetComboSelection.
            ss = "insert into tender(id,ref,status,typed,cat,userd,part,payee,pdesc,[date],edate,comment,sig,curr,factor,amount,brand,price,payment,delivery,validity,grantee,dep,sales,person,manager) values(" + Id + "," + SqlNumber(Reference.Text) + ",0,0,0," + QuaneNix.App.CurUser.Serial + ",0," + Pcode.Tag + ",'" + SqlText(Pdescription.Text) + "','" + Date.Value.ToString(QuaneNix.App.DateFormat) + "','" + Edate.Value.ToString(QuaneNix.App.DateFormat) + "','" + SqlText(Comment.Text) + "',''," + "0,0," + Total.Text + "," + stat + ",'" + SqlText(Price.Text) + "','" + SqlText(Payment.Text) + "','" + SqlText(Delivery.Text) + "','" + SqlText(Validity.Text) + "','" + SqlText(Grantee.Text) + "'," + QuaneNix.DataBase.GetComboSelection(Cdep) + "," + QuaneNix.DataBase.GetComboSelection(Csales) + "," + QuaneNix.DataBase.GetComboSelection(Cperson) + ","+QuaneNix.DataBase.GetComboSelection(Cmanager)+ ")";
            QuaneNix.DataAccess.Exec(ss, QuaneNix.App.TransName);
            SaveDets();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Loads a saved offer by reference into the form; nothing changes if no part-0 header
        /// exists. Columns are read by position in the select list, so the select and the indexes
        /// below must change together.
        /// </summary>
        public void GetRec(string rf)
        {
            Save.Enabled = true;
            List<List<string>> items;

            items = QuaneNix.DataAccess.ExecQuary("select status,typed,cat,userd,payee,date,edate,comment,sig,curr,factor,amount,brand,price,payment,delivery,validity,grantee,dep,sales,person,manager from tender where ref=" + SqlNumber(rf) + " and id=" + Id + " and part=0", QuaneNix.App.TransName);
            if (items.Count > 1)
            {
                // Only status 0 keeps Save enabled. Statuses 1 to 3 (delivered, accepted,
                // canceled) become read-only here. The same label table maps each code to Status
                // text.
                if (items[1][0] != "0") Save.Enabled = false;
                if (items[1][0] == "0") Status.Text = QuaneNix.Dictionary.GetProgLabel("record");
                if (items[1][0] == "1") Status.Text = QuaneNix.Dictionary.GetProgLabel("delivered");
                if (items[1][0] == "2") Status.Text = QuaneNix.Dictionary.GetProgLabel("accepted");
                if (items[1][0] == "3") Status.Text = QuaneNix.Dictionary.GetProgLabel("canceled");

                Reference.Text = rf;
                // Setting Pcode.Text fires Pcode_TextChanged, which fills the client name and
                // Pcode.Tag from the code.
                Pcode.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + items[1][4], QuaneNix.App.DataName);
                Userd.Text = QuaneNix.Dictionary.GetProgLabel("administrator");
                // A userd of "99999" is shown as the administrator label; any other value is
                // looked up as an enterprise name.
                if ((items[1][3]) != "99999") Userd.Text = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + items[1][3], QuaneNix.App.DataName);
                else Userd.Text = QuaneNix.Dictionary.GetProgLabel("administrator");

                Date.Value = DateTime.Parse(items[1][5]);
                Edate.Value = DateTime.Parse(items[1][6]);
                Comment.Text = items[1][7];
                Total.Text = items[1][11];

                Price.Text = items[1][13];
                Payment.Text = items[1][14];
                Delivery.Text = items[1][15];
                Validity.Text = items[1][16];
                Grantee.Text = items[1][17];
                QuaneNix.DataBase.SetComboSelection(Cdep, items[1][18]);
                QuaneNix.DataBase.SetComboSelection(Csales, items[1][19]);
                QuaneNix.DataBase.SetComboSelection(Cperson, items[1][20]);
                QuaneNix.DataBase.SetComboSelection(Cmanager, items[1][21]);
                GetDets();
            }

        }

        /// <summary>
        /// Appends the offer's tenderdd rows to the grid in the order the query returns them,
        /// restoring the item serial into each row Tag. It does not clear the grid, so callers
        /// clear it first.
        /// </summary>
        private void GetDets()
        {
            List<List<string>> items = QuaneNix.DataAccess.ExecQuary("select serx,product,descx,factor,qty,unit,price,total,fprice,maxd,mind from tenderdd where ref=" + SqlNumber(Reference.Text) + " and part=0 and id=" + Id, QuaneNix.App.TransName);
            for (int i = 1; i < items.Count; i++)
            {
                int jjj = Grid1.Rows.Add();
                Grid1.Rows[jjj].Tag = items[i][1];
                Grid1.Rows[jjj].Cells[0].Value = items[i][0];
                Grid1.Rows[jjj].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + items[i][1], QuaneNix.App.DataName);
                Grid1.Rows[jjj].Cells[2].Value = items[i][2];
                string sss = items[i][2];

                // With Check3 on, the description becomes the item's memo from the pictures
                // database, falling back to the stored description when the memo is empty.
                if (Check3.Checked)
                    sss = QuaneNix.DataAccess.ExecVal("select memo from pictures where reference=" + items[i][1], "pictures");
                if (sss == "") sss = items[i][2];
                Grid1.Rows[jjj].Cells[2].Value = sss;
                Grid1.Rows[jjj].Cells[3].Value = items[i][3];
                Grid1.Rows[jjj].Cells[4].Value = items[i][4];
                Grid1.Rows[jjj].Cells[5].Value = items[i][5];
                Grid1.Rows[jjj].Cells[6].Value = items[i][6];
                Grid1.Rows[jjj].Cells[7].Value = items[i][7];
                // A stored total of "0" marks the line as excluded again by turning it pink, the
                // reverse of what SaveDets writes.
                if (items[i][7] == "0")
                    Grid1.Rows[jjj].DefaultCellStyle.BackColor = Color.Pink;
                Grid1.Rows[jjj].Cells[8].Value = items[i][8];
                Grid1.Rows[jjj].Cells[9].Value = items[i][9];
                Grid1.Rows[jjj].Cells[10].Value = items[i][10];
            }
        }

        /// <summary>
        /// Replaces the offer's detail rows. Deletes for tenderd and tenderdd plus one insert per
        /// real grid row go into a single list passed to one Exec call. Any parse failure while
        /// building the list stops the method before Exec, so the detail tables are left untouched.
        /// </summary>
        private void SaveDets()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string sse = "";
            DateTime dq = DateTime.Now;
            // Each detail row repeats the header's payee and edate. If no header is found, payee
            // is empty and the date is now.
            List<List<string>> items = QuaneNix.DataAccess.ExecQuary("select payee,edate from tender where ref=" + SqlNumber(Reference.Text) + " and id=" + Id, QuaneNix.App.TransName);
            if (items.Count > 1)
            {
                sse = items[1][0];
                dq = DateTime.Parse(items[1][1]);
            }
            List<string> lls = new List<string>();
            lls.Add("delete from tenderd where ref=" + SqlNumber(Reference.Text) + " and part=0 and id=" + Id);
            lls.Add("delete from tenderdd where ref=" + SqlNumber(Reference.Text) + " and part=0 and id=" + Id);
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                string repl = "";
                double ass = 0;
                // A normal row stores its numeric total. A pink row stores 0 as total and keeps
                // its cell text (usually "*") in repl. Any row whose total is 0 also copies its
                // text into repl.
                if (Grid1.Rows[i].DefaultCellStyle.BackColor != Color.Pink)
                {
                    ass = double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                }
                else
                    repl = Grid1.Rows[i].Cells[7].Value.ToString();
                // Fills empty unit, fprice, max and min cells with defaults so the ToString and
                // SqlNumber calls below do not meet null.
                if (Grid1.Rows[i].Cells[5].Value == null) Grid1.Rows[i].Cells[5].Value = "";
                if (Grid1.Rows[i].Cells[8].Value == null) Grid1.Rows[i].Cells[8].Value = "0";
                if (Grid1.Rows[i].Cells[9].Value == null) Grid1.Rows[i].Cells[9].Value = "0";
                if (Grid1.Rows[i].Cells[10].Value == null) Grid1.Rows[i].Cells[10].Value = "0";
                if (ass == 0) repl = Grid1.Rows[i].Cells[7].Value.ToString();
                // Rows are numbered 1..n in serx in grid order. ser is always 0 and item is empty,
                // and product holds the item serial from the row Tag.
                string str = "insert into tenderdd(id,ref,part,ser,item,product,iref,descx,factor,qty,unit,price,total,repl,serx,payee,edate,fprice,maxd,mind) values(" + Id + "," + SqlNumber(Reference.Text) + ",0,0,''," + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "','" + SqlText(Grid1.Rows[i].Cells[2].Value.ToString()) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[4].Value.ToString()) + ",'" + SqlText(Grid1.Rows[i].Cells[5].Value.ToString()) + "'," + SqlNumber(Grid1.Rows[i].Cells[6].Value.ToString()) + "," + ass.ToString() + ",'" + SqlText(repl) + "'," + (i + 1).ToString() + "," + sse + ",'" + dq.ToString(QuaneNix.App.DateFormat) + "'," +
                        SqlNumber(Grid1.Rows[i].Cells[8].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[9].Value.ToString()) + "," + SqlNumber(Grid1.Rows[i].Cells[10].Value.ToString()) + ")";
                lls.Add(str);

            }
            QuaneNix.DataAccess.Exec(lls, QuaneNix.App.TransName);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Refuses to save until Pcode has resolved to a client, shown by a non-null Tag.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            if (Pcode.Tag == null)
            {
                string st = "يجب تحديد العميل";
                if (QuaneNix.App.Lang==1) st = "Clinet Not Defined";
                System.Windows.Forms.MessageBox.Show(st);
            }
            else
                SaveRec();
        }

        /// <summary>
        /// Clears the form, then opens the offer search. A hidden TextBox carries the chosen
        /// reference back, and an empty result leaves the form blank.
        /// </summary>
        private void Search_Click(object sender, System.EventArgs e)
        {
            Clear();
            System.Windows.Forms.TextBox elc = new System.Windows.Forms.TextBox();
            QuaneNix.Search p = new QuaneNix.Search(95, Id, elc);
            p.ShowDialog();
            if (elc.Text != "") GetRec(elc.Text);
        }

        /// <summary>
        /// Chooses the report layout from the two print checkboxes: both ticked gives eofferdt.xml,
        /// only Date gives eofferd.xml, only Total gives eoffert.xml, and neither gives eoffer.xml.
        /// </summary>
        private void Print_Click(object sender, System.EventArgs e)
        {
            string rpname = "eofferdt.xml";
            if (QuaneNix.App.RtlFlag == 0) rpname = "eofferdt.xml";
            if (checkBox1.Checked) rpname = "eofferd.xml";
            if (checkBox2.Checked) rpname = "eoffert.xml";
            if (!checkBox1.Checked &! checkBox2.Checked) rpname = "eoffer.xml";
            if(checkBox1.Checked & checkBox2.Checked) rpname = "eofferdt.xml";
            // When App.Demo is 1, the license text is shown and no report opens.
            if (QuaneNix.App.Demo == 1)
            {
                System.Windows.Forms.MessageBox.Show(QuaneNix.App.LicenseTxt);
                return;
            }
            // The report viewer calls Prep to fill its fields, and it opens inside the same MDI
            // parent as this form.
            QuaneNix.prnt re = new QuaneNix.prnt(rpname, new QuaneNix.adddata(Prep));
            re.MdiParent = this.MdiParent;
            re.Show();
        }
        /// <summary>
        /// Copies header fields, one seven-value line per real grid row (serial, code, description,
        /// price, qty, unit, total) and the summary and footer fields into the report. Price, qty,
        /// unit and total are read by column name.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Date.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            pr.SetVal("RepHeader", "Person", Cperson.Text);
            pr.SetVal("RepHeader", "Sales", Csales.Text);
            pr.SetVal("RepHeader", "Manager", Cmanager.Text);
            pr.SetVal("RepHeader", "Dep", Cdep.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            int i = 0;
            for (i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                string itm = Grid1.Rows[i].Tag.ToString();
                string prof = Grid1.Rows[i].Cells[2].Value.ToString();
                // Check3 replaces the description with the item's pictures memo. Check2 then
                // appends a line starting "**" with the item type name found through the item's
                // profile.
                if (Check3.Checked)
                    prof = QuaneNix.DataAccess.ExecVal("select memo from pictures where reference=" + itm, "pictures");
                if (Check2.Checked)
                {
                    string sss = QuaneNix.DataAccess.ExecVal("select profile from enterprise where serial=" + itm, QuaneNix.App.DataName);
                    prof = prof + "\r\n**" + QuaneNix.DataAccess.ExecVal("select descx from itemtypes where ref=" + sss, QuaneNix.App.DataName);
                }

                List<string> rem = new List<string>();
                rem.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                rem.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                rem.Add(prof);
                rem.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                rem.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                rem.Add(Grid1.Rows[i].Cells["unit"].Value.ToString());
                rem.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                pr.Dvalues.Add(rem);
            }
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Sumery", "Price", Price.Text);
            pr.SetVal("Sumery", "Payment", Payment.Text);
            pr.SetVal("Sumery", "Delivery", Delivery.Text);
            pr.SetVal("Sumery", "Validity", Validity.Text);
            pr.SetVal("Sumery", "Grantee", Grantee.Text);
            pr.SetVal("Sumery", "Person", Cperson.Text);
            pr.SetVal("Sumery", "Sales", Csales.Text);
            pr.SetVal("Sumery", "Dep", Cdep.Text);
            pr.SetVal("Sumery", "Manager", Cmanager.Text);
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
        }

        /// <summary>
        /// Deletes the offer from tender, tenderd, tenderdd, tenderc and tenderdc, then clears the
        /// form. It proceeds only when QuaneNix.Wind.Assert returns true and a reference is
        /// present. These deletes are not limited to part 0.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (QuaneNix.Wind.Assert())
            {
                if (Reference.Text != "")
                {
                    string rf = SqlNumber(Reference.Text);
                    QuaneNix.DataAccess.Exec("delete from tender where ref=" + rf + " and id=" + Id, QuaneNix.App.TransName);
                    QuaneNix.DataAccess.Exec("delete from tenderd where ref=" + rf + " and id=" + Id, QuaneNix.App.TransName);
                    QuaneNix.DataAccess.Exec("delete from tenderdd where ref=" + rf + " and id=" + Id, QuaneNix.App.TransName);
                    QuaneNix.DataAccess.Exec("delete from tenderc where ref=" + rf + " and id=" + Id, QuaneNix.App.TransName);
                    QuaneNix.DataAccess.Exec("delete from tenderdc where ref=" + rf + " and id=" + Id, QuaneNix.App.TransName);

                    Clear();
                }
            }
        }

        private void Excel_Click(object sender, System.EventArgs e)
        {
            QuaneNix.App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Copying to another client requires a selection in Cpayee.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedItem != null)
                SaveNew();
            else
                MessageBox.Show("Choose Client");
        }

        /// <summary>
        /// Copies the loaded offer to the client chosen in Cpayee under a new reference, max(ref) +
        /// 1 for this Id. It then reloads the copy, so the form shows the new offer. It does
        /// nothing when no reference is loaded.
        /// </summary>
        private void SaveNew()
        {
            if (Reference.Text == "") return;
            string samob = SqlNumber(Reference.Text);
            Reference.Text = "1";
            string p = QuaneNix.DataAccess.ExecVal("select max(ref) from tender where id=" + Id, QuaneNix.App.TransName);
            if (p != "") Reference.Text = (int.Parse(p) + 1).ToString();
            string stat = "0";
            List<List<string>> items = QuaneNix.DataAccess.ExecQuary("select status,typed,cat,sales,payee,date,edate,odate,ddate,comment,sig,curr,factor,amount,brand,person,manager,delivery,validity,grantee,others,price,payment,dep from tender where ref=" + samob + " and id=" + Id + " and part=0", QuaneNix.App.TransName);
            if (items.Count > 1)
            {
                // Index 16 is manager in this select list; an empty value is written as 0 so the
                // unquoted insert still has a number.
                if (items[1][16] == "") items[1][16] = "0";
                // The copy keeps the source status, sales, person, manager and terms. Its payee
                // and name come from Cpayee, both dates are today, curr is 0, factor is 1, and
                // amount is the form's current Total.
                string ss = "insert into tender(id,ref,status,typed,cat,sales,part,payee,pdesc,[date],edate,comment,sig,curr,factor,amount,brand,person,manager,delivery,validity,grantee,others,price,payment,dep) values(" + Id + "," + Reference.Text + "," + items[1][0] + ",0,0," + items[1][3] + ",0," + QuaneNix.DataBase.GetComboSelection(Cpayee) + ",'" + SqlText(Cpayee.Text) +
                "','" + DateTime.Now.ToString(QuaneNix.App.DateFormat) + "','" + DateTime.Now.ToString(QuaneNix.App.DateFormat) + "','" + SqlText(Comment.Text) + "',' ',0,1," + Total.Text + "," + stat + "," + items[1][15] + "," + items[1][16] + ",'" + SqlText(items[1][17]) + "','" + SqlText(items[1][18]) + "','" + SqlText(items[1][19]) + "','" + SqlText(items[1][20]) + "','" + SqlText(items[1][21]) + "','" + SqlText(items[1][22]) + "'," + items[1][23] + ")";
                QuaneNix.DataAccess.Exec(ss, QuaneNix.App.TransName);
            }

            items = QuaneNix.DataAccess.ExecQuary("select descx,item,total,ser from tenderd where id=" + Id + " and ref=" + samob + " and part=0 order by ser", QuaneNix.App.TransName);
            // Detail rows are copied from tenderdd with their stored values. The new client and
            // today's date replace payee and edate, and ser and serx both take the source serx.
            List<List<string>> items2 = QuaneNix.DataAccess.ExecQuary("select serx,product,descx,factor,qty,unit,price,total,repl,serx,fprice,maxd,mind from tenderdd where ref=" + samob + " and id=" + Id + " and part=0", QuaneNix.App.TransName);
            for (int i = 1; i < items2.Count; i++)
            {
                string ss = "insert into tenderdd(id,ref,part,ser,item,product,descx,factor,qty,unit,price,total,repl,serx,payee,edate,fprice,maxd,mind) values(" + Id + "," + Reference.Text + ",0," + items2[i][0] + ",' '," + items2[i][1] + ",'" + SqlText(items2[i][2]) + "'," + items2[i][3] + "," + items2[i][4] + ",'" + SqlText(items2[i][5]) + "'," + items2[i][6] + "," + items2[i][7] + ",'" + SqlText(items2[i][8]) + "'," + items2[i][9] + "," + QuaneNix.DataBase.GetComboSelection(Cpayee) + ",'" + DateTime.Now.ToString(QuaneNix.App.DateFormat) + "'," + items2[i][10] + "," + items2[i][11] + "," + items2[i][12] + ")";
                QuaneNix.DataAccess.Exec(ss, QuaneNix.App.TransName);
            }
            Cpayee.Text = "";
            Cpayee.SelectedIndex = -1;

            // The new reference is kept before Clear empties the Reference box, then GetRec loads
            // the copy.
            string gg = Reference.Text;
            Clear();
            GetRec(gg);
        }

        /// <summary>
        /// Approx switches computed prices between QuaneNix.App.Format and whole numbers. The
        /// change shows on the next Calc run.
        /// </summary>
        private void Approx_CheckedChanged(object sender, EventArgs e)
        {
            if (Approx.Checked)
                Format = QuaneNix.App.Format;
            else Format = "#########";
        }

        private void Check1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Check2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



    }
}
