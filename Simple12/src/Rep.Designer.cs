using System;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
	partial class Rep
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			Cap = new Panel();
			button1 = new Button();
			Excel = new Button();
			Head = new Label();
			RepGo = new Button();
			RepPrint = new Button();
			Tax = new Label();
			label6 = new Label();
			Total = new Label();
			label5 = new Label();
			Curr = new ComboBox();
			label2 = new Label();
			checkBox1 = new CheckBox();
			Edate = new DateTimePicker();
			label3 = new Label();
			Sdate = new DateTimePicker();
			label4 = new Label();
			Ctype = new ComboBox();
			label1 = new Label();
			Cls = new LinkLabel();
			Grid1 = new DataGridView();
			panel4 = new Panel();
			Cstate = new ComboBox();
			label7 = new Label();
			Client = new ComboBox();
			label8 = new Label();
			Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
			SuspendLayout();
			// 
			// Cap
			// 
			Cap.BackColor = Color.FromArgb(0, 113, 197);
			Cap.Controls.Add(button1);
			Cap.Controls.Add(Excel);
			Cap.Controls.Add(Head);
			Cap.Controls.Add(RepGo);
			Cap.Controls.Add(RepPrint);
			Cap.Location = new Point(22, 16);
			Cap.Name = "Cap";
			Cap.Size = new Size(933, 52);
			Cap.TabIndex = 3;
			// 
			// button1
			// 
			button1.BackColor = Color.FromArgb(3, 94, 162);
			button1.BackgroundImageLayout = ImageLayout.Stretch;
			button1.FlatAppearance.BorderColor = Color.DimGray;
			button1.FlatAppearance.BorderSize = 0;
			button1.FlatAppearance.MouseOverBackColor = Color.Black;
			button1.FlatStyle = FlatStyle.Flat;
			button1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			button1.ForeColor = Color.White;
			button1.Location = new Point(454, 12);
			button1.Name = "button1";
			button1.Size = new Size(146, 28);
			button1.TabIndex = 651;
			button1.Tag = "";
			button1.Text = "Transfere";
			button1.UseVisualStyleBackColor = false;
			button1.Visible = false;
			button1.Click += new EventHandler(button1_Click);
			// 
			// Excel
			// 
			Excel.BackColor = Color.FromArgb(3, 94, 162);
			Excel.BackgroundImageLayout = ImageLayout.Stretch;
			Excel.FlatAppearance.BorderColor = Color.DimGray;
			Excel.FlatAppearance.MouseOverBackColor = Color.Black;
			Excel.FlatStyle = FlatStyle.Flat;
			Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Excel.ForeColor = Color.White;
			Excel.Location = new Point(850, 3);
			Excel.Name = "Excel";
			Excel.Size = new Size(80, 46);
			Excel.TabIndex = 640;
			Excel.Tag = "إكسيل";
			Excel.Text = "excel";
			Excel.UseVisualStyleBackColor = false;
			Excel.Click += new EventHandler(Excel_Click);
			// 
			// Head
			// 
			Head.BackColor = Color.Transparent;
			Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Head.ForeColor = Color.Honeydew;
			Head.Location = new Point(4, 4);
			Head.Name = "Head";
			Head.Size = new Size(169, 37);
			Head.TabIndex = 623;
			Head.Tag = "";
			Head.Text = "report";
			Head.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// RepGo
			// 
			RepGo.BackColor = Color.FromArgb(3, 94, 162);
			RepGo.BackgroundImageLayout = ImageLayout.Stretch;
			RepGo.FlatAppearance.BorderColor = Color.DimGray;
			RepGo.FlatAppearance.BorderSize = 0;
			RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
			RepGo.FlatStyle = FlatStyle.Flat;
			RepGo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			RepGo.ForeColor = Color.White;
			RepGo.Location = new Point(680, 3);
			RepGo.Name = "RepGo";
			RepGo.Size = new Size(83, 46);
			RepGo.TabIndex = 638;
			RepGo.Tag = "";
			RepGo.Text = "go";
			RepGo.UseVisualStyleBackColor = false;
			RepGo.Click += new EventHandler(RepGo_Click);
			// 
			// RepPrint
			// 
			RepPrint.BackColor = Color.FromArgb(3, 94, 162);
			RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
			RepPrint.FlatAppearance.BorderColor = Color.DimGray;
			RepPrint.FlatAppearance.BorderSize = 0;
			RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
			RepPrint.FlatStyle = FlatStyle.Flat;
			RepPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			RepPrint.ForeColor = Color.White;
			RepPrint.Location = new Point(764, 3);
			RepPrint.Name = "RepPrint";
			RepPrint.Size = new Size(83, 46);
			RepPrint.TabIndex = 639;
			RepPrint.Tag = "";
			RepPrint.Text = "print";
			RepPrint.UseVisualStyleBackColor = false;
			RepPrint.Click += new EventHandler(RepPrint_Click);
			// 
			// Tax
			// 
			Tax.BackColor = Color.White;
			Tax.BorderStyle = BorderStyle.FixedSingle;
			Tax.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Tax.ForeColor = Color.MidnightBlue;
			Tax.Location = new Point(851, 99);
			Tax.Name = "Tax";
			Tax.Size = new Size(100, 21);
			Tax.TabIndex = 640;
			Tax.Tag = "قائمة الأصناف";
			Tax.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			label6.BackColor = Color.Transparent;
			label6.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label6.ForeColor = Color.MidnightBlue;
			label6.Location = new Point(740, 99);
			label6.Name = "label6";
			label6.Size = new Size(112, 21);
			label6.TabIndex = 639;
			label6.Tag = "";
			label6.Text = "tax";
			label6.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Total
			// 
			Total.BackColor = Color.White;
			Total.BorderStyle = BorderStyle.FixedSingle;
			Total.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Total.ForeColor = Color.MidnightBlue;
			Total.Location = new Point(851, 75);
			Total.Name = "Total";
			Total.Size = new Size(100, 21);
			Total.TabIndex = 638;
			Total.Tag = "قائمة الأصناف";
			Total.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			label5.BackColor = Color.Transparent;
			label5.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label5.ForeColor = Color.MidnightBlue;
			label5.Location = new Point(740, 75);
			label5.Name = "label5";
			label5.Size = new Size(105, 21);
			label5.TabIndex = 637;
			label5.Tag = "";
			label5.Text = "total";
			label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Curr
			// 
			Curr.FormattingEnabled = true;
			Curr.Location = new Point(162, 100);
			Curr.Name = "Curr";
			Curr.Size = new Size(129, 21);
			Curr.TabIndex = 646;
			// 
			// label2
			// 
			label2.BackColor = Color.Transparent;
			label2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = Color.MidnightBlue;
			label2.Location = new Point(36, 103);
			label2.Name = "label2";
			label2.Size = new Size(110, 16);
			label2.TabIndex = 645;
			label2.Tag = "";
			label2.Text = "curr";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkBox1
			// 
			checkBox1.Checked = true;
			checkBox1.CheckState = CheckState.Checked;
			checkBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			checkBox1.Location = new Point(595, 77);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new Size(125, 16);
			checkBox1.TabIndex = 644;
			checkBox1.Text = "history";
			checkBox1.UseVisualStyleBackColor = true;
			// 
			// Edate
			// 
			Edate.Format = DateTimePickerFormat.Short;
			Edate.Location = new Point(454, 74);
			Edate.Name = "Edate";
			Edate.RightToLeft = RightToLeft.Yes;
			Edate.Size = new Size(129, 20);
			Edate.TabIndex = 643;
			// 
			// label3
			// 
			label3.BackColor = Color.Transparent;
			label3.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label3.ForeColor = Color.MidnightBlue;
			label3.Location = new Point(336, 76);
			label3.Name = "label3";
			label3.Size = new Size(110, 16);
			label3.TabIndex = 642;
			label3.Tag = "قائمة الأصناف";
			label3.Text = "to";
			label3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Sdate
			// 
			Sdate.Format = DateTimePickerFormat.Short;
			Sdate.Location = new Point(162, 74);
			Sdate.Name = "Sdate";
			Sdate.RightToLeft = RightToLeft.Yes;
			Sdate.Size = new Size(129, 20);
			Sdate.TabIndex = 641;
			// 
			// label4
			// 
			label4.BackColor = Color.Transparent;
			label4.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label4.ForeColor = Color.MidnightBlue;
			label4.Location = new Point(36, 76);
			label4.Name = "label4";
			label4.Size = new Size(110, 16);
			label4.TabIndex = 640;
			label4.Tag = "قائمة الأصناف";
			label4.Text = "from";
			label4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Ctype
			// 
			Ctype.FormattingEnabled = true;
			Ctype.Location = new Point(454, 98);
			Ctype.Name = "Ctype";
			Ctype.Size = new Size(129, 21);
			Ctype.TabIndex = 628;
			// 
			// label1
			// 
			label1.BackColor = Color.Transparent;
			label1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label1.ForeColor = Color.MidnightBlue;
			label1.Location = new Point(336, 102);
			label1.Name = "label1";
			label1.Size = new Size(110, 16);
			label1.TabIndex = 627;
			label1.Tag = "";
			label1.Text = "type";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Cls
			// 
			Cls.BackColor = Color.Transparent;
			Cls.ForeColor = Color.Maroon;
			Cls.LinkColor = Color.Maroon;
			Cls.Location = new Point(960, 2);
			Cls.Name = "Cls";
			Cls.Size = new Size(37, 26);
			Cls.TabIndex = 624;
			Cls.TabStop = true;
			Cls.Text = "x";
			Cls.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Grid1
			// 
			Grid1.AllowUserToAddRows = false;
			Grid1.BackgroundColor = Color.White;
			Grid1.BorderStyle = BorderStyle.None;
			Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = SystemColors.Window;
			dataGridViewCellStyle17.Font = new Font("Tahoma", 8F);
			dataGridViewCellStyle17.ForeColor = Color.White;
			dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
			Grid1.DefaultCellStyle = dataGridViewCellStyle17;
			Grid1.GridColor = Color.Gainsboro;
			Grid1.Location = new Point(22, 154);
			Grid1.Name = "Grid1";
			Grid1.ReadOnly = true;
			Grid1.RowHeadersVisible = false;
			Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			Grid1.Size = new Size(933, 423);
			Grid1.TabIndex = 647;
			// 
			// panel4
			// 
			panel4.BackColor = Color.FromArgb(0, 113, 197);
			panel4.Location = new Point(23, 155);
			panel4.Name = "panel4";
			panel4.Size = new Size(933, 423);
			panel4.TabIndex = 648;
			// 
			// Cstate
			// 
			Cstate.FormattingEnabled = true;
			Cstate.Location = new Point(162, 127);
			Cstate.Name = "Cstate";
			Cstate.Size = new Size(129, 21);
			Cstate.TabIndex = 650;
			// 
			// label7
			// 
			label7.BackColor = Color.Transparent;
			label7.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label7.ForeColor = Color.MidnightBlue;
			label7.Location = new Point(36, 130);
			label7.Name = "label7";
			label7.Size = new Size(110, 16);
			label7.TabIndex = 649;
			label7.Tag = "";
			label7.Text = "stations";
			label7.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Client
			// 
			Client.FormattingEnabled = true;
			Client.Location = new Point(454, 125);
			Client.Name = "Client";
			Client.Size = new Size(244, 21);
			Client.Sorted = true;
			Client.TabIndex = 652;
			// 
			// label8
			// 
			label8.BackColor = Color.Transparent;
			label8.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label8.ForeColor = Color.MidnightBlue;
			label8.Location = new Point(336, 129);
			label8.Name = "label8";
			label8.Size = new Size(110, 16);
			label8.TabIndex = 651;
			label8.Tag = "";
			label8.Text = "client";
			label8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Rep
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1000, 600);
			Controls.Add(Client);
			Controls.Add(label8);
			Controls.Add(Cstate);
			Controls.Add(label7);
			Controls.Add(Grid1);
			Controls.Add(panel4);
			Controls.Add(checkBox1);
			Controls.Add(Curr);
			Controls.Add(label1);
			Controls.Add(Ctype);
			Controls.Add(label2);
			Controls.Add(Tax);
			Controls.Add(Cap);
			Controls.Add(Edate);
			Controls.Add(Total);
			Controls.Add(Sdate);
			Controls.Add(label3);
			Controls.Add(label6);
			Controls.Add(label4);
			Controls.Add(label5);
			Controls.Add(Cls);
			FormBorderStyle = FormBorderStyle.None;
			Name = "Rep";
			Text = "Rep";
			Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
			ResumeLayout(false);
		}
		private Panel Cap;
		private DateTimePicker Edate;
		public Label label3;
		private DateTimePicker Sdate;
		public Label label4;
		private Button RepPrint;
		private Button RepGo;
		private ComboBox Ctype;
		public Label label1;
		private LinkLabel Cls;
		public Label Head;
		private CheckBox checkBox1;
		public Label Tax;
		public Label label6;
		public Label Total;
		public Label label5;
		private ComboBox Curr;
		public Label label2;
		public DataGridView Grid1;
		private Panel panel4;
		private ComboBox Cstate;
		public Label label7;
		private Button Excel;
		private Button button1;
		private ComboBox Client;
		public Label label8;
	}
}
