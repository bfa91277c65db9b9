namespace Simple12
{
    partial class pos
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.Next = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Idx = new System.Windows.Forms.Label();
            this.Prev = new System.Windows.Forms.Button();
            this.Cash = new System.Windows.Forms.Button();
            this.Treasury = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Shift = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ss = new System.Windows.Forms.Button();
            this.Amount = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Nextxx = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Down = new System.Windows.Forms.Button();
            this.Dtax = new System.Windows.Forms.TextBox();
            this.Cqty = new System.Windows.Forms.Button();
            this.Stax = new System.Windows.Forms.TextBox();
            this.Sop = new System.Windows.Forms.Button();
            this.Stotal = new System.Windows.Forms.Label();
            this.Up = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Prevxx = new System.Windows.Forms.Button();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Ser = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.Cprice = new System.Windows.Forms.ComboBox();
            this.iSearch = new System.Windows.Forms.Button();
            this.Browse = new System.Windows.Forms.Button();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Place = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Balx = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Balance = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.TextBox();
            this.Price = new System.Windows.Forms.TextBox();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Paid = new System.Windows.Forms.TextBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.salesTotal = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Pname = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.newclient = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Next);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.Idx);
            this.panel2.Controls.Add(this.Prev);
            this.panel2.Location = new System.Drawing.Point(22, 361);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(498, 59);
            this.panel2.TabIndex = 349;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(14, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(201, 24);
            this.label17.TabIndex = 366;
            this.label17.Tag = "مكان";
            this.label17.Text = "curinv";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.Transparent;
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Next.ForeColor = System.Drawing.Color.White;
            this.Next.Location = new System.Drawing.Point(237, 7);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(97, 45);
            this.Next.TabIndex = 349;
            this.Next.Tag = "<";
            this.Next.Text = "<";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new System.EventHandler(this.button16_Click);
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(509, 50);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(440, 66);
            this.panel9.TabIndex = 365;
            // 
            // Idx
            // 
            this.Idx.BackColor = System.Drawing.Color.Transparent;
            this.Idx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Idx.ForeColor = System.Drawing.Color.White;
            this.Idx.Location = new System.Drawing.Point(335, 7);
            this.Idx.Name = "Idx";
            this.Idx.Size = new System.Drawing.Size(55, 45);
            this.Idx.TabIndex = 300;
            this.Idx.Tag = "1";
            this.Idx.Text = "1";
            this.Idx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.Transparent;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(391, 7);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(97, 45);
            this.Prev.TabIndex = 348;
            this.Prev.Tag = ">";
            this.Prev.Text = ">";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.button15_Click);
            // 
            // Cash
            // 
            this.Cash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Cash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cash.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cash.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cash.ForeColor = System.Drawing.Color.White;
            this.Cash.Location = new System.Drawing.Point(109, 426);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(83, 45);
            this.Cash.TabIndex = 345;
            this.Cash.Tag = "نقدي";
            this.Cash.Text = "cash";
            this.Cash.UseVisualStyleBackColor = false;
            this.Cash.Click += new System.EventHandler(this.button11_Click);
            // 
            // Treasury
            // 
            this.Treasury.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Treasury.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Treasury.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Treasury.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Treasury.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Treasury.ForeColor = System.Drawing.Color.White;
            this.Treasury.Location = new System.Drawing.Point(23, 426);
            this.Treasury.Name = "Treasury";
            this.Treasury.Size = new System.Drawing.Size(83, 45);
            this.Treasury.TabIndex = 193;
            this.Treasury.Tag = "خزينة";
            this.Treasury.Text = "treasury";
            this.Treasury.UseVisualStyleBackColor = false;
            this.Treasury.Click += new System.EventHandler(this.Treasury_Click);
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cancel.ForeColor = System.Drawing.Color.White;
            this.Cancel.Location = new System.Drawing.Point(195, 426);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(83, 45);
            this.Cancel.TabIndex = 192;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.button10_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Silver;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Maroon;
            this.button3.Location = new System.Drawing.Point(406, 42);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 22);
            this.button3.TabIndex = 679;
            this.button3.Tag = "";
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Shift
            // 
            this.Shift.Enabled = false;
            this.Shift.Location = new System.Drawing.Point(350, 42);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(50, 20);
            this.Shift.TabIndex = 678;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(251, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 16);
            this.label14.TabIndex = 677;
            this.label14.Tag = "الوردية";
            this.label14.Text = "shift";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.ss);
            this.panel10.Controls.Add(this.Amount);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Controls.Add(this.Discount);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.No);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.label8);
            this.panel10.Controls.Add(this.Nextxx);
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.Down);
            this.panel10.Controls.Add(this.Dtax);
            this.panel10.Controls.Add(this.Cqty);
            this.panel10.Controls.Add(this.Stax);
            this.panel10.Controls.Add(this.Sop);
            this.panel10.Controls.Add(this.Stotal);
            this.panel10.Controls.Add(this.Up);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.Prevxx);
            this.panel10.Location = new System.Drawing.Point(540, 456);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(418, 138);
            this.panel10.TabIndex = 363;
            // 
            // ss
            // 
            this.ss.BackColor = System.Drawing.Color.Transparent;
            this.ss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ss.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ss.ForeColor = System.Drawing.Color.White;
            this.ss.Location = new System.Drawing.Point(425, 2);
            this.ss.Name = "ss";
            this.ss.Size = new System.Drawing.Size(80, 117);
            this.ss.TabIndex = 443;
            this.ss.Tag = "بحث";
            this.ss.Text = "Search";
            this.ss.UseVisualStyleBackColor = false;
            this.ss.Click += new System.EventHandler(this.ss_Click);
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.Transparent;
            this.Amount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Amount.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Amount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Amount.ForeColor = System.Drawing.Color.Maroon;
            this.Amount.Location = new System.Drawing.Point(302, 40);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(110, 45);
            this.Amount.TabIndex = 376;
            this.Amount.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(12, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 375;
            this.label12.Tag = "خصم";
            this.label12.Text = "discount";
            // 
            // Discount
            // 
            this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount.Location = new System.Drawing.Point(119, 65);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(100, 20);
            this.Discount.TabIndex = 374;
            this.Discount.TextChanged += new System.EventHandler(this.Discount_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(225, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 373;
            this.label3.Tag = "عدد";
            this.label3.Text = "qty";
            // 
            // No
            // 
            this.No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.No.Location = new System.Drawing.Point(307, 111);
            this.No.Name = "No";
            this.No.Size = new System.Drawing.Size(104, 20);
            this.No.TabIndex = 372;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(225, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 16);
            this.label2.TabIndex = 371;
            this.label2.Tag = "إجمالي";
            this.label2.Text = "total";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(12, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 370;
            this.label8.Tag = "ض خصم";
            this.label8.Text = "dtax";
            // 
            // Nextxx
            // 
            this.Nextxx.BackColor = System.Drawing.Color.Transparent;
            this.Nextxx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nextxx.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Nextxx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nextxx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Nextxx.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Nextxx.Location = new System.Drawing.Point(6, 3);
            this.Nextxx.Name = "Nextxx";
            this.Nextxx.Size = new System.Drawing.Size(60, 35);
            this.Nextxx.TabIndex = 442;
            this.Nextxx.Tag = "<";
            this.Nextxx.Text = "<";
            this.Nextxx.UseVisualStyleBackColor = false;
            this.Nextxx.Click += new System.EventHandler(this.Nextxx_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(12, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 369;
            this.label6.Tag = "ض بيع";
            this.label6.Text = "stax";
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.Transparent;
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Down.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Down.ForeColor = System.Drawing.Color.Maroon;
            this.Down.Location = new System.Drawing.Point(353, 3);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(60, 35);
            this.Down.TabIndex = 441;
            this.Down.Tag = "";
            this.Down.Text = ">";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Dtax
            // 
            this.Dtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Dtax.Location = new System.Drawing.Point(119, 111);
            this.Dtax.Name = "Dtax";
            this.Dtax.Size = new System.Drawing.Size(100, 20);
            this.Dtax.TabIndex = 368;
            this.Dtax.TextChanged += new System.EventHandler(this.Dtax_TextChanged);
            // 
            // Cqty
            // 
            this.Cqty.BackColor = System.Drawing.Color.Transparent;
            this.Cqty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cqty.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Cqty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cqty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Cqty.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Cqty.Location = new System.Drawing.Point(69, 3);
            this.Cqty.Name = "Cqty";
            this.Cqty.Size = new System.Drawing.Size(50, 35);
            this.Cqty.TabIndex = 440;
            this.Cqty.Tag = "1";
            this.Cqty.Text = "1";
            this.Cqty.UseVisualStyleBackColor = false;
            this.Cqty.Click += new System.EventHandler(this.Cqty_Click);
            // 
            // Stax
            // 
            this.Stax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stax.Location = new System.Drawing.Point(119, 88);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(100, 20);
            this.Stax.TabIndex = 367;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // Sop
            // 
            this.Sop.BackColor = System.Drawing.Color.Transparent;
            this.Sop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sop.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Sop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Sop.ForeColor = System.Drawing.Color.Black;
            this.Sop.Location = new System.Drawing.Point(300, 3);
            this.Sop.Name = "Sop";
            this.Sop.Size = new System.Drawing.Size(50, 35);
            this.Sop.TabIndex = 439;
            this.Sop.Tag = "X";
            this.Sop.Text = "X";
            this.Sop.UseVisualStyleBackColor = false;
            this.Sop.Click += new System.EventHandler(this.Sop_Click);
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stotal.ForeColor = System.Drawing.Color.Navy;
            this.Stotal.Location = new System.Drawing.Point(119, 42);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(100, 20);
            this.Stotal.TabIndex = 366;
            this.Stotal.Tag = "";
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.Transparent;
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Up.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Up.ForeColor = System.Drawing.Color.Maroon;
            this.Up.Location = new System.Drawing.Point(236, 3);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(60, 35);
            this.Up.TabIndex = 438;
            this.Up.Tag = "";
            this.Up.Text = "<";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(12, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 365;
            this.label10.Tag = "صافي";
            this.label10.Text = "stotal";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Prevxx
            // 
            this.Prevxx.BackColor = System.Drawing.Color.Transparent;
            this.Prevxx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prevxx.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Prevxx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prevxx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prevxx.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Prevxx.Location = new System.Drawing.Point(122, 3);
            this.Prevxx.Name = "Prevxx";
            this.Prevxx.Size = new System.Drawing.Size(60, 35);
            this.Prevxx.TabIndex = 437;
            this.Prevxx.Tag = ">";
            this.Prevxx.Text = ">";
            this.Prevxx.UseVisualStyleBackColor = false;
            this.Prevxx.Click += new System.EventHandler(this.Prevxx_Click);
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.White;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(106, 40);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(106, 21);
            this.Cpos.TabIndex = 444;
            this.Cpos.SelectedIndexChanged += new System.EventHandler(this.Cpos_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label32.Location = new System.Drawing.Point(7, 42);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 16);
            this.label32.TabIndex = 445;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "unit";
            // 
            // Ser
            // 
            this.Ser.BackColor = System.Drawing.Color.White;
            this.Ser.Location = new System.Drawing.Point(455, 42);
            this.Ser.Name = "Ser";
            this.Ser.Size = new System.Drawing.Size(20, 19);
            this.Ser.TabIndex = 443;
            this.Ser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label111.Location = new System.Drawing.Point(251, 11);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(91, 16);
            this.label111.TabIndex = 361;
            this.label111.Tag = "المخزن";
            this.label111.Text = "store";
            // 
            // Edate
            // 
            this.Edate.Enabled = false;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(106, 10);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(108, 20);
            this.Edate.TabIndex = 360;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 16);
            this.label1.TabIndex = 359;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "date";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.White;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(351, 10);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(124, 21);
            this.Cstore.TabIndex = 358;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.Cprice);
            this.panel4.Controls.Add(this.iSearch);
            this.panel4.Controls.Add(this.Browse);
            this.panel4.Controls.Add(this.Cprop);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.Place);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.Balx);
            this.panel4.Controls.Add(this.Description);
            this.panel4.Controls.Add(this.Balance);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.Total);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.Qty);
            this.panel4.Controls.Add(this.Price);
            this.panel4.Controls.Add(this.Itemd);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new System.Drawing.Point(22, 199);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(497, 155);
            this.panel4.TabIndex = 357;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(8, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 16);
            this.label23.TabIndex = 445;
            this.label23.Tag = "الأسعار";
            this.label23.Text = "prices";
            // 
            // Cprice
            // 
            this.Cprice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cprice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprice.FormattingEnabled = true;
            this.Cprice.Location = new System.Drawing.Point(102, 130);
            this.Cprice.Name = "Cprice";
            this.Cprice.Size = new System.Drawing.Size(159, 21);
            this.Cprice.TabIndex = 444;
            this.Cprice.SelectedIndexChanged += new System.EventHandler(this.Cprice_SelectedIndexChanged);
            // 
            // iSearch
            // 
            this.iSearch.BackColor = System.Drawing.Color.Silver;
            this.iSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.iSearch.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.iSearch.FlatAppearance.BorderSize = 0;
            this.iSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.iSearch.ForeColor = System.Drawing.Color.Navy;
            this.iSearch.Location = new System.Drawing.Point(284, 105);
            this.iSearch.Name = "iSearch";
            this.iSearch.Size = new System.Drawing.Size(100, 40);
            this.iSearch.TabIndex = 371;
            this.iSearch.Tag = "نقدي";
            this.iSearch.Text = "search";
            this.iSearch.UseVisualStyleBackColor = false;
            this.iSearch.Click += new System.EventHandler(this.Search_Click);
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.Silver;
            this.Browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Browse.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Browse.FlatAppearance.BorderSize = 0;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Browse.ForeColor = System.Drawing.Color.Navy;
            this.Browse.Location = new System.Drawing.Point(389, 105);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(100, 40);
            this.Browse.TabIndex = 370;
            this.Browse.Tag = "نقدي";
            this.Browse.Text = "browse";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.White;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(100, 103);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(165, 21);
            this.Cprop.TabIndex = 369;
            this.Cprop.Visible = false;
            this.Cprop.SelectedIndexChanged += new System.EventHandler(this.Cprop_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label15.Location = new System.Drawing.Point(6, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 16);
            this.label15.TabIndex = 270;
            this.label15.Tag = "خاصية";
            this.label15.Text = "property";
            this.label15.Visible = false;
            // 
            // Place
            // 
            this.Place.BackColor = System.Drawing.Color.White;
            this.Place.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Place.ForeColor = System.Drawing.Color.Black;
            this.Place.Location = new System.Drawing.Point(100, 78);
            this.Place.Name = "Place";
            this.Place.Size = new System.Drawing.Size(389, 22);
            this.Place.TabIndex = 284;
            this.Place.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label18.Location = new System.Drawing.Point(6, 83);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 16);
            this.label18.TabIndex = 283;
            this.label18.Tag = "مكان";
            this.label18.Text = "location";
            // 
            // Balx
            // 
            this.Balx.BackColor = System.Drawing.Color.White;
            this.Balx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balx.ForeColor = System.Drawing.Color.Black;
            this.Balx.Location = new System.Drawing.Point(173, 56);
            this.Balx.Name = "Balx";
            this.Balx.Size = new System.Drawing.Size(70, 19);
            this.Balx.TabIndex = 282;
            this.Balx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Balx.Click += new System.EventHandler(this.Balx_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(100, 33);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(389, 20);
            this.Description.TabIndex = 281;
            // 
            // Balance
            // 
            this.Balance.BackColor = System.Drawing.Color.White;
            this.Balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Balance.ForeColor = System.Drawing.Color.Black;
            this.Balance.Location = new System.Drawing.Point(100, 56);
            this.Balance.Name = "Balance";
            this.Balance.Size = new System.Drawing.Size(70, 19);
            this.Balance.TabIndex = 280;
            this.Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label16.Location = new System.Drawing.Point(6, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 16);
            this.label16.TabIndex = 279;
            this.label16.Tag = "الرصيد";
            this.label16.Text = "bal";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(401, 55);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(88, 19);
            this.Total.TabIndex = 278;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Total.Click += new System.EventHandler(this.Total_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(313, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 277;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "total";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(330, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 276;
            this.label5.Tag = "كمية";
            this.label5.Text = "qty";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(174, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 16);
            this.label7.TabIndex = 275;
            this.label7.Tag = "سعر";
            this.label7.Text = "price";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(6, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 16);
            this.label9.TabIndex = 274;
            this.label9.Tag = "وصف";
            this.label9.Text = "desc";
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(415, 11);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(74, 20);
            this.Qty.TabIndex = 273;
            this.Qty.Text = "1";
            this.Qty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(258, 11);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(68, 20);
            this.Price.TabIndex = 272;
            this.Price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Itemd
            // 
            this.Itemd.BackColor = System.Drawing.Color.White;
            this.Itemd.Location = new System.Drawing.Point(100, 11);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(70, 20);
            this.Itemd.TabIndex = 0;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(6, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 16);
            this.label11.TabIndex = 269;
            this.label11.Tag = "كود";
            this.label11.Text = "code";
            // 
            // Paid
            // 
            this.Paid.Location = new System.Drawing.Point(417, 77);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(69, 20);
            this.Paid.TabIndex = 365;
            this.Paid.Visible = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label19);
            this.Cap.Controls.Add(this.salesTotal);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cunit);
            this.Cap.Controls.Add(this.label13);
            this.Cap.Controls.Add(this.Reference);
            this.Cap.Location = new System.Drawing.Point(22, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(936, 52);
            this.Cap.TabIndex = 359;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(279, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 16);
            this.label19.TabIndex = 371;
            this.label19.Tag = "وحدة";
            this.label19.Text = "Unit";
            this.label19.Visible = false;
            // 
            // salesTotal
            // 
            this.salesTotal.BackColor = System.Drawing.Color.Transparent;
            this.salesTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salesTotal.ForeColor = System.Drawing.Color.White;
            this.salesTotal.Location = new System.Drawing.Point(762, 6);
            this.salesTotal.Name = "salesTotal";
            this.salesTotal.Size = new System.Drawing.Size(107, 38);
            this.salesTotal.TabIndex = 373;
            this.salesTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(8, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 39);
            this.Head.TabIndex = 447;
            this.Head.Tag = "font";
            this.Head.Text = "pos";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(348, 26);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(156, 21);
            this.Cunit.TabIndex = 370;
            this.Cunit.Visible = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(164, 639);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.TabIndex = 366;
            this.label13.Tag = "رقم";
            this.label13.Text = "Reference";
            this.label13.Visible = false;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(510, 28);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(83, 20);
            this.Reference.TabIndex = 365;
            this.Reference.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(961, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 29);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Radio2
            // 
            this.Radio2.Location = new System.Drawing.Point(163, 76);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(163, 23);
            this.Radio2.TabIndex = 372;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "Reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.Location = new System.Drawing.Point(17, 75);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(140, 23);
            this.Radio1.TabIndex = 371;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "Laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.White;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(106, 71);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(106, 21);
            this.Ctype.TabIndex = 370;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(348, 78);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(58, 20);
            this.checkBox1.TabIndex = 369;
            this.checkBox1.Tag = "طباعة";
            this.checkBox1.Text = "print";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(441, 73);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(41, 20);
            this.Rate.TabIndex = 368;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.White;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(350, 72);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(83, 21);
            this.Curr.TabIndex = 367;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged_1);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.Radio2);
            this.panel5.Controls.Add(this.Radio1);
            this.panel5.Controls.Add(this.checkBox1);
            this.panel5.Controls.Add(this.Paid);
            this.panel5.Controls.Add(this.button1);
            this.panel5.Controls.Add(this.Pname);
            this.panel5.Controls.Add(this.Pcode);
            this.panel5.Controls.Add(this.Address);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Location = new System.Drawing.Point(22, 486);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(499, 108);
            this.panel5.TabIndex = 358;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(416, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 47);
            this.button1.TabIndex = 371;
            this.button1.Tag = "آجل";
            this.button1.Text = "futures";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Pname
            // 
            this.Pname.BackColor = System.Drawing.Color.White;
            this.Pname.Location = new System.Drawing.Point(194, 11);
            this.Pname.Name = "Pname";
            this.Pname.Size = new System.Drawing.Size(213, 20);
            this.Pname.TabIndex = 370;
            // 
            // Pcode
            // 
            this.Pcode.BackColor = System.Drawing.Color.White;
            this.Pcode.Location = new System.Drawing.Point(102, 11);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(86, 20);
            this.Pcode.TabIndex = 369;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.White;
            this.Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Address.FormattingEnabled = true;
            this.Address.Location = new System.Drawing.Point(103, 35);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(303, 21);
            this.Address.TabIndex = 368;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label24.Location = new System.Drawing.Point(13, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 16);
            this.label24.TabIndex = 287;
            this.label24.Tag = "عنوان";
            this.label24.Text = "address";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label21.Location = new System.Drawing.Point(13, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 16);
            this.label21.TabIndex = 285;
            this.label21.Tag = "إسم";
            this.label21.Text = "name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(849, 373);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(103, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 680;
            this.pictureBox1.TabStop = false;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(537, 81);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(419, 369);
            this.Grid1.TabIndex = 681;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel6.Location = new System.Drawing.Point(538, 82);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(419, 369);
            this.panel6.TabIndex = 682;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Shift);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.Cpos);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.Rate);
            this.panel1.Controls.Add(this.Ser);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.label111);
            this.panel1.Controls.Add(this.Cstore);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(23, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 109);
            this.panel1.TabIndex = 683;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label22.Location = new System.Drawing.Point(251, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 16);
            this.label22.TabIndex = 681;
            this.label22.Tag = "الوردية";
            this.label22.Text = "curr";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label20.Location = new System.Drawing.Point(7, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 16);
            this.label20.TabIndex = 680;
            this.label20.Tag = "الوحدة";
            this.label20.Text = "type";
            // 
            // newclient
            // 
            this.newclient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.newclient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.newclient.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.newclient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newclient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.newclient.ForeColor = System.Drawing.Color.White;
            this.newclient.Location = new System.Drawing.Point(350, 426);
            this.newclient.Name = "newclient";
            this.newclient.Size = new System.Drawing.Size(160, 45);
            this.newclient.TabIndex = 685;
            this.newclient.Tag = "إلغاء";
            this.newclient.Text = "searchadd";
            this.newclient.UseVisualStyleBackColor = false;
            this.newclient.Click += new System.EventHandler(this.newclient_Click);
            // 
            // pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.newclient);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cash);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Treasury);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "pos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cash";
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Treasury;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Cash;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Idx;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.Label Balance;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Qty;
        private System.Windows.Forms.TextBox Price;
        private System.Windows.Forms.TextBox Itemd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Label Balx;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Place;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button Cqty;
        private System.Windows.Forms.Button Sop;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.Button Prevxx;
        private System.Windows.Forms.Button Nextxx;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox Rate;
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.TextBox Reference;
        public System.Windows.Forms.Button Amount;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox Pcode;
        public System.Windows.Forms.ComboBox Address;
        private System.Windows.Forms.TextBox Pname;
        public System.Windows.Forms.TextBox Paid;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox Discount;
        public System.Windows.Forms.TextBox Dtax;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Ser;
        public System.Windows.Forms.ComboBox Cpos;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox Shift;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Label salesTotal;
        private System.Windows.Forms.RadioButton Radio2;
        private System.Windows.Forms.RadioButton Radio1;
        private System.Windows.Forms.Button ss;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button iSearch;
        private System.Windows.Forms.Button Browse;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button newclient;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.ComboBox Cprice;
    }
}
