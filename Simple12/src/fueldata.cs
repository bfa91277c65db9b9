/*
 * A borderless form edits the fuel tanks and pump guns for one fuel kind; the kind is picked by
 * two radio buttons that set Id and reload both grids through GetRec. Grid1 lists tanks as ref,
 * description, price and a linked record whose serial sits in the cell Tag. Grid2 has one row per
 * pump ref and four gun columns, each holding a tank description. Save_Click deletes every tankd
 * and pumbd row for the current Id and reinserts them from the grids as one statement list.
 * ShapGrid must run before the first load, because GetRec writes cells by column index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

using QuaneNix;
using Simple12;

namespace Simple12
{
    public class fueldata : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.Label Head;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by Radio to "1" or "2" and concatenated unquoted into every query and insert as
        /// the id filter.
        /// </summary>
        public string Id;


        public fueldata()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns must exist before the first load, which the next two lines trigger.
            ShapGrid();

            // Subscribing before setting Checked makes the change from the default false fire
            // Radio, so the grids load at startup; checking radioButton2 later unchecks
            // radioButton1 and fires the same handler.
            radioButton1.CheckedChanged += new EventHandler(Radio);
            radioButton1.Checked = true;

            Grid1.DoubleClick += new System.EventHandler(grid1click);
            Grid2.DoubleClick += new System.EventHandler(grid2click);
            Tag = null;


        }
        //-------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------------------------
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridStyle2 = new DataGridViewCellStyle();
            label1 = new Label();
            label2 = new Label();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            Save = new Button();
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Grid2 = new DataGridView();
            panel1 = new Panel();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Grid2).BeginInit();
            SuspendLayout();

            label1.ForeColor = Color.MidnightBlue;
            label1.Location = new Point(33, 120);
            label1.Name = "label1";
            label1.Size = new Size(89, 52);
            label1.TabIndex = 385;
            label1.Tag = "خزانات الوقود";
            label1.Text = "fueltanks";

            label2.ForeColor = Color.MidnightBlue;
            label2.Location = new Point(32, 352);
            label2.Name = "label2";
            label2.Size = new Size(89, 69);
            label2.TabIndex = 386;
            label2.Tag = "مضخات الوقود";
            label2.Text = "pumbs";

            radioButton1.ForeColor = Color.MidnightBlue;
            radioButton1.Location = new Point(133, 84);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(138, 23);
            radioButton1.TabIndex = 387;
            radioButton1.TabStop = true;
            radioButton1.Tag = "بنزين";
            radioButton1.Text = "gasolina";
            radioButton1.UseVisualStyleBackColor = true;

            radioButton2.ForeColor = Color.MidnightBlue;
            radioButton2.Location = new Point(277, 84);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(138, 23);
            radioButton2.TabIndex = 388;
            radioButton2.TabStop = true;
            radioButton2.Tag = "سولار";
            radioButton2.Text = "solar";
            radioButton2.UseVisualStyleBackColor = true;

            Save.BackColor = Color.MidnightBlue;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.Lavender;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Simplified Arabic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            Save.ForeColor = Color.White;
            Save.Location = new Point(834, 3);
            Save.Name = "Save";
            Save.Size = new Size(93, 46);
            Save.TabIndex = 461;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);

            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Save);
            Cap.Location = new Point(25, 24);
            Cap.Name = "Cap";
            Cap.Size = new Size(933, 52);
            Cap.TabIndex = 380;

            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(6, 4);
            Head.Name = "Head";
            Head.Size = new Size(207, 35);
            Head.TabIndex = 283;
            Head.Tag = "بيانات الوقود";
            Head.Text = "fueldata";
            Head.TextAlign = ContentAlignment.MiddleCenter;

            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(965, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(29, 25);
            Cls.TabIndex = 282;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;

            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle1.BackColor = SystemColors.Window;
            gridStyle1.Font = new Font("Tahoma", 8f);
            gridStyle1.ForeColor = Color.White;
            gridStyle1.SelectionBackColor = SystemColors.Highlight;
            gridStyle1.SelectionForeColor = SystemColors.HighlightText;
            gridStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = gridStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(128, 114);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(828, 217);
            Grid1.TabIndex = 462;

            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(129, 115);
            panel4.Name = "panel4";
            panel4.Size = new Size(828, 217);
            panel4.TabIndex = 463;

            Grid2.BackgroundColor = Color.White;
            Grid2.BorderStyle = BorderStyle.None;
            Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle2.BackColor = SystemColors.Window;
            gridStyle2.Font = new Font("Tahoma", 8f);
            gridStyle2.ForeColor = Color.White;
            gridStyle2.SelectionBackColor = SystemColors.Highlight;
            gridStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridStyle2.WrapMode = DataGridViewTriState.False;
            Grid2.DefaultCellStyle = gridStyle2;
            Grid2.GridColor = Color.Gainsboro;
            Grid2.Location = new Point(129, 349);
            Grid2.Name = "Grid2";
            Grid2.RowHeadersVisible = false;
            Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid2.Size = new Size(828, 287);
            Grid2.TabIndex = 464;

            panel1.BackColor = Color.FromArgb(0, 113, 197);
            panel1.Location = new Point(130, 350);
            panel1.Name = "panel1";
            panel1.Size = new Size(828, 287);
            panel1.TabIndex = 465;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(Grid2);
            Controls.Add(panel1);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(radioButton2);
            Controls.Add(label1);
            Controls.Add(radioButton1);
            Controls.Add(label2);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "fueldata";
            StartPosition = FormStartPosition.Manual;
            Text = "fueldata";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Grid2).EndInit();
            ResumeLayout(false);
        }
        //-------------------------
        void grid1click(object sender, EventArgs e)
        {
            // Picks the linked record for the current tank row; rows without a current selection
            // are ignored.
            if (Grid1.CurrentRow != null)
            {
                SearchObj ff = new SearchObj(2);
                ff.ShowDialog();
                // Only the first choice is used: column 3 shows Descx and keeps Serial in its Tag,
                // which Save_Click writes as the tank's serial.
                if (App.Choices.Count > 0)
                {
                    Grid1.CurrentRow.Cells[3].Value = App.Choices[0].Descx;
                    Grid1.CurrentRow.Cells[3].Tag = App.Choices[0].Serial;
                }
            }
        }
        //-------------------------
        void grid2click(object sender, EventArgs e)
        {
            // Column 0 is the pump ref, so only the four gun columns cycle through tank
            // descriptions.
            if (Grid2.CurrentCell.ColumnIndex > 0)
            {
                if (Grid2.CurrentCell.Value == null)
                {
                    // An empty gun cell starts at the first tank's description.
                    if (Grid1.Rows[0].Cells[1].Value != null)
                        Grid2.CurrentCell.Value = Grid1.Rows[0].Cells[1].Value.ToString();
                }
                else
                {
                    // r records whether the current value matched a tank; unmatched values clear
                    // the cell.
                    int r = 0;
                    // The bound stops two rows short of Rows.Count, so with tanks A, B, C plus the
                    // new row (Count 4) only A and B are matched; a cell showing C is cleared, and
                    // the next double-click sets A, giving the cycle A, B, C, empty, A.
                    for (int i = 0; i < Grid1.Rows.Count - 2; i++)
                    {
                        if (Grid1.Rows[i].Cells[1].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[1].Value.ToString() == Grid2.CurrentCell.Value.ToString())
                            {
                                r = 1;
                                if (i == Grid1.Rows.Count - 1)
                                {
                                    if (Grid1.Rows[0].Cells[1].Value != null)
                                        Grid2.CurrentCell.Value = Grid1.Rows[0].Cells[1].Value.ToString();
                                    else
                                        Grid2.CurrentCell.Value = null;
                                }
                                else
                                {
                                    try
                                    {
                                        // The cell is cleared first so that, if the next tank has
                                        // no description and ToString throws, the catch leaves it
                                        // empty.
                                        Grid2.CurrentCell.Value = null;
                                        Grid2.CurrentCell.Value = Grid1.Rows[i + 1].Cells[1].Value.ToString();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                break;
                            }
                        }
                    }
                    if (r == 0)
                        Grid2.CurrentCell.Value = null;
                }
            }
        }

        //-------------------------
        void Radio(object sender, EventArgs e)
        {
            // Both buttons are checked because the one handler fires for each button's change.
            if (radioButton1.Checked) Id = "1";
            if (radioButton2.Checked) Id = "2";
            GetRec();
        }
        //-----------------------
        void ShapGrid()
        {
            // Grid1 column order is ref, description, price, linked record (indexes 0 to 3);
            // GetRec, Save_Click and both double-click handlers read cells by these indexes.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[n].Width = 150;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("item"));
            Grid1.Columns[n].Width = 60;
            // The later width, 300, is the one that takes effect.
            Grid1.Columns[n].Width = 300;

            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid2.Columns[n].Width = 80;
            // A gun column's index, 1 to 4, is stored as the pump's ser and used again by GetRec
            // to place the value.
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("gun") + " 1");
            Grid2.Columns[n].Width = 80;
            // Gun columns are read-only, so they change only through grid2click.
            Grid2.Columns[n].ReadOnly = true;
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("gun") + " 2");
            Grid2.Columns[n].Width = 80;
            Grid2.Columns[n].ReadOnly = true;
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("gun") + " 3");
            Grid2.Columns[n].Width = 80;
            Grid2.Columns[n].ReadOnly = true;
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("gun") + " 4");
            Grid2.Columns[n].Width = 80;
            Grid2.Columns[n].ReadOnly = true;

        }
        //---------------------
        public void GetRec()
        {
            int pos = 0;
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();

            List<List<string>> ls;
            // Row 0 of the result is skipped; data rows start at index 1.
            ls = DataAccess.ExecQuary("select ref,descx,price,serial from tankd where id=" + Id + " order by ref", App.DataName);
            for (int i = 1; i < ls.Count; i++)
            {
                pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = ls[i][0];
                Grid1.Rows[pos].Cells[1].Value = ls[i][1];
                Grid1.Rows[pos].Cells[2].Value = ls[i][2];
                Grid1.Rows[pos].Cells[3].Tag = ls[i][3];
                // One extra query per tank fetches the display name for the stored serial.
                Grid1.Rows[pos].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][3], App.DataName);

            }
            // Ordering by ref then ser keeps each pump's guns adjacent, so a new grid row starts
            // only when ref changes; rows (1,A,1), (1,B,2), (2,C,1) give two grid rows, ref 1 with
            // guns A and B, ref 2 with gun A's column holding C.
            ls = DataAccess.ExecQuary("select ref,descx,ser from pumbd where id=" + Id + " order by ref,ser", App.DataName);
            string ff = "0";
            if (ls.Count > 1)
            {
                ff = ls[1][0];
                pos = Grid2.Rows.Add();
            }
            for (int i = 1; i < ls.Count; i++)
            {
                if (ff != ls[i][0])
                {
                    pos = Grid2.Rows.Add();
                    ff = ls[i][0];
                }


                Grid2.Rows[pos].Cells[0].Value = ls[i][0];
                // ser becomes the column index, so it must be 1 to 4 to land in a gun column.
                int p = int.Parse(ls[i][2]);
                Grid2.Rows[pos].Cells[p].Value = ls[i][1];
            }
        }
        //--------
        static string SqlText(string s)
        {
            // Doubles each single quote so the value stays inside the '...' literal it is placed
            // in.
            return s.Replace("'", "''");
        }
        //--------
        static string SqlNum(string s)
        {
            double d;
            // Numeric text is passed through trimmed, so " 12.5" gives "12.5"; anything that does
            // not parse as an invariant number, including an empty string, becomes SQL null.
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return s.Trim();
            return "null";
        }
        //--------
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            List<string> ls = new List<string>();
            // The deletes go first in the list so the inserts below replace the stored set instead
            // of adding to it.
            ls.Add("delete from tankd where id=" + Id);
            ls.Add("delete from pumbd where id=" + Id);

            string line = "";
            // Count - 1 leaves out the grid's new-row line.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {

                if (Grid1.Rows[i].Cells[1].Value != null)
                {
                    // Tanks without a description are skipped; a missing ref defaults to the row
                    // position (third row gets 3) and a missing price to 1, written back into the
                    // grid.
                    if (Grid1.Rows[i].Cells[0].Value == null) Grid1.Rows[i].Cells[0].Value = (i + 1).ToString();
                    if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";
                    // Without a chosen linked record the serial is stored as 0.
                    string ser = "0";
                    if (Grid1.Rows[i].Cells[3].Tag != null) ser = Grid1.Rows[i].Cells[3].Tag.ToString();
                    line = "insert into tankd(id,ref,descx,price,serial) values(" + Id + "," + SqlNum(Grid1.Rows[i].Cells[0].Value.ToString()) + ",'" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "'," + SqlNum(Grid1.Rows[i].Cells[2].Value.ToString()) + "," + SqlNum(ser) + ")";
                    ls.Add(line);


                }


            }
            // This loop must follow the tank loop, whose defaults guarantee each described tank
            // has a ref for the lookup below.
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {

                if (Grid2.Rows[i].Cells[0].Value != null)
                {
                    for (int p = 1; p < Grid2.ColumnCount; p++)
                    {
                        if (Grid2.Rows[i].Cells[p].Value != null)
                        {

                            string des = Grid2.Rows[i].Cells[p].Value.ToString();
                            string r = "";
                            // Each gun stores the ref of the tank whose description it shows; with
                            // no match r stays empty and SqlNum turns it into null.
                            for (int ii = 0; ii < Grid1.Rows.Count - 1; ii++)
                            {
                                if (Grid1.Rows[ii].Cells[1].Value != null && Grid1.Rows[ii].Cells[1].Value.ToString() == des)
                                {
                                    r = Grid1.Rows[ii].Cells[0].Value.ToString();
                                    break;
                                }

                            }

                            line = "insert into pumbd(id,ref,ser,tank,descx) values(" + Id + "," + SqlNum(Grid2.Rows[i].Cells[0].Value.ToString()) + "," + p.ToString() + "," + SqlNum(r) + ",'" + SqlText(Grid2.Rows[i].Cells[p].Value.ToString()) + "')";
                            ls.Add(line);

                        }

                    }



                }


            }

            // All deletes and inserts are handed over together as one list.
            DataAccess.Exec(ls, App.DataName);
            Cursor = Cursors.Default;


        }
    }
}
