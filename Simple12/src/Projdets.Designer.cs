namespace Simple12
{
    partial class projdets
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb4 = new System.Windows.Forms.Button();
            this.tb3 = new System.Windows.Forms.Button();
            this.tb2 = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.Button();
            this.Planp = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PlanTotal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SaveGrid = new System.Windows.Forms.Button();
            this.Define = new System.Windows.Forms.Button();
            this.Treep = new System.Windows.Forms.Panel();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Phasep = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.ptotal = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pprice = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pqty = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.eptotal = new System.Windows.Forms.TextBox();
            this.epprice = new System.Windows.Forms.TextBox();
            this.epqty = new System.Windows.Forms.TextBox();
            this.ppen = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Cont = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Ccont = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cpen = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Aedate = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Asdate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Eedate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Esdate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Coption = new System.Windows.Forms.ComboBox();
            this.Person = new System.Windows.Forms.TextBox();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ctotal = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ectotal = new System.Windows.Forms.TextBox();
            this.cprice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cqty = new System.Windows.Forms.TextBox();
            this.ecprice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ecqty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SaveDets = new System.Windows.Forms.Button();
            this.Gridp = new System.Windows.Forms.Panel();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PhaseTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SavePlan = new System.Windows.Forms.Button();
            this.CurPhase = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Planp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Treep.SuspendLayout();
            this.Phasep.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.Gridp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.panel6.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb4
            // 
            this.tb4.BackColor = System.Drawing.Color.White;
            this.tb4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tb4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb4.FlatAppearance.BorderSize = 0;
            this.tb4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb4.ForeColor = System.Drawing.Color.Navy;
            this.tb4.Location = new System.Drawing.Point(424, 126);
            this.tb4.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(130, 32);
            this.tb4.TabIndex = 472;
            this.tb4.Tag = "مخطط مرحلة";
            this.tb4.Text = "phaseplan";
            this.tb4.UseVisualStyleBackColor = false;
            // 
            // tb3
            // 
            this.tb3.BackColor = System.Drawing.Color.White;
            this.tb3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tb3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb3.FlatAppearance.BorderSize = 0;
            this.tb3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb3.ForeColor = System.Drawing.Color.Navy;
            this.tb3.Location = new System.Drawing.Point(291, 126);
            this.tb3.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(130, 32);
            this.tb3.TabIndex = 467;
            this.tb3.Tag = "بيانات مرحلة";
            this.tb3.Text = "phasedets";
            this.tb3.UseVisualStyleBackColor = false;
            // 
            // tb2
            // 
            this.tb2.BackColor = System.Drawing.Color.White;
            this.tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tb2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb2.FlatAppearance.BorderSize = 0;
            this.tb2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb2.ForeColor = System.Drawing.Color.Navy;
            this.tb2.Location = new System.Drawing.Point(158, 126);
            this.tb2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(130, 32);
            this.tb2.TabIndex = 466;
            this.tb2.Tag = "قائمة المراحل";
            this.tb2.Text = "phaselist";
            this.tb2.UseVisualStyleBackColor = false;
            // 
            // tb1
            // 
            this.tb1.BackColor = System.Drawing.Color.Gainsboro;
            this.tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tb1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb1.FlatAppearance.BorderSize = 0;
            this.tb1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb1.ForeColor = System.Drawing.Color.Navy;
            this.tb1.Location = new System.Drawing.Point(25, 126);
            this.tb1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(130, 32);
            this.tb1.TabIndex = 465;
            this.tb1.Tag = "شجرة المراحل";
            this.tb1.Text = "phasetree";
            this.tb1.UseVisualStyleBackColor = false;
            // 
            // Planp
            // 
            this.Planp.BackColor = System.Drawing.Color.Gainsboro;
            this.Planp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Planp.Controls.Add(this.grid1);
            this.Planp.Controls.Add(this.panel4);
            this.Planp.Controls.Add(this.PlanTotal);
            this.Planp.Controls.Add(this.label4);
            this.Planp.Controls.Add(this.SaveGrid);
            this.Planp.Controls.Add(this.Define);
            this.Planp.Location = new System.Drawing.Point(25, 157);
            this.Planp.Name = "Planp";
            this.Planp.Size = new System.Drawing.Size(932, 412);
            this.Planp.TabIndex = 470;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(9, 9);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(912, 319);
            this.grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(10, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(912, 319);
            this.panel4.TabIndex = 460;
            // 
            // PlanTotal
            // 
            this.PlanTotal.BackColor = System.Drawing.Color.White;
            this.PlanTotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlanTotal.ForeColor = System.Drawing.Color.Black;
            this.PlanTotal.Location = new System.Drawing.Point(134, 342);
            this.PlanTotal.Name = "PlanTotal";
            this.PlanTotal.Size = new System.Drawing.Size(113, 24);
            this.PlanTotal.TabIndex = 430;
            this.PlanTotal.Tag = "";
            this.PlanTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(26, 346);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 429;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "total";
            // 
            // SaveGrid
            // 
            this.SaveGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SaveGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SaveGrid.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.SaveGrid.FlatAppearance.BorderSize = 0;
            this.SaveGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveGrid.ForeColor = System.Drawing.Color.White;
            this.SaveGrid.Location = new System.Drawing.Point(838, 335);
            this.SaveGrid.Name = "SaveGrid";
            this.SaveGrid.Size = new System.Drawing.Size(83, 46);
            this.SaveGrid.TabIndex = 426;
            this.SaveGrid.Tag = "حفظ";
            this.SaveGrid.Text = "save";
            this.SaveGrid.UseVisualStyleBackColor = false;
            this.SaveGrid.Click += new System.EventHandler(this.SaveGrid_Click);
            // 
            // Define
            // 
            this.Define.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Define.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Define.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Define.FlatAppearance.BorderSize = 0;
            this.Define.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Define.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Define.ForeColor = System.Drawing.Color.White;
            this.Define.Location = new System.Drawing.Point(752, 335);
            this.Define.Name = "Define";
            this.Define.Size = new System.Drawing.Size(83, 46);
            this.Define.TabIndex = 424;
            this.Define.Tag = "توصيف";
            this.Define.Text = "define";
            this.Define.UseVisualStyleBackColor = false;
            this.Define.Click += new System.EventHandler(this.Define_Click);
            // 
            // Treep
            // 
            this.Treep.BackColor = System.Drawing.Color.Gainsboro;
            this.Treep.Controls.Add(this.Tdel);
            this.Treep.Controls.Add(this.Tnew);
            this.Treep.Controls.Add(this.Tree1);
            this.Treep.Location = new System.Drawing.Point(25, 157);
            this.Treep.Name = "Treep";
            this.Treep.Size = new System.Drawing.Size(932, 412);
            this.Treep.TabIndex = 471;
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tdel.FlatAppearance.BorderSize = 0;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.White;
            this.Tdel.Location = new System.Drawing.Point(838, 59);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(83, 46);
            this.Tdel.TabIndex = 393;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tnew.FlatAppearance.BorderSize = 0;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.White;
            this.Tnew.Location = new System.Drawing.Point(838, 9);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(83, 46);
            this.Tnew.TabIndex = 392;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "new";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.ForeColor = System.Drawing.Color.Black;
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(6, 5);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(920, 402);
            this.Tree1.TabIndex = 391;
            // 
            // Phasep
            // 
            this.Phasep.BackColor = System.Drawing.Color.Gainsboro;
            this.Phasep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Phasep.Controls.Add(this.panel2);
            this.Phasep.Controls.Add(this.panel1);
            this.Phasep.Controls.Add(this.Coption);
            this.Phasep.Controls.Add(this.Person);
            this.Phasep.Controls.Add(this.Cperson);
            this.Phasep.Controls.Add(this.label36);
            this.Phasep.Controls.Add(this.panel8);
            this.Phasep.Controls.Add(this.SaveDets);
            this.Phasep.Location = new System.Drawing.Point(25, 157);
            this.Phasep.Name = "Phasep";
            this.Phasep.Size = new System.Drawing.Size(932, 412);
            this.Phasep.TabIndex = 468;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.Rate);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.ppen);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.Cont);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.Ccont);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Location = new System.Drawing.Point(23, 201);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 152);
            this.panel2.TabIndex = 485;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(245, 124);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 16);
            this.label38.TabIndex = 482;
            this.label38.Tag = "العملة";
            this.label38.Text = "curr";
            this.label38.Visible = false;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.AliceBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(372, 122);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(102, 21);
            this.Curr.TabIndex = 480;
            this.Curr.Visible = false;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(491, 122);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(38, 20);
            this.Rate.TabIndex = 481;
            this.Rate.Text = "1";
            this.Rate.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.ptotal);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.pprice);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.pqty);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.eptotal);
            this.panel5.Controls.Add(this.epprice);
            this.panel5.Controls.Add(this.epqty);
            this.panel5.Location = new System.Drawing.Point(12, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(707, 78);
            this.panel5.TabIndex = 445;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(489, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 16);
            this.label29.TabIndex = 439;
            this.label29.Tag = "إجمالي";
            this.label29.Text = "total";
            // 
            // ptotal
            // 
            this.ptotal.Location = new System.Drawing.Point(595, 49);
            this.ptotal.Name = "ptotal";
            this.ptotal.Size = new System.Drawing.Size(100, 20);
            this.ptotal.TabIndex = 431;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.White;
            this.label31.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Maroon;
            this.label31.Location = new System.Drawing.Point(355, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(106, 60);
            this.label31.TabIndex = 440;
            this.label31.Tag = "تكلفة متوقعة";
            this.label31.Text = "actcost";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(489, 30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 16);
            this.label32.TabIndex = 438;
            this.label32.Tag = "سعر";
            this.label32.Text = "price";
            // 
            // pprice
            // 
            this.pprice.Location = new System.Drawing.Point(595, 28);
            this.pprice.Name = "pprice";
            this.pprice.Size = new System.Drawing.Size(100, 20);
            this.pprice.TabIndex = 429;
            this.pprice.TextChanged += new System.EventHandler(this.pprice_TextChanged);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(489, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 16);
            this.label33.TabIndex = 437;
            this.label33.Tag = "كمية";
            this.label33.Text = "qty";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(127, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 436;
            this.label18.Tag = "إجمالي";
            this.label18.Text = "total";
            // 
            // pqty
            // 
            this.pqty.Location = new System.Drawing.Point(595, 7);
            this.pqty.Name = "pqty";
            this.pqty.Size = new System.Drawing.Size(100, 20);
            this.pqty.TabIndex = 427;
            this.pqty.TextChanged += new System.EventHandler(this.pqty_TextChanged);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(127, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 16);
            this.label26.TabIndex = 435;
            this.label26.Tag = "سعر";
            this.label26.Text = "price";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(127, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 16);
            this.label27.TabIndex = 434;
            this.label27.Tag = "كمية";
            this.label27.Text = "qty";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Maroon;
            this.label28.Location = new System.Drawing.Point(10, 7);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(106, 60);
            this.label28.TabIndex = 433;
            this.label28.Tag = "تكلفة متوقعة";
            this.label28.Text = "expcost";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eptotal
            // 
            this.eptotal.Location = new System.Drawing.Point(235, 49);
            this.eptotal.Name = "eptotal";
            this.eptotal.Size = new System.Drawing.Size(100, 20);
            this.eptotal.TabIndex = 431;
            // 
            // epprice
            // 
            this.epprice.Location = new System.Drawing.Point(235, 28);
            this.epprice.Name = "epprice";
            this.epprice.Size = new System.Drawing.Size(100, 20);
            this.epprice.TabIndex = 429;
            this.epprice.TextChanged += new System.EventHandler(this.epprice_TextChanged);
            // 
            // epqty
            // 
            this.epqty.Location = new System.Drawing.Point(235, 7);
            this.epqty.Name = "epqty";
            this.epqty.Size = new System.Drawing.Size(100, 20);
            this.epqty.TabIndex = 427;
            this.epqty.TextChanged += new System.EventHandler(this.epqty_TextChanged);
            // 
            // ppen
            // 
            this.ppen.Location = new System.Drawing.Point(133, 121);
            this.ppen.Name = "ppen";
            this.ppen.Size = new System.Drawing.Size(96, 20);
            this.ppen.TabIndex = 442;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(15, 123);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 16);
            this.label30.TabIndex = 441;
            this.label30.Tag = "غرامة";
            this.label30.Text = "penality";
            // 
            // Cont
            // 
            this.Cont.Location = new System.Drawing.Point(133, 11);
            this.Cont.Name = "Cont";
            this.Cont.Size = new System.Drawing.Size(96, 20);
            this.Cont.TabIndex = 438;
            this.Cont.TextChanged += new System.EventHandler(this.Cont_TextChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(13, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 20);
            this.label20.TabIndex = 437;
            this.label20.Tag = "كود";
            this.label20.Text = "code";
            // 
            // Ccont
            // 
            this.Ccont.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ccont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccont.FormattingEnabled = true;
            this.Ccont.Location = new System.Drawing.Point(248, 10);
            this.Ccont.Name = "Ccont";
            this.Ccont.Size = new System.Drawing.Size(294, 21);
            this.Ccont.TabIndex = 436;
            this.Ccont.SelectedIndexChanged += new System.EventHandler(this.Ccont_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label19.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Maroon;
            this.label19.Location = new System.Drawing.Point(736, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(132, 74);
            this.label19.TabIndex = 435;
            this.label19.Tag = "مقاول الباطن";
            this.label19.Text = "Sub Contract";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cpen);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Aedate);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Asdate);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Eedate);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Esdate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Code);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(24, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(881, 57);
            this.panel1.TabIndex = 484;
            // 
            // cpen
            // 
            this.cpen.Location = new System.Drawing.Point(132, 31);
            this.cpen.Name = "cpen";
            this.cpen.Size = new System.Drawing.Size(96, 20);
            this.cpen.TabIndex = 414;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(14, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 16);
            this.label11.TabIndex = 413;
            this.label11.Tag = "عرامة";
            this.label11.Text = "penalitycond";
            // 
            // Aedate
            // 
            this.Aedate.Location = new System.Drawing.Point(770, 29);
            this.Aedate.Name = "Aedate";
            this.Aedate.Size = new System.Drawing.Size(96, 20);
            this.Aedate.TabIndex = 412;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(652, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 16);
            this.label9.TabIndex = 411;
            this.label9.Tag = "إنتهاء فعلي";
            this.label9.Text = "actend";
            // 
            // Asdate
            // 
            this.Asdate.Location = new System.Drawing.Point(770, 6);
            this.Asdate.Name = "Asdate";
            this.Asdate.Size = new System.Drawing.Size(96, 20);
            this.Asdate.TabIndex = 410;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(652, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 16);
            this.label10.TabIndex = 409;
            this.label10.Tag = "بداية فعلي";
            this.label10.Text = "actstart";
            // 
            // Eedate
            // 
            this.Eedate.Location = new System.Drawing.Point(420, 31);
            this.Eedate.Name = "Eedate";
            this.Eedate.Size = new System.Drawing.Size(96, 20);
            this.Eedate.TabIndex = 408;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(302, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 16);
            this.label8.TabIndex = 407;
            this.label8.Tag = "إنتهاء متوقع";
            this.label8.Text = "expend";
            // 
            // Esdate
            // 
            this.Esdate.Location = new System.Drawing.Point(420, 8);
            this.Esdate.Name = "Esdate";
            this.Esdate.Size = new System.Drawing.Size(96, 20);
            this.Esdate.TabIndex = 406;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(302, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.TabIndex = 405;
            this.label6.Tag = "بداية متوقعة";
            this.label6.Text = "expstart";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(132, 8);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(96, 20);
            this.Code.TabIndex = 403;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(14, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.TabIndex = 402;
            this.label7.Tag = "كود المرحلة";
            this.label7.Text = "num";
            // 
            // Coption
            // 
            this.Coption.BackColor = System.Drawing.Color.AliceBlue;
            this.Coption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Coption.FormattingEnabled = true;
            this.Coption.Location = new System.Drawing.Point(24, 387);
            this.Coption.Name = "Coption";
            this.Coption.Size = new System.Drawing.Size(73, 21);
            this.Coption.TabIndex = 483;
            this.Coption.Visible = false;
            // 
            // Person
            // 
            this.Person.Location = new System.Drawing.Point(145, 14);
            this.Person.Name = "Person";
            this.Person.Size = new System.Drawing.Size(69, 20);
            this.Person.TabIndex = 448;
            this.Person.TextChanged += new System.EventHandler(this.Person_TextChanged);
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.White;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(220, 13);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(281, 21);
            this.Cperson.Sorted = true;
            this.Cperson.TabIndex = 447;
            this.Cperson.SelectedIndexChanged += new System.EventHandler(this.Cperson_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Location = new System.Drawing.Point(27, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 16);
            this.label36.TabIndex = 444;
            this.label36.Tag = "المسئول";
            this.label36.Text = "responsable";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.ctotal);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.label15);
            this.panel8.Controls.Add(this.ectotal);
            this.panel8.Controls.Add(this.cprice);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.cqty);
            this.panel8.Controls.Add(this.ecprice);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.ecqty);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Location = new System.Drawing.Point(23, 108);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(883, 87);
            this.panel8.TabIndex = 433;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(590, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 432;
            this.label14.Tag = "إجمالي";
            this.label14.Text = "total";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label24.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Maroon;
            this.label24.Location = new System.Drawing.Point(456, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 60);
            this.label24.TabIndex = 433;
            this.label24.Tag = "تكلفة متوقعة";
            this.label24.Text = "actcost";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctotal
            // 
            this.ctotal.Location = new System.Drawing.Point(695, 54);
            this.ctotal.Name = "ctotal";
            this.ctotal.Size = new System.Drawing.Size(100, 20);
            this.ctotal.TabIndex = 431;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(144, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 432;
            this.label13.Tag = "إجمالي";
            this.label13.Text = "total";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(590, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 430;
            this.label15.Tag = "سعر";
            this.label15.Text = "price";
            // 
            // ectotal
            // 
            this.ectotal.Location = new System.Drawing.Point(250, 54);
            this.ectotal.Name = "ectotal";
            this.ectotal.Size = new System.Drawing.Size(80, 20);
            this.ectotal.TabIndex = 431;
            // 
            // cprice
            // 
            this.cprice.Location = new System.Drawing.Point(695, 32);
            this.cprice.Name = "cprice";
            this.cprice.Size = new System.Drawing.Size(100, 20);
            this.cprice.TabIndex = 429;
            this.cprice.TextChanged += new System.EventHandler(this.cprice_TextChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(144, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 430;
            this.label12.Tag = "سعر";
            this.label12.Text = "price";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(590, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 428;
            this.label16.Tag = "كمية";
            this.label16.Text = "qty";
            // 
            // cqty
            // 
            this.cqty.Location = new System.Drawing.Point(695, 10);
            this.cqty.Name = "cqty";
            this.cqty.Size = new System.Drawing.Size(100, 20);
            this.cqty.TabIndex = 427;
            this.cqty.TextChanged += new System.EventHandler(this.cqty_TextChanged);
            // 
            // ecprice
            // 
            this.ecprice.Location = new System.Drawing.Point(250, 32);
            this.ecprice.Name = "ecprice";
            this.ecprice.Size = new System.Drawing.Size(80, 20);
            this.ecprice.TabIndex = 429;
            this.ecprice.TextChanged += new System.EventHandler(this.ecprice_TextChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(144, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 428;
            this.label5.Tag = "كمية";
            this.label5.Text = "qty";
            // 
            // ecqty
            // 
            this.ecqty.Location = new System.Drawing.Point(250, 10);
            this.ecqty.Name = "ecqty";
            this.ecqty.Size = new System.Drawing.Size(80, 20);
            this.ecqty.TabIndex = 427;
            this.ecqty.TextChanged += new System.EventHandler(this.ecqty_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(18, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 60);
            this.label3.TabIndex = 426;
            this.label3.Tag = "تكلفة متوقعة";
            this.label3.Text = "expcost";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SaveDets
            // 
            this.SaveDets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SaveDets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SaveDets.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.SaveDets.FlatAppearance.BorderSize = 0;
            this.SaveDets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveDets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveDets.ForeColor = System.Drawing.Color.White;
            this.SaveDets.Location = new System.Drawing.Point(822, 355);
            this.SaveDets.Name = "SaveDets";
            this.SaveDets.Size = new System.Drawing.Size(83, 46);
            this.SaveDets.TabIndex = 425;
            this.SaveDets.Tag = "حفظ";
            this.SaveDets.Text = "save";
            this.SaveDets.UseVisualStyleBackColor = false;
            this.SaveDets.Click += new System.EventHandler(this.SaveDets_Click);
            // 
            // Gridp
            // 
            this.Gridp.BackColor = System.Drawing.Color.Gainsboro;
            this.Gridp.Controls.Add(this.grid2);
            this.Gridp.Controls.Add(this.panel3);
            this.Gridp.Controls.Add(this.PhaseTotal);
            this.Gridp.Controls.Add(this.label2);
            this.Gridp.Controls.Add(this.SavePlan);
            this.Gridp.Location = new System.Drawing.Point(25, 157);
            this.Gridp.Name = "Gridp";
            this.Gridp.Size = new System.Drawing.Size(932, 412);
            this.Gridp.TabIndex = 469;
            // 
            // grid2
            // 
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.grid2.Location = new System.Drawing.Point(8, 7);
            this.grid2.Name = "grid2";
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid2.Size = new System.Drawing.Size(914, 328);
            this.grid2.TabIndex = 459;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Location = new System.Drawing.Point(9, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(914, 328);
            this.panel3.TabIndex = 460;
            // 
            // PhaseTotal
            // 
            this.PhaseTotal.BackColor = System.Drawing.Color.White;
            this.PhaseTotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhaseTotal.ForeColor = System.Drawing.Color.Black;
            this.PhaseTotal.Location = new System.Drawing.Point(117, 347);
            this.PhaseTotal.Name = "PhaseTotal";
            this.PhaseTotal.Size = new System.Drawing.Size(135, 24);
            this.PhaseTotal.TabIndex = 428;
            this.PhaseTotal.Tag = "";
            this.PhaseTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(11, 352);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 427;
            this.label2.Tag = "إجمالي";
            this.label2.Text = "total";
            // 
            // SavePlan
            // 
            this.SavePlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SavePlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SavePlan.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.SavePlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SavePlan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SavePlan.ForeColor = System.Drawing.Color.White;
            this.SavePlan.Location = new System.Drawing.Point(841, 340);
            this.SavePlan.Name = "SavePlan";
            this.SavePlan.Size = new System.Drawing.Size(83, 46);
            this.SavePlan.TabIndex = 426;
            this.SavePlan.Tag = "حفظ";
            this.SavePlan.Text = "save";
            this.SavePlan.UseVisualStyleBackColor = false;
            this.SavePlan.Click += new System.EventHandler(this.SavePlan_Click);
            // 
            // CurPhase
            // 
            this.CurPhase.BackColor = System.Drawing.Color.AliceBlue;
            this.CurPhase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurPhase.ForeColor = System.Drawing.Color.Maroon;
            this.CurPhase.Location = new System.Drawing.Point(598, 120);
            this.CurPhase.Name = "CurPhase";
            this.CurPhase.Size = new System.Drawing.Size(359, 34);
            this.CurPhase.TabIndex = 481;
            this.CurPhase.Tag = "";
            this.CurPhase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel6.Controls.Add(this.Cproj);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.Reference);
            this.panel6.Location = new System.Drawing.Point(25, 81);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(932, 36);
            this.panel6.TabIndex = 480;
            // 
            // Cproj
            // 
            this.Cproj.BackColor = System.Drawing.Color.AliceBlue;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(243, 7);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(273, 21);
            this.Cproj.TabIndex = 479;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(11, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 478;
            this.label17.Tag = "رقم";
            this.label17.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(137, 8);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 20);
            this.Reference.TabIndex = 477;
            this.Reference.TextChanged += new System.EventHandler(this.Reference_TextChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 58);
            this.Cap.TabIndex = 591;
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
            this.Head.Text = "projectdets";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 592;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // projdets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.CurPhase);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.tb4);
            this.Controls.Add(this.tb3);
            this.Controls.Add(this.tb2);
            this.Controls.Add(this.tb1);
            this.Controls.Add(this.Gridp);
            this.Controls.Add(this.Planp);
            this.Controls.Add(this.Phasep);
            this.Controls.Add(this.Treep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "projdets";
            this.Text = "projdets";
            this.Planp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Treep.ResumeLayout(false);
            this.Phasep.ResumeLayout(false);
            this.Phasep.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.Gridp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button tb4;
        private System.Windows.Forms.Button tb3;
        private System.Windows.Forms.Button tb2;
        private System.Windows.Forms.Button tb1;
        private System.Windows.Forms.Panel Planp;
        private System.Windows.Forms.Button SaveGrid;
        private System.Windows.Forms.Button Define;
        private System.Windows.Forms.Panel Treep;
        private System.Windows.Forms.Button Tdel;
        private System.Windows.Forms.Button Tnew;
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.Panel Phasep;
        private System.Windows.Forms.TextBox Person;
        public System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.TextBox ptotal;
        private System.Windows.Forms.TextBox pprice;
        private System.Windows.Forms.TextBox pqty;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox eptotal;
        private System.Windows.Forms.TextBox epprice;
        private System.Windows.Forms.TextBox epqty;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox ppen;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Cont;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox Ccont;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox ctotal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox cprice;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox cqty;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ectotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ecprice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ecqty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SaveDets;
        private System.Windows.Forms.TextBox cpen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Aedate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Asdate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Eedate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Esdate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel Gridp;
        private System.Windows.Forms.Button SavePlan;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox Cproj;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox Rate;
        public System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label PlanTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label PhaseTotal;
        private System.Windows.Forms.Label CurPhase;
        public System.Windows.Forms.ComboBox Coption;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView grid2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
