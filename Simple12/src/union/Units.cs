/*
 * Maintains property units stored in the runits table, together with their owner-change history in
 * unitchg and a report that joins each unit to its owner row in custb. Picking a unit in listBox1,
 * typing an exact code into Ref, or choosing one in the search dialog all lead to getRec, which
 * fills the edit fields and then calls LoadHist for the history grid. The Serial label is the
 * shared state: Save uses it to choose between insert and update, and Delete and Osave use it to
 * find the unit they act on. Two hidden overlays carry the other tasks: panel1 enters or edits a
 * change entry, and panel3 holds the report that Go fills and Excel exports. Every query result is
 * a list of string rows whose first row is skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    /// <summary>
    /// The form keeps no data of its own beyond its controls; the Serial and Serx labels and the
    /// field contents are the only record of which unit and which history entry are being worked
    /// on.
    /// </summary>
    public class Units : System.Windows.Forms.Form
    {
        private ComboBox Ctype;
        private Label label1;
        /// <summary>
        /// Holds the loaded unit's serial as text. Save inserts when it is empty and updates
        /// otherwise, and Delete and Osave put it unquoted into their where clauses.
        /// </summary>
        private Label Serial;
        private ListBox listBox1;
        private Label label4;
        private TextBox Ref;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Button Delete;
        private Button Save;
        private Button New;
        private Button Search;
        private ComboBox Carea;
        private Label label3;
        private Label label5;
        private TextBox Meters;
        private TextBox Price;
        private Label label6;
        private TextBox Total;
        private Label label7;
        /// <summary>
        /// Current owner of the unit. Its selected id is written to runits.owner and its text to
        /// descx, and Osave records it as the previous owner.
        /// </summary>
        private ComboBox Cowner;
        private Label label2;
        private Button Update;
        private TextBox Floor;
        private Label label8;
        private DataGridView Grid1;
        private Panel panel2;
        private Panel panel10;
        private Label label9;
        public ComboBox Ccar;
        private Button ChangeOwner;
        /// <summary>
        /// Change-entry overlay at exactly Grid1's location and size, so while it is visible it
        /// hides the history grid.
        /// </summary>
        private Panel panel1;
        private LinkLabel linkLabel1;
        private Label label10;
        private DateTimePicker Edate;
        private TextBox Comment;
        private Label label12;
        /// <summary>
        /// Owner picked for a change entry. It is filled by the same FillType call as Cowner, so
        /// both combos list the same choices.
        /// </summary>
        private ComboBox Cownerx;
        private Label label11;
        private Button Odelete;
        private Button Osave;
        private Button Onew;
        /// <summary>
        /// Serial of the history entry open in panel1. Odelete needs it to be non-empty, while
        /// Osave ignores it and always inserts a new entry.
        /// </summary>
        private Label Serx;
        private DataGridView Grid2;
        /// <summary>
        /// Report overlay holding Grid2 and its filter boxes. It covers most of the form and stays
        /// hidden until the list button is clicked.
        /// </summary>
        private Panel panel3;
        private Panel panel4;
        private Label label13;
        public ComboBox comboBox1;
        private LinkLabel linkLabel2;
        private Button Excel;
        /// <summary>
        /// Starts ticked, so the first Go lists only owners whose manager flag is "1".
        /// </summary>
        private CheckBox check1;
        private Label label14;
        /// <summary>
        /// Free text written to runits.ownerx on both insert and update.
        /// </summary>
        private TextBox Ownerx;
        private CheckBox check2;
        private Button Go;
        private Button Upd;

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Creates and places every control and wires all event handlers except Grid1.DoubleClick,
        /// which the constructor adds. panel1, panel3, panel10, panel4 and Upd start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Carea = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Meters = new System.Windows.Forms.TextBox();
            this.Price = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cowner = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Update = new System.Windows.Forms.Button();
            this.Floor = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.ChangeOwner = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Serx = new System.Windows.Forms.Label();
            this.Odelete = new System.Windows.Forms.Button();
            this.Osave = new System.Windows.Forms.Button();
            this.Onew = new System.Windows.Forms.Button();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Cownerx = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.check2 = new System.Windows.Forms.CheckBox();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.Excel = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Ownerx = new System.Windows.Forms.TextBox();
            this.Upd = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ctype
            // 
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(175, 156);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(304, 21);
            this.Ctype.TabIndex = 670;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(51, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 669;
            this.label1.Tag = "الإسم";
            this.label1.Text = "activity";
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(362, 118);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(115, 16);
            this.Serial.TabIndex = 668;
            this.Serial.Tag = "";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(631, 114);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(319, 407);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 667;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(51, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 664;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(175, 96);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 666;
            this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 662;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(23, 27);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 661;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "units";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Delete.Location = new System.Drawing.Point(844, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 594;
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
            this.Save.Location = new System.Drawing.Point(672, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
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
            this.New.Location = new System.Drawing.Point(585, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 593;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Search.Location = new System.Drawing.Point(758, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 595;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Carea
            // 
            this.Carea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Carea.FormattingEnabled = true;
            this.Carea.Location = new System.Drawing.Point(173, 187);
            this.Carea.Name = "Carea";
            this.Carea.Size = new System.Drawing.Size(94, 21);
            this.Carea.TabIndex = 672;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(49, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 671;
            this.label3.Tag = "الإسم";
            this.label3.Text = "area";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(277, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 673;
            this.label5.Tag = "الإسم";
            this.label5.Text = "meters";
            // 
            // Meters
            // 
            this.Meters.Location = new System.Drawing.Point(388, 186);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(93, 20);
            this.Meters.TabIndex = 674;
            this.Meters.TextChanged += new System.EventHandler(this.Meters_TextChanged);
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(173, 219);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(90, 20);
            this.Price.TabIndex = 676;
            this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(50, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 675;
            this.label6.Tag = "الإسم";
            this.label6.Text = "price";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(389, 218);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(90, 20);
            this.Total.TabIndex = 678;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(273, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 677;
            this.label7.Tag = "الإسم";
            this.label7.Text = "total";
            // 
            // Cowner
            // 
            this.Cowner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cowner.FormattingEnabled = true;
            this.Cowner.Location = new System.Drawing.Point(174, 126);
            this.Cowner.Name = "Cowner";
            this.Cowner.Size = new System.Drawing.Size(308, 21);
            this.Cowner.TabIndex = 680;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(50, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 679;
            this.label2.Tag = "الإسم";
            this.label2.Text = "owner";
            // 
            // Update
            // 
            this.Update.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Update.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Update.FlatAppearance.BorderSize = 0;
            this.Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Update.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update.ForeColor = System.Drawing.Color.White;
            this.Update.Location = new System.Drawing.Point(631, 526);
            this.Update.Name = "Update";
            this.Update.Size = new System.Drawing.Size(319, 46);
            this.Update.TabIndex = 681;
            this.Update.Tag = "جديد";
            this.Update.Text = "list";
            this.Update.UseVisualStyleBackColor = false;
            this.Update.Click += new System.EventHandler(this.Update_Click);
            // 
            // Floor
            // 
            this.Floor.Location = new System.Drawing.Point(173, 245);
            this.Floor.Name = "Floor";
            this.Floor.Size = new System.Drawing.Size(90, 20);
            this.Floor.TabIndex = 683;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(50, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 682;
            this.label8.Tag = "الإسم";
            this.label8.Text = "floor";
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
            this.Grid1.Location = new System.Drawing.Point(53, 365);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(556, 207);
            this.Grid1.TabIndex = 684;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Location = new System.Drawing.Point(54, 366);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(556, 207);
            this.panel2.TabIndex = 685;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.Ccar);
            this.panel10.Location = new System.Drawing.Point(501, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(424, 34);
            this.panel10.TabIndex = 592;
            this.panel10.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(7, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 180;
            this.label9.Tag = "سيارة";
            this.label9.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.White;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(163, 7);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(243, 21);
            this.Ccar.TabIndex = 181;
            // 
            // ChangeOwner
            // 
            this.ChangeOwner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.ChangeOwner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ChangeOwner.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ChangeOwner.FlatAppearance.BorderSize = 0;
            this.ChangeOwner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeOwner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeOwner.ForeColor = System.Drawing.Color.White;
            this.ChangeOwner.Location = new System.Drawing.Point(53, 332);
            this.ChangeOwner.Name = "ChangeOwner";
            this.ChangeOwner.Size = new System.Drawing.Size(134, 32);
            this.ChangeOwner.TabIndex = 686;
            this.ChangeOwner.Tag = "جديد";
            this.ChangeOwner.Text = "changeowner";
            this.ChangeOwner.UseVisualStyleBackColor = false;
            this.ChangeOwner.Click += new System.EventHandler(this.ChangeOwner_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Serx);
            this.panel1.Controls.Add(this.Odelete);
            this.panel1.Controls.Add(this.Osave);
            this.panel1.Controls.Add(this.Onew);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.Cownerx);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Location = new System.Drawing.Point(53, 365);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(556, 207);
            this.panel1.TabIndex = 687;
            this.panel1.Visible = false;
            // 
            // Serx
            // 
            this.Serx.ForeColor = System.Drawing.Color.Navy;
            this.Serx.Location = new System.Drawing.Point(310, 42);
            this.Serx.Name = "Serx";
            this.Serx.Size = new System.Drawing.Size(115, 16);
            this.Serx.TabIndex = 691;
            this.Serx.Tag = "";
            // 
            // Odelete
            // 
            this.Odelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Odelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Odelete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Odelete.FlatAppearance.BorderSize = 0;
            this.Odelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Odelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Odelete.ForeColor = System.Drawing.Color.White;
            this.Odelete.Location = new System.Drawing.Point(426, 151);
            this.Odelete.Name = "Odelete";
            this.Odelete.Size = new System.Drawing.Size(83, 40);
            this.Odelete.TabIndex = 690;
            this.Odelete.Tag = "حذف";
            this.Odelete.Text = "delete";
            this.Odelete.UseVisualStyleBackColor = false;
            this.Odelete.Click += new System.EventHandler(this.Odelete_Click);
            // 
            // Osave
            // 
            this.Osave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Osave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Osave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Osave.FlatAppearance.BorderSize = 0;
            this.Osave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Osave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Osave.ForeColor = System.Drawing.Color.White;
            this.Osave.Location = new System.Drawing.Point(341, 151);
            this.Osave.Name = "Osave";
            this.Osave.Size = new System.Drawing.Size(83, 40);
            this.Osave.TabIndex = 688;
            this.Osave.Tag = "حغظ";
            this.Osave.Text = "save";
            this.Osave.UseVisualStyleBackColor = false;
            this.Osave.Click += new System.EventHandler(this.Osave_Click);
            // 
            // Onew
            // 
            this.Onew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Onew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Onew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Onew.FlatAppearance.BorderSize = 0;
            this.Onew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Onew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Onew.ForeColor = System.Drawing.Color.White;
            this.Onew.Location = new System.Drawing.Point(255, 151);
            this.Onew.Name = "Onew";
            this.Onew.Size = new System.Drawing.Size(83, 40);
            this.Onew.TabIndex = 689;
            this.Onew.Tag = "جديد";
            this.Onew.Text = "new";
            this.Onew.UseVisualStyleBackColor = false;
            this.Onew.Click += new System.EventHandler(this.Onew_Click);
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(120, 106);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(386, 20);
            this.Comment.TabIndex = 687;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(24, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 16);
            this.label12.TabIndex = 686;
            this.label12.Tag = "الإسم";
            this.label12.Text = "comment";
            // 
            // Cownerx
            // 
            this.Cownerx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cownerx.FormattingEnabled = true;
            this.Cownerx.Location = new System.Drawing.Point(121, 70);
            this.Cownerx.Name = "Cownerx";
            this.Cownerx.Size = new System.Drawing.Size(308, 21);
            this.Cownerx.TabIndex = 685;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(24, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 684;
            this.label11.Tag = "الإسم";
            this.label11.Text = "owner";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(24, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 683;
            this.label10.Tag = "الإسم";
            this.label10.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(120, 40);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(150, 20);
            this.Edate.TabIndex = 664;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.linkLabel1.LinkColor = System.Drawing.Color.MidnightBlue;
            this.linkLabel1.Location = new System.Drawing.Point(518, 2);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(35, 28);
            this.linkLabel1.TabIndex = 663;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(6, 60);
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(921, 417);
            this.Grid2.TabIndex = 707;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Controls.Add(this.Go);
            this.panel3.Controls.Add(this.check2);
            this.panel3.Controls.Add(this.check1);
            this.panel3.Controls.Add(this.Excel);
            this.panel3.Controls.Add(this.linkLabel2);
            this.panel3.Controls.Add(this.Grid2);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(23, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(933, 483);
            this.panel3.TabIndex = 708;
            this.panel3.Visible = false;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(804, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 712;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // check2
            // 
            this.check2.AutoSize = true;
            this.check2.ForeColor = System.Drawing.Color.White;
            this.check2.Location = new System.Drawing.Point(425, 25);
            this.check2.Name = "check2";
            this.check2.Size = new System.Drawing.Size(56, 17);
            this.check2.TabIndex = 711;
            this.check2.Text = "cancel";
            this.check2.UseVisualStyleBackColor = true;
            this.check2.CheckedChanged += new System.EventHandler(this.check2_CheckedChanged);
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Checked = true;
            this.check1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check1.ForeColor = System.Drawing.Color.White;
            this.check1.Location = new System.Drawing.Point(277, 25);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(89, 17);
            this.check1.TabIndex = 710;
            this.check1.Text = "authorization";
            this.check1.UseVisualStyleBackColor = true;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(7, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 709;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.ForeColor = System.Drawing.Color.White;
            this.linkLabel2.LinkColor = System.Drawing.Color.White;
            this.linkLabel2.Location = new System.Drawing.Point(895, 3);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(35, 28);
            this.linkLabel2.TabIndex = 708;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "x";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.comboBox1);
            this.panel4.Location = new System.Drawing.Point(501, 66);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(424, 34);
            this.panel4.TabIndex = 592;
            this.panel4.Visible = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(7, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 180;
            this.label13.Tag = "سيارة";
            this.label13.Text = "car";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(163, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(243, 21);
            this.comboBox1.TabIndex = 181;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(51, 273);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 709;
            this.label14.Tag = "الكود";
            this.label14.Text = "owners";
            // 
            // Ownerx
            // 
            this.Ownerx.Location = new System.Drawing.Point(173, 270);
            this.Ownerx.Multiline = true;
            this.Ownerx.Name = "Ownerx";
            this.Ownerx.Size = new System.Drawing.Size(433, 57);
            this.Ownerx.TabIndex = 710;
            // 
            // Upd
            // 
            this.Upd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Upd.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Upd.FlatAppearance.BorderSize = 0;
            this.Upd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Upd.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Upd.ForeColor = System.Drawing.Color.White;
            this.Upd.Location = new System.Drawing.Point(488, 125);
            this.Upd.Name = "Upd";
            this.Upd.Size = new System.Drawing.Size(83, 26);
            this.Upd.TabIndex = 713;
            this.Upd.Tag = "موافق";
            this.Upd.Text = "update";
            this.Upd.UseVisualStyleBackColor = false;
            this.Upd.Visible = false;
            this.Upd.Click += new System.EventHandler(this.Upd_Click);
            // 
            // Units
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Upd);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Ownerx);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ChangeOwner);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Floor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Update);
            this.Controls.Add(this.Cowner);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Meters);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Carea);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Units";
            this.Text = "Units";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private IContainer components = null;
        public Units()
		{
			
			// Zones are the fixed letters A to F. The owner combos are filled before LoadAll, and
			// the history grid gets its three columns (date, owner, comment) once here, because
			// LoadHist only clears rows.
			this.InitializeComponent();
			App.Rtl(this);
			this.Carea.Items.Add("A");
			this.Carea.Items.Add("B");
			this.Carea.Items.Add("C");
			this.Carea.Items.Add("D");
			this.Carea.Items.Add("E");
			this.Carea.Items.Add("F");
			DataBase.FillType(this.Cowner, "5");
			DataBase.FillType(this.Cownerx, "5");
			this.LoadAll();
			int index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
			this.Grid1.Columns[index].Width = 100;
			index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("owner"));
			this.Grid1.Columns[index].Width = 250;
			index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("comment"));
			this.Grid1.Columns[index].Width = 250;
			this.Grid1.DoubleClick += new EventHandler(this.gridclick);
			// Only this user serial sees the Upd button and gets the owner combo enabled.
			if (App.CurUser.Serial == "99999")
			{
				this.Upd.Visible = true;
				this.Cowner.Enabled = true;
			}
		}
		/// <summary>
		/// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes an empty
		/// string.
		/// </summary>
		private static string Sql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// Any value that does not parse as an invariant-culture number is written as 0, so numeric
		/// columns never receive raw text.
		/// </summary>
		private static string Num(string value)
		{
			double number;
			// The original text is returned, not a reformatted number. For example "12.5" stays
			// "12.5", while "12,5" fails under invariant culture without thousands handling and
			// becomes "0".
			return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? value : "0";
		}
		/// <summary>
		/// Opens the history entry whose serx is in the double-clicked row's Tag. When nothing
		/// matches, panel1 keeps its visibility and only the change fields are emptied.
		/// </summary>
		private void gridclick(object sender, EventArgs e)
		{
			this.Clearx();
			if (this.Grid1.CurrentRow != null)
			{
				if (this.Grid1.CurrentRow.Tag != null)
				{
					List<List<string>> list = DataAccess.ExecQuary("select edate,owner,comment from unitchg where serx=" + this.Grid1.CurrentRow.Tag.ToString(), App.DataName);
					if (list.Count > 1)
					{
						this.Serx.Text = this.Grid1.CurrentRow.Tag.ToString();
						// DateTime.Parse reads the stored edate with the current culture.
						this.Edate.Value = DateTime.Parse(list[1][0]);
						global::QuaneNix.DataBase.SetComboSelection(this.Cownerx, list[1][1]);
						this.Comment.Text = list[1][2];
						this.panel1.Visible = true;
					}
				}
			}
		}
		/// <summary>
		/// Runs at start-up and after each save, delete or owner change, so new codes and owner
		/// names appear in the list and new types appear in Ctype.
		/// </summary>
		private void LoadAll()
		{
			this.listBox1.Items.Clear();
			this.Ctype.Items.Clear();
			// Result row 0 is skipped here and in every other query loop, and a count above 1 is
			// taken to mean at least one data row. Each list item carries the serial and shows
			// "ref:descx".
			List<List<string>> list = DataAccess.ExecQuary("select serial,ref,descx from runits order by serial", App.DataName);
			for (int i = 1; i < list.Count; i++)
			{
				// listBox1 is Sorted, so it orders the added items itself, and the serial order
				// from the query is not what the user sees.
				this.listBox1.Items.Add(new Item(list[i][0], list[i][0], list[i][1] + ":" + list[i][2]));
			}
			// The type combo offers only types already used by saved units; empty values are left
			// out.
			list = DataAccess.ExecQuary("select distinct typed from runits", App.DataName);
			for (int i = 1; i < list.Count; i++)
			{
				if (list[i][0] != "")
				{
					this.Ctype.Items.Add(list[i][0]);
				}
			}
		}
		/// <summary>
		/// Emptying Serial makes the next Save insert a new unit.
		/// </summary>
		private void New_Click(object sender, EventArgs e)
		{
			this.Clear();
		}
		/// <summary>
		/// Resets only the unit fields. Grid1 rows and panel1 stay as they are until LoadHist or
		/// the panel buttons change them.
		/// </summary>
		private void Clear()
		{
			this.Serial.Text = "";
			this.Ref.Text = "";
			this.Ctype.Text = "";
			this.Cowner.Text = "";
			// Both Text and SelectedIndex are reset so no earlier selection remains selected.
			this.Cowner.SelectedIndex = -1;
			this.Price.Text = "";
			this.Total.Text = "";
			this.Carea.Text = "";
			this.Carea.SelectedIndex = -1;
			this.Meters.Text = "";
			this.Floor.Text = "";
			this.Ownerx.Text = "";
		}
		/// <summary>
		/// Each selection clears the fields first, so no values from the previous unit remain if
		/// the chosen serial finds no row.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Clear();
			if (this.listBox1.SelectedItem != null)
			{
				Item item = (Item)this.listBox1.SelectedItem;
				this.getRec(item.Serial);
			}
		}
		/// <summary>
		/// When no unit matches, Serial is not set and the fields keep whatever the caller left,
		/// which is blank when the caller cleared them first.
		/// </summary>
		private void getRec(string ser)
		{
			// The change panel is hidden whenever a unit loads, so a change in progress does not
			// carry over to another unit.
			this.panel1.Visible = false;
			List<List<string>> list = DataAccess.ExecQuary("select ref,typed,area,owner,meters,price,total,floor,ownerx from runits where serial=" + ser, App.DataName);
			if (list.Count > 1)
			{
				this.Serial.Text = ser;
				// Assigning Ref can fire Ref_TextChanged, which looks the code up and may call
				// getRec again for the unit it finds.
				this.Ref.Text = list[1][0];
				this.Ctype.Text = list[1][1];
				this.Carea.Text = list[1][2];
				global::QuaneNix.DataBase.SetComboSelection(this.Cowner, list[1][3]);
				this.Meters.Text = list[1][4];
				this.Price.Text = list[1][5];
				// Setting Meters and Price above fires Calc, so Total is assigned last to show the
				// stored total rather than the recomputed product.
				this.Total.Text = list[1][6];
				this.Floor.Text = list[1][7];
				this.Ownerx.Text = list[1][8];
				this.LoadHist();
			}
		}
		/// <summary>
		/// Inserts or updates the unit from the fields, then reloads the list; a blank code is
		/// refused with a message.
		/// </summary>
		private void Save_Click(object sender, EventArgs e)
		{
			if (this.Meters.Text == "")
			{
				// Blank numbers are stored as 0 and shown as 0 afterwards.
				this.Meters.Text = "0";
			}
			if (this.Price.Text == "")
			{
				this.Price.Text = "0";
			}
			if (this.Total.Text == "")
			{
				this.Total.Text = "0";
			}
			// A blank code stops the save, yet the zero defaults above have already been written
			// into the boxes.
			if (this.Ref.Text != "")
			{
				string sql = "";
				if (this.Serial.Text == "")
				{
					// A new serial is max(serial) + 1, for example 41 gives 42; an empty table
					// gives an empty result and starts at 1.
					string val = DataAccess.ExecVal("select max(serial) from runits", App.DataName);
					if (val == "")
					{
						this.Serial.Text = "1";
					}
					else
					{
						this.Serial.Text = (int.Parse(val) + 1).ToString();
					}
					// descx gets the owner combo text, which LoadAll then shows after the colon in
					// each list entry.
					sql = string.Concat(new string[]
					{
						"insert into runits(serial,ref,typed,area,owner,descx,meters,price,total,floor,ownerx) values(",
						this.Serial.Text,
						",'",
						Sql(this.Ref.Text),
						"','",
						Sql(this.Ctype.Text),
						"','",
						Sql(this.Carea.Text),
						"',",
						global::QuaneNix.DataBase.GetComboSelection(this.Cowner),
						",'",
						Sql(this.Cowner.Text),
						"',",
						Num(this.Meters.Text),
						",",
						Num(this.Price.Text),
						",",
						Num(this.Total.Text),
						",'",
						Sql(this.Floor.Text),
						"','",
						Sql(this.Ownerx.Text),
						"')"
					});
				}
				else
				{
					// An update rewrites neither ref nor the owner id, only descx; ownership
					// changes go through Osave or Upd.
					sql = string.Concat(new string[]
					{
						"update runits set typed='",
						Sql(this.Ctype.Text),
						"',area='",
						Sql(this.Carea.Text),
						"',descx='",
						Sql(this.Cowner.Text),
						"',meters=",
						Num(this.Meters.Text),
						",price=",
						Num(this.Price.Text),
						",total=",
						Num(this.Total.Text),
						",floor='",
						Sql(this.Floor.Text),
						"',ownerx='",
						Sql(this.Ownerx.Text),
						"' where serial=",
						this.Serial.Text
					});
				}
				// Serial now holds the new number, so a second Save on the same screen becomes an
				// update.
				DataAccess.Exec(sql, App.DataName);
				this.LoadAll();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Code Not Defined");
			}
		}
		private void Meters_TextChanged(object sender, EventArgs e)
		{
			this.Calc();
		}
		private void Price_TextChanged(object sender, EventArgs e)
		{
			this.Calc();
		}
		/// <summary>
		/// Total is price times meters, for example 1500 * 80 = 120000. While either box is blank
		/// or not a number, the parse throws and Total keeps its last value, so a hand-typed Total
		/// survives until both inputs parse.
		/// </summary>
		private void Calc()
		{
			try
			{
				this.Total.Text = (double.Parse(this.Price.Text) * double.Parse(this.Meters.Text)).ToString();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Acts only when Wind.Assert() returns true and deletes by the Serial text. unitchg rows
		/// for the unit's ref are left in place.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
			if (Wind.Assert())
			{
				DataAccess.Exec("delete from runits where serial=" + this.Serial.Text, App.DataName);
				this.Clear();
				this.LoadAll();
			}
		}
		private void Ref_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke; a record loads only when the typed text matches a saved ref
			// exactly, and a partial code changes nothing.
			string foundSerial = DataAccess.ExecVal("select serial from runits where ref='" + Sql(this.Ref.Text) + "'", App.DataName);
			if (foundSerial != "")
			{
				this.getRec(foundSerial);
			}
		}
		/// <summary>
		/// Rebuilds Grid2 from all units, looks up each unit's owner in custb, and applies the two
		/// check boxes as filters.
		/// </summary>
		private void showlist()
		{
			// Clearing the columns also drops every row, so repeated Go clicks rebuild the list
			// instead of appending to it.
			this.Grid2.Columns.Clear();
			int index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("num"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("flour"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("type"));
			this.Grid2.Columns[index].Width = 190;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("area"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("meters"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("owner"));
			this.Grid2.Columns[index].Width = 290;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("phone"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("email"));
			this.Grid2.Columns[index].Width = 120;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("address"));
			this.Grid2.Columns[index].Width = 290;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("authorization"));
			this.Grid2.Columns[index].Width = 90;
			index = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("cancel"));
			this.Grid2.Columns[index].Width = 90;
			// The owner id sits at position 4 of each row. It drives the custb lookup and is not
			// itself shown.
			List<List<string>> list = DataAccess.ExecQuary("select ref,floor,typed,area,owner,meters from runits order by floor desc ,ref desc", App.DataName);
			for (int i = 1; i < list.Count; i++)
			{
				List<List<string>> owner = DataAccess.ExecQuary(string.Concat(new string[]
				{
					"select descx,phone1,email,address,manager,edate,cancel,cdate from custb where serial=",
					list[i][4]
				}), App.DataName);
				// Units whose owner id has no custb row are left out of the list.
				if (owner.Count > 1)
				{
					// With authorization ticked, only owners whose manager flag is "1" are kept.
					// With cancel ticked, only those whose cancel flag is "1". With both unticked,
					// every unit with an owner row is listed.
					if (!(this.check1.Checked && owner[1][4] != "1"))
					{
						if (!(this.check2.Checked && owner[1][6] != "1"))
						{
							int rowIndex = this.Grid2.Rows.Add();
							this.Grid2.Rows[rowIndex].Cells[0].Value = list[i][0];
							this.Grid2.Rows[rowIndex].Cells[1].Value = list[i][1];
							this.Grid2.Rows[rowIndex].Cells[2].Value = list[i][2];
							this.Grid2.Rows[rowIndex].Cells[3].Value = list[i][3];
							// Cell 4 takes meters from position 5, because position 4 is the owner
							// id.
							this.Grid2.Rows[rowIndex].Cells[4].Value = list[i][5];
							this.Grid2.Rows[rowIndex].Cells[5].Value = owner[1][0];
							// Colons in the phone are shown as slashes.
							this.Grid2.Rows[rowIndex].Cells[6].Value = owner[1][1].Replace(":", "/");
							this.Grid2.Rows[rowIndex].Cells[7].Value = owner[1][2];
							this.Grid2.Rows[rowIndex].Cells[8].Value = owner[1][3];
							if (owner[1][4] == "1")
							{
								// Dates appear only when their flag is "1"; otherwise the cell
								// stays empty.
								this.Grid2.Rows[rowIndex].Cells[9].Value = App.AdjustDate(owner[1][5]);
							}
							if (owner[1][6] == "1")
							{
								this.Grid2.Rows[rowIndex].Cells[10].Value = App.AdjustDate(owner[1][7]);
							}
						}
					}
					// Each unit runs its own custb query, so this keeps the form responsive while
					// a long list fills.
					System.Windows.Forms.Application.DoEvents();
				}
			}
		}
		/// <summary>
		/// Only shows the report panel; Grid2 stays as it was until Go runs showlist.
		/// </summary>
		private void Update_Click(object sender, EventArgs e)
		{
			this.panel3.Visible = true;
		}
		/// <summary>
		/// Opens an empty change entry over the history grid for the loaded unit.
		/// </summary>
		private void ChangeOwner_Click(object sender, EventArgs e)
		{
			this.Clearx();
			this.panel1.Visible = true;
		}
		/// <summary>
		/// Hides the change panel without writing anything.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.panel1.Visible = false;
		}
		private void Onew_Click(object sender, EventArgs e)
		{
			this.Clearx();
		}
		private void Clearx()
		{
			// A new change entry starts at today's date with no owner.
			this.Serx.Text = "";
			this.Edate.Value = DateTime.Now;
			this.Cownerx.SelectedIndex = -1;
			this.Cownerx.Text = "";
			this.Comment.Text = "";
		}
		private void Osave_Click(object sender, EventArgs e)
		{
			if (this.Cownerx.SelectedItem != null)
			{
				// The serial is kept because Clear empties Serial before the record is reloaded.
				string serial = this.Serial.Text;
				// The history row must be written before runits is updated. It records the owner
				// in Cowner, which is the owner before the change, and the dated entry is keyed by
				// ref, not by serial.
				DataAccess.Exec(string.Concat(new string[]
				{
					"insert into unitchg(runit,edate,owner,descx,comment) values('",
					Sql(this.Ref.Text),
					"','",
					this.Edate.Value.ToString(App.DateFormat),
					"',",
					global::QuaneNix.DataBase.GetComboSelection(this.Cowner),
					",'",
					Sql(this.Cowner.Text),
					"','",
					Sql(this.Comment.Text),
					"')"
				}), App.DataName);
				// The new owner id and name come from Cownerx and replace both owner and descx on
				// the unit.
				DataAccess.Exec("update runits set owner=" + global::QuaneNix.DataBase.GetComboSelection(this.Cownerx) + ",descx='" + Sql(this.Cownerx.Text) + "' where serial=" + this.Serial.Text, App.DataName);
				// LoadAll runs before getRec, so the list entry already carries the new owner name
				// when the unit is reloaded.
				this.Clear();
				this.Clearx();
				this.LoadAll();
				this.getRec(serial);
				this.LoadHist();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("enter owner");
			}
		}
		/// <summary>
		/// Called from getRec, Osave and Odelete. Hiding panel1 here is what closes the change
		/// panel after a save or delete.
		/// </summary>
		private void LoadHist()
		{
			this.panel1.Visible = false;
			this.Grid1.Rows.Clear();
			// History is matched on the ref text, so it follows the code in Ref rather than the
			// serial, oldest first.
			List<List<string>> list = DataAccess.ExecQuary("select serx,edate,descx,comment from unitchg where runit='" + Sql(this.Ref.Text) + "' order by edate", App.DataName);
			for (int i = 1; i < list.Count; i++)
			{
				int index = this.Grid1.Rows.Add();
				// The row Tag holds serx, which gridclick later uses to reload that entry into the
				// change panel.
				this.Grid1.Rows[index].Tag = list[i][0];
				this.Grid1.Rows[index].Cells[0].Value = App.AdjustDate(list[i][1]);
				this.Grid1.Rows[index].Cells[1].Value = list[i][2];
				this.Grid1.Rows[index].Cells[2].Value = list[i][3];
			}
		}
		private void Odelete_Click(object sender, EventArgs e)
		{
			// The single & evaluates both sides, so Wind.Assert() is called even when no entry is
			// open. The delete still needs both sides to be true.
			if (this.Serx.Text != "" & Wind.Assert())
			{
				DataAccess.Exec("delete from unitchg where serx=" + this.Serx.Text, App.DataName);
				this.Clearx();
				this.LoadHist();
			}
		}
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.panel3.Visible = false;
		}
		private void Excel_Click(object sender, EventArgs e)
		{
			// Exports Grid2 as the last Go left it, including any filtering.
			App.ShowExcel(this.Grid2);
		}
		/// <summary>
		/// Ticking either box does nothing at once; the filters are read on the next Go.
		/// </summary>
		private void check1_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void Search_Click(object sender, EventArgs e)
		{
			// Units are no enterprise records, so the search runs over the runits table by name and
			// gives back the ref, which loads the unit through Ref_TextChanged.
			SearchObj so = new SearchObj(0, "runits", App.DataName);
			so.ShowDialog();
			// If the dialog leaves App.Choices empty, Ref and the fields stay unchanged.
			if (App.Choices.Count > 0)
			{
				this.Ref.Text = App.Choices[0].Ref;
			}
		}
		private void check2_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void Go_Click(object sender, EventArgs e)
		{
			this.showlist();
		}
		private void Upd_Click(object sender, EventArgs e)
		{
			// Needs an owner selected in Cowner and a code in Ref; otherwise the click does
			// nothing.
			if (this.Cowner.SelectedIndex != -1 && this.Ref.Text != "")
			{
				if (Wind.Assert())
				{
					// Sets only the owner id, matched by ref, and writes no history row.
					DataAccess.Exec("update runits set owner=" + global::QuaneNix.DataBase.GetComboSelection(this.Cowner) + " where ref='" + Sql(this.Ref.Text) + "'", App.DataName);
					System.Windows.Forms.MessageBox.Show("done");
				}
			}
		}
	}
}
