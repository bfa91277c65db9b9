/*
 * Loads the gvac table into seven weekday check boxes and a holiday grid, and Save writes both
 * back as a full replacement. The constructor builds the grid columns with ShapGrid, then reads
 * the mask row into the boxes and each later row into a grid line. Double-clicking a date cell
 * opens Calender on the grid and then refreshes that row's weekday. Save_Click deletes every row,
 * then sends the mask insert and one insert per dated grid row as a single batch.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// Edits the weekly days off and the dated holiday list, both kept in the gvac table.
    /// </summary>
    public class Gvac : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox Check1;
        private System.Windows.Forms.CheckBox Check7;
        private System.Windows.Forms.CheckBox Check6;
        private System.Windows.Forms.CheckBox Check5;
        private System.Windows.Forms.CheckBox Check4;
        private System.Windows.Forms.CheckBox Check3;
        private System.Windows.Forms.CheckBox Check2;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.DataGridView Grid1;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// ShapGrid runs before any row is added, so Rows.Add below has the three columns to fill.
        /// </summary>
        public Gvac()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Grid1.DoubleClick += new System.EventHandler(gridclick);
            // Ordering by serial puts the serial 0 record, the weekly mask written by Save, at
            // index 1. Holidays follow from index 2.
            List<List<string>> kok = DataAccess.ExecQuary("select serial,date,descx from gvac order by serial", App.TransName);
            // With no records nothing loads and every day box stays clear.
            if (kok.Count > 1)
            {
                // descx here is a 7-character mask with one digit per box, from Check1 (saturday)
                // to Check7 (friday). A shorter value makes Substring throw.
                if (kok[1][2].Substring(0, 1) == "1") Check1.Checked = true;
                if (kok[1][2].Substring(1, 1) == "1") Check2.Checked = true;
                if (kok[1][2].Substring(2, 1) == "1") Check3.Checked = true;
                if (kok[1][2].Substring(3, 1) == "1") Check4.Checked = true;
                if (kok[1][2].Substring(4, 1) == "1") Check5.Checked = true;
                if (kok[1][2].Substring(5, 1) == "1") Check6.Checked = true;
                if (kok[1][2].Substring(6, 1) == "1") Check7.Checked = true;

                for (int i = 2; i < kok.Count; i++)
                {
                    // Rows.Add returns the new row's index, which the next lines use to fill its
                    // cells.
                    int x = Grid1.Rows.Add();
                    // The shown date goes through App.AdjustDate, while the day column parses the
                    // raw stored value.
                    Grid1.Rows[x].Cells[0].Value = App.AdjustDate(kok[i][1]);
                    Grid1.Rows[x].Cells[1].Value = kok[i][2];
                    // Holds a DayOfWeek value for display only; Save never reads this column.
                    Grid1.Rows[x].Cells[2].Value = DateTime.Parse(kok[i][1]).DayOfWeek; 
                }
            }

        }

        private void gridclick(object sender, System.EventArgs e)
        {
            // Only the date column opens the calendar. Afterwards the day column is refreshed, and
            // an empty or unparsable date leaves it unchanged.
            if (Grid1.CurrentCell.ColumnIndex == 0)
            {
                // The dialog gets the whole grid, so the chosen date is read back from the current
                // cell once the modal dialog closes rather than from a return value.
                Calender vv = new Calender(Grid1);
                vv.ShowDialog();
                try  { Grid1.CurrentRow.Cells[2].Value=DateTime.Parse(Grid1.CurrentCell.Value.ToString()).DayOfWeek;}
                catch (Exception) { }
            }
        }

        private void ShapGrid()
        {
            // Cleared first so the three columns always sit at indices 0, 1 and 2, which the
            // constructor and Save rely on.
            Grid1.Columns.Clear();
            // Headers come from Dictionary.GetProgLabell by key, and each column gets an empty
            // name, so code reaches columns only by index.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date")); Grid1.Columns[c].Width = 90; Grid1.Columns[c].ReadOnly = false;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc")); Grid1.Columns[c].Width = 220;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("day")); Grid1.Columns[c].Width = 90; Grid1.Columns[c].ReadOnly = false;

        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The table is emptied first, so the rows inserted below become its whole content, and
            // a row removed from the grid is gone after saving.
            DataAccess.Exec("delete from gvac", App.TransName);
            // mon collects every insert so they all go to DataAccess.Exec in one call after the
            // loop.
            List<string> mon = new List<string>();
            string sun="";
            // Builds the mask in box order, e.g. only Saturday and Friday give "1000001".
            if (Check1.Checked) sun += "1"; else sun += "0";
            if (Check2.Checked) sun += "1"; else sun += "0";
            if (Check3.Checked) sun += "1"; else sun += "0";
            if (Check4.Checked) sun += "1"; else sun += "0";
            if (Check5.Checked) sun += "1"; else sun += "0";
            if (Check6.Checked) sun += "1"; else sun += "0";
            if (Check7.Checked) sun += "1"; else sun += "0";
            // The mask row takes serial 0 with month and day 0, so it sorts ahead of every holiday
            // on reload.
            mon.Add("insert into gvac(serial,descx,[month],[day]) values(0,'" + sun + "',0,0)");

            // Count - 1 skips the grid's trailing new-entry row. A row whose date is empty or does
            // not parse is left out, as gridclick leaves it.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // A skipped row still uses up its index, so serials can have gaps, e.g. valid rows
                // 0 and 2 with row 1 undated give serials 1 and 3.
                DateTime val;
                // Parsing uses the current culture, and the value is then rewritten with
                // App.DateFormat, so the stored text can differ from what the grid shows.
                try { val = DateTime.Parse(Grid1.Rows[i].Cells[0].Value.ToString()); }
                catch (Exception) { continue; }
                // Doubling quotes keeps an apostrophe in a description inside the SQL literal.
                string desc = Convert.ToString(Grid1.Rows[i].Cells[1].Value).Replace("'", "''");
                // Holidays get serials from 1 in grid order. Month and day are stored as numbers
                // taken from the parsed date.
                mon.Add("insert into gvac(serial,[date],descx,[month],[day]) values(" + (i + 1) + ",'" + val.ToString(App.DateFormat) + "','" + desc + "'," + val.Month.ToString()+ ","+ val.Day.ToString() + ")");
            }
            // The delete above has already run by this point, separately from this batch of
            // inserts.
            DataAccess.Exec(mon, App.TransName);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Releases the designer component container, when one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the caption panel holding Save and the title, the weekday box panel, and the
        /// grid with a colored panel of the same size one pixel lower and to the right; that panel
        /// is added after the grid, so it sits behind it. Each labelled control's Tag holds a
        /// second caption next to its Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Check7 = new System.Windows.Forms.CheckBox();
            this.Check6 = new System.Windows.Forms.CheckBox();
            this.Check5 = new System.Windows.Forms.CheckBox();
            this.Check4 = new System.Windows.Forms.CheckBox();
            this.Check3 = new System.Windows.Forms.CheckBox();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Silver;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(22, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(430, 55);
            this.Cap.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(342, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 371;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(20, 8);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 32);
            this.Head.TabIndex = 283;
            this.Head.Tag = "أجازات";
            this.Head.Text = "vacation";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Check7);
            this.panel1.Controls.Add(this.Check6);
            this.panel1.Controls.Add(this.Check5);
            this.panel1.Controls.Add(this.Check4);
            this.panel1.Controls.Add(this.Check3);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Location = new System.Drawing.Point(22, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 80);
            this.panel1.TabIndex = 284;
            // 
            // Check7
            // 
            this.Check7.ForeColor = System.Drawing.Color.Navy;
            this.Check7.Location = new System.Drawing.Point(13, 57);
            this.Check7.Name = "Check7";
            this.Check7.Size = new System.Drawing.Size(120, 18);
            this.Check7.TabIndex = 6;
            this.Check7.Tag = "جمعة";
            this.Check7.Text = "friday";
            this.Check7.UseVisualStyleBackColor = true;
            // 
            // Check6
            // 
            this.Check6.ForeColor = System.Drawing.Color.Navy;
            this.Check6.Location = new System.Drawing.Point(290, 33);
            this.Check6.Name = "Check6";
            this.Check6.Size = new System.Drawing.Size(120, 18);
            this.Check6.TabIndex = 5;
            this.Check6.Tag = "خميس";
            this.Check6.Text = "thursday";
            this.Check6.UseVisualStyleBackColor = true;
            // 
            // Check5
            // 
            this.Check5.ForeColor = System.Drawing.Color.Navy;
            this.Check5.Location = new System.Drawing.Point(154, 33);
            this.Check5.Name = "Check5";
            this.Check5.Size = new System.Drawing.Size(120, 18);
            this.Check5.TabIndex = 4;
            this.Check5.Tag = "أربعاء";
            this.Check5.Text = "wednesday";
            this.Check5.UseVisualStyleBackColor = true;
            // 
            // Check4
            // 
            this.Check4.ForeColor = System.Drawing.Color.Navy;
            this.Check4.Location = new System.Drawing.Point(13, 33);
            this.Check4.Name = "Check4";
            this.Check4.Size = new System.Drawing.Size(120, 18);
            this.Check4.TabIndex = 3;
            this.Check4.Tag = "ثلاثاء";
            this.Check4.Text = "tuesday";
            this.Check4.UseVisualStyleBackColor = true;
            // 
            // Check3
            // 
            this.Check3.ForeColor = System.Drawing.Color.Navy;
            this.Check3.Location = new System.Drawing.Point(290, 9);
            this.Check3.Name = "Check3";
            this.Check3.Size = new System.Drawing.Size(120, 18);
            this.Check3.TabIndex = 2;
            this.Check3.Tag = "أثنين";
            this.Check3.Text = "monday";
            this.Check3.UseVisualStyleBackColor = true;
            // 
            // Check2
            // 
            this.Check2.ForeColor = System.Drawing.Color.Navy;
            this.Check2.Location = new System.Drawing.Point(154, 9);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(120, 18);
            this.Check2.TabIndex = 1;
            this.Check2.Tag = "أحد";
            this.Check2.Text = "sunday";
            this.Check2.UseVisualStyleBackColor = true;
            // 
            // Check1
            // 
            this.Check1.ForeColor = System.Drawing.Color.Navy;
            this.Check1.Location = new System.Drawing.Point(13, 9);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(120, 18);
            this.Check1.TabIndex = 0;
            this.Check1.Tag = "سبت";
            this.Check1.Text = "saturday";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(454, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(39, 28);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(22, 163);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(430, 245);
            this.Grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(23, 164);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(430, 245);
            this.panel4.TabIndex = 460;
            // 
            // Gvac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 428);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gvac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gvac";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
