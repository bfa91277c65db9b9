/*
 * Shows and edits one rental unit's status, its current rental record and its rental history, all
 * keyed by the code typed into Ref. Each change to Ref reloads the unit's flags and owner, then
 * its current row from unitr and past rows from unitrd into Grid1. Save writes the current rental,
 * first copying any existing row into unitrd. Status writes the three check boxes back to runits.
 * Eval fills missing runits values and the act column for every unit. Every query result is read
 * from row 1 onward, as the loops and the Count>1 checks show.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb; 
using QuaneNix;

namespace Simple12
{
	public class UnitStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.ComboBox Cref;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Ref;
		private System.Windows.Forms.Label Descx;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox Cact;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker Sdate;
		private System.Windows.Forms.ComboBox Renter;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Amount;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.CheckBox check2;
		private System.Windows.Forms.CheckBox check1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button Status;
		private string CurId;
		private System.Windows.Forms.CheckBox check3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox Bname;
		private System.Windows.Forms.Button Eval;
		private System.ComponentModel.IContainer components = null;
		public UnitStatus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			App.Rtl(this);
			Cref.Items.Add("PAR/G/");
			Cref.Items.Add("PAR/1/");
			Cref.Items.Add("PAR/2/");
			
			CurId=App.CurId;			
			int ic=0;
			// The four columns are added in this order so that Cells[0] to Cells[3] filled in
			// Ref_TextChanged land under from, activity, name and value.
			ic=Grid1.Columns.Add("",Dictionary.GetProgLabel("from"));
			Grid1.Columns[ic].Width=90;
			ic=Grid1.Columns.Add("",Dictionary.GetProgLabel("activity"));
			Grid1.Columns[ic].Width=120;
			ic=Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
			Grid1.Columns[ic].Width=220;
			ic=Grid1.Columns.Add("",Dictionary.GetProgLabel("value"));
			Grid1.Columns[ic].Width=70;

			// Type code "40" is also used by button1_Click when it adds an entry and refills
			// Renter.
			DataBase.FillType(Renter,"40");
			
			List<List<string>> R=DataAccess.ExecQuary("select ref,descx from types where type=1",App.DataName);
			for (int i=1;i<R.Count;i++)
			{
				this.Cact.Items.Add(new Item(R[i][0],R[i][0],R[i][1]));
			}
			
		}

		/// <summary>
		/// Doubles single quotes so the text stays inside its quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null gives an empty string.
		/// </summary>
		private static string Sql(string value)
		{
			if (value==null) return "";
			return value.Replace("'","''");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Grid1 is added to the form before panel4 and sits one pixel up and left of it, so the
		/// grid is drawn in front of the coloured panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Cref = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Ref = new System.Windows.Forms.TextBox();
			this.Descx = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Cact = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Sdate = new System.Windows.Forms.DateTimePicker();
			this.Renter = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.Amount = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Bname = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.Save = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.check3 = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Status = new System.Windows.Forms.Button();
			this.check2 = new System.Windows.Forms.CheckBox();
			this.check1 = new System.Windows.Forms.CheckBox();
			this.Eval = new System.Windows.Forms.Button();
			this.Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.ForeColor = System.Drawing.Color.Maroon;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(960, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 29);
			this.Cls.TabIndex = 423;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.MidnightBlue;
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Eval);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Location = new System.Drawing.Point(33, 26);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(926, 57);
			this.Cap.TabIndex = 422;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(3, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 452;
			this.Head.Tag = "font";
			this.Head.Text = "status";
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
			// Cref
			// 
			this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cref.FormattingEnabled = true;
			this.Cref.Location = new System.Drawing.Point(182, 99);
			this.Cref.Name = "Cref";
			this.Cref.Size = new System.Drawing.Size(96, 21);
			this.Cref.TabIndex = 686;
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(80, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 684;
			this.label4.Tag = "الكود";
			this.label4.Text = "code";
			// 
			// Ref
			// 
			this.Ref.Location = new System.Drawing.Point(284, 100);
			this.Ref.Name = "Ref";
			this.Ref.Size = new System.Drawing.Size(93, 20);
			this.Ref.TabIndex = 685;
			this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
			// 
			// Descx
			// 
			this.Descx.BackColor = System.Drawing.Color.White;
			this.Descx.ForeColor = System.Drawing.Color.Crimson;
			this.Descx.Location = new System.Drawing.Point(661, 99);
			this.Descx.Name = "Descx";
			this.Descx.Size = new System.Drawing.Size(286, 21);
			this.Descx.TabIndex = 698;
			this.Descx.Tag = "الإسم";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(555, 103);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 699;
			this.label1.Tag = "الكود";
			this.label1.Text = "owner";
			// 
			// Cact
			// 
			this.Cact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cact.FormattingEnabled = true;
			this.Cact.Location = new System.Drawing.Point(117, 13);
			this.Cact.Name = "Cact";
			this.Cact.Size = new System.Drawing.Size(196, 21);
			this.Cact.TabIndex = 701;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(10, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 700;
			this.label2.Tag = "الكود";
			this.label2.Text = "activity";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(492, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 16);
			this.label3.TabIndex = 702;
			this.label3.Tag = "الكود";
			this.label3.Text = "from";
			// 
			// Sdate
			// 
			this.Sdate.Location = new System.Drawing.Point(592, 16);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(127, 20);
			this.Sdate.TabIndex = 703;
			// 
			// Renter
			// 
			this.Renter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Renter.FormattingEnabled = true;
			this.Renter.Location = new System.Drawing.Point(116, 45);
			this.Renter.Name = "Renter";
			this.Renter.Size = new System.Drawing.Size(277, 21);
			this.Renter.TabIndex = 705;
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(9, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 16);
			this.label5.TabIndex = 704;
			this.label5.Tag = "الكود";
			this.label5.Text = "renter";
			// 
			// Grid1
			// 
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(74, 287);
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(872, 286);
			this.Grid1.TabIndex = 706;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel4.Location = new System.Drawing.Point(75, 288);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(872, 286);
			this.panel4.TabIndex = 707;
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new System.Drawing.Point(492, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 708;
			this.label6.Tag = "الكود";
			this.label6.Text = "rent";
			// 
			// Amount
			// 
			this.Amount.Location = new System.Drawing.Point(592, 44);
			this.Amount.Name = "Amount";
			this.Amount.Size = new System.Drawing.Size(125, 20);
			this.Amount.TabIndex = 709;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.Bname);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.Save);
			this.panel1.Controls.Add(this.Amount);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.Renter);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.Sdate);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Cact);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(75, 182);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(871, 102);
			this.panel1.TabIndex = 710;
			// 
			// Bname
			// 
			this.Bname.Location = new System.Drawing.Point(117, 72);
			this.Bname.Name = "Bname";
			this.Bname.Size = new System.Drawing.Size(316, 20);
			this.Bname.TabIndex = 713;
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.Navy;
			this.label11.Location = new System.Drawing.Point(9, 75);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 16);
			this.label11.TabIndex = 712;
			this.label11.Tag = "الإسم";
			this.label11.Text = "brand";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(399, 44);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(36, 21);
			this.button1.TabIndex = 711;
			this.button1.Tag = "جديد";
			this.button1.Text = "+";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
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
			this.Save.Location = new System.Drawing.Point(744, 15);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(107, 54);
			this.Save.TabIndex = 710;
			this.Save.Tag = "حغظ";
			this.Save.Text = "save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.check3);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.Status);
			this.panel2.Controls.Add(this.check2);
			this.panel2.Controls.Add(this.check1);
			this.panel2.Location = new System.Drawing.Point(78, 137);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(869, 42);
			this.panel2.TabIndex = 712;
			// 
			// check3
			// 
			this.check3.Location = new System.Drawing.Point(456, 10);
			this.check3.Name = "check3";
			this.check3.Size = new System.Drawing.Size(121, 22);
			this.check3.TabIndex = 713;
			this.check3.Text = "vacant";
			this.check3.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(12, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 16);
			this.label7.TabIndex = 712;
			this.label7.Tag = "الكود";
			this.label7.Text = "status";
			// 
			// Status
			// 
			this.Status.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Status.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Status.FlatAppearance.BorderSize = 0;
			this.Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status.ForeColor = System.Drawing.Color.White;
			this.Status.Location = new System.Drawing.Point(755, 5);
			this.Status.Name = "Status";
			this.Status.Size = new System.Drawing.Size(107, 32);
			this.Status.TabIndex = 711;
			this.Status.Tag = "حغظ";
			this.Status.Text = "save";
			this.Status.UseVisualStyleBackColor = false;
			this.Status.Click += new System.EventHandler(this.Status_Click);
			// 
			// check2
			// 
			this.check2.Location = new System.Drawing.Point(315, 10);
			this.check2.Name = "check2";
			this.check2.Size = new System.Drawing.Size(121, 22);
			this.check2.TabIndex = 1;
			this.check2.Text = "authorized";
			this.check2.UseVisualStyleBackColor = true;
			// 
			// check1
			// 
			this.check1.Location = new System.Drawing.Point(118, 10);
			this.check1.Name = "check1";
			this.check1.Size = new System.Drawing.Size(121, 22);
			this.check1.TabIndex = 0;
			this.check1.Text = "rentable";
			this.check1.UseVisualStyleBackColor = true;
			// 
			// Eval
			// 
			this.Eval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Eval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Eval.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
			this.Eval.FlatAppearance.BorderSize = 0;
			this.Eval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Eval.ForeColor = System.Drawing.Color.White;
			this.Eval.Location = new System.Drawing.Point(805, 7);
			this.Eval.Name = "Eval";
			this.Eval.Size = new System.Drawing.Size(109, 38);
			this.Eval.TabIndex = 713;
			this.Eval.Tag = "أكسيل";
			this.Eval.Text = "activities";
			this.Eval.UseVisualStyleBackColor = false;
			this.Eval.Click += new System.EventHandler(this.Eval_Click);
			// 
			// UnitStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Descx);
			this.Controls.Add(this.Cref);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Ref);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "UnitStatus";
			this.Text = "UnitStatus";
			this.Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	
		/// <summary>
		/// Every field is cleared first, so a code with no runits row leaves the form blank.
		/// </summary>
		private void Ref_TextChanged(object sender, System.EventArgs e)
		{
			Descx.Text="";
			check1.Checked=false;
			check2.Checked=false;
			check3.Checked=false;
			Grid1.Rows.Clear();
			Cact.SelectedIndex=-1;
			Cact.Text="";
			List<List<string>> R=DataAccess.ExecQuary
				("select owner,auth,rnt,vac,floor,act from runits where ref='"+Sql(Ref.Text)+"'",App.DataName);
			if (R.Count>1)
			{
				// A floor value of "1" selects "PAR/1/" (index 1); any other value selects
				// "PAR/G/" (index 0).
				if (R[1][4]=="1")
					Cref.SelectedIndex=1;
				else
					Cref.SelectedIndex=0;
				if (R[1][1]=="1") check2.Checked=true;
				if (R[1][2]=="1") check1.Checked=true;
				if (R[1][3]=="1") check3.Checked=true;
				// The owner serial is kept in the tag and used, unquoted, to look up the owner
				// name in enterprise.
				Descx.Tag=R[1][0];
				DataBase.SetComboSelection(Cact,R[1][5]);
				Descx.Text=DataAccess.ExecVal
					("select descx from enterprise where serial="+R[1][0],App.DataName);
				Amount.Text="";
				Bname.Text="";
				Sdate.Value=DateTime.Now;
				Renter.SelectedIndex=-1;
				Renter.Text="";
				Grid1.Rows.Clear();
				R=DataAccess.ExecQuary
					("select sdate,actd,renter,descx,amount,bname from unitr where ref='"+Sql(Ref.Text)+"'",App.DataName);
				if (R.Count>1)
				{
					Sdate.Value=DateTime.Parse(R[1][0]);
					// The current rental's activity text replaces the selection just made from
					// runits.act.
					Cact.Text=R[1][1];
					DataBase.SetComboSelection(Renter,R[1][2]);
					// Setting Text after the selection shows the name stored with the rental
					// rather than the list entry's text.
					Renter.Text=R[1][3];
					Amount.Text=R[1][4];
					Bname.Text=R[1][5];
				}
				R=DataAccess.ExecQuary
					("select serial,sdate,actd,descx,amount from unitrd where ref='"+Sql(Ref.Text)+"' order by serial desc",App.DataName);
				for (int i=1;i<R.Count;i++)
				{
					int ir=Grid1.Rows.Add();
					Grid1.Rows[ir].Tag=R[i][0];
					Grid1.Rows[ir].Cells[0].Value=App.AdjustDate(R[i][1]);
					Grid1.Rows[ir].Cells[1].Value=R[i][2];
					Grid1.Rows[ir].Cells[2].Value=R[i][3];
					Grid1.Rows[ir].Cells[3].Value=R[i][4];
				}

			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			TextBox T=new TextBox();
			input dlg=new input(T);
			dlg.ShowDialog();
			// An empty text, e.g. after the dialog is closed, adds nothing and leaves the list as
			// it is.
			if (T.Text!="")
			{
				Item.SaveNew("0001",T.Text,"40","","enterprise",App.DataName);
				Renter.Items.Clear();
				DataBase.FillType(Renter,"40");
			}
		}

		private void Save_Click(object sender, System.EventArgs e)
		{
			double amountValue;
			// The non-short-circuit & evaluates every test. The amount must parse in invariant
			// culture, e.g. "1500.5" passes and "1,500" fails, because it is later placed into the
			// SQL unquoted.
			if (Amount.Text!="" & Renter.Text!="" & Cact.Text!="" &
				double.TryParse(Amount.Text,NumberStyles.Float,CultureInfo.InvariantCulture,out amountValue))
			{
				saveRec();
			}
			else
				MessageBox.Show("يجب إستكمال البيانات");
		}
		
		
		private void saveRec()
		{
			string Qur="";
			// A count of "0" means the unit has no current rental, so a new row is inserted;
			// otherwise the row is updated.
			string Svr=DataAccess.ExecVal("select count(*) from unitr where ref='"+Sql(Ref.Text)+"'",App.DataName);
			if (Svr=="0")
			{//new
				Qur="insert into unitr(ref,sdate,actd,renter,descx,amount,rentser,bname) values('"+Sql(Ref.Text)+"','"+
					Sdate.Value.ToString(App.DateFormat)+"','"+Sql(Cact.Text)+"',"+DataBase.GetComboSelection(Renter)
					+",'"+Sql(Renter.Text)+"',"+Amount.Text+",0,'"+Sql(Bname.Text)+"')";
			}
			else
			{//modification
				//save old revision
				List<List<string>> A=DataAccess.ExecQuary
					("select sdate,actd,renter,descx,amount,rentser from unitr where ref='"+Sql(Ref.Text)+"'",App.DataName);
				if (A.Count>1)
				{
					// The old values go into unitrd before the update below overwrites them, which
					// is what Grid1 later lists as history.
					Qur="insert into unitrd(ref,sdate,actd,renter,descx,amount,rentser) values('"+Sql(Ref.Text)+"','"+
						DateTime.Parse(A[1][0]).ToString(App.DateFormat)+"','"+Sql(A[1][1])
						+"',"+A[1][2]
						+",'"+Sql(A[1][3])+"',"+A[1][4]+
						","+A[1][5]+")";
					DataAccess.Exec(Qur,App.DataName);
				}
				// Saving always resets rentser to 0, and the history copy above keeps the previous
				// rentser.
				Qur="update unitr set sdate='"+Sdate.Value.ToString(App.DateFormat)+"',actd='"+Sql(Cact.Text)+"',renter="
					+DataBase.GetComboSelection(Renter)+",descx='"+Sql(Renter.Text)+"',amount="+Amount.Text+
					",rentser=0,bname='"+Sql(Bname.Text)+"' where ref='"+Sql(Ref.Text)+"'";
			}
			DataAccess.Exec(Qur,App.DataName);
		}

		private void Status_Click(object sender, System.EventArgs e)
		{
			if (Ref.Text!="")
			{
				// Each check box becomes "1" or "0", e.g. only rentable checked gives auth=0,
				// rnt=1, vac=0.
				string Rnted="0";
				if (check1.Checked) Rnted="1";
				string Auth="0";
				if (check2.Checked) Auth="1";
				string Vac="0";
				if (check3.Checked) Vac="1";
				DataAccess.Exec("update runits set auth="+Auth+",rnt="+Rnted+",vac="+Vac+" where ref='"+Sql(this.Ref.Text)+"'",
					App.DataName);
			}
		}

		private void Eval_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			// Units with no vacancy value are marked vacant.
			DataAccess.Exec("update runits set vac=1 where vac is null",App.DataName);
			DataAccess.Exec("alter table runits add act int",App.DataName);
			List<List<string>> R=DataAccess.ExecQuary("select ref,typed from runits",App.DataName);
			for (int i=1;i<R.Count;i++)
			{
				// A unit whose typed text matches no types description gets an empty result and is
				// skipped, keeping its act value.
				string s=DataAccess.ExecVal("select ref from types where descx='"+Sql(R[i][1])+"'",App.DataName);
				if (s!="")
				{
					DataAccess.Exec("update runits set act="+s+" where ref='"+Sql(R[i][0])+"'",App.DataName);
				}
			}
			this.Cursor=Cursors.Default;
		}
	
	}
}
