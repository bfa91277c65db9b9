namespace Simple12
{
    partial class ConfSub
    {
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Serial = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Conf = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Search = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Aprice = new System.Windows.Forms.TextBox();
            this.Rprice = new System.Windows.Forms.TextBox();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Creg = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Pay = new System.Windows.Forms.Button();
            this.Cover = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Ccompany = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Slist = new System.Windows.Forms.ComboBox();
            this.Egyptian = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Rdate = new System.Windows.Forms.DateTimePicker();
            this.Workshops = new System.Windows.Forms.CheckedListBox();
            this.Wstotal = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Arrival = new System.Windows.Forms.DateTimePicker();
            this.Departure = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(959, 8);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 646;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Serial);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.button1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(928, 54);
            this.Cap.TabIndex = 645;
            // 
            // Serial
            // 
            this.Serial.BackColor = System.Drawing.Color.Honeydew;
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(311, 16);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(122, 21);
            this.Serial.TabIndex = 651;
            this.Serial.Tag = "";
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Delete.Location = new System.Drawing.Point(834, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 598;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            this.Save.Location = new System.Drawing.Point(663, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 596;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(579, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 597;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.button1.Location = new System.Drawing.Point(748, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 46);
            this.button1.TabIndex = 599;
            this.button1.Tag = "بحث";
            this.button1.Text = "search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "subscriptions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Conf);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Location = new System.Drawing.Point(28, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(551, 73);
            this.panel1.TabIndex = 648;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(21, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 621;
            this.label6.Tag = "";
            this.label6.Text = "conference";
            // 
            // Conf
            // 
            this.Conf.BackColor = System.Drawing.Color.White;
            this.Conf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Conf.FormattingEnabled = true;
            this.Conf.Location = new System.Drawing.Point(131, 8);
            this.Conf.Name = "Conf";
            this.Conf.Size = new System.Drawing.Size(334, 21);
            this.Conf.TabIndex = 620;
            this.Conf.SelectedIndexChanged += new System.EventHandler(this.Conf_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(253, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 16);
            this.label11.TabIndex = 712;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Sdate
            // 
            this.Sdate.Enabled = false;
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(131, 41);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(102, 20);
            this.Sdate.TabIndex = 709;
            // 
            // Edate
            // 
            this.Edate.Enabled = false;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(362, 41);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(95, 20);
            this.Edate.TabIndex = 710;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(20, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 711;
            this.label12.Tag = "من";
            this.label12.Text = "from";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(35, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 651;
            this.label2.Tag = "";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(35, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 650;
            this.label4.Tag = "";
            this.label4.Text = "code";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(159, 189);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(328, 20);
            this.Descx.TabIndex = 649;
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(159, 163);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 652;
            this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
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
            this.Search.Location = new System.Drawing.Point(494, 164);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 653;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.Aprice);
            this.panel2.Controls.Add(this.Rprice);
            this.panel2.Controls.Add(this.Amount);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Cacc);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Creg);
            this.panel2.Location = new System.Drawing.Point(39, 376);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(540, 129);
            this.panel2.TabIndex = 654;
            // 
            // Aprice
            // 
            this.Aprice.Location = new System.Drawing.Point(418, 41);
            this.Aprice.Name = "Aprice";
            this.Aprice.Size = new System.Drawing.Size(88, 20);
            this.Aprice.TabIndex = 657;
            // 
            // Rprice
            // 
            this.Rprice.Location = new System.Drawing.Point(418, 11);
            this.Rprice.Name = "Rprice";
            this.Rprice.Size = new System.Drawing.Size(88, 20);
            this.Rprice.TabIndex = 656;
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(418, 100);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(88, 20);
            this.Amount.TabIndex = 655;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(304, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 654;
            this.label10.Tag = "";
            this.label10.Text = "amount";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(145, 101);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(93, 20);
            this.Total.TabIndex = 653;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(21, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 652;
            this.label5.Tag = "";
            this.label5.Text = "total";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(21, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 623;
            this.label3.Tag = "";
            this.label3.Text = "accomodation";
            // 
            // Cacc
            // 
            this.Cacc.BackColor = System.Drawing.Color.White;
            this.Cacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(145, 41);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(264, 21);
            this.Cacc.TabIndex = 622;
            this.Cacc.SelectedIndexChanged += new System.EventHandler(this.Cacc_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(21, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 16);
            this.label1.TabIndex = 621;
            this.label1.Tag = "";
            this.label1.Text = "registration";
            // 
            // Creg
            // 
            this.Creg.BackColor = System.Drawing.Color.White;
            this.Creg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Creg.FormattingEnabled = true;
            this.Creg.Location = new System.Drawing.Point(145, 10);
            this.Creg.Name = "Creg";
            this.Creg.Size = new System.Drawing.Size(264, 21);
            this.Creg.TabIndex = 620;
            this.Creg.SelectedIndexChanged += new System.EventHandler(this.Creg_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Pay);
            this.panel3.Controls.Add(this.Cover);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Ccompany);
            this.panel3.Location = new System.Drawing.Point(39, 510);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(541, 67);
            this.panel3.TabIndex = 706;
            // 
            // Pay
            // 
            this.Pay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Pay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pay.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Pay.FlatAppearance.BorderSize = 0;
            this.Pay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pay.ForeColor = System.Drawing.Color.White;
            this.Pay.Location = new System.Drawing.Point(433, 2);
            this.Pay.Name = "Pay";
            this.Pay.Size = new System.Drawing.Size(101, 62);
            this.Pay.TabIndex = 718;
            this.Pay.Tag = "جديد";
            this.Pay.Text = "payment";
            this.Pay.UseVisualStyleBackColor = false;
            this.Pay.Click += new System.EventHandler(this.Pay_Click);
            // 
            // Cover
            // 
            this.Cover.Location = new System.Drawing.Point(131, 38);
            this.Cover.Name = "Cover";
            this.Cover.Size = new System.Drawing.Size(98, 20);
            this.Cover.TabIndex = 654;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(25, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 622;
            this.label9.Tag = "";
            this.label9.Text = "cover";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(21, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 621;
            this.label8.Tag = "";
            this.label8.Text = "company";
            // 
            // Ccompany
            // 
            this.Ccompany.BackColor = System.Drawing.Color.White;
            this.Ccompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new System.Drawing.Point(131, 9);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new System.Drawing.Size(286, 21);
            this.Ccompany.TabIndex = 620;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(36, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 656;
            this.label7.Tag = "";
            this.label7.Text = "workshops";
            // 
            // Slist
            // 
            this.Slist.BackColor = System.Drawing.Color.White;
            this.Slist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Slist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Slist.FormattingEnabled = true;
            this.Slist.Location = new System.Drawing.Point(644, 85);
            this.Slist.Name = "Slist";
            this.Slist.Size = new System.Drawing.Size(306, 502);
            this.Slist.Sorted = true;
            this.Slist.TabIndex = 707;
            this.Slist.SelectedIndexChanged += new System.EventHandler(this.Slist_SelectedIndexChanged);
            // 
            // Egyptian
            // 
            this.Egyptian.Location = new System.Drawing.Point(339, 163);
            this.Egyptian.Name = "Egyptian";
            this.Egyptian.Size = new System.Drawing.Size(116, 17);
            this.Egyptian.TabIndex = 708;
            this.Egyptian.Text = "egyptian";
            this.Egyptian.UseVisualStyleBackColor = true;
            this.Egyptian.CheckedChanged += new System.EventHandler(this.Egyptian_CheckedChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(36, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 16);
            this.label13.TabIndex = 716;
            this.label13.Tag = "";
            this.label13.Text = "date";
            // 
            // Rdate
            // 
            this.Rdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Rdate.Location = new System.Drawing.Point(161, 215);
            this.Rdate.Name = "Rdate";
            this.Rdate.Size = new System.Drawing.Size(95, 20);
            this.Rdate.TabIndex = 715;
            // 
            // Workshops
            // 
            this.Workshops.FormattingEnabled = true;
            this.Workshops.Location = new System.Drawing.Point(158, 240);
            this.Workshops.Name = "Workshops";
            this.Workshops.Size = new System.Drawing.Size(419, 109);
            this.Workshops.TabIndex = 717;
            // 
            // Wstotal
            // 
            this.Wstotal.Location = new System.Drawing.Point(489, 352);
            this.Wstotal.Name = "Wstotal";
            this.Wstotal.Size = new System.Drawing.Size(88, 20);
            this.Wstotal.TabIndex = 718;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Departure);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.Arrival);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(22, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(482, 24);
            this.panel4.TabIndex = 658;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(3, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 653;
            this.label14.Tag = "";
            this.label14.Text = "arrival";
            // 
            // Arrival
            // 
            this.Arrival.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Arrival.Location = new System.Drawing.Point(123, 2);
            this.Arrival.Name = "Arrival";
            this.Arrival.Size = new System.Drawing.Size(102, 20);
            this.Arrival.TabIndex = 710;
            this.Arrival.ValueChanged += new System.EventHandler(this.Arrival_ValueChanged);
            // 
            // Departure
            // 
            this.Departure.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Departure.Location = new System.Drawing.Point(376, 2);
            this.Departure.Name = "Departure";
            this.Departure.Size = new System.Drawing.Size(102, 20);
            this.Departure.TabIndex = 712;
            this.Departure.ValueChanged += new System.EventHandler(this.Departure_ValueChanged);
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(256, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 711;
            this.label15.Tag = "";
            this.label15.Text = "departure";
            // 
            // ConfSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Wstotal);
            this.Controls.Add(this.Workshops);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Rdate);
            this.Controls.Add(this.Egyptian);
            this.Controls.Add(this.Slist);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfSub";
            this.Text = "ConfSub";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Conf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox Cacc;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Creg;
        private System.Windows.Forms.TextBox Total;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Ccompany;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Cover;
        public System.Windows.Forms.ComboBox Slist;
        private System.Windows.Forms.CheckBox Egyptian;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker Rdate;
        private System.Windows.Forms.CheckedListBox Workshops;
        private System.Windows.Forms.TextBox Amount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.TextBox Aprice;
        private System.Windows.Forms.TextBox Rprice;
        private System.Windows.Forms.Button Pay;
        private System.Windows.Forms.TextBox Wstotal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DateTimePicker Departure;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker Arrival;
        private System.Windows.Forms.Label label14;
    }
}
