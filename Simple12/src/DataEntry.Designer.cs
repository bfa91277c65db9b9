namespace Simple12
{
    public partial class DataEntry
    {
        /// <summary>
        /// The controls that DataEntry.cs declares: the group tree (Groups) on the left, the record
        /// pages (Basics, ItemDets, CustDets, StoreDets, AssetDets, Classes) stacked in Capx and
        /// chosen by tb1..tb3, the tool bar (panel1) and the hidden duplicate lists (panel2, panel5).
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cname = new System.Windows.Forms.Label();
            this.Tot = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.insert = new System.Windows.Forms.Button();
            this.barcode = new System.Windows.Forms.Button();
            this.grpmgr = new System.Windows.Forms.Button();
            this.delall = new System.Windows.Forms.Button();
            this.Transfere = new System.Windows.Forms.Button();
            this.Deposit = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Groups = new System.Windows.Forms.Panel();
            this.Tnew = new System.Windows.Forms.Button();
            this.Edit = new System.Windows.Forms.Button();
            this.Tdel = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Capx = new System.Windows.Forms.Panel();
            this.tb1 = new System.Windows.Forms.Button();
            this.tb2 = new System.Windows.Forms.Button();
            this.tb3 = new System.Windows.Forms.Button();
            this.Basics = new System.Windows.Forms.Panel();
            this.ItemDets = new System.Windows.Forms.Panel();
            this.CustDets = new System.Windows.Forms.Panel();
            this.StoreDets = new System.Windows.Forms.Panel();
            this.AssetDets = new System.Windows.Forms.Panel();
            this.Classes = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Gen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Keyd = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Cclass = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Bind = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Pic = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Pprice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Sprice = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.Uprice = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Cprice = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Increase = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Tax = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Limit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Rorder = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Box = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Packet = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Basic = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Nweight = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Fweight = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Itype = new System.Windows.Forms.ComboBox();
            this.itemtyp = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Locationd = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Supplers = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Manuf = new System.Windows.Forms.TextBox();
            this.Manufd = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.Sdesc = new System.Windows.Forms.TextBox();
            this.SaveItem = new System.Windows.Forms.Button();
            this.Units = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.Climit = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Cperiod = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Prices = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.Areas = new System.Windows.Forms.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.SavePayee = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.Staddress = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.Starea = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.ItemTypes = new System.Windows.Forms.ComboBox();
            this.StoreGrid = new System.Windows.Forms.DataGridView();
            this.Savex = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.Asdate = new System.Windows.Forms.DateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.Asprice = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Asdep = new System.Windows.Forms.TextBox();
            this.AssetGrid = new System.Windows.Forms.DataGridView();
            this.Savey = new System.Windows.Forms.Button();
            this.NewClass = new System.Windows.Forms.Button();
            this.Deletex = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Dgrid = new System.Windows.Forms.DataGridView();
            this.Igrid = new System.Windows.Forms.DataGridView();
            this.DeleteDup = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RepGridx = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.Gridx = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.Groups.SuspendLayout();
            this.Capx.SuspendLayout();
            this.Basics.SuspendLayout();
            this.ItemDets.SuspendLayout();
            this.CustDets.SuspendLayout();
            this.StoreDets.SuspendLayout();
            this.AssetDets.SuspendLayout();
            this.Classes.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoreGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Igrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cname);
            this.Cap.Controls.Add(this.Tot);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(960, 40);
            this.Cap.TabIndex = 0;
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // Head
            // 
            this.Head.Location = new System.Drawing.Point(6, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(380, 38);
            this.Head.TabIndex = 1;
            this.Head.Text = "data";
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cname
            // 
            this.Cname.Location = new System.Drawing.Point(400, 8);
            this.Cname.Name = "Cname";
            this.Cname.Size = new System.Drawing.Size(360, 24);
            this.Cname.TabIndex = 2;
            this.Cname.BackColor = System.Drawing.Color.Transparent;
            this.Cname.ForeColor = System.Drawing.Color.White;
            this.Cname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tot
            // 
            this.Tot.Location = new System.Drawing.Point(800, 8);
            this.Tot.Name = "Tot";
            this.Tot.Size = new System.Drawing.Size(100, 24);
            this.Tot.TabIndex = 3;
            this.Tot.BackColor = System.Drawing.Color.Transparent;
            this.Tot.ForeColor = System.Drawing.Color.White;
            this.Tot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.Location = new System.Drawing.Point(964, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 22);
            this.Cls.TabIndex = 4;
            this.Cls.Text = "x";
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Search);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.insert);
            this.panel1.Controls.Add(this.barcode);
            this.panel1.Controls.Add(this.grpmgr);
            this.panel1.Controls.Add(this.delall);
            this.panel1.Controls.Add(this.Transfere);
            this.panel1.Controls.Add(this.Deposit);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 46);
            this.panel1.TabIndex = 5;
            this.panel1.BackColor = System.Drawing.Color.White;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(6, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(80, 38);
            this.Save.TabIndex = 6;
            this.Save.Text = "save";
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.Location = new System.Drawing.Point(90, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(80, 38);
            this.New.TabIndex = 7;
            this.New.Text = "new";
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(174, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(80, 38);
            this.Delete.TabIndex = 8;
            this.Delete.Text = "delete";
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.Location = new System.Drawing.Point(258, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(80, 38);
            this.Search.TabIndex = 9;
            this.Search.Text = "search";
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Print
            // 
            this.Print.Location = new System.Drawing.Point(342, 4);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(80, 38);
            this.Print.TabIndex = 10;
            this.Print.Text = "print";
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // insert
            // 
            this.insert.Location = new System.Drawing.Point(426, 4);
            this.insert.Name = "insert";
            this.insert.Size = new System.Drawing.Size(80, 38);
            this.insert.TabIndex = 11;
            this.insert.Text = "list";
            this.insert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.insert.UseVisualStyleBackColor = false;
            this.insert.Click += new System.EventHandler(this.Dets_Click);
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(510, 4);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(80, 38);
            this.barcode.TabIndex = 12;
            this.barcode.Text = "barcodeprint";
            this.barcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.barcode.UseVisualStyleBackColor = false;
            this.barcode.Click += new System.EventHandler(this.Bar_Click);
            // 
            // grpmgr
            // 
            this.grpmgr.Location = new System.Drawing.Point(594, 4);
            this.grpmgr.Name = "grpmgr";
            this.grpmgr.Size = new System.Drawing.Size(80, 38);
            this.grpmgr.TabIndex = 13;
            this.grpmgr.Text = "agroup";
            this.grpmgr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpmgr.UseVisualStyleBackColor = false;
            this.grpmgr.Click += new System.EventHandler(this.GrpChange_Click_1);
            // 
            // delall
            // 
            this.delall.Location = new System.Drawing.Point(678, 4);
            this.delall.Name = "delall";
            this.delall.Size = new System.Drawing.Size(80, 38);
            this.delall.TabIndex = 14;
            this.delall.Text = "prices";
            this.delall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delall.UseVisualStyleBackColor = false;
            this.delall.Click += new System.EventHandler(this.delall_Click);
            // 
            // Transfere
            // 
            this.Transfere.Location = new System.Drawing.Point(762, 4);
            this.Transfere.Name = "Transfere";
            this.Transfere.Size = new System.Drawing.Size(80, 38);
            this.Transfere.TabIndex = 15;
            this.Transfere.Text = "transfere";
            this.Transfere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Transfere.UseVisualStyleBackColor = false;
            this.Transfere.Click += new System.EventHandler(this.Transfere_Click);
            this.Transfere.Visible = false;
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(846, 4);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(80, 38);
            this.Deposit.TabIndex = 16;
            this.Deposit.Text = "deposits";
            this.Deposit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Deposit.UseVisualStyleBackColor = false;
            this.Deposit.Click += new System.EventHandler(this.Deposit_Click);
            this.Deposit.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(930, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 38);
            this.button8.TabIndex = 17;
            this.button8.Text = "export";
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(0, 86);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1000, 2);
            this.panel6.TabIndex = 18;
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // Groups
            // 
            this.Groups.Controls.Add(this.Tnew);
            this.Groups.Controls.Add(this.Edit);
            this.Groups.Controls.Add(this.Tdel);
            this.Groups.Controls.Add(this.label37);
            this.Groups.Controls.Add(this.label38);
            this.Groups.Controls.Add(this.Tree1);
            this.Groups.Location = new System.Drawing.Point(6, 92);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(300, 500);
            this.Groups.TabIndex = 19;
            this.Groups.BackColor = System.Drawing.Color.White;
            // 
            // Tnew
            // 
            this.Tnew.Location = new System.Drawing.Point(6, 6);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(90, 30);
            this.Tnew.TabIndex = 20;
            this.Tnew.Text = "new";
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Edit
            // 
            this.Edit.Location = new System.Drawing.Point(102, 6);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(90, 30);
            this.Edit.TabIndex = 21;
            this.Edit.Text = "edit";
            this.Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edit.UseVisualStyleBackColor = false;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Tdel
            // 
            this.Tdel.Location = new System.Drawing.Point(198, 6);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(90, 30);
            this.Tdel.TabIndex = 22;
            this.Tdel.Text = "delete";
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 50);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(280, 20);
            this.label37.TabIndex = 23;
            this.label37.Text = "newgroup";
            this.label37.ForeColor = System.Drawing.Color.Maroon;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(280, 20);
            this.label38.TabIndex = 24;
            this.label38.Text = "newrecord";
            this.label38.ForeColor = System.Drawing.Color.Maroon;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(6, 42);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(288, 448);
            this.Tree1.TabIndex = 25;
            this.Tree1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tree1.LabelEdit = true;
            this.Tree1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree1_AfterSelect);
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.tb1);
            this.Capx.Controls.Add(this.tb2);
            this.Capx.Controls.Add(this.tb3);
            this.Capx.Controls.Add(this.Basics);
            this.Capx.Controls.Add(this.ItemDets);
            this.Capx.Controls.Add(this.CustDets);
            this.Capx.Controls.Add(this.StoreDets);
            this.Capx.Controls.Add(this.AssetDets);
            this.Capx.Controls.Add(this.Classes);
            this.Capx.Location = new System.Drawing.Point(312, 92);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(682, 500);
            this.Capx.TabIndex = 26;
            this.Capx.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // tb1
            // 
            this.tb1.Location = new System.Drawing.Point(0, 0);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(120, 32);
            this.tb1.TabIndex = 27;
            this.tb1.Text = "basic";
            this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb1.UseVisualStyleBackColor = false;
            this.tb1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // tb2
            // 
            this.tb2.Location = new System.Drawing.Point(124, 0);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(120, 32);
            this.tb2.TabIndex = 28;
            this.tb2.Text = "details";
            this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb2.UseVisualStyleBackColor = false;
            this.tb2.BackColor = System.Drawing.Color.White;
            // 
            // tb3
            // 
            this.tb3.Location = new System.Drawing.Point(248, 0);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(120, 32);
            this.tb3.TabIndex = 29;
            this.tb3.Text = "classes";
            this.tb3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb3.UseVisualStyleBackColor = false;
            this.tb3.BackColor = System.Drawing.Color.White;
            // 
            // Basics
            // 
            this.Basics.Controls.Add(this.label4);
            this.Basics.Controls.Add(this.Cgroup);
            this.Basics.Controls.Add(this.label3);
            this.Basics.Controls.Add(this.Ctype);
            this.Basics.Controls.Add(this.label5);
            this.Basics.Controls.Add(this.Serial);
            this.Basics.Controls.Add(this.label7);
            this.Basics.Controls.Add(this.Code);
            this.Basics.Controls.Add(this.label2);
            this.Basics.Controls.Add(this.Ref);
            this.Basics.Controls.Add(this.Gen);
            this.Basics.Controls.Add(this.label1);
            this.Basics.Controls.Add(this.Descx);
            this.Basics.Controls.Add(this.label25);
            this.Basics.Controls.Add(this.Keyd);
            this.Basics.Controls.Add(this.label31);
            this.Basics.Controls.Add(this.Cclass);
            this.Basics.Controls.Add(this.label42);
            this.Basics.Controls.Add(this.Bind);
            this.Basics.Controls.Add(this.checkBox1);
            this.Basics.Controls.Add(this.checkBox2);
            this.Basics.Controls.Add(this.Pic);
            this.Basics.Location = new System.Drawing.Point(0, 34);
            this.Basics.Name = "Basics";
            this.Basics.Size = new System.Drawing.Size(682, 466);
            this.Basics.TabIndex = 30;
            this.Basics.BackColor = System.Drawing.Color.White;
            this.Basics.Paint += new System.Windows.Forms.PaintEventHandler(this.Basics_Paint);
            // 
            // ItemDets
            // 
            this.ItemDets.Controls.Add(this.label6);
            this.ItemDets.Controls.Add(this.Pprice);
            this.ItemDets.Controls.Add(this.label9);
            this.ItemDets.Controls.Add(this.Sprice);
            this.ItemDets.Controls.Add(this.label45);
            this.ItemDets.Controls.Add(this.Uprice);
            this.ItemDets.Controls.Add(this.label30);
            this.ItemDets.Controls.Add(this.Cprice);
            this.ItemDets.Controls.Add(this.label16);
            this.ItemDets.Controls.Add(this.Discount);
            this.ItemDets.Controls.Add(this.label17);
            this.ItemDets.Controls.Add(this.Increase);
            this.ItemDets.Controls.Add(this.label18);
            this.ItemDets.Controls.Add(this.Tax);
            this.ItemDets.Controls.Add(this.label8);
            this.ItemDets.Controls.Add(this.Limit);
            this.ItemDets.Controls.Add(this.label10);
            this.ItemDets.Controls.Add(this.Rorder);
            this.ItemDets.Controls.Add(this.label12);
            this.ItemDets.Controls.Add(this.Box);
            this.ItemDets.Controls.Add(this.label13);
            this.ItemDets.Controls.Add(this.Packet);
            this.ItemDets.Controls.Add(this.label20);
            this.ItemDets.Controls.Add(this.Basic);
            this.ItemDets.Controls.Add(this.label23);
            this.ItemDets.Controls.Add(this.Nweight);
            this.ItemDets.Controls.Add(this.label24);
            this.ItemDets.Controls.Add(this.Fweight);
            this.ItemDets.Controls.Add(this.label19);
            this.ItemDets.Controls.Add(this.Curr);
            this.ItemDets.Controls.Add(this.label22);
            this.ItemDets.Controls.Add(this.Itype);
            this.ItemDets.Controls.Add(this.itemtyp);
            this.ItemDets.Controls.Add(this.label11);
            this.ItemDets.Controls.Add(this.Cstore);
            this.ItemDets.Controls.Add(this.label14);
            this.ItemDets.Controls.Add(this.Locationd);
            this.ItemDets.Controls.Add(this.label15);
            this.ItemDets.Controls.Add(this.Supplers);
            this.ItemDets.Controls.Add(this.label39);
            this.ItemDets.Controls.Add(this.Manuf);
            this.ItemDets.Controls.Add(this.Manufd);
            this.ItemDets.Controls.Add(this.label57);
            this.ItemDets.Controls.Add(this.Sdesc);
            this.ItemDets.Controls.Add(this.SaveItem);
            this.ItemDets.Controls.Add(this.Units);
            this.ItemDets.Location = new System.Drawing.Point(0, 34);
            this.ItemDets.Name = "ItemDets";
            this.ItemDets.Size = new System.Drawing.Size(682, 466);
            this.ItemDets.TabIndex = 31;
            this.ItemDets.BackColor = System.Drawing.Color.White;
            // 
            // CustDets
            // 
            this.CustDets.Controls.Add(this.label28);
            this.CustDets.Controls.Add(this.Climit);
            this.CustDets.Controls.Add(this.label29);
            this.CustDets.Controls.Add(this.Cperiod);
            this.CustDets.Controls.Add(this.label27);
            this.CustDets.Controls.Add(this.Prices);
            this.CustDets.Controls.Add(this.label21);
            this.CustDets.Controls.Add(this.Csales);
            this.CustDets.Controls.Add(this.label26);
            this.CustDets.Controls.Add(this.Areas);
            this.CustDets.Controls.Add(this.button7);
            this.CustDets.Controls.Add(this.grid1);
            this.CustDets.Controls.Add(this.SavePayee);
            this.CustDets.Location = new System.Drawing.Point(0, 34);
            this.CustDets.Name = "CustDets";
            this.CustDets.Size = new System.Drawing.Size(682, 466);
            this.CustDets.TabIndex = 32;
            this.CustDets.BackColor = System.Drawing.Color.White;
            // 
            // StoreDets
            // 
            this.StoreDets.Controls.Add(this.label34);
            this.StoreDets.Controls.Add(this.label35);
            this.StoreDets.Controls.Add(this.Staddress);
            this.StoreDets.Controls.Add(this.label36);
            this.StoreDets.Controls.Add(this.Starea);
            this.StoreDets.Controls.Add(this.label33);
            this.StoreDets.Controls.Add(this.ItemTypes);
            this.StoreDets.Controls.Add(this.StoreGrid);
            this.StoreDets.Controls.Add(this.Savex);
            this.StoreDets.Location = new System.Drawing.Point(0, 34);
            this.StoreDets.Name = "StoreDets";
            this.StoreDets.Size = new System.Drawing.Size(682, 466);
            this.StoreDets.TabIndex = 33;
            this.StoreDets.BackColor = System.Drawing.Color.White;
            // 
            // AssetDets
            // 
            this.AssetDets.Controls.Add(this.label32);
            this.AssetDets.Controls.Add(this.Asdate);
            this.AssetDets.Controls.Add(this.label40);
            this.AssetDets.Controls.Add(this.Asprice);
            this.AssetDets.Controls.Add(this.label41);
            this.AssetDets.Controls.Add(this.Asdep);
            this.AssetDets.Controls.Add(this.AssetGrid);
            this.AssetDets.Controls.Add(this.Savey);
            this.AssetDets.Location = new System.Drawing.Point(0, 34);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new System.Drawing.Size(682, 466);
            this.AssetDets.TabIndex = 34;
            this.AssetDets.BackColor = System.Drawing.Color.White;
            // 
            // Classes
            // 
            this.Classes.Controls.Add(this.NewClass);
            this.Classes.Controls.Add(this.Deletex);
            this.Classes.Controls.Add(this.treeView1);
            this.Classes.Location = new System.Drawing.Point(0, 34);
            this.Classes.Name = "Classes";
            this.Classes.Size = new System.Drawing.Size(682, 466);
            this.Classes.TabIndex = 35;
            this.Classes.BackColor = System.Drawing.Color.White;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 36;
            this.label4.Text = "group";
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cgroup
            // 
            this.Cgroup.Location = new System.Drawing.Point(110, 12);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(300, 21);
            this.Cgroup.TabIndex = 37;
            this.Cgroup.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 38;
            this.label3.Text = "type";
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ctype
            // 
            this.Ctype.Location = new System.Drawing.Point(110, 44);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(300, 21);
            this.Ctype.TabIndex = 39;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 40;
            this.label5.Text = "serial";
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(110, 76);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(120, 21);
            this.Serial.TabIndex = 41;
            this.Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(250, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 21);
            this.label7.TabIndex = 42;
            this.label7.Text = "code";
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(314, 76);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(160, 21);
            this.Code.TabIndex = 43;
            this.Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 44;
            this.label2.Text = "code";
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(110, 108);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(200, 20);
            this.Ref.TabIndex = 45;
            // 
            // Gen
            // 
            this.Gen.Location = new System.Drawing.Point(316, 106);
            this.Gen.Name = "Gen";
            this.Gen.Size = new System.Drawing.Size(60, 24);
            this.Gen.TabIndex = 46;
            this.Gen.Text = "new";
            this.Gen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gen.UseVisualStyleBackColor = false;
            this.Gen.Click += new System.EventHandler(this.Gen_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 47;
            this.label1.Text = "name";
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(110, 140);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(420, 20);
            this.Descx.TabIndex = 48;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 172);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 21);
            this.label25.TabIndex = 49;
            this.label25.Text = "key";
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Visible = false;
            // 
            // Keyd
            // 
            this.Keyd.Location = new System.Drawing.Point(110, 172);
            this.Keyd.Name = "Keyd";
            this.Keyd.Size = new System.Drawing.Size(200, 20);
            this.Keyd.TabIndex = 50;
            this.Keyd.Visible = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 204);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 21);
            this.label31.TabIndex = 51;
            this.label31.Text = "class";
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cclass
            // 
            this.Cclass.Location = new System.Drawing.Point(110, 204);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new System.Drawing.Size(300, 21);
            this.Cclass.TabIndex = 52;
            this.Cclass.FormattingEnabled = true;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 236);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 21);
            this.label42.TabIndex = 53;
            this.label42.Text = "bind";
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Bind
            // 
            this.Bind.Location = new System.Drawing.Point(110, 236);
            this.Bind.Name = "Bind";
            this.Bind.Size = new System.Drawing.Size(200, 20);
            this.Bind.TabIndex = 54;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(110, 268);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(160, 22);
            this.checkBox1.TabIndex = 55;
            this.checkBox1.Text = "stop";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(280, 268);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(160, 22);
            this.checkBox2.TabIndex = 56;
            this.checkBox2.Text = "exists";
            // 
            // Pic
            // 
            this.Pic.Location = new System.Drawing.Point(110, 308);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(90, 34);
            this.Pic.TabIndex = 57;
            this.Pic.Text = "pictures";
            this.Pic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic.UseVisualStyleBackColor = false;
            this.Pic.Click += new System.EventHandler(this.Pic_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 58;
            this.label6.Text = "pprice";
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pprice
            // 
            this.Pprice.Location = new System.Drawing.Point(100, 12);
            this.Pprice.Name = "Pprice";
            this.Pprice.Size = new System.Drawing.Size(120, 20);
            this.Pprice.TabIndex = 59;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(232, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.TabIndex = 60;
            this.label9.Text = "sprice";
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sprice
            // 
            this.Sprice.Location = new System.Drawing.Point(322, 12);
            this.Sprice.Name = "Sprice";
            this.Sprice.Size = new System.Drawing.Size(120, 20);
            this.Sprice.TabIndex = 61;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(454, 12);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 21);
            this.label45.TabIndex = 62;
            this.label45.Text = "uprice";
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Uprice
            // 
            this.Uprice.Location = new System.Drawing.Point(544, 12);
            this.Uprice.Name = "Uprice";
            this.Uprice.Size = new System.Drawing.Size(120, 20);
            this.Uprice.TabIndex = 63;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 44);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 21);
            this.label30.TabIndex = 64;
            this.label30.Text = "cprice";
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cprice
            // 
            this.Cprice.Location = new System.Drawing.Point(100, 44);
            this.Cprice.Name = "Cprice";
            this.Cprice.Size = new System.Drawing.Size(120, 20);
            this.Cprice.TabIndex = 65;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(232, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 21);
            this.label16.TabIndex = 66;
            this.label16.Text = "discount";
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Discount
            // 
            this.Discount.Location = new System.Drawing.Point(322, 44);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(120, 20);
            this.Discount.TabIndex = 67;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(454, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 21);
            this.label17.TabIndex = 68;
            this.label17.Text = "increase";
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Increase
            // 
            this.Increase.Location = new System.Drawing.Point(544, 44);
            this.Increase.Name = "Increase";
            this.Increase.Size = new System.Drawing.Size(120, 20);
            this.Increase.TabIndex = 69;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 21);
            this.label18.TabIndex = 70;
            this.label18.Text = "tax";
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tax
            // 
            this.Tax.Location = new System.Drawing.Point(100, 76);
            this.Tax.Name = "Tax";
            this.Tax.Size = new System.Drawing.Size(120, 20);
            this.Tax.TabIndex = 71;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(232, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 72;
            this.label8.Text = "limit";
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Limit
            // 
            this.Limit.Location = new System.Drawing.Point(322, 76);
            this.Limit.Name = "Limit";
            this.Limit.Size = new System.Drawing.Size(120, 20);
            this.Limit.TabIndex = 73;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(454, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 74;
            this.label10.Text = "rorder";
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Rorder
            // 
            this.Rorder.Location = new System.Drawing.Point(544, 76);
            this.Rorder.Name = "Rorder";
            this.Rorder.Size = new System.Drawing.Size(120, 20);
            this.Rorder.TabIndex = 75;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.TabIndex = 76;
            this.label12.Text = "box";
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Box
            // 
            this.Box.Location = new System.Drawing.Point(100, 108);
            this.Box.Name = "Box";
            this.Box.Size = new System.Drawing.Size(120, 20);
            this.Box.TabIndex = 77;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(232, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 21);
            this.label13.TabIndex = 78;
            this.label13.Text = "packet";
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Packet
            // 
            this.Packet.Location = new System.Drawing.Point(322, 108);
            this.Packet.Name = "Packet";
            this.Packet.Size = new System.Drawing.Size(120, 20);
            this.Packet.TabIndex = 79;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(454, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 21);
            this.label20.TabIndex = 80;
            this.label20.Text = "basic";
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Basic
            // 
            this.Basic.Location = new System.Drawing.Point(544, 108);
            this.Basic.Name = "Basic";
            this.Basic.Size = new System.Drawing.Size(120, 20);
            this.Basic.TabIndex = 81;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 140);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 21);
            this.label23.TabIndex = 82;
            this.label23.Text = "nweight";
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Nweight
            // 
            this.Nweight.Location = new System.Drawing.Point(100, 140);
            this.Nweight.Name = "Nweight";
            this.Nweight.Size = new System.Drawing.Size(120, 20);
            this.Nweight.TabIndex = 83;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(232, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 21);
            this.label24.TabIndex = 84;
            this.label24.Text = "weight";
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fweight
            // 
            this.Fweight.Location = new System.Drawing.Point(322, 140);
            this.Fweight.Name = "Fweight";
            this.Fweight.Size = new System.Drawing.Size(120, 20);
            this.Fweight.TabIndex = 85;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(454, 140);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 21);
            this.label19.TabIndex = 86;
            this.label19.Text = "curr";
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.Location = new System.Drawing.Point(544, 140);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(120, 21);
            this.Curr.TabIndex = 87;
            this.Curr.FormattingEnabled = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 172);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 21);
            this.label22.TabIndex = 88;
            this.label22.Text = "itype";
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Itype
            // 
            this.Itype.Location = new System.Drawing.Point(100, 172);
            this.Itype.Name = "Itype";
            this.Itype.Size = new System.Drawing.Size(200, 21);
            this.Itype.TabIndex = 89;
            this.Itype.FormattingEnabled = true;
            // 
            // itemtyp
            // 
            this.itemtyp.Location = new System.Drawing.Point(306, 170);
            this.itemtyp.Name = "itemtyp";
            this.itemtyp.Size = new System.Drawing.Size(40, 24);
            this.itemtyp.TabIndex = 90;
            this.itemtyp.Text = "..";
            this.itemtyp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.itemtyp.UseVisualStyleBackColor = false;
            this.itemtyp.Click += new System.EventHandler(this.itemtyp_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.TabIndex = 91;
            this.label11.Text = "store";
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cstore
            // 
            this.Cstore.Location = new System.Drawing.Point(100, 204);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(200, 21);
            this.Cstore.TabIndex = 92;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.SelectedIndexChanged += new System.EventHandler(this.Cstore_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(354, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 93;
            this.label14.Text = "location";
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Locationd
            // 
            this.Locationd.Location = new System.Drawing.Point(454, 204);
            this.Locationd.Name = "Locationd";
            this.Locationd.Size = new System.Drawing.Size(210, 21);
            this.Locationd.TabIndex = 94;
            this.Locationd.FormattingEnabled = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 236);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.TabIndex = 95;
            this.label15.Text = "supplier";
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Supplers
            // 
            this.Supplers.Location = new System.Drawing.Point(100, 236);
            this.Supplers.Name = "Supplers";
            this.Supplers.Size = new System.Drawing.Size(200, 21);
            this.Supplers.TabIndex = 96;
            this.Supplers.FormattingEnabled = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(354, 236);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 21);
            this.label39.TabIndex = 97;
            this.label39.Text = "manuf";
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Manuf
            // 
            this.Manuf.Location = new System.Drawing.Point(454, 236);
            this.Manuf.Name = "Manuf";
            this.Manuf.Size = new System.Drawing.Size(80, 20);
            this.Manuf.TabIndex = 98;
            this.Manuf.TextChanged += new System.EventHandler(this.Manuf_TextChanged);
            // 
            // Manufd
            // 
            this.Manufd.Location = new System.Drawing.Point(538, 236);
            this.Manufd.Name = "Manufd";
            this.Manufd.Size = new System.Drawing.Size(126, 21);
            this.Manufd.TabIndex = 99;
            this.Manufd.ForeColor = System.Drawing.Color.Navy;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 268);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 21);
            this.label57.TabIndex = 100;
            this.label57.Text = "sdesc";
            this.label57.ForeColor = System.Drawing.Color.Navy;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sdesc
            // 
            this.Sdesc.Location = new System.Drawing.Point(100, 268);
            this.Sdesc.Name = "Sdesc";
            this.Sdesc.Size = new System.Drawing.Size(564, 20);
            this.Sdesc.TabIndex = 101;
            // 
            // SaveItem
            // 
            this.SaveItem.Location = new System.Drawing.Point(100, 312);
            this.SaveItem.Name = "SaveItem";
            this.SaveItem.Size = new System.Drawing.Size(100, 38);
            this.SaveItem.TabIndex = 102;
            this.SaveItem.Text = "save";
            this.SaveItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveItem.UseVisualStyleBackColor = false;
            this.SaveItem.Click += new System.EventHandler(this.SaveItem_Click);
            // 
            // Units
            // 
            this.Units.Location = new System.Drawing.Point(206, 312);
            this.Units.Name = "Units";
            this.Units.Size = new System.Drawing.Size(100, 38);
            this.Units.TabIndex = 103;
            this.Units.Text = "units";
            this.Units.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Units.UseVisualStyleBackColor = false;
            this.Units.Click += new System.EventHandler(this.Units_Click);
            this.Units.Visible = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 21);
            this.label28.TabIndex = 104;
            this.label28.Text = "limit";
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Climit
            // 
            this.Climit.Location = new System.Drawing.Point(100, 12);
            this.Climit.Name = "Climit";
            this.Climit.Size = new System.Drawing.Size(120, 20);
            this.Climit.TabIndex = 105;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(240, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 21);
            this.label29.TabIndex = 106;
            this.label29.Text = "period";
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cperiod
            // 
            this.Cperiod.Location = new System.Drawing.Point(330, 12);
            this.Cperiod.Name = "Cperiod";
            this.Cperiod.Size = new System.Drawing.Size(120, 20);
            this.Cperiod.TabIndex = 107;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 21);
            this.label27.TabIndex = 108;
            this.label27.Text = "prices";
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Prices
            // 
            this.Prices.Location = new System.Drawing.Point(100, 44);
            this.Prices.Name = "Prices";
            this.Prices.Size = new System.Drawing.Size(200, 21);
            this.Prices.TabIndex = 109;
            this.Prices.FormattingEnabled = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(320, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 21);
            this.label21.TabIndex = 110;
            this.label21.Text = "sales";
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Csales
            // 
            this.Csales.Location = new System.Drawing.Point(410, 44);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(200, 21);
            this.Csales.TabIndex = 111;
            this.Csales.FormattingEnabled = true;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 76);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 21);
            this.label26.TabIndex = 112;
            this.label26.Text = "area";
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Areas
            // 
            this.Areas.Location = new System.Drawing.Point(100, 76);
            this.Areas.Name = "Areas";
            this.Areas.Size = new System.Drawing.Size(200, 21);
            this.Areas.TabIndex = 113;
            this.Areas.FormattingEnabled = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(306, 74);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 24);
            this.button7.TabIndex = 114;
            this.button7.Text = "..";
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // grid1
            // 
            this.grid1.Location = new System.Drawing.Point(10, 112);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(662, 300);
            this.grid1.TabIndex = 115;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // SavePayee
            // 
            this.SavePayee.Location = new System.Drawing.Point(10, 420);
            this.SavePayee.Name = "SavePayee";
            this.SavePayee.Size = new System.Drawing.Size(100, 38);
            this.SavePayee.TabIndex = 116;
            this.SavePayee.Text = "save";
            this.SavePayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SavePayee.UseVisualStyleBackColor = false;
            this.SavePayee.Click += new System.EventHandler(this.SavePayee_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(300, 21);
            this.label34.TabIndex = 117;
            this.label34.Text = "stores";
            this.label34.ForeColor = System.Drawing.Color.Maroon;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 44);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 21);
            this.label35.TabIndex = 118;
            this.label35.Text = "address";
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Staddress
            // 
            this.Staddress.Location = new System.Drawing.Point(100, 44);
            this.Staddress.Name = "Staddress";
            this.Staddress.Size = new System.Drawing.Size(420, 20);
            this.Staddress.TabIndex = 119;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 76);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 21);
            this.label36.TabIndex = 120;
            this.label36.Text = "area";
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Starea
            // 
            this.Starea.Location = new System.Drawing.Point(100, 76);
            this.Starea.Name = "Starea";
            this.Starea.Size = new System.Drawing.Size(200, 21);
            this.Starea.TabIndex = 121;
            this.Starea.FormattingEnabled = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(320, 76);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 21);
            this.label33.TabIndex = 122;
            this.label33.Text = "type";
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ItemTypes
            // 
            this.ItemTypes.Location = new System.Drawing.Point(410, 76);
            this.ItemTypes.Name = "ItemTypes";
            this.ItemTypes.Size = new System.Drawing.Size(200, 21);
            this.ItemTypes.TabIndex = 123;
            this.ItemTypes.FormattingEnabled = true;
            // 
            // StoreGrid
            // 
            this.StoreGrid.Location = new System.Drawing.Point(10, 112);
            this.StoreGrid.Name = "StoreGrid";
            this.StoreGrid.Size = new System.Drawing.Size(400, 300);
            this.StoreGrid.TabIndex = 124;
            this.StoreGrid.BackgroundColor = System.Drawing.Color.White;
            this.StoreGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.StoreGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StoreGrid.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // Savex
            // 
            this.Savex.Location = new System.Drawing.Point(10, 420);
            this.Savex.Name = "Savex";
            this.Savex.Size = new System.Drawing.Size(100, 38);
            this.Savex.TabIndex = 125;
            this.Savex.Text = "save";
            this.Savex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savex.UseVisualStyleBackColor = false;
            this.Savex.Click += new System.EventHandler(this.Stores_Click);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 21);
            this.label32.TabIndex = 126;
            this.label32.Text = "date";
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Asdate
            // 
            this.Asdate.Location = new System.Drawing.Point(100, 12);
            this.Asdate.Name = "Asdate";
            this.Asdate.Size = new System.Drawing.Size(120, 20);
            this.Asdate.TabIndex = 127;
            this.Asdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 44);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 21);
            this.label40.TabIndex = 128;
            this.label40.Text = "price";
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Asprice
            // 
            this.Asprice.Location = new System.Drawing.Point(100, 44);
            this.Asprice.Name = "Asprice";
            this.Asprice.Size = new System.Drawing.Size(120, 20);
            this.Asprice.TabIndex = 129;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(240, 44);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 21);
            this.label41.TabIndex = 130;
            this.label41.Text = "depreciation";
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Asdep
            // 
            this.Asdep.Location = new System.Drawing.Point(330, 44);
            this.Asdep.Name = "Asdep";
            this.Asdep.Size = new System.Drawing.Size(120, 20);
            this.Asdep.TabIndex = 131;
            // 
            // AssetGrid
            // 
            this.AssetGrid.Location = new System.Drawing.Point(10, 80);
            this.AssetGrid.Name = "AssetGrid";
            this.AssetGrid.Size = new System.Drawing.Size(460, 300);
            this.AssetGrid.TabIndex = 132;
            this.AssetGrid.BackgroundColor = System.Drawing.Color.White;
            this.AssetGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AssetGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AssetGrid.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // Savey
            // 
            this.Savey.Location = new System.Drawing.Point(10, 388);
            this.Savey.Name = "Savey";
            this.Savey.Size = new System.Drawing.Size(100, 38);
            this.Savey.TabIndex = 133;
            this.Savey.Text = "save";
            this.Savey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savey.UseVisualStyleBackColor = false;
            this.Savey.Click += new System.EventHandler(this.Assets_Click);
            // 
            // NewClass
            // 
            this.NewClass.Location = new System.Drawing.Point(10, 8);
            this.NewClass.Name = "NewClass";
            this.NewClass.Size = new System.Drawing.Size(90, 30);
            this.NewClass.TabIndex = 134;
            this.NewClass.Text = "new";
            this.NewClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewClass.UseVisualStyleBackColor = false;
            this.NewClass.Click += new System.EventHandler(this.NewClass_Click);
            // 
            // Deletex
            // 
            this.Deletex.Location = new System.Drawing.Point(106, 8);
            this.Deletex.Name = "Deletex";
            this.Deletex.Size = new System.Drawing.Size(90, 30);
            this.Deletex.TabIndex = 135;
            this.Deletex.Text = "delete";
            this.Deletex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Deletex.UseVisualStyleBackColor = false;
            this.Deletex.Click += new System.EventHandler(this.DelClass_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(10, 44);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(400, 412);
            this.treeView1.TabIndex = 136;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.Dgrid);
            this.panel2.Controls.Add(this.Igrid);
            this.panel2.Controls.Add(this.DeleteDup);
            this.panel2.Location = new System.Drawing.Point(150, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 430);
            this.panel2.TabIndex = 137;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(660, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(30, 22);
            this.linkLabel1.TabIndex = 138;
            this.linkLabel1.Text = "x";
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Dgrid
            // 
            this.Dgrid.Location = new System.Drawing.Point(8, 30);
            this.Dgrid.Name = "Dgrid";
            this.Dgrid.Size = new System.Drawing.Size(336, 346);
            this.Dgrid.TabIndex = 139;
            this.Dgrid.BackgroundColor = System.Drawing.Color.White;
            this.Dgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgrid.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // Igrid
            // 
            this.Igrid.Location = new System.Drawing.Point(352, 30);
            this.Igrid.Name = "Igrid";
            this.Igrid.Size = new System.Drawing.Size(336, 346);
            this.Igrid.TabIndex = 140;
            this.Igrid.BackgroundColor = System.Drawing.Color.White;
            this.Igrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Igrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Igrid.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // DeleteDup
            // 
            this.DeleteDup.Location = new System.Drawing.Point(8, 384);
            this.DeleteDup.Name = "DeleteDup";
            this.DeleteDup.Size = new System.Drawing.Size(100, 36);
            this.DeleteDup.TabIndex = 141;
            this.DeleteDup.Text = "delete";
            this.DeleteDup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteDup.UseVisualStyleBackColor = false;
            this.DeleteDup.Click += new System.EventHandler(this.DeleteDup_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridView2);
            this.panel3.Location = new System.Drawing.Point(150, 110);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(700, 430);
            this.panel3.TabIndex = 142;
            this.panel3.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(8, 8);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(684, 414);
            this.dataGridView2.TabIndex = 143;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.RepGridx);
            this.panel4.Location = new System.Drawing.Point(150, 110);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(700, 430);
            this.panel4.TabIndex = 144;
            this.panel4.Visible = false;
            // 
            // RepGridx
            // 
            this.RepGridx.Location = new System.Drawing.Point(8, 8);
            this.RepGridx.Name = "RepGridx";
            this.RepGridx.Size = new System.Drawing.Size(684, 414);
            this.RepGridx.TabIndex = 145;
            this.RepGridx.BackgroundColor = System.Drawing.Color.White;
            this.RepGridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RepGridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RepGridx.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.Gridx);
            this.panel5.Location = new System.Drawing.Point(150, 110);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(700, 430);
            this.panel5.TabIndex = 146;
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button1);
            this.panel7.Controls.Add(this.linkLabel2);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(698, 40);
            this.panel7.TabIndex = 147;
            this.panel7.BackColor = System.Drawing.Color.White;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 36);
            this.button1.TabIndex = 148;
            this.button1.Text = "delete";
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(660, 4);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(30, 22);
            this.linkLabel2.TabIndex = 149;
            this.linkLabel2.Text = "x";
            this.linkLabel2.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // Gridx
            // 
            this.Gridx.Location = new System.Drawing.Point(8, 46);
            this.Gridx.Name = "Gridx";
            this.Gridx.Size = new System.Drawing.Size(682, 376);
            this.Gridx.TabIndex = 150;
            this.Gridx.BackgroundColor = System.Drawing.Color.White;
            this.Gridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Gridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Gridx.GridColor = System.Drawing.Color.Gainsboro;
            // 
            // DataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataEntry";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoreGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Igrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Classes.ResumeLayout(false);
            this.Classes.PerformLayout();
            this.AssetDets.ResumeLayout(false);
            this.AssetDets.PerformLayout();
            this.StoreDets.ResumeLayout(false);
            this.StoreDets.PerformLayout();
            this.CustDets.ResumeLayout(false);
            this.CustDets.PerformLayout();
            this.ItemDets.ResumeLayout(false);
            this.ItemDets.PerformLayout();
            this.Basics.ResumeLayout(false);
            this.Basics.PerformLayout();
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.Groups.ResumeLayout(false);
            this.Groups.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
