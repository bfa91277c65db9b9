/*
 * Shows an aged-balance report for the customers of one chosen group. The constructor builds the
 * grid columns, wires the double-click and fills the group list, and Go then runs GetAll. GetAll
 * reads each positive balance, matches it against sales invoices newest first, current year then
 * previous year, and spreads the matched amounts over seven day-age bands before adding a totals
 * row. The grid is the only shared state: a group change empties it, the Excel button exports what
 * it holds, and the Print button hands Prep to the print form so Prep can copy the grid into the
 * report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using QuaneNix;
using System.Data.OleDb;
using System.Collections.Generic;
using printing;

namespace Simple12
{
    /// <summary>
    /// Borderless form with a top strip (Cap) holding the caption and the go, print and excel
    /// buttons, a group combo box, and the result grid.
    /// </summary>
    public class BalAge : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caption beside the group combo box; public like Cgroup.
        /// </summary>
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private LinkLabel Cls;
        /// <summary>
        /// Its items are cast to Item in GetAll, and its Text is printed as the report name in
        /// Prep.
        /// </summary>
        public ComboBox Cgroup;
        /// <summary>
        /// Every column is addressed by index, because ShapGrid adds them all with an empty column
        /// name.
        /// </summary>
        private DataGridView grid1;
        /// <summary>
        /// Same size as grid1 but offset one pixel right and down, and added after it so it sits
        /// behind it; only a one-pixel coloured strip shows along the grid's right and bottom
        /// edges.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose's container branch is skipped and only
        /// base.Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard form disposal: the component container first, then the base form and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose(); base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each button and label keeps one caption in Text and another in Tag. Cap
        /// owns the three buttons and Head, so their locations are relative to Cap and not to the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(768, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 368;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(853, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 367;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(683, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 366;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(132, 85);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(204, 21);
            this.Cgroup.TabIndex = 365;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(25, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 364;
            this.label7.Tag = "المجموعة";
            this.label7.Text = "group";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(20, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(942, 58);
            this.Cap.TabIndex = 367;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "balage";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(966, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 366;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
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
            this.grid1.Location = new System.Drawing.Point(20, 112);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(939, 460);
            this.grid1.TabIndex = 472;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(21, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(939, 460);
            this.panel2.TabIndex = 473;
            // 
            // BalAge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cgroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BalAge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BalAge";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Steps run in a fixed order: controls, then text direction, then columns, then events,
        /// then the group list.
        /// </summary>
        public BalAge()
        {
            InitializeComponent();
            // Receives the form only after InitializeComponent, so every control it could reach
            // already exists.
            App.Rtl(this);
            // Columns must exist before any rows are added in GetAll.
            ShapGrid();
            // Double-click goes to gridclick rather than to a cell event, so it fires anywhere on
            // the grid, headers included.
            grid1.DoubleClick += gridclick;
            // Fills the group list. Its items must be Item objects for the cast in GetAll to work.
            DataBase.FillItemGroups("5", Cgroup);
            
        }
        

        /// <summary>
        /// Opens the customer statement for the row under the cursor.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Only customer rows carry a serial in Tag, and that serial is passed to the statement
            // view.
            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
            {
                var f = new ShowStat(grid1.CurrentRow.Tag.ToString());
                // Modal, so the report form waits until the statement window is closed.
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the ten fixed columns: code, name, balance and seven age bands. GetAll and Prep
        /// address the columns by index, so the order must not change.
        /// </summary>
        private void ShapGrid()
        {
            // Receives the index returned by each Add, which here is always 0 to 9 in order.
            int i;
            // Lang 0 picks Arabic headers; any other value gives the English set below. Widths are
            // the same in both branches: 80, 200, 80, then 70 for each band.
            if (App.Lang == 0)
            {
                i = grid1.Columns.Add("", "رقم");
                grid1.Columns[i].Width = 80;

                i = grid1.Columns.Add("", "إسم");
                grid1.Columns[i].Width = 200;

                i = grid1.Columns.Add("", "الرصيد");
                grid1.Columns[i].Width = 80;

                i = grid1.Columns.Add("", "1-15");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "16-30");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "31-40");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "41-50");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "51-60");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "61-90");
                grid1.Columns[i].Width = 70;

                i = grid1.Columns.Add("", "91++");
                grid1.Columns[i].Width = 70;
            }
            else
            {
                // English headers; "Due" is the balance column at index 2.
                i = grid1.Columns.Add("", "Ref");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "Name");
                grid1.Columns[i].Width = 200;
                i = grid1.Columns.Add("", "Due");
                grid1.Columns[i].Width = 80;
                i = grid1.Columns.Add("", "1-15");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "16-30");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "31-40");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "41-50");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "51-60");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "61-90");
                grid1.Columns[i].Width = 70;
                i = grid1.Columns.Add("", "91++");
                grid1.Columns[i].Width = 70;
            }
        }

        /// <summary>
        /// Builds the report for the selected group.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // Wait cursor covers the whole query and fill, which can run long because GetAll
            // queries the invoices once per customer.
            Cursor = Cursors.WaitCursor;
            // GetAll casts SelectedItem to Item, so nothing runs while no group is chosen.
            if (Cgroup.SelectedIndex != -1) GetAll();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills one row per customer with a positive balance, splits that balance into age bands,
        /// then appends a totals row. The band cells 3 to 9 map to the column order built in
        /// ShapGrid, which is the same in both languages.
        /// </summary>
        private void GetAll()
        {
            // Clears first so a second Go replaces the rows instead of appending to them.
            grid1.Rows.Clear();
            var it = (Item) Cgroup.SelectedItem;
            // A null Ref becomes an empty prefix, and LIKE '%' then matches every pid. With a Ref
            // of 12, pids 12, 120 and 1205 all match.
            var pid = it.Ref;
            // Picks every customer whose pid starts with the group's Ref, so subgroups are
            // included. Single quotes in the Ref are doubled so the value stays inside the SQL
            // literal.
            var x = DataAccess.ExecQuary("select serial,bal from bal where pid like '" + (pid ?? "").Replace("'", "''") + "%' and bal>0",
                App.TransName);
            // Starts at 1 because row 0 of an ExecQuary result is skipped here, as in the other
            // loops over its results.
            for (var i = 1; i < x.Count; i++)
            {
                // Parsed with the current culture, as are all the double.Parse calls below.
                var bal = double.Parse(x[i][1]);
                var G = grid1.Rows.Add();
                // The serial stored here is read back by gridclick and used as the payee in the
                // invoice queries.
                grid1.Rows[G].Tag = x[i][0];
                // Code and name come from the item found by this serial; the balance comes from
                // the bal query.
                var j1 = Item.GetBySerial(x[i][0]);
                grid1.Rows[G].Cells[0].Value = j1.Ref;
                grid1.Rows[G].Cells[1].Value = j1.Descx;
                grid1.Rows[G].Cells[2].Value = bal.ToString(App.Format);
                // Invoices come newest first. The open balance is matched against the most recent
                // invoices, so older invoices count only for what is left over.
                var l = DataAccess.ExecQuary("select amount,date from sinv where payee=" + x[i][0] + " order by date desc",
                    App.TransName);
                // Skips row 0 like the outer loop. The inner break statements end only this
                // invoice loop, never the customer loop.
                for (var k = 1; k < l.Count; k++)
                {
                    var amt = double.Parse(l[k][0]);
                    // The date text is parsed with the current culture, so the stored format must
                    // be one it accepts.
                    var d1 = DateTime.Parse(l[k][1]);
                    var days = 0;
                    // Counts calendar days inclusively. An invoice dated today gives days = 1, and
                    // one dated 10 days ago gives 11. The loop runs once per day of age.
                    for (; d1 <= DateTime.Now; d1 = d1.AddDays(1)) days++;
                    // Each invoice takes as much of the remaining balance as it can. Example: with
                    // a balance of 500 and invoices of 300 then 400, the first takes 300, the
                    // second takes the last 200, and the balance reaches 0.
                    if (bal > amt)
                        bal -= amt;
                    else
                    {
                        // The allocated amount is capped at what is left, so the last matched
                        // invoice can count only in part.
                        amt = bal;
                        bal = 0;
                    }
                    // Stops on a zero or negative allocation, so an invoice with a non-positive
                    // amount ends the matching for this customer.
                    if (amt <= 0) break;
                    // Band edges are inclusive at the top: 15, 30, 40, 50, 60 and 90 days.
                    // Anything over 90 goes to the last column.
                    if (days <= 15)
                    {
                        // Cells hold formatted strings. Adding to a band re-parses the text, so
                        // App.Format must produce text that double.Parse can read back.
                        if (grid1.Rows[G].Cells[3].Value == null)
                            grid1.Rows[G].Cells[3].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[3].Value = (double.Parse(grid1.Rows[G].Cells[3].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    // These band tests are separate ifs, but their ranges do not overlap, so each
                    // invoice adds to exactly one band.
                    if (days > 15 && days <= 30)
                    {
                        if (grid1.Rows[G].Cells[4].Value == null)
                            grid1.Rows[G].Cells[4].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[4].Value = (double.Parse(grid1.Rows[G].Cells[4].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    if (days > 30 && days <= 40)
                    {
                        if (grid1.Rows[G].Cells[5].Value == null)
                            grid1.Rows[G].Cells[5].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[5].Value = (double.Parse(grid1.Rows[G].Cells[5].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    if (days > 40 && days <= 50)
                    {
                        if (grid1.Rows[G].Cells[6].Value == null)
                            grid1.Rows[G].Cells[6].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[6].Value = (double.Parse(grid1.Rows[G].Cells[6].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    if (days > 50 && days <= 60)
                    {
                        if (grid1.Rows[G].Cells[7].Value == null)
                            grid1.Rows[G].Cells[7].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[7].Value = (double.Parse(grid1.Rows[G].Cells[7].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    if (days > 60 && days <= 90)
                    {
                        if (grid1.Rows[G].Cells[8].Value == null)
                            grid1.Rows[G].Cells[8].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[8].Value = (double.Parse(grid1.Rows[G].Cells[8].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    if (days > 90)
                    {
                        if (grid1.Rows[G].Cells[9].Value == null)
                            grid1.Rows[G].Cells[9].Value = amt.ToString(App.Format);
                        else
                            grid1.Rows[G].Cells[9].Value = (double.Parse(grid1.Rows[G].Cells[9].Value.ToString()) + amt)
                                .ToString(App.Format);
                    }
                    // Ends the matching once the whole balance is placed, so older invoices add
                    // nothing.
                    if (bal <= 0) break;
                }
                // If the current year's invoices do not cover the balance, the same matching
                // continues over the previous year's invoices. That year is found by subtracting 1
                // from TransName, so TransName must be a numeric year.
                if (bal > 0)
                {
                    // Previous-year name is one less than the current one: a TransName of 10 gives
                    // 9. A non-numeric TransName makes int.Parse throw here.
                    var q = (int.Parse(App.TransName) - 1).ToString();
                    // Same query as above, run against the previous year's data. bal carries over,
                    // so only the part that the current year left unmatched is placed here.
                    l = DataAccess.ExecQuary("select amount,date from sinv where payee=" + x[i][0] + " order by date desc",
                        q);
                    // Repeats the current-year allocation and banding step for step; any change to
                    // bands or matching must be made in both loops.
                    for (var k = 1; k < l.Count; k++)
                    {
                        var amt = double.Parse(l[k][0]);
                        var d1 = DateTime.Parse(l[k][1]);
                        var days = 0;
                        // Age is still counted up to today, so previous-year invoices usually fall
                        // into the older bands.
                        for (; d1 <= DateTime.Now; d1 = d1.AddDays(1)) days++;
                        if (bal > amt)
                            bal -= amt;
                        else
                        {
                            amt = bal;
                            bal = 0;
                        }
                        // A non-positive allocation stops this loop as well.
                        if (amt <= 0) break;
                        if (days <= 15)
                        {
                            if (grid1.Rows[G].Cells[3].Value == null)
                                grid1.Rows[G].Cells[3].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[3].Value =
                                    (double.Parse(grid1.Rows[G].Cells[3].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 15 && days <= 30)
                        {
                            if (grid1.Rows[G].Cells[4].Value == null)
                                grid1.Rows[G].Cells[4].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[4].Value =
                                    (double.Parse(grid1.Rows[G].Cells[4].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 30 && days <= 40)
                        {
                            if (grid1.Rows[G].Cells[5].Value == null)
                                grid1.Rows[G].Cells[5].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[5].Value =
                                    (double.Parse(grid1.Rows[G].Cells[5].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 40 && days <= 50)
                        {
                            if (grid1.Rows[G].Cells[6].Value == null)
                                grid1.Rows[G].Cells[6].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[6].Value =
                                    (double.Parse(grid1.Rows[G].Cells[6].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 50 && days <= 60)
                        {
                            if (grid1.Rows[G].Cells[7].Value == null)
                                grid1.Rows[G].Cells[7].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[7].Value =
                                    (double.Parse(grid1.Rows[G].Cells[7].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 60 && days <= 90)
                        {
                            if (grid1.Rows[G].Cells[8].Value == null)
                                grid1.Rows[G].Cells[8].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[8].Value =
                                    (double.Parse(grid1.Rows[G].Cells[8].Value.ToString()) + amt).ToString(App.Format);
                        }
                        if (days > 90)
                        {
                            if (grid1.Rows[G].Cells[9].Value == null)
                                grid1.Rows[G].Cells[9].Value = amt.ToString(App.Format);
                            else
                                grid1.Rows[G].Cells[9].Value =
                                    (double.Parse(grid1.Rows[G].Cells[9].Value.ToString()) + amt).ToString(App.Format);
                        }
                        // Stops when nothing remains; otherwise the leftover goes to the over-90
                        // band below.
                        if (bal <= 0) break;
                    }
                }

                // Whatever is still unmatched after both years has no invoice date and is counted
                // as older than 90 days. This makes the bands always add up to the balance.
                if (bal > 0)
                {
                    if (grid1.Rows[G].Cells[9].Value == null)
                        grid1.Rows[G].Cells[9].Value = bal.ToString(App.Format);
                    else
                        grid1.Rows[G].Cells[9].Value = (double.Parse(grid1.Rows[G].Cells[9].Value.ToString()) + bal)
                            .ToString(App.Format);
                }
            }

            // Totals are summed from the grid's own text, so they reflect the rounding applied by
            // App.Format.
            double t1 = 0, t2 = 0, t3=0, t4=0, t5=0,t6=0, t7=0, t8=0;
            // Runs before the totals row is added, so only customer rows are summed.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Column 2 is the balance; the other seven totals are the bands, so t2 to t8 add
                // up to t1 apart from rounding.
                if (grid1.Rows[i].Cells[2].Value!=null) t1 += double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                if (grid1.Rows[i].Cells[3].Value != null) t2 += double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                if (grid1.Rows[i].Cells[4].Value != null) t3 += double.Parse(grid1.Rows[i].Cells[4].Value.ToString());
                if (grid1.Rows[i].Cells[5].Value != null) t4 += double.Parse(grid1.Rows[i].Cells[5].Value.ToString());
                if (grid1.Rows[i].Cells[6].Value != null) t5 += double.Parse(grid1.Rows[i].Cells[6].Value.ToString());
                if (grid1.Rows[i].Cells[7].Value != null) t6 += double.Parse(grid1.Rows[i].Cells[7].Value.ToString());
                if (grid1.Rows[i].Cells[8].Value != null) t7 += double.Parse(grid1.Rows[i].Cells[8].Value.ToString());
                if (grid1.Rows[i].Cells[9].Value != null) t8 += double.Parse(grid1.Rows[i].Cells[9].Value.ToString());

            }

            // The totals row is added last and has no Tag. A double-click on it opens nothing, and
            // Prep leaves it out by stopping one row short.
            int j = grid1.Rows.Add();
            // Arabic label by default; only Lang 1 switches it to English.
            string tt = "إجماليات";
            if(App.Lang==1) tt = "Totals";
            // The label goes in the name column, and the code column stays empty on this row.
            grid1.Rows[j].Cells[1].Value = tt;
            // Totals go through App.Format like every other cell, so they read back the same way
            // in export and print.
            grid1.Rows[j].Cells[2].Value =t1.ToString(App.Format);
            grid1.Rows[j].Cells[3].Value = t2.ToString(App.Format);
            grid1.Rows[j].Cells[4].Value = t3.ToString(App.Format);
            grid1.Rows[j].Cells[5].Value = t4.ToString(App.Format);
            grid1.Rows[j].Cells[6].Value = t5.ToString(App.Format);
            grid1.Rows[j].Cells[7].Value = t6.ToString(App.Format);
            grid1.Rows[j].Cells[8].Value = t7.ToString(App.Format);
            grid1.Rows[j].Cells[9].Value = t8.ToString(App.Format);
        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the results when the group changes, so rows from one group are never printed
            // or exported under another group's name.
            grid1.Rows.Clear();
        }

        /// <summary>
        /// Exports the grid as it stands, which is empty after a group change until Go is pressed
        /// again.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Layout file name passed to the print form.
            var repname = "abalage.xml";
            // The layout file follows the text direction: the "a" file for right-to-left and the
            // "e" file otherwise.
            if (App.RtlFlag == 0) repname = "ebalage.xml";


            // Prep is passed as a method group; it fills the report only when the print form calls
            // it. Sharing MdiParent opens the print form in the same MDI container as this form.
            var p = new prnt(repname, Prep) {MdiParent = MdiParent};
            p.Show();
        }

        private void Prep(PrintReport pr)
        {
            // Header fields come from App settings, apart from Name and Date.
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // The group's display text is printed as the report name.
            pr.SetVal("RepHeader", "Name", Cgroup.Text);
            // Print date, not the date of the data; ages are still measured from when Go was
            // pressed.
            pr.SetVal("RepHeader", "Date", DateTime.Now.ToShortDateString());
            // Copies every customer row cell by cell, using an empty string for empty bands so
            // each printed row keeps all ten columns. Count-1 drops the totals row.
            for (var j = 0; j < grid1.Rows.Count-1; j++)
            {
                // One list per grid row, holding one string per column in column order, 0 to 9.
                var d = new List<string>();
                for (var i = 0; i < grid1.Columns.Count; i++)
                {
                    if (grid1.Rows[j].Cells[i].Value != null)
                        d.Add(grid1.Rows[j].Cells[i].Value.ToString());
                    else
                        d.Add("");
                }
                // Rows are added in grid order, so the printed order matches the screen.
                pr.Dvalues.Add(d);
            }

            // Footer values are set after the rows; they come from App like the header.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
