/*
 * Lets the user pick an Item from a grid or a drop-down and writes the choice back to the caller's
 * control. In ComboBox mode a pick sets the ComboBox's SelectedIndex; in list mode it sets the
 * button's Tag to the item's Serial and its Text to Descx. A grid double-click or a drop-down
 * change takes one pick and closes at once, while the Go button also adds every selected grid row
 * to App.Choices. Both constructors build the form, mirror the layout when App.Lang is 0, fill it
 * through Init and attach the double-click handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Selection form that fills its grid and drop-down from either a ComboBox or an item list and
    /// a button; But being null marks the ComboBox mode.
    /// </summary>
    public class bigcombo : Form
    {
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the first constructor; in list mode it stays null, and All and But carry the
        /// source and the target.
        /// </summary>
        public ComboBox Combo;
        public List<Item> All;
        public Button But;
        /*-----------------------------  bigcombo  ----------------------------*/
        public bigcombo(ComboBox comb)
        {
            Combo = comb;
            InitializeComponent();
            if (App.Lang == 0) {
                App.Rtl(this);
            }

            // Init reads Combo or All and But, so they must be set before this call.
            Init();
            grid1.DoubleClick += new EventHandler(GridClick);
            // Each form starts with an empty App.Choices, so stale picks from an earlier dialog
            // never carry over.
            App.Choices=new List<Item>();
        }

        public bigcombo(List<Item> all,Button but)
        {
            All = all;
            But = but;
            
            InitializeComponent();
            if (App.Lang == 0) {
                App.Rtl(this);
            }

            Init();
            grid1.DoubleClick += new EventHandler(GridClick);
            // The button is cleared up front, so closing without a pick leaves it empty, not
            // showing the old choice.
            But.Text = "";
            But.Tag = null;
            App.Choices=new List<Item>();

        }


        /*-----------------------------  Init  -------------------------------*/
        private void Init()
        {
            // Cleared here as well as in the constructors, so App.Choices is empty before any
            // handler can run.
            App.Choices = new List<Item>();

            int c;
            // App.Lang 0 gives the Arabic header, matching the right-to-left layout set in the
            // constructor; any other value gives English.
            if (App.Lang == 0) {
                c = grid1.Columns.Add("", "الوصف");
                grid1.Columns[c].Width = 400;
            } else {
                c = grid1.Columns.Add("", "Description");
                grid1.Columns[c].Width = 400;
            }
            int i = 0;
            // Grid rows and drop-down entries are added in the same order as the source, so a row
            // index doubles as an index into Combo.Items or All.
            if (But==null) {   
                for (i = 0; i < Combo.Items.Count; i++) {
                    c = grid1.Rows.Add();
                    grid1.Rows[c].Cells[0].Value = Combo.Items[i].ToString();
                    // Every ComboBox entry must be an Item; any other type makes this cast throw
                    // while the form is being built.
                    Item x = (Item)Combo.Items[i];
                    Cchoose.Items.Add(x);
                }
            } else {
                for (i = 0; i < All.Count; i++) {
                    c = grid1.Rows.Add();
                    grid1.Rows[c].Cells[0].Value = All[i].ToString();                    
                     Cchoose.Items.Add(All[i]);
                }
            }
        }
        /*---------------------------  GridClick  -----------------------------*/
        private void GridClick(object sender, EventArgs e)
        {
            // A double-click takes just the current row and closes; it adds nothing to
            // App.Choices.
            if (But==null) {
                // Setting SelectedIndex makes the caller's ComboBox raise its own selection
                // change, so its handlers run before this form closes.
                Combo.SelectedIndex=grid1.CurrentRow.Index;
            } else {
                Item it=All[grid1.CurrentRow.Index];
                // The caller gets the serial through Tag and the description through Text.
                But.Tag = it.Serial;
                But.Text = it.Descx;  
            }
            Close();
        }

        private void Cchoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (But == null) {
                // Relies on the drop-down holding the same items in the same order as Combo.Items.
                Combo.SelectedIndex = Cchoose.SelectedIndex;
            } else {
                // SelectedItem is one of the same Item objects held in All, so its Serial and
                // Descx match the grid row.
                Item it = (Item)Cchoose.SelectedItem;
                But.Tag = it.Serial;
                But.Text = it.Descx;  
            }
            Close();
        }
        /*----------------------------  GO  -----------------------------*/
        private void Go_Click(object sender, EventArgs e)
        {
            // Each selected grid row is added in SelectedRows order, which can differ from the
            // order on screen.
            if (All!=null) {
                // With no row selected nothing is added, and App.Choices stays empty.
                for (int i=0;i<grid1.SelectedRows.Count;i++) {
                        App.Choices.Add(All[grid1.SelectedRows[i].Index]);
                }
            }
            if (Combo != null) {
                for (int i = 0; i < grid1.SelectedRows.Count; i++) {
                    App.Choices.Add((Item)(Combo.Items[grid1.SelectedRows[i].Index]));
                }
                // Only the current row sets the ComboBox, so with several rows selected the
                // ComboBox shows one of them while App.Choices holds all of them.
                if (grid1.CurrentRow != null) {
                    Combo.SelectedIndex = grid1.CurrentRow.Index;
                }
            }
            // With neither a current row nor a drop-down pick, the button keeps the empty text and
            // null tag the constructor gave it.
            if (But!=null && (grid1.CurrentRow!=null || Cchoose.SelectedItem!=null)) {
                // The current row is the default, but a drop-down pick wins over it.
                Item it=grid1.CurrentRow!=null ? All[grid1.CurrentRow.Index] : null;
                if (Cchoose.SelectedItem!=null) {
                    it = (Item)Cchoose.SelectedItem;
                }
                But.Tag = it.Serial;
                But.Text = it.Descx;                      
            }
            Close();
        }

        private void Cchoose_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cchoose = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 29);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(482, 49);
            this.Cap.TabIndex = 360;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(396, 4);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 41);
            this.Go.TabIndex = 595;
            this.Go.Tag = "";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(179, 42);
            this.Head.TabIndex = 12;
            this.Head.Tag = "إختار";
            this.Head.Text = "choose";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(508, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 26);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(22, 84);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(480, 374);
            this.grid1.TabIndex = 530;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(23, 85);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(480, 374);
            this.panel4.TabIndex = 531;
            // 
            // Cchoose
            // 
            this.Cchoose.FormattingEnabled = true;
            this.Cchoose.Location = new System.Drawing.Point(21, 465);
            this.Cchoose.Name = "Cchoose";
            this.Cchoose.Size = new System.Drawing.Size(333, 21);
            this.Cchoose.TabIndex = 532;
            this.Cchoose.SelectedIndexChanged += new System.EventHandler(this.Cchoose_SelectedIndexChanged);
            // 
            // bigcombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(547, 515);
            this.Controls.Add(this.Cchoose);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bigcombo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "bigcombo";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Mirrors the grid's entries; its change handler writes the pick back and closes the form
        /// at once.
        /// </summary>
        private System.Windows.Forms.ComboBox Cchoose;
        /// <summary>
        /// Wired to Go_Click, the only path that fills App.Choices.
        /// </summary>
        private System.Windows.Forms.Button Go;

    }
}
