/*
 * A borderless form for editing spare-part groups in the spgroup table and their item lines in the
 * spitem table. Groups load into a list; selecting one fills the name and percent boxes and fills
 * the grid with that group's spitem rows. Desc.Tag and each grid row's Tag hold the database
 * serial: a non-null tag makes the save an update, and a null tag makes it an insert, after which
 * the new serial is read back with max(serial). SQL is built by concatenation, with text passed
 * through SqlText and numbers through SqlNum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public  class SparPart :Form
    {
        private Panel Cap;
        private Label Head;
        private Button Save;
        private Button New;
        private LinkLabel Cls;
        private ComboBox Cgroup;
        public DataGridView Grid1;
        private Panel panel4;
        private Label label2;
        private Label label6;
        private TextBox Desc;
        private Button Add;
        private Label label3;
        private TextBox Percent;
        private Button Newg;
        private Label label1;
        private IContainer components = null;

        public SparPart()
        {
            this.InitializeComponent();
            QuaneNix.App.Rtl(this);
            // Columns are added in the order desc, qty, comment, and Save_Click and
            // Cgroup_SelectedIndexChanged address cells by the indexes 0, 1 and 2 that this order
            // gives.
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[i].Width = 250;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("comment"));
            Grid1.Columns[i].Width = 200;
            // A null tag makes the first Add insert a new group rather than update one.
            Desc.Tag = null;
            LoadGroups();
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value sits inside a quoted SQL literal, for example
            // O'Ring becomes O''Ring; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string SqlNum(string value)
        {
            double n;
            // Invariant culture accepts a dot decimal and exponents but not thousands separators,
            // so "1e3" gives "1000", while "1,5", null or blank gives "0".
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // An empty group name makes Add do nothing.
            if (Desc.Text != "")
            {
                if (Percent.Text == "")
                    Percent.Text = "0";
                if (Desc.Tag != null)
                {

                    DataAccess.Exec("update spgroup set descx='" + SqlText(Desc.Text) + "',percentd=" + SqlNum(Percent.Text) + " where serial=" + SqlNum(Desc.Tag.ToString()), App.AlDataName);
                }
                else
                {

                    DataAccess.Exec("insert into spgroup(descx,percentd) values('" + SqlText(Desc.Text) + "'," + SqlNum(Percent.Text) + ")", App.AlDataName);
                    // The highest serial is taken as the inserted row's serial, so a second Add on
                    // the same name updates that group instead of inserting a duplicate.
                    Desc.Tag = DataAccess.ExecVal("select max(serial) from spgroup", App.AlDataName);

                }
                LoadGroups();
            }
          

        }

        private void LoadGroups()
        {
            Cgroup.Items.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select serial,descx,percentd from spgroup",App.AlDataName);

            // Index 0 of the query result is skipped here and in the item load, so data rows are
            // read from index 1.
            for (int i = 1; i < dt.Count; i++)
            {
                Item item = new Item(dt[i][0], dt[i][0], dt[i][1]);
                // The group's percent is carried in Price, which Cgroup_SelectedIndexChanged
                // copies back into the Percent box.
                item.Price = dt[i][2];
                Cgroup.Items.Add(item);
            }
            

        }

        private void New_Click(object sender, EventArgs e)
        {
            // Clears only the grid; nothing is deleted from spitem.
            Grid1.Rows.Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no group selected, nothing is saved.
            if (Cgroup.SelectedItem != null)
            {
                Item c = (Item) Cgroup.SelectedItem;
                // Stops before the last row, which is the grid's empty new-row placeholder because
                // AllowUserToAddRows keeps its default.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i] != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value != null)
                        {
                            string s = Grid1.Rows[i].Cells[0].Value.ToString();
                            // A blank or missing quantity is saved as 1.
                            string d = "1";
                            string com = "";
                            if (Grid1.Rows[i].Cells[2].Value != null) com = Grid1.Rows[i].Cells[2].Value.ToString();
                            if (Grid1.Rows[i].Cells[1].Value != null)
                                if (Grid1.Rows[i].Cells[1].Value.ToString() != "") d = Grid1.Rows[i].Cells[1].Value.ToString();

                            if (Grid1.Rows[i].Tag != null)
                            {

                                DataAccess.Exec(
                                    "update spitem set descx='" + SqlText(s) + "',qty=" + SqlNum(d) + ",comment='" + SqlText(com) + "' where serial=" + SqlNum(Grid1.Rows[i].Tag.ToString()), App.AlDataName);
                            }
                            else
                            {
                                DataAccess.Exec(
                                    "insert into spitem(spgroup,descx,qty,comment) values(" + SqlNum(c.Serial) + ",'" + SqlText(s) + "'," + SqlNum(d) + ",'" + SqlText(com) + "')",App.AlDataName);
                                // Storing the serial means a second Save updates this row instead
                                // of inserting it again.
                                Grid1.Rows[i].Tag =
                                    DataAccess.ExecVal("select max(serial) from spitem", App.AlDataName);

                            }
                        }
                    }
                }
               
            }
            this.Cursor = Cursors.Default;
        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is cleared first, so it shows only the new group's items, or nothing when
            // the selection is cleared.
            Grid1.Rows.Clear();
            if (Cgroup.SelectedItem != null)
            {
                Item c = (Item)Cgroup.SelectedItem;
                // Setting the tag makes the next Add update this group.
                Desc.Tag = c.Serial;
                Desc.Text = c.Descx;
                Percent.Text =c.Price ;
                string s = DataBase.GetComboSelection(Cgroup);
                // The key goes through SqlNum, so a non-numeric selection filters on group 0.
                List<List<string>> d = DataAccess.ExecQuary("select serial,descx,qty,comment from spitem where spgroup=" + SqlNum(s), App.AlDataName);

                for (int i = 1; i < d.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    // The row keeps its spitem serial so Save_Click updates it rather than
                    // inserting it.
                    Grid1.Rows[r].Tag = d[i][0];
                    Grid1.Rows[r].Cells[0].Value=d[i][1] ;
                    Grid1.Rows[r].Cells[1].Value = d[i][2] ;
                    Grid1.Rows[r].Cells[2].Value = d[i][3] ;
                    
                }

            }

        }

        private void Newg_Click(object sender, EventArgs e)
        {
            Percent.Text = "";
            // Clearing the tag makes the next Add insert a new group.
            Desc.Tag = null;
            Desc.Text = "";

        }


        #region Code1

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and styles every control and wires the click and selection handlers; the
        /// constructor calls it before adding the grid columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Cap = new Panel();
            Head = new Label();
            New = new Button();
            Save = new Button();
            Cls = new LinkLabel();
            Cgroup = new ComboBox();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            label1 = new Label();
            label2 = new Label();
            Desc = new TextBox();
            label6 = new Label();
            Add = new Button();
            label3 = new Label();
            Percent = new TextBox();
            Newg = new Button();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Save);
            Cap.Location = new Point(34, 30);
            Cap.Name = "Cap";
            Cap.Size = new Size(932, 56);
            Cap.TabIndex = 598;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "";
            Head.Text = "spareparts";
            Head.TextAlign = ContentAlignment.MiddleCenter;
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
            New.Location = new Point(750, 5);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 573;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += New_Click;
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
            Save.Location = new Point(839, 6);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 571;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.ForeColor = Color.Maroon;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(965, 4);
            Cls.Name = "Cls";
            Cls.Size = new Size(31, 28);
            Cls.TabIndex = 613;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cgroup
            // 
            Cgroup.DropDownStyle = ComboBoxStyle.Simple;
            Cgroup.FormattingEnabled = true;
            Cgroup.Location = new Point(36, 112);
            Cgroup.Name = "Cgroup";
            Cgroup.Size = new Size(316, 359);
            Cgroup.Sorted = true;
            Cgroup.TabIndex = 615;
            Cgroup.SelectedIndexChanged += Cgroup_SelectedIndexChanged;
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
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(382, 112);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(576, 449);
            Grid1.TabIndex = 629;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(383, 113);
            panel4.Name = "panel4";
            panel4.Size = new Size(576, 449);
            panel4.TabIndex = 630;
            // 
            // label1
            // 
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(39, 93);
            label1.Name = "label1";
            label1.Size = new Size(100, 17);
            label1.TabIndex = 631;
            label1.Tag = "";
            label1.Text = "groups";
            // 
            // label2
            // 
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(415, 92);
            label2.Name = "label2";
            label2.Size = new Size(100, 17);
            label2.TabIndex = 632;
            label2.Tag = "";
            label2.Text = "items";
            // 
            // Desc
            // 
            Desc.Location = new Point(36, 495);
            Desc.Name = "Desc";
            Desc.Size = new Size(311, 20);
            Desc.TabIndex = 634;
            // 
            // label6
            // 
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(38, 473);
            label6.Name = "label6";
            label6.Size = new Size(100, 17);
            label6.TabIndex = 633;
            label6.Tag = "";
            label6.Text = "newgroup";
            // 
            // Add
            // 
            Add.BackColor = Color.FromArgb(3, 94, 162);
            Add.BackgroundImageLayout = ImageLayout.Stretch;
            Add.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Add.FlatAppearance.BorderSize = 0;
            Add.FlatStyle = FlatStyle.Flat;
            Add.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Add.ForeColor = Color.White;
            Add.Location = new Point(204, 519);
            Add.Name = "Add";
            Add.Size = new Size(69, 33);
            Add.TabIndex = 635;
            Add.Tag = "";
            Add.Text = "save";
            Add.UseVisualStyleBackColor = false;
            Add.Click += Add_Click;
            // 
            // label3
            // 
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(159, 474);
            label3.Name = "label3";
            label3.Size = new Size(100, 17);
            label3.TabIndex = 636;
            label3.Tag = "";
            label3.Text = "percent";
            // 
            // Percent
            // 
            Percent.Location = new Point(265, 471);
            Percent.Name = "Percent";
            Percent.Size = new Size(80, 20);
            Percent.TabIndex = 637;
            // 
            // Newg
            // 
            Newg.BackColor = Color.FromArgb(3, 94, 162);
            Newg.BackgroundImageLayout = ImageLayout.Stretch;
            Newg.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Newg.FlatAppearance.BorderSize = 0;
            Newg.FlatStyle = FlatStyle.Flat;
            Newg.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Newg.ForeColor = Color.White;
            Newg.Location = new Point(278, 519);
            Newg.Name = "Newg";
            Newg.Size = new Size(69, 33);
            Newg.TabIndex = 638;
            Newg.Tag = "";
            Newg.Text = "new";
            Newg.UseVisualStyleBackColor = false;
            Newg.Click += Newg_Click;
            // 
            // SparPart
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Controls.Add(Newg);
            Controls.Add(Percent);
            Controls.Add(label3);
            Controls.Add(Add);
            Controls.Add(Desc);
            Controls.Add(label6);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(Cgroup);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SparPart";
            Text = "SparPart";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
