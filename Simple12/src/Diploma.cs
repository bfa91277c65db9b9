/*
 * Edits records that each pair a header row (ref, name, discount, total) in one table with course
 * lines in a second table that shares the same ref. The constructor loads the course choices and
 * the list of saved records, builds the two grid columns and hooks the grid events. Picking from
 * the list or searching loads a record through GetRec, and a double-click on the grid adds a
 * course through a picker dialog. Editing a cell or the discount recomputes Total through Calc.
 * Save deletes and re-inserts the header and all its lines in one batch, and every value placed in
 * SQL passes through Num or Quote.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
    public class Diploma : Form
    {
        Button Search;
        Button Delete;
        Button New;
        Button Print;
        Button Save;
        Label label1;
        TextBox Description;
        TextBox Reference;
        Label label6;
        Label label7;
        ListBox listBox1;
        Label Total;
        Label label2;
        TextBox Disc;
        Label label4;
        ComboBox Ccourses;
        Panel Cap;
        Label Head;
        LinkLabel Cls;
        public DataGridView grid1;
        Panel panel4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Table names the header table and Tabled the course-line table. SaveRec, GetRec and
        /// Delete_Click build their SQL from these two fields, while FillDiplomas names the diploma
        /// table directly.
        /// </summary>
        public string Table = "diploma";
        public string Tabled = "diplomad";
        /// <summary>
        /// components is never assigned in this class, so only the base disposal does any work
        /// here.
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
        /// grid1 is added to Controls before panel4, so it draws above panel4, which has the same
        /// size and sits one pixel right and down. Ccourses is hidden and serves only as the list
        /// of course choices.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.listBox1 = new ListBox();
            this.Search = new Button();
            this.Delete = new Button();
            this.New = new Button();
            this.Print = new Button();
            this.Save = new Button();
            this.Disc = new TextBox();
            this.label4 = new Label();
            this.Total = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.Ccourses = new ComboBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(673, 101);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(285, 459);
            this.listBox1.TabIndex = 620;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(759, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 618;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(845, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 617;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(501, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 616;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(673, 5);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 615;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(465, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 614;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Disc
            // 
            this.Disc.Location = new Point(151, 495);
            this.Disc.Name = "Disc";
            this.Disc.Size = new Size(78, 20);
            this.Disc.TabIndex = 440;
            this.Disc.TextChanged += new EventHandler(this.Disc_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(47, 498);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 17);
            this.label4.TabIndex = 439;
            this.label4.Tag = "خصم";
            this.label4.Text = "discount";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.Location = new Point(386, 497);
            this.Total.Name = "Total";
            this.Total.Size = new Size(106, 19);
            this.Total.TabIndex = 438;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(280, 498);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 17);
            this.label2.TabIndex = 437;
            this.label2.Tag = "السعر";
            this.label2.Text = "netprice";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(47, 165);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 17);
            this.label1.TabIndex = 436;
            this.label1.Tag = "الدورات";
            this.label1.Text = "courselist";
            // 
            // Description
            // 
            this.Description.Location = new Point(151, 123);
            this.Description.Name = "Description";
            this.Description.Size = new Size(341, 20);
            this.Description.TabIndex = 433;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(151, 97);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(78, 20);
            this.Reference.TabIndex = 432;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(47, 126);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 17);
            this.label6.TabIndex = 434;
            this.label6.Tag = "الإسم";
            this.label6.Text = "desc";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(47, 100);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 17);
            this.label7.TabIndex = 431;
            this.label7.Tag = "كود";
            this.label7.Text = "code";
            // 
            // Ccourses
            // 
            this.Ccourses.FormattingEnabled = true;
            this.Ccourses.Location = new Point(374, 312);
            this.Ccourses.Name = "Ccourses";
            this.Ccourses.Size = new Size(293, 21);
            this.Ccourses.TabIndex = 426;
            this.Ccourses.Visible = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 622;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "diploma";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 621;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(151, 164);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(480, 319);
            this.grid1.TabIndex = 623;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(152, 165);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(480, 319);
            this.panel4.TabIndex = 624;
            // 
            // Diploma
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Ccourses);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Disc);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Diploma";
            this.Text = "Diploma";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public Diploma()
        {
            InitializeComponent();
            // Rtl runs after InitializeComponent so that every control already exists.
            App.Rtl(this);
            // The courses load before the grid events are hooked, so the picker already has its
            // choices. ShapGrid must create both columns before gridclick or GetRec adds any row.
            FillCourses();
            FillDiplomas();
            ShapGrid();
            grid1.DoubleClick += new EventHandler(gridclick);
            // Once an edited cell is committed, for example a changed price, Calc refreshes Total.
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        }
        private static string Quote(string s)
        {
            // Doubling single quotes keeps a quote in the text from closing the SQL literal; null
            // becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Example: in a culture with a comma decimal mark, "12,5" returns "12.5", and "abc"
        /// returns "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            // Num lets through only text that parses as a number in the current culture, written
            // back with a period as decimal mark; anything else, including null or empty, becomes "0".
            if (s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d.ToString("R", CultureInfo.InvariantCulture);
            return "0";
        }
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        private void gridclick(object sender, EventArgs e)
        {
            // The dialog sets the selection on Ccourses; the hidden combo serves only as the list
            // of choices.
            // Mono begins an edit of the new row on the double-click and adds it as a blank row when that edit ends.
            grid1.CancelEdit();
            bigcombo f = new bigcombo(Ccourses);
            f.ShowDialog();
            // A row is added only if Ccourses holds a selection after the dialog closes.
            if (Ccourses.SelectedItem != null)
            {
                Item t = (Item)Ccourses.SelectedItem;
                int i = grid1.Rows.Add();
                // The row Tag holds the course ref, which SaveRec writes as the course column.
                this.grid1.Rows[i].Tag = t.Ref;
                this.grid1.Rows[i].Cells[0].Value = t.Descx;
                // The price comes back from ExecVal as text, and Calc parses it later.
                this.grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select price from courses where ref=" + t.Ref, App.DataName);
            }
            Calc();
        }
        private void FillCourses()
        {
            Ccourses.Items.Clear();
            List<List<string>> vs = DataAccess.ExecQuary("select ref,descx from courses", App.DataName);
            // Row 0 of the query result is skipped, so ExecQuary is expected to return a header
            // row before the data rows.
            for (int d = 1; d < vs.Count; d++)
            {
                // The ref column is passed as both of the first two arguments and the name as the
                // third; later code reads the ref back as Ref and the name as Descx.
                Item t = new Item(vs[d][0], vs[d][0], vs[d][1]);
                Ccourses.Items.Add(t);
            }
        }
        private void ShapGrid()
        {
            // Column 0 holds the course name and column 1 its price; SaveRec and Calc read the
            // cells by these positions.
            int i = grid1.Columns.Add("", Dictionary.GetProgLabell("course"));
            grid1.Columns[i].Width = 200;
            // The course comes from the picker only: a click on the current cell there begins no edit, so a second double-click opens it again (Mono).
            grid1.Columns[i].ReadOnly = true;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            grid1.Columns[i].Width = 70;
        }
        private void Clear()
        {
            // Emptying Reference makes the next save allocate a new ref through max(ref)+1.
            // listBox1 is left as it is.
            Reference.Text = ""; Description.Text = ""; Disc.Text = ""; Total.Text = ""; Description.Focus();
            grid1.Rows.Clear();
        }
        private void FillDiplomas()
        {
            listBox1.Items.Clear();
            // As in FillCourses, row 0 of the result is skipped.
            List<List<string>> vs = DataAccess.ExecQuary("select ref,descx from diploma", App.DataName);
            for (int d = 1; d < vs.Count; d++)
            {
                Item t = new Item(vs[d][0], vs[d][0], vs[d][1]);
                listBox1.Items.Add(t);
            }
        }
        public void SaveRec()
        {
            // Calc runs first so the stored total matches the grid and discount as they stand at
            // save time.
            Calc();
            string Xs = "";
            // Empty fields become "0", so the screen shows the same values that Num writes.
            if (Disc.Text == "") Disc.Text = "0";
            if (Total.Text == "") Total.Text = "0";
            if (Reference.Text == "")
            {
                // With no code entered, the next ref is max(ref)+1; an empty result, as from an
                // empty table, falls back to 1.
                Xs = "select max(ref)+1 from " + Table;
                string cs = DataAccess.ExecVal(Xs, App.DataName);
                // Example: if the largest stored ref is 7, the query returns "8" and the record is
                // saved as 8.
                if (cs != "") Reference.Text = cs; else Reference.Text = "1";
            }
            List<string> sls = new List<string>();
            // A save removes the header row and its course rows for this ref, then inserts them
            // again, so a save of an existing code replaces all of its courses. All statements are
            // handed to DataAccess.Exec as one list.
            Xs = "delete from " + Table + " where ref=" + Num(Reference.Text); sls.Add(Xs);
            Xs = "delete from " + Tabled + " where ref=" + Num(Reference.Text); sls.Add(Xs);
            Xs = "insert into " + Table +
            "(ref,descx,disc,total) values(" +
                                     Num(Reference.Text) + ",'" +
                                     Quote(Description.Text) + "'," +
                                     Num(Disc.Text) + "," +
                                     Num(Total.Text) +
            ")";
            sls.Add(Xs);
            // The loop also visits the grid's new-row line, which the Tag check below filters out.
            for (int k = 0; k < grid1.Rows.Count; k++)
            {
                // Only rows with a Tag, the course ref, are stored; the grid's blank new-row line
                // has no Tag and is skipped.
                if (grid1.Rows[k].Tag != null)
                {
                    // A row with no price is written as 0 and also shown as 0 in the grid.
                    if (grid1.Rows[k].Cells[1].Value == null) grid1.Rows[k].Cells[1].Value = "0";
                    Xs = "insert into " + Tabled + "(ref,course,descx,price) values(" +
                                    Num(Reference.Text) + "," +
                                    Num(grid1.Rows[k].Tag.ToString()) + ",'" +
                                    Quote(Convert.ToString(grid1.Rows[k].Cells[0].Value)) + "'," +
                                    Num(grid1.Rows[k].Cells[1].Value.ToString()) +
                ")";
                    sls.Add(Xs);
                }
            }
            // The list runs in order, so the deletes clear the old rows before the inserts write
            // the new ones.
            DataAccess.Exec(sls, App.DataName);
            // The list is refilled so a new or renamed record shows up at once.
            FillDiplomas();
        }
        public void GetRec(string rf)
        {
            string q = "";
            Description.Text = ""; Disc.Text = ""; Total.Text = "";
            grid1.Rows.Clear();
            // rf goes through Num, so a search for non-numeric text looks up ref 0.
            q = "select descx,disc,total from " + Table + " where ref=" + Num(rf);
            List<List<string>> xxs = DataAccess.ExecQuary(q, App.DataName);
            // Fields are filled only when the ref exists; otherwise the screen stays cleared and
            // Reference keeps its old text.
            if (xxs.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = xxs[1][0];
                // Setting Disc fires Disc_TextChanged, which runs Calc while the grid is still
                // empty. The next line then replaces that result with the stored total. Adding
                // rows afterwards fires no CellEndEdit, so the stored total stays on screen.
                Disc.Text = xxs[1][1];
                Total.Text = xxs[1][2];
                xxs = DataAccess.ExecQuary("select course,descx,price from " + Tabled + " where ref=" + Num(rf), App.DataName);
                for (int k = 1; k < xxs.Count; k++)
                {
                    int i = grid1.Rows.Add();
                    this.grid1.Rows[i].Tag = xxs[k][0];
                    this.grid1.Rows[i].Cells[0].Value = xxs[k][1];
                    this.grid1.Rows[i].Cells[1].Value = xxs[k][2];
                }
            }
        }
        /// <summary>
        /// Sums column 1 of every row and subtracts the discount, with both parsed in the current
        /// culture. Total is written in the current culture too, which is the culture Num uses to
        /// read it back when saving.
        /// </summary>
        private void Calc()
        {
            double gross = 0;
            for (int k = 0; k < grid1.Rows.Count; k++)
            {
                try
                {
                    // A row whose price is missing or not a number adds nothing to the total, and
                    // a discount that does not parse is ignored. Example: prices 300 and 200 with
                    // discount 50 give 450.
                    gross = gross + double.Parse(grid1.Rows[k].Cells[1].Value.ToString());
                }
                catch (Exception)
                {
                }
            }
            if (Disc.Text != "")
            {
                try
                {
                    gross = gross - double.Parse(Disc.Text);
                }
                catch (Exception)
                {
                }
            }
            Total.Text = gross.ToString();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // A programme is saved only when it has a name.
            if (Description.Text != "") SaveRec(); else
            {
                string t = "Description Not Defined";
                if (App.Lang == 0) t = "يجب تحديد الإسم";
                MessageBox.Show(t);
            }
        }
        /// <summary>
        /// The input dialog fills a temporary TextBox, and empty text loads nothing.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox rf = new TextBox();
            input f = new input(rf);
            f.ShowDialog();
            if (rf.Text != "") GetRec(rf.Text);
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is cleared or nothing is chosen, and then nothing
            // loads.
            if (listBox1.SelectedItem != null)
            {
                Item t = (Item)listBox1.SelectedItem;
                GetRec(t.Ref);
            }
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                // Rows are deleted only when Wind.Assert returns true.
                if (Wind.Assert())
                {
                    // Unlike SaveRec, the two deletes go to DataAccess.Exec as separate calls.
                    DataAccess.Exec("delete from " + Table + " where ref=" + Num(Reference.Text), App.DataName);
                    DataAccess.Exec("delete from " + Tabled + " where ref=" + Num(Reference.Text), App.DataName);
                    // Clear empties Reference, so a later save creates a new ref rather than
                    // reusing the deleted one.
                    Clear();
                    FillDiplomas();
                }
            }
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Each keystroke in the discount box reruns Calc, so Total follows the text as it is
        /// typed.
        /// </summary>
        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
    }
}
