/*
 * Builds offer requests for pending item-request lines. The requests button loads unassigned
 * itemreqd lines into the grid, and suppliers are collected in the list box. Save writes a header
 * row, one offerreqd row per grid line and one offerreqs row per supplier, all keyed by Id and
 * Reference, and stamps each source itemreqd line with the new reference. Re-saving a loaded
 * record first runs DelRec, which unstamps and deletes the old rows. Search reloads a record
 * through GetRec, and Print passes Prep as the callback that fills the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using printing;

using System.Management;
using System.Data.OleDb;

namespace QuaneNix
{
    public class offerreq : Form
    {
        private Panel Cap;
        public Label Head;
        private DateTimePicker Edate;
        private Label label11;
        private Label Reference;
        private Label label7;
        public ComboBox Cperson;
        private Label label1;
        private DataGridView Grid1;
        private Panel panel4;
        private ListBox listBox1;
        private Label label2;
        public ComboBox Csupp;
        private Label label3;
        private Button Add;
        private Button req;
        private Button Search;
        private Button Save;
        private Button New;
        private Button Delete;
        private Button Print;
        private Label label4;
        private TextBox Comment;
        private LinkLabel Cls;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Search = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Csupp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Add = new System.Windows.Forms.Button();
            this.req = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(22, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 52);
            this.Cap.TabIndex = 2;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(759, 3);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(81, 47);
            this.Search.TabIndex = 471;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(587, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(81, 47);
            this.Save.TabIndex = 469;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(501, 3);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(81, 47);
            this.New.TabIndex = 468;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(845, 3);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(81, 47);
            this.Delete.TabIndex = 472;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(673, 3);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(81, 47);
            this.Print.TabIndex = 470;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(212, 40);
            this.Head.TabIndex = 285;
            this.Head.Tag = "بيانات مشروع";
            this.Head.Text = "offerreq";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(679, 86);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(96, 20);
            this.Edate.TabIndex = 606;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(33, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 604;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(136, 85);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 21);
            this.Reference.TabIndex = 605;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(576, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 603;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(137, 111);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(236, 21);
            this.Cperson.TabIndex = 608;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(33, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 607;
            this.label1.Tag = "رقم";
            this.label1.Text = "responsible";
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
            this.Grid1.Location = new System.Drawing.Point(36, 169);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(512, 392);
            this.Grid1.TabIndex = 612;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(37, 170);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(512, 392);
            this.panel4.TabIndex = 613;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(575, 188);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(378, 316);
            this.listBox1.TabIndex = 614;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(576, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 615;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "suppliers";
            // 
            // Csupp
            // 
            this.Csupp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csupp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csupp.FormattingEnabled = true;
            this.Csupp.Location = new System.Drawing.Point(579, 536);
            this.Csupp.Name = "Csupp";
            this.Csupp.Size = new System.Drawing.Size(236, 21);
            this.Csupp.TabIndex = 616;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(577, 512);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 617;
            this.label3.Tag = "تاريخ";
            this.label3.Text = "suppliers";
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Add.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Add.ForeColor = System.Drawing.Color.White;
            this.Add.Location = new System.Drawing.Point(871, 511);
            this.Add.Margin = new System.Windows.Forms.Padding(0);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(83, 46);
            this.Add.TabIndex = 618;
            this.Add.Tag = "جديد";
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // req
            // 
            this.req.BackColor = System.Drawing.Color.DimGray;
            this.req.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.req.FlatAppearance.BorderSize = 0;
            this.req.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.req.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.req.ForeColor = System.Drawing.Color.White;
            this.req.Location = new System.Drawing.Point(389, 85);
            this.req.Margin = new System.Windows.Forms.Padding(0);
            this.req.Name = "req";
            this.req.Size = new System.Drawing.Size(159, 46);
            this.req.TabIndex = 619;
            this.req.Tag = "جديد";
            this.req.Text = "requests";
            this.req.UseVisualStyleBackColor = false;
            this.req.Click += new System.EventHandler(this.req_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(33, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 620;
            this.label4.Tag = "رقم";
            this.label4.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(139, 138);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(637, 20);
            this.Comment.TabIndex = 621;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 30);
            this.Cls.TabIndex = 622;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // offerreq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.req);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Csupp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "offerreq";
            this.Text = "offerreq";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Key prefix concatenated into every query alongside ref, so reference numbers restart per
        /// Id value; defaults to "0".
        /// </summary>
        public string Id = "0";

        /// <summary>
        /// Grid columns are later read by index: 0 request ref, 1 item code (its Tag holds the item
        /// serial), 2 description, 3 quantity. Cperson is locked when the current user can be
        /// selected in it.
        /// </summary>
        public offerreq()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            App.Rtl(this);
            
            DataBase.FillType(Cperson, "13");
            int j = Grid1.Columns.Add("",Dictionary.GetProgLabell("num"));
            Grid1.Columns[j].Width = 80;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[j].Width = 80;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("descx"));
            Grid1.Columns[j].Width = 280;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[j].Width = 80;
            DataBase.FillType(Csupp, "4");
            Grid1.KeyPress += new KeyPressEventHandler(gridkey);
            DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
            if (Cperson.SelectedIndex != -1) Cperson.Enabled = false;
        }
        /// <summary>
        /// A key press with character code 18 removes the current row; the null check covers an
        /// empty grid.
        /// </summary>
        private void gridkey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 18 && Grid1.CurrentRow != null) Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
        }
        /// <summary>
        /// Duplicates are detected by Serial, not by object reference, so picking the same supplier
        /// twice leaves one entry.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            if (Csupp.SelectedItem != null)
            {
                Item p = (Item)Csupp.SelectedItem;
                int fg = 0;
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    Item p1 = (Item)listBox1.Items[i];
                    if (p.Serial == p1.Serial)
                    {
                        fg = 1;
                        break;
                    }
                }
                if (fg == 0) listBox1.Items.Add(p);
            }
        }

        /// <summary>
        /// Replaces the grid with every itemreqd line that has flag above zero and is not yet tied
        /// to an offer (dref=0). Loops start at index 1, treating entry 0 of a query result as not
        /// a data row, which is also why Count &gt; 1 means "found". Lines whose item has no
        /// enterprise row are skipped. Each row's Tag keeps the request id for the later insert and
        /// update.
        /// </summary>
        private void req_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            List<List<string>> acc = DataAccess.ExecQuary("select id,ref,item,qty from itemreqd where dref=0 and flag>0", App.TransName);
            for (int i = 1; i < acc.Count; i++)
            {
                List<List<string>> ent = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + acc[i][2], App.DataName);
                if (ent.Count > 1)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = acc[i][0];
                    Grid1.Rows[j].Cells[0].Value = acc[i][1];
                    Grid1.Rows[j].Cells[1].Tag = acc[i][2];
                    Grid1.Rows[j].Cells[1].Value = ent[1][0];
                    Grid1.Rows[j].Cells[2].Value = ent[1][1];
                    Grid1.Rows[j].Cells[3].Value = acc[i][3];
                }
            }
        }
        /// <summary>
        /// If Cperson was locked in the constructor it is reselected to the current user, so the
        /// lock survives a reset. Save and Delete are re-enabled because GetRec may have disabled
        /// them.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Cperson.SelectedIndex = -1;
            Cperson.Text = "";
            if (!Cperson.Enabled) DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
            Edate.Value = DateTime.Now;
            Comment.Text = "";
            Grid1.Rows.Clear();
            listBox1.Items.Clear();
            Save.Enabled = true;
            Delete.Enabled = true;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                SaveRec();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only the responsible person is required; an empty grid or supplier list still saves.
        /// App.Lang 0 selects the second message text.
        /// </summary>
        bool CheckData()
        {
            bool ch = true;
            if (Cperson.SelectedItem == null)
            {
                string ss = "Choose Responsible";
                if (App.Lang == 0) ss = "يجب أختيار المسئول";
                MessageBox.Show(ss);
                ch = false;
            }
            return ch;
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL string literal; null becomes an empty
        /// literal.
        /// </summary>
        static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An existing reference is deleted and rewritten under the same number. A new one takes
        /// max(ref)+1 within this Id; for example, a max of 7 gives 8, and no rows (empty result)
        /// gives 1.
        /// </summary>
        private void SaveRec()
        {
            if (Reference.Text != "")
            {
                DelRec();
            }
            else
            {
                Reference.Text="1";
                string dd = DataAccess.ExecVal("select max(ref) from offerreq where id=" + Id, App.TransName);
                if(dd!="") Reference.Text = (int.Parse(dd)+1).ToString();
            }
            List<string> strs = new List<string>();
            strs.Add("insert into offerreq(id,ref,edate,person,comment) values("
                 + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "',"+DataBase.GetComboSelection(Cperson)+",'"+Quote(Comment.Text)+"')");
            // Each grid row adds a detail insert plus an update setting dref on its source
            // itemreqd line. Once the line is stamped, req_Click stops listing it.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                string ss = "insert into offerreqd(id,ref,rid,rref,item,iref,descx,qty) values(" +
                    Id + "," + Reference.Text + "," + Grid1.Rows[i].Tag.ToString() + "," + Grid1.Rows[i].Cells[0].Value.ToString() +
                    "," + Grid1.Rows[i].Cells[1].Tag.ToString() + ",'" + Quote(Convert.ToString(Grid1.Rows[i].Cells[1].Value)) + "','" + Quote(Convert.ToString(Grid1.Rows[i].Cells[2].Value)) +
                     "'," + Grid1.Rows[i].Cells[3].Value.ToString() + ")";
                strs.Add(ss);
                ss = "update itemreqd set dref="+Reference.Text+" where item="+ Grid1.Rows[i].Cells[1].Tag.ToString() + " and ref="
                     + Grid1.Rows[i].Cells[0].Value.ToString() + " and id=" + Grid1.Rows[i].Tag.ToString();

                strs.Add(ss);
            }
            for (int i = 0; i < listBox1.Items.Count;i++ )
            {
                Item p = (Item)listBox1.Items[i];
                string ss = "insert into offerreqs(id,ref,supp,descx) values(" +
                    Id + "," + Reference.Text + "," + p.Serial + ",'"+Quote(p.Descx)+"')";
                strs.Add(ss);
            }

            // All statements are sent together in one list to DataAccess.Exec.
            DataAccess.Exec(strs, App.TransName);
        }
        /// <summary>
        /// The detail rows are read before they are deleted because they are the only link back to
        /// the itemreqd lines. Those lines get dref reset to 0 so req_Click can offer them again.
        /// </summary>
        void DelRec()
        {
            List<List<string>> acc = DataAccess.ExecQuary("select rref,rid,item from offerreqd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            for (int i = 1; i < acc.Count; i++)
                    DataAccess.Exec("update itemreqd set dref=0 where item=" + acc[i][2] + " and ref="
                        + acc[i][0] + " and id=" + acc[i][1], App.TransName); 
            DataAccess.Exec("delete from offerreq where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from offerreqd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from offerreqs where ref=" + Reference.Text + " and id=" + Id, App.TransName);
        }
        /// <summary>
        /// The hidden TextBox receives the chosen reference from the dialog. It stays empty when
        /// nothing is picked, and then nothing loads.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox ss = new TextBox();
            Search s = new Search(100, Id, ss);
            s.ShowDialog();
            if (ss.Text != "") GetRec(ss.Text);
        }
        /// <summary>
        /// Clear runs first, so an unknown reference leaves an empty form. Unlike req_Click, a
        /// detail row is added even without an enterprise match, leaving its code and description
        /// blank.
        /// </summary>
        void GetRec(string rf)
        {
            Clear();
            List<List<string>> acc = DataAccess.ExecQuary("select edate,person,comment from offerreq where ref="
                 + rf + " and id="+Id, App.TransName);
            if (acc.Count > 1)
            {
                Reference.Text = rf;
                Edate.Value = DateTime.Parse(acc[1][0]);
                DataBase.SetComboSelection(Cperson, acc[1][1]);
                Comment.Text = acc[1][2];
                acc = DataAccess.ExecQuary("select rid,rref,item,qty from offerreqd where ref="
                 + rf + " and id="+Id, App.TransName);
                for (int i = 1; i < acc.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = acc[i][0];
                    Grid1.Rows[j].Cells[0].Value = acc[i][1];
                    Grid1.Rows[j].Cells[1].Tag = acc[i][2];
                    List<List<string>> ent = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + acc[i][2], App.DataName);
                    if (ent.Count > 1)
                    {
                        Grid1.Rows[j].Cells[1].Value = ent[1][0];
                        Grid1.Rows[j].Cells[2].Value = ent[1][1];
                    }
                    Grid1.Rows[j].Cells[3].Value = acc[i][3];
                }
                acc = DataAccess.ExecQuary("select supp from offerreqs where ref="
                    + rf + " and id=" + Id, App.TransName);
                for (int i = 1; i < acc.Count; i++)
                {
                    Item p = Item.GetBySerial(acc[i][0]);
                    listBox1.Items.Add(p);
                }
                // Any offersuppd rows for this Id and reference lock Save and Delete, so a request
                // that already has supplier data cannot be rewritten or removed here.
                string qq = DataAccess.ExecVal("select count(*) from offersuppd where id=" + Id + " and ref=" + rf, App.TransName);
                if (qq != "" & qq != "0")
                {
                    Save.Enabled = false;
                    Delete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Needs a loaded or saved reference and a true result from Wind.Assert. DelRec runs before
        /// Clear, because Clear empties Reference.Text, which DelRec uses.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" & Wind.Assert())
            {
                DelRec();
                Clear();
            }
        }

        /// <summary>
        /// App.RtlFlag 0 selects the "e" template; any other value keeps the "a" one. Prep is
        /// handed to prnt as an adddata delegate rather than called here.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string TemplFile ="aoffreq.xml";
            if (App.RtlFlag == 0) TemplFile = "eoffreq.xml";
            prnt p = new prnt(TemplFile, //Doc file name
               new adddata(Prep));

            p.MdiParent = this.MdiParent;
            p.Show();
        }
        /// <summary>
        /// Values are read from the controls as currently shown, so unsaved edits are printed too.
        /// "Supp" takes listBox1.Text, which is only the selected supplier, not the whole list.
        /// </summary>
        void Prep(PrintReport pr)
        {
            int i = 0;

            pr.SetVal("RepHeader", "Ref", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Person", Cperson.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Supp", listBox1.Text);
            
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            
            string mdesc = "";

//detail values
            i = 0;
            // One string list per grid row in column order; empty cells become "" so every row
            // keeps the same column count.
            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> lst = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null)
                        lst.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        lst.Add("");
                }
                pr.Dvalues.Add(lst);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
