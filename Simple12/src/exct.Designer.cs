namespace Simple12
{
	partial class exct
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.save = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Cperson = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Total = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Price = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Qty = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Radio2 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.Radio1 = new System.Windows.Forms.RadioButton();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DimGray;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(25, 20);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(474, 46);
			this.Cap.TabIndex = 0;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(5, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(288, 28);
			this.Head.TabIndex = 286;
			this.Head.Tag = "التنفيذ والنقل";
			this.Head.Text = "exec/trans";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.save);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.Total);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.Price);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.Qty);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.Edate);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.Radio2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Radio1);
			this.panel1.Location = new System.Drawing.Point(25, 72);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(475, 276);
			this.panel1.TabIndex = 288;
			// 
			// save
			// 
			this.save.BackColor = System.Drawing.Color.DimGray;
			this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.save.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.save.FlatAppearance.BorderSize = 0;
			this.save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.save.ForeColor = System.Drawing.Color.White;
			this.save.Location = new System.Drawing.Point(348, 204);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(83, 46);
			this.save.TabIndex = 647;
			this.save.Tag = "حفظ";
			this.save.Text = "Save";
			this.save.UseVisualStyleBackColor = false;
			this.save.Click += new System.EventHandler(this.Save_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Cperson);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Location = new System.Drawing.Point(17, 156);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(417, 40);
			this.panel2.TabIndex = 646;
			this.panel2.Visible = false;
			// 
			// Cperson
			// 
			this.Cperson.FormattingEnabled = true;
			this.Cperson.Location = new System.Drawing.Point(132, 9);
			this.Cperson.Name = "Cperson";
			this.Cperson.Size = new System.Drawing.Size(248, 21);
			this.Cperson.TabIndex = 644;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new System.Drawing.Point(7, 13);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.TabIndex = 643;
			this.label6.Tag = "نقل إلي";
			this.label6.Text = "transfere to";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(241, 166);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 16);
			this.label5.TabIndex = 645;
			this.label5.Tag = "القيمة";
			this.label5.Text = "value";
			// 
			// Total
			// 
			this.Total.Location = new System.Drawing.Point(350, 164);
			this.Total.Name = "Total";
			this.Total.Size = new System.Drawing.Size(83, 20);
			this.Total.TabIndex = 643;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(20, 168);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 16);
			this.label3.TabIndex = 642;
			this.label3.Tag = "السعر";
			this.label3.Text = "price";
			// 
			// Price
			// 
			this.Price.Location = new System.Drawing.Point(130, 165);
			this.Price.Name = "Price";
			this.Price.Size = new System.Drawing.Size(91, 20);
			this.Price.TabIndex = 640;
			this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(241, 131);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 639;
			this.label4.Tag = "الكمية";
			this.label4.Text = "qty";
			// 
			// Qty
			// 
			this.Qty.Location = new System.Drawing.Point(350, 130);
			this.Qty.Name = "Qty";
			this.Qty.Size = new System.Drawing.Size(83, 20);
			this.Qty.TabIndex = 637;
			this.Qty.TextChanged += new System.EventHandler(this.Qty_TextChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(20, 133);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 16);
			this.label7.TabIndex = 443;
			this.label7.Tag = "تاريخ";
			this.label7.Text = "date";
			// 
			// Edate
			// 
			this.Edate.Location = new System.Drawing.Point(130, 131);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(92, 20);
			this.Edate.TabIndex = 441;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(14, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(207, 19);
			this.label2.TabIndex = 3;
			// 
			// Radio2
			// 
			this.Radio2.ForeColor = System.Drawing.Color.Maroon;
			this.Radio2.Location = new System.Drawing.Point(150, 84);
			this.Radio2.Name = "Radio2";
			this.Radio2.Size = new System.Drawing.Size(178, 24);
			this.Radio2.TabIndex = 2;
			this.Radio2.Tag = "نقل";
			this.Radio2.Text = "transfere";
			this.Radio2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(11, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(451, 34);
			this.label1.TabIndex = 1;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Radio1
			// 
			this.Radio1.Checked = true;
			this.Radio1.ForeColor = System.Drawing.Color.Maroon;
			this.Radio1.Location = new System.Drawing.Point(17, 84);
			this.Radio1.Name = "Radio1";
			this.Radio1.Size = new System.Drawing.Size(127, 24);
			this.Radio1.TabIndex = 0;
			this.Radio1.TabStop = true;
			this.Radio1.Tag = "تنفيذ";
			this.Radio1.Text = "execution";
			this.Radio1.UseVisualStyleBackColor = true;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(503, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(39, 29);
			this.Cls.TabIndex = 287;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// exct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(545, 381);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "exct";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "exct";
			this.Cap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton Radio1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton Radio2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Edate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Total;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Price;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Qty;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox Cperson;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.Button save;
	}
}
