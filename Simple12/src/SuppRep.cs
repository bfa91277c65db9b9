/*
 * Reports sales by supplier and salesperson over a date range chosen in two pickers. Go_Click runs
 * exactly one fill method, chosen by which of Csupp and Csales has a selection and by checkBox1.
 * Each fill method runs queries whose result lists carry a header row at index 0, subtracts
 * matching returns from rsinvd, writes rows into grid1 and then writes grand totals into four
 * labels under the grid. The grid's columns are shared state: ShapGrid sets the summary layout
 * before every run, and ShowSuppSales replaces it with the invoice layout. Print passes Prep as a
 * callback that copies the grid and those labels into the report, and Excel hands the grid over as
 * it stands.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace  Simple12
    
{
	/// <summary>
	/// Borderless form placed manually. Its filter controls sit in panel2, its buttons and heading
	/// in Cap, and the results in grid1 with the total labels below it.
	/// </summary>
	public class SuppRep : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button Print;

		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Button Excel;
		/// <summary>
		/// Public month list. Picking an entry rewrites both date pickers to span that month.
		/// </summary>
		public System.Windows.Forms.ComboBox Cmonth;
		/// <summary>
		/// End of the date range. Every query passes it with Sdate to PrepGdate.
		/// </summary>
		private System.Windows.Forms.DateTimePicker Edate;
		/// <summary>
		/// Start of the date range. Its year is also the year the month picker keeps.
		/// </summary>
		private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Go;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Public supplier list. SelectedIndex -1 means no supplier, and that value steers
		/// Go_Click.
		/// </summary>
		public System.Windows.Forms.ComboBox Csupp;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public salesperson list. Any selection here sends Go_Click to ShowSales or ShowSalesd.
		/// </summary>
		public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Total labels such as this one are written at the end of each fill method and read back
        /// as text by Prep for the footer.
        /// </summary>
        private System.Windows.Forms.Label Discount2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Discount1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label Qty;
        /// <summary>
        /// Switches each branch of Go_Click from a summary to a more detailed listing.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Panel Cap;

		private System.Windows.Forms.Label Head;

		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Read-only results grid whose columns are rebuilt by ShapGrid or ShapInv on each run.
        /// </summary>
        private System.Windows.Forms.DataGridView grid1;
        /// <summary>
        /// Same size as grid1 and offset by one pixel. grid1 is added to Controls earlier, so it
        /// sits above this panel in z-order.
        /// </summary>
        private System.Windows.Forms.Panel panel4;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on the managed path, then base.Dispose
			// handles the form and its child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control, nests them in panel2 and Cap, and wires the click and selection
		/// handlers. The Suspend/Resume and BeginInit/EndInit pairs hold back layout until all
		/// properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label10 = new System.Windows.Forms.Label();
            this.Discount2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Discount1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Csupp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(686, 560);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 373;
            this.label10.Tag = "خصم 2";
            this.label10.Text = "disc2";
            // 
            // Discount2
            // 
            this.Discount2.BackColor = System.Drawing.Color.White;
            this.Discount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount2.Location = new System.Drawing.Point(792, 558);
            this.Discount2.Name = "Discount2";
            this.Discount2.Size = new System.Drawing.Size(100, 18);
            this.Discount2.TabIndex = 372;
            this.Discount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(474, 560);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 371;
            this.label8.Tag = "خصم 1";
            this.label8.Text = "disc1";
            // 
            // Discount1
            // 
            this.Discount1.BackColor = System.Drawing.Color.White;
            this.Discount1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount1.Location = new System.Drawing.Point(580, 558);
            this.Discount1.Name = "Discount1";
            this.Discount1.Size = new System.Drawing.Size(100, 18);
            this.Discount1.TabIndex = 370;
            this.Discount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(262, 560);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 369;
            this.label7.Tag = "كمية";
            this.label7.Text = "qty";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Location = new System.Drawing.Point(153, 558);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(100, 18);
            this.Total.TabIndex = 368;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qty.Location = new System.Drawing.Point(368, 558);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(100, 18);
            this.Qty.TabIndex = 367;
            this.Qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(47, 560);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 366;
            this.label2.Tag = "قيمة";
            this.label2.Text = "total";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.Csupp);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Cmonth);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Controls.Add(this.Csales);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(21, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(939, 58);
            this.panel2.TabIndex = 345;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(744, 31);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 16);
            this.checkBox1.TabIndex = 358;
            this.checkBox1.Tag = "بالفاتورة";
            this.checkBox1.Text = "byinvoice";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Csupp
            // 
            this.Csupp.BackColor = System.Drawing.Color.White;
            this.Csupp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csupp.FormattingEnabled = true;
            this.Csupp.Location = new System.Drawing.Point(117, 4);
            this.Csupp.Name = "Csupp";
            this.Csupp.Size = new System.Drawing.Size(185, 21);
            this.Csupp.TabIndex = 357;
            this.Csupp.SelectedIndexChanged += new System.EventHandler(this.Csupp_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 356;
            this.label1.Tag = "مورد";
            this.label1.Text = "supplier";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(638, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(428, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(428, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(534, 29);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(95, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(744, 5);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(95, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(534, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(95, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.White;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(117, 31);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(185, 21);
            this.Csales.TabIndex = 190;
            this.Csales.SelectedIndexChanged += new System.EventHandler(this.Csales_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(10, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "مندوب";
            this.label6.Text = "sales";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(764, 5);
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
            this.Excel.Location = new System.Drawing.Point(849, 5);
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
            this.Go.Location = new System.Drawing.Point(679, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new System.Drawing.Point(21, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 375;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "suppsales";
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
            this.Cls.Location = new System.Drawing.Point(966, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 374;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(21, 142);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(939, 398);
            this.grid1.TabIndex = 478;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(22, 143);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 398);
            this.panel4.TabIndex = 479;
            // 
            // SuppRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Discount2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Discount1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Qty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SuppRep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SuppRep";
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components = null;



		public SuppRep()
		{
			InitializeComponent();
			// RTL layout is applied after InitializeComponent, because it works on the controls
			// that call creates.
			QuaneNix.App.Rtl(this);
            // Filling Cmonth here, before any handler can run, lets its SelectedIndex map straight
            // to a month number in Cmonth_SelectedIndexChanged.
            QuaneNix.App.FillMonth(Cmonth);
            // The salesperson and supplier lists are filled from type codes passed as they stand.
            // The Show methods later read the chosen value through GetComboSelection, and Prep
            // reads their Text.
            QuaneNix.DataBase.FillType(Csales, "13");
            QuaneNix.DataBase.FillType(Csupp,  "4");
            // Builds the summary columns up front, so the grid has headers before the first Go.
            ShapGrid();
            // The handler reads CurrentRow, which the first click of the double-click has already
            // moved to the clicked row.
            grid1.DoubleClick += new EventHandler(gridclick);

		}
        /// <summary>
        /// Opens the invoice behind an invoice-listing row. The new form is placed on screen centre
        /// and loaded by ref before it is shown.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so an empty grid does nothing here.
            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
            {
                // The Tag is set only by ShowSuppSales, so this runs only on invoice rows. Summary
                // rows have no Tag and do nothing on double-click.
                invd F = new invd(3, 0, grid1.CurrentRow.Tag.ToString());
                F.StartPosition = FormStartPosition.CenterScreen;
                // Column 0 holds the invoice ref in the invoice layout, and GetRec loads the
                // record by that ref.
                F.GetRec(grid1.CurrentRow.Cells[0].Value.ToString());
                // Taking this form's MdiParent makes the new form a sibling of this report in the
                // same MDI parent.
                F.MdiParent = MdiParent;
                F.Show();
            }
        }

		private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index -1 occurs when the list has no current item, and then the dates are left
			// untouched.
			if (Cmonth.SelectedIndex != -1)
			{
				// If new DateTime throws, for example on an index past 11 giving month 13, the
				// catch leaves both pickers as they were, because Sdate is assigned only after its
				// constructor succeeds.
				try 
				{
					// SelectedIndex is zero-based, so index 0 is month 1 and index 11 is month 12.
					int m=Cmonth.SelectedIndex+1;
                    System.DateTime dt = Sdate.Value;
					// The year comes from the current start date, so picking a month keeps the
					// year already shown in Sdate.
					int y=dt.Year;
                    // The start date is the first day of the month. For index 1 and a 2024 start
                    // date this gives 1 February 2024.
                    Sdate.Value = new DateTime(y, m, 1);
                    // The end date is the last day of that month. For February 2024, DaysInMonth
                    // gives 29, so the end date is 29 February 2024.
                    Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
				}
				catch (Exception)
				{
				}
			}
		}

        /// <summary>
        /// Invoice listing for one supplier. For each of its items it finds the invoices that hold
        /// the item in the date range and adds one row per invoice header.
        /// </summary>
        private void ShowSuppSales()
        {
            ShapInv();
            // The totals are blanked rather than zeroed, and this listing never fills them.
            Total.Text = "";
            Qty.Text = "";
            Discount1.Text = "";
            Discount2.Text = "";
            string sp="";
            // Go_Click calls this only when a supplier is chosen, so on that path sp holds the
            // supplier value.
            if (Csupp.SelectedIndex != -1) sp = QuaneNix.DataBase.GetComboSelection(Csupp);
            // Query results keep a header row at index 0, so every loop over them starts at 1 and
            // "Count > 1" means at least one data row came back.
            List<List<string>> its = QuaneNix.DataAccess.ExecQuary("select serial from item where supp=" + sp, QuaneNix.App.DataName);
            for (int i = 1; i < its.Count; i++)
            {
                // Distinct ref and id pairs, so an invoice that holds several of this supplier's
                // items within the dates is listed once per item, not once per line.
                List<List<string>> inv = QuaneNix.DataAccess.ExecQuary("select distinct ref,id from sinvd where item="+its[i][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value), QuaneNix.App.TransName);
                for (int j = 1; j < inv.Count; j++)
                {
                    // Header fetch keyed by both ref and id. q[1] is the first match, and nothing
                    // is added when no header comes back.
                    List<List<string>> q = QuaneNix.DataAccess.ExecQuary("select ref,date,discv,staxv,payee,amount,sales,id from sinv where ref=" + inv[j][0] + " and id=" + inv[j][1], QuaneNix.App.TransName);
                    if (q.Count > 1)
                    {
                        int row = grid1.Rows.Add();
                        // The invoice id goes in the row Tag. Only rows built here get a Tag, so
                        // the double-click handler opens an invoice only from this listing.
                        grid1.Rows[row].Tag = q[1][7];
                        // Cells 0 to 6 follow the ShapInv order: num, date, disc, stax, name,
                        // amount, sales.
                        grid1.Rows[row].Cells[0].Value = q[1][0];
                        grid1.Rows[row].Cells[1].Value = QuaneNix.App.AdjustDate(q[1][1]);
                        grid1.Rows[row].Cells[2].Value = q[1][2];
                        grid1.Rows[row].Cells[3].Value = q[1][3];
                        // Payee and salesperson serials become names through one enterprise lookup
                        // each per row.
                        grid1.Rows[row].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + q[1][4],QuaneNix.App.DataName);
                        grid1.Rows[row].Cells[5].Value = q[1][5];
                        grid1.Rows[row].Cells[6].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + q[1][6], QuaneNix.App.DataName);
                    }
                }
            }
        }

        /// <summary>
        /// Invoice layout: seven columns, matching cells 0 to 6 as ShowSuppSales fills them. Rows
        /// are cleared before columns.
        /// </summary>
        private void ShapInv()
        {
            grid1.Rows.Clear();
            grid1.Columns.Clear();
            // Columns.Add returns the new column's index, which is then used to set its width. The
            // column name is empty, so columns are reached by index only.
            int c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("disc"));
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("stax"));
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 260;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("amount"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("sales"));
            grid1.Columns[c].Width = 200;

        }
        /// <summary>
        /// Summary layout, also seven columns. Column 6 is filled only by ShowSalesd.
        /// </summary>
        private void ShapGrid()
        {
            // Only the columns are rebuilt here. Every fill method clears rows itself.
            grid1.Columns.Clear();
            int c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 270;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("disc1"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("disc2"));
            grid1.Columns[c].Width = 80;
            // This header sits over column 6, which only ShowSalesd fills, with the payee name.
            c = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("client"));
            grid1.Columns[c].Width = 200;
        }
        /// <summary>
        /// Covers the case where neither a supplier nor a salesperson is chosen. The four grand
        /// totals are rebuilt from zero on every run.
        /// </summary>
        private void ShowSupps()
        {
            double totalSum = 0;
            double qtySum = 0;
            double disc1Sum = 0;
            double disc2Sum = 0;
            // Rows are cleared, but the summary columns Go_Click just set stay in place.
            grid1.Rows.Clear();
            // One summary row per distinct supplier value found on items. The row is added even
            // when the supplier sold nothing in the range, and then it shows zeros.
            List<List<string>> grp = QuaneNix.DataAccess.ExecQuary("select distinct supp from item", QuaneNix.App.DataName);
            for (int i = 1; i < grp.Count; i++)
            {
                int g = grid1.Rows.Add();
                // Ref and Descx for the first two columns come from the record GetBySerial returns
                // for this supplier value.
                QuaneNix.Item C=QuaneNix.Item.GetBySerial(grp[i][0]);

                grid1.Rows[g].Cells[0].Value = C.Ref;
                grid1.Rows[g].Cells[1].Value = C.Descx;
                // Per-supplier sums restart at zero for each group row.
                double suppTotal = 0;
                double suppQty = 0;
                double suppDisc1 = 0;
                double suppDisc2 = 0;
                // The items of this supplier. Their figures are summed into this one row.
                List<List<string>> its = QuaneNix.DataAccess.ExecQuary("select serial from item where supp=" + grp[i][0], QuaneNix.App.DataName);
                for (int j = 1; j < its.Count; j++)
                {
                    // Gross figures for one item: value including tax, quantity, and the two
                    // discounts, summed over sales lines inside the date range. With no matching
                    // lines the sums come back as empty strings.
                    List<List<string>> sales = QuaneNix.DataAccess.ExecQuary("select sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from sinvd where item=" + its[j][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value), QuaneNix.App.TransName);
                    if (sales.Count > 1)
                    {
                        // Returns for the same item and dates. Below, they are subtracted field by
                        // field so the row shows net figures, e.g. value 1000 with returns of 150
                        // gives 850.
                        List<List<string>> sret = QuaneNix.DataAccess.ExecQuary("select sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from rsinvd where item=" + its[j][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value), QuaneNix.App.TransName);
                        if (sret.Count > 1)
                        {
                            try
                            {
                                // An empty return sum means no returns, and that field stays
                                // gross. If one parse fails, the catch skips the fields after it,
                                // and those keep their gross values.
                                if (sret[1][0] != "") sales[1][0] = (double.Parse(sales[1][0]) - double.Parse(sret[1][0])).ToString(QuaneNix.App.Format);
                                if (sret[1][1] != "") sales[1][1] = (double.Parse(sales[1][1]) - double.Parse(sret[1][1])).ToString(QuaneNix.App.Format);
                                if (sret[1][2] != "") sales[1][2] = (double.Parse(sales[1][2]) - double.Parse(sret[1][2])).ToString(QuaneNix.App.Format);
                                if (sret[1][3] != "") sales[1][3] = (double.Parse(sales[1][3]) - double.Parse(sret[1][3])).ToString(QuaneNix.App.Format);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Empty and "0" are skipped before parsing, because an item with no sales
                        // yields an empty sum and double.Parse would throw on it.
                        if (sales[1][0] != "" & sales[1][0] != "0") suppTotal += double.Parse(sales[1][0]);
                        // Quantity and both discounts follow the same rule as the value above:
                        // each is skipped when empty or "0" and otherwise parsed and added.
                        if (sales[1][1] != "" & sales[1][1] != "0") suppQty += double.Parse(sales[1][1]);
                        if (sales[1][2] != "" & sales[1][2] != "0") suppDisc1 += double.Parse(sales[1][2]);
                        if (sales[1][3] != "" & sales[1][3] != "0") suppDisc2 += double.Parse(sales[1][3]);
                    }
                }
                // The per-supplier sums are formatted with the shared App.Format, then added to
                // the grand totals shown under the grid.
                grid1.Rows[g].Cells[2].Value = suppTotal.ToString(QuaneNix.App.Format);
                grid1.Rows[g].Cells[3].Value = suppQty.ToString(QuaneNix.App.Format);
                grid1.Rows[g].Cells[4].Value = suppDisc1.ToString(QuaneNix.App.Format);
                grid1.Rows[g].Cells[5].Value = suppDisc2.ToString(QuaneNix.App.Format);
                 // Grand totals collect the per-supplier sums. For example, suppliers at 1050 and
                 // 300 give a Total label of 1350.
                 totalSum += suppTotal;
                 qtySum += suppQty;
                 disc1Sum += suppDisc1;
                 disc2Sum += suppDisc2;
            }
            

            // The labels are written only after the loop, so during the run they still show the
            // previous run's figures.
            Total.Text  = totalSum.ToString(QuaneNix.App.Format);
            Qty.Text    = qtySum.ToString(QuaneNix.App.Format);
            Discount1.Text = disc1Sum.ToString(QuaneNix.App.Format);
            Discount2.Text = disc2Sum.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// One row per item of the chosen supplier, net of returns. An item gets a row only when
        /// its gross sales value is non-empty and not "0".
        /// </summary>
        private void ShowSupp()
        {
            grid1.Rows.Clear();
            int g ;
            double totalSum = 0;
            double qtySum = 0;
            double disc1Sum = 0;
            double disc2Sum = 0;

            // Go_Click reaches this only with a supplier chosen and no salesperson.
            string sp = QuaneNix.DataBase.GetComboSelection(Csupp);
            List<List<string>> its = QuaneNix.DataAccess.ExecQuary("select serial from item where supp=" + sp, QuaneNix.App.DataName);
            for (int j = 1; j < its.Count; j++)
            {
                // One summed row per item. Index 0 is value with tax, 1 is quantity, and 2 and 3
                // are the two discounts.
                List<List<string>> sales = QuaneNix.DataAccess.ExecQuary("select sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from sinvd where item=" + its[j][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value), QuaneNix.App.TransName);
                if (sales.Count > 1)
                {
                    // This gross check runs before returns are subtracted, so an item whose
                    // returns cancel its sales still appears, with a net of 0 or less.
                    if (sales[1][0] != "" & sales[1][0] != "0")
                    {
                        List<List<string>> sret = QuaneNix.DataAccess.ExecQuary("select sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from rsinvd where item=" + its[j][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value), QuaneNix.App.TransName);
                        if (sret.Count > 1)
                        {
                            try
                            {
                                if (sret[1][0] != "") sales[1][0] = (double.Parse(sales[1][0]) - double.Parse(sret[1][0])).ToString(QuaneNix.App.Format);
                                if (sret[1][1] != "") sales[1][1] = (double.Parse(sales[1][1]) - double.Parse(sret[1][1])).ToString(QuaneNix.App.Format);
                                if (sret[1][2] != "") sales[1][2] = (double.Parse(sales[1][2]) - double.Parse(sret[1][2])).ToString(QuaneNix.App.Format);
                                if (sret[1][3] != "") sales[1][3] = (double.Parse(sales[1][3]) - double.Parse(sret[1][3])).ToString(QuaneNix.App.Format);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Cells 2 to 5 get the strings as they stand. A field is formatted with
                        // App.Format only when a return was subtracted from it, and otherwise
                        // keeps the query's own text.
                        g = grid1.Rows.Add();

                        QuaneNix.Item C=QuaneNix.Item.GetBySerial(its[j][0]);
                        grid1.Rows[g].Cells[0].Value = C.Ref;
                        grid1.Rows[g].Cells[1].Value = C.Descx;
                        grid1.Rows[g].Cells[2].Value = sales[1][0];
                        grid1.Rows[g].Cells[3].Value = sales[1][1];
                        grid1.Rows[g].Cells[4].Value = sales[1][2];
                        grid1.Rows[g].Cells[5].Value = sales[1][3];

                        // A net value that is exactly "0" is skipped. Any other string, including
                        // a negative net, is parsed and added, so returns larger than sales lower
                        // the totals.
                        if (sales[1][0] != "" & sales[1][0] != "0") totalSum += double.Parse(sales[1][0]);
                        if (sales[1][1] != "" & sales[1][1] != "0") qtySum += double.Parse(sales[1][1]);
                        if (sales[1][2] != "" & sales[1][2] != "0") disc1Sum += double.Parse(sales[1][2]);
                        if (sales[1][3] != "" & sales[1][3] != "0") disc2Sum += double.Parse(sales[1][3]);
                    }
                }
            }
          
            Total.Text  = totalSum.ToString(QuaneNix.App.Format);
            Qty.Text    = qtySum.ToString(QuaneNix.App.Format);
            Discount1.Text = disc1Sum.ToString(QuaneNix.App.Format);
            Discount2.Text = disc2Sum.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Per-item totals for the chosen salesperson, net of that salesperson's returns. The
        /// results are ordered by gross value through "order by sum(total)".
        /// </summary>
        private void ShowSales()
        {
            double totalSum = 0;
            double qtySum = 0;
            double disc1Sum = 0;
            double disc2Sum = 0;
            grid1.Rows.Clear();
            string sp = "";
            // The supplier is optional here. When one is chosen, it filters the salesperson's
            // items instead of driving the query.
            if (Csupp.SelectedIndex != -1) sp = QuaneNix.DataBase.GetComboSelection(Csupp);
            // Grouped by item, so each row of sls is one item: index 0 serial, 1 value with tax, 2
            // quantity, 3 and 4 the discounts.
            List<List<string>> sls = QuaneNix.DataAccess.ExecQuary("select item,sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from sinvd where sales=" + QuaneNix.DataBase.GetComboSelection(Csales) +" and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value) +
                " group by item order by sum(total)", QuaneNix.App.TransName);
            for (int i = 1; i < sls.Count; i++)
            {
                if (sp != "")
                {
                    // One lookup per item to find its supplier. Items from other suppliers are
                    // skipped before any return query or row is made.
                    string tsp = QuaneNix.DataAccess.ExecVal("select supp from item where serial=" + sls[i][0], QuaneNix.App.DataName);
                    if (tsp != sp) continue;
                }
                // The returns query is limited to the same salesperson, item and dates, so sale[1]
                // holds that item's single grouped return total.
                List<List<string>> sale = QuaneNix.DataAccess.ExecQuary("select item,sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from rsinvd where sales=" + QuaneNix.DataBase.GetComboSelection(Csales) + " and item=" + sls[i][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value) +
                " group by item order by sum(total)", QuaneNix.App.TransName);
                if (sale.Count > 1)
                {
                    try
                    {
                        // Column 0 is the item serial, so the subtraction starts at index 1 and
                        // the four numeric fields sit at indexes 1 to 4.
                        if (sale[1][1] != "") sls[i][1] = (double.Parse(sls[i][1]) - double.Parse(sale[1][1])).ToString(QuaneNix.App.Format);
                        if (sale[1][2] != "") sls[i][2] = (double.Parse(sls[i][2]) - double.Parse(sale[1][2])).ToString(QuaneNix.App.Format);
                        if (sale[1][3] != "") sls[i][3] = (double.Parse(sls[i][3]) - double.Parse(sale[1][3])).ToString(QuaneNix.App.Format);
                        if (sale[1][4] != "") sls[i][4] = (double.Parse(sls[i][4]) - double.Parse(sale[1][4])).ToString(QuaneNix.App.Format);
                    }
                    catch (Exception)
                    {
                    }
                }
                 // No gross check is made here. Every item that passes the supplier filter gets a
                 // row.
                 int ff = grid1.Rows.Add();

                QuaneNix.Item C=QuaneNix.Item.GetBySerial(sls[i][0]);
                grid1.Rows[ff].Cells[0].Value = C.Ref;
                grid1.Rows[ff].Cells[1].Value = C.Descx;
                grid1.Rows[ff].Cells[2].Value = sls[i][1];
                grid1.Rows[ff].Cells[3].Value = sls[i][2];
                grid1.Rows[ff].Cells[4].Value = sls[i][3];
                grid1.Rows[ff].Cells[5].Value = sls[i][4];
                // Totals use the same rule as ShowSupp: strings that are empty or exactly "0" are
                // skipped, and all others are parsed.
                if (sls[i][1] != "" & sls[i][1] != "0") totalSum += double.Parse(sls[i][1]);
                if (sls[i][2] != "" & sls[i][2] != "0") qtySum += double.Parse(sls[i][2]);
                if (sls[i][3] != "" & sls[i][3] != "0") disc1Sum += double.Parse(sls[i][3]);
                if (sls[i][4] != "" & sls[i][4] != "0") disc2Sum += double.Parse(sls[i][4]);
                // This lets queued window messages run between items, so the window keeps painting
                // while the loop makes several queries per row.
                Application.DoEvents();
            }
            Total.Text = totalSum.ToString( QuaneNix.App.Format);
            Qty.Text = qtySum.ToString(QuaneNix.App.Format);
            Discount1.Text = disc1Sum.ToString(QuaneNix.App.Format);
            Discount2.Text = disc2Sum.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Line-level version of ShowSales: one grid row per sales line, ordered by invoice ref.
        /// Column 0 shows the invoice ref instead of the item ref.
        /// </summary>
        private void ShowSalesd()
        {
            double totalSum = 0;
            double qtySum = 0;
            double disc1Sum = 0;
            double disc2Sum = 0;
            grid1.Rows.Clear();
            string sp = "";
            if (Csupp.SelectedIndex != -1) sp = QuaneNix.DataBase.GetComboSelection(Csupp);
            // Ungrouped sales lines. Indexes 1 to 4 are per-line figures, index 5 is the invoice
            // ref and index 6 the payee serial. Ordering by ref keeps an invoice's lines together.
            List<List<string>> sls = QuaneNix.DataAccess.ExecQuary("select item,total+tax,qty,disc1,disc2,ref,payee from sinvd where sales=" + QuaneNix.DataBase.GetComboSelection(Csales) + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value) +
                " order by ref", QuaneNix.App.TransName);
            // Item serials whose returns have already been subtracted. HashSet.Add returns false
            // for a serial already present.
            HashSet<string> retd = new HashSet<string>();
            for (int i = 1; i < sls.Count; i++)
            {
                if (sp != "")
                {
                    string tsp = QuaneNix.DataAccess.ExecVal("select supp from item where serial=" + sls[i][0], QuaneNix.App.DataName);
                    if (tsp != sp) continue;
                }
                // Returns are matched by salesperson and item only. The item's summed returns,
                // sale[1], are subtracted once, from its first sales line in the listing.
                List<List<string>> sale = QuaneNix.DataAccess.ExecQuary("select item,sum(total)+sum(tax),sum(qty),sum(disc1),sum(disc2) from rsinvd where sales=" + QuaneNix.DataBase.GetComboSelection(Csales) + " and item=" + sls[i][0] + " and " + QuaneNix.App.PrepGdate(Sdate.Value, Edate.Value) +
                " group by item", QuaneNix.App.TransName);
                // Because of &&, Add runs only when returns exist, so the set holds only items
                // that had returns. Example: lines of 500 and 400 for one item with returns of 100
                // show 400 and 400, and the total is 800.
                if (sale.Count > 1 && retd.Add(sls[i][0]))
                {
                    try
                    {
                        if (sale[1][1] != "") sls[i][1] = (double.Parse(sls[i][1]) - double.Parse(sale[1][1])).ToString(QuaneNix.App.Format);
                        if (sale[1][2] != "") sls[i][2] = (double.Parse(sls[i][2]) - double.Parse(sale[1][2])).ToString(QuaneNix.App.Format);
                        if (sale[1][3] != "") sls[i][3] = (double.Parse(sls[i][3]) - double.Parse(sale[1][3])).ToString(QuaneNix.App.Format);
                        if (sale[1][4] != "") sls[i][4] = (double.Parse(sls[i][4]) - double.Parse(sale[1][4])).ToString(QuaneNix.App.Format);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Every line that passes the supplier filter gets a row, whether or not returns
                // touched it.
                int ff = grid1.Rows.Add();

                QuaneNix.Item C=QuaneNix.Item.GetBySerial(sls[i][0]);
                grid1.Rows[ff].Cells[0].Value = sls[i][5];
                grid1.Rows[ff].Cells[1].Value = C.Descx;
                grid1.Rows[ff].Cells[2].Value = sls[i][1];
                grid1.Rows[ff].Cells[3].Value = sls[i][2];
                grid1.Rows[ff].Cells[4].Value = sls[i][3];
                grid1.Rows[ff].Cells[5].Value = sls[i][4];
                // The last column shows the name looked up from the line's payee serial.
                grid1.Rows[ff].Cells[6].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + sls[i][6], QuaneNix.App.DataName); ;
                if (sls[i][1] != "" & sls[i][1] != "0") totalSum += double.Parse(sls[i][1]);
                if (sls[i][2] != "" & sls[i][2] != "0") qtySum += double.Parse(sls[i][2]);
                if (sls[i][3] != "" & sls[i][3] != "0") disc1Sum += double.Parse(sls[i][3]);
                if (sls[i][4] != "" & sls[i][4] != "0") disc2Sum += double.Parse(sls[i][4]);
                // Yields to queued messages after each line, as ShowSales does after each item.
                Application.DoEvents();
            }
          
            Total.Text = totalSum.ToString(QuaneNix.App.Format);
            Qty.Text = qtySum.ToString(QuaneNix.App.Format);
            Discount1.Text = disc1Sum.ToString(QuaneNix.App.Format);
            Discount2.Text = disc2Sum.ToString(QuaneNix.App.Format);
        }

		/// <summary>
		/// ShapGrid runs first so each run starts from the summary columns. ShowSuppSales then
		/// swaps in the invoice columns itself.
		/// </summary>
		private void Go_Click(object sender, System.EventArgs e)
		{
            ShapGrid();
            // With bool operands, & evaluates both sides but gives the same result as &&.
            if (Csales.SelectedIndex == -1 & Csupp.SelectedIndex == -1) ShowSupps();
            // Together with the checks before and after it, this condition covers every case
            // exactly once: neither chosen, supplier only, or salesperson chosen. So each click
            // runs one fill method.
            if (Csupp.SelectedIndex != -1 & Csales.SelectedIndex == -1) 
            {
                // The checkbox picks the invoice listing over the per-item summary for a supplier.
                // With a salesperson chosen, it picks line detail instead.
                if (checkBox1.Checked) ShowSuppSales(); else ShowSupp();
            }
            // A chosen salesperson takes precedence over the two checks above. The supplier then
            // only filters inside ShowSales and ShowSalesd.
            if (Csales.SelectedIndex != -1) {
                if (checkBox1.Checked) ShowSalesd(); else ShowSales(); 
            }
		}

		private void Excel_Click(object sender, System.EventArgs e)
		{
            // Exports grid1 in whatever layout and rows the last run left.
            QuaneNix.App.ShowExcel(grid1);
		}

		private void Print_Click(object sender, System.EventArgs e)
        {
            // The RTL flag picks which report layout file is loaded: "asuppsales.xml" by default,
            // "esuppsales.xml" when the flag is 0.
            string rn = "asuppsales.xml";
            if (QuaneNix.App.RtlFlag == 0) rn = "esuppsales.xml";
            // Prep is passed as a callback, and the print form calls it to fill the report.
            QuaneNix.prnt pr = new QuaneNix.prnt(rn, Prep);
            // As with the invoice form, the print form becomes a sibling inside this form's MDI
            // parent.
            pr.MdiParent = MdiParent;
            pr.Show();
		}


        /// <summary>
        /// Filled on request by the print form. Header fields take the filter controls' displayed
        /// text, the body takes one list per grid row, and the footer takes the total labels.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Sales",    Csales.Text);
            pr.SetVal("RepHeader", "Supp",    Csupp.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);

            // Every grid cell is copied as text in column order, and empty cells become "" so each
            // row keeps the full column count.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // A fresh list per row, added to Dvalues in grid order.
                List<string> ss = new List<string>();
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Rows[i].Cells[j].Value != null)
                        ss.Add(grid1.Rows[i].Cells[j].Value.ToString());
                    else ss.Add("");
                }
                pr.Dvalues.Add(ss);
            }

            // Footer fields take the labels' displayed text, so after an invoice listing they are
            // empty strings.
            pr.SetVal("Footer", "Qty",   Qty.Text);
            pr.SetVal("Footer", "Value", Total.Text);
            pr.SetVal("Footer", "Disc1",Discount1.Text);
            pr.SetVal("Footer", "Disc2", Discount2.Text);
            // The footer's Value and Total both take the same value total.
            pr.SetVal("Footer", "Total", Total.Text);
            // Address and phone lines come from shared App settings, not from this form.
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
        }

        /// <summary>
        /// Wired in InitializeComponent but empty, so changing the supplier has no effect until Go
        /// is clicked.
        /// </summary>
        private void Csupp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also empty. A salesperson choice matters only when Go_Click reads SelectedIndex.
        /// </summary>
        private void Csales_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

	}
	
}
