namespace Simple12
{
    partial class UnitSearch
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.token = new System.Windows.Forms.Label();
            this.Arcb = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Total = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Meters = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Ext2 = new System.Windows.Forms.ComboBox();
            this.Ext1 = new System.Windows.Forms.ComboBox();
            this.phone2 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SaveAuth = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Savec = new System.Windows.Forms.Button();
            this.Cdate = new System.Windows.Forms.DateTimePicker();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.Ownerx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Pass = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Nid = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Email = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Phone = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.Label();
            this.Owner = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Userial = new System.Windows.Forms.Label();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.Add = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.smstxt = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.Aphone = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Aid = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.prnt = new System.Windows.Forms.Button();
            this.Adelete = new System.Windows.Forms.Button();
            this.Asave = new System.Windows.Forms.Button();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.Adate = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Aowner = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Aunit = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.sendfall = new System.Windows.Forms.Button();
            this.note = new System.Windows.Forms.ListBox();
            this.lmessage = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.Descy = new System.Windows.Forms.Label();
            this.SendOne = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.SendAll = new System.Windows.Forms.Button();
            this.Topics = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Message = new System.Windows.Forms.TextBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.Eval = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Eval);
            this.Cap.Controls.Add(this.button3);
            this.Cap.Controls.Add(this.token);
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(935, 54);
            this.Cap.TabIndex = 662;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(729, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 43);
            this.button3.TabIndex = 711;
            this.button3.Tag = "أكسيل";
            this.button3.Text = "Notifications";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // token
            // 
            this.token.ForeColor = System.Drawing.Color.White;
            this.token.Location = new System.Drawing.Point(205, 19);
            this.token.Name = "token";
            this.token.Size = new System.Drawing.Size(389, 16);
            this.token.TabIndex = 706;
            this.token.Tag = "الإسم";
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::Simple12.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(871, 10);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(51, 34);
            this.Arcb.TabIndex = 676;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(184, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "units";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Click += new System.EventHandler(this.Head_Click);
            // 
            // Cref
            // 
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(107, 87);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(96, 21);
            this.Cref.TabIndex = 683;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(30, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 681;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(209, 88);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 682;
            this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(585, 9);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(90, 20);
            this.Total.TabIndex = 689;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(469, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 688;
            this.label7.Tag = "الإسم";
            this.label7.Text = "total";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(368, 10);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(90, 20);
            this.Price.TabIndex = 687;
            this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(245, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 686;
            this.label6.Tag = "الإسم";
            this.label6.Text = "price";
            // 
            // Meters
            // 
            this.Meters.Location = new System.Drawing.Point(134, 10);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(93, 20);
            this.Meters.TabIndex = 685;
            this.Meters.TextChanged += new System.EventHandler(this.Meters_TextChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(23, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 684;
            this.label5.Tag = "الإسم";
            this.label5.Text = "meters";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Price);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Meters);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(29, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(927, 40);
            this.panel1.TabIndex = 690;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.Ext2);
            this.panel2.Controls.Add(this.Ext1);
            this.panel2.Controls.Add(this.phone2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.Ownerx);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.Ctype);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Pass);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Nid);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.Excel);
            this.panel2.Controls.Add(this.Print);
            this.panel2.Controls.Add(this.Save);
            this.panel2.Controls.Add(this.Email);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Address);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Phone);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(29, 159);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(924, 211);
            this.panel2.TabIndex = 693;
            // 
            // Ext2
            // 
            this.Ext2.BackColor = System.Drawing.Color.White;
            this.Ext2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ext2.FormattingEnabled = true;
            this.Ext2.Location = new System.Drawing.Point(506, 85);
            this.Ext2.Name = "Ext2";
            this.Ext2.Size = new System.Drawing.Size(71, 21);
            this.Ext2.TabIndex = 713;
            // 
            // Ext1
            // 
            this.Ext1.BackColor = System.Drawing.Color.White;
            this.Ext1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ext1.FormattingEnabled = true;
            this.Ext1.Location = new System.Drawing.Point(134, 84);
            this.Ext1.Name = "Ext1";
            this.Ext1.Size = new System.Drawing.Size(91, 21);
            this.Ext1.TabIndex = 712;
            // 
            // phone2
            // 
            this.phone2.Location = new System.Drawing.Point(592, 85);
            this.phone2.Name = "phone2";
            this.phone2.Size = new System.Drawing.Size(170, 20);
            this.phone2.TabIndex = 711;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.SaveAuth);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.Savec);
            this.panel3.Controls.Add(this.Cdate);
            this.panel3.Controls.Add(this.check2);
            this.panel3.Controls.Add(this.check1);
            this.panel3.Location = new System.Drawing.Point(23, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(872, 40);
            this.panel3.TabIndex = 710;
            // 
            // SaveAuth
            // 
            this.SaveAuth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SaveAuth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SaveAuth.Enabled = false;
            this.SaveAuth.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.SaveAuth.FlatAppearance.BorderSize = 0;
            this.SaveAuth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveAuth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveAuth.ForeColor = System.Drawing.Color.White;
            this.SaveAuth.Location = new System.Drawing.Point(278, 5);
            this.SaveAuth.Name = "SaveAuth";
            this.SaveAuth.Size = new System.Drawing.Size(135, 27);
            this.SaveAuth.TabIndex = 707;
            this.SaveAuth.Tag = "حغظ";
            this.SaveAuth.Text = "save";
            this.SaveAuth.UseVisualStyleBackColor = false;
            this.SaveAuth.Click += new System.EventHandler(this.SaveAuth_Click);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(151, 10);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(102, 20);
            this.Edate.TabIndex = 706;
            // 
            // Savec
            // 
            this.Savec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Savec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Savec.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Savec.FlatAppearance.BorderSize = 0;
            this.Savec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Savec.ForeColor = System.Drawing.Color.White;
            this.Savec.Location = new System.Drawing.Point(714, 6);
            this.Savec.Name = "Savec";
            this.Savec.Size = new System.Drawing.Size(135, 27);
            this.Savec.TabIndex = 705;
            this.Savec.Tag = "حغظ";
            this.Savec.Text = "save";
            this.Savec.UseVisualStyleBackColor = false;
            this.Savec.Visible = false;
            this.Savec.Click += new System.EventHandler(this.Savec_Click);
            // 
            // Cdate
            // 
            this.Cdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Cdate.Location = new System.Drawing.Point(594, 9);
            this.Cdate.Name = "Cdate";
            this.Cdate.RightToLeftLayout = true;
            this.Cdate.Size = new System.Drawing.Size(102, 20);
            this.Cdate.TabIndex = 704;
            this.Cdate.Visible = false;
            // 
            // check2
            // 
            this.check2.AutoSize = true;
            this.check2.Location = new System.Drawing.Point(501, 11);
            this.check2.Name = "check2";
            this.check2.Size = new System.Drawing.Size(56, 17);
            this.check2.TabIndex = 699;
            this.check2.Text = "cancel";
            this.check2.UseVisualStyleBackColor = true;
            this.check2.CheckedChanged += new System.EventHandler(this.check2_CheckedChanged);
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Location = new System.Drawing.Point(13, 12);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(89, 17);
            this.check1.TabIndex = 698;
            this.check1.Text = "authorization";
            this.check1.UseVisualStyleBackColor = true;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // Ownerx
            // 
            this.Ownerx.Location = new System.Drawing.Point(493, 166);
            this.Ownerx.Multiline = true;
            this.Ownerx.Name = "Ownerx";
            this.Ownerx.Size = new System.Drawing.Size(404, 37);
            this.Ownerx.TabIndex = 709;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(391, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 16);
            this.label11.TabIndex = 708;
            this.label11.Tag = "الإسم";
            this.label11.Text = "ownerx";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(294, 163);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(55, 17);
            this.checkBox1.TabIndex = 707;
            this.checkBox1.Text = "Emails";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Ctype
            // 
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(134, 58);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(285, 21);
            this.Ctype.TabIndex = 706;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(25, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 705;
            this.label10.Tag = "الإسم";
            this.label10.Text = "activity";
            // 
            // Pass
            // 
            this.Pass.Location = new System.Drawing.Point(493, 141);
            this.Pass.Name = "Pass";
            this.Pass.Size = new System.Drawing.Size(133, 20);
            this.Pass.TabIndex = 703;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(391, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 704;
            this.label9.Tag = "الإسم";
            this.label9.Text = "pass";
            // 
            // Nid
            // 
            this.Nid.Location = new System.Drawing.Point(592, 55);
            this.Nid.Name = "Nid";
            this.Nid.Size = new System.Drawing.Size(171, 20);
            this.Nid.TabIndex = 702;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(506, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 16);
            this.label8.TabIndex = 701;
            this.label8.Tag = "الإسم";
            this.label8.Text = "id";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(193, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 46);
            this.button1.TabIndex = 700;
            this.button1.Tag = "أكسيل";
            this.button1.Text = "excel";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(108, 146);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 697;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "mail";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(23, 146);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 698;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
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
            this.Save.Location = new System.Drawing.Point(781, 54);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(116, 78);
            this.Save.TabIndex = 694;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(726, 142);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(171, 20);
            this.Email.TabIndex = 696;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(639, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 695;
            this.label3.Tag = "الإسم";
            this.label3.Text = "mail";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(134, 112);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(629, 20);
            this.Address.TabIndex = 694;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(23, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 693;
            this.label2.Tag = "الإسم";
            this.label2.Text = "address";
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(246, 85);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(171, 20);
            this.Phone.TabIndex = 692;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(23, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 691;
            this.label1.Tag = "الإسم";
            this.label1.Text = "phone";
            // 
            // Descx
            // 
            this.Descx.BackColor = System.Drawing.Color.White;
            this.Descx.ForeColor = System.Drawing.Color.Crimson;
            this.Descx.Location = new System.Drawing.Point(411, 86);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(277, 21);
            this.Descx.TabIndex = 697;
            this.Descx.Tag = "الإسم";
            // 
            // Owner
            // 
            this.Owner.ForeColor = System.Drawing.Color.Navy;
            this.Owner.Location = new System.Drawing.Point(843, 100);
            this.Owner.Name = "Owner";
            this.Owner.Size = new System.Drawing.Size(100, 16);
            this.Owner.TabIndex = 699;
            this.Owner.Tag = "الكود";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(962, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 27);
            this.Cls.TabIndex = 695;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Userial
            // 
            this.Userial.ForeColor = System.Drawing.Color.Navy;
            this.Userial.Location = new System.Drawing.Point(843, 80);
            this.Userial.Name = "Userial";
            this.Userial.Size = new System.Drawing.Size(100, 16);
            this.Userial.TabIndex = 696;
            this.Userial.Tag = "الكود";
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(31, 376);
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(694, 200);
            this.Grid2.TabIndex = 708;
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Add.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.ForeColor = System.Drawing.Color.White;
            this.Add.Location = new System.Drawing.Point(311, 81);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(94, 32);
            this.Add.TabIndex = 709;
            this.Add.Tag = "أكسيل";
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(730, 404);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(220, 173);
            this.listBox1.TabIndex = 710;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(776, 376);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 16);
            this.label12.TabIndex = 711;
            this.label12.Tag = "الإسم";
            this.label12.Text = "authorization";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.linkLabel1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(31, 119);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(927, 459);
            this.panel4.TabIndex = 712;
            this.panel4.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(865, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(30, 27);
            this.linkLabel1.TabIndex = 696;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.Aphone);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.Aid);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.prnt);
            this.panel5.Controls.Add(this.Adelete);
            this.panel5.Controls.Add(this.Asave);
            this.panel5.Controls.Add(this.Radio2);
            this.panel5.Controls.Add(this.Radio1);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.listBox2);
            this.panel5.Controls.Add(this.Adate);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.Aowner);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.Aunit);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Location = new System.Drawing.Point(50, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(795, 398);
            this.panel5.TabIndex = 692;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Controls.Add(this.smstxt);
            this.panel6.Controls.Add(this.button2);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Location = new System.Drawing.Point(142, 262);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(593, 112);
            this.panel6.TabIndex = 717;
            // 
            // smstxt
            // 
            this.smstxt.Location = new System.Drawing.Point(92, 19);
            this.smstxt.Name = "smstxt";
            this.smstxt.Size = new System.Drawing.Size(469, 20);
            this.smstxt.TabIndex = 720;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(414, 53);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(147, 39);
            this.button2.TabIndex = 719;
            this.button2.Tag = "أكسيل";
            this.button2.Text = "send sms";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(24, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 16);
            this.label20.TabIndex = 718;
            this.label20.Tag = "الإسم";
            this.label20.Text = "sms";
            // 
            // Aphone
            // 
            this.Aphone.BackColor = System.Drawing.Color.White;
            this.Aphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Aphone.ForeColor = System.Drawing.Color.Navy;
            this.Aphone.Location = new System.Drawing.Point(142, 26);
            this.Aphone.Name = "Aphone";
            this.Aphone.Size = new System.Drawing.Size(211, 22);
            this.Aphone.TabIndex = 716;
            this.Aphone.Tag = "الكود";
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(33, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 715;
            this.label19.Tag = "الكود";
            this.label19.Text = "phone";
            // 
            // Aid
            // 
            this.Aid.BackColor = System.Drawing.Color.White;
            this.Aid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Aid.ForeColor = System.Drawing.Color.Navy;
            this.Aid.Location = new System.Drawing.Point(142, 166);
            this.Aid.Name = "Aid";
            this.Aid.Size = new System.Drawing.Size(211, 22);
            this.Aid.TabIndex = 714;
            this.Aid.Tag = "الكود";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(31, 172);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 16);
            this.label17.TabIndex = 713;
            this.label17.Tag = "الإسم";
            this.label17.Text = "id";
            // 
            // prnt
            // 
            this.prnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.prnt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prnt.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.prnt.FlatAppearance.BorderSize = 0;
            this.prnt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prnt.ForeColor = System.Drawing.Color.White;
            this.prnt.Location = new System.Drawing.Point(533, 173);
            this.prnt.Name = "prnt";
            this.prnt.Size = new System.Drawing.Size(100, 46);
            this.prnt.TabIndex = 712;
            this.prnt.Tag = "أكسيل";
            this.prnt.Text = "print";
            this.prnt.UseVisualStyleBackColor = false;
            this.prnt.Click += new System.EventHandler(this.prnt_Click);
            // 
            // Adelete
            // 
            this.Adelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Adelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Adelete.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Adelete.FlatAppearance.BorderSize = 0;
            this.Adelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Adelete.ForeColor = System.Drawing.Color.White;
            this.Adelete.Location = new System.Drawing.Point(639, 174);
            this.Adelete.Name = "Adelete";
            this.Adelete.Size = new System.Drawing.Size(100, 46);
            this.Adelete.TabIndex = 711;
            this.Adelete.Tag = "أكسيل";
            this.Adelete.Text = "delete";
            this.Adelete.UseVisualStyleBackColor = false;
            this.Adelete.Click += new System.EventHandler(this.Adelete_Click);
            // 
            // Asave
            // 
            this.Asave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Asave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Asave.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Asave.FlatAppearance.BorderSize = 0;
            this.Asave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Asave.ForeColor = System.Drawing.Color.White;
            this.Asave.Location = new System.Drawing.Point(427, 172);
            this.Asave.Name = "Asave";
            this.Asave.Size = new System.Drawing.Size(100, 46);
            this.Asave.TabIndex = 710;
            this.Asave.Tag = "أكسيل";
            this.Asave.Text = "save";
            this.Asave.UseVisualStyleBackColor = false;
            this.Asave.Click += new System.EventHandler(this.Asave_Click);
            // 
            // Radio2
            // 
            this.Radio2.AutoSize = true;
            this.Radio2.Location = new System.Drawing.Point(287, 199);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(56, 17);
            this.Radio2.TabIndex = 691;
            this.Radio2.TabStop = true;
            this.Radio2.Text = "refuse";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.AutoSize = true;
            this.Radio1.Location = new System.Drawing.Point(143, 199);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(57, 17);
            this.Radio1.TabIndex = 690;
            this.Radio1.TabStop = true;
            this.Radio1.Text = "accept";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(427, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 689;
            this.label14.Tag = "الكود";
            this.label14.Text = "image";
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(430, 54);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(188, 95);
            this.listBox2.TabIndex = 688;
            // 
            // Adate
            // 
            this.Adate.BackColor = System.Drawing.Color.White;
            this.Adate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adate.ForeColor = System.Drawing.Color.Navy;
            this.Adate.Location = new System.Drawing.Point(142, 129);
            this.Adate.Name = "Adate";
            this.Adate.Size = new System.Drawing.Size(211, 22);
            this.Adate.TabIndex = 687;
            this.Adate.Tag = "الكود";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(30, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 686;
            this.label16.Tag = "الكود";
            this.label16.Text = "date";
            // 
            // Aowner
            // 
            this.Aowner.BackColor = System.Drawing.Color.White;
            this.Aowner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Aowner.ForeColor = System.Drawing.Color.Navy;
            this.Aowner.Location = new System.Drawing.Point(142, 92);
            this.Aowner.Name = "Aowner";
            this.Aowner.Size = new System.Drawing.Size(211, 22);
            this.Aowner.TabIndex = 685;
            this.Aowner.Tag = "الكود";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(31, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 684;
            this.label15.Tag = "الكود";
            this.label15.Text = "owner";
            // 
            // Aunit
            // 
            this.Aunit.BackColor = System.Drawing.Color.White;
            this.Aunit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Aunit.ForeColor = System.Drawing.Color.Navy;
            this.Aunit.Location = new System.Drawing.Point(142, 58);
            this.Aunit.Name = "Aunit";
            this.Aunit.Size = new System.Drawing.Size(211, 22);
            this.Aunit.TabIndex = 683;
            this.Aunit.Tag = "الكود";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(31, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 682;
            this.label13.Tag = "الكود";
            this.label13.Text = "unit";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.sendfall);
            this.panel7.Controls.Add(this.note);
            this.panel7.Controls.Add(this.lmessage);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.Message);
            this.panel7.Controls.Add(this.linkLabel2);
            this.panel7.Location = new System.Drawing.Point(31, 118);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(927, 457);
            this.panel7.TabIndex = 713;
            this.panel7.Visible = false;
            // 
            // sendfall
            // 
            this.sendfall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.sendfall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sendfall.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.sendfall.FlatAppearance.BorderSize = 0;
            this.sendfall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendfall.ForeColor = System.Drawing.Color.White;
            this.sendfall.Location = new System.Drawing.Point(302, 250);
            this.sendfall.Name = "sendfall";
            this.sendfall.Size = new System.Drawing.Size(233, 36);
            this.sendfall.TabIndex = 725;
            this.sendfall.Tag = "أكسيل";
            this.sendfall.Text = "sendall";
            this.sendfall.UseVisualStyleBackColor = false;
            this.sendfall.Click += new System.EventHandler(this.sendfall_Click);
            // 
            // note
            // 
            this.note.FormattingEnabled = true;
            this.note.Location = new System.Drawing.Point(554, 17);
            this.note.Name = "note";
            this.note.Size = new System.Drawing.Size(314, 225);
            this.note.TabIndex = 724;
            // 
            // lmessage
            // 
            this.lmessage.BackColor = System.Drawing.Color.Transparent;
            this.lmessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lmessage.ForeColor = System.Drawing.Color.Black;
            this.lmessage.Location = new System.Drawing.Point(551, 253);
            this.lmessage.Name = "lmessage";
            this.lmessage.Size = new System.Drawing.Size(350, 54);
            this.lmessage.TabIndex = 723;
            this.lmessage.Tag = "";
            this.lmessage.UseWaitCursor = true;
            this.lmessage.Click += new System.EventHandler(this.lmessage_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label23);
            this.panel9.Controls.Add(this.Descy);
            this.panel9.Controls.Add(this.SendOne);
            this.panel9.Location = new System.Drawing.Point(550, 313);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(351, 120);
            this.panel9.TabIndex = 722;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(17, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 20);
            this.label23.TabIndex = 720;
            this.label23.Tag = "";
            this.label23.Text = "top";
            // 
            // Descy
            // 
            this.Descy.BackColor = System.Drawing.Color.White;
            this.Descy.ForeColor = System.Drawing.Color.Crimson;
            this.Descy.Location = new System.Drawing.Point(87, 18);
            this.Descy.Name = "Descy";
            this.Descy.Size = new System.Drawing.Size(247, 21);
            this.Descy.TabIndex = 719;
            this.Descy.Tag = "الإسم";
            // 
            // SendOne
            // 
            this.SendOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SendOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SendOne.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.SendOne.FlatAppearance.BorderSize = 0;
            this.SendOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendOne.ForeColor = System.Drawing.Color.White;
            this.SendOne.Location = new System.Drawing.Point(208, 69);
            this.SendOne.Name = "SendOne";
            this.SendOne.Size = new System.Drawing.Size(113, 36);
            this.SendOne.TabIndex = 718;
            this.SendOne.Tag = "أكسيل";
            this.SendOne.Text = "send";
            this.SendOne.UseVisualStyleBackColor = false;
            this.SendOne.Click += new System.EventHandler(this.SendOne_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Lavender;
            this.panel8.Controls.Add(this.SendAll);
            this.panel8.Controls.Add(this.Topics);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Location = new System.Drawing.Point(135, 312);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 123);
            this.panel8.TabIndex = 721;
            // 
            // SendAll
            // 
            this.SendAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SendAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SendAll.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.SendAll.FlatAppearance.BorderSize = 0;
            this.SendAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendAll.ForeColor = System.Drawing.Color.White;
            this.SendAll.Location = new System.Drawing.Point(255, 64);
            this.SendAll.Name = "SendAll";
            this.SendAll.Size = new System.Drawing.Size(113, 36);
            this.SendAll.TabIndex = 719;
            this.SendAll.Tag = "أكسيل";
            this.SendAll.Text = "send";
            this.SendAll.UseVisualStyleBackColor = false;
            this.SendAll.Click += new System.EventHandler(this.SendAll_Click);
            // 
            // Topics
            // 
            this.Topics.BackColor = System.Drawing.Color.White;
            this.Topics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Topics.FormattingEnabled = true;
            this.Topics.Location = new System.Drawing.Point(101, 20);
            this.Topics.Name = "Topics";
            this.Topics.Size = new System.Drawing.Size(262, 21);
            this.Topics.Sorted = true;
            this.Topics.TabIndex = 714;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(19, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 20);
            this.label18.TabIndex = 715;
            this.label18.Tag = "";
            this.label18.Text = "topic";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(47, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 20);
            this.label21.TabIndex = 717;
            this.label21.Tag = "";
            this.label21.Text = "message";
            this.label21.UseWaitCursor = true;
            // 
            // Message
            // 
            this.Message.Location = new System.Drawing.Point(135, 143);
            this.Message.Multiline = true;
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(402, 99);
            this.Message.TabIndex = 716;
            // 
            // linkLabel2
            // 
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel2.Location = new System.Drawing.Point(882, 10);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(30, 27);
            this.linkLabel2.TabIndex = 697;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "x";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // Eval
            // 
            this.Eval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Eval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Eval.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Eval.FlatAppearance.BorderSize = 0;
            this.Eval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Eval.ForeColor = System.Drawing.Color.White;
            this.Eval.Location = new System.Drawing.Point(601, 6);
            this.Eval.Name = "Eval";
            this.Eval.Size = new System.Drawing.Size(124, 43);
            this.Eval.TabIndex = 712;
            this.Eval.Tag = "أكسيل";
            this.Eval.Text = "Evaluations";
            this.Eval.UseVisualStyleBackColor = false;
            this.Eval.Click += new System.EventHandler(this.Eval_Click);
            // 
            // UnitSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.Userial);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Owner);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Descx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UnitSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UnitSearch";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.ComboBox Cref;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.TextBox Total;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Price;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Meters;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Descx;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.CheckBox check1;
        private System.Windows.Forms.Label Userial;
        private System.Windows.Forms.Label Owner;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Button Add;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Arcb;
        private System.Windows.Forms.TextBox Nid;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Pass;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox Ownerx;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Phone;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox check2;
        private System.Windows.Forms.Button Savec;
        private System.Windows.Forms.DateTimePicker Cdate;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.TextBox phone2;
        private System.Windows.Forms.Label token;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Aowner;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Aunit;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Adate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton Radio2;
        private System.Windows.Forms.RadioButton Radio1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button Adelete;
        private System.Windows.Forms.Button Asave;
        private System.Windows.Forms.LinkLabel linkLabel1;
        public System.Windows.Forms.ComboBox Ext2;
        public System.Windows.Forms.ComboBox Ext1;
        private System.Windows.Forms.Button prnt;
        private System.Windows.Forms.Label Aid;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Aphone;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox smstxt;
        private System.Windows.Forms.Button SaveAuth;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.LinkLabel linkLabel2;
        public System.Windows.Forms.ComboBox Topics;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Message;
        private System.Windows.Forms.Button SendOne;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Descy;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button SendAll;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lmessage;
        private System.Windows.Forms.ListBox note;
        private System.Windows.Forms.Button sendfall;
        private System.Windows.Forms.Button Eval;
    }
}
