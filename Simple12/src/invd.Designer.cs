using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ss = Microsoft.Office.Interop.Excel.Application;
using System.ComponentModel;
namespace Simple12
{
	public partial class invd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each Tag holds an Arabic caption beside the English Text; panel6 starts hidden over
		/// panel1.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(invd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            label32 = new System.Windows.Forms.Label();
            CInvType = new System.Windows.Forms.ComboBox();
            Cpos = new System.Windows.Forms.ComboBox();
            label21 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            Rate = new System.Windows.Forms.TextBox();
            Curr = new System.Windows.Forms.ComboBox();
            Disc = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            Deposit = new System.Windows.Forms.TextBox();
            Dtax = new System.Windows.Forms.TextBox();
            Staxv = new System.Windows.Forms.TextBox();
            Atax = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            Ccash = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            Cref = new System.Windows.Forms.ComboBox();
            ctype = new System.Windows.Forms.ComboBox();
            label24 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            Edate = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            Reference = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            Cstore = new System.Windows.Forms.ComboBox();
            Delete = new System.Windows.Forms.Button();
            Search = new System.Windows.Forms.Button();
            Print = new System.Windows.Forms.Button();
            Save = new System.Windows.Forms.Button();
            New = new System.Windows.Forms.Button();
            Stotal = new System.Windows.Forms.Label();
            Amount = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            Code = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            Camount = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            Last = new System.Windows.Forms.Button();
            Next = new System.Windows.Forms.Button();
            Prev = new System.Windows.Forms.Button();
            First = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            Cprice = new System.Windows.Forms.ComboBox();
            Capx = new System.Windows.Forms.Panel();
            SalesRef = new System.Windows.Forms.ComboBox();
            Notes = new System.Windows.Forms.Button();
            Cnote = new System.Windows.Forms.ComboBox();
            Sales = new System.Windows.Forms.TextBox();
            Projp = new System.Windows.Forms.Panel();
            Cproj = new System.Windows.Forms.ComboBox();
            label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            MonyBonus = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            Phone = new System.Windows.Forms.Label();
            Comment = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            Psearch = new System.Windows.Forms.Button();
            Orders = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            Pdescription = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            cbranch = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            Pcode = new System.Windows.Forms.TextBox();
            csales = new System.Windows.Forms.ComboBox();
            Cbal = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            Address = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            carea = new System.Windows.Forms.ComboBox();
            Cap = new System.Windows.Forms.Panel();
            Clrs = new System.Windows.Forms.Button();
            Nord = new System.Windows.Forms.Button();
            Excelb = new System.Windows.Forms.Button();
            Arcb = new System.Windows.Forms.Button();
            Expire = new System.Windows.Forms.Button();
            Collects = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            Head = new System.Windows.Forms.Label();
            Cls = new System.Windows.Forms.LinkLabel();
            label10 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            TransPort = new System.Windows.Forms.Button();
            Staxp = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            Freightx = new System.Windows.Forms.TextBox();
            panel6 = new System.Windows.Forms.Panel();
            label46 = new System.Windows.Forms.Label();
            Move = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            Staxx = new System.Windows.Forms.TextBox();
            Setb = new System.Windows.Forms.Button();
            label44 = new System.Windows.Forms.Label();
            Labour = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            Health = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            Bank = new System.Windows.Forms.TextBox();
            label40 = new System.Windows.Forms.Label();
            Amountx = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            Freightle = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            Clearance = new System.Windows.Forms.TextBox();
            Customs = new System.Windows.Forms.TextBox();
            Freight = new System.Windows.Forms.TextBox();
            Expenses = new System.Windows.Forms.TextBox();
            Labourl = new System.Windows.Forms.Label();
            Healthl = new System.Windows.Forms.Label();
            Bankl = new System.Windows.Forms.Label();
            Expensesl = new System.Windows.Forms.Label();
            Clearancel = new System.Windows.Forms.Label();
            Customsl = new System.Windows.Forms.Label();
            Freightlel = new System.Windows.Forms.Label();
            Laboura = new System.Windows.Forms.TextBox();
            Healtha = new System.Windows.Forms.TextBox();
            Banka = new System.Windows.Forms.TextBox();
            Freightlea = new System.Windows.Forms.TextBox();
            Clearancea = new System.Windows.Forms.TextBox();
            Customsa = new System.Windows.Forms.TextBox();
            Expensesa = new System.Windows.Forms.TextBox();
            Credit = new System.Windows.Forms.TextBox();
            Grid1 = new System.Windows.Forms.DataGridView();
            panel2 = new System.Windows.Forms.Panel();
            Chg = new System.Windows.Forms.Button();
            show = new System.Windows.Forms.Button();
            Cnull = new System.Windows.Forms.ComboBox();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            Nweight = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            Nox = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            Balp = new System.Windows.Forms.Panel();
            Ibal = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            Units = new System.Windows.Forms.ComboBox();
            panel11 = new System.Windows.Forms.Panel();
            label45 = new System.Windows.Forms.Label();
            movel = new System.Windows.Forms.Label();
            Movea = new System.Windows.Forms.TextBox();
            button3 = new System.Windows.Forms.Button();
            label58 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            Pass = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            Add = new System.Windows.Forms.Button();
            panel3.SuspendLayout();
            panel8.SuspendLayout();
            Capx.SuspendLayout();
            Projp.SuspendLayout();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            Balp.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            SuspendLayout();
            // 
            // label32
            // 
            label32.BackColor = System.Drawing.Color.Transparent;
            label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label32.ForeColor = System.Drawing.Color.MidnightBlue;
            label32.Location = new System.Drawing.Point(11, 38);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(100, 16);
            label32.TabIndex = 333;
            label32.Tag = "الوحدة";
            label32.Text = "unit";
            // 
            // CInvType
            // 
            CInvType.BackColor = System.Drawing.Color.LightSteelBlue;
            CInvType.Enabled = false;
            CInvType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            CInvType.FormattingEnabled = true;
            CInvType.Location = new System.Drawing.Point(121, 9);
            CInvType.Name = "CInvType";
            CInvType.Size = new System.Drawing.Size(128, 21);
            CInvType.TabIndex = 323;
            CInvType.SelectedIndexChanged += new System.EventHandler(CInvType_SelectedIndexChanged);
            // 
            // Cpos
            // 
            Cpos.BackColor = System.Drawing.Color.LightSteelBlue;
            Cpos.Enabled = false;
            Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cpos.FormattingEnabled = true;
            Cpos.Location = new System.Drawing.Point(121, 36);
            Cpos.Name = "Cpos";
            Cpos.Size = new System.Drawing.Size(128, 21);
            Cpos.TabIndex = 322;
            Cpos.SelectedIndexChanged += new System.EventHandler(Cpos_SelectedIndexChanged);
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.MidnightBlue;
            label21.Location = new System.Drawing.Point(11, 10);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(100, 16);
            label21.TabIndex = 332;
            label21.Tag = "النوع";
            label21.Text = "type";
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.Black;
            label15.Location = new System.Drawing.Point(7, 5);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(100, 16);
            label15.TabIndex = 344;
            label15.Tag = "العملة";
            label15.Text = "curr";
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.MidnightBlue;
            label13.Location = new System.Drawing.Point(9, 31);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(121, 16);
            label13.TabIndex = 343;
            label13.Tag = "دفعة";
            label13.Text = "deposit";
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.MidnightBlue;
            label9.Location = new System.Drawing.Point(13, 9);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(114, 16);
            label9.TabIndex = 342;
            label9.Tag = "خصم";
            label9.Text = "discount";
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.MidnightBlue;
            label8.Location = new System.Drawing.Point(13, 55);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(114, 16);
            label8.TabIndex = 340;
            label8.Tag = "ض خصم";
            label8.Text = "dtax";
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.MidnightBlue;
            label6.Location = new System.Drawing.Point(13, 32);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(114, 16);
            label6.TabIndex = 339;
            label6.Tag = "ض مبيعات";
            label6.Text = "stax";
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.MidnightBlue;
            label5.Location = new System.Drawing.Point(13, 77);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(114, 16);
            label5.TabIndex = 338;
            label5.Tag = "ض إضافة";
            label5.Text = "atax";
            // 
            // Rate
            // 
            Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Rate.Location = new System.Drawing.Point(205, 4);
            Rate.Name = "Rate";
            Rate.Size = new System.Drawing.Size(41, 20);
            Rate.TabIndex = 336;
            // 
            // Curr
            // 
            Curr.BackColor = System.Drawing.Color.WhiteSmoke;
            Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Curr.FormattingEnabled = true;
            Curr.Location = new System.Drawing.Point(119, 3);
            Curr.Name = "Curr";
            Curr.Size = new System.Drawing.Size(80, 21);
            Curr.TabIndex = 335;
            Curr.SelectedIndexChanged += new System.EventHandler(Curr_SelectedIndexChanged);
            // 
            // Disc
            // 
            Disc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Disc.Location = new System.Drawing.Point(133, 6);
            Disc.Name = "Disc";
            Disc.Size = new System.Drawing.Size(109, 20);
            Disc.TabIndex = 333;
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.MidnightBlue;
            label12.Location = new System.Drawing.Point(9, 8);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(121, 16);
            label12.TabIndex = 337;
            label12.Tag = "إجمالي";
            label12.Text = "total";
            // 
            // Deposit
            // 
            Deposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Deposit.Location = new System.Drawing.Point(133, 27);
            Deposit.Name = "Deposit";
            Deposit.Size = new System.Drawing.Size(109, 20);
            Deposit.TabIndex = 334;
            // 
            // Dtax
            // 
            Dtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Dtax.Location = new System.Drawing.Point(133, 52);
            Dtax.Name = "Dtax";
            Dtax.Size = new System.Drawing.Size(109, 20);
            Dtax.TabIndex = 331;
            // 
            // Staxv
            // 
            Staxv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Staxv.Location = new System.Drawing.Point(175, 29);
            Staxv.Name = "Staxv";
            Staxv.Size = new System.Drawing.Size(67, 20);
            Staxv.TabIndex = 330;
            // 
            // Atax
            // 
            Atax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Atax.Location = new System.Drawing.Point(133, 75);
            Atax.Name = "Atax";
            Atax.Size = new System.Drawing.Size(109, 20);
            Atax.TabIndex = 329;
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.MidnightBlue;
            label14.Location = new System.Drawing.Point(269, 11);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(100, 16);
            label14.TabIndex = 393;
            label14.Tag = "خزينة";
            label14.Text = "treasury";
            // 
            // Ccash
            // 
            Ccash.BackColor = System.Drawing.Color.LightSteelBlue;
            Ccash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Ccash.FormattingEnabled = true;
            Ccash.Location = new System.Drawing.Point(377, 9);
            Ccash.Name = "Ccash";
            Ccash.Size = new System.Drawing.Size(128, 21);
            Ccash.TabIndex = 392;
            Ccash.SelectedIndexChanged += new System.EventHandler(Ccash_SelectedIndexChanged);
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.MidnightBlue;
            label11.Location = new System.Drawing.Point(269, 37);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(80, 20);
            label11.TabIndex = 334;
            label11.Tag = "أرقام";
            label11.Text = "Refs";
            label11.Visible = false;
            // 
            // Cref
            // 
            Cref.BackColor = System.Drawing.Color.LightSteelBlue;
            Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cref.FormattingEnabled = true;
            Cref.Location = new System.Drawing.Point(376, 36);
            Cref.Name = "Cref";
            Cref.Size = new System.Drawing.Size(128, 21);
            Cref.TabIndex = 380;
            Cref.Visible = false;
            Cref.SelectedIndexChanged += new System.EventHandler(Cref_SelectedIndexChanged);
            // 
            // ctype
            // 
            ctype.BackColor = System.Drawing.Color.White;
            ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ctype.FormattingEnabled = true;
            ctype.Location = new System.Drawing.Point(120, 83);
            ctype.Name = "ctype";
            ctype.Size = new System.Drawing.Size(119, 24);
            ctype.TabIndex = 378;
            ctype.SelectedIndexChanged += new System.EventHandler(ctype_SelectedIndexChanged);
            // 
            // label24
            // 
            label24.BackColor = System.Drawing.Color.Transparent;
            label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label24.ForeColor = System.Drawing.Color.MidnightBlue;
            label24.Location = new System.Drawing.Point(12, 87);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(100, 16);
            label24.TabIndex = 377;
            label24.Tag = "النوع";
            label24.Text = "type";
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.ForeColor = System.Drawing.Color.MidnightBlue;
            label18.Location = new System.Drawing.Point(12, 59);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(100, 16);
            label18.TabIndex = 368;
            label18.Tag = "المخزن";
            label18.Text = "store";
            // 
            // Edate
            // 
            Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(120, 28);
            Edate.Name = "Edate";
            Edate.RightToLeftLayout = true;
            Edate.Size = new System.Drawing.Size(119, 22);
            Edate.TabIndex = 367;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.MidnightBlue;
            label1.Location = new System.Drawing.Point(12, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 16);
            label1.TabIndex = 366;
            label1.Tag = "تاريخ";
            label1.Text = "date";
            // 
            // Reference
            // 
            Reference.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Reference.Location = new System.Drawing.Point(120, 3);
            Reference.Name = "Reference";
            Reference.Size = new System.Drawing.Size(119, 22);
            Reference.TabIndex = 0;
            // 
            // label17
            // 
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.MidnightBlue;
            label17.Location = new System.Drawing.Point(12, 5);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(100, 16);
            label17.TabIndex = 364;
            label17.Tag = "رقم";
            label17.Text = "ref";
            // 
            // Cstore
            // 
            Cstore.BackColor = System.Drawing.Color.White;
            Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Cstore.FormattingEnabled = true;
            Cstore.Location = new System.Drawing.Point(120, 54);
            Cstore.Name = "Cstore";
            Cstore.Size = new System.Drawing.Size(119, 24);
            Cstore.TabIndex = 363;
            Cstore.SelectedIndexChanged += new System.EventHandler(Cstore_SelectedIndexChanged);
            // 
            // Delete
            // 
            Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Delete.ForeColor = System.Drawing.Color.White;
            Delete.Location = new System.Drawing.Point(672, 6);
            Delete.Name = "Delete";
            Delete.Size = new System.Drawing.Size(83, 46);
            Delete.TabIndex = 398;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new System.EventHandler(Delete_Click);
            // 
            // Search
            // 
            Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Search.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Search.ForeColor = System.Drawing.Color.White;
            Search.Location = new System.Drawing.Point(588, 6);
            Search.Name = "Search";
            Search.Size = new System.Drawing.Size(83, 46);
            Search.TabIndex = 397;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new System.EventHandler(Search_Click);
            // 
            // Print
            // 
            Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Print.ForeColor = System.Drawing.Color.White;
            Print.Location = new System.Drawing.Point(504, 7);
            Print.Name = "Print";
            Print.Size = new System.Drawing.Size(83, 46);
            Print.TabIndex = 396;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new System.EventHandler(Print_Click);
            // 
            // Save
            // 
            Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Save.ForeColor = System.Drawing.Color.White;
            Save.Location = new System.Drawing.Point(419, 6);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.TabIndex = 395;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);
            // 
            // New
            // 
            New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            New.ForeColor = System.Drawing.Color.White;
            New.Location = new System.Drawing.Point(334, 6);
            New.Margin = new System.Windows.Forms.Padding(0);
            New.Name = "New";
            New.Size = new System.Drawing.Size(83, 46);
            New.TabIndex = 394;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new System.EventHandler(New_Click);
            // 
            // Stotal
            // 
            Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Stotal.ForeColor = System.Drawing.Color.Maroon;
            Stotal.Location = new System.Drawing.Point(121, 57);
            Stotal.Name = "Stotal";
            Stotal.Size = new System.Drawing.Size(125, 20);
            Stotal.TabIndex = 431;
            // 
            // Amount
            // 
            Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Amount.ForeColor = System.Drawing.Color.Maroon;
            Amount.Location = new System.Drawing.Point(133, 5);
            Amount.Name = "Amount";
            Amount.Size = new System.Drawing.Size(109, 20);
            Amount.TabIndex = 432;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel3.Controls.Add(panel8);
            panel3.Controls.Add(Camount);
            panel3.Controls.Add(label39);
            panel3.Controls.Add(label14);
            panel3.Controls.Add(label21);
            panel3.Controls.Add(Ccash);
            panel3.Controls.Add(Cpos);
            panel3.Controls.Add(label11);
            panel3.Controls.Add(Cref);
            panel3.Controls.Add(CInvType);
            panel3.Controls.Add(label32);
            panel3.Location = new System.Drawing.Point(41, 519);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(519, 68);
            panel3.TabIndex = 436;
            // 
            // panel8
            // 
            panel8.Controls.Add(Code);
            panel8.Controls.Add(label33);
            panel8.Location = new System.Drawing.Point(260, 33);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(248, 31);
            panel8.TabIndex = 452;
            // 
            // Code
            // 
            Code.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Code.Location = new System.Drawing.Point(117, 4);
            Code.Name = "Code";
            Code.Size = new System.Drawing.Size(124, 22);
            Code.TabIndex = 395;
            // 
            // label33
            // 
            label33.BackColor = System.Drawing.Color.Transparent;
            label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label33.ForeColor = System.Drawing.Color.MidnightBlue;
            label33.Location = new System.Drawing.Point(9, 7);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(100, 16);
            label33.TabIndex = 394;
            label33.Tag = "خزينة";
            label33.Text = "infono";
            // 
            // Camount
            // 
            Camount.BackColor = System.Drawing.Color.Transparent;
            Camount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Camount.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Camount.ForeColor = System.Drawing.Color.Black;
            Camount.Location = new System.Drawing.Point(379, 36);
            Camount.Name = "Camount";
            Camount.Size = new System.Drawing.Size(125, 20);
            Camount.TabIndex = 451;
            Camount.Tag = "";
            Camount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.Transparent;
            label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label39.ForeColor = System.Drawing.Color.MidnightBlue;
            label39.Location = new System.Drawing.Point(270, 37);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(100, 16);
            label39.TabIndex = 450;
            label39.Tag = "قيمة نقدي";
            label39.Text = "cashdue";
            // 
            // Last
            // 
            Last.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Last.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Last.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Last.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Last.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Last.ForeColor = System.Drawing.Color.White;
            Last.Location = new System.Drawing.Point(189, 8);
            Last.Margin = new System.Windows.Forms.Padding(0);
            Last.Name = "Last";
            Last.Size = new System.Drawing.Size(55, 41);
            Last.TabIndex = 455;
            Last.Tag = "جديد";
            Last.Text = ">>";
            Last.UseVisualStyleBackColor = false;
            Last.Click += new System.EventHandler(Last_Click);
            // 
            // Next
            // 
            Next.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Next.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Next.ForeColor = System.Drawing.Color.White;
            Next.Location = new System.Drawing.Point(129, 8);
            Next.Margin = new System.Windows.Forms.Padding(0);
            Next.Name = "Next";
            Next.Size = new System.Drawing.Size(55, 41);
            Next.TabIndex = 454;
            Next.Tag = "جديد";
            Next.Text = ">";
            Next.UseVisualStyleBackColor = false;
            Next.Click += new System.EventHandler(Next_Click);
            // 
            // Prev
            // 
            Prev.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Prev.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Prev.ForeColor = System.Drawing.Color.White;
            Prev.Location = new System.Drawing.Point(68, 8);
            Prev.Margin = new System.Windows.Forms.Padding(0);
            Prev.Name = "Prev";
            Prev.Size = new System.Drawing.Size(55, 41);
            Prev.TabIndex = 453;
            Prev.Tag = ">";
            Prev.Text = "<";
            Prev.UseVisualStyleBackColor = false;
            Prev.Click += new System.EventHandler(Prev_Click);
            // 
            // First
            // 
            First.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            First.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            First.FlatAppearance.BorderColor = System.Drawing.Color.White;
            First.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            First.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            First.ForeColor = System.Drawing.Color.White;
            First.Location = new System.Drawing.Point(8, 8);
            First.Margin = new System.Windows.Forms.Padding(0);
            First.Name = "First";
            First.Size = new System.Drawing.Size(55, 41);
            First.TabIndex = 452;
            First.Tag = ">>";
            First.Text = "<<";
            First.UseVisualStyleBackColor = false;
            First.Click += new System.EventHandler(First_Click);
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(7, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 16);
            label3.TabIndex = 443;
            label3.Tag = "الأسعار";
            label3.Text = "prices";
            // 
            // Cprice
            // 
            Cprice.BackColor = System.Drawing.Color.WhiteSmoke;
            Cprice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cprice.FormattingEnabled = true;
            Cprice.Location = new System.Drawing.Point(119, 30);
            Cprice.Name = "Cprice";
            Cprice.Size = new System.Drawing.Size(130, 21);
            Cprice.TabIndex = 442;
            Cprice.SelectedIndexChanged += new System.EventHandler(Cprice_SelectedIndexChanged);
            // 
            // Capx
            // 
            Capx.BackColor = System.Drawing.Color.AliceBlue;
            Capx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Capx.Controls.Add(SalesRef);
            Capx.Controls.Add(Notes);
            Capx.Controls.Add(Cnote);
            Capx.Controls.Add(Sales);
            Capx.Controls.Add(Projp);
            Capx.Controls.Add(label29);
            Capx.Controls.Add(MonyBonus);
            Capx.Controls.Add(button2);
            Capx.Controls.Add(Phone);
            Capx.Controls.Add(Comment);
            Capx.Controls.Add(label37);
            Capx.Controls.Add(Psearch);
            Capx.Controls.Add(Orders);
            Capx.Controls.Add(label2);
            Capx.Controls.Add(Pdescription);
            Capx.Controls.Add(label19);
            Capx.Controls.Add(label4);
            Capx.Controls.Add(cbranch);
            Capx.Controls.Add(label7);
            Capx.Controls.Add(Pcode);
            Capx.Controls.Add(csales);
            Capx.Controls.Add(Cbal);
            Capx.Controls.Add(label20);
            Capx.Controls.Add(Address);
            Capx.Controls.Add(label22);
            Capx.Controls.Add(carea);
            Capx.Location = new System.Drawing.Point(42, 81);
            Capx.Name = "Capx";
            Capx.Size = new System.Drawing.Size(648, 120);
            Capx.TabIndex = 1;
            Capx.TabStop = true;
            // 
            // SalesRef
            // 
            SalesRef.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            SalesRef.BackColor = System.Drawing.Color.White;
            SalesRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SalesRef.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SalesRef.FormattingEnabled = true;
            SalesRef.Location = new System.Drawing.Point(574, 91);
            SalesRef.Name = "SalesRef";
            SalesRef.Size = new System.Drawing.Size(57, 24);
            SalesRef.TabIndex = 445;
            SalesRef.Visible = false;
            SalesRef.SelectedIndexChanged += new System.EventHandler(SalesRef_SelectedIndexChanged);
            // 
            // Notes
            // 
            Notes.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Notes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Notes.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            Notes.FlatAppearance.BorderSize = 0;
            Notes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Notes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Notes.ForeColor = System.Drawing.Color.White;
            Notes.Location = new System.Drawing.Point(465, 67);
            Notes.Name = "Notes";
            Notes.Size = new System.Drawing.Size(43, 22);
            Notes.TabIndex = 444;
            Notes.Tag = "بحث";
            Notes.Text = "notes";
            Notes.UseVisualStyleBackColor = false;
            Notes.Click += new System.EventHandler(Notes_Click);
            // 
            // Cnote
            // 
            Cnote.FormattingEnabled = true;
            Cnote.Location = new System.Drawing.Point(585, 67);
            Cnote.Name = "Cnote";
            Cnote.Size = new System.Drawing.Size(42, 21);
            Cnote.TabIndex = 443;
            Cnote.SelectedIndexChanged += new System.EventHandler(Cnote_SelectedIndexChanged);
            // 
            // Sales
            // 
            Sales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Sales.Location = new System.Drawing.Point(115, 90);
            Sales.Name = "Sales";
            Sales.Size = new System.Drawing.Size(73, 22);
            Sales.TabIndex = 405;
            Sales.TabStop = false;
            Sales.TextChanged += new System.EventHandler(Sales_TextChanged);
            // 
            // Projp
            // 
            Projp.Controls.Add(Cproj);
            Projp.Controls.Add(label30);
            Projp.Location = new System.Drawing.Point(3, 35);
            Projp.Name = "Projp";
            Projp.Size = new System.Drawing.Size(353, 30);
            Projp.TabIndex = 404;
            Projp.Visible = false;
            // 
            // Cproj
            // 
            Cproj.BackColor = System.Drawing.Color.White;
            Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cproj.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Cproj.FormattingEnabled = true;
            Cproj.Location = new System.Drawing.Point(113, 3);
            Cproj.Name = "Cproj";
            Cproj.Size = new System.Drawing.Size(232, 24);
            Cproj.TabIndex = 374;
            // 
            // label30
            // 
            label30.BackColor = System.Drawing.Color.Transparent;
            label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label30.ForeColor = System.Drawing.Color.MidnightBlue;
            label30.Location = new System.Drawing.Point(7, 8);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(100, 16);
            label30.TabIndex = 375;
            label30.Tag = "";
            label30.Text = "projname";
            // 
            // label29
            // 
            label29.BackColor = System.Drawing.Color.Transparent;
            label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label29.ForeColor = System.Drawing.Color.MidnightBlue;
            label29.Location = new System.Drawing.Point(419, 67);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(100, 16);
            label29.TabIndex = 403;
            label29.Tag = "الرصيد";
            label29.Text = "orders";
            // 
            // MonyBonus
            // 
            MonyBonus.BackColor = System.Drawing.Color.Transparent;
            MonyBonus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            MonyBonus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            MonyBonus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            MonyBonus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            MonyBonus.ForeColor = System.Drawing.Color.Black;
            MonyBonus.Location = new System.Drawing.Point(392, 121);
            MonyBonus.Name = "MonyBonus";
            MonyBonus.Size = new System.Drawing.Size(102, 32);
            MonyBonus.TabIndex = 402;
            MonyBonus.Tag = "حوافز";
            MonyBonus.Text = "Bonus";
            MonyBonus.UseVisualStyleBackColor = false;
            MonyBonus.Visible = false;
            MonyBonus.Click += new System.EventHandler(MonyBonus_Click);
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.Transparent;
            button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            button2.ForeColor = System.Drawing.Color.Black;
            button2.Location = new System.Drawing.Point(485, 121);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(139, 32);
            button2.TabIndex = 401;
            button2.Tag = "الأرصدة";
            button2.Text = "Show Stock";
            button2.UseVisualStyleBackColor = false;
            button2.Visible = false;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // Phone
            // 
            Phone.BackColor = System.Drawing.Color.Silver;
            Phone.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Phone.ForeColor = System.Drawing.Color.White;
            Phone.Location = new System.Drawing.Point(246, 128);
            Phone.Name = "Phone";
            Phone.Size = new System.Drawing.Size(116, 16);
            Phone.TabIndex = 400;
            Phone.Tag = "";
            Phone.Visible = false;
            // 
            // Comment
            // 
            Comment.Location = new System.Drawing.Point(115, 64);
            Comment.Multiline = true;
            Comment.Name = "Comment";
            Comment.Size = new System.Drawing.Size(295, 22);
            Comment.TabIndex = 398;
            // 
            // label37
            // 
            label37.BackColor = System.Drawing.Color.Transparent;
            label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label37.ForeColor = System.Drawing.Color.MidnightBlue;
            label37.Location = new System.Drawing.Point(9, 65);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(100, 16);
            label37.TabIndex = 399;
            label37.Tag = "ملاحظة";
            label37.Text = "comment";
            // 
            // Psearch
            // 
            Psearch.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            Psearch.FlatAppearance.BorderSize = 0;
            Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Psearch.ForeColor = System.Drawing.Color.White;
            Psearch.Location = new System.Drawing.Point(360, 35);
            Psearch.Name = "Psearch";
            Psearch.Size = new System.Drawing.Size(50, 25);
            Psearch.TabIndex = 397;
            Psearch.Tag = "بحث";
            Psearch.Text = "search";
            Psearch.UseVisualStyleBackColor = false;
            Psearch.Click += new System.EventHandler(Psearch_Click);
            // 
            // Orders
            // 
            Orders.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            Orders.BackColor = System.Drawing.Color.White;
            Orders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Orders.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Orders.FormattingEnabled = true;
            Orders.Location = new System.Drawing.Point(526, 66);
            Orders.Name = "Orders";
            Orders.Size = new System.Drawing.Size(57, 24);
            Orders.TabIndex = 396;
            Orders.SelectedIndexChanged += new System.EventHandler(Orders_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.MidnightBlue;
            label2.Location = new System.Drawing.Point(419, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 16);
            label2.TabIndex = 395;
            label2.Tag = "المنطقة";
            label2.Text = "area";
            // 
            // Pdescription
            // 
            Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Pdescription.Location = new System.Drawing.Point(195, 8);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new System.Drawing.Size(216, 22);
            Pdescription.TabIndex = 371;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.ForeColor = System.Drawing.Color.MidnightBlue;
            label19.Location = new System.Drawing.Point(10, 11);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(100, 16);
            label19.TabIndex = 369;
            label19.Tag = "كود";
            label19.Text = "payee";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.MidnightBlue;
            label4.Location = new System.Drawing.Point(419, 12);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 16);
            label4.TabIndex = 384;
            label4.Tag = "الفرع";
            label4.Text = "branch";
            label4.Click += new System.EventHandler(label4_Click);
            // 
            // cbranch
            // 
            cbranch.BackColor = System.Drawing.Color.White;
            cbranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbranch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbranch.FormattingEnabled = true;
            cbranch.Location = new System.Drawing.Point(525, 8);
            cbranch.Name = "cbranch";
            cbranch.Size = new System.Drawing.Size(108, 24);
            cbranch.TabIndex = 389;
            cbranch.SelectedIndexChanged += new System.EventHandler(cbranch_SelectedIndexChanged);
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.MidnightBlue;
            label7.Location = new System.Drawing.Point(419, 95);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(100, 16);
            label7.TabIndex = 390;
            label7.Tag = "الرصيد";
            label7.Text = "balance";
            // 
            // Pcode
            // 
            Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Pcode.Location = new System.Drawing.Point(116, 8);
            Pcode.Name = "Pcode";
            Pcode.Size = new System.Drawing.Size(73, 22);
            Pcode.TabIndex = 0;
            Pcode.TextChanged += new System.EventHandler(Pcode_TextChanged);
            // 
            // csales
            // 
            csales.BackColor = System.Drawing.Color.White;
            csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            csales.FormattingEnabled = true;
            csales.Location = new System.Drawing.Point(195, 90);
            csales.Name = "csales";
            csales.Size = new System.Drawing.Size(216, 24);
            csales.TabIndex = 372;
            csales.SelectedIndexChanged += new System.EventHandler(csales_SelectedIndexChanged);
            // 
            // Cbal
            // 
            Cbal.BackColor = System.Drawing.Color.White;
            Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Cbal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Cbal.ForeColor = System.Drawing.Color.Black;
            Cbal.Location = new System.Drawing.Point(525, 92);
            Cbal.Name = "Cbal";
            Cbal.Size = new System.Drawing.Size(106, 23);
            Cbal.TabIndex = 382;
            // 
            // label20
            // 
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.ForeColor = System.Drawing.Color.MidnightBlue;
            label20.Location = new System.Drawing.Point(9, 93);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(100, 16);
            label20.TabIndex = 373;
            label20.Tag = "المندوب";
            label20.Text = "sales";
            // 
            // Address
            // 
            Address.Location = new System.Drawing.Point(115, 35);
            Address.Multiline = true;
            Address.Name = "Address";
            Address.Size = new System.Drawing.Size(242, 22);
            Address.TabIndex = 375;
            // 
            // label22
            // 
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.ForeColor = System.Drawing.Color.MidnightBlue;
            label22.Location = new System.Drawing.Point(9, 37);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(100, 16);
            label22.TabIndex = 376;
            label22.Tag = "عنوان";
            label22.Text = "address";
            // 
            // carea
            // 
            carea.BackColor = System.Drawing.Color.White;
            carea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            carea.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            carea.FormattingEnabled = true;
            carea.Location = new System.Drawing.Point(525, 36);
            carea.Name = "carea";
            carea.Size = new System.Drawing.Size(108, 24);
            carea.TabIndex = 374;
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(Clrs);
            Cap.Controls.Add(Nord);
            Cap.Controls.Add(Excelb);
            Cap.Controls.Add(Arcb);
            Cap.Controls.Add(Expire);
            Cap.Controls.Add(Collects);
            Cap.Controls.Add(button1);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(Search);
            Cap.Controls.Add(Print);
            Cap.Location = new System.Drawing.Point(41, 16);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(921, 58);
            Cap.TabIndex = 437;
            // 
            // Clrs
            // 
            Clrs.BackColor = System.Drawing.Color.Transparent;
            Clrs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Clrs.BackgroundImage")));
            Clrs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Clrs.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Clrs.FlatAppearance.BorderSize = 0;
            Clrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Clrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Clrs.ForeColor = System.Drawing.Color.White;
            Clrs.Location = new System.Drawing.Point(160, 9);
            Clrs.Name = "Clrs";
            Clrs.Size = new System.Drawing.Size(45, 38);
            Clrs.TabIndex = 680;
            Clrs.Tag = "";
            Clrs.UseVisualStyleBackColor = false;
            Clrs.Click += new System.EventHandler(Clrs_Click);
            // 
            // Nord
            // 
            Nord.BackColor = System.Drawing.Color.Transparent;
            Nord.BackgroundImage = Simple12.Properties.Resources.caret;
            Nord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Nord.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Nord.FlatAppearance.BorderSize = 0;
            Nord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Nord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Nord.ForeColor = System.Drawing.Color.White;
            Nord.Location = new System.Drawing.Point(113, 13);
            Nord.Name = "Nord";
            Nord.Size = new System.Drawing.Size(46, 31);
            Nord.TabIndex = 677;
            Nord.Tag = "";
            Nord.UseVisualStyleBackColor = false;
            Nord.Click += new System.EventHandler(Nord_Click);
            // 
            // Excelb
            // 
            Excelb.BackColor = System.Drawing.Color.Transparent;
            Excelb.BackgroundImage = Simple12.Properties.Resources.excel;
            Excelb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Excelb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Excelb.FlatAppearance.BorderSize = 0;
            Excelb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Excelb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Excelb.ForeColor = System.Drawing.Color.White;
            Excelb.Location = new System.Drawing.Point(63, 11);
            Excelb.Name = "Excelb";
            Excelb.Size = new System.Drawing.Size(45, 38);
            Excelb.TabIndex = 676;
            Excelb.Tag = "";
            Excelb.UseVisualStyleBackColor = false;
            Excelb.Click += new System.EventHandler(Excelb_Click);
            // 
            // Arcb
            // 
            Arcb.BackColor = System.Drawing.Color.Transparent;
            Arcb.BackgroundImage = Simple12.Properties.Resources.archive;
            Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Arcb.FlatAppearance.BorderSize = 0;
            Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Arcb.ForeColor = System.Drawing.Color.White;
            Arcb.Location = new System.Drawing.Point(6, 11);
            Arcb.Name = "Arcb";
            Arcb.Size = new System.Drawing.Size(51, 34);
            Arcb.TabIndex = 675;
            Arcb.Tag = "";
            Arcb.UseVisualStyleBackColor = false;
            Arcb.Click += new System.EventHandler(Arcb_Click);
            // 
            // Expire
            // 
            Expire.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Expire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Expire.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Expire.FlatAppearance.BorderSize = 0;
            Expire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Expire.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Expire.ForeColor = System.Drawing.Color.White;
            Expire.Location = new System.Drawing.Point(837, 6);
            Expire.Name = "Expire";
            Expire.Size = new System.Drawing.Size(75, 46);
            Expire.TabIndex = 599;
            Expire.Tag = "جديد";
            Expire.Text = "expiry";
            Expire.UseVisualStyleBackColor = false;
            Expire.Click += new System.EventHandler(Expire_Click);
            // 
            // Collects
            // 
            Collects.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Collects.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Collects.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Collects.FlatAppearance.BorderSize = 0;
            Collects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Collects.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Collects.ForeColor = System.Drawing.Color.White;
            Collects.Location = new System.Drawing.Point(275, 3);
            Collects.Name = "Collects";
            Collects.Size = new System.Drawing.Size(83, 46);
            Collects.TabIndex = 400;
            Collects.Tag = "حصر";
            Collects.Text = "collect";
            Collects.UseVisualStyleBackColor = false;
            Collects.Visible = false;
            Collects.Click += new System.EventHandler(Collects_Click);
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(761, 6);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 46);
            button1.TabIndex = 399;
            button1.Tag = "مسلسلات";
            button1.Text = "serials";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(196, 3);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(135, 51);
            Head.TabIndex = 12;
            Head.Tag = "font";
            Head.Text = "Invoices";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(965, 0);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(34, 27);
            Cls.TabIndex = 283;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.AutoEllipsis = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(7, 61);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(100, 16);
            label10.TabIndex = 450;
            label10.Tag = "صافي";
            label10.Text = "stotal";
            // 
            // label28
            // 
            label28.BackColor = System.Drawing.Color.Transparent;
            label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label28.ForeColor = System.Drawing.Color.MidnightBlue;
            label28.Location = new System.Drawing.Point(9, 54);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(121, 16);
            label28.TabIndex = 449;
            label28.Tag = "أجل";
            label28.Text = "creditd";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(TransPort);
            panel1.Controls.Add(Staxp);
            panel1.Controls.Add(label34);
            panel1.Controls.Add(Freightx);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(Disc);
            panel1.Controls.Add(Dtax);
            panel1.Controls.Add(Staxv);
            panel1.Controls.Add(Atax);
            panel1.Location = new System.Drawing.Point(708, 304);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(254, 126);
            panel1.TabIndex = 446;
            // 
            // TransPort
            // 
            TransPort.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            TransPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            TransPort.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            TransPort.FlatAppearance.BorderSize = 0;
            TransPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TransPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TransPort.ForeColor = System.Drawing.Color.White;
            TransPort.Location = new System.Drawing.Point(220, 98);
            TransPort.Name = "TransPort";
            TransPort.Size = new System.Drawing.Size(21, 19);
            TransPort.TabIndex = 445;
            TransPort.Tag = "بحث";
            TransPort.Text = "+";
            TransPort.UseVisualStyleBackColor = false;
            TransPort.Click += new System.EventHandler(TransPort_Click);
            // 
            // Staxp
            // 
            Staxp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Staxp.Location = new System.Drawing.Point(133, 29);
            Staxp.Name = "Staxp";
            Staxp.Size = new System.Drawing.Size(36, 20);
            Staxp.TabIndex = 345;
            Staxp.TextChanged += new System.EventHandler(Staxp_TextChanged);
            // 
            // label34
            // 
            label34.BackColor = System.Drawing.Color.Transparent;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label34.ForeColor = System.Drawing.Color.MidnightBlue;
            label34.Location = new System.Drawing.Point(13, 100);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(120, 16);
            label34.TabIndex = 344;
            label34.Tag = "نولون";
            label34.Text = "freight";
            // 
            // Freightx
            // 
            Freightx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Freightx.Location = new System.Drawing.Point(134, 98);
            Freightx.Name = "Freightx";
            Freightx.Size = new System.Drawing.Size(82, 20);
            Freightx.TabIndex = 343;
            Freightx.TextChanged += new System.EventHandler(Freightx_TextChanged);
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(label46);
            panel6.Controls.Add(Move);
            panel6.Controls.Add(label41);
            panel6.Controls.Add(Staxx);
            panel6.Controls.Add(Setb);
            panel6.Controls.Add(label44);
            panel6.Controls.Add(Labour);
            panel6.Controls.Add(label43);
            panel6.Controls.Add(Health);
            panel6.Controls.Add(label42);
            panel6.Controls.Add(Bank);
            panel6.Controls.Add(label40);
            panel6.Controls.Add(Amountx);
            panel6.Controls.Add(label38);
            panel6.Controls.Add(Freightle);
            panel6.Controls.Add(label16);
            panel6.Controls.Add(label25);
            panel6.Controls.Add(label26);
            panel6.Controls.Add(label27);
            panel6.Controls.Add(Clearance);
            panel6.Controls.Add(Customs);
            panel6.Controls.Add(Freight);
            panel6.Controls.Add(Expenses);
            panel6.Location = new System.Drawing.Point(708, 305);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(254, 281);
            panel6.TabIndex = 447;
            panel6.Visible = false;
            // 
            // label46
            // 
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label46.ForeColor = System.Drawing.Color.MidnightBlue;
            label46.Location = new System.Drawing.Point(11, 249);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(114, 16);
            label46.TabIndex = 459;
            label46.Tag = "";
            label46.Text = "move";
            // 
            // Move
            // 
            Move.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Move.Location = new System.Drawing.Point(132, 247);
            Move.Name = "Move";
            Move.Size = new System.Drawing.Size(109, 20);
            Move.TabIndex = 458;
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.Transparent;
            label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label41.ForeColor = System.Drawing.Color.MidnightBlue;
            label41.Location = new System.Drawing.Point(11, 225);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(114, 16);
            label41.TabIndex = 457;
            label41.Tag = "";
            label41.Text = "stax";
            // 
            // Staxx
            // 
            Staxx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Staxx.Location = new System.Drawing.Point(132, 223);
            Staxx.Name = "Staxx";
            Staxx.Size = new System.Drawing.Size(109, 20);
            Staxx.TabIndex = 456;
            Staxx.TextChanged += new System.EventHandler(Staxx_TextChanged);
            // 
            // Setb
            // 
            Setb.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Setb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Setb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Setb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Setb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Setb.ForeColor = System.Drawing.Color.White;
            Setb.Location = new System.Drawing.Point(222, 7);
            Setb.Margin = new System.Windows.Forms.Padding(0);
            Setb.Name = "Setb";
            Setb.Size = new System.Drawing.Size(19, 23);
            Setb.TabIndex = 455;
            Setb.Tag = "جديد";
            Setb.Text = "....";
            Setb.UseVisualStyleBackColor = false;
            Setb.Click += new System.EventHandler(Setb_Click);
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.Transparent;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label44.ForeColor = System.Drawing.Color.MidnightBlue;
            label44.Location = new System.Drawing.Point(11, 201);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(114, 16);
            label44.TabIndex = 440;
            label44.Tag = "مصروفات";
            label44.Text = "labor";
            // 
            // Labour
            // 
            Labour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Labour.Location = new System.Drawing.Point(132, 199);
            Labour.Name = "Labour";
            Labour.Size = new System.Drawing.Size(109, 20);
            Labour.TabIndex = 439;
            // 
            // label43
            // 
            label43.BackColor = System.Drawing.Color.Transparent;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label43.ForeColor = System.Drawing.Color.MidnightBlue;
            label43.Location = new System.Drawing.Point(11, 178);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(114, 16);
            label43.TabIndex = 438;
            label43.Tag = "";
            label43.Text = "health";
            // 
            // Health
            // 
            Health.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Health.Location = new System.Drawing.Point(132, 176);
            Health.Name = "Health";
            Health.Size = new System.Drawing.Size(109, 20);
            Health.TabIndex = 437;
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.Transparent;
            label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label42.ForeColor = System.Drawing.Color.MidnightBlue;
            label42.Location = new System.Drawing.Point(11, 155);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(114, 16);
            label42.TabIndex = 436;
            label42.Tag = "";
            label42.Text = "banks";
            // 
            // Bank
            // 
            Bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Bank.Location = new System.Drawing.Point(132, 153);
            Bank.Name = "Bank";
            Bank.Size = new System.Drawing.Size(109, 20);
            Bank.TabIndex = 435;
            // 
            // label40
            // 
            label40.BackColor = System.Drawing.Color.Transparent;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label40.ForeColor = System.Drawing.Color.MidnightBlue;
            label40.Location = new System.Drawing.Point(9, 13);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(114, 16);
            label40.TabIndex = 433;
            label40.Tag = "إجمالي";
            label40.Text = "total";
            // 
            // Amountx
            // 
            Amountx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Amountx.ForeColor = System.Drawing.Color.Maroon;
            Amountx.Location = new System.Drawing.Point(132, 10);
            Amountx.Name = "Amountx";
            Amountx.Size = new System.Drawing.Size(87, 20);
            Amountx.TabIndex = 434;
            // 
            // label38
            // 
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label38.ForeColor = System.Drawing.Color.MidnightBlue;
            label38.Location = new System.Drawing.Point(11, 58);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(114, 16);
            label38.TabIndex = 344;
            label38.Tag = "نولون م";
            label38.Text = "lfreight ";
            // 
            // Freightle
            // 
            Freightle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Freightle.Location = new System.Drawing.Point(132, 57);
            Freightle.Name = "Freightle";
            Freightle.Size = new System.Drawing.Size(109, 20);
            Freightle.TabIndex = 343;
            Freightle.TextChanged += new System.EventHandler(Freightle_TextChanged);
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.MidnightBlue;
            label16.Location = new System.Drawing.Point(11, 37);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(114, 16);
            label16.TabIndex = 342;
            label16.Tag = "نولون";
            label16.Text = "freight";
            label16.Visible = false;
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label25.ForeColor = System.Drawing.Color.MidnightBlue;
            label25.Location = new System.Drawing.Point(11, 102);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(114, 16);
            label25.TabIndex = 340;
            label25.Tag = "نخليص";
            label25.Text = "clearance";
            // 
            // label26
            // 
            label26.BackColor = System.Drawing.Color.Transparent;
            label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label26.ForeColor = System.Drawing.Color.MidnightBlue;
            label26.Location = new System.Drawing.Point(11, 80);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(114, 16);
            label26.TabIndex = 339;
            label26.Tag = "جمارك";
            label26.Text = "customs";
            // 
            // label27
            // 
            label27.BackColor = System.Drawing.Color.Transparent;
            label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label27.ForeColor = System.Drawing.Color.MidnightBlue;
            label27.Location = new System.Drawing.Point(11, 125);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(114, 16);
            label27.TabIndex = 338;
            label27.Tag = "مصروفات";
            label27.Text = "others";
            // 
            // Clearance
            // 
            Clearance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Clearance.Location = new System.Drawing.Point(132, 101);
            Clearance.Name = "Clearance";
            Clearance.Size = new System.Drawing.Size(109, 20);
            Clearance.TabIndex = 331;
            // 
            // Customs
            // 
            Customs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Customs.Location = new System.Drawing.Point(132, 79);
            Customs.Name = "Customs";
            Customs.Size = new System.Drawing.Size(109, 20);
            Customs.TabIndex = 330;
            // 
            // Freight
            // 
            Freight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Freight.Location = new System.Drawing.Point(132, 35);
            Freight.Name = "Freight";
            Freight.Size = new System.Drawing.Size(109, 20);
            Freight.TabIndex = 333;
            Freight.Visible = false;
            Freight.TextChanged += new System.EventHandler(Freight_TextChanged);
            // 
            // Expenses
            // 
            Expenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Expenses.Location = new System.Drawing.Point(132, 123);
            Expenses.Name = "Expenses";
            Expenses.Size = new System.Drawing.Size(109, 20);
            Expenses.TabIndex = 329;
            // 
            // Labourl
            // 
            Labourl.BackColor = System.Drawing.Color.White;
            Labourl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Labourl.ForeColor = System.Drawing.Color.Maroon;
            Labourl.Location = new System.Drawing.Point(246, 163);
            Labourl.Name = "Labourl";
            Labourl.Size = new System.Drawing.Size(356, 20);
            Labourl.TabIndex = 454;
            // 
            // Healthl
            // 
            Healthl.BackColor = System.Drawing.Color.White;
            Healthl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Healthl.ForeColor = System.Drawing.Color.Maroon;
            Healthl.Location = new System.Drawing.Point(246, 141);
            Healthl.Name = "Healthl";
            Healthl.Size = new System.Drawing.Size(356, 20);
            Healthl.TabIndex = 453;
            // 
            // Bankl
            // 
            Bankl.BackColor = System.Drawing.Color.White;
            Bankl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Bankl.ForeColor = System.Drawing.Color.Maroon;
            Bankl.Location = new System.Drawing.Point(246, 120);
            Bankl.Name = "Bankl";
            Bankl.Size = new System.Drawing.Size(356, 20);
            Bankl.TabIndex = 452;
            // 
            // Expensesl
            // 
            Expensesl.BackColor = System.Drawing.Color.White;
            Expensesl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Expensesl.ForeColor = System.Drawing.Color.Maroon;
            Expensesl.Location = new System.Drawing.Point(246, 89);
            Expensesl.Name = "Expensesl";
            Expensesl.Size = new System.Drawing.Size(356, 20);
            Expensesl.TabIndex = 451;
            // 
            // Clearancel
            // 
            Clearancel.BackColor = System.Drawing.Color.White;
            Clearancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Clearancel.ForeColor = System.Drawing.Color.Maroon;
            Clearancel.Location = new System.Drawing.Point(246, 67);
            Clearancel.Name = "Clearancel";
            Clearancel.Size = new System.Drawing.Size(356, 20);
            Clearancel.TabIndex = 450;
            // 
            // Customsl
            // 
            Customsl.BackColor = System.Drawing.Color.White;
            Customsl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Customsl.ForeColor = System.Drawing.Color.Maroon;
            Customsl.Location = new System.Drawing.Point(246, 46);
            Customsl.Name = "Customsl";
            Customsl.Size = new System.Drawing.Size(356, 20);
            Customsl.TabIndex = 449;
            // 
            // Freightlel
            // 
            Freightlel.BackColor = System.Drawing.Color.White;
            Freightlel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Freightlel.ForeColor = System.Drawing.Color.Maroon;
            Freightlel.Location = new System.Drawing.Point(246, 24);
            Freightlel.Name = "Freightlel";
            Freightlel.Size = new System.Drawing.Size(356, 20);
            Freightlel.TabIndex = 448;
            // 
            // Laboura
            // 
            Laboura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Laboura.Location = new System.Drawing.Point(163, 165);
            Laboura.Name = "Laboura";
            Laboura.Size = new System.Drawing.Size(73, 20);
            Laboura.TabIndex = 447;
            // 
            // Healtha
            // 
            Healtha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Healtha.Location = new System.Drawing.Point(163, 142);
            Healtha.Name = "Healtha";
            Healtha.Size = new System.Drawing.Size(73, 20);
            Healtha.TabIndex = 446;
            // 
            // Banka
            // 
            Banka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Banka.Location = new System.Drawing.Point(163, 119);
            Banka.Name = "Banka";
            Banka.Size = new System.Drawing.Size(73, 20);
            Banka.TabIndex = 445;
            // 
            // Freightlea
            // 
            Freightlea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Freightlea.Location = new System.Drawing.Point(163, 23);
            Freightlea.Name = "Freightlea";
            Freightlea.Size = new System.Drawing.Size(73, 20);
            Freightlea.TabIndex = 444;
            // 
            // Clearancea
            // 
            Clearancea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Clearancea.Location = new System.Drawing.Point(163, 67);
            Clearancea.Name = "Clearancea";
            Clearancea.Size = new System.Drawing.Size(73, 20);
            Clearancea.TabIndex = 443;
            // 
            // Customsa
            // 
            Customsa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Customsa.Location = new System.Drawing.Point(163, 45);
            Customsa.Name = "Customsa";
            Customsa.Size = new System.Drawing.Size(73, 20);
            Customsa.TabIndex = 442;
            // 
            // Expensesa
            // 
            Expensesa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Expensesa.Location = new System.Drawing.Point(163, 89);
            Expensesa.Name = "Expensesa";
            Expensesa.Size = new System.Drawing.Size(73, 20);
            Expensesa.TabIndex = 441;
            // 
            // Credit
            // 
            Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Credit.Location = new System.Drawing.Point(133, 50);
            Credit.Name = "Credit";
            Credit.Size = new System.Drawing.Size(109, 20);
            Credit.TabIndex = 448;
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = System.Drawing.Color.White;
            Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = System.Drawing.Color.Gainsboro;
            Grid1.Location = new System.Drawing.Point(43, 221);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            Grid1.Size = new System.Drawing.Size(645, 293);
            Grid1.TabIndex = 451;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(Chg);
            panel2.Controls.Add(show);
            panel2.Controls.Add(Cnull);
            panel2.Controls.Add(Cstore);
            panel2.Controls.Add(label18);
            panel2.Controls.Add(Reference);
            panel2.Controls.Add(Edate);
            panel2.Controls.Add(label24);
            panel2.Controls.Add(ctype);
            panel2.Controls.Add(label17);
            panel2.Controls.Add(label1);
            panel2.Cursor = System.Windows.Forms.Cursors.No;
            panel2.Location = new System.Drawing.Point(708, 81);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(254, 139);
            panel2.TabIndex = 0;
            // 
            // Chg
            // 
            Chg.BackColor = System.Drawing.Color.MidnightBlue;
            Chg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Chg.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Chg.FlatAppearance.BorderSize = 0;
            Chg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Chg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Chg.ForeColor = System.Drawing.Color.White;
            Chg.Location = new System.Drawing.Point(16, 112);
            Chg.Name = "Chg";
            Chg.Size = new System.Drawing.Size(62, 20);
            Chg.TabIndex = 491;
            Chg.Tag = "";
            Chg.Text = "change";
            Chg.UseVisualStyleBackColor = false;
            Chg.Click += new System.EventHandler(Chg_Click);
            // 
            // show
            // 
            show.BackColor = System.Drawing.Color.MidnightBlue;
            show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            show.FlatAppearance.BorderColor = System.Drawing.Color.White;
            show.FlatAppearance.BorderSize = 0;
            show.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            show.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            show.ForeColor = System.Drawing.Color.White;
            show.Location = new System.Drawing.Point(121, 113);
            show.Name = "show";
            show.Size = new System.Drawing.Size(41, 20);
            show.TabIndex = 489;
            show.Tag = "";
            show.Text = "stopped";
            show.UseVisualStyleBackColor = false;
            show.Click += new System.EventHandler(show_Click);
            // 
            // Cnull
            // 
            Cnull.BackColor = System.Drawing.Color.LightSteelBlue;
            Cnull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cnull.FormattingEnabled = true;
            Cnull.Location = new System.Drawing.Point(167, 112);
            Cnull.Name = "Cnull";
            Cnull.Size = new System.Drawing.Size(72, 21);
            Cnull.TabIndex = 490;
            Cnull.SelectedIndexChanged += new System.EventHandler(Cnull_SelectedIndexChanged);
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            panel4.Location = new System.Drawing.Point(44, 222);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(645, 293);
            panel4.TabIndex = 453;
            // 
            // panel5
            // 
            panel5.Controls.Add(Last);
            panel5.Controls.Add(First);
            panel5.Controls.Add(Next);
            panel5.Controls.Add(Prev);
            panel5.Location = new System.Drawing.Point(708, 531);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(254, 56);
            panel5.TabIndex = 454;
            // 
            // label23
            // 
            label23.AutoEllipsis = true;
            label23.BackColor = System.Drawing.Color.Transparent;
            label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.ForeColor = System.Drawing.Color.Navy;
            label23.Location = new System.Drawing.Point(10, 76);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(121, 16);
            label23.TabIndex = 456;
            label23.Tag = "صافي";
            label23.Text = "nweight";
            // 
            // Nweight
            // 
            Nweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Nweight.ForeColor = System.Drawing.Color.Maroon;
            Nweight.Location = new System.Drawing.Point(134, 73);
            Nweight.Name = "Nweight";
            Nweight.Size = new System.Drawing.Size(109, 20);
            Nweight.TabIndex = 455;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            panel7.Controls.Add(Nox);
            panel7.Controls.Add(label31);
            panel7.Location = new System.Drawing.Point(567, 519);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(122, 68);
            panel7.TabIndex = 457;
            // 
            // Nox
            // 
            Nox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Nox.Font = new System.Drawing.Font("Tahoma", 12F);
            Nox.ForeColor = System.Drawing.Color.Maroon;
            Nox.Location = new System.Drawing.Point(8, 39);
            Nox.Name = "Nox";
            Nox.Size = new System.Drawing.Size(107, 25);
            Nox.TabIndex = 458;
            Nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            label31.AutoEllipsis = true;
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label31.ForeColor = System.Drawing.Color.Navy;
            label31.Location = new System.Drawing.Point(11, 2);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(102, 37);
            label31.TabIndex = 457;
            label31.Tag = "صافي";
            label31.Text = "nop";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            label35.ForeColor = System.Drawing.Color.Maroon;
            label35.Location = new System.Drawing.Point(41, 204);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(521, 16);
            label35.TabIndex = 458;
            label35.Text = "Press Control+R To Remove Row";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Balp
            // 
            Balp.Controls.Add(Ibal);
            Balp.Controls.Add(label36);
            Balp.Location = new System.Drawing.Point(525, 468);
            Balp.Name = "Balp";
            Balp.Size = new System.Drawing.Size(161, 25);
            Balp.TabIndex = 459;
            Balp.Visible = false;
            // 
            // Ibal
            // 
            Ibal.BackColor = System.Drawing.Color.White;
            Ibal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Ibal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Ibal.ForeColor = System.Drawing.Color.Black;
            Ibal.Location = new System.Drawing.Point(97, 1);
            Ibal.Name = "Ibal";
            Ibal.Size = new System.Drawing.Size(61, 23);
            Ibal.TabIndex = 392;
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.Transparent;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label36.ForeColor = System.Drawing.Color.MidnightBlue;
            label36.Location = new System.Drawing.Point(6, 4);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(90, 16);
            label36.TabIndex = 391;
            label36.Tag = "الرصيد";
            label36.Text = "balance";
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.MintCream;
            panel9.Controls.Add(label23);
            panel9.Controls.Add(Nweight);
            panel9.Controls.Add(Credit);
            panel9.Controls.Add(Deposit);
            panel9.Controls.Add(label13);
            panel9.Controls.Add(label28);
            panel9.Controls.Add(label12);
            panel9.Controls.Add(Amount);
            panel9.Location = new System.Drawing.Point(708, 431);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(254, 98);
            panel9.TabIndex = 460;
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.Color.MintCream;
            panel10.Controls.Add(label10);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label15);
            panel10.Controls.Add(Cprice);
            panel10.Controls.Add(Stotal);
            panel10.Controls.Add(Rate);
            panel10.Controls.Add(Curr);
            panel10.Location = new System.Drawing.Point(708, 222);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(254, 82);
            panel10.TabIndex = 461;
            // 
            // Units
            // 
            Units.BackColor = System.Drawing.Color.LightSteelBlue;
            Units.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Units.FormattingEnabled = true;
            Units.Location = new System.Drawing.Point(442, 290);
            Units.Name = "Units";
            Units.Size = new System.Drawing.Size(117, 21);
            Units.TabIndex = 491;
            Units.Visible = false;
            Units.SelectedIndexChanged += new System.EventHandler(Units_SelectedIndexChanged);
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.WhiteSmoke;
            panel11.Controls.Add(label45);
            panel11.Controls.Add(movel);
            panel11.Controls.Add(Movea);
            panel11.Controls.Add(button3);
            panel11.Controls.Add(label58);
            panel11.Controls.Add(label51);
            panel11.Controls.Add(Labourl);
            panel11.Controls.Add(label52);
            panel11.Controls.Add(Healthl);
            panel11.Controls.Add(label53);
            panel11.Controls.Add(Bankl);
            panel11.Controls.Add(label54);
            panel11.Controls.Add(Expensesl);
            panel11.Controls.Add(label55);
            panel11.Controls.Add(Clearancel);
            panel11.Controls.Add(label56);
            panel11.Controls.Add(Customsl);
            panel11.Controls.Add(label57);
            panel11.Controls.Add(Freightlel);
            panel11.Controls.Add(Freightlea);
            panel11.Controls.Add(Laboura);
            panel11.Controls.Add(Expensesa);
            panel11.Controls.Add(Healtha);
            panel11.Controls.Add(Customsa);
            panel11.Controls.Add(Banka);
            panel11.Controls.Add(Clearancea);
            panel11.Location = new System.Drawing.Point(42, 253);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(645, 263);
            panel11.TabIndex = 492;
            panel11.Visible = false;
            // 
            // label45
            // 
            label45.BackColor = System.Drawing.Color.Transparent;
            label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label45.ForeColor = System.Drawing.Color.MidnightBlue;
            label45.Location = new System.Drawing.Point(39, 191);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(120, 16);
            label45.TabIndex = 458;
            label45.Tag = "";
            label45.Text = "move";
            // 
            // movel
            // 
            movel.BackColor = System.Drawing.Color.White;
            movel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            movel.ForeColor = System.Drawing.Color.Maroon;
            movel.Location = new System.Drawing.Point(246, 188);
            movel.Name = "movel";
            movel.Size = new System.Drawing.Size(356, 20);
            movel.TabIndex = 459;
            // 
            // Movea
            // 
            Movea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Movea.Location = new System.Drawing.Point(163, 188);
            Movea.Name = "Movea";
            Movea.Size = new System.Drawing.Size(73, 20);
            Movea.TabIndex = 457;
            // 
            // button3
            // 
            button3.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            button3.ForeColor = System.Drawing.Color.White;
            button3.Location = new System.Drawing.Point(519, 221);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(83, 26);
            button3.TabIndex = 456;
            button3.Tag = "حفظ";
            button3.Text = "save";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new System.EventHandler(button3_Click);
            // 
            // label58
            // 
            label58.BackColor = System.Drawing.Color.Transparent;
            label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label58.ForeColor = System.Drawing.Color.MidnightBlue;
            label58.Location = new System.Drawing.Point(269, 4);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(157, 16);
            label58.TabIndex = 455;
            label58.Tag = "إجمالي";
            label58.Text = "accounts";
            // 
            // label51
            // 
            label51.BackColor = System.Drawing.Color.Transparent;
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label51.ForeColor = System.Drawing.Color.MidnightBlue;
            label51.Location = new System.Drawing.Point(39, 168);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(120, 16);
            label51.TabIndex = 447;
            label51.Tag = "مصروفات";
            label51.Text = "labor";
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label52.ForeColor = System.Drawing.Color.MidnightBlue;
            label52.Location = new System.Drawing.Point(39, 145);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(120, 16);
            label52.TabIndex = 446;
            label52.Tag = "";
            label52.Text = "health";
            // 
            // label53
            // 
            label53.BackColor = System.Drawing.Color.Transparent;
            label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label53.ForeColor = System.Drawing.Color.MidnightBlue;
            label53.Location = new System.Drawing.Point(39, 122);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(120, 16);
            label53.TabIndex = 445;
            label53.Tag = "";
            label53.Text = "banks";
            // 
            // label54
            // 
            label54.BackColor = System.Drawing.Color.Transparent;
            label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label54.ForeColor = System.Drawing.Color.MidnightBlue;
            label54.Location = new System.Drawing.Point(39, 25);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(120, 16);
            label54.TabIndex = 444;
            label54.Tag = "نولون م";
            label54.Text = "lfreight ";
            // 
            // label55
            // 
            label55.BackColor = System.Drawing.Color.Transparent;
            label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.ForeColor = System.Drawing.Color.MidnightBlue;
            label55.Location = new System.Drawing.Point(39, 69);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(120, 16);
            label55.TabIndex = 443;
            label55.Tag = "نخليص";
            label55.Text = "clearance";
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label56.ForeColor = System.Drawing.Color.MidnightBlue;
            label56.Location = new System.Drawing.Point(39, 47);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(120, 16);
            label56.TabIndex = 442;
            label56.Tag = "جمارك";
            label56.Text = "customs";
            // 
            // label57
            // 
            label57.BackColor = System.Drawing.Color.Transparent;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label57.ForeColor = System.Drawing.Color.MidnightBlue;
            label57.Location = new System.Drawing.Point(39, 92);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(120, 16);
            label57.TabIndex = 441;
            label57.Tag = "مصروفات";
            label57.Text = "others";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.SkyBlue;
            panel12.Controls.Add(Pass);
            panel12.Controls.Add(label47);
            panel12.Controls.Add(Add);
            panel12.Location = new System.Drawing.Point(41, 113);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(358, 30);
            panel12.TabIndex = 493;
            panel12.Visible = false;
            // 
            // Pass
            // 
            Pass.BackColor = System.Drawing.Color.Transparent;
            Pass.ForeColor = System.Drawing.Color.Maroon;
            Pass.Location = new System.Drawing.Point(224, 7);
            Pass.Name = "Pass";
            Pass.Size = new System.Drawing.Size(106, 17);
            Pass.TabIndex = 535;
            Pass.Tag = "المفتاح";
            Pass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Pass.Visible = false;
            // 
            // label47
            // 
            label47.BackColor = System.Drawing.Color.Transparent;
            label47.ForeColor = System.Drawing.Color.Maroon;
            label47.Location = new System.Drawing.Point(17, 6);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(87, 17);
            label47.TabIndex = 533;
            label47.Tag = "المفتاح";
            label47.Text = "new";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Add
            // 
            Add.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Add.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Add.FlatAppearance.BorderSize = 0;
            Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Add.ForeColor = System.Drawing.Color.White;
            Add.Location = new System.Drawing.Point(116, 5);
            Add.Name = "Add";
            Add.Size = new System.Drawing.Size(83, 23);
            Add.TabIndex = 534;
            Add.Tag = "طباعة";
            Add.Text = "add";
            Add.UseVisualStyleBackColor = false;
            Add.Click += new System.EventHandler(Add_Click);
            // 
            // invd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(panel12);
            Controls.Add(panel6);
            Controls.Add(panel11);
            Controls.Add(Units);
            Controls.Add(panel10);
            Controls.Add(panel9);
            Controls.Add(Balp);
            Controls.Add(label35);
            Controls.Add(panel7);
            Controls.Add(panel5);
            Controls.Add(panel2);
            Controls.Add(Cls);
            Controls.Add(Capx);
            Controls.Add(panel3);
            Controls.Add(Cap);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(panel1);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "invd";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "i";
            panel3.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            Capx.ResumeLayout(false);
            Capx.PerformLayout();
            Projp.ResumeLayout(false);
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            Balp.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel12.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
