using System.Windows.Forms;
namespace Simple12
	{
		partial class Stat
		{
			/// <summary>
			/// Disposes resources used by the form.
			/// </summary>
			/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
			protected override void Dispose(bool disposing)
			{
				if (disposing) {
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
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
				System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
				this.Opan = new System.Windows.Forms.Panel();
				this.Aging = new System.Windows.Forms.Button();
				this.label12 = new System.Windows.Forms.Label();
				this.label9 = new System.Windows.Forms.Label();
				this.Group = new System.Windows.Forms.Button();
				this.Pcode = new System.Windows.Forms.TextBox();
				this.Bal = new System.Windows.Forms.Label();
				this.label5 = new System.Windows.Forms.Label();
				this.Adj = new System.Windows.Forms.Button();
				this.Check2 = new System.Windows.Forms.CheckBox();
				this.Check1 = new System.Windows.Forms.CheckBox();
				this.label2 = new System.Windows.Forms.Label();
				this.Payee = new System.Windows.Forms.Button();
				this.label3 = new System.Windows.Forms.Label();
				this.label6 = new System.Windows.Forms.Label();
				this.xStore = new System.Windows.Forms.Button();
				this.User = new System.Windows.Forms.Button();
				this.label7 = new System.Windows.Forms.Label();
				this.Curr = new System.Windows.Forms.Button();
				this.Month = new System.Windows.Forms.Button();
				this.label11 = new System.Windows.Forms.Label();
				this.Edate = new System.Windows.Forms.Button();
				this.label10 = new System.Windows.Forms.Label();
				this.Sdate = new System.Windows.Forms.Button();
				this.Cheques = new System.Windows.Forms.Button();
				this.label1 = new System.Windows.Forms.Label();
				this.Excel = new System.Windows.Forms.Button();
				this.Print = new System.Windows.Forms.Button();
				this.Go = new System.Windows.Forms.Button();
				this.Net = new System.Windows.Forms.Label();
				this.label4 = new System.Windows.Forms.Label();
				this.Debit = new System.Windows.Forms.Label();
				this.label8 = new System.Windows.Forms.Label();
				this.Credit = new System.Windows.Forms.Label();
				this.label14 = new System.Windows.Forms.Label();
				this.Cls = new System.Windows.Forms.LinkLabel();
				this.Cap = new System.Windows.Forms.Panel();
				this.Head = new System.Windows.Forms.Label();
				this.RepGrid = new System.Windows.Forms.DataGridView();
				this.panel4 = new System.Windows.Forms.Panel();
				this.RepGridx = new System.Windows.Forms.DataGridView();
				this.Grid10 = new System.Windows.Forms.DataGridView();
				this.label13 = new System.Windows.Forms.Label();
				this.Pie = new System.Windows.Forms.Panel();
				this.Pic = new System.Windows.Forms.Panel();
				this.Opan.SuspendLayout();
				this.Cap.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.RepGrid)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.Grid10)).BeginInit();
				this.SuspendLayout();
				// 
				// Opan
				// 
				this.Opan.BackColor = System.Drawing.Color.WhiteSmoke;
				this.Opan.Controls.Add(this.Aging);
				this.Opan.Controls.Add(this.label12);
				this.Opan.Controls.Add(this.label9);
				this.Opan.Controls.Add(this.Group);
				this.Opan.Controls.Add(this.Pcode);
				this.Opan.Controls.Add(this.Bal);
				this.Opan.Controls.Add(this.label5);
				this.Opan.Controls.Add(this.Adj);
				this.Opan.Controls.Add(this.Check2);
				this.Opan.Controls.Add(this.Check1);
				this.Opan.Controls.Add(this.label2);
				this.Opan.Controls.Add(this.Payee);
				this.Opan.Controls.Add(this.label3);
				this.Opan.Controls.Add(this.label6);
				this.Opan.Controls.Add(this.xStore);
				this.Opan.Controls.Add(this.User);
				this.Opan.Controls.Add(this.label7);
				this.Opan.Controls.Add(this.Curr);
				this.Opan.Controls.Add(this.Month);
				this.Opan.Location = new System.Drawing.Point(27, 81);
				this.Opan.Name = "Opan";
				this.Opan.Size = new System.Drawing.Size(319, 70);
				this.Opan.TabIndex = 474;
				// 
				// Aging
				// 
				this.Aging.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Aging.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Aging.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Aging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Aging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Aging.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Aging.ForeColor = System.Drawing.Color.White;
				this.Aging.Location = new System.Drawing.Point(213, 11);
				this.Aging.Name = "Aging";
				this.Aging.Size = new System.Drawing.Size(86, 22);
				this.Aging.TabIndex = 514;
				this.Aging.Tag = "موافق";
				this.Aging.Text = "dueages";
				this.Aging.UseVisualStyleBackColor = false;
				this.Aging.Click += new System.EventHandler(this.Aging_Click);
				// 
				// label12
				// 
				this.label12.ForeColor = System.Drawing.Color.Maroon;
				this.label12.Location = new System.Drawing.Point(12, 75);
				this.label12.Name = "label12";
				this.label12.Size = new System.Drawing.Size(81, 16);
				this.label12.TabIndex = 513;
				this.label12.Tag = "الشخص";
				this.label12.Text = "type";
				// 
				// label9
				// 
				this.label9.ForeColor = System.Drawing.Color.Maroon;
				this.label9.Location = new System.Drawing.Point(12, 167);
				this.label9.Name = "label9";
				this.label9.Size = new System.Drawing.Size(81, 16);
				this.label9.TabIndex = 512;
				this.label9.Tag = "مجموعة";
				this.label9.Text = "group";
				// 
				// Group
				// 
				this.Group.BackColor = System.Drawing.Color.LightSteelBlue;
				this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Group.FlatAppearance.BorderSize = 0;
				this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Group.ForeColor = System.Drawing.Color.Black;
				this.Group.Location = new System.Drawing.Point(102, 160);
				this.Group.Name = "Group";
				this.Group.Size = new System.Drawing.Size(198, 29);
				this.Group.TabIndex = 511;
				this.Group.Tag = "";
				this.Group.UseVisualStyleBackColor = false;
				this.Group.Click += new System.EventHandler(this.Group_Click);
				// 
				// Pcode
				// 
				this.Pcode.Location = new System.Drawing.Point(99, 10);
				this.Pcode.Name = "Pcode";
				this.Pcode.Size = new System.Drawing.Size(108, 20);
				this.Pcode.TabIndex = 510;
				this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
				// 
				// Bal
				// 
				this.Bal.BackColor = System.Drawing.Color.White;
				this.Bal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.Bal.ForeColor = System.Drawing.Color.Black;
				this.Bal.Location = new System.Drawing.Point(102, 229);
				this.Bal.Name = "Bal";
				this.Bal.Size = new System.Drawing.Size(111, 23);
				this.Bal.TabIndex = 509;
				this.Bal.Tag = "";
				this.Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label5
				// 
				this.label5.ForeColor = System.Drawing.Color.Maroon;
				this.label5.Location = new System.Drawing.Point(15, 233);
				this.label5.Name = "label5";
				this.label5.Size = new System.Drawing.Size(81, 16);
				this.label5.TabIndex = 508;
				this.label5.Tag = "رصيد";
				this.label5.Text = "balance";
				// 
				// Adj
				// 
				this.Adj.BackColor = System.Drawing.Color.LightSteelBlue;
				this.Adj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Adj.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
				this.Adj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Adj.Location = new System.Drawing.Point(221, 227);
				this.Adj.Name = "Adj";
				this.Adj.Size = new System.Drawing.Size(78, 27);
				this.Adj.TabIndex = 507;
				this.Adj.Tag = "ضبط";
				this.Adj.Text = "adjust";
				this.Adj.UseVisualStyleBackColor = false;
				this.Adj.Click += new System.EventHandler(this.Adj_Click);
				// 
				// Check2
				// 
				this.Check2.Location = new System.Drawing.Point(206, 69);
				this.Check2.Name = "Check2";
				this.Check2.Size = new System.Drawing.Size(94, 26);
				this.Check2.TabIndex = 506;
				this.Check2.Tag = "بالكرتونة";
				this.Check2.Text = "bypack";
				this.Check2.UseVisualStyleBackColor = true;
				// 
				// Check1
				// 
				this.Check1.Location = new System.Drawing.Point(99, 70);
				this.Check1.Name = "Check1";
				this.Check1.Size = new System.Drawing.Size(94, 26);
				this.Check1.TabIndex = 503;
				this.Check1.Tag = "تفصيلي";
				this.Check1.Text = "detailed";
				this.Check1.UseVisualStyleBackColor = true;
				// 
				// label2
				// 
				this.label2.ForeColor = System.Drawing.Color.Maroon;
				this.label2.Location = new System.Drawing.Point(12, 12);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(81, 16);
				this.label2.TabIndex = 501;
				this.label2.Tag = "الشخص";
				this.label2.Text = "code";
				// 
				// Payee
				// 
				this.Payee.BackColor = System.Drawing.Color.LightSteelBlue;
				this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Payee.FlatAppearance.BorderSize = 0;
				this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Payee.ForeColor = System.Drawing.Color.Black;
				this.Payee.Location = new System.Drawing.Point(99, 35);
				this.Payee.Name = "Payee";
				this.Payee.Size = new System.Drawing.Size(201, 29);
				this.Payee.TabIndex = 500;
				this.Payee.Tag = "";
				this.Payee.UseVisualStyleBackColor = false;
				this.Payee.Click += new System.EventHandler(this.Payee_Click);
				// 
				// label3
				// 
				this.label3.ForeColor = System.Drawing.Color.Maroon;
				this.label3.Location = new System.Drawing.Point(12, 103);
				this.label3.Name = "label3";
				this.label3.Size = new System.Drawing.Size(81, 16);
				this.label3.TabIndex = 498;
				this.label3.Tag = "المخزن";
				this.label3.Text = "store";
				this.label3.Visible = false;
				// 
				// label6
				// 
				this.label6.ForeColor = System.Drawing.Color.Maroon;
				this.label6.Location = new System.Drawing.Point(12, 135);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(81, 16);
				this.label6.TabIndex = 492;
				this.label6.Tag = "المستخدم";
				this.label6.Text = "user";
				this.label6.Visible = false;
				// 
				// xStore
				// 
				this.xStore.BackColor = System.Drawing.Color.LightSteelBlue;
				this.xStore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.xStore.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.xStore.FlatAppearance.BorderSize = 0;
				this.xStore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.xStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.xStore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.xStore.ForeColor = System.Drawing.Color.Black;
				this.xStore.Location = new System.Drawing.Point(102, 98);
				this.xStore.Name = "xStore";
				this.xStore.Size = new System.Drawing.Size(198, 29);
				this.xStore.TabIndex = 499;
				this.xStore.Tag = "";
				this.xStore.UseVisualStyleBackColor = false;
				this.xStore.Visible = false;
				this.xStore.Click += new System.EventHandler(this.Store_Click);
				// 
				// User
				// 
				this.User.BackColor = System.Drawing.Color.LightSteelBlue;
				this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.User.FlatAppearance.BorderSize = 0;
				this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.User.ForeColor = System.Drawing.Color.Black;
				this.User.Location = new System.Drawing.Point(102, 129);
				this.User.Name = "User";
				this.User.Size = new System.Drawing.Size(198, 29);
				this.User.TabIndex = 491;
				this.User.Tag = "";
				this.User.UseVisualStyleBackColor = false;
				this.User.Visible = false;
				this.User.Click += new System.EventHandler(this.User_Click);
				// 
				// label7
				// 
				this.label7.ForeColor = System.Drawing.Color.Maroon;
				this.label7.Location = new System.Drawing.Point(12, 196);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(70, 20);
				this.label7.TabIndex = 494;
				this.label7.Tag = "العملة";
				this.label7.Text = "curr";
				// 
				// Curr
				// 
				this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
				this.Curr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Curr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Curr.FlatAppearance.BorderSize = 0;
				this.Curr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Curr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Curr.ForeColor = System.Drawing.Color.Black;
				this.Curr.Location = new System.Drawing.Point(102, 193);
				this.Curr.Name = "Curr";
				this.Curr.Size = new System.Drawing.Size(100, 29);
				this.Curr.TabIndex = 495;
				this.Curr.Tag = "";
				this.Curr.UseVisualStyleBackColor = false;
				this.Curr.Click += new System.EventHandler(this.Curr_Click);
				// 
				// Month
				// 
				this.Month.BackColor = System.Drawing.Color.LightSteelBlue;
				this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Month.FlatAppearance.BorderSize = 0;
				this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Month.ForeColor = System.Drawing.Color.Black;
				this.Month.Location = new System.Drawing.Point(205, 193);
				this.Month.Name = "Month";
				this.Month.Size = new System.Drawing.Size(94, 29);
				this.Month.TabIndex = 482;
				this.Month.Tag = "الشهر";
				this.Month.Text = "month";
				this.Month.UseVisualStyleBackColor = false;
				this.Month.Click += new System.EventHandler(this.Month_Click);
				// 
				// label11
				// 
				this.label11.ForeColor = System.Drawing.Color.Maroon;
				this.label11.Location = new System.Drawing.Point(453, 20);
				this.label11.Name = "label11";
				this.label11.Size = new System.Drawing.Size(81, 16);
				this.label11.TabIndex = 469;
				this.label11.Tag = "إلي";
				this.label11.Text = "to";
				// 
				// Edate
				// 
				this.Edate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Edate.ForeColor = System.Drawing.Color.White;
				this.Edate.Location = new System.Drawing.Point(543, 14);
				this.Edate.Name = "Edate";
				this.Edate.Size = new System.Drawing.Size(121, 25);
				this.Edate.TabIndex = 468;
				this.Edate.Tag = "";
				this.Edate.UseVisualStyleBackColor = false;
				this.Edate.Click += new System.EventHandler(this.Edate_Click);
				// 
				// label10
				// 
				this.label10.ForeColor = System.Drawing.Color.Maroon;
				this.label10.Location = new System.Drawing.Point(219, 20);
				this.label10.Name = "label10";
				this.label10.Size = new System.Drawing.Size(81, 16);
				this.label10.TabIndex = 467;
				this.label10.Tag = "من";
				this.label10.Text = "from";
				// 
				// Sdate
				// 
				this.Sdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Sdate.ForeColor = System.Drawing.Color.White;
				this.Sdate.Location = new System.Drawing.Point(311, 15);
				this.Sdate.Name = "Sdate";
				this.Sdate.Size = new System.Drawing.Size(123, 25);
				this.Sdate.TabIndex = 466;
				this.Sdate.Tag = "";
				this.Sdate.UseVisualStyleBackColor = false;
				this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
				// 
				// Cheques
				// 
				this.Cheques.BackColor = System.Drawing.Color.DarkGray;
				this.Cheques.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Cheques.FlatAppearance.BorderColor = System.Drawing.Color.White;
				this.Cheques.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Cheques.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Cheques.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Cheques.ForeColor = System.Drawing.Color.White;
				this.Cheques.Location = new System.Drawing.Point(755, 549);
				this.Cheques.Name = "Cheques";
				this.Cheques.Size = new System.Drawing.Size(110, 29);
				this.Cheques.TabIndex = 505;
				this.Cheques.Tag = "";
				this.Cheques.UseVisualStyleBackColor = false;
				this.Cheques.Click += new System.EventHandler(this.Cheques_Click);
				// 
				// label1
				// 
				this.label1.BackColor = System.Drawing.Color.Transparent;
				this.label1.Font = new System.Drawing.Font("Courier New", 9.75F);
				this.label1.ForeColor = System.Drawing.Color.Maroon;
				this.label1.Location = new System.Drawing.Point(662, 556);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(81, 16);
				this.label1.TabIndex = 504;
				this.label1.Tag = "شيكات";
				this.label1.Text = "checks";
				// 
				// Excel
				// 
				this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Excel.ForeColor = System.Drawing.Color.White;
				this.Excel.Location = new System.Drawing.Point(851, 5);
				this.Excel.Name = "Excel";
				this.Excel.Size = new System.Drawing.Size(80, 46);
				this.Excel.TabIndex = 478;
				this.Excel.Tag = "إكسيل";
				this.Excel.Text = "excel";
				this.Excel.UseVisualStyleBackColor = false;
				this.Excel.Click += new System.EventHandler(this.RepExcel_Click);
				// 
				// Print
				// 
				this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Print.ForeColor = System.Drawing.Color.White;
				this.Print.Location = new System.Drawing.Point(767, 5);
				this.Print.Name = "Print";
				this.Print.Size = new System.Drawing.Size(80, 46);
				this.Print.TabIndex = 477;
				this.Print.Tag = "طباعة";
				this.Print.Text = "print";
				this.Print.UseVisualStyleBackColor = false;
				this.Print.Click += new System.EventHandler(this.RepPrint_Click);
				// 
				// Go
				// 
				this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
				this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
				this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
				this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
				this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
				this.Go.ForeColor = System.Drawing.Color.White;
				this.Go.Location = new System.Drawing.Point(683, 5);
				this.Go.Name = "Go";
				this.Go.Size = new System.Drawing.Size(80, 46);
				this.Go.TabIndex = 476;
				this.Go.Tag = "موافق";
				this.Go.Text = "go";
				this.Go.UseVisualStyleBackColor = false;
				this.Go.Click += new System.EventHandler(this.RepGo_Click);
				// 
				// Net
				// 
				this.Net.BackColor = System.Drawing.Color.White;
				this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.Net.ForeColor = System.Drawing.Color.Black;
				this.Net.Location = new System.Drawing.Point(471, 553);
				this.Net.Name = "Net";
				this.Net.Size = new System.Drawing.Size(94, 24);
				this.Net.TabIndex = 488;
				this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label4
				// 
				this.label4.BackColor = System.Drawing.Color.Transparent;
				this.label4.Font = new System.Drawing.Font("Courier New", 9.75F);
				this.label4.ForeColor = System.Drawing.Color.Maroon;
				this.label4.Location = new System.Drawing.Point(377, 556);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(81, 16);
				this.label4.TabIndex = 487;
				this.label4.Tag = "صافي";
				this.label4.Text = "net";
				// 
				// Debit
				// 
				this.Debit.BackColor = System.Drawing.Color.White;
				this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.Debit.ForeColor = System.Drawing.Color.Black;
				this.Debit.Location = new System.Drawing.Point(471, 522);
				this.Debit.Name = "Debit";
				this.Debit.Size = new System.Drawing.Size(94, 24);
				this.Debit.TabIndex = 486;
				this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label8
				// 
				this.label8.BackColor = System.Drawing.Color.Transparent;
				this.label8.Font = new System.Drawing.Font("Courier New", 9.75F);
				this.label8.ForeColor = System.Drawing.Color.Maroon;
				this.label8.Location = new System.Drawing.Point(377, 525);
				this.label8.Name = "label8";
				this.label8.Size = new System.Drawing.Size(81, 16);
				this.label8.TabIndex = 485;
				this.label8.Tag = "مدين";
				this.label8.Text = "debit";
				// 
				// Credit
				// 
				this.Credit.BackColor = System.Drawing.Color.White;
				this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.Credit.ForeColor = System.Drawing.Color.Black;
				this.Credit.Location = new System.Drawing.Point(757, 522);
				this.Credit.Name = "Credit";
				this.Credit.Size = new System.Drawing.Size(105, 24);
				this.Credit.TabIndex = 484;
				this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// label14
				// 
				this.label14.BackColor = System.Drawing.Color.Transparent;
				this.label14.Font = new System.Drawing.Font("Courier New", 9.75F);
				this.label14.ForeColor = System.Drawing.Color.Maroon;
				this.label14.Location = new System.Drawing.Point(662, 525);
				this.label14.Name = "label14";
				this.label14.Size = new System.Drawing.Size(81, 16);
				this.label14.TabIndex = 483;
				this.label14.Tag = "دائن";
				this.label14.Text = "credit";
				// 
				// Cls
				// 
				this.Cls.BackColor = System.Drawing.Color.Transparent;
				this.Cls.LinkColor = System.Drawing.Color.Maroon;
				this.Cls.Location = new System.Drawing.Point(967, 4);
				this.Cls.Name = "Cls";
				this.Cls.Size = new System.Drawing.Size(29, 25);
				this.Cls.TabIndex = 465;
				this.Cls.TabStop = true;
				this.Cls.Text = "x";
				this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// Cap
				// 
				this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
				this.Cap.Controls.Add(this.Excel);
				this.Cap.Controls.Add(this.Print);
				this.Cap.Controls.Add(this.Head);
				this.Cap.Controls.Add(this.Go);
				this.Cap.Controls.Add(this.Sdate);
				this.Cap.Controls.Add(this.label10);
				this.Cap.Controls.Add(this.Edate);
				this.Cap.Controls.Add(this.label11);
				this.Cap.Location = new System.Drawing.Point(22, 21);
				this.Cap.Name = "Cap";
				this.Cap.Size = new System.Drawing.Size(940, 57);
				this.Cap.TabIndex = 3;
				// 
				// Head
				// 
				this.Head.BackColor = System.Drawing.Color.Transparent;
				this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
				this.Head.ForeColor = System.Drawing.Color.PowderBlue;
				this.Head.Location = new System.Drawing.Point(3, 3);
				this.Head.Name = "Head";
				this.Head.Size = new System.Drawing.Size(198, 51);
				this.Head.TabIndex = 447;
				this.Head.Tag = "font";
				this.Head.Text = "Statement";
				this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// RepGrid
				// 
				this.RepGrid.AllowUserToAddRows = false;
				this.RepGrid.BackgroundColor = System.Drawing.Color.White;
				this.RepGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.RepGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
				dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
				dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
				dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
				dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
				dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.RepGrid.DefaultCellStyle = dataGridViewCellStyle1;
				this.RepGrid.GridColor = System.Drawing.Color.Gainsboro;
				this.RepGrid.Location = new System.Drawing.Point(354, 84);
				this.RepGrid.MultiSelect = false;
				this.RepGrid.Name = "RepGrid";
				this.RepGrid.ReadOnly = true;
				this.RepGrid.RowHeadersVisible = false;
				this.RepGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
				this.RepGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
				this.RepGrid.Size = new System.Drawing.Size(608, 422);
				this.RepGrid.TabIndex = 506;
				// 
				// panel4
				// 
				this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
				this.panel4.Location = new System.Drawing.Point(355, 85);
				this.panel4.Name = "panel4";
				this.panel4.Size = new System.Drawing.Size(608, 422);
				this.panel4.TabIndex = 507;
				// 
				// RepGridx
				// 
				this.RepGridx.BackgroundColor = System.Drawing.Color.White;
				this.RepGridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.RepGridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
				dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
				dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
				dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
				dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.RepGridx.DefaultCellStyle = dataGridViewCellStyle2;
				this.RepGridx.GridColor = System.Drawing.Color.Gainsboro;
				this.RepGridx.Location = new System.Drawing.Point(354, 84);
				this.RepGridx.Name = "RepGridx";
				this.RepGridx.ReadOnly = true;
				this.RepGridx.RowHeadersVisible = false;
				this.RepGridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
				this.RepGridx.Size = new System.Drawing.Size(608, 422);
				this.RepGridx.TabIndex = 508;
				// 
				// Grid10
				// 
				this.Grid10.BackgroundColor = System.Drawing.Color.White;
				this.Grid10.BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.Grid10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
				dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
				dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
				dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
				dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
				dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.Grid10.DefaultCellStyle = dataGridViewCellStyle3;
				this.Grid10.GridColor = System.Drawing.Color.Gainsboro;
				this.Grid10.Location = new System.Drawing.Point(27, 371);
				this.Grid10.Name = "Grid10";
				this.Grid10.RowHeadersVisible = false;
				this.Grid10.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
				this.Grid10.Size = new System.Drawing.Size(319, 215);
				this.Grid10.TabIndex = 514;
				// 
				// label13
				// 
				this.label13.BackColor = System.Drawing.Color.Transparent;
				this.label13.Font = new System.Drawing.Font("Courier New", 9.75F);
				this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
				this.label13.Location = new System.Drawing.Point(29, 349);
				this.label13.Name = "label13";
				this.label13.Size = new System.Drawing.Size(139, 16);
				this.label13.TabIndex = 515;
				this.label13.Tag = "مدين";
				this.label13.Text = "b10";
				// 
				// Pie
				// 
				this.Pie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
				this.Pie.Location = new System.Drawing.Point(27, 155);
				this.Pie.Name = "Pie";
				this.Pie.Size = new System.Drawing.Size(317, 182);
				this.Pie.TabIndex = 516;
				// 
				// Pic
				// 
				this.Pic.BackColor = System.Drawing.Color.Transparent;
				this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
				this.Pic.Location = new System.Drawing.Point(380, 364);
				this.Pic.Name = "Pic";
				this.Pic.Size = new System.Drawing.Size(559, 140);
				this.Pic.TabIndex = 517;
				// 
				// Stat
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.White;
				this.ClientSize = new System.Drawing.Size(1000, 600);
				this.Controls.Add(this.Opan);
				this.Controls.Add(this.Pic);
				this.Controls.Add(this.label13);
				this.Controls.Add(this.Grid10);
				this.Controls.Add(this.RepGrid);
				this.Controls.Add(this.panel4);
				this.Controls.Add(this.Cap);
				this.Controls.Add(this.Cls);
				this.Controls.Add(this.Cheques);
				this.Controls.Add(this.label14);
				this.Controls.Add(this.Credit);
				this.Controls.Add(this.label8);
				this.Controls.Add(this.Debit);
				this.Controls.Add(this.label1);
				this.Controls.Add(this.label4);
				this.Controls.Add(this.Net);
				this.Controls.Add(this.RepGridx);
				this.Controls.Add(this.Pie);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				this.Name = "Stat";
				this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				this.Text = "Stat";
				this.Opan.ResumeLayout(false);
				this.Opan.PerformLayout();
				this.Cap.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.RepGrid)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.Grid10)).EndInit();
				this.ResumeLayout(false);
			}
			public Button Aging;
			private Panel Cap;
			private Label Head;
			private DataGridView RepGrid;
			private Panel panel4;
			private Label label12;
			private Label label9;
			private Button Group;
			public TextBox Pcode;
			private Label Bal;
			private Label label5;
			private Button Adj;
			private CheckBox Check2;
			public Button xStore;
			public Button Edate;
			public Button Sdate;
			public Button Payee;
			public Button Go;
			private Panel Pie;
			private Panel Pic;
			private Label label13;
			private DataGridView Grid10;
			private DataGridView RepGridx;
		}
	
}
