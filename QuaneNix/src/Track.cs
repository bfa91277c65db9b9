/*
 * Edits, for each document type, the ordered chain of jobs in the track table, with an optional
 * person for each job. Picking a type in Ctype reloads Grid1 from the database. Double-clicking
 * the grid adds jobs and assigns persons through the hidden Cjob and Cperson combos. Save rewrites
 * every row for that type. Each row's Tag holds the job serial and the person cell's Tag holds the
 * person serial, so loading and saving both depend on those tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Track : Form
    {
        public Label Head;
        LinkLabel Cls;
        Button Save;
        private Panel Cap;
        private ComboBox Ctype;
        private Label label32;
        /// <summary>
        /// Cjob and Cperson are never shown; they only hold the item lists that the bigcombo picker
        /// displays.
        /// </summary>
        private ComboBox Cjob;
        private ComboBox Cperson;
        private DataGridView Grid1;
        private System.ComponentModel.IContainer components = null;
        private Panel panel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cjob = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label32 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(442, 54);
            this.Cap.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(351, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 471;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(8, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(215, 34);
            this.Head.TabIndex = 469;
            this.Head.Tag = "مسار الحركات";
            this.Head.Text = "ttrack";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(118, 331);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(189, 21);
            this.Cperson.TabIndex = 473;
            this.Cperson.Visible = false;
            // 
            // Cjob
            // 
            this.Cjob.FormattingEnabled = true;
            this.Cjob.Location = new System.Drawing.Point(26, 331);
            this.Cjob.Name = "Cjob";
            this.Cjob.Size = new System.Drawing.Size(189, 21);
            this.Cjob.TabIndex = 472;
            this.Cjob.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(464, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 470;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(25, 83);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 16);
            this.label32.TabIndex = 336;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "unit";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(131, 81);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(213, 21);
            this.Ctype.TabIndex = 0;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(19, 108);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(444, 269);
            this.Grid1.TabIndex = 598;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(20, 109);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 269);
            this.panel2.TabIndex = 599;
            // 
            // Track
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cjob);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label32);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Track";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Track";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        public Track()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            FillTypes();
            // Cjob is filled once here, and the job picker reuses that list on every double-click.
            DataBase.FillType(Cjob, "21");
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// A double-click on the job column (index 1) appends a row for the chosen job. Then, on
        /// any column, if the current row has a job tag, the persons with that job are offered and
        /// the choice goes into the person cell.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                bigcombo t = new bigcombo(Cjob); t.ShowDialog();
                if (Cjob.SelectedItem != null)
                {
                    Item r0 = (Item)Cjob.SelectedItem;
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = r0.Serial;
                    Grid1.Rows[r].Cells[0].Value = r0.Ref;
                    Grid1.Rows[r].Cells[1].Value = r0.Descx;
                }
            }

            // This step works on CurrentRow, the row that was double-clicked, which is not
            // necessarily the row just appended above.
            if (Grid1.CurrentRow.Tag != null)
            {
                Cperson.Items.Clear();
                // The person list is rebuilt on each click, filtered by the job serial held in the
                // row's Tag.
                List<List<string>> r = DataAccess.ExecQuary("select serial,descx from person where job=" + Grid1.CurrentRow.Tag.ToString(), App.UserName);
                for (int i = 1; i < r.Count; i++)
                {
                    Item x = new Item(r[i][0], r[i][0], r[i][1]);
                    Cperson.Items.Add(x);
                }
                bigcombo t = new bigcombo(Cperson); t.ShowDialog();

                if (Cperson.SelectedItem != null)
                {
                    Item r0 = (Item)Cperson.SelectedItem;
                    // The name is shown in the cell, while the serial goes into the cell's Tag,
                    // which Save reads as the person value.
                    Grid1.CurrentRow.Cells[2].Value = r0.Descx;
                    Grid1.CurrentRow.Cells[2].Tag = r0.Serial;
                }
            }
        }

        /// <summary>
        /// Each entry pairs two codes that Save and the load query use as the track table's serial
        /// and subser keys. Several entries share one of the codes, so only the pair tells them
        /// apart.
        /// </summary>
        void FillTypes()
        {
            Item x = new Item("1", "99", Dictionary.GetProgLabell("poffers")); Ctype.Items.Add(x);
            x = new Item("1", "57", Dictionary.GetProgLabell("porders")); Ctype.Items.Add(x);
            x = new Item("1", "53", Dictionary.GetProgLabell("pinv")); Ctype.Items.Add(x);

            x = new Item("3", "99", Dictionary.GetProgLabell("soffers")); Ctype.Items.Add(x);
            x = new Item("3", "57", Dictionary.GetProgLabell("sorders")); Ctype.Items.Add(x);
            x = new Item("3", "53", Dictionary.GetProgLabell("sinv")); Ctype.Items.Add(x);

            x = new Item("1", "54", Dictionary.GetProgLabell("cashin")); Ctype.Items.Add(x);
            x = new Item("2", "54", Dictionary.GetProgLabell("cashout")); Ctype.Items.Add(x);
            x = new Item("1", "94", Dictionary.GetProgLabell("monytrans")); Ctype.Items.Add(x);

            x = new Item("1", "52", Dictionary.GetProgLabell("pnote")); Ctype.Items.Add(x);
            x = new Item("3", "52", Dictionary.GetProgLabell("snote")); Ctype.Items.Add(x);

            x = new Item("1", "75", Dictionary.GetProgLabell("transfere")); Ctype.Items.Add(x);
            x = new Item("1", "51", Dictionary.GetProgLabell("prodnotes")); Ctype.Items.Add(x);

            x = new Item("1", "92", Dictionary.GetProgLabell("credits")); Ctype.Items.Add(x);
            x = new Item("3", "92", Dictionary.GetProgLabell("debits")); Ctype.Items.Add(x);
            x = new Item("2", "92", Dictionary.GetProgLabell("workord")); Ctype.Items.Add(x);

        }

        /// <summary>
        /// Column 0 holds the enterprise ref, column 1 the job description and column 2 the person
        /// name; other methods address cells by these indexes.
        /// </summary>
        void ShapGrid()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("ser")); Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("job")); Grid1.Columns[i].Width = 170;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("person")); Grid1.Columns[i].Width = 170;
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem == null) return;
            Cursor = Cursors.WaitCursor;
            Item t = (Item)Ctype.SelectedItem;
            List<string> s = new List<string>();
            string last = "0";
            // Deleting first makes the save a full rewrite, so rows removed from the grid do not
            // linger in the table.
            s.Add("delete from track where serial=" + t.Ref + " and subser=" + t.Serial);
            // Count - 1 skips the trailing new-row placeholder, which exists because Grid1 does
            // not disable user-added rows.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                string person = "0";
                if (Grid1.Rows[i].Cells[2].Tag != null) person = Grid1.Rows[i].Cells[2].Tag.ToString();
                
                string q = "insert into track(serial,subser,ser,job,descx,lastjob,person) values(";
                // ser is the 1-based grid position and lastjob is the previous row's job serial.
                // For rows tagged 7, 12 and 5 this gives (1, 0), (2, 7) and (3, 12).
                q += t.Ref + "," + t.Serial + "," + (i + 1).ToString() + "," + Grid1.Rows[i].Tag.ToString()
                    + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "'," + last + "," + person + ")";
                s.Add(q);
                last = Grid1.Rows[i].Tag.ToString();
            }
            DataAccess.Exec(s, App.UserName);
            Cursor = Cursors.Default;
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            if (Ctype.SelectedItem != null)
            {
                Item t = (Item)Ctype.SelectedItem;
                // order by ser restores the saved order. The loop starts at 1, so index 0 of the
                // result is never read as a row.
                List<List<string>> r = DataAccess.ExecQuary("select ser,job,descx,person from track where serial=" + t.Ref + " and subser=" + t.Serial + " order by ser", App.UserName);

                for (int i = 1; i < r.Count; i++)
                {
                    int row = Grid1.Rows.Add();
                    Grid1.Rows[row].Tag = r[i][1];
                    // The shown ref comes from a separate lookup for each row, run against
                    // App.DataName instead of App.UserName.
                    Grid1.Rows[row].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + r[i][1], App.DataName);
                    Grid1.Rows[row].Cells[1].Value = r[i][2];

                    // Both "0" and an empty value mean no person, matching the "0" that Save
                    // writes for an untagged cell; such rows keep an empty person cell.
                    if (r[i][3] != "0" & r[i][3] != "")
                    {
                        Grid1.Rows[row].Cells[2].Tag = r[i][3];
                        Grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal("select descx from person where serial=" + r[i][3], App.UserName);
                    }
                }
            }
        }
    }
}
