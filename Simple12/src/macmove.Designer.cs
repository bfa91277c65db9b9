namespace Simple12
{
    partial class macmove
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.ListBox List1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cmac;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cproj;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cphase;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Psdate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker Pedate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker Asdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Aedate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Days;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Price;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Total;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.List1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmac = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Psdate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.Pedate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Asdate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.Aedate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.Days = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(768, 58);
            this.Cap.TabIndex = 1;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Tag = "font";
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(260, 51);
            this.Head.TabIndex = 2;
            this.Head.Text = "macmove";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Location = new System.Drawing.Point(676, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.UseVisualStyleBackColor = false;
            this.New.Location = new System.Drawing.Point(590, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 4;
            this.New.Text = "new";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Location = new System.Drawing.Point(504, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 5;
            this.Save.Text = "save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.Location = new System.Drawing.Point(796, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(22, 22);
            this.Cls.TabIndex = 6;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(26, 95);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(250, 380);
            this.List1.TabIndex = 7;
            this.List1.SelectedIndexChanged += new System.EventHandler(this.List1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(300, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.TabIndex = 8;
            this.label1.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.ReadOnly = true;
            this.Reference.Location = new System.Drawing.Point(430, 100);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(120, 22);
            this.Reference.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(300, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 22);
            this.label2.TabIndex = 10;
            this.label2.Text = "machines";
            // 
            // Cmac
            // 
            this.Cmac.FormattingEnabled = true;
            this.Cmac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmac.Location = new System.Drawing.Point(430, 135);
            this.Cmac.Name = "Cmac";
            this.Cmac.Size = new System.Drawing.Size(360, 22);
            this.Cmac.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(300, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 12;
            this.label3.Text = "projects";
            // 
            // Cproj
            // 
            this.Cproj.FormattingEnabled = true;
            this.Cproj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cproj.Location = new System.Drawing.Point(430, 170);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(360, 22);
            this.Cproj.TabIndex = 13;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(300, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 22);
            this.label4.TabIndex = 14;
            this.label4.Text = "phase";
            // 
            // Cphase
            // 
            this.Cphase.FormattingEnabled = true;
            this.Cphase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cphase.Location = new System.Drawing.Point(430, 205);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(360, 22);
            this.Cphase.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(300, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "planfrom";
            // 
            // Psdate
            // 
            this.Psdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Psdate.Location = new System.Drawing.Point(430, 240);
            this.Psdate.Name = "Psdate";
            this.Psdate.Size = new System.Drawing.Size(130, 22);
            this.Psdate.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(580, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 22);
            this.label6.TabIndex = 18;
            this.label6.Text = "planto";
            // 
            // Pedate
            // 
            this.Pedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Pedate.Location = new System.Drawing.Point(660, 240);
            this.Pedate.Name = "Pedate";
            this.Pedate.Size = new System.Drawing.Size(130, 22);
            this.Pedate.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(300, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 22);
            this.label7.TabIndex = 20;
            this.label7.Text = "from";
            // 
            // Asdate
            // 
            this.Asdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Asdate.Location = new System.Drawing.Point(430, 275);
            this.Asdate.Name = "Asdate";
            this.Asdate.Size = new System.Drawing.Size(130, 22);
            this.Asdate.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(580, 275);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 22);
            this.label8.TabIndex = 22;
            this.label8.Text = "to";
            // 
            // Aedate
            // 
            this.Aedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Aedate.Location = new System.Drawing.Point(660, 275);
            this.Aedate.Name = "Aedate";
            this.Aedate.Size = new System.Drawing.Size(130, 22);
            this.Aedate.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(300, 310);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 22);
            this.label9.TabIndex = 24;
            this.label9.Text = "days";
            // 
            // Days
            // 
            this.Days.Location = new System.Drawing.Point(430, 310);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(100, 22);
            this.Days.TabIndex = 25;
            this.Days.TextChanged += new System.EventHandler(this.Days_TextChanged);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(300, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 22);
            this.label10.TabIndex = 26;
            this.label10.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(430, 345);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(100, 22);
            this.Price.TabIndex = 27;
            this.Price.TextChanged += new System.EventHandler(this.Days_TextChanged);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(300, 380);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 22);
            this.label11.TabIndex = 28;
            this.label11.Text = "total";
            // 
            // Total
            // 
            this.Total.ReadOnly = true;
            this.Total.Location = new System.Drawing.Point(430, 380);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(130, 22);
            this.Total.TabIndex = 29;
            // 
            // macmove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Days);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Aedate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Asdate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Pedate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Psdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cphase);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cproj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cmac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "macmove";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "macmove";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
