namespace Simple12
{
    partial class ConfAct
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P3 = new System.Windows.Forms.Button();
            this.P2 = new System.Windows.Forms.Button();
            this.P1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.P4 = new System.Windows.Forms.Button();
            this.Spanel = new System.Windows.Forms.Panel();
            this.Sbew = new System.Windows.Forms.Button();
            this.Charadd = new System.Windows.Forms.Button();
            this.Sserial = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Svenue = new System.Windows.Forms.TextBox();
            this.Sduration = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.Sdelete = new System.Windows.Forms.Button();
            this.Ssave = new System.Windows.Forms.Button();
            this.Sgrid = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RepGridx = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.charlist = new System.Windows.Forms.ListBox();
            this.Slist = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Sdesc = new System.Windows.Forms.TextBox();
            this.Scode = new System.Windows.Forms.TextBox();
            this.Fpanel = new System.Windows.Forms.Panel();
            this.Fnew = new System.Windows.Forms.Button();
            this.Fserial = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Fvenue = new System.Windows.Forms.TextBox();
            this.Fduration = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Fdate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.Fdelete = new System.Windows.Forms.Button();
            this.Fsave = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Moderatord = new System.Windows.Forms.TextBox();
            this.Fmoderator = new System.Windows.Forms.TextBox();
            this.Fgrid = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Flist = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Fdesc = new System.Windows.Forms.TextBox();
            this.Fcode = new System.Windows.Forms.TextBox();
            this.Dpanel = new System.Windows.Forms.Panel();
            this.Dnew = new System.Windows.Forms.Button();
            this.Dserial = new System.Windows.Forms.Label();
            this.Ddelete = new System.Windows.Forms.Button();
            this.Dsave = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.Dvenue = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.daadd = new System.Windows.Forms.Button();
            this.dwadd = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Dwith = new System.Windows.Forms.ListBox();
            this.Dagainst = new System.Windows.Forms.ListBox();
            this.Dlist = new System.Windows.Forms.ListBox();
            this.Dduration = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Ddate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Ddesc = new System.Windows.Forms.TextBox();
            this.Dcode = new System.Windows.Forms.TextBox();
            this.Wpanel = new System.Windows.Forms.Panel();
            this.dsearch = new System.Windows.Forms.Button();
            this.Wnew = new System.Windows.Forms.Button();
            this.Wserial = new System.Windows.Forms.Label();
            this.Wdelete = new System.Windows.Forms.Button();
            this.Wsave = new System.Windows.Forms.Button();
            this.labelusd = new System.Windows.Forms.Label();
            this.Wfees2 = new System.Windows.Forms.TextBox();
            this.labelle = new System.Windows.Forms.Label();
            this.Wfees1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Wvenue = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Waudiance = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Waim = new System.Windows.Forms.TextBox();
            this.Wdirectord = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Wdirector = new System.Windows.Forms.TextBox();
            this.Wlist = new System.Windows.Forms.ListBox();
            this.Wduration = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Wdate = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Wdesc = new System.Windows.Forms.TextBox();
            this.Wcode = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            this.Spanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
            this.Fpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Dpanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Wpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.White;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P3.FlatAppearance.BorderSize = 0;
            this.P3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P3.ForeColor = System.Drawing.Color.Maroon;
            this.P3.Location = new System.Drawing.Point(320, 135);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(145, 33);
            this.P3.TabIndex = 643;
            this.P3.Tag = "";
            this.P3.Text = "depates";
            this.P3.UseVisualStyleBackColor = false;
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.White;
            this.P2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P2.FlatAppearance.BorderSize = 0;
            this.P2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2.ForeColor = System.Drawing.Color.Maroon;
            this.P2.Location = new System.Drawing.Point(175, 135);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(145, 33);
            this.P2.TabIndex = 642;
            this.P2.Tag = "";
            this.P2.Text = "freetalks";
            this.P2.UseVisualStyleBackColor = false;
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P1.FlatAppearance.BorderSize = 0;
            this.P1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1.ForeColor = System.Drawing.Color.Maroon;
            this.P1.Location = new System.Drawing.Point(28, 135);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(145, 33);
            this.P1.TabIndex = 641;
            this.P1.Tag = "";
            this.P1.Text = "sessions";
            this.P1.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(26, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(730, 31);
            this.label1.TabIndex = 640;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(836, 54);
            this.Cap.TabIndex = 639;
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
            this.Head.Text = "activities";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(861, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 644;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.White;
            this.P4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P4.FlatAppearance.BorderSize = 0;
            this.P4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P4.ForeColor = System.Drawing.Color.Maroon;
            this.P4.Location = new System.Drawing.Point(467, 136);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(145, 33);
            this.P4.TabIndex = 645;
            this.P4.Tag = "";
            this.P4.Text = "workshops";
            this.P4.UseVisualStyleBackColor = false;
            // 
            // Spanel
            // 
            this.Spanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Spanel.Controls.Add(this.Sbew);
            this.Spanel.Controls.Add(this.Charadd);
            this.Spanel.Controls.Add(this.Sserial);
            this.Spanel.Controls.Add(this.label33);
            this.Spanel.Controls.Add(this.Svenue);
            this.Spanel.Controls.Add(this.Sduration);
            this.Spanel.Controls.Add(this.label7);
            this.Spanel.Controls.Add(this.Sdate);
            this.Spanel.Controls.Add(this.label5);
            this.Spanel.Controls.Add(this.Sdelete);
            this.Spanel.Controls.Add(this.Ssave);
            this.Spanel.Controls.Add(this.Sgrid);
            this.Spanel.Controls.Add(this.panel4);
            this.Spanel.Controls.Add(this.RepGridx);
            this.Spanel.Controls.Add(this.label3);
            this.Spanel.Controls.Add(this.charlist);
            this.Spanel.Controls.Add(this.Slist);
            this.Spanel.Controls.Add(this.label2);
            this.Spanel.Controls.Add(this.label4);
            this.Spanel.Controls.Add(this.Sdesc);
            this.Spanel.Controls.Add(this.Scode);
            this.Spanel.Location = new System.Drawing.Point(29, 171);
            this.Spanel.Name = "Spanel";
            this.Spanel.Size = new System.Drawing.Size(842, 346);
            this.Spanel.TabIndex = 646;
            // 
            // Sbew
            // 
            this.Sbew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Sbew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sbew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Sbew.FlatAppearance.BorderSize = 0;
            this.Sbew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sbew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sbew.ForeColor = System.Drawing.Color.White;
            this.Sbew.Location = new System.Drawing.Point(463, 288);
            this.Sbew.Name = "Sbew";
            this.Sbew.Size = new System.Drawing.Size(72, 38);
            this.Sbew.TabIndex = 702;
            this.Sbew.Tag = "";
            this.Sbew.Text = "new";
            this.Sbew.UseVisualStyleBackColor = false;
            this.Sbew.Click += new System.EventHandler(this.Sbew_Click);
            // 
            // Charadd
            // 
            this.Charadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Charadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Charadd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Charadd.FlatAppearance.BorderSize = 0;
            this.Charadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Charadd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Charadd.ForeColor = System.Drawing.Color.White;
            this.Charadd.Location = new System.Drawing.Point(629, 287);
            this.Charadd.Name = "Charadd";
            this.Charadd.Size = new System.Drawing.Size(188, 33);
            this.Charadd.TabIndex = 701;
            this.Charadd.Tag = "";
            this.Charadd.Text = "add";
            this.Charadd.UseVisualStyleBackColor = false;
            this.Charadd.Click += new System.EventHandler(this.Charadd_Click);
            // 
            // Sserial
            // 
            this.Sserial.ForeColor = System.Drawing.Color.Navy;
            this.Sserial.Location = new System.Drawing.Point(371, 1);
            this.Sserial.Name = "Sserial";
            this.Sserial.Size = new System.Drawing.Size(100, 16);
            this.Sserial.TabIndex = 700;
            this.Sserial.Tag = "الكود";
            this.Sserial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Sserial.Visible = false;
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(264, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 16);
            this.label33.TabIndex = 694;
            this.label33.Tag = "";
            this.label33.Text = "venue";
            // 
            // Svenue
            // 
            this.Svenue.Location = new System.Drawing.Point(370, 13);
            this.Svenue.Name = "Svenue";
            this.Svenue.Size = new System.Drawing.Size(234, 20);
            this.Svenue.TabIndex = 695;
            // 
            // Sduration
            // 
            this.Sduration.Location = new System.Drawing.Point(370, 64);
            this.Sduration.Name = "Sduration";
            this.Sduration.Size = new System.Drawing.Size(236, 20);
            this.Sduration.TabIndex = 646;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(264, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 645;
            this.label7.Tag = "";
            this.label7.Text = "duration";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(123, 65);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(112, 20);
            this.Sdate.TabIndex = 644;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(18, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 643;
            this.label5.Tag = "";
            this.label5.Text = "date";
            // 
            // Sdelete
            // 
            this.Sdelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Sdelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdelete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Sdelete.FlatAppearance.BorderSize = 0;
            this.Sdelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdelete.ForeColor = System.Drawing.Color.White;
            this.Sdelete.Location = new System.Drawing.Point(537, 288);
            this.Sdelete.Name = "Sdelete";
            this.Sdelete.Size = new System.Drawing.Size(72, 38);
            this.Sdelete.TabIndex = 642;
            this.Sdelete.Tag = "حذف";
            this.Sdelete.Text = "delete";
            this.Sdelete.UseVisualStyleBackColor = false;
            this.Sdelete.Click += new System.EventHandler(this.Sdelete_Click);
            // 
            // Ssave
            // 
            this.Ssave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Ssave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ssave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ssave.FlatAppearance.BorderSize = 0;
            this.Ssave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ssave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ssave.ForeColor = System.Drawing.Color.White;
            this.Ssave.Location = new System.Drawing.Point(390, 288);
            this.Ssave.Name = "Ssave";
            this.Ssave.Size = new System.Drawing.Size(72, 38);
            this.Ssave.TabIndex = 641;
            this.Ssave.Tag = "حغظ";
            this.Ssave.Text = "save";
            this.Ssave.UseVisualStyleBackColor = false;
            this.Ssave.Click += new System.EventHandler(this.Ssave_Click);
            // 
            // Sgrid
            // 
            this.Sgrid.BackgroundColor = System.Drawing.Color.White;
            this.Sgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Sgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Sgrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.Sgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.Sgrid.Location = new System.Drawing.Point(20, 91);
            this.Sgrid.MultiSelect = false;
            this.Sgrid.Name = "Sgrid";
            this.Sgrid.RowHeadersVisible = false;
            this.Sgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Sgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Sgrid.Size = new System.Drawing.Size(589, 191);
            this.Sgrid.TabIndex = 634;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(21, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(589, 191);
            this.panel4.TabIndex = 635;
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
            this.RepGridx.Location = new System.Drawing.Point(20, 91);
            this.RepGridx.Name = "RepGridx";
            this.RepGridx.RowHeadersVisible = false;
            this.RepGridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.RepGridx.Size = new System.Drawing.Size(589, 191);
            this.RepGridx.TabIndex = 636;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(622, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 633;
            this.label3.Tag = "";
            this.label3.Text = "charpersons";
            // 
            // charlist
            // 
            this.charlist.FormattingEnabled = true;
            this.charlist.Location = new System.Drawing.Point(624, 109);
            this.charlist.Name = "charlist";
            this.charlist.Size = new System.Drawing.Size(192, 173);
            this.charlist.TabIndex = 632;
            // 
            // Slist
            // 
            this.Slist.FormattingEnabled = true;
            this.Slist.Location = new System.Drawing.Point(624, 17);
            this.Slist.Name = "Slist";
            this.Slist.Size = new System.Drawing.Size(192, 69);
            this.Slist.TabIndex = 631;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(17, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 629;
            this.label2.Tag = "";
            this.label2.Text = "desc";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(17, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 628;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Sdesc
            // 
            this.Sdesc.Location = new System.Drawing.Point(123, 40);
            this.Sdesc.Name = "Sdesc";
            this.Sdesc.Size = new System.Drawing.Size(482, 20);
            this.Sdesc.TabIndex = 627;
            // 
            // Scode
            // 
            this.Scode.Location = new System.Drawing.Point(123, 14);
            this.Scode.Name = "Scode";
            this.Scode.Size = new System.Drawing.Size(110, 20);
            this.Scode.TabIndex = 630;
            // 
            // Fpanel
            // 
            this.Fpanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Fpanel.Controls.Add(this.Fnew);
            this.Fpanel.Controls.Add(this.Fserial);
            this.Fpanel.Controls.Add(this.label32);
            this.Fpanel.Controls.Add(this.Fvenue);
            this.Fpanel.Controls.Add(this.Fduration);
            this.Fpanel.Controls.Add(this.label8);
            this.Fpanel.Controls.Add(this.Fdate);
            this.Fpanel.Controls.Add(this.label9);
            this.Fpanel.Controls.Add(this.Fdelete);
            this.Fpanel.Controls.Add(this.Fsave);
            this.Fpanel.Controls.Add(this.label10);
            this.Fpanel.Controls.Add(this.Moderatord);
            this.Fpanel.Controls.Add(this.Fmoderator);
            this.Fpanel.Controls.Add(this.Fgrid);
            this.Fpanel.Controls.Add(this.panel1);
            this.Fpanel.Controls.Add(this.dataGridView2);
            this.Fpanel.Controls.Add(this.Flist);
            this.Fpanel.Controls.Add(this.label12);
            this.Fpanel.Controls.Add(this.label13);
            this.Fpanel.Controls.Add(this.Fdesc);
            this.Fpanel.Controls.Add(this.Fcode);
            this.Fpanel.Location = new System.Drawing.Point(29, 171);
            this.Fpanel.Name = "Fpanel";
            this.Fpanel.Size = new System.Drawing.Size(842, 346);
            this.Fpanel.TabIndex = 647;
            // 
            // Fnew
            // 
            this.Fnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Fnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Fnew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Fnew.FlatAppearance.BorderSize = 0;
            this.Fnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fnew.ForeColor = System.Drawing.Color.White;
            this.Fnew.Location = new System.Drawing.Point(674, 287);
            this.Fnew.Name = "Fnew";
            this.Fnew.Size = new System.Drawing.Size(72, 38);
            this.Fnew.TabIndex = 701;
            this.Fnew.Tag = "";
            this.Fnew.Text = "new";
            this.Fnew.UseVisualStyleBackColor = false;
            this.Fnew.Click += new System.EventHandler(this.Fnew_Click);
            // 
            // Fserial
            // 
            this.Fserial.ForeColor = System.Drawing.Color.Navy;
            this.Fserial.Location = new System.Drawing.Point(371, 1);
            this.Fserial.Name = "Fserial";
            this.Fserial.Size = new System.Drawing.Size(100, 15);
            this.Fserial.TabIndex = 700;
            this.Fserial.Tag = "الكود";
            this.Fserial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Fserial.Visible = false;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(264, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 16);
            this.label32.TabIndex = 694;
            this.label32.Tag = "";
            this.label32.Text = "venue";
            // 
            // Fvenue
            // 
            this.Fvenue.Location = new System.Drawing.Point(370, 13);
            this.Fvenue.Name = "Fvenue";
            this.Fvenue.Size = new System.Drawing.Size(225, 20);
            this.Fvenue.TabIndex = 695;
            // 
            // Fduration
            // 
            this.Fduration.Location = new System.Drawing.Point(374, 63);
            this.Fduration.Name = "Fduration";
            this.Fduration.Size = new System.Drawing.Size(221, 20);
            this.Fduration.TabIndex = 665;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(268, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 664;
            this.label8.Tag = "";
            this.label8.Text = "duration";
            // 
            // Fdate
            // 
            this.Fdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fdate.Location = new System.Drawing.Point(127, 64);
            this.Fdate.Name = "Fdate";
            this.Fdate.Size = new System.Drawing.Size(112, 20);
            this.Fdate.TabIndex = 663;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(22, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 662;
            this.label9.Tag = "";
            this.label9.Text = "date";
            // 
            // Fdelete
            // 
            this.Fdelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Fdelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Fdelete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Fdelete.FlatAppearance.BorderSize = 0;
            this.Fdelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fdelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fdelete.ForeColor = System.Drawing.Color.White;
            this.Fdelete.Location = new System.Drawing.Point(748, 287);
            this.Fdelete.Name = "Fdelete";
            this.Fdelete.Size = new System.Drawing.Size(72, 38);
            this.Fdelete.TabIndex = 661;
            this.Fdelete.Tag = "حذف";
            this.Fdelete.Text = "delete";
            this.Fdelete.UseVisualStyleBackColor = false;
            this.Fdelete.Click += new System.EventHandler(this.Fdelete_Click);
            // 
            // Fsave
            // 
            this.Fsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Fsave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Fsave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Fsave.FlatAppearance.BorderSize = 0;
            this.Fsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fsave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fsave.ForeColor = System.Drawing.Color.White;
            this.Fsave.Location = new System.Drawing.Point(600, 287);
            this.Fsave.Name = "Fsave";
            this.Fsave.Size = new System.Drawing.Size(72, 38);
            this.Fsave.TabIndex = 660;
            this.Fsave.Tag = "حغظ";
            this.Fsave.Text = "save";
            this.Fsave.UseVisualStyleBackColor = false;
            this.Fsave.Click += new System.EventHandler(this.Fsave_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(25, 290);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 658;
            this.label10.Tag = "";
            this.label10.Text = "moderator";
            // 
            // Moderatord
            // 
            this.Moderatord.Location = new System.Drawing.Point(133, 312);
            this.Moderatord.Name = "Moderatord";
            this.Moderatord.Size = new System.Drawing.Size(290, 20);
            this.Moderatord.TabIndex = 657;
            // 
            // Fmoderator
            // 
            this.Fmoderator.Location = new System.Drawing.Point(133, 287);
            this.Fmoderator.Name = "Fmoderator";
            this.Fmoderator.Size = new System.Drawing.Size(83, 20);
            this.Fmoderator.TabIndex = 659;
            // 
            // Fgrid
            // 
            this.Fgrid.BackgroundColor = System.Drawing.Color.White;
            this.Fgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Fgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Fgrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.Fgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.Fgrid.Location = new System.Drawing.Point(6, 90);
            this.Fgrid.MultiSelect = false;
            this.Fgrid.Name = "Fgrid";
            this.Fgrid.RowHeadersVisible = false;
            this.Fgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Fgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Fgrid.Size = new System.Drawing.Size(589, 191);
            this.Fgrid.TabIndex = 654;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(7, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 191);
            this.panel1.TabIndex = 655;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2.Location = new System.Drawing.Point(6, 90);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.Size = new System.Drawing.Size(589, 191);
            this.dataGridView2.TabIndex = 656;
            // 
            // Flist
            // 
            this.Flist.FormattingEnabled = true;
            this.Flist.Location = new System.Drawing.Point(607, 16);
            this.Flist.Name = "Flist";
            this.Flist.Size = new System.Drawing.Size(209, 264);
            this.Flist.TabIndex = 651;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(21, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 649;
            this.label12.Tag = "";
            this.label12.Text = "desc";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(21, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 648;
            this.label13.Tag = "الكود";
            this.label13.Text = "code";
            // 
            // Fdesc
            // 
            this.Fdesc.Location = new System.Drawing.Point(127, 39);
            this.Fdesc.Name = "Fdesc";
            this.Fdesc.Size = new System.Drawing.Size(471, 20);
            this.Fdesc.TabIndex = 647;
            // 
            // Fcode
            // 
            this.Fcode.Location = new System.Drawing.Point(127, 13);
            this.Fcode.Name = "Fcode";
            this.Fcode.Size = new System.Drawing.Size(110, 20);
            this.Fcode.TabIndex = 650;
            // 
            // Dpanel
            // 
            this.Dpanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Dpanel.Controls.Add(this.Dnew);
            this.Dpanel.Controls.Add(this.Dserial);
            this.Dpanel.Controls.Add(this.Ddelete);
            this.Dpanel.Controls.Add(this.Dsave);
            this.Dpanel.Controls.Add(this.label31);
            this.Dpanel.Controls.Add(this.Dvenue);
            this.Dpanel.Controls.Add(this.panel2);
            this.Dpanel.Controls.Add(this.Dlist);
            this.Dpanel.Controls.Add(this.Dduration);
            this.Dpanel.Controls.Add(this.label11);
            this.Dpanel.Controls.Add(this.Ddate);
            this.Dpanel.Controls.Add(this.label14);
            this.Dpanel.Controls.Add(this.label15);
            this.Dpanel.Controls.Add(this.label16);
            this.Dpanel.Controls.Add(this.Ddesc);
            this.Dpanel.Controls.Add(this.Dcode);
            this.Dpanel.Location = new System.Drawing.Point(29, 171);
            this.Dpanel.Name = "Dpanel";
            this.Dpanel.Size = new System.Drawing.Size(842, 346);
            this.Dpanel.TabIndex = 648;
            // 
            // Dnew
            // 
            this.Dnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Dnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dnew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Dnew.FlatAppearance.BorderSize = 0;
            this.Dnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dnew.ForeColor = System.Drawing.Color.White;
            this.Dnew.Location = new System.Drawing.Point(677, 281);
            this.Dnew.Name = "Dnew";
            this.Dnew.Size = new System.Drawing.Size(72, 38);
            this.Dnew.TabIndex = 700;
            this.Dnew.Tag = "";
            this.Dnew.Text = "new";
            this.Dnew.UseVisualStyleBackColor = false;
            this.Dnew.Click += new System.EventHandler(this.Dnew_Click);
            // 
            // Dserial
            // 
            this.Dserial.ForeColor = System.Drawing.Color.Navy;
            this.Dserial.Location = new System.Drawing.Point(388, 1);
            this.Dserial.Name = "Dserial";
            this.Dserial.Size = new System.Drawing.Size(100, 16);
            this.Dserial.TabIndex = 699;
            this.Dserial.Tag = "الكود";
            this.Dserial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Dserial.Visible = false;
            // 
            // Ddelete
            // 
            this.Ddelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Ddelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ddelete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ddelete.FlatAppearance.BorderSize = 0;
            this.Ddelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ddelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ddelete.ForeColor = System.Drawing.Color.White;
            this.Ddelete.Location = new System.Drawing.Point(751, 281);
            this.Ddelete.Name = "Ddelete";
            this.Ddelete.Size = new System.Drawing.Size(72, 38);
            this.Ddelete.TabIndex = 695;
            this.Ddelete.Tag = "حذف";
            this.Ddelete.Text = "delete";
            this.Ddelete.UseVisualStyleBackColor = false;
            this.Ddelete.Click += new System.EventHandler(this.Ddelete_Click);
            // 
            // Dsave
            // 
            this.Dsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Dsave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Dsave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Dsave.FlatAppearance.BorderSize = 0;
            this.Dsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dsave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dsave.ForeColor = System.Drawing.Color.White;
            this.Dsave.Location = new System.Drawing.Point(604, 281);
            this.Dsave.Name = "Dsave";
            this.Dsave.Size = new System.Drawing.Size(72, 38);
            this.Dsave.TabIndex = 694;
            this.Dsave.Tag = "حغظ";
            this.Dsave.Text = "save";
            this.Dsave.UseVisualStyleBackColor = false;
            this.Dsave.Click += new System.EventHandler(this.Dsave_Click);
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(268, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 16);
            this.label31.TabIndex = 692;
            this.label31.Tag = "";
            this.label31.Text = "venue";
            // 
            // Dvenue
            // 
            this.Dvenue.Location = new System.Drawing.Point(374, 17);
            this.Dvenue.Name = "Dvenue";
            this.Dvenue.Size = new System.Drawing.Size(209, 20);
            this.Dvenue.TabIndex = 693;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.daadd);
            this.panel2.Controls.Add(this.dwadd);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Dwith);
            this.panel2.Controls.Add(this.Dagainst);
            this.panel2.Location = new System.Drawing.Point(25, 96);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(559, 233);
            this.panel2.TabIndex = 678;
            // 
            // daadd
            // 
            this.daadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.daadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.daadd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.daadd.FlatAppearance.BorderSize = 0;
            this.daadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.daadd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.daadd.ForeColor = System.Drawing.Color.White;
            this.daadd.Location = new System.Drawing.Point(299, 188);
            this.daadd.Name = "daadd";
            this.daadd.Size = new System.Drawing.Size(234, 32);
            this.daadd.TabIndex = 697;
            this.daadd.Tag = "";
            this.daadd.Text = "add";
            this.daadd.UseVisualStyleBackColor = false;
            this.daadd.Click += new System.EventHandler(this.daadd_Click);
            // 
            // dwadd
            // 
            this.dwadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.dwadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dwadd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.dwadd.FlatAppearance.BorderSize = 0;
            this.dwadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dwadd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dwadd.ForeColor = System.Drawing.Color.White;
            this.dwadd.Location = new System.Drawing.Point(24, 188);
            this.dwadd.Name = "dwadd";
            this.dwadd.Size = new System.Drawing.Size(234, 32);
            this.dwadd.TabIndex = 696;
            this.dwadd.Tag = "";
            this.dwadd.Text = "add";
            this.dwadd.UseVisualStyleBackColor = false;
            this.dwadd.Click += new System.EventHandler(this.dwadd_Click);
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(309, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 677;
            this.label18.Tag = "";
            this.label18.Text = "agaunst";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(40, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 676;
            this.label17.Tag = "";
            this.label17.Text = "with";
            // 
            // Dwith
            // 
            this.Dwith.FormattingEnabled = true;
            this.Dwith.Location = new System.Drawing.Point(24, 23);
            this.Dwith.Name = "Dwith";
            this.Dwith.Size = new System.Drawing.Size(234, 160);
            this.Dwith.TabIndex = 675;
            // 
            // Dagainst
            // 
            this.Dagainst.FormattingEnabled = true;
            this.Dagainst.Location = new System.Drawing.Point(299, 23);
            this.Dagainst.Name = "Dagainst";
            this.Dagainst.Size = new System.Drawing.Size(234, 160);
            this.Dagainst.TabIndex = 674;
            // 
            // Dlist
            // 
            this.Dlist.FormattingEnabled = true;
            this.Dlist.Location = new System.Drawing.Point(607, 15);
            this.Dlist.Name = "Dlist";
            this.Dlist.Size = new System.Drawing.Size(211, 251);
            this.Dlist.TabIndex = 652;
            // 
            // Dduration
            // 
            this.Dduration.Location = new System.Drawing.Point(374, 65);
            this.Dduration.Name = "Dduration";
            this.Dduration.Size = new System.Drawing.Size(211, 20);
            this.Dduration.TabIndex = 673;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(268, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 672;
            this.label11.Tag = "";
            this.label11.Text = "duration";
            // 
            // Ddate
            // 
            this.Ddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ddate.Location = new System.Drawing.Point(127, 66);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new System.Drawing.Size(112, 20);
            this.Ddate.TabIndex = 671;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(22, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 670;
            this.label14.Tag = "";
            this.label14.Text = "date";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(21, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 668;
            this.label15.Tag = "";
            this.label15.Text = "desc";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(21, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 667;
            this.label16.Tag = "الكود";
            this.label16.Text = "code";
            // 
            // Ddesc
            // 
            this.Ddesc.Location = new System.Drawing.Point(127, 41);
            this.Ddesc.Name = "Ddesc";
            this.Ddesc.Size = new System.Drawing.Size(457, 20);
            this.Ddesc.TabIndex = 666;
            // 
            // Dcode
            // 
            this.Dcode.Location = new System.Drawing.Point(127, 15);
            this.Dcode.Name = "Dcode";
            this.Dcode.Size = new System.Drawing.Size(110, 20);
            this.Dcode.TabIndex = 669;
            // 
            // Wpanel
            // 
            this.Wpanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Wpanel.Controls.Add(this.dsearch);
            this.Wpanel.Controls.Add(this.Wnew);
            this.Wpanel.Controls.Add(this.Wserial);
            this.Wpanel.Controls.Add(this.Wdelete);
            this.Wpanel.Controls.Add(this.Wsave);
            this.Wpanel.Controls.Add(this.labelusd);
            this.Wpanel.Controls.Add(this.Wfees2);
            this.Wpanel.Controls.Add(this.labelle);
            this.Wpanel.Controls.Add(this.Wfees1);
            this.Wpanel.Controls.Add(this.label28);
            this.Wpanel.Controls.Add(this.Wvenue);
            this.Wpanel.Controls.Add(this.label27);
            this.Wpanel.Controls.Add(this.Waudiance);
            this.Wpanel.Controls.Add(this.label26);
            this.Wpanel.Controls.Add(this.Waim);
            this.Wpanel.Controls.Add(this.Wdirectord);
            this.Wpanel.Controls.Add(this.label25);
            this.Wpanel.Controls.Add(this.Wdirector);
            this.Wpanel.Controls.Add(this.Wlist);
            this.Wpanel.Controls.Add(this.Wduration);
            this.Wpanel.Controls.Add(this.label21);
            this.Wpanel.Controls.Add(this.Wdate);
            this.Wpanel.Controls.Add(this.label22);
            this.Wpanel.Controls.Add(this.label23);
            this.Wpanel.Controls.Add(this.label24);
            this.Wpanel.Controls.Add(this.Wdesc);
            this.Wpanel.Controls.Add(this.Wcode);
            this.Wpanel.Location = new System.Drawing.Point(29, 171);
            this.Wpanel.Name = "Wpanel";
            this.Wpanel.Size = new System.Drawing.Size(842, 346);
            this.Wpanel.TabIndex = 649;
            // 
            // dsearch
            // 
            this.dsearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.dsearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dsearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.dsearch.FlatAppearance.BorderSize = 0;
            this.dsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dsearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dsearch.ForeColor = System.Drawing.Color.White;
            this.dsearch.Location = new System.Drawing.Point(522, 100);
            this.dsearch.Name = "dsearch";
            this.dsearch.Size = new System.Drawing.Size(51, 24);
            this.dsearch.TabIndex = 703;
            this.dsearch.Tag = "";
            this.dsearch.Text = "search";
            this.dsearch.UseVisualStyleBackColor = false;
            this.dsearch.Click += new System.EventHandler(this.dsearch_Click);
            // 
            // Wnew
            // 
            this.Wnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Wnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wnew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Wnew.FlatAppearance.BorderSize = 0;
            this.Wnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wnew.ForeColor = System.Drawing.Color.White;
            this.Wnew.Location = new System.Drawing.Point(676, 279);
            this.Wnew.Name = "Wnew";
            this.Wnew.Size = new System.Drawing.Size(72, 38);
            this.Wnew.TabIndex = 702;
            this.Wnew.Tag = "";
            this.Wnew.Text = "new";
            this.Wnew.UseVisualStyleBackColor = false;
            this.Wnew.Click += new System.EventHandler(this.Wnew_Click);
            // 
            // Wserial
            // 
            this.Wserial.ForeColor = System.Drawing.Color.Navy;
            this.Wserial.Location = new System.Drawing.Point(251, 5);
            this.Wserial.Name = "Wserial";
            this.Wserial.Size = new System.Drawing.Size(100, 16);
            this.Wserial.TabIndex = 698;
            this.Wserial.Tag = "الكود";
            this.Wserial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Wserial.Visible = false;
            // 
            // Wdelete
            // 
            this.Wdelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Wdelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wdelete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Wdelete.FlatAppearance.BorderSize = 0;
            this.Wdelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wdelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wdelete.ForeColor = System.Drawing.Color.White;
            this.Wdelete.Location = new System.Drawing.Point(750, 279);
            this.Wdelete.Name = "Wdelete";
            this.Wdelete.Size = new System.Drawing.Size(72, 38);
            this.Wdelete.TabIndex = 697;
            this.Wdelete.Tag = "حذف";
            this.Wdelete.Text = "delete";
            this.Wdelete.UseVisualStyleBackColor = false;
            this.Wdelete.Click += new System.EventHandler(this.Wdelete_Click);
            // 
            // Wsave
            // 
            this.Wsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Wsave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wsave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Wsave.FlatAppearance.BorderSize = 0;
            this.Wsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wsave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wsave.ForeColor = System.Drawing.Color.White;
            this.Wsave.Location = new System.Drawing.Point(601, 280);
            this.Wsave.Name = "Wsave";
            this.Wsave.Size = new System.Drawing.Size(72, 38);
            this.Wsave.TabIndex = 696;
            this.Wsave.Tag = "حغظ";
            this.Wsave.Text = "save";
            this.Wsave.UseVisualStyleBackColor = false;
            this.Wsave.Click += new System.EventHandler(this.Wsave_Click);
            // 
            // labelusd
            // 
            this.labelusd.ForeColor = System.Drawing.Color.Navy;
            this.labelusd.Location = new System.Drawing.Point(363, 306);
            this.labelusd.Name = "labelusd";
            this.labelusd.Size = new System.Drawing.Size(100, 16);
            this.labelusd.TabIndex = 694;
            this.labelusd.Tag = "";
            this.labelusd.Text = "fees";
            // 
            // Wfees2
            // 
            this.Wfees2.Location = new System.Drawing.Point(469, 304);
            this.Wfees2.Name = "Wfees2";
            this.Wfees2.Size = new System.Drawing.Size(110, 20);
            this.Wfees2.TabIndex = 695;
            // 
            // labelle
            // 
            this.labelle.ForeColor = System.Drawing.Color.Navy;
            this.labelle.Location = new System.Drawing.Point(25, 306);
            this.labelle.Name = "labelle";
            this.labelle.Size = new System.Drawing.Size(100, 16);
            this.labelle.TabIndex = 692;
            this.labelle.Tag = "";
            this.labelle.Text = "fees";
            // 
            // Wfees1
            // 
            this.Wfees1.Location = new System.Drawing.Point(131, 304);
            this.Wfees1.Name = "Wfees1";
            this.Wfees1.Size = new System.Drawing.Size(110, 20);
            this.Wfees1.TabIndex = 693;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(25, 280);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 16);
            this.label28.TabIndex = 690;
            this.label28.Tag = "";
            this.label28.Text = "venue";
            // 
            // Wvenue
            // 
            this.Wvenue.Location = new System.Drawing.Point(131, 278);
            this.Wvenue.Name = "Wvenue";
            this.Wvenue.Size = new System.Drawing.Size(447, 20);
            this.Wvenue.TabIndex = 691;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(25, 254);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 16);
            this.label27.TabIndex = 688;
            this.label27.Tag = "";
            this.label27.Text = "audiance";
            // 
            // Waudiance
            // 
            this.Waudiance.Location = new System.Drawing.Point(131, 252);
            this.Waudiance.Name = "Waudiance";
            this.Waudiance.Size = new System.Drawing.Size(447, 20);
            this.Waudiance.TabIndex = 689;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(25, 131);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 16);
            this.label26.TabIndex = 686;
            this.label26.Tag = "";
            this.label26.Text = "aim";
            // 
            // Waim
            // 
            this.Waim.Location = new System.Drawing.Point(131, 129);
            this.Waim.Multiline = true;
            this.Waim.Name = "Waim";
            this.Waim.Size = new System.Drawing.Size(443, 119);
            this.Waim.TabIndex = 687;
            // 
            // Wdirectord
            // 
            this.Wdirectord.Location = new System.Drawing.Point(248, 102);
            this.Wdirectord.Name = "Wdirectord";
            this.Wdirectord.Size = new System.Drawing.Size(269, 20);
            this.Wdirectord.TabIndex = 685;
            // 
            // label25
            // 
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(25, 104);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 16);
            this.label25.TabIndex = 683;
            this.label25.Tag = "";
            this.label25.Text = "director";
            // 
            // Wdirector
            // 
            this.Wdirector.Location = new System.Drawing.Point(131, 102);
            this.Wdirector.Name = "Wdirector";
            this.Wdirector.Size = new System.Drawing.Size(110, 20);
            this.Wdirector.TabIndex = 684;
            // 
            // Wlist
            // 
            this.Wlist.FormattingEnabled = true;
            this.Wlist.Location = new System.Drawing.Point(602, 15);
            this.Wlist.Name = "Wlist";
            this.Wlist.Size = new System.Drawing.Size(219, 251);
            this.Wlist.TabIndex = 674;
            // 
            // Wduration
            // 
            this.Wduration.Location = new System.Drawing.Point(375, 65);
            this.Wduration.Name = "Wduration";
            this.Wduration.Size = new System.Drawing.Size(198, 20);
            this.Wduration.TabIndex = 682;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(269, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 681;
            this.label21.Tag = "";
            this.label21.Text = "duration";
            // 
            // Wdate
            // 
            this.Wdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Wdate.Location = new System.Drawing.Point(128, 66);
            this.Wdate.Name = "Wdate";
            this.Wdate.Size = new System.Drawing.Size(112, 20);
            this.Wdate.TabIndex = 680;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(23, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 16);
            this.label22.TabIndex = 679;
            this.label22.Tag = "";
            this.label22.Text = "date";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(22, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 16);
            this.label23.TabIndex = 677;
            this.label23.Tag = "";
            this.label23.Text = "desc";
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(22, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.TabIndex = 676;
            this.label24.Tag = "الكود";
            this.label24.Text = "code";
            // 
            // Wdesc
            // 
            this.Wdesc.Location = new System.Drawing.Point(128, 41);
            this.Wdesc.Name = "Wdesc";
            this.Wdesc.Size = new System.Drawing.Size(443, 20);
            this.Wdesc.TabIndex = 675;
            // 
            // Wcode
            // 
            this.Wcode.Location = new System.Drawing.Point(128, 15);
            this.Wcode.Name = "Wcode";
            this.Wcode.Size = new System.Drawing.Size(110, 20);
            this.Wcode.TabIndex = 678;
            // 
            // ConfAct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Spanel);
            this.Controls.Add(this.Wpanel);
            this.Controls.Add(this.Dpanel);
            this.Controls.Add(this.Fpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfAct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ConfAct";
            this.Cap.ResumeLayout(false);
            this.Spanel.ResumeLayout(false);
            this.Spanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
            this.Fpanel.ResumeLayout(false);
            this.Fpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Dpanel.ResumeLayout(false);
            this.Dpanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Wpanel.ResumeLayout(false);
            this.Wpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button P3;
        private System.Windows.Forms.Button P2;
        private System.Windows.Forms.Button P1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button P4;
        private System.Windows.Forms.Panel Spanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Sdesc;
        private System.Windows.Forms.TextBox Scode;
        private System.Windows.Forms.ListBox Slist;
        private System.Windows.Forms.ListBox charlist;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView Sgrid;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView RepGridx;
        private System.Windows.Forms.Button Ssave;
        private System.Windows.Forms.Button Sdelete;
        private System.Windows.Forms.Panel Fpanel;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Sduration;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Fduration;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Fdate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Fdelete;
        private System.Windows.Forms.Button Fsave;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Moderatord;
        private System.Windows.Forms.TextBox Fmoderator;
        private System.Windows.Forms.DataGridView Fgrid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ListBox Flist;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Fdesc;
        private System.Windows.Forms.TextBox Fcode;
        private System.Windows.Forms.Panel Dpanel;
        private System.Windows.Forms.ListBox Dlist;
        private System.Windows.Forms.TextBox Dduration;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker Ddate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Ddesc;
        private System.Windows.Forms.TextBox Dcode;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ListBox Dwith;
        private System.Windows.Forms.ListBox Dagainst;
        private System.Windows.Forms.Panel Wpanel;
        private System.Windows.Forms.ListBox Wlist;
        private System.Windows.Forms.TextBox Wduration;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker Wdate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Wdesc;
        private System.Windows.Forms.TextBox Wcode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox Wdirector;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Waim;
        private System.Windows.Forms.TextBox Wdirectord;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Wvenue;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Waudiance;
        private System.Windows.Forms.Label labelusd;
        private System.Windows.Forms.TextBox Wfees2;
        private System.Windows.Forms.Label labelle;
        private System.Windows.Forms.TextBox Wfees1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox Svenue;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox Fvenue;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox Dvenue;
        private System.Windows.Forms.Button Ddelete;
        private System.Windows.Forms.Button Dsave;
        private System.Windows.Forms.Button Wdelete;
        private System.Windows.Forms.Button Wsave;
        private System.Windows.Forms.Label Sserial;
        private System.Windows.Forms.Label Fserial;
        private System.Windows.Forms.Label Dserial;
        private System.Windows.Forms.Label Wserial;
        private System.Windows.Forms.Button Charadd;
        private System.Windows.Forms.Button dwadd;
        private System.Windows.Forms.Button daadd;
        private System.Windows.Forms.Button Dnew;
        private System.Windows.Forms.Button Fnew;
        private System.Windows.Forms.Button Sbew;
        private System.Windows.Forms.Button Wnew;
        private System.Windows.Forms.Button dsearch;
    }
}
