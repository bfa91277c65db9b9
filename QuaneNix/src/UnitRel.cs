/*
 * Shows and edits unit relations, where each grid row pairs a from-unit and a to-unit (both
 * enterprise serials) with a quantity. The constructor loads the unitrel rows. It keeps each
 * serial in a cell's Tag and shows that serial's enterprise descx as the cell value.
 * Double-clicking a unit column fills serials from a SearchObj dialog through App.Choices. Save
 * then writes each complete row back, inserting or updating by from-unit serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    public class UnitRel : Form
    {
        private DataGridView Grid1;
        private Panel panel4;
        private Panel panel1;
        private LinkLabel Cls;
        private Label Head;
        private Button Save;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel4 has Grid1's size and sits one pixel right of and below it; Grid1 is added to
        /// Controls first, so it is drawn over panel4.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid1
            // 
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
            this.Grid1.Location = new System.Drawing.Point(36, 91);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(646, 402);
            this.Grid1.TabIndex = 464;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(37, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(646, 402);
            this.panel4.TabIndex = 465;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Controls.Add(this.Head);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Location = new System.Drawing.Point(33, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 57);
            this.panel1.TabIndex = 466;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(686, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 30);
            this.Cls.TabIndex = 467;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 474;
            this.Head.Tag = "font";
            this.Head.Text = "unitconvert";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(559, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 475;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // UnitRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 533);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UnitRel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UnitRel";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Columns 0 and 1 are read-only, so units can be set only through the double-click search;
        /// column 2 takes typed quantities. Loading starts at index 1 of the ExecQuary result and
        /// runs two descx lookups per row.
        /// </summary>
        public UnitRel()
        {
            InitializeComponent();
            App.Rtl(this);
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("from"));
            Grid1.Columns[i].Width = 250;
            Grid1.Columns[i].ReadOnly = true;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("to"));
            Grid1.Columns[i].Width = 250;
            Grid1.Columns[i].ReadOnly = true;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[i].Width = 70;
            Grid1.DoubleClick += gridclick;
            List<List<string>> d = DataAccess.ExecQuary("select serialf,serialt,qty from unitrel", App.DataName);
            for (int e = 1; e < d.Count; e++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Tag = d[e][0];
                Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + d[e][0], App.DataName);
                Grid1.Rows[i].Cells[1].Tag = d[e][1];
                Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + d[e][1], App.DataName);
                Grid1.Rows[i].Cells[2].Value = d[e][2];
            }
        }

        /// <summary>
        /// In column 0, one new row is appended per chosen unit, whichever row was clicked. In
        /// column 1, the choices are written into the current row and the rows below it, one each.
        /// Example: with 5 rows and row 3 current, three choices fill rows 3 and 4, and the third
        /// choice is dropped.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 0)
            {
                SearchObj a = new SearchObj(2);
                a.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int rw = Grid1.Rows.Add();
                    Grid1.Rows[rw].Cells[0].Tag = App.Choices[i].Serial;
                    Grid1.Rows[rw].Cells[0].Value = App.Choices[i].Descx;
                }
            }

            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                SearchObj a = new SearchObj(2);
                a.ShowDialog();
                int rw = Grid1.CurrentRow.Index;
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    if (rw >= Grid1.Rows.Count) break;
                    Grid1.Rows[rw].Cells[1].Tag = App.Choices[i].Serial;
                    Grid1.Rows[rw].Cells[1].Value = App.Choices[i].Descx;
                    rw = rw + 1;
                }
            }
        }

        /// <summary>
        /// The loop stops before the last row, which under the default AllowUserToAddRows is the
        /// blank new row, and it skips rows missing either serial. Quantities pass through
        /// invariant decimal parsing: empty becomes 0, "2.50" stays 2.50, "1e2" becomes 100, and
        /// text that fails to parse becomes 0.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[0].Tag != null & Grid1.Rows[i].Cells[1].Tag != null)
                {
                    if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "0";
                    string  f = Grid1.Rows[i].Cells[0].Tag.ToString();
                    string t = Grid1.Rows[i].Cells[1].Tag.ToString();
                    string q = Grid1.Rows[i].Cells[2].Value.ToString();
                    decimal qv;
                    if (decimal.TryParse(q, NumberStyles.Float, CultureInfo.InvariantCulture, out qv)) q = qv.ToString(CultureInfo.InvariantCulture);
                    else q = "0";
                    // The lookup is keyed on serialf alone, so saving a from-unit that already has
                    // a row updates its target and quantity instead of adding a second row.
                    string s = DataAccess.ExecVal("select qty from unitrel where serialf =" + f, App.DataName);
                    if (s == "")
                    {
                        DataAccess.Exec("insert into unitrel(serialf,serialt,qty) values(" + f + "," + t + "," + q + ")", App.DataName);
                    }
                    else
                    {
                        DataAccess.Exec("update unitrel set serialt=" + t + ",qty=" + q + " where serialf=" + f, App.DataName);
                    }
                }
            }
        }

    }
}
