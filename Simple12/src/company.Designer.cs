namespace Simple12
{
	partial class company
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
			this.Fixx = new System.Windows.Forms.Button();
			this.Head = new System.Windows.Forms.Label();
			this.ll7 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.ll0 = new System.Windows.Forms.Label();
			this.ll1 = new System.Windows.Forms.Label();
			this.ll2 = new System.Windows.Forms.Label();
			this.ll3 = new System.Windows.Forms.Label();
			this.ll5 = new System.Windows.Forms.Label();
			this.ll4 = new System.Windows.Forms.Label();
			this.ll6 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.OrdEnable = new System.Windows.Forms.Button();
			this.Bal = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.Delivery = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Lab = new System.Windows.Forms.Label();
			this.Save = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.Pic = new System.Windows.Forms.Panel();
			this.Notice = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Check1 = new System.Windows.Forms.CheckBox();
			this.Bin = new System.Windows.Forms.TextBox();
			this.Sname = new System.Windows.Forms.TextBox();
			this.Address = new System.Windows.Forms.TextBox();
			this.Phone = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Radio2 = new System.Windows.Forms.RadioButton();
			this.Radio1 = new System.Windows.Forms.RadioButton();
			this.Tree1 = new System.Windows.Forms.TreeView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.Cphone = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Parts = new System.Windows.Forms.Button();
			this.Fnet = new System.Windows.Forms.Button();
			this.ToNet = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.pord = new System.Windows.Forms.Button();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.sord = new System.Windows.Forms.Button();
			this.reports = new System.Windows.Forms.Button();
			this.panel12 = new System.Windows.Forms.Panel();
			this.Cap.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel12.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(21, 42, 100);
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Fixx);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.ll7);
			this.Cap.Location = new System.Drawing.Point(25, 20);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(927, 53);
			this.Cap.TabIndex = 200;
			// 
			// Fixx
			// 
			this.Fixx.BackColor = System.Drawing.Color.Transparent;
			this.Fixx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Fixx.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Fixx.FlatAppearance.BorderSize = 0;
			this.Fixx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.Fixx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Fixx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Fixx.ForeColor = System.Drawing.Color.White;
			this.Fixx.Location = new System.Drawing.Point(836, 3);
			this.Fixx.Name = "Fixx";
			this.Fixx.Size = new System.Drawing.Size(88, 47);
			this.Fixx.TabIndex = 299;
			this.Fixx.Tag = "ضبط";
			this.Fixx.Text = "fixs";
			this.Fixx.UseVisualStyleBackColor = false;
			this.Fixx.Click += new System.EventHandler(this.Fixx_Click);
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(11, 11);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(262, 34);
			this.Head.TabIndex = 285;
			this.Head.Tag = "بيانات الشركة";
			this.Head.Text = "compdata";
			this.Head.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ll7
			// 
			this.ll7.BackColor = System.Drawing.Color.Transparent;
			this.ll7.ForeColor = System.Drawing.Color.AliceBlue;
			this.ll7.Location = new System.Drawing.Point(278, 21);
			this.ll7.Name = "ll7";
			this.ll7.Size = new System.Drawing.Size(552, 24);
			this.ll7.TabIndex = 298;
			this.ll7.Tag = "";
			this.ll7.Text = "comp7";
			this.ll7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ll7.Click += new System.EventHandler(this.ll7_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Location = new System.Drawing.Point(30, 21);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(250, 30);
			this.button1.TabIndex = 215;
			this.button1.Tag = "ضبط";
			this.button1.Text = "fixs";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(959, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 28);
			this.Cls.TabIndex = 280;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Cls.VisitedLinkColor = System.Drawing.Color.Navy;
			// 
			// ll0
			// 
			this.ll0.BackColor = System.Drawing.Color.Transparent;
			this.ll0.ForeColor = System.Drawing.Color.Black;
			this.ll0.Location = new System.Drawing.Point(99, 9);
			this.ll0.Name = "ll0";
			this.ll0.Size = new System.Drawing.Size(713, 29);
			this.ll0.TabIndex = 290;
			this.ll0.Tag = "";
			this.ll0.Text = "compx";
			this.ll0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll1
			// 
			this.ll1.BackColor = System.Drawing.Color.Transparent;
			this.ll1.ForeColor = System.Drawing.Color.Black;
			this.ll1.Location = new System.Drawing.Point(52, 44);
			this.ll1.Name = "ll1";
			this.ll1.Size = new System.Drawing.Size(762, 29);
			this.ll1.TabIndex = 291;
			this.ll1.Tag = "";
			this.ll1.Text = "comp1";
			this.ll1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll2
			// 
			this.ll2.BackColor = System.Drawing.Color.Transparent;
			this.ll2.ForeColor = System.Drawing.Color.Black;
			this.ll2.Location = new System.Drawing.Point(52, 79);
			this.ll2.Name = "ll2";
			this.ll2.Size = new System.Drawing.Size(762, 29);
			this.ll2.TabIndex = 292;
			this.ll2.Tag = "";
			this.ll2.Text = "comp2";
			this.ll2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll3
			// 
			this.ll3.BackColor = System.Drawing.Color.Transparent;
			this.ll3.ForeColor = System.Drawing.Color.Black;
			this.ll3.Location = new System.Drawing.Point(52, 115);
			this.ll3.Name = "ll3";
			this.ll3.Size = new System.Drawing.Size(762, 29);
			this.ll3.TabIndex = 293;
			this.ll3.Tag = "";
			this.ll3.Text = "comp3";
			this.ll3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll5
			// 
			this.ll5.BackColor = System.Drawing.Color.Transparent;
			this.ll5.ForeColor = System.Drawing.Color.Black;
			this.ll5.Location = new System.Drawing.Point(53, 187);
			this.ll5.Name = "ll5";
			this.ll5.Size = new System.Drawing.Size(762, 29);
			this.ll5.TabIndex = 295;
			this.ll5.Tag = "";
			this.ll5.Text = "comp5";
			this.ll5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll4
			// 
			this.ll4.BackColor = System.Drawing.Color.Transparent;
			this.ll4.ForeColor = System.Drawing.Color.Black;
			this.ll4.Location = new System.Drawing.Point(53, 151);
			this.ll4.Name = "ll4";
			this.ll4.Size = new System.Drawing.Size(762, 29);
			this.ll4.TabIndex = 294;
			this.ll4.Tag = "";
			this.ll4.Text = "comp4";
			this.ll4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ll6
			// 
			this.ll6.BackColor = System.Drawing.Color.Transparent;
			this.ll6.ForeColor = System.Drawing.Color.Black;
			this.ll6.Location = new System.Drawing.Point(53, 225);
			this.ll6.Name = "ll6";
			this.ll6.Size = new System.Drawing.Size(762, 29);
			this.ll6.TabIndex = 297;
			this.ll6.Tag = "";
			this.ll6.Text = "comp6";
			this.ll6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.OrdEnable);
			this.panel2.Controls.Add(this.Bal);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.Delivery);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.Lab);
			this.panel2.Controls.Add(this.Save);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.Pic);
			this.panel2.Controls.Add(this.Notice);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.Check1);
			this.panel2.Controls.Add(this.Bin);
			this.panel2.Controls.Add(this.Sname);
			this.panel2.Controls.Add(this.Address);
			this.panel2.Controls.Add(this.Phone);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Location = new System.Drawing.Point(342, 77);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(609, 194);
			this.panel2.TabIndex = 325;
			// 
			// OrdEnable
			// 
			this.OrdEnable.BackColor = System.Drawing.Color.WhiteSmoke;
			this.OrdEnable.FlatAppearance.BorderSize = 0;
			this.OrdEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OrdEnable.Location = new System.Drawing.Point(15, 160);
			this.OrdEnable.Name = "OrdEnable";
			this.OrdEnable.Size = new System.Drawing.Size(441, 25);
			this.OrdEnable.TabIndex = 329;
			this.OrdEnable.Text = "button2";
			this.OrdEnable.UseVisualStyleBackColor = false;
			this.OrdEnable.Click += new System.EventHandler(this.OrdEnable_Click);
			// 
			// Bal
			// 
			this.Bal.BackColor = System.Drawing.Color.Gainsboro;
			this.Bal.Location = new System.Drawing.Point(148, 133);
			this.Bal.Name = "Bal";
			this.Bal.Size = new System.Drawing.Size(116, 18);
			this.Bal.TabIndex = 322;
			this.Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(12, 132);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(116, 18);
			this.label11.TabIndex = 321;
			this.label11.Text = "bal";
			// 
			// Delivery
			// 
			this.Delivery.Location = new System.Drawing.Point(357, 133);
			this.Delivery.Name = "Delivery";
			this.Delivery.Size = new System.Drawing.Size(113, 19);
			this.Delivery.TabIndex = 320;
			this.Delivery.Text = "requests";
			this.Delivery.UseVisualStyleBackColor = true;
			this.Delivery.CheckedChanged += new System.EventHandler(this.Delivery_CheckedChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Maroon;
			this.label1.Location = new System.Drawing.Point(479, 170);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 18);
			this.label1.TabIndex = 328;
			this.label1.Text = "phone";
			this.label1.Visible = false;
			// 
			// Lab
			// 
			this.Lab.BackColor = System.Drawing.Color.Transparent;
			this.Lab.ForeColor = System.Drawing.Color.Maroon;
			this.Lab.Location = new System.Drawing.Point(358, 10);
			this.Lab.Name = "Lab";
			this.Lab.Size = new System.Drawing.Size(114, 18);
			this.Lab.TabIndex = 319;
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Location = new System.Drawing.Point(479, 118);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(107, 67);
			this.Save.TabIndex = 316;
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(478, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(108, 18);
			this.label5.TabIndex = 314;
			this.label5.Text = "picture";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Pic
			// 
			this.Pic.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Pic.Location = new System.Drawing.Point(479, 26);
			this.Pic.Name = "Pic";
			this.Pic.Size = new System.Drawing.Size(107, 86);
			this.Pic.TabIndex = 313;
			// 
			// Notice
			// 
			this.Notice.Location = new System.Drawing.Point(145, 106);
			this.Notice.Multiline = true;
			this.Notice.Name = "Notice";
			this.Notice.Size = new System.Drawing.Size(326, 20);
			this.Notice.TabIndex = 312;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(10, 107);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(116, 18);
			this.label7.TabIndex = 311;
			this.label7.Text = "email";
			// 
			// Check1
			// 
			this.Check1.AutoSize = true;
			this.Check1.Location = new System.Drawing.Point(408, 7);
			this.Check1.Name = "Check1";
			this.Check1.Size = new System.Drawing.Size(64, 17);
			this.Check1.TabIndex = 306;
			this.Check1.Text = "delivery";
			this.Check1.UseVisualStyleBackColor = true;
			// 
			// Bin
			// 
			this.Bin.Location = new System.Drawing.Point(145, 81);
			this.Bin.Name = "Bin";
			this.Bin.Size = new System.Drawing.Size(328, 20);
			this.Bin.TabIndex = 305;
			// 
			// Sname
			// 
			this.Sname.Location = new System.Drawing.Point(145, 57);
			this.Sname.Name = "Sname";
			this.Sname.Size = new System.Drawing.Size(328, 20);
			this.Sname.TabIndex = 304;
			// 
			// Address
			// 
			this.Address.Location = new System.Drawing.Point(145, 33);
			this.Address.Name = "Address";
			this.Address.Size = new System.Drawing.Size(328, 20);
			this.Address.TabIndex = 303;
			// 
			// Phone
			// 
			this.Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Phone.Location = new System.Drawing.Point(145, 10);
			this.Phone.Name = "Phone";
			this.Phone.Size = new System.Drawing.Size(206, 20);
			this.Phone.TabIndex = 302;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(12, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 18);
			this.label4.TabIndex = 301;
			this.label4.Text = "pass";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(116, 18);
			this.label3.TabIndex = 300;
			this.label3.Text = "name";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(116, 18);
			this.label2.TabIndex = 299;
			this.label2.Text = "address";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(12, 10);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(116, 18);
			this.label8.TabIndex = 298;
			this.label8.Text = "phone";
			// 
			// Radio2
			// 
			this.Radio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Radio2.ForeColor = System.Drawing.Color.Maroon;
			this.Radio2.Location = new System.Drawing.Point(150, 3);
			this.Radio2.Name = "Radio2";
			this.Radio2.Size = new System.Drawing.Size(121, 22);
			this.Radio2.TabIndex = 324;
			this.Radio2.TabStop = true;
			this.Radio2.Text = "company";
			this.Radio2.UseVisualStyleBackColor = true;
			// 
			// Radio1
			// 
			this.Radio1.Checked = true;
			this.Radio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Radio1.ForeColor = System.Drawing.Color.Maroon;
			this.Radio1.Location = new System.Drawing.Point(23, 2);
			this.Radio1.Name = "Radio1";
			this.Radio1.Size = new System.Drawing.Size(121, 24);
			this.Radio1.TabIndex = 323;
			this.Radio1.TabStop = true;
			this.Radio1.Text = "shop";
			this.Radio1.UseVisualStyleBackColor = true;
			// 
			// Tree1
			// 
			this.Tree1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tree1.Location = new System.Drawing.Point(5, 25);
			this.Tree1.Name = "Tree1";
			this.Tree1.Size = new System.Drawing.Size(310, 166);
			this.Tree1.TabIndex = 326;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Tree1);
			this.panel1.Controls.Add(this.Radio1);
			this.panel1.Controls.Add(this.Radio2);
			this.panel1.Location = new System.Drawing.Point(25, 77);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(321, 192);
			this.panel1.TabIndex = 327;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Location = new System.Drawing.Point(25, 75);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(318, 195);
			this.panel3.TabIndex = 329;
			this.panel3.Visible = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.Controls.Add(this.label12);
			this.panel4.Controls.Add(this.Cphone);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.Parts);
			this.panel4.Location = new System.Drawing.Point(8, 6);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(302, 182);
			this.panel4.TabIndex = 483;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(3, 161);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(172, 18);
			this.label12.TabIndex = 486;
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label12.UseCompatibleTextRendering = true;
			// 
			// Cphone
			// 
			this.Cphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Cphone.Location = new System.Drawing.Point(105, 78);
			this.Cphone.Name = "Cphone";
			this.Cphone.Size = new System.Drawing.Size(166, 20);
			this.Cphone.TabIndex = 485;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(18, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 18);
			this.label10.TabIndex = 484;
			this.label10.Text = "phone";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Maroon;
			this.label9.Location = new System.Drawing.Point(10, 6);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(286, 52);
			this.label9.TabIndex = 483;
			this.label9.Text = "sendid";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Parts
			// 
			this.Parts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Parts.FlatAppearance.BorderSize = 0;
			this.Parts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Parts.Location = new System.Drawing.Point(172, 103);
			this.Parts.Name = "Parts";
			this.Parts.Size = new System.Drawing.Size(97, 29);
			this.Parts.TabIndex = 482;
			this.Parts.Text = "send";
			this.Parts.UseVisualStyleBackColor = false;
			this.Parts.Click += new System.EventHandler(this.Parts_Click);
			// 
			// Fnet
			// 
			this.Fnet.BackColor = System.Drawing.Color.White;
			this.Fnet.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Fnet.FlatAppearance.BorderSize = 0;
			this.Fnet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.Fnet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Fnet.Location = new System.Drawing.Point(30, 111);
			this.Fnet.Name = "Fnet";
			this.Fnet.Size = new System.Drawing.Size(250, 30);
			this.Fnet.TabIndex = 481;
			this.Fnet.Text = "fromnet";
			this.Fnet.UseVisualStyleBackColor = false;
			this.Fnet.Click += new System.EventHandler(this.Fnet_Click);
			// 
			// ToNet
			// 
			this.ToNet.BackColor = System.Drawing.Color.White;
			this.ToNet.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.ToNet.FlatAppearance.BorderSize = 0;
			this.ToNet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.ToNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ToNet.Location = new System.Drawing.Point(30, 66);
			this.ToNet.Name = "ToNet";
			this.ToNet.Size = new System.Drawing.Size(250, 30);
			this.ToNet.TabIndex = 480;
			this.ToNet.Text = "tonet";
			this.ToNet.UseVisualStyleBackColor = false;
			this.ToNet.Click += new System.EventHandler(this.ToNet_Click);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.Maroon;
			this.label6.Location = new System.Drawing.Point(4, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(83, 26);
			this.label6.TabIndex = 330;
			this.label6.Text = "BtoB";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.panel11);
			this.panel5.Controls.Add(this.pord);
			this.panel5.Controls.Add(this.panel10);
			this.panel5.Controls.Add(this.panel9);
			this.panel5.Controls.Add(this.panel8);
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Controls.Add(this.sord);
			this.panel5.Controls.Add(this.reports);
			this.panel5.Controls.Add(this.button1);
			this.panel5.Controls.Add(this.ToNet);
			this.panel5.Controls.Add(this.Fnet);
			this.panel5.Location = new System.Drawing.Point(24, 272);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(928, 269);
			this.panel5.TabIndex = 482;
			this.panel5.Visible = false;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.Gainsboro;
			this.panel11.Location = new System.Drawing.Point(304, 58);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(230, 1);
			this.panel11.TabIndex = 490;
			// 
			// pord
			// 
			this.pord.BackColor = System.Drawing.Color.White;
			this.pord.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.pord.FlatAppearance.BorderSize = 0;
			this.pord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.pord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pord.Location = new System.Drawing.Point(304, 22);
			this.pord.Name = "pord";
			this.pord.Size = new System.Drawing.Size(250, 30);
			this.pord.TabIndex = 489;
			this.pord.Text = "porders";
			this.pord.UseVisualStyleBackColor = false;
			this.pord.Click += new System.EventHandler(this.pord_Click);
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.Gainsboro;
			this.panel10.Location = new System.Drawing.Point(30, 147);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(230, 1);
			this.panel10.TabIndex = 488;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.Gainsboro;
			this.panel9.Location = new System.Drawing.Point(30, 102);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(230, 1);
			this.panel9.TabIndex = 487;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Gainsboro;
			this.panel8.Location = new System.Drawing.Point(304, 147);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(230, 1);
			this.panel8.TabIndex = 486;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Gainsboro;
			this.panel7.Location = new System.Drawing.Point(304, 102);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(230, 1);
			this.panel7.TabIndex = 485;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Gainsboro;
			this.panel6.Location = new System.Drawing.Point(30, 58);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(230, 1);
			this.panel6.TabIndex = 484;
			// 
			// sord
			// 
			this.sord.BackColor = System.Drawing.Color.White;
			this.sord.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.sord.FlatAppearance.BorderSize = 0;
			this.sord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.sord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sord.Location = new System.Drawing.Point(304, 66);
			this.sord.Name = "sord";
			this.sord.Size = new System.Drawing.Size(250, 30);
			this.sord.TabIndex = 482;
			this.sord.Text = "sorders";
			this.sord.UseVisualStyleBackColor = false;
			this.sord.Click += new System.EventHandler(this.sord_Click);
			// 
			// reports
			// 
			this.reports.BackColor = System.Drawing.Color.White;
			this.reports.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.reports.FlatAppearance.BorderSize = 0;
			this.reports.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.reports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.reports.Location = new System.Drawing.Point(304, 110);
			this.reports.Name = "reports";
			this.reports.Size = new System.Drawing.Size(250, 30);
			this.reports.TabIndex = 483;
			this.reports.Text = "sendrep";
			this.reports.UseVisualStyleBackColor = false;
			this.reports.Click += new System.EventHandler(this.reports_Click);
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.White;
			this.panel12.Controls.Add(this.label6);
			this.panel12.Controls.Add(this.ll6);
			this.panel12.Controls.Add(this.ll5);
			this.panel12.Controls.Add(this.ll4);
			this.panel12.Controls.Add(this.ll3);
			this.panel12.Controls.Add(this.ll2);
			this.panel12.Controls.Add(this.ll1);
			this.panel12.Controls.Add(this.ll0);
			this.panel12.Location = new System.Drawing.Point(24, 272);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(925, 271);
			this.panel12.TabIndex = 483;
			// 
			// company
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(998, 564);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel12);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "company";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "company";
			this.Cap.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.Label ll0;
		private System.Windows.Forms.Label ll1;
		private System.Windows.Forms.Label ll2;
		private System.Windows.Forms.Label ll3;
		private System.Windows.Forms.Label ll5;
		private System.Windows.Forms.Label ll4;
		private System.Windows.Forms.Label ll6;
		private System.Windows.Forms.Label ll7;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label Lab;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel Pic;
		private System.Windows.Forms.TextBox Notice;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox Check1;
		private System.Windows.Forms.TextBox Bin;
		private System.Windows.Forms.TextBox Sname;
		private System.Windows.Forms.TextBox Address;
		private System.Windows.Forms.TextBox Phone;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton Radio2;
		private System.Windows.Forms.RadioButton Radio1;
		private System.Windows.Forms.TreeView Tree1;
		private System.Windows.Forms.CheckBox Delivery;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button Fnet;
		private System.Windows.Forms.Button ToNet;
		private System.Windows.Forms.Button Parts;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox Cphone;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label Bal;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button sord;
		private System.Windows.Forms.Button reports;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Button pord;
		private System.Windows.Forms.Button OrdEnable;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Button Fixx;
		private System.Windows.Forms.Label label12;
	}
}
