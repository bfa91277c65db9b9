/*
 * Provides a Windows Forms screen for entering, loading, saving, deleting and printing stock notes
 * of four kinds, chosen by the type string passed to the constructor. Item lines live in Grid1.
 * Typing or browsing an item code runs GridEdit, which fills the line from the item record, checks
 * stock balances when Type is 2 or 3, and calls Calc to refresh line totals and the Total label.
 * Save_Click copies the header fields and each grid row into an ItemNote and saves it.
 * Search_Click and GetRec load a saved note back into the same controls. The Type and Id fields
 * are shared by all these paths and select price lists, search lists, print templates and the
 * queried detail table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using printing;

namespace Simple12.jallaria
{
    public class Note : Form
    {
        private Panel Cap;
        private Button Arcb;
        private Label Head;
        private Panel panel1;
        private Button Delete;
        private Button Save;
        private Button Print;
        private Button Search;
        private Button New;
        private LinkLabel Cls;
        private Label label4;
        public ComboBox Cinvtype;
        private Label label1;
        private ComboBox Store;
        private Panel panel6;
        private TextBox Reference;
        private DateTimePicker Edate;
        private Button button7;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Label label2;
        private Label label11;
        private Label label7;
        private DataGridView Grid1;
        private Panel panel2;
        private Panel panel10;
        private Label label6;
        public ComboBox Ccar;
        private Label Total;
        private Label label9;
        private TextBox Comment;
        private Label label22;
        private ComboBox Sizes;
        private ComboBox Colors;
        private Label label15;
        public TextBox Rate;
        public ComboBox Curr;
        public string CurId;
        private IContainer components = null;
        /// <summary>
        /// Type holds the note kind "1" to "4". It is parsed as an int for price lookup, the stock
        /// check range and the search list code, so it must stay numeric. Id is passed unchanged to
        /// ItemNote, Search and DeleteNote. Table chooses the detail table that GridEdit queries
        /// for already-saved quantities.
        /// </summary>
        public string Id = "0", Type = "1", Table = "pnote";

        /// <summary>
        /// Releases the designer component container only on an explicit dispose, then lets the
        /// base form dispose its controls.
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
        /// Builds the fixed layout. The Sizes and Colors combos and panel10 start hidden: the
        /// combos only hold lists for the pick dialogs opened from the grid, and Ccar in panel10 is
        /// read and written in code but is not shown here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            Cap = new Panel();
            Arcb = new Button();
            Head = new Label();
            panel1 = new Panel();
            Delete = new Button();
            Save = new Button();
            Print = new Button();
            Search = new Button();
            New = new Button();
            Cls = new LinkLabel();
            label4 = new Label();
            Cinvtype = new ComboBox();
            label1 = new Label();
            Store = new ComboBox();
            panel6 = new Panel();
            Reference = new TextBox();
            Edate = new DateTimePicker();
            button7 = new Button();
            Pdescription = new TextBox();
            Pcode = new TextBox();
            label2 = new Label();
            label11 = new Label();
            label7 = new Label();
            Grid1 = new DataGridView();
            panel2 = new Panel();
            panel10 = new Panel();
            label6 = new Label();
            Ccar = new ComboBox();
            Total = new Label();
            label9 = new Label();
            Comment = new TextBox();
            label22 = new Label();
            Sizes = new ComboBox();
            Colors = new ComboBox();
            label15 = new Label();
            Rate = new TextBox();
            Curr = new ComboBox();
            Cap.SuspendLayout();
            panel6.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            panel2.SuspendLayout();
            panel10.SuspendLayout();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Arcb);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel1);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Search);
            Cap.Controls.Add(New);
            Cap.Location = new Point(22, 21);
            Cap.Name = "Cap";
            Cap.Size = new Size(938, 58);
            Cap.TabIndex = 596;
            // 
            // Arcb
            // 
            Arcb.BackColor = Color.Transparent;
            Arcb.BackgroundImageLayout = ImageLayout.Stretch;
            Arcb.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Arcb.FlatAppearance.BorderSize = 0;
            Arcb.FlatStyle = FlatStyle.Flat;
            Arcb.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Arcb.ForeColor = Color.White;
            Arcb.Location = new Point(4, 6);
            Arcb.Name = "Arcb";
            Arcb.Size = new Size(71, 46);
            Arcb.TabIndex = 676;
            Arcb.Tag = "";
            Arcb.UseVisualStyleBackColor = false;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.LightCyan;
            Head.Location = new Point(3, 4);
            Head.Name = "Head";
            Head.Size = new Size(217, 51);
            Head.TabIndex = 338;
            Head.Tag = "font";
            Head.Text = "notes";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Location = new Point(954, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(32, 24);
            panel1.TabIndex = 13;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(845, 5);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 475;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(586, 5);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 472;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Print.ForeColor = Color.White;
            Print.Location = new Point(673, 5);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 473;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Search
            // 
            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Search.ForeColor = Color.White;
            Search.Location = new Point(759, 5);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 476;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // 
            // New
            // 
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            New.ForeColor = Color.White;
            New.Location = new Point(499, 5);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 474;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.ForeColor = Color.Maroon;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(964, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(31, 28);
            Cls.TabIndex = 597;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(389, 101);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 600;
            label4.Tag = "نوع الإذن";
            label4.Text = "notetype";
            // 
            // Cinvtype
            // 
            Cinvtype.BackColor = Color.WhiteSmoke;
            Cinvtype.FlatStyle = FlatStyle.Flat;
            Cinvtype.FormattingEnabled = true;
            Cinvtype.Location = new Point(498, 99);
            Cinvtype.Name = "Cinvtype";
            Cinvtype.Size = new Size(165, 21);
            Cinvtype.TabIndex = 601;
            // 
            // label1
            // 
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(27, 102);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 598;
            label1.Tag = "من مخزن";
            label1.Text = "store";
            // 
            // Store
            // 
            Store.BackColor = Color.WhiteSmoke;
            Store.FlatStyle = FlatStyle.Flat;
            Store.FormattingEnabled = true;
            Store.Location = new Point(137, 99);
            Store.Name = "Store";
            Store.Size = new Size(203, 21);
            Store.TabIndex = 599;
            // 
            // panel6
            // 
            panel6.BackColor = Color.WhiteSmoke;
            panel6.Controls.Add(Reference);
            panel6.Controls.Add(Edate);
            panel6.Controls.Add(button7);
            panel6.Controls.Add(Pdescription);
            panel6.Controls.Add(Pcode);
            panel6.Controls.Add(label2);
            panel6.Controls.Add(label11);
            panel6.Controls.Add(label7);
            panel6.Location = new Point(31, 128);
            panel6.Name = "panel6";
            panel6.Size = new Size(938, 70);
            panel6.TabIndex = 602;
            // 
            // Reference
            // 
            Reference.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Reference.Location = new Point(111, 13);
            Reference.Name = "Reference";
            Reference.Size = new Size(119, 22);
            Reference.TabIndex = 601;
            // 
            // Edate
            // 
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(113, 44);
            Edate.Name = "Edate";
            Edate.RightToLeftLayout = true;
            Edate.Size = new Size(114, 20);
            Edate.TabIndex = 598;
            // 
            // button7
            // 
            button7.BackColor = Color.DimGray;
            button7.BackgroundImageLayout = ImageLayout.Stretch;
            button7.FlatAppearance.BorderColor = Color.White;
            button7.FlatAppearance.BorderSize = 0;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = Color.White;
            button7.Location = new Point(803, 5);
            button7.Name = "button7";
            button7.Size = new Size(80, 49);
            button7.TabIndex = 597;
            button7.Tag = "بحث";
            button7.Text = "search";
            button7.UseVisualStyleBackColor = false;
            button7.Click += new EventHandler(button7_Click);
            // 
            // Pdescription
            // 
            Pdescription.Location = new Point(376, 37);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(411, 20);
            Pdescription.TabIndex = 468;
            // 
            // Pcode
            // 
            Pcode.Location = new Point(376, 11);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(103, 20);
            Pcode.TabIndex = 467;
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // 
            // label2
            // 
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(270, 13);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 466;
            label2.Tag = "الجهة";
            label2.Text = "authority";
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.Navy;
            label11.Location = new Point(10, 15);
            label11.Name = "label11";
            label11.Size = new Size(100, 16);
            label11.TabIndex = 464;
            label11.Tag = "رقم";
            label11.Text = "num";
            // 
            // label7
            // 
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(10, 46);
            label7.Name = "label7";
            label7.Size = new Size(100, 16);
            label7.TabIndex = 459;
            label7.Tag = "تاريخ";
            label7.Text = "date";
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(31, 204);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(938, 336);
            Grid1.TabIndex = 603;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(0, 113, 197);
            panel2.Controls.Add(panel10);
            panel2.Location = new Point(32, 205);
            panel2.Name = "panel2";
            panel2.Size = new Size(938, 336);
            panel2.TabIndex = 604;
            // 
            // panel10
            // 
            panel10.BackColor = Color.WhiteSmoke;
            panel10.BackgroundImageLayout = ImageLayout.Center;
            panel10.Controls.Add(label6);
            panel10.Controls.Add(Ccar);
            panel10.Location = new Point(501, 41);
            panel10.Name = "panel10";
            panel10.Size = new Size(424, 34);
            panel10.TabIndex = 592;
            panel10.Visible = false;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(7, 9);
            label6.Name = "label6";
            label6.Size = new Size(100, 16);
            label6.TabIndex = 180;
            label6.Tag = "سيارة";
            label6.Text = "car";
            // 
            // Ccar
            // 
            Ccar.BackColor = Color.White;
            Ccar.FlatStyle = FlatStyle.Flat;
            Ccar.FormattingEnabled = true;
            Ccar.Location = new Point(163, 7);
            Ccar.Name = "Ccar";
            Ccar.Size = new Size(243, 21);
            Ccar.TabIndex = 181;
            // 
            // Total
            // 
            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.Cursor = Cursors.No;
            Total.ForeColor = Color.Black;
            Total.Location = new Point(876, 558);
            Total.Name = "Total";
            Total.Size = new Size(93, 21);
            Total.TabIndex = 606;
            Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.ForeColor = Color.Navy;
            label9.Location = new Point(774, 560);
            label9.Name = "label9";
            label9.Size = new Size(100, 16);
            label9.TabIndex = 605;
            label9.Tag = "إجمالي";
            label9.Text = "total";
            // 
            // Comment
            // 
            Comment.Location = new Point(137, 559);
            Comment.Name = "Comment";
            Comment.Size = new Size(446, 20);
            Comment.TabIndex = 608;
            // 
            // label22
            // 
            label22.BackColor = Color.Transparent;
            label22.ForeColor = Color.Navy;
            label22.Location = new Point(35, 562);
            label22.Name = "label22";
            label22.Size = new Size(100, 16);
            label22.TabIndex = 607;
            label22.Tag = "ملاحظات";
            label22.Text = "comments";
            // 
            // Sizes
            // 
            Sizes.FlatStyle = FlatStyle.Flat;
            Sizes.FormattingEnabled = true;
            Sizes.Location = new Point(371, 290);
            Sizes.Name = "Sizes";
            Sizes.Size = new Size(259, 21);
            Sizes.TabIndex = 633;
            Sizes.Visible = false;
            // 
            // Colors
            // 
            Colors.FlatStyle = FlatStyle.Flat;
            Colors.FormattingEnabled = true;
            Colors.Location = new Point(379, 298);
            Colors.Name = "Colors";
            Colors.Size = new Size(259, 21);
            Colors.TabIndex = 634;
            Colors.Visible = false;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.Black;
            label15.Location = new Point(718, 99);
            label15.Name = "label15";
            label15.Size = new Size(100, 16);
            label15.TabIndex = 637;
            label15.Tag = "العملة";
            label15.Text = "curr";
            // 
            // Rate
            // 
            Rate.BorderStyle = BorderStyle.FixedSingle;
            Rate.Location = new Point(916, 98);
            Rate.Name = "Rate";
            Rate.Size = new Size(41, 20);
            Rate.TabIndex = 636;
            // 
            // Curr
            // 
            Curr.BackColor = Color.WhiteSmoke;
            Curr.FlatStyle = FlatStyle.Flat;
            Curr.FormattingEnabled = true;
            Curr.Location = new Point(830, 97);
            Curr.Name = "Curr";
            Curr.Size = new Size(80, 21);
            Curr.TabIndex = 635;
            Curr.SelectedIndexChanged += new EventHandler(Curr_SelectedIndexChanged);
            // 
            // Note
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Controls.Add(label15);
            Controls.Add(Rate);
            Controls.Add(Curr);
            Controls.Add(Colors);
            Controls.Add(Sizes);
            Controls.Add(Comment);
            Controls.Add(label22);
            Controls.Add(Total);
            Controls.Add(label9);
            Controls.Add(Grid1);
            Controls.Add(panel2);
            Controls.Add(panel6);
            Controls.Add(label4);
            Controls.Add(Cinvtype);
            Controls.Add(label1);
            Controls.Add(Store);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Note";
            Text = "Note";
            Cap.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((ISupportInitialize)Grid1).EndInit();
            panel2.ResumeLayout(false);
            panel10.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        public Note(string type, string id)
        {
            InitializeComponent();
            App.Rtl(this);
            // An empty type offers all four kinds. "1"/"2" and "3"/"4" each offer only their pair,
            // and also relabel the party field. The "3"/"4" pair also turns the background white.
            if (type=="")
            {
                Cinvtype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("pnote")));
                Cinvtype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("rpnote")));
                Cinvtype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("snote")));
                Cinvtype.Items.Add(new Item("4", "4", Dictionary.GetProgLabel("rsnote")));
            }
            if (type == "1" || type == "2")
            {
                Cinvtype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("pnote")));
                Cinvtype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("rpnote")));
                label2.Text = Dictionary.GetProgLabel("isource");
            }
            if (type=="3" || type=="4")
            {
                Cinvtype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("snote")));
                Cinvtype.Items.Add(new Item("4", "4", Dictionary.GetProgLabel("rsnote")));
                this.BackColor = Color.White;
                label2.Text = Dictionary.GetProgLabel("iconsume");
            }
            // An empty type falls back to "1", which matches the first combo entry selected just
            // below.
            Type = type == "" ? "1" : type;
            if (type == "")
                Cinvtype.SelectedIndex = 0;
            else
                DataBase.SetComboSelection(Cinvtype, type);
            DataBase.FillType(Store, "1");
            // The columns must exist before the grid handlers are wired, because GridEdit and
            // gridclick look cells up by column name.
            ShapGrid();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.Click += new EventHandler(gridclick);
            if (Store.Items.Count > 0)
            {
                Store.SelectedIndex = 0;
            }
            // The first returned row is skipped because the loop starts at 1. Rows whose typed
            // value is "1" go to Sizes and all others go to Colors, and the hidden combos later
            // feed the bigcombo pickers.
            List<List<string>> Rs = DataAccess.ExecQuary("select serial,typed,descx from sizecolor order by serial,typed", App.DataName);
            for (int i = 1; i < Rs.Count; i++)
            {
                if (Rs[i][1] == "1")
                {
                    Sizes.Items.Add(new Item(Rs[i][0], Rs[i][1], Rs[i][2]));
                }
                else
                {
                    Colors.Items.Add(new Item(Rs[i][0], Rs[i][1], Rs[i][2]));
                }
            }
            DataBase.FillCurr(Curr);
        }
        /// <summary>
        /// Each click on a grid cell opens a picker that depends on the clicked column. A click on
        /// the name column (index 1) appends browsed items, and a store click sets the line store
        /// from browsetype.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
                Browse();
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "store")
            {
                browsetype f = new browsetype("1");
                f.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Grid1.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                    Grid1.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;
                }
            }
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "size")
            {
                // Size and colour picks are allowed only on lines whose Tag already holds an item
                // serial, which is set by the item-code handling in GridEdit. The shown text and
                // the Tag both come from the combo after the dialog closes.
                if (Grid1.CurrentRow.Tag != null)
                {
                    bigcombo f = new bigcombo(Sizes);
                    f.ShowDialog();
                    Grid1.CurrentCell.Value = Sizes.Text;
                    Grid1.CurrentCell.Tag = DataBase.GetComboSelection(Sizes);
                }
            }
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "color")
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    bigcombo f = new bigcombo(Colors);
                    f.ShowDialog();
                    Grid1.CurrentCell.Value = Colors.Text;
                    Grid1.CurrentCell.Tag = DataBase.GetComboSelection(Colors);
                }
            }
        }
        /// <summary>
        /// The order of the columns matters, because code elsewhere uses Cells[0] for the item code
        /// and Cells[1] for the name. The size and store columns are read-only because they are
        /// filled only through click dialogs.
        /// </summary>
        private void ShapGrid()
        {
            int i = Grid1.Columns.Add("iref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 250;
            i = Grid1.Columns.Add("size", Dictionary.GetProgLabell("size"));
            Grid1.Columns[i].Width = 80;
            Grid1.Columns[i].ReadOnly = true;
            Grid1.Columns[i].ReadOnly = true;
            i = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("store", Dictionary.GetProgLabell("store"));
            Grid1.Columns[i].Width = 150;
            Grid1.Columns[i].ReadOnly = true;
        }
        /// <summary>
        /// Fills the party code from the first chosen search result. Setting Pcode.Text raises
        /// Pcode_TextChanged, which looks up the description and serial.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            SearchObj f = new SearchObj();
            f.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
        }
        /// <summary>
        /// Resets the header and lines for a new note. Clearing Pcode.Tag drops the party serial
        /// that Save_Click and the return-type checks read.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "";
            Comment.Text = "";
            Ccar.Text = "";
            Ccar.SelectedIndex = -1;
        }
        /// <summary>
        /// Rows.Count - 1 is the index of the grid's blank new-row placeholder. Rows.Add(n) inserts
        /// n rows before it, so filling starts there. For example, with 2 lines and a placeholder,
        /// Count is 3 and i is 2. Choosing 3 items adds rows 2 to 4, and each one is filled and run
        /// through GridEdit as an item-code edit.
        /// </summary>
        public void Browse()
        {
            SearchObj f = new SearchObj(2);
            f.ShowDialog();
            int i = Grid1.Rows.Count - 1;
            if (App.Choices.Count > 0)
            {
                Grid1.Rows.Add(App.Choices.Count);
                for (int j = 0; j < App.Choices.Count; j++)
                {
                    Grid1.Rows[i].Cells["iref"].Value = App.Choices[j].Ref;
                    DataGridViewCellEventArgs jjj = new DataGridViewCellEventArgs(0, i);
                    GridEdit(Grid1, jjj);
                    i++;
                }
            }
        }
        /// <summary>
        /// Recomputes each line total as qty times price and sums them into Total. The loop stops
        /// before the placeholder row. For example, price "2.5" and qty "4" give 10 formatted with
        /// App.Format. An empty price becomes "0", and an unparsable qty counts as 0. An unparsable
        /// price throws, which ends the whole pass inside the catch and leaves the remaining rows
        /// and Total unchanged.
        /// </summary>
        private void Calc()
        {
            try
            {
                double i = 0;
                for (int j = 0; j < Grid1.Rows.Count - 1; j++)
                {
                    if (Grid1.Rows[j].Cells["price"].Value == null)
                        Grid1.Rows[j].Cells["price"].Value = "0";
                    if (Grid1.Rows[j].Cells["price"].Value.ToString() == "")
                        Grid1.Rows[j].Cells["price"].Value = "0";
                    double qv;
                    if (Grid1.Rows[j].Cells["qty"].Value == null || !double.TryParse(Grid1.Rows[j].Cells["qty"].Value.ToString(), out qv))
                        qv = 0;
                    double d = qv
                        * double.Parse(Grid1.Rows[j].Cells["price"].Value.ToString());
                    Grid1.Rows[j].Cells["total"].Value = d.ToString(App.Format);
                    if (d == 0)
                        Grid1.Rows[j].Cells["total"].Value = "0";
                    i += d;
                }
                if (i == 0)
                {
                    Total.Text = "0";
                }
                else
                {
                    Total.Text = i.ToString(App.Format);
                }
            }
            catch (Exception)
            {
            }
        }
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            // DataBase.AfterNewRow is consulted first, and when it returns true this edit is
            // abandoned.
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            // The stock check runs only for a qty edit on a line that has an item serial, and only
            // when Type is 2 or 3. Because the first & is non-short-circuiting, the Tag and value
            // tests are still evaluated either way.
            if (Grid1.Columns[e.ColumnIndex].Name == "qty" & Grid1.CurrentRow.Tag != null && Grid1.CurrentCell.Value != null
                && int.Parse(Type) > 1 && int.Parse(Type) < 4)
            {
                // With the default Table value "pnote", tb stays "pnoted". The other detail tables
                // are used only if Table is set to another note name.
                string tb = "pnoted";
                if (Table == "rpnote") tb = "rpnoted";
                if (Table == "snote") tb = "snoted";
                if (Table == "rsnote") tb = "rsnoted";
                string q = Grid1.CurrentRow.Cells["qty"].Value.ToString();
                // A result with more than one row means the item has bundle components.
                List<List<string>> Rs = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                // The bundle check applies only when a qty.txt file exists in the working
                // directory. In that case, each component needs the line qty times its bundle qty.
                // For example, qty 3 and a component qty of 2 need 6. A balance of 5, an empty
                // balance or a zero balance marks the line over stock and removes it.
                if (Rs.Count > 1 && System.IO.File.Exists("qty.txt"))
                {
                    int x = 0;
                    for (int i = 1; i < Rs.Count; i++)
                    {
                        double q0 = 0;
                        try
                        {
                            q0 = double.Parse(Grid1.CurrentCell.Value.ToString()) * double.Parse(Rs[i][1]);
                            string ss = Item.GetBal(Rs[i][0]);
                            if (ss == "" | ss == "0")
                            {
                                x = 1; break;
                            }
                            if (double.Parse(ss) < q0)
                            {
                                x = 1; break;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (x == 1)
                    {
                        string msg = "الرصيد لا يسمح";
                        if (App.Lang != 0) msg = "Over Stock";
                        MessageBox.Show(msg);
                        Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                    }
                }
                else
                {
                    // The line's own store takes precedence over the header store combo.
                    string store = DataBase.GetComboSelection(Store);
                    if (Grid1.CurrentRow.Cells["store"].Tag != null)
                        store = Grid1.CurrentRow.Cells["store"].Tag.ToString();
                    double x = 0;
                    long refNo;
                    // When the note already has a numeric reference, x becomes the qty already
                    // saved for this item and store, so editing a saved line can reuse its own
                    // earlier quantity.
                    if (Reference.Text != "" && long.TryParse(Reference.Text, out refNo))
                    {
                        string ox = DataAccess.ExecVal("select qty from " + tb + " where ref=" + refNo.ToString() +
                            " and item=" + Grid1.CurrentRow.Tag.ToString() +
                            " and store=" + store, App.TransName);
                        if (ox != "" & ox != "0") x = double.Parse(ox);
                    }
                    string el = DataAccess.ExecVal("select bal from bal where serial=" + Grid1.CurrentRow.Tag.ToString() +
                        " and store=" + store, App.TransName);
                    if (el == "") el = "0";
                    // For a line not yet saved, a missing or zero balance shows a message and,
                    // when qty.txt exists, removes the line. For example, if the balance is 5 and
                    // 8 are entered, then with qty.txt the qty is cut to 5.
                    if (x == 0)
                    {
                        if (el == "" | el == "0")
                        {
                            string mg = "لا يوجد رصيد";
                            if (App.Lang != 0) mg = "No Stock";
                            try
                            {
                                if (System.IO.File.Exists("qty.txt")) Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                            }
                            catch (Exception)
                            {

                            }
                            MessageBox.Show(mg);
                        }
                        else
                        {
                            if (double.Parse(el) + x < double.Parse(q))
                            {
                                if (System.IO.File.Exists("qty.txt"))
                                {
                                    string msg = "الرصيد لا يسمح";
                                    if (App.Lang != 0) msg = "Over Stock";
                                    MessageBox.Show(msg);
                                    if (double.Parse(el) > 0) x += double.Parse(el);
                                    Grid1.CurrentRow.Cells["qty"].Value = x.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // For a saved line, the limit is the balance plus the saved qty. For
                        // example, with 4 saved, a balance of 2 and 10 entered, 10 exceeds 6, so x
                        // becomes 6 and with qty.txt the cell is set to 6.
                        q = Grid1.CurrentCell.Value.ToString();
                        if (double.Parse(q) > double.Parse(el) + x)
                        {
                            string msg = "الرصيد لا يسمح";
                            if (App.Lang != 0) msg = "Over Stock";
                            MessageBox.Show(msg);
                            if (double.Parse(el) > 0) x += double.Parse(el);
                            if (double.Parse(el) + x > 0)
                            {
                                if (System.IO.File.Exists("qty.txt"))
                                    Grid1.CurrentCell.Value = x.ToString();
                            }
                            else
                            {
                                if (System.IO.File.Exists("qty.txt"))
                                    Grid1.Rows.RemoveAt(Grid1.CurrentRow.Index);
                            }
                        }
                    }
                }
            }
            // An item code entry loads the item by reference and stores its serial in the row Tag.
            // Save_Click and the size and colour pickers depend on that Tag. The row also gets a
            // default store, a qty of 1 and a price, but the price is filled only for user "99999"
            // or when Adminf is 1.
            if (Grid1.Columns[e.ColumnIndex].Name == "iref")
            {
                string t = Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                Item Item = Item.GetByRef(t, 0);

                Grid1.Rows[e.RowIndex].Tag = Item.Serial;
                Grid1.Rows[e.RowIndex].Cells[1].Value = Item.Descx;
                if (Grid1.Rows[e.RowIndex].Cells["store"].Tag == null)
                {
                    Grid1.Rows[e.RowIndex].Cells["store"].Tag = DataBase.GetComboSelection(Store);
                    Grid1.Rows[e.RowIndex].Cells["store"].Value = Store.Text;
                }
                if (App.CurUser != null)
                {
                    if (App.CurUser.Serial == "99999" || App.Adminf == 1)
                    {
                        Grid1.Rows[e.RowIndex].Cells["price"].Value = Item.GetPrice(Item, int.Parse(Type)); 
                    }
                }
                Grid1.Rows[e.RowIndex].Cells["qty"].Value = "1";
                // For type 2, this warns when the item has no quantity in pnoted, limited to the
                // chosen party if Pcode.Tag is set. Type 4 does the same against snoted. Both
                // checks only warn and keep the line.
                if (Type == "2")
                {
                    string algh = "";
                    if (Pcode.Tag != null)
                        algh = " and payee=" + Pcode.Tag.ToString();
                    string xx = DataAccess.ExecVal("select sum(qty) from pnoted where item=" +
                        Item.Serial + algh, App.TransName);
                    if (xx == "" | xx == "0")
                        MessageBox.Show("Not Recieved Before");
                }
                if (Type == "4")
                {
                    string algh = "";
                    if (Pcode.Tag != null)
                        algh = " and payee=" + Pcode.Tag.ToString();
                    string xx = DataAccess.ExecVal("select sum(qty) from snoted where item=" +
                        Item.Serial + algh, App.TransName);
                    if (xx == "" | xx == "0")
                        MessageBox.Show("Not Delivered Before");
                }
            }
            // Runs after every edit, including the qty checks above, so totals reflect any
            // quantity that was cut back.
            Calc();
        }
        /// <summary>
        /// Looks up the party on every change of the text. The serial goes into Pcode.Tag, which
        /// Save_Click uses as the note's Tox and GridEdit uses to filter earlier receipts or
        /// deliveries.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            Item Acc = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = Acc.Serial;
            Pdescription.Text = Acc.Descx;
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Collects every failed rule and shows each message in turn rather than stopping at the
        /// first. Changing a note that already has a reference requires App.Updf to be nonzero or
        /// user "99999".
        /// </summary>
        private bool CheckData()
        {
            bool rc = true;
            if (Store.SelectedIndex == -1)
            {
                if (App.Lang==0) MessageBox.Show("أختار مخزن");
                else MessageBox.Show("Choose Store");
                rc = false;
            }
            // Because of the new-row placeholder the count is rarely zero, so an empty first code
            // cell is also treated as no items.
            if (Grid1.Rows.Count == 0)
            {
                if (App.Lang == 0) MessageBox.Show("لا توجد أصناف");
                else MessageBox.Show("No Items Entered");
                rc = false;
            }
            else
            {
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    if (App.Lang == 0) MessageBox.Show("لا توجد أصناف");
                    else MessageBox.Show("No Items Entered");
                    rc = false;
                }
            }

            if (App.Updf == 0 & Reference.Text != "" & App.CurUser.Serial != "99999")
            {
                rc = false;
                string msg = "You Have No Right";
                if (App.Lang == 0) msg = "ليست لديك صلاحية";
                MessageBox.Show(msg);
            }
            return rc;
        }
        /// <summary>
        /// Clears the form, then fills it only if the loaded note has a date. Each line gets its
        /// code and store name looked up from enterprise and its size text from sizecolor. The
        /// serials are kept in Tags, as a fresh entry would have them.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            ItemNote R = new ItemNote(Id, Type);
            R.GetTrans(Id, rf);
            if (R.Date != "" & R.Date != null)
            {
                Reference.Text = rf;
                Edate.Value = DateTime.Parse(R.Date);
                Item payee = Item.GetBySerial(R.Tox);
                Pcode.Text = payee.Ref;
                DataBase.SetComboSelection(Ccar, R.Tox);
                DataBase.SetComboSelection(Store, R.Store);
                Comment.Text = R.Comment;
                for (int i = 0; i < R.Items.Count; i++)
                {
                    int x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = R.Items[i].Item;
                    Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial="
                        + R.Items[i].Item, App.DataName);
                    Grid1.Rows[x].Cells[1].Value = R.Items[i].Descx;
                    Grid1.Rows[x].Cells["size"].Value = DataAccess.ExecVal
                         ("select descx from sizecolor where serial="
                         + R.Items[i].Prop, App.DataName);
                    Grid1.Rows[x].Cells["size"].Tag = R.Items[i].Prop;
                    Grid1.Rows[x].Cells["price"].Value = R.Items[i].Price;
                    Grid1.Rows[x].Cells["qty"].Value = R.Items[i].Qty;
                    Grid1.Rows[x].Cells["total"].Value = R.Items[i].Total;
                    Grid1.Rows[x].Cells["store"].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                        + R.Items[i].Store, App.DataName);
                    Grid1.Rows[x].Cells["store"].Tag = R.Items[i].Store;
                }
                Total.Text = R.Total;
            }
        }
        /// <summary>
        /// Each line before the placeholder must carry an item serial in its row Tag, because
        /// Tag.ToString() is called unconditionally. Empty Total and Comment are saved as "0".
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                if (Total.Text == "") Total.Text = "0";
                if (Comment.Text == "") Comment.Text = "0";
                if (Pcode.Text == "")
                {
                    Pcode.Tag = "0";
                }
                ItemNote R = new ItemNote(Id, Type);
                for (int x = 0; x < Grid1.Rows.Count - 1; x++)
                {
                    TransItemDets Det = new TransItemDets();
                    Det.Item = Grid1.Rows[x].Tag.ToString();
                    Det.Descx = Grid1.Rows[x].Cells[1].Value.ToString();
                    if (Grid1.Rows[x].Cells["size"].Tag != null) Det.Prop = Grid1.Rows[x].Cells["size"].Tag.ToString();
                    Det.Price = "0";
                    if (Grid1.Rows[x].Cells["price"].Value != null)
                    {
                        Det.Price = Grid1.Rows[x].Cells["price"].Value.ToString();
                        double price;
                        // When the line price parses as an invariant-culture number, it is also
                        // written back as both pprice and sprice of the item record.
                        if (double.TryParse(Det.Price, NumberStyles.Float, CultureInfo.InvariantCulture, out price))
                            DataAccess.Exec("update item set pprice=" + Det.Price + ",sprice=" + Det.Price + " where serial="
                                + Det.Item, App.DataName);
                    }
                    Det.Qty = Grid1.Rows[x].Cells["qty"].Value.ToString();
                    if (Grid1.Rows[x].Cells["total"].Value != null) Det.Total = Grid1.Rows[x].Cells["total"].Value.ToString();
                    if (Det.Price == "") Det.Price = "0";
                    if (Det.Total == "") Det.Total = "0";
                    if (Grid1.Rows[x].Cells["store"].Tag != null) Det.Store = Grid1.Rows[x].Cells["store"].Tag.ToString();
                    R.Items.Add(Det);
                }
                R.Curr = DataBase.GetComboSelection(Curr);
                R.Rate = Rate.Text == "" ? "1" : Rate.Text;
                R.Date = Edate.Value.ToString(App.DateFormat);
                R.Ref = Reference.Text;
                R.Id = Id;
                // Tox takes the car combo selection first, but a non-null Pcode.Tag replaces it.
                // An empty Pcode forces that Tag to "0".
                R.Tox = DataBase.GetComboSelection(Ccar);
                 if (Pcode.Tag != null) R.Tox = Pcode.Tag.ToString();
                R.Store = DataBase.GetComboSelection(Store);
                R.Total = Total.Text;
                R.Comment = Comment.Text;
                R.Save();
                // Shows the reference the saved note ends up with, so a later save or delete acts
                // on the same note.
                Reference.Text = R.Ref;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the rate box whenever the currency changes. Save_Click stores "1" when the box is
        /// left empty.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        /// <summary>
        /// The search list code is 10 plus the note type, so type "3" opens list 13. The dialog
        /// returns the chosen reference through the throwaway TextBox.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox tb = new TextBox();
            Search test = new Search(10+int.Parse(Type), Id, tb);
            test.ShowDialog();
            if (tb.Text != "")
                GetRec(tb.Text);
        }
        /// <summary>
        /// Deleting needs a loaded reference and the same rights rule as CheckData. It runs only
        /// when Wind.Assert returns true, and then the form is cleared.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                if (App.Updf == 0 & App.CurUser.Serial != "99999")
                {
                    string msg = "You Have No Right";
                    if (App.Lang == 0) msg = "ليست لديك صلاحية";
                    MessageBox.Show(msg);
                }
                else
                {
                    if (Wind.Assert())
                    {
                        Business.DeleteNote(Reference.Text, Id, Type, 0);
                        Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Types 3 and 4 print with uout.xml and the others with uin.xml. PrepBal is handed over as
        /// the callback that fills the report.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string fl = "uin.xml";
            if (Type == "3" || Type == "4") fl = "uout.xml";
            prnt f = new prnt(fl, new adddata(PrepBal));
            f.MdiParent = MdiParent;
            f.Show();
        }
        private void PrepBal(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Store", Store.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Payee", Pcode.Text + " " + Pdescription.Text);
            // Copies every grid row cell by cell in column order, with empty strings for null
            // cells. Because the loop runs to Rows.Count, the placeholder row is included as a row
            // of empty strings.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> r = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null) r.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else r.Add("");
                }
                pr.Dvalues.Add(r);
            }
            pr.SetVal("Sumery", "Total", Total.Text);
        }
    }
}
