namespace Simple12
{
	partial class Batchrep
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Ctype = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Excel = new System.Windows.Forms.Button();
			this.Print = new System.Windows.Forms.Button();
			this.Go = new System.Windows.Forms.Button();
			this.Head = new System.Windows.Forms.Label();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Psearch = new System.Windows.Forms.Button();
			this.Pdescription = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.Pcode = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Batch = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.bname = new System.Windows.Forms.Label();
			this.Nox = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(961, 7);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(34, 25);
			this.Cls.TabIndex = 286;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.Cap.Controls.Add(this.panel3);
			this.Cap.Controls.Add(this.Excel);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.Go);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(24, 25);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(921, 58);
			this.Cap.TabIndex = 285;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.Ctype);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Location = new System.Drawing.Point(300, 9);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(258, 39);
			this.panel3.TabIndex = 501;
			this.panel3.Visible = false;
			// 
			// Ctype
			// 
			this.Ctype.BackColor = System.Drawing.Color.White;
			this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ctype.FormattingEnabled = true;
			this.Ctype.Location = new System.Drawing.Point(126, 7);
			this.Ctype.Name = "Ctype";
			this.Ctype.Size = new System.Drawing.Size(119, 24);
			this.Ctype.TabIndex = 487;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(10, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 486;
			this.label2.Tag = "";
			this.label2.Text = "type";
			// 
			// Excel
			// 
			this.Excel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Excel.FlatAppearance.BorderSize = 0;
			this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Excel.ForeColor = System.Drawing.Color.White;
			this.Excel.Location = new System.Drawing.Point(830, 6);
			this.Excel.Name = "Excel";
			this.Excel.Size = new System.Drawing.Size(80, 46);
			this.Excel.TabIndex = 500;
			this.Excel.Tag = "إكسيل";
			this.Excel.Text = "excel";
			this.Excel.UseVisualStyleBackColor = false;
			this.Excel.Click += new System.EventHandler(this.Excel_Click);
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Print.FlatAppearance.BorderSize = 0;
			this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new System.Drawing.Point(749, 6);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(80, 46);
			this.Print.TabIndex = 499;
			this.Print.Tag = "طباعة";
			this.Print.Text = "print";
			this.Print.UseVisualStyleBackColor = false;
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.Go.FlatAppearance.BorderSize = 0;
			this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Go.ForeColor = System.Drawing.Color.White;
			this.Go.Location = new System.Drawing.Point(668, 6);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(80, 46);
			this.Go.TabIndex = 498;
			this.Go.Tag = "موافق";
			this.Go.Text = "go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.Head.Location = new System.Drawing.Point(2, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(255, 51);
			this.Head.TabIndex = 13;
			this.Head.Tag = "";
			this.Head.Text = "batchrep";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Grid1
			// 
			this.Grid1.AllowUserToAddRows = false;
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
			this.Grid1.Location = new System.Drawing.Point(28, 126);
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(917, 421);
			this.Grid1.TabIndex = 478;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel1.Location = new System.Drawing.Point(29, 127);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(917, 421);
			this.panel1.TabIndex = 479;
			// 
			// Psearch
			// 
			this.Psearch.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
			this.Psearch.FlatAppearance.BorderSize = 0;
			this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Psearch.ForeColor = System.Drawing.Color.White;
			this.Psearch.Location = new System.Drawing.Point(441, 91);
			this.Psearch.Name = "Psearch";
			this.Psearch.Size = new System.Drawing.Size(50, 25);
			this.Psearch.TabIndex = 483;
			this.Psearch.Tag = "بحث";
			this.Psearch.Text = "search";
			this.Psearch.UseVisualStyleBackColor = false;
			this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
			// 
			// Pdescription
			// 
			this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pdescription.Location = new System.Drawing.Point(214, 92);
			this.Pdescription.Name = "Pdescription";
			this.Pdescription.Size = new System.Drawing.Size(216, 22);
			this.Pdescription.TabIndex = 482;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label19.Location = new System.Drawing.Point(29, 95);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(100, 16);
			this.label19.TabIndex = 481;
			this.label19.Tag = "كود";
			this.label19.Text = "product";
			// 
			// Pcode
			// 
			this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pcode.Location = new System.Drawing.Point(135, 92);
			this.Pcode.Name = "Pcode";
			this.Pcode.Size = new System.Drawing.Size(73, 22);
			this.Pcode.TabIndex = 480;
			this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label1.Location = new System.Drawing.Point(28, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 485;
			this.label1.Tag = "كود";
			this.label1.Text = "batch";
			// 
			// Batch
			// 
			this.Batch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Batch.Location = new System.Drawing.Point(134, 2);
			this.Batch.Name = "Batch";
			this.Batch.Size = new System.Drawing.Size(169, 22);
			this.Batch.TabIndex = 484;
			this.Batch.TextChanged += new System.EventHandler(this.Batch_TextChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.Batch);
			this.panel2.Location = new System.Drawing.Point(638, 92);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(306, 26);
			this.panel2.TabIndex = 486;
			// 
			// bname
			// 
			this.bname.BackColor = System.Drawing.Color.Transparent;
			this.bname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bname.ForeColor = System.Drawing.Color.MidnightBlue;
			this.bname.Location = new System.Drawing.Point(664, 126);
			this.bname.Name = "bname";
			this.bname.Size = new System.Drawing.Size(277, 16);
			this.bname.TabIndex = 487;
			this.bname.Tag = "";
			this.bname.Visible = false;
			// 
			// Nox
			// 
			this.Nox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Nox.Font = new System.Drawing.Font("Tahoma", 12F);
			this.Nox.ForeColor = System.Drawing.Color.Maroon;
			this.Nox.Location = new System.Drawing.Point(834, 556);
			this.Nox.Name = "Nox";
			this.Nox.Size = new System.Drawing.Size(107, 22);
			this.Nox.TabIndex = 489;
			this.Nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label31
			// 
			this.label31.AutoEllipsis = true;
			this.label31.BackColor = System.Drawing.Color.Transparent;
			this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.Navy;
			this.label31.Location = new System.Drawing.Point(654, 556);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(117, 20);
			this.label31.TabIndex = 488;
			this.label31.Tag = "صافي";
			this.label31.Text = "nop";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Batchrep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.Nox);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.bname);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Psearch);
			this.Controls.Add(this.Pdescription);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.Pcode);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Batchrep";
			this.Text = "Batchrep";
			this.Cap.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Button Excel;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Button Go;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button Psearch;
		private System.Windows.Forms.TextBox Pdescription;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.TextBox Pcode;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox Batch;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label bname;
		private System.Windows.Forms.Label Nox;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox Ctype;
	}
}
