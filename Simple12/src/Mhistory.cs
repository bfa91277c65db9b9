/*
 * Keeps a grid of serhist records, each tying an enterprise item and serial to two dates and
 * references, a client and a from/to period, on a borderless form. Go loads rows for the chosen
 * group and optional brand, and choosing a product loads the rows for that item. Rows can be
 * filled by typing, by pasting from the clipboard, through lookup dialogs or through a calendar.
 * Save first runs CheckData, which resolves each typed reference to an enterprise serial and
 * stores it in a cell Tag. SaveRec then inserts every untagged row and updates every row whose Tag
 * holds its serx. The contract and guarantee buttons open other forms prefilled from the current
 * row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Data.SqlClient;

namespace Simple12
{
    /// <summary>
    /// The layout comes from InitializeComponent, while the grid columns, the combo contents and
    /// the grid handlers are set up in the constructor.
    /// </summary>
    public class Mhistory : Form
    {
        Label label1;
        ComboBox Cclass;
        Label label2;
        ComboBox Cgroup;
        /// <summary>
        /// A row Tag of null marks a new row, and a non-null Tag is the serhist serx of a loaded
        /// row. CheckData puts the enterprise serials for the item and the client into the Tags of
        /// cells 0 and 5.
        /// </summary>
        DataGridView Grid1;
        Panel panel4;
        LinkLabel Cls;
        Panel Cap;
        Button New;
        Button Save;
        Label Head;
        Button Go;
        Button Waratee;
        Button Contract;
        Panel panel1;
        Label label4;
        ComboBox Cproduct;

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container, if one was created, and then lets the base Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Windows Form Designer generated code

        /// <summary>
        ///   Metodo necesario para admitir el Diseñador. No se puede modificar
        ///   el contenido del metodo con el editor de código.
        /// </summary>
        /// 
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.Cclass = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Waratee = new System.Windows.Forms.Button();
            this.Contract = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cproduct = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label1.Location = new System.Drawing.Point(442, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 624;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "brand";
            // 
            // Cclass
            // 
            this.Cclass.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cclass.FormattingEnabled = true;
            this.Cclass.Location = new System.Drawing.Point(558, 87);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new System.Drawing.Size(234, 24);
            this.Cclass.Sorted = true;
            this.Cclass.TabIndex = 625;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(21, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 622;
            this.label2.Tag = "المجموعة";
            this.label2.Text = "group";
            // 
            // Cgroup
            // 
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(135, 88);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(240, 24);
            this.Cgroup.Sorted = true;
            this.Cgroup.TabIndex = 623;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToDeleteRows = false;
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
            this.Grid1.Location = new System.Drawing.Point(19, 153);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(940, 425);
            this.Grid1.TabIndex = 620;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(20, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(940, 425);
            this.panel4.TabIndex = 621;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(959, 8);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 29);
            this.Cls.TabIndex = 619;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(18, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 57);
            this.Cap.TabIndex = 618;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkBlue;
            this.panel1.Controls.Add(this.Waratee);
            this.panel1.Controls.Add(this.Contract);
            this.panel1.Location = new System.Drawing.Point(351, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 44);
            this.panel1.TabIndex = 603;
            // 
            // Waratee
            // 
            this.Waratee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Waratee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Waratee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Waratee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Waratee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Waratee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Waratee.ForeColor = System.Drawing.Color.White;
            this.Waratee.Location = new System.Drawing.Point(140, 5);
            this.Waratee.Name = "Waratee";
            this.Waratee.Size = new System.Drawing.Size(127, 34);
            this.Waratee.TabIndex = 602;
            this.Waratee.Tag = "موافق";
            this.Waratee.Text = "guarantee";
            this.Waratee.UseVisualStyleBackColor = false;
            this.Waratee.Click += new System.EventHandler(this.Waratee_Click);
            // 
            // Contract
            // 
            this.Contract.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Contract.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Contract.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Contract.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Contract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Contract.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Contract.ForeColor = System.Drawing.Color.White;
            this.Contract.Location = new System.Drawing.Point(7, 5);
            this.Contract.Name = "Contract";
            this.Contract.Size = new System.Drawing.Size(127, 34);
            this.Contract.TabIndex = 601;
            this.Contract.Tag = "";
            this.Contract.Text = "contract";
            this.Contract.UseVisualStyleBackColor = false;
            this.Contract.Click += new System.EventHandler(this.Contract_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(683, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 600;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(766, 5);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 599;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(851, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 598;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, -2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(200, 53);
            this.Head.TabIndex = 597;
            this.Head.Tag = "صورة وتعليق";
            this.Head.Text = "list";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.MediumBlue;
            this.label4.Location = new System.Drawing.Point(21, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.TabIndex = 626;
            this.label4.Tag = "المجموعة";
            this.label4.Text = "product";
            // 
            // Cproduct
            // 
            this.Cproduct.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cproduct.FormattingEnabled = true;
            this.Cproduct.Location = new System.Drawing.Point(135, 117);
            this.Cproduct.Name = "Cproduct";
            this.Cproduct.Size = new System.Drawing.Size(657, 24);
            this.Cproduct.Sorted = true;
            this.Cproduct.TabIndex = 627;
            this.Cproduct.SelectedIndexChanged += new System.EventHandler(this.Cproduct_SelectedIndexChanged);
            // 
            // Mhistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cproduct);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cclass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mhistory";
            this.Text = "Mhistory";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        ContextMenu Cm = new ContextMenu();
        public Mhistory()
        {
            // Must run first, because every statement below works on controls that this call
            // creates.
            InitializeComponent();
            App.Rtl(this);
            // Columns are reached by index everywhere in this class: 0 item ref, 1 item
            // description, 2 serial, 3 date, 4 ref, 5 client ref, 6 client description, 7 date, 8
            // ref, 9 from, 10 to. Adding, removing or reordering a column shifts every index that
            // the handlers and the SQL builders depend on.
            int I = Grid1.Columns.Add("",Dictionary.GetProgLabell("product"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[I].Width = 250;
            Grid1.Columns[I].ReadOnly = true;
            I = Grid1.Columns.Add("",Dictionary.GetProgLabell("serial"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[I].Width = 90;
            Grid1.Columns[I].ReadOnly = true;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("",Dictionary.GetProgLabell("client"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[I].Width = 250;
            Grid1.Columns[I].ReadOnly = true;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[I].Width = 80;
            Grid1.Columns[I].ReadOnly = true;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("from"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("to"));
            Grid1.Columns[I].Width = 90;
            Item.FillClasses(Cclass, "2");
            List<List<string>> l = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '00010002%' order by code", App.DataName);
            // The loop starts at index 2, so the first two rows of the result never become group
            // items.
            for (int i = 2; i < l.Count; i++)
            {
                Item ite = new Item(l[i][0], l[i][0], l[i][1]);
                Cgroup.Items.Add(ite);
            }
            // Both handlers are named gridk; each event picks the overload whose signature matches
            // its delegate type.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gridk);
            Grid1.DoubleClick += new EventHandler(gridclick);
            Grid1.KeyPress += new KeyPressEventHandler(gridk);
            DataBase.FillType(Cproduct, "2");
        }

        /// <summary>
        /// Doubles every single quote so that the value fits inside a single-quoted SQL literal, so
        /// O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// A key character of 22 appends the clipboard text to the grid as new rows; any other key
        /// does nothing here.
        /// </summary>
        private void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)
                GetClipboardData(Grid1);
        }

        /// <summary>
        /// Double-clicking opens a helper that depends on the current cell's column. Columns
        /// without a case are ignored.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
                switch (Grid1.CurrentCell.ColumnIndex)
                {
                    case 1:
                        SearchObj sr = new SearchObj(2);
                        sr.ShowDialog();

                        // Each choice left in App.Choices by the search dialog fills columns 0 and
                        // 1. The first choice overwrites the current row and each later choice is
                        // added as a new row.
                        for (int i = 0; i < App.Choices.Count; i++)
                        {
                            int rowi = 0;
                            if (Grid1.CurrentRow == null)
                                rowi = Grid1.Rows.Add();
                            else
                                rowi = i == 0 ? Grid1.CurrentRow.Index : Grid1.Rows.Add();
                            Grid1.Rows[rowi].Cells[0].Value = App.Choices[i].Ref;
                            Grid1.Rows[rowi].Cells[1].Value = App.Choices[i].Descx;
                        }
                        break;
                    // Both date columns, 3 and 7, open the same calendar, which is given the whole
                    // grid.
                    case 3:
                    case 7:
                        Calender cl = new Calender(Grid1);
                        cl.ShowDialog();
                        break;
                    case 6:
                        SearchObj sr1 = new SearchObj(5);
                        sr1.ShowDialog();
                        int j = Grid1.CurrentRow.Index;

                        // Client choices go into columns 5 and 6 of consecutive rows, starting at
                        // the current row. A write past the last row throws and is swallowed, so
                        // choices that have no row to fill are dropped.
                        for (int i = 0; i < App.Choices.Count; i++)
                            try
                            {
                                Grid1.Rows[j].Cells[5].Value = App.Choices[i].Ref;
                                Grid1.Rows[j].Cells[6].Value = App.Choices[i].Descx;
                                j++;
                            }
                            catch (Exception)
                            {
                            }

                        break;
                }
        }

        /// <summary>
        /// Runs after a cell edit ends. It fills in the description that belongs to a reference
        /// typed into column 0 or column 5.
        /// </summary>
        private void gridk(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, no lookup is made for this edit.
            if (DataBase.AfterNewRow(Grid1, e, gridk)) return;
            switch (e.ColumnIndex)
            {
                case 0:
                    if (Grid1.CurrentCell.Value != null)
                    {
                        // ExecVal's result replaces the description, so a reference that matches
                        // nothing writes whatever ExecVal returns for no row.
                        Grid1.Rows[e.RowIndex].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where ref='" + SqlText(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + "'", App.DataName);
                    }
                    break;
                case 5:

                    if (Grid1.CurrentCell.Value != null)
                    {
                        Grid1.Rows[e.RowIndex].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where ref='" + SqlText(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + "'", App.DataName);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears only the grid; the group, brand and product selections are kept.
        /// </summary>
        void New_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
        }

        /// <summary>
        /// A group is required before anything is validated or written; without one, only a message
        /// is shown.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            if (Cgroup.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Group");
            }
            else
                SaveRec();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes nothing unless CheckData passes for every row, and it relies on the cell Tags
        /// that CheckData has just set. Rows are written one statement at a time, so a failure
        /// partway leaves the earlier rows saved.
        /// </summary>
        void SaveRec()
        {
            if (CheckData())
            {
                string pid = DataBase.GetComboSelection(Cgroup);
                // Without a brand selection the value 0 is stored, and it is placed in the SQL
                // unquoted.
                string brand = "0";
                if (Cclass.SelectedItem != null)
                {
                    DataItem it = (DataItem)Cclass.SelectedItem;
                    brand = it.Serial;
                }

                // Stops one short of Rows.Count, which skips the grid's trailing new-row
                // placeholder.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    string item = "";
                    string pref = "";
                    string sref = "";
                    // Empty from/to cells (columns 9 and 10) are saved as the current moment.
                    DateTime psdate = DateTime.Now;
                    DateTime pedate = DateTime.Now;
                    if (Grid1.Rows[i].Cells[4].Value != null)
                        pref = Grid1.Rows[i].Cells[4].Value.ToString();
                    if (Grid1.Rows[i].Cells[8].Value != null)
                        sref = Grid1.Rows[i].Cells[8].Value.ToString();
                    if (Grid1.Rows[i].Cells[9].Value != null)
                        psdate = DateTime.Parse(Grid1.Rows[i].Cells[9].Value.ToString());
                    if (Grid1.Rows[i].Cells[10].Value != null)
                        pedate = DateTime.Parse(Grid1.Rows[i].Cells[10].Value.ToString());

                    // A row with no Tag came from typing or pasting and is inserted. A tagged row
                    // was loaded and is updated by its serx.
                    if (Grid1.Rows[i].Tag == null)
                    {
                        item = "insert into serhist(pid,brand,supp,item,serial,pdate,pref,client,sdate,sref,psdate,pedate) values(";
                        // The supp column is always written as 0 on insert.
                        item += "'" + SqlText(pid) + "'," + brand + ",0,";
                        item += Grid1.Rows[i].Cells[0].Tag + ",'" + SqlText(Grid1.Rows[i].Cells[2].Value.ToString()) + "',";
                        // DateTime.Parse here succeeds because CheckData has already replaced a
                        // missing or unreadable value in columns 3 and 7 with a default date.
                        item += "'" + DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat) + "','"+SqlText(pref)+"',"+Grid1.Rows[i].Cells[5].Tag+","; 
                        item += "'" + DateTime.Parse(Grid1.Rows[i].Cells[7].Value.ToString()).ToString(App.DateFormat) + "','" + SqlText(sref) + "','"+psdate.ToString(App.DateFormat) + "','" + pedate.ToString(App.DateFormat) + "')";
                    }
                    else
                    {
                        item = "update serhist set pid='" + SqlText(pid) + "',brand=" + brand ;
                        item += ",item=" + Grid1.Rows[i].Cells[0].Tag + ",serial='" + SqlText(Grid1.Rows[i].Cells[2].Value.ToString()) +"'";
                        item += ",pdate='" + DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat) + "'";
                        item += ",pref='" + SqlText(pref) + "',client=" + Grid1.Rows[i].Cells[5].Tag ;
                        item += ",sdate='" + DateTime.Parse(Grid1.Rows[i].Cells[7].Value.ToString()).ToString(App.DateFormat) + "'";
                        // The update targets the single record whose serx equals the row Tag that
                        // GetRec or GetRecx stored.
                        item += ",sref='" + SqlText(sref) + "',psdate='" + psdate.ToString(App.DateFormat) + "',pedate='" + pedate.ToString(App.DateFormat) + "' where serx=" + Grid1.Rows[i].Tag;
                    }
                    DataAccess.Exec(item, App.DataName);
                }
                MessageBox.Show("Done");
            }
        }

        /// <summary>
        /// Checks every data row and marks each bad cell pink, but it keeps going after a failure
        /// so that all problems show at once. It also writes the Tags and default dates that
        /// SaveRec needs, so it must run before SaveRec.
        /// </summary>
        bool CheckData()
        {
            bool x = true;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // Convert.ToString turns an empty cell into an empty string, so a blank item
                // reference finds no serial and fails.
                string ser = DataAccess.ExecVal("select serial from enterprise where ref='" + SqlText(Convert.ToString(Grid1.Rows[i].Cells[0].Value)) + "'", App.DataName);
                if (ser != "")
                    Grid1.Rows[i].Cells[0].Tag = ser;
                else
                {
                    x = false;
                    Grid1.Rows[i].Cells[0].Style.BackColor = Color.Pink;
                }
                if (Grid1.Rows[i].Cells[2].Value != null)
                {
                    // Looks for an existing record with this serial. For a new row, any match
                    // counts as a duplicate.
                    ser = DataAccess.ExecVal("select serx from serhist where serial='" + SqlText(Grid1.Rows[i].Cells[2].Value.ToString()) + "'", App.DataName);
                    if (ser != "" & Grid1.Rows[i].Tag == null)
                    {
                        x = false;
                        Grid1.Rows[i].Cells[2].Style.BackColor = Color.Pink;
                    }
                }
                else
                {
                    x = false;
                    Grid1.Rows[i].Cells[2].Style.BackColor = Color.Pink;
                }
                // For a loaded row, a match is accepted only when it is the row's own serx, so a
                // loaded record cannot take a serial that another record holds.
                if (ser != "" & Grid1.Rows[i].Tag != null )
                {
                    if (Grid1.Rows[i].Tag.ToString()!= ser)
                    {
                        x = false;
                        Grid1.Rows[i].Cells[2].Style.BackColor = Color.Pink;
                    }
                }
                // The client reference in column 5 must resolve to an enterprise serial in the
                // same way as the item in column 0.
                ser = DataAccess.ExecVal("select serial from enterprise where ref='" + SqlText(Convert.ToString(Grid1.Rows[i].Cells[5].Value)) + "'", App.DataName);
                if (ser != "")
                    Grid1.Rows[i].Cells[5].Tag = ser;
                else
                {
                    x = false;
                    Grid1.Rows[i].Cells[5].Style.BackColor = Color.Pink;
                }
                // A missing or unreadable date in column 3 is replaced by the date 365 days before
                // today, as short-date text.
                DateTime d = DateTime.Now.AddDays(-365);
                if (Grid1.Rows[i].Cells[3].Value != null )
                {
                    if (DateTime.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), out d))
                    { }
                    else
                        Grid1.Rows[i].Cells[3].Value = DateTime.Now.AddDays(-365).ToShortDateString();
                }
                else
                    Grid1.Rows[i].Cells[3].Value = d.ToShortDateString();
                // A missing or unreadable date in column 7 is replaced by today's date; neither
                // date default fails validation.
                d = DateTime.Now;
                if (Grid1.Rows[i].Cells[7].Value != null)
                {
                    if (DateTime.TryParse(Grid1.Rows[i].Cells[7].Value.ToString(), out d))
                    { }
                    else
                        Grid1.Rows[i].Cells[7].Value = DateTime.Now.ToShortDateString();
                }
                else
                    Grid1.Rows[i].Cells[7].Value = d.ToShortDateString();
            }
            return x;
        }

        void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Reloads the grid from serhist for the selected group. Each row's serx goes into its Tag
        /// so that a later save updates that record instead of inserting it.
        /// </summary>
        void GetRec()
        {
            Grid1.Rows.Clear();
            string br = "";
            string brand = "0";
            if (Cclass.SelectedItem != null)
            {
                DataItem it = (DataItem)Cclass.SelectedItem;
                brand = it.Serial;
            }
            // Brand 0, meaning no brand selection, adds no brand filter, so every brand in the
            // group is listed.
            if (brand != "0")
                br = " and brand=" + brand;
            List<List<string>> l = DataAccess.ExecQuary("select serx,item,serial,pdate,pref,client,sdate,sref from serhist where pid='" + SqlText(DataBase.GetComboSelection(Cgroup)) + "'" + br, App.DataName);
            // The loop starts at index 1, so row 0 of the query result never becomes a grid row.
            for (int i = 1; i < l.Count ; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = l[i][0];
                // Turns the stored item serial back into its reference and description. When this
                // result has no row at index 1, columns 0 and 1 stay empty.
                List<List<string>> l1 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + l[i][1], App.DataName);
                if (l1.Count > 1)
                {
                    Grid1.Rows[r].Cells[0].Value = l1[1][0];
                    Grid1.Rows[r].Cells[1].Value = l1[1][1];
                }
                Grid1.Rows[r].Cells[2].Value = l[i][2];
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(l[i][3]);
                Grid1.Rows[r].Cells[4].Value = l[i][4];
                l1 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + l[i][5], App.DataName);
                if (l1.Count > 1)
                {
                    Grid1.Rows[r].Cells[5].Value = l1[1][0];
                    Grid1.Rows[r].Cells[6].Value = l1[1][1];
                }
                Grid1.Rows[r].Cells[7].Value = App.AdjustDate(l[i][6]);
                Grid1.Rows[r].Cells[8].Value = l[i][7];


            }
        }

        /// <summary>
        /// Works like GetRec but is filtered only by the selected product's item value, ignoring
        /// the group and brand.
        /// </summary>
        void GetRecx()
        {
            Grid1.Rows.Clear();
            // The selection is placed unquoted, so the statement holds only if it is numeric.
            List<List<string>> l = DataAccess.ExecQuary("select serx,item,serial,pdate,pref,client,sdate,sref from serhist where item=" + DataBase.GetComboSelection(Cproduct), App.DataName);
            for (int i = 1; i < l.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = l[i][0];
                List<List<string>> l1 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + l[i][1], App.DataName);
                if (l1.Count > 1)
                {
                    Grid1.Rows[r].Cells[0].Value = l1[1][0];
                    Grid1.Rows[r].Cells[1].Value = l1[1][1];
                }
                Grid1.Rows[r].Cells[2].Value = l[i][2];
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(l[i][3]);
                Grid1.Rows[r].Cells[4].Value = l[i][4];
                l1 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + l[i][5], App.DataName);
                if (l1.Count > 1)
                {
                    Grid1.Rows[r].Cells[5].Value = l1[1][0];
                    Grid1.Rows[r].Cells[6].Value = l1[1][1];
                }
                Grid1.Rows[r].Cells[7].Value = App.AdjustDate(l[i][6]);
                Grid1.Rows[r].Cells[8].Value = l[i][7];


            }
        }

        /// <summary>
        /// Works only when there is a current row with a serial. It opens the contract form with
        /// the serial and with dates taken from the row's column 7.
        /// </summary>
        void Contract_Click(object sender, EventArgs e)
        {
            if (Grid1 .CurrentRow!=null )
            {
                if (Grid1.CurrentRow.Cells[2].Value != null)
                {
                    Mcontract cont = new Mcontract();
                    try
                    {
                        cont.Sdate.Value = DateTime.Parse(Grid1.CurrentRow.Cells[7].Value.ToString());
                        // Rebuilds the date as day/month/year+1 text and parses it by the current
                        // culture. A column-7 date in year Y gives a start in Y+1, and the next
                        // line takes the end to Y+2. Any parse failure is caught and leaves the
                        // dates as they stand.
                        cont.Sdate.Value = DateTime.Parse(cont.Sdate.Value.Day.ToString() + "/" + cont.Sdate.Value.Month.ToString() + "/" + (cont.Sdate.Value.Year + 1).ToString());
                        cont.Edate.Value = DateTime.Parse(cont.Sdate.Value.Day.ToString() + "/" + cont.Sdate.Value.Month.ToString() + "/" + (cont.Sdate.Value.Year + 1).ToString());
                    }
                    catch (Exception)
                    { }
                    cont.Serial.Text = Grid1.CurrentRow.Cells[2].Value.ToString();
                    cont.StartPosition = FormStartPosition.CenterScreen;
                    cont.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the guarantee form for the current row's serial, either as a new entry or loaded
        /// from an existing one.
        /// </summary>
        void Waratee_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Cells[2].Value != null)
                {
                    Gaurantee cont = new Gaurantee();
                    // An empty result means no guarantee is recorded for this serial. The new form
                    // then gets the serial, a start from column 7 and an end one year later.
                    string x = DataAccess.ExecVal("select ref from gaurantee where serial='" + SqlText(Grid1.CurrentRow.Cells[2].Value.ToString()) + "'", App.DataName);
                    if (x == "")
                    {
                        cont.Serial.Text = Grid1.CurrentRow.Cells[2].Value.ToString();
                        try
                        {
                            cont.Sdate.Value = DateTime.Parse(Grid1.CurrentRow.Cells[7].Value.ToString());
                            cont.Edate.Value = cont.Sdate.Value;
                            cont.Edate.Value = DateTime.Parse(cont.Sdate.Value.Day.ToString() + "/" + cont.Sdate.Value.Month.ToString() + "/" + (cont.Sdate.Value.Year + 1).ToString());
                        }
                        catch (Exception)
                        { }
                    }
                    else
                    {
                        // Otherwise the form loads the existing guarantee by the reference that
                        // was found.
                        cont.GetRec(x);

                    }
                    cont.StartPosition = FormStartPosition.CenterScreen;
                    cont.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Turns clipboard text into new rows. Lines become rows and tab-separated fields fill
        /// columns left to right, so "A\tB\r\nC" adds two rows, [A,B] and [C].
        /// </summary>
        public static void GetClipboardData(DataGridView grd)
            {
                string s = Clipboard.GetText();
                // Splitting on both \r and \n leaves empty strings between CRLF pairs; these are
                // skipped below, so no blank rows are added.
                string[] lines = s.Split('\r', '\n');
                int rowIndex = 0;
                foreach (string line in lines)
                {
                    if (line != "")
                    {
                        rowIndex = grd.Rows.Add();
                        int colIndex = 0;
                        foreach (string cell in line.Split('\t'))
                        {
                            // Fields beyond the grid's column count are dropped.
                            if (colIndex == grd.ColumnCount)
                            {
                                break;
                            }
                            // An empty field leaves its cell null instead of holding an empty
                            // string, so it reads as empty to the null checks in CheckData and
                            // SaveRec.
                            grd.Rows[rowIndex].Cells[colIndex].Value = null;
                            if (cell != "")
                                grd.Rows[rowIndex].Cells[colIndex].Value = cell;
                            colIndex++;
                        }
                    }
                }

            }

        /// <summary>
        /// Any real selection reloads the grid for that product and discards unsaved edits.
        /// </summary>
        void Cproduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cproduct.SelectedIndex != -1)
                GetRecx();
        }

    }
}
