/*
 * Shows the enterprise records below one root code as a tree. The tree is loaded a level at a
 * time, and the form lets the user add, delete, edit, find, move and print entries. For type "15",
 * clicking a node fills a side grid with debit, credit and open/closed status, or with the node's
 * dated ledger. The constructor builds the first level through LoadTree and then hooks the tree
 * events, so ShowGrid, LoadNodes and ShowDets run from clicks, expands and double-clicks. Every
 * query loop starts at index 1. A hidden import panel can rebuild a year file from year.mdb and
 * fill it from a source journal, after which App.TransName points to that file.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Management;
using Simple12;


namespace QuaneNix
{
	/// <summary>
	/// Form over the enterprise tree rooted at the code for the type passed to the constructor.
	/// With type "15" it also shows per-account totals and a clickable open/closed status; any
	/// other type shows only the tree, titled as areas.
	/// </summary>
	public class chartofaccount : System.Windows.Forms.Form
    {
        private LinkLabel Cls;
        private Button Tdel;
        private Button Tnew;
        private TreeView Tree1;
        private Button LoadDef;
        private Button Tmove;
        private Panel Cap;
        private Label Head;
        private Button Tedit;
        private Button Search;
        private DataGridView Grid1;
        private Panel panel4;
        private Button Print;
        private Panel panel1;
        private Button btrans;
        private ComboBox Cyear;
        private Label label1;
        private DataGridView grid;
        private TextBox Year;
        private Button bload;
        private Button Connect;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// LoadNodes sets this to 1 on entry and back to 0 after the children are added and the
        /// node expanded.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Type code given to the constructor. It picks the root through DataItem.GetTypeCode, is
        /// stored on new entries by Item.SaveNew, and is parsed with int.Parse for the move dialog,
        /// so Tmove_Click throws unless it is numeric.
        /// </summary>
        public string Type;
        /// <summary>
        /// Code of the root node. LoadTree and PrepData query from it, and LoadDef_Click looks it
        /// up again after building the default chart.
        /// </summary>
        public string Pid;
        /// <summary>
        /// Only type "15" gets the default-chart button, the totals grid and its cover panel.
        /// </summary>
        public chartofaccount(string type)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
             // The click and expand handlers are attached after LoadTree, so building the first
             // tree fires none of them.
             if (type != "15") LoadDef.Visible = false;
             App.Rtl(this);
             // In this class, App.Lang 0 is the setting that selects the Arabic message texts, and
             // here it also mirrors the tree's layout.
             if (App.Lang == 0)
             {
                 Tree1.RightToLeftLayout = true;
             }
             Type = type;
             if (Type != "15")
             {
                 // panel4 has the same 411x480 size as Grid1 and sits one pixel off it, so the two
                 // are hidden together.
                 panel4.Visible = false;
                 Grid1.Visible = false;
                 Head.Text = Dictionary.GetProgLabel("areas");
             }
             // Pid must be set before LoadTree, which reads the root's description by this code.
             Pid = DataItem.GetTypeCode(Type);
             LoadTree();
             // Two NodeMouseClick handlers are attached. They run in attach order, so ShowGrid
             // fills the grid before NodeClick reloads an already expanded node.
             Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(ShowGrid);
             Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
             Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
             // A double-click opens the same editor as the edit button, through ShowDets.
             Tree1.DoubleClick += new EventHandler(TreeClick);
             // Once the root has more than one child, the default-chart button stays hidden, so a
             // built chart is not offered again; a right-click on the caption can still show it.
             if (Tree1.Nodes[0].Nodes.Count > 1) LoadDef.Visible = false;
             // The column order fixes the indexes 0 to 3 that ShowGrid and click write by. Index 3
             // holds the status label that click compares against.
             int xx = Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
             Grid1.Columns[xx].Width = 200;
             xx = Grid1.Columns.Add("",Dictionary.GetProgLabel("debit"));
             Grid1.Columns[xx].Width = 80;
             xx = Grid1.Columns.Add("",Dictionary.GetProgLabel("credit"));
             Grid1.Columns[xx].Width = 80;
             xx = Grid1.Columns.Add("",Dictionary.GetProgLabel("status"));
             Grid1.Columns[xx].Width = 80;
             // The import panel appears only when transfere.txt is in the working directory,
             // offering years 1999 to 2006.
             if (File.Exists("transfere.txt"))
             {
                 panel1.Visible = true;
                 for (int x = 1999; x < 2007; x++)
                 {
                     Cyear.Items.Add(x);
                 }
             }

             // click relies on the serial that ShowGrid stores in each child row's Tag.
             Cap.MouseDown += new MouseEventHandler(mm);
             Grid1.DoubleClick += new EventHandler(click);
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that wires each button's Click handler. panel1 starts hidden, and both
        /// grids are read-only with no new-row line.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Tmove = new System.Windows.Forms.Button();
            this.Tedit = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Connect = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.LoadDef = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bload = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Year = new System.Windows.Forms.TextBox();
            this.btrans = new System.Windows.Forms.Button();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(41, 29);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tdel.FlatAppearance.BorderSize = 0;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.White;
            this.Tdel.Location = new System.Drawing.Point(458, 524);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(72, 35);
            this.Tdel.TabIndex = 357;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tnew.FlatAppearance.BorderSize = 0;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.White;
            this.Tnew.Location = new System.Drawing.Point(458, 407);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(72, 35);
            this.Tnew.TabIndex = 356;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "new";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.LabelEdit = true;
            this.Tree1.Location = new System.Drawing.Point(19, 82);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(515, 481);
            this.Tree1.TabIndex = 355;
            // 
            // Tmove
            // 
            this.Tmove.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tmove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tmove.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tmove.FlatAppearance.BorderSize = 0;
            this.Tmove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tmove.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tmove.ForeColor = System.Drawing.Color.White;
            this.Tmove.Location = new System.Drawing.Point(458, 485);
            this.Tmove.Name = "Tmove";
            this.Tmove.Size = new System.Drawing.Size(72, 35);
            this.Tmove.TabIndex = 361;
            this.Tmove.Tag = "نقل";
            this.Tmove.Text = "move";
            this.Tmove.UseVisualStyleBackColor = false;
            this.Tmove.Click += new System.EventHandler(this.Tmove_Click);
            // 
            // Tedit
            // 
            this.Tedit.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tedit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tedit.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Tedit.FlatAppearance.BorderSize = 0;
            this.Tedit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tedit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tedit.ForeColor = System.Drawing.Color.White;
            this.Tedit.Location = new System.Drawing.Point(458, 446);
            this.Tedit.Name = "Tedit";
            this.Tedit.Size = new System.Drawing.Size(72, 35);
            this.Tedit.TabIndex = 590;
            this.Tedit.Tag = "نقل";
            this.Tedit.Text = "edit";
            this.Tedit.UseVisualStyleBackColor = false;
            this.Tedit.Click += new System.EventHandler(this.Tedit_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(458, 368);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(72, 35);
            this.Search.TabIndex = 591;
            this.Search.Tag = "جديد";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(540, 82);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(411, 480);
            this.Grid1.TabIndex = 592;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(541, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(411, 480);
            this.panel4.TabIndex = 593;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Connect);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.LoadDef);
            this.Cap.Location = new System.Drawing.Point(19, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 52);
            this.Cap.TabIndex = 589;
            // 
            // Connect
            // 
            this.Connect.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Connect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Connect.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Connect.FlatAppearance.BorderSize = 0;
            this.Connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Connect.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Connect.ForeColor = System.Drawing.Color.White;
            this.Connect.Location = new System.Drawing.Point(680, 9);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(158, 35);
            this.Connect.TabIndex = 451;
            this.Connect.Tag = "";
            this.Connect.Text = "connect";
            this.Connect.UseVisualStyleBackColor = false;
            this.Connect.Click += new System.EventHandler(this.Connect_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(846, 8);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(73, 36);
            this.Print.TabIndex = 450;
            this.Print.Tag = "حذف";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Black;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "cho";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadDef
            // 
            this.LoadDef.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.LoadDef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadDef.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.LoadDef.FlatAppearance.BorderSize = 0;
            this.LoadDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadDef.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadDef.ForeColor = System.Drawing.Color.White;
            this.LoadDef.Location = new System.Drawing.Point(493, 8);
            this.LoadDef.Name = "LoadDef";
            this.LoadDef.Size = new System.Drawing.Size(181, 35);
            this.LoadDef.TabIndex = 360;
            this.LoadDef.Tag = "تحميل دليل إفتراضي";
            this.LoadDef.Text = "loaddefault";
            this.LoadDef.UseVisualStyleBackColor = false;
            this.LoadDef.Click += new System.EventHandler(this.LoadDef_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.bload);
            this.panel1.Controls.Add(this.grid);
            this.panel1.Controls.Add(this.Year);
            this.panel1.Controls.Add(this.btrans);
            this.panel1.Controls.Add(this.Cyear);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(30, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(911, 476);
            this.panel1.TabIndex = 594;
            this.panel1.Visible = false;
            // 
            // bload
            // 
            this.bload.Location = new System.Drawing.Point(629, 14);
            this.bload.Name = "bload";
            this.bload.Size = new System.Drawing.Size(108, 37);
            this.bload.TabIndex = 594;
            this.bload.Text = "Load";
            this.bload.UseVisualStyleBackColor = true;
            this.bload.Click += new System.EventHandler(this.bload_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.Color.Gainsboro;
            this.grid.Location = new System.Drawing.Point(14, 59);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid.Size = new System.Drawing.Size(879, 404);
            this.grid.TabIndex = 593;
            // 
            // Year
            // 
            this.Year.Location = new System.Drawing.Point(202, 31);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(115, 20);
            this.Year.TabIndex = 3;
            // 
            // btrans
            // 
            this.btrans.Location = new System.Drawing.Point(785, 14);
            this.btrans.Name = "btrans";
            this.btrans.Size = new System.Drawing.Size(108, 37);
            this.btrans.TabIndex = 2;
            this.btrans.Text = "Transfere";
            this.btrans.UseVisualStyleBackColor = true;
            this.btrans.Click += new System.EventHandler(this.btrans_Click);
            // 
            // Cyear
            // 
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new System.Drawing.Point(85, 30);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(102, 21);
            this.Cyear.TabIndex = 1;
            this.Cyear.SelectedIndexChanged += new System.EventHandler(this.Cyear_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Year";
            // 
            // chartofaccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Tedit);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Tmove);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Tree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "chartofaccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "chartofaccount";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A right-click on the caption shows the default-chart button even when the constructor
        /// hid it.
        /// </summary>
        private void mm(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) LoadDef.Visible = true;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null is returned unchanged.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// With children, one row per child shows debit, credit and status. With none, the node's
        /// own ledger is listed by date and ends in a shaded total row. Every loop starts at 1, so
        /// row 0 of a query result is never shown.
        /// </summary>
        private void ShowGrid(object sender, TreeNodeMouseClickEventArgs e)
        {
            double deb = 0;
            double cred = 0;
            string str = "";
            int i;
            // The grid is cleared first, so a click on a node with no Tag leaves it empty.
            Grid1.Rows.Clear();
            // Only nodes built by LoadTree and LoadNodes carry a DataItem. The "Loading"
            // placeholder has no Tag, so clicking it shows nothing.
            if (e.Node.Tag != null)
            {
                DataItem it = (DataItem)e.Node.Tag;
                // LIKE with no wildcard after escaping matches the exact parent code, unless the
                // code itself contains % or _.
                List<List<string>> lst = DataAccess.ExecQuary("select code,descx,serial from enterprise where pid like '" + Esc(it.Code) + "'", App.DataName);
                // A result of one row or less counts as a leaf and goes to the ledger branch.
                if (lst.Count > 1)
                {
                    // A child's opening balance sums all codes starting with its code, so it
                    // includes its descendants. Its daily sums match only its exact code.
                    for (int a = 1; a < lst.Count; a++)
                    {
                        // Totals are reset for each child, so no amount carries into the next row.
                        deb = 0; cred = 0;
                        i = Grid1.Rows.Add();
                        // The child's serial goes into the row Tag for click. The ledger branch
                        // sets no Tag, so its rows cannot be toggled.
                        Grid1.Rows[i].Tag = lst[a][2];
                        Grid1.Rows[i].Cells[0].Value = lst[a][1];

                        str = DataAccess.ExecVal("select sum(start) from bal where code like '" + Esc(lst[a][0]) + "%'", App.TransName);
                        // An empty result means no rows or a null sum. "0" is skipped because it
                        // would add nothing.
                        if (str != "" & str != "0")
                        {
                            // A negative opening balance counts as credit with its sign dropped:
                            // "-250" gives credit 250 and debit 0.
                            if (str.StartsWith("-")) cred = -double.Parse(str);
                            else deb = double.Parse(str);
                        }
                        // Daily debits add to any positive opening balance: an opening "100" plus
                        // a daily debit sum of 40 shows 140 as debit.
                        str = DataAccess.ExecVal("select sum(debit) from daily where code='" + Esc(lst[a][0])+ "'", App.TransName);
                        if (str != "" & str != "0")
                            deb += double.Parse(str);
                        str = DataAccess.ExecVal("select sum(credit) from daily where code='" + Esc(lst[a][0])+ "'", App.TransName);
                        if (str != "" & str != "0")
                            cred += double.Parse(str);
        
                        // Both totals are formatted with App.Format, whereas the ledger's dated
                        // rows below show the sums as returned.
                        Grid1.Rows[i].Cells[1].Value = deb.ToString(App.Format);
                        Grid1.Rows[i].Cells[2].Value = cred.ToString(App.Format);

                        // An acc.year value of "1" means closed; anything else, including no acc
                        // row, shows as open.
                        str = DataAccess.ExecVal("select year from acc where serial=" + lst[a][2], App.DataName);
                        if (str == "1") Grid1.Rows[i].Cells[3].Value = Dictionary.GetProgLabel("close");
                        else Grid1.Rows[i].Cells[3].Value = Dictionary.GetProgLabel("open");
                    }
                }
                else
                {
                    deb = 0; cred = 0;
                    // The leaf's opening balance is matched by exact code, unlike the prefix sum
                    // used for child rows.
                    str = DataAccess.ExecVal("select start from bal where code= '" + Esc(it.Code) + "'", App.TransName);
                    if (str != "" & str != "0")
                    {
                        if (str.StartsWith("-")) cred = -double.Parse(str);
                        else deb = double.Parse(str);
                    }
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("start");
                    Grid1.Rows[i].Cells[1].Value = deb.ToString(App.Format);
                    Grid1.Rows[i].Cells[2].Value = cred.ToString(App.Format);
                    // Grouping by date gives one row per day with that day's summed debit and
                    // credit.
                    lst = DataAccess.ExecQuary("select date,sum(debit),sum(credit) from daily where code='" + Esc(it.Code) + "' group by date", App.TransName);
                    for (int a = 1; a < lst.Count; a++)
                    {
                        i = Grid1.Rows.Add();
                        Grid1.Rows[i].Cells[0].Value = App.AdjustDate(lst[a][0]);
                        Grid1.Rows[i].Cells[1].Value = lst[a][1];
                        Grid1.Rows[i].Cells[2].Value = lst[a][2];
                        // The shaded total is the opening balance plus all dated rows. Empty or
                        // "0" sums are skipped, not parsed.
                        if (lst[a][1] != "" & lst[a][1] != "0") deb += double.Parse(lst[a][1]);
                        if (lst[a][2] != "" & lst[a][2] != "0") cred += double.Parse(lst[a][2]);
                    }
                    // The total row has no name cell. For example, an opening "-250" plus daily
                    // credits of 100 and 50 gives a credit total of 400 and a debit total of 0.
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                    Grid1.Rows[i].Cells[1].Value = deb.ToString(App.Format);
                    Grid1.Rows[i].Cells[2].Value = cred.ToString(App.Format);
                }   
            }
        }
        /// <summary>
        /// A double-click toggles the row's closed flag. If acc has no row for the serial, one is
        /// inserted first, flagged 0, so the update that follows has a row to change.
        /// </summary>
        private void click(object sender, EventArgs e)
        {
            // Rows with no Tag are ignored: every row from the ledger view, including its total
            // row.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            string serial = DataAccess.ExecVal("select count(*) from acc where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
            if (serial == "" || serial == "0")
            {
                // The new acc row takes the code from enterprise by serial and the description
                // from the row's name cell. year 0 stands for open, matching what ShowGrid shows
                // for it.
                string str = "insert into acc(serial,code,descx,[year],atype,[type],curr,ref) values(" + Grid1.CurrentRow.Tag.ToString() + ",'"
                    + Esc(DataAccess.ExecVal("select code from enterprise where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName)) + "','"
                    + Esc(Grid1.CurrentRow.Cells[0].Value.ToString()) + "',0,0,0,0,'')";
                DataAccess.Exec(str, App.DataName);
            }
            // The decision compares the cell text, not the database, so the cell and acc.year must
            // stay in step.
            if (Grid1.CurrentRow.Cells[3].Value.ToString() == Dictionary.GetProgLabel("close"))
            {
                Grid1.CurrentRow.Cells[3].Value = Dictionary.GetProgLabel("open");
                // The cell is changed before the database. A failing update would leave the cell
                // showing the new state.
                DataAccess.Exec("update acc set [year]=0 where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
            }
            else
            {
                Grid1.CurrentRow.Cells[3].Value = Dictionary.GetProgLabel("close");
                DataAccess.Exec("update acc set [year]=1 where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
            }
        }
        private void TreeClick(object sender, EventArgs e)
        {
            // Same editor as the edit button: the root is refused, and the tree is rebuilt after
            // the editor closes.
            ShowDets();
        }
        /// <summary>
        /// Rebuilds the whole tree from a single root for Pid; only the first level below it is
        /// loaded now.
        /// </summary>
        private void LoadTree()
        {
            // Clearing drops every expanded branch and the current selection, so only the root's
            // first level remains after the reload.
            Tree1.Nodes.Clear();
            string Headx = "";
            Headx = DataAccess.ExecVal("select descx from enterprise where code='" + Esc(Pid) + "'", App.DataName);
            TreeNode tr = new TreeNode();
            // The root's DataItem gets only Description and Code. With no Type, Tdel_Click refuses
            // to delete it and shows "Record Can Not Be Deleted".
            DataItem it = new DataItem();
            it.Description = Headx;
            it.Code = Pid;
            tr.Tag = it;
            tr.Text = Headx;
            // The root's children are loaded before the root is added, so the tree never shows it
            // empty.
            LoadNodes(tr);
            Tree1.Nodes.Add(tr);
        }

        private void Tdel_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is reset at the end of every branch, since none of them returns
            // early.
            this.Cursor = Cursors.WaitCursor;
            // Deletion needs a selected node and a passing Wind.Assert().
            if (Tree1.SelectedNode != null & Wind.Assert())
            {
                DataItem it = (DataItem)Tree1.SelectedNode.Tag;
                // Only these type codes can be deleted. Types from LoadNodes are padded to two
                // characters, so "0" and "00" cover both forms.
                if (it.Type == "0" || it.Type == "00" || it.Type=="14" || it.Type=="15" || it.Type=="25")
                {
                    // A node is blocked if any code still has a parent code starting with its own.
                    // It is also blocked if any daily record uses its serial as serial or center.
                    string count = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + Esc(it.Code) + "%'", App.DataName);
                    if (count == "0" || count == "")
                    {
                        // The serial is placed unquoted and checked in both the serial and center
                        // columns of daily.
                        count = DataAccess.ExecVal("select count(*) from daily where serial=" + it.Serial + " or center=" + it.Serial, App.TransName);
                        if (count == "0" || count == "")
                        {
                            // The row is deleted only after both counts are "0" or empty. The node
                            // is then removed in place, without reloading its parent.
                            DataAccess.Exec("delete from enterprise where serial=" + it.Serial, App.DataName);
                            Tree1.Nodes.Remove(Tree1.SelectedNode);
                        }
                        else
                        {
                            string ms = "Record Have Daily Record";
                            if (App.Lang == 0) ms = "لا يمكن حذف عنصر له قيود";
                            MessageBox.Show(ms);
                        }
                    }
                    else
                    {
                        string ms = "Record Have Childs";
                        if (App.Lang == 0) ms = "لا يمكن حذف عنصر له فروع";
                        MessageBox.Show(ms);
                    }
                }
                else
                {
                    // Unlike the other two messages, this one has no Arabic text.
                    MessageBox.Show("Record Can Not Be Deleted");
                }
                    
            }
            this.Cursor = Cursors.Default;
        }

        private void Tnew_Click(object sender, System.EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                // The new entry is created under the selected node's code.
                DataItem it = (DataItem)Tree1.SelectedNode.Tag;
                TextBox txt = new TextBox();
                input ip = new input(txt);
                string Headx = "أدخل الوصف";
                string H1 = "تحت ";
                if (App.Lang != 0)
                {
                    Headx = "Enter Description";
                    H1 = "Under ";
                }
                string refx = "";
                // When daily.txt exists, the new entry gets the first reference not yet in use,
                // from the parent's reference plus 1 to 1999: parent "12" tries "121", "122", and
                // so on. Without the file the reference is empty.
                if (File.Exists("daily.txt"))
                {
                    // If all 1999 candidates are taken, the loop ends with refx set to the last
                    // one tried, the parent reference plus "1999".
                    for (int a = 1; a < 2000; a++)
                    {
                        refx = it.Reference + a.ToString();
                        string serial =DataAccess.ExecVal( "select serial from enterprise where ref='" + Esc(refx) + "'",App.DataName);
                        if (serial == "")
                        {
                            break;
                        }
                    }
                }
                // The dialog label shows the parent's name and the proposed reference, which is
                // empty without daily.txt.
                ip.label1.Text = H1 + Tree1.SelectedNode.Text + " : " + refx;
                ip.Headx.Text = Headx;
                // The description is read from txt after the modal dialog returns.
                ip.ShowDialog();
                // An empty description cancels. A description already used anywhere in enterprise
                // is rejected, not only under this parent.
                if (txt.Text != "")
                {
                    // The name check is an exact match on descx, with quotes doubled the same way
                    // Esc does.
                    string serial = DataAccess.ExecVal("select serial from enterprise where descx='" + txt.Text.Replace("'", "''") + "'", App.DataName);
                    if (serial != "")
                    {
                        Headx = "هذا الإسم موجود من قبل";
                        if (App.Lang != 0) Headx = "Name Already Exists";
                        MessageBox.Show(Headx);
                    }
                    else
                    {
                        // Item.SaveNew returns the new serial, which DataItem.GetBySerial turns
                        // back into a DataItem for the tree.
                        string Np = Item.SaveNew(it.Code, txt.Text, Type, refx, "enterprise", App.DataName);
                        DataItem dt = DataItem.GetBySerial(Np);
                        TreeNode tr = new TreeNode(dt.Description);
                        tr.Tag = dt;
                        // The parent is reloaded so the new child appears in code order. The loop
                        // then swaps tr for the reloaded child with the same serial, so the node
                        // selected is the one actually in the tree.
                        LoadNodes(Tree1.SelectedNode);
                        foreach (TreeNode child in Tree1.SelectedNode.Nodes) if (((DataItem)child.Tag).Serial == dt.Serial) tr = child;
                        Tree1.SelectedNode = tr;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }
        /// <summary>
        /// Reloads the selected node, which is not necessarily the node just expanded.
        /// </summary>
        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if(Tree1.SelectedNode!=null)LoadNodes(Tree1.SelectedNode);
        }
        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicking an expanded node refreshes its children. Clicking a collapsed node leaves
            // it unchanged.
            if (e.Node.IsExpanded)LoadNodes(e.Node);
        }
        /// <summary>
        /// Replaces a node's children with the next level only. chkflag is 1 while this runs.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            chkflag = 1;
            // Clearing removes the "Loading" placeholder or any children loaded earlier.
            Tr.Nodes.Clear();
            DataItem it = (DataItem)Tr.Tag;
            // Children are matched by exact pid and ordered by code. This query and the count
            // below use the connection name "Data", not App.DataName.
            List<List<string>> reader = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + Esc(it.Code) + "' order by code", "Data");
            for (int a = 1; a < reader.Count; a++)
            {
                TreeNode tr = new TreeNode();
                DataItem it1 = new DataItem();
                it1.Code = reader[a][0];
                it1.Reference = reader[a][1];
                it1.Description = reader[a][2];
                it1.Type = reader[a][3];
                // One-digit types are padded: "5" becomes "05".
                if (it1.Type.Length == 1) it1.Type = "0" + it1.Type;
                it1.Serial = reader[a][4];
                tr.Tag = it1;
                tr.Text = it1.Description;
                // A node with children gets a single "Loading" placeholder so it shows an expand
                // marker; expanding replaces it with the real children.
                string count = DataAccess.ExecVal("select count(*) from enterprise where pid='" + Esc(it1.Code) + "'", "Data");
                // Only a count of exactly "0" skips the placeholder. An empty result still adds
                // one.
                if (count != "0")
                {
                    TreeNode tr1 = new TreeNode();
                    tr1.Text = "Loading";
                    tr.Nodes.Add(tr1);
                }
                // The colour test uses the raw type, before padding.
                if (reader[a][3] != "0") tr.ForeColor = System.Drawing.Color.Sienna;
                Tr.Nodes.Add(tr);
            }
            // Expand shows the level just loaded. LoadTree relies on this for the root.
            Tr.Expand();
            chkflag = 0;
        }
        /// <summary>
        /// Runs only while the tree has one root. After the default chart is built, connections are
        /// closed and events pumped for a while before the tree is read again.
        /// </summary>
        private void LoadDef_Click(object sender, EventArgs e)
        {
            if (Tree1.Nodes.Count == 1)
            {
                string Headx = "Build Chart Of Accounts ?";
                if (App.Lang == 0) Headx = "هل تريد إنشاء دلبل حسابات";
                DialogResult res = MessageBox.Show(Headx, "", MessageBoxButtons.YesNo);
                // The dialog result is compared by its name.
                if (res.ToString() == "Yes")
                {
                    this.Cursor = Cursors.WaitCursor;
                    // After the default chart is built, the tree is cleared and Pid is looked up
                    // again instead of reusing the old value.
                    Ledger.LoadDefaultTree();
                    Tree1.Nodes.Clear();
                    Pid = DataItem.GetTypeCode(Type);
                    DataAccess.CloseAll();
                    for (int i = 0; i < 1000000; i++) Application.DoEvents();
                    LoadTree();
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void Tmove_Click(object sender, EventArgs e)
        {
            // The tree is not reloaded after the move dialog closes, so moved entries appear only
            // after a later reload.
            grpchg grp = new grpchg(int.Parse(Type),"");
            grp.ShowDialog();
        }

        private void Tedit_Click(object sender, EventArgs e)
        {
            ShowDets();
        }
        /// <summary>
        /// The root cannot be edited. After the editor closes, the whole tree is rebuilt, so
        /// expanded branches collapse.
        /// </summary>
        private void ShowDets()
        {
            if (Tree1.SelectedNode != null)
            {
                if (Tree1.SelectedNode != Tree1.Nodes[0])
                {
                    DataItem it = (DataItem)Tree1.SelectedNode.Tag;
                    // The editor is opened by the node's serial.
                    newobj n = new newobj(it.Serial);
                    n.ShowDialog();
                    LoadTree();
                }
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            SearchObj s = new SearchObj(SearchObj.Checker.acc);
            s.ShowDialog();
            // App.Choices is read after the search dialog closes, and only its first entry is
            // opened.
            if (App.Choices.Count > 0)
            {
                newobj n = new newobj(App.Choices[0].Serial);
                n.ShowDialog();
                // The tree is rebuilt so any changes from the editor appear.
                LoadTree();
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Selecting the root is only a default. PrepData lists entries by Pid, not by the
            // selected node.
            if (Tree1.SelectedNode == null) Tree1.SelectedNode = Tree1.Nodes[0];
            string file = "adata.xml";
            // The report layout file depends on App.RtlFlag.
            if (App.RtlFlag == 0) file = "ebal.xml";
            // PrepData is passed as an adddata delegate for prnt to call.
            prnt pr = new prnt(file, new adddata(PrepData));
            pr.MdiParent = this.MdiParent;
            pr.Show();
        }
        private void PrepData(printing.PrintReport pr)
        {
            // The header label fills both the Payee and Box fields.
            pr.SetVal("RepHeader", "Payee", Head.Text);
            pr.SetVal("RepHeader", "Box", Head.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            App.PrepRep(pr);
            string lin = "ــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـ";
            // LIKE with Pid followed by % lists every entry whose parent code starts with the root
            // code, ordered by code.
            List<List<string>> lst = DataAccess.ExecQuary("select ref,code,descx from enterprise where pid like '" + Esc(Pid) + "%' order by code", App.DataName);
            for (int a = 1; a < lst.Count; a++)
            {
                // The indent is the code length minus 12, taken from the start of lin: a
                // 16-character code gets 4 characters.
                int le = (lst[a][1].Length - 12) ;
                List<string> Row = new List<string>();
                Row.Add(lst[a][0]);
                // Each report row holds the reference, then the indent, a marker and the
                // description.
                Row.Add(lin.Substring(0, le) + "حـ " + lst[a][2]);
                pr.Dvalues.Add(Row);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Cyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a year copies it into Year. Year can still be typed over, and bload_Click
            // and btrans_Click take the database name from Year but the date range from Cyear.
            Year.Text = Cyear.Text;
        }

        /// <summary>
        /// Previews the source journal for the chosen year and the next one: 2003 reads 2003 and
        /// 2004. It reads from the database named "efa" plus the Year box.
        /// </summary>
        private void bload_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Columns are rebuilt on each load, so reloading does not add duplicates.
            grid.Columns.Clear();
            int x = grid.Columns.Add("", "ref");
            grid.Columns[x].Width = 70;
            x = grid.Columns.Add("", "name");
            grid.Columns[x].Width = 220;
            x = grid.Columns.Add("", "acc");
            grid.Columns[x].Width = 60;
            x = grid.Columns.Add("", "accname");
            grid.Columns[x].Width = 220;
            x = grid.Columns.Add("", "date");
            grid.Columns[x].Width = 90;
            x = grid.Columns.Add("", "debit");
            grid.Columns[x].Width = 70;
            x = grid.Columns.Add("", "credit");
            grid.Columns[x].Width = 70;
            // This uses int.Parse, not TryParse as btrans_Click does, so an empty or non-numeric
            // Cyear throws here.
            string st = int.Parse(Cyear.Text).ToString();
            string en = (int.Parse(Cyear.Text) + 1).ToString();
            // The range covers two calendar years, from Cyear through Cyear plus 1, read from the
            // database named "efa" plus Year.Text.
            List<List<string>> lst = DataAccess.ExecQuary("select yawmia_no,yawmia_desc,acc_number,acc_name,sanad_date,yawmia_madin,yawmia_dain from yawmia_data where year(sanad_date)>=" + st + " and year(sanad_date)<=" + en + " order by sanad_date", "efa" + Year.Text);
            for (int a = 1; a < lst.Count; a++)
            {
                x = grid.Rows.Add();
                // The Tag is the matching enterprise serial, or empty when no ref matches.
                grid.Rows[x].Tag=DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(lst[a][2]) + "'", App.DataName);
                // Pink marks a row whose account number matches no enterprise ref, so it would
                // import with no serial.
                if (grid.Rows[x].Tag.ToString()=="")grid.Rows[x].DefaultCellStyle.BackColor=System.Drawing.Color.Pink;
                grid.Rows[x].Cells[0].Value = lst[a][0];
                grid.Rows[x].Cells[1].Value = lst[a][1];
                grid.Rows[x].Cells[2].Value = lst[a][2];
                grid.Rows[x].Cells[3].Value = lst[a][3];
                grid.Rows[x].Cells[4].Value = App.AdjustDate(lst[a][4]);
                grid.Rows[x].Cells[5].Value = lst[a][5];
                grid.Rows[x].Cells[6].Value = lst[a][6];
                // Events are pumped after each row, so the form keeps repainting during a long
                // load.
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the chosen year's file from year.mdb, deleting any existing one. TransName then
        /// points to it, so later transaction queries in the application use that file.
        /// </summary>
        private void btrans_Click(object sender, EventArgs e)
        {
            int yr;
            // A non-numeric year returns before any file or connection is touched.
            if (!int.TryParse(Cyear.Text, out yr)) return;
            this.Cursor = Cursors.WaitCursor;
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            // All connections are closed before the year file is deleted and copied again from
            // year.mdb.
            DataAccess.CloseAll();
            // The serial of the enterprise row with type 56 becomes the Id of every saved entry.
            string serial = DataAccess.ExecVal("select serial from enterprise where type=56", App.DataName);
            if (File.Exists(App.Path + Cyear.Text + ".mdb")) File.Delete(App.Path + Cyear.Text + ".mdb");
            File.Copy(App.Path + "year.mdb", App.Path + Cyear.Text + ".mdb");
            // From here on, App.TransName names the new year file, which is where the entries
            // saved below go.
            App.TransName = Cyear.Text;
            string st = int.Parse(Cyear.Text).ToString();
            string en = (int.Parse(Cyear.Text) + 1).ToString();
            // Each distinct yawmia_no becomes one saved entry. Its first row, in date order,
            // supplies the reference, type, date and comment.
            List<List<string>> lst = DataAccess.ExecQuary("select distinct yawmia_no from yawmia_data where year(sanad_date)>=" + st + " and year(sanad_date)<=" + en, "efa" + Year.Text);
            for (int a = 1; a < lst.Count; a++)
            {
                m.label1.Text = lst[a][0] + "/" + lst.Count.ToString();
                m.label1.Refresh();
                // sanad_date is selected twice, at index 4 and again at index 8, and index 8
                // supplies each line's cheque date.
                List<List<string>> lst1 = DataAccess.ExecQuary("select yawmia_no,yawmia_desc,acc_number,acc_name,sanad_date,yawmia_madin,yawmia_dain,sanad_no,sanad_date from yawmia_data where yawmia_no="+lst[a][0]+" and year(sanad_date)>=" + st + " and year(sanad_date)<=" + en+" order by sanad_date", "efa" + Year.Text);
                DailyRec dl = new DailyRec();
                // Ref and Type both take the yawmia_no, and the header's date and comment come
                // from the first row in date order.
                dl.Ref = lst1[1][0];
                dl.Id = serial;
                dl.Type = lst1[1][0];
                dl.Date = lst1[1][4];
                dl.Commenet = lst1[1][1];
                for (int i = 1; i < lst1.Count; i++)
                {
                    Daily d = new Daily();
                    d.Commenet = lst1[i][1];
                    d.Descx = lst1[i][1];
                    d.Chkno=lst1[i][7];
                    d.ChkDate=lst1[i][8];
                    // The serial comes from matching the source account number to enterprise.ref;
                    // it is empty when nothing matches.
                    d.Serial = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(lst1[i][2]) + "'", App.DataName); 
                    d.Debit = lst1[i][5];
                    d.Credit = lst1[i][6];
                    // The date is parsed under the current culture and stored in App.DateFormat.
                    d.Date = DateTime.Parse(lst1[i][4]).ToString(App.DateFormat);
                    string st1 = DateTime.Parse(lst1[i][4]).Month.ToString();
                    string st2 = DateTime.Parse(lst1[i][4]).Day.ToString();
                    // Month and day are padded to two digits, so 5 March gives Std "0305".
                    if (st2.Length == 1) st2 = "0" + st2;
                    if (st1.Length == 1) st1 = "0" + st1;
                    string std = st1 + st2;
                    d.Month = st1;
                    d.Day = st2;
                    d.Std = std;
                    dl.Recs.Add(d);
                }
                // Each entry is saved once, after all its lines have been added.
                dl.Save();
            }
            m.Close();
            this.Cursor = Cursors.Default;
        }

        private void Connect_Click(object sender, EventArgs e)
        {
            AccConnect cc = new AccConnect();
            cc.ShowDialog();
        }
        
	}
}
