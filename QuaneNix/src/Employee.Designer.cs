namespace QuaneNix
{
    partial class Employee
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Details;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.ListBox List1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cdep;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cjob;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Csuper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Bdate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Phone;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.CheckBox Payroll;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Salary;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Taxf;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Fixed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Dynamic;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Vac;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Vacx;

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
            this.Details = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.List1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cdep = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cjob = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Csuper = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.Bdate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.Phone = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.Payroll = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Salary = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Taxf = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Fixed = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Dynamic = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Vac = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Vacx = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Details);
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
            this.Head.Text = "employees";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Details
            // 
            this.Details.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Details.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Details.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Details.FlatAppearance.BorderSize = 0;
            this.Details.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Details.ForeColor = System.Drawing.Color.White;
            this.Details.UseVisualStyleBackColor = false;
            this.Details.Location = new System.Drawing.Point(676, 6);
            this.Details.Name = "Details";
            this.Details.Size = new System.Drawing.Size(83, 46);
            this.Details.TabIndex = 3;
            this.Details.Text = "details";
            this.Details.Click += new System.EventHandler(this.Details_Click);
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
            this.Delete.Location = new System.Drawing.Point(590, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 4;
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
            this.New.Location = new System.Drawing.Point(504, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 5;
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
            this.Save.Location = new System.Drawing.Point(418, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 6;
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
            this.Cls.TabIndex = 7;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(26, 95);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(250, 400);
            this.List1.TabIndex = 8;
            this.List1.SelectedIndexChanged += new System.EventHandler(this.List1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(300, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.TabIndex = 9;
            this.label1.Text = "code";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(430, 100);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(150, 22);
            this.Code.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(300, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 22);
            this.label2.TabIndex = 11;
            this.label2.Text = "name";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(430, 135);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(360, 22);
            this.Descx.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(300, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 13;
            this.label3.Text = "deps";
            // 
            // Cdep
            // 
            this.Cdep.FormattingEnabled = true;
            this.Cdep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cdep.Location = new System.Drawing.Point(430, 170);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new System.Drawing.Size(360, 22);
            this.Cdep.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(300, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 22);
            this.label4.TabIndex = 15;
            this.label4.Text = "jobs";
            // 
            // Cjob
            // 
            this.Cjob.FormattingEnabled = true;
            this.Cjob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cjob.Location = new System.Drawing.Point(430, 205);
            this.Cjob.Name = "Cjob";
            this.Cjob.Size = new System.Drawing.Size(360, 22);
            this.Cjob.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(300, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 22);
            this.label5.TabIndex = 17;
            this.label5.Text = "supervisor";
            // 
            // Csuper
            // 
            this.Csuper.FormattingEnabled = true;
            this.Csuper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Csuper.Location = new System.Drawing.Point(430, 240);
            this.Csuper.Name = "Csuper";
            this.Csuper.Size = new System.Drawing.Size(360, 22);
            this.Csuper.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(300, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 22);
            this.label6.TabIndex = 19;
            this.label6.Text = "startdate";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(430, 275);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(130, 22);
            this.Sdate.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(580, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 22);
            this.label7.TabIndex = 21;
            this.label7.Text = "enddate";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.ShowCheckBox = true;
            this.Edate.Location = new System.Drawing.Point(660, 275);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(130, 22);
            this.Edate.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(300, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 22);
            this.label8.TabIndex = 23;
            this.label8.Text = "bdate";
            // 
            // Bdate
            // 
            this.Bdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Bdate.Location = new System.Drawing.Point(430, 310);
            this.Bdate.Name = "Bdate";
            this.Bdate.Size = new System.Drawing.Size(130, 22);
            this.Bdate.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(300, 345);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 22);
            this.label9.TabIndex = 25;
            this.label9.Text = "phone";
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(430, 345);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(200, 22);
            this.Phone.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(300, 380);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 22);
            this.label10.TabIndex = 27;
            this.label10.Text = "email";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(430, 380);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(360, 22);
            this.Email.TabIndex = 28;
            // 
            // Payroll
            // 
            this.Payroll.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Payroll.UseVisualStyleBackColor = true;
            this.Payroll.Location = new System.Drawing.Point(430, 415);
            this.Payroll.Name = "Payroll";
            this.Payroll.Size = new System.Drawing.Size(200, 22);
            this.Payroll.TabIndex = 29;
            this.Payroll.Text = "payroll";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(300, 450);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 22);
            this.label11.TabIndex = 30;
            this.label11.Text = "salary";
            // 
            // Salary
            // 
            this.Salary.Location = new System.Drawing.Point(430, 450);
            this.Salary.Name = "Salary";
            this.Salary.Size = new System.Drawing.Size(130, 22);
            this.Salary.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(580, 450);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 22);
            this.label12.TabIndex = 32;
            this.label12.Text = "taxfree";
            // 
            // Taxf
            // 
            this.Taxf.Location = new System.Drawing.Point(660, 450);
            this.Taxf.Name = "Taxf";
            this.Taxf.Size = new System.Drawing.Size(130, 22);
            this.Taxf.TabIndex = 33;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label13.Location = new System.Drawing.Point(300, 485);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 22);
            this.label13.TabIndex = 34;
            this.label13.Text = "insuref";
            // 
            // Fixed
            // 
            this.Fixed.Location = new System.Drawing.Point(430, 485);
            this.Fixed.Name = "Fixed";
            this.Fixed.Size = new System.Drawing.Size(130, 22);
            this.Fixed.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(580, 485);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 22);
            this.label14.TabIndex = 36;
            this.label14.Text = "insured";
            // 
            // Dynamic
            // 
            this.Dynamic.Location = new System.Drawing.Point(660, 485);
            this.Dynamic.Name = "Dynamic";
            this.Dynamic.Size = new System.Drawing.Size(130, 22);
            this.Dynamic.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label15.Location = new System.Drawing.Point(300, 520);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 22);
            this.label15.TabIndex = 38;
            this.label15.Text = "vacations";
            // 
            // Vac
            // 
            this.Vac.Location = new System.Drawing.Point(430, 520);
            this.Vac.Name = "Vac";
            this.Vac.Size = new System.Drawing.Size(130, 22);
            this.Vac.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label16.Location = new System.Drawing.Point(580, 520);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 22);
            this.label16.TabIndex = 40;
            this.label16.Text = "uprapt";
            // 
            // Vacx
            // 
            this.Vacx.Location = new System.Drawing.Point(660, 520);
            this.Vacx.Name = "Vacx";
            this.Vacx.Size = new System.Drawing.Size(130, 22);
            this.Vacx.TabIndex = 41;
            // 
            // Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Controls.Add(this.Vacx);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Vac);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Dynamic);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Fixed);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Taxf);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Salary);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Payroll);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Bdate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Csuper);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cjob);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cdep);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Employee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
