/*
 * Screen for viewing and editing daily in and out times kept in the timed table, in one of two
 * layouts picked by the radio buttons. The day layout lists a department's people for the date in
 * Edate, and the month layout lists every day of the month in Cmonth for one employee. Both
 * layouts save row by row, deleting and then re-inserting each person-and-date record. A third
 * path reads a tab-separated punch file for the chosen month and splits each person's punches into
 * in and out around their shift midpoint. SaveFinger then writes those rows. The grid's column
 * layout and which of Save or SaveFinger is enabled must match, so every path that rebuilds the
 * columns also sets those two buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace QuaneNix
   {
	public class attend : System.Windows.Forms.Form
		{
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox Choices;
        private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox Cmonth;
		public System.Windows.Forms.ComboBox Cshift;
        private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Button Loada;
        private System.Windows.Forms.Button SaveFinger;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridView Grid1;
        private Panel panel4;
        /// <summary>
        /// Lines of the last punch file read by loadText, including its two skipped leading lines.
        /// </summary>
        string[] alls;
        /// <summary>
        /// One entry per punch-file person number and date string, rebuilt from empty on each
        /// loadText call. GetRec declares a local of the same name, which hides this field there.
        /// </summary>
        List<Time> Emps;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// radioButton1 is checked by the designer, so ShapGrid below builds the day layout. It
		/// runs before FillMonth, so Cmonth is still empty at that point.
		/// </summary>
		public attend()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			App.Rtl(this);
            // Both buttons share one handler, and a switch between them raises CheckedChanged on
            // each. That gives two rebuilds per switch, each reading the new checked state.
            radioButton1.CheckedChanged+=new EventHandler(Radio);
            radioButton2.CheckedChanged += new EventHandler(Radio);
			ShapGrid();
            App.FillMonth(Cmonth);

            Cshift.Items.Add(Dictionary.GetProgLabel("first"));
            Cshift.Items.Add(Dictionary.GetProgLabel("second"));
            Cshift.Items.Add(Dictionary.GetProgLabel("third"));
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Cshift = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Choices = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.SaveFinger = new System.Windows.Forms.Button();
            this.Loada = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cshift);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Choices);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(22, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 73);
            this.panel1.TabIndex = 571;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(599, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 590;
            this.label4.Tag = "التاريخ";
            this.label4.Text = "month";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(705, 14);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(115, 20);
            this.Edate.TabIndex = 589;
            this.Edate.ValueChanged += new System.EventHandler(this.Edate_ValueChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(599, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 588;
            this.label3.Tag = "التاريخ";
            this.label3.Text = "date";
            // 
            // Cshift
            // 
            this.Cshift.FormattingEnabled = true;
            this.Cshift.Location = new System.Drawing.Point(264, 40);
            this.Cshift.Name = "Cshift";
            this.Cshift.Size = new System.Drawing.Size(109, 21);
            this.Cshift.TabIndex = 587;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(156, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 586;
            this.label2.Tag = "الوردية";
            this.label2.Text = "shift";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(705, 38);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(115, 21);
            this.Cmonth.TabIndex = 585;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Choices
            // 
            this.Choices.FormattingEnabled = true;
            this.Choices.Location = new System.Drawing.Point(264, 14);
            this.Choices.Name = "Choices";
            this.Choices.Size = new System.Drawing.Size(204, 21);
            this.Choices.Sorted = true;
            this.Choices.TabIndex = 584;
            this.Choices.SelectedIndexChanged += new System.EventHandler(this.Choices_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(156, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 583;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "unit";
            // 
            // radioButton2
            // 
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton2.Location = new System.Drawing.Point(19, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(100, 18);
            this.radioButton2.TabIndex = 570;
            this.radioButton2.Tag = "شهر";
            this.radioButton2.Text = "month";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Maroon;
            this.radioButton1.Location = new System.Drawing.Point(19, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(100, 18);
            this.radioButton1.TabIndex = 569;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "يوم";
            this.radioButton1.Text = "day";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // SaveFinger
            // 
            this.SaveFinger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SaveFinger.Enabled = false;
            this.SaveFinger.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SaveFinger.FlatAppearance.BorderSize = 0;
            this.SaveFinger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveFinger.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveFinger.ForeColor = System.Drawing.Color.White;
            this.SaveFinger.Location = new System.Drawing.Point(815, 4);
            this.SaveFinger.Name = "SaveFinger";
            this.SaveFinger.Size = new System.Drawing.Size(118, 46);
            this.SaveFinger.TabIndex = 351;
            this.SaveFinger.Tag = "حفظ البصمة";
            this.SaveFinger.Text = "saveload";
            this.SaveFinger.UseVisualStyleBackColor = false;
            this.SaveFinger.Click += new System.EventHandler(this.SaveFinger_Click);
            // 
            // Loada
            // 
            this.Loada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Loada.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Loada.FlatAppearance.BorderSize = 0;
            this.Loada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Loada.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Loada.ForeColor = System.Drawing.Color.White;
            this.Loada.Location = new System.Drawing.Point(693, 4);
            this.Loada.Name = "Loada";
            this.Loada.Size = new System.Drawing.Size(118, 46);
            this.Loada.TabIndex = 350;
            this.Loada.Tag = "تحميل من البصمة";
            this.Loada.Text = "load";
            this.Loada.UseVisualStyleBackColor = false;
            this.Loada.Click += new System.EventHandler(this.Load_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(604, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 349;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Loada);
            this.Cap.Controls.Add(this.SaveFinger);
            this.Cap.Location = new System.Drawing.Point(22, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 573;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "attendance";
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
            this.Cls.Location = new System.Drawing.Point(967, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 572;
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
            this.Grid1.Location = new System.Drawing.Point(22, 159);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(939, 403);
            this.Grid1.TabIndex = 574;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(23, 160);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 403);
            this.panel4.TabIndex = 575;
            // 
            // attend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "attend";
            this.Text = "attend";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Leaving the load layout for either view turns Save back on and SaveFinger off. Save only
        /// understands the day and month column orders, and SaveFinger only the load order.
        /// </summary>
        private void Radio(object sender, EventArgs e)
        {
            Save.Enabled = true;
            SaveFinger.Enabled = false;
            ShapGrid();
        }

        /// <summary>
        /// Clears only the columns. Each layout method adds four columns, and the save code reads
        /// cells 2 and 3 as in and out, so that position must stay the same in every layout.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            if (radioButton1.Checked)
                ShapDay();
            else
                ShapMonth();
        }

        /// <summary>
        /// Column 0 shows the person code, and the row Tag carries the serial that SaveDay writes.
        /// </summary>
        private void ShapDay()
        {
            label3.Visible = true;
            Edate.Visible = true;

            Choices.Items.Clear();
            Choices.Text = "";
            label1.Text = Dictionary.GetProgLabel("unit");

            // Refilling Choices here means a switch between layouts always drops the previous
            // selection, because day and month lists come from different FillType codes.
            DataBase.FillType(Choices, "27");

            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[i].Width = 230;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("in"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("out"));
            Grid1.Columns[i].Width = 70;
        }

        private void ShapMonth()
        {
            label3.Visible = false;
            Edate.Visible = false;

            Choices.Items.Clear();
            Choices.Text = "";
            label1.Text = Dictionary.GetProgLabel("employee");

            DataBase.FillType(Choices, "13");

            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("day"));
            Grid1.Columns[i].Width = 250;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("in"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("out"));
            Grid1.Columns[i].Width = 70;
        }

        /// <summary>
        /// Columns for imported punches. Cell 1 holds the date text that SaveFinger_Click parses
        /// back, so it must stay at index 1.
        /// </summary>
        private void ShapLoad()
        {
            Grid1.Columns.Clear();

            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("in"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("out"));
            Grid1.Columns[i].Width = 70;
        }

		private void Choices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Day view: lists every person in the selected department and fills in that date's saved
        /// in and out times. With nothing selected it falls back to GetEmp, which also clears the
        /// grid. Month view: GetEmp loads the selected employee's month.
        /// </summary>
        private void GetRec()
        {
            if (radioButton1.Checked)
            {
                Grid1.Rows.Clear();
                if (Choices.SelectedIndex != -1)
                {
                    Item ci = (Item)Choices.SelectedItem;

                    // People are read through App.UserName, while times are read and written
                    // through App.TransName.
                    List<List<string>> Emps = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + ci.Serial, App.UserName);

                    // Starts at 1 and the time lookups below read index 1. Index 0 of an ExecQuary
                    // result is never used as data, so Count > 1 means at least one data row.
                    for (int i = 1; i < Emps.Count; i++)
                    {
                        int index = Grid1.Rows.Add();
                        Grid1.Rows[index].Tag = Emps[i][0];
                        Grid1.Rows[index].Cells[0].Value = Emps[i][1];
                        Grid1.Rows[index].Cells[1].Value = Emps[i][2];

                        // One query per person. If no record exists, the in and out cells stay
                        // empty, and SaveDay then skips that row.
                        List<List<string>> Value = DataAccess.ExecQuary("select s1,e1 from timed where serial=" + Emps[i][0] + " and date=" + App.PrepDate(Edate.Value), App.TransName);

                        if (Value.Count > 1)
                        {
                            Grid1.Rows[index].Cells[2].Value = Value[1][0];
                            Grid1.Rows[index].Cells[3].Value = Value[1][1];
                        }
                    }
                }
                else
                    GetEmp();
            }
            else
                GetEmp();
        }

		private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The day view lists a department's people, which a month does not change.
            if (radioButton2.Checked)
                GetEmp();			
		}

        /// <summary>
        /// With nothing selected, the grid is left empty.
        /// </summary>
        private void GetEmp()
        {
            Grid1.Rows.Clear();

            if (Choices.SelectedItem != null)
            {
                string it = DataBase.GetComboSelection(Choices);

                // SelectedIndex 0 gives "1". The month is kept as text because the loop below
                // compares it with D.Month.ToString().
                string month = (Cmonth.SelectedIndex + 1).ToString();

                // App.TransName is used here as the year, and elsewhere as the database argument.
                // The text is day first, so the current culture must read it as day/month/year.
                // For example, "01/2/2024" should give 1 February.
                DateTime D = DateTime.Parse("01/" + month + "/" + App.TransName);

                // Walks forward one day at a time until the month changes. February 2024 gives 29
                // rows and April gives 30.
                while (D.Month.ToString() == month)
                {
                    int index = Grid1.Rows.Add();
                    Grid1.Rows[index].Cells[0].Value = D.ToShortDateString();
                    // Stores the DayOfWeek value itself, so the cell shows its enum name.
                    Grid1.Rows[index].Cells[1].Value = D.DayOfWeek;

                    List<List<string>> Value = DataAccess.ExecQuary("select s1,e1 from timed where serial=" + it + " and date=" + App.PrepDate(D), App.TransName);

                    if (Value.Count > 1)
                    {
                        Grid1.Rows[index].Cells[2].Value = Value[1][0];
                        Grid1.Rows[index].Cells[3].Value = Value[1][1];
                    }
                    D = D.AddDays(1);
                }
            }
        }

        private void Save_Click(object sender, System.EventArgs e)
		{
            // The cursor is reset only after the save method returns normally.
            this.Cursor = Cursors.WaitCursor;

            if (radioButton2.Checked)
                SaveMonth();
            else
                SaveDay();

            this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// For each row, any saved record for that person and date is deleted and then a new one is
        /// inserted, so one record per person per day remains. A row whose in or out is empty or
        /// not a number keeps whatever is already stored.
        /// </summary>
        private void SaveDay()
        {
            // The grid's last row is its empty new row, which holds no person.
            for (int j = 0; j < Grid1.Rows.Count - 1; j++)
            {
                string timeIn, timeOut;
                // A null cell makes ToString throw, and non-numeric text makes Num throw. Both are
                // caught and the row is skipped before any delete, so stored data is untouched.
                try { timeIn = Num(Grid1.Rows[j].Cells[2].Value.ToString()); timeOut = Num(Grid1.Rows[j].Cells[3].Value.ToString()); }
                catch (Exception) { continue; }
                // The delete must come before the insert so that re-saving a row replaces its
                // record instead of adding a second one.
                DataAccess.Exec("delete from timed where serial=" + Grid1.Rows[j].Tag.ToString() + " and date=" + App.PrepDate(Edate.Value), App.TransName);

                // The delete matches the date through App.PrepDate, while the insert writes
                // App.DateFormat text in quotes. Both must describe the same day for the replace
                // to work.
                string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + Grid1.Rows[j].Tag.ToString() + ",'" + Edate.Value.ToString(App.DateFormat) + "',";
                str += timeIn + "," + timeOut + "," + Edate.Value.Day.ToString() + "," + Edate.Value.Month.ToString() + ")";

                DataAccess.Exec(str, App.TransName);
            }
        }

        /// <summary>
        /// Only days with both in and out filled with numbers are written. Days with one or both
        /// missing or not a number keep whatever is already stored.
        /// </summary>
        private void SaveMonth()
        {
            if (Choices.SelectedItem != null)
            {
                string it = DataBase.GetComboSelection(Choices);

                // Unlike SaveDay, this loop runs to the last row. The empty new row has null
                // cells, so the null check below skips it.
                for (int j = 0; j < Grid1.Rows.Count; j++)
                {
                    if (Grid1.Rows[j].Cells[2].Value != null && Grid1.Rows[j].Cells[3].Value != null)
                    {
                        // Reads back ToShortDateString text written by GetEmp, so the culture must
                        // be the same as when the grid was filled.
                        DateTime D = DateTime.Parse(Grid1.Rows[j].Cells[0].Value.ToString());
                        string timeIn, timeOut;
                        try { timeIn = Num(Grid1.Rows[j].Cells[2].Value.ToString()); timeOut = Num(Grid1.Rows[j].Cells[3].Value.ToString()); }
                        catch (Exception) { continue; }

                        DataAccess.Exec("delete from timed where serial=" + it + " and date=" + App.PrepDate(D), App.TransName);

                        string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + it + ",'" + D.ToString(App.DateFormat) + "',";
                        str += timeIn + "," + timeOut + "," + D.Day.ToString() + "," + D.Month.ToString() + ")";

                        DataAccess.Exec(str, App.TransName);
                    }
                }
            }
        }

        /// <summary>
        /// The buttons are switched and the load columns built before the dialog opens, so they
        /// stay in the load state even if nothing is read.
        /// </summary>
        private void Load_Click(object sender, System.EventArgs e)
        {
            Save.Enabled = false;
            SaveFinger.Enabled = true;
            ShapLoad();

            OpenFileDialog op = new OpenFileDialog();
            op.DefaultExt = "*.mdb";
            op.FileName = "*.mdb";
            op.ShowDialog();

            if (op.FileName != "")
            {
                // The file is read as tab-separated text lines by loadText, not opened as a
                // database.
                loadText(op.FileName);
            }
        }

        private void loadText(string FileName)
        {
            this.Cursor = Cursors.WaitCursor;
            Emps = new List<Time>();

            // Any exception ends the import without a message, and rows added before it remain in
            // the grid.
            try
            {
                alls = File.ReadAllLines(FileName);

                // The first two lines of the file are skipped. Each remaining line is split on
                // tabs, with field 2 as the person number and field 6 as "date time".
                for (int i = 2; i < alls.Length; i++)
                {
                    string ss = alls[i];
                    string[] ww = ss.Split(char.Parse("\t"));
                    string no = ww[2];
                    string Date = ww[6];
                    string[] dr = Date.Split(char.Parse(" "));


                    // Only punches in the month chosen in Cmonth are kept. The date part is parsed
                    // with the current culture.
                    if (DateTime.Parse(dr[0]).Month == Cmonth.SelectedIndex + 1)
                    {
                        int ie = 0;
                        // A person number and date string already seen update the existing entry.
                        // The loop does not break, so every match is updated.
                        for (int j = 0; j < Emps.Count; j++)
                        {
                            if (Emps[j].No == no && Emps[j].Date == dr[0])
                            {
                                double st = 0;
                                double et = 0;
                                // The enterprise serial for the person number is used as the users
                                // serial to find the shift start and end.
                                string val = DataAccess.ExecVal("select serial from enterprise where acc=" + Num(no), App.DataName);

                                List<List<string>> shift = DataAccess.ExecQuary("select stime,etime from users where serial=" + val, App.UserName);
                                if (shift.Count > 1)
                                {
                                    if (shift[1][0] != "")
                                        st = double.Parse(shift[1][0]);
                                    if (shift[1][1] != "")
                                        et = double.Parse(shift[1][1]);
                                }
                                // The midpoint splits in from out. A shift of 8 to 16 gives mid
                                // 12, so a 14:05 punch (14.05) becomes Out. With no shift found,
                                // both are 0, mid is 0, and only a 00:00 punch counts as In.
                                double mid = st + ((et - st) / 2);
                                // "HH:mm" becomes a number with the minutes after the point. For
                                // example, "08:15" gives 8.15, and the "##.##" format then writes
                                // "8.15".
                                double tt = double.Parse(dr[1].Substring(0, 5).Replace(":", "."));

                                // A later punch on the same side overwrites the earlier one, so
                                // the last in and last out in file order win.
                                if (tt <= mid)
                                    Emps[j].In = (tt).ToString("##.##");
                                else
                                    Emps[j].Out = (tt).ToString("##.##");
                                ie = 1;
                            }
                        }
                        if (ie == 0)
                        {
                            Time tm = new Time();
                            tm.No = no;
                            tm.Date = dr[0];

                            double st = 0;
                            double et = 0;
                            string val = DataAccess.ExecVal("select serial from enterprise where acc=" + Num(no), App.DataName);

                            List<List<string>> shift = DataAccess.ExecQuary("select stime,etime from users where serial=" + val, App.UserName);
                            if (shift.Count > 1)
                            {
                                if (shift[1][0] != "")
                                    st = double.Parse(shift[1][0]);
                                if (shift[1][1] != "")
                                    et = double.Parse(shift[1][1]);
                            }
                            double mid = st + ((et - st) / 2);
                            double tt = double.Parse(dr[1].Substring(0, 5).Replace(":", "."));

                            if (tt <= mid)
                                tm.In = (tt).ToString("##.##");
                            else
                                tm.Out = (tt).ToString("##.##");

                            Emps.Add(tm);
                        }
                    }
                }
                // Entries whose person number has no enterprise match get no grid row. Row Tag
                // takes the enterprise serial that SaveFinger_Click writes.
                for (int i = 0; i < Emps.Count; i++)
                {
                    List<List<string>> emp = DataAccess.ExecQuary("select serial,descx from enterprise where acc=" + Num(Emps[i].No), App.DataName);
                    if (emp.Count > 1)
                    {
                        int index = Grid1.Rows.Add();
                        Grid1.Rows[index].Tag = emp[1][0];
                        Grid1.Rows[index].Cells[0].Value = emp[1][1];
                        Grid1.Rows[index].Cells[1].Value = Emps[i].Date;
                        Grid1.Rows[index].Cells[2].Value = Emps[i].In;
                        Grid1.Rows[index].Cells[3].Value = Emps[i].Out;

                        // Lets the form repaint while rows are added, since the loop runs on the
                        // UI thread.
                        Application.DoEvents();
                    }
                }
            }
            catch(Exception)
            {
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Alternative reader for a punch database through OleDb, with the provider taken from
        /// App.Provider.
        /// </summary>
        private void LoadDb(string FileName)
        {
            try
            {
                string ss = (Cmonth.SelectedIndex + 1).ToString();

                OleDbConnection cnx = new OleDbConnection();
                cnx.ConnectionString = "Provider=" + App.Provider + ";Data Source=" + FileName + ";Persist Security Info=True;Jet OLEDB:Database Password=";
                cnx.Open();


                // Reads only 'i' rows for the chosen month and the year in App.TransName. Each 'o'
                // time is looked up separately below.
                OleDbCommand cmd = new OleDbCommand("select * from checkinout where checktype='i' and month(checktime)=" + ss + " and year(checktime)=" + App.TransName+" order by userid,checktime,checktype", cnx);
                OleDbDataReader dataread;
                dataread = cmd.ExecuteReader();
                while (dataread.Read())
                {
                    // Field 0 of each row is the user id matched against enterprise.acc.
                    List<List<string>> emp = DataAccess.ExecQuary("select serial,descx from enterprise where acc=" + Num(dataread[0].ToString()), App.DataName);

                    if (emp.Count > 1)
                    {
                        int index = Grid1.Rows.Add();
                        Grid1.Rows[index].Tag = emp[1][0];
                        Grid1.Rows[index].Cells[0].Value = emp[1][1];
                        Grid1.Rows[index].Cells[1].Value = App.AdjustDate(dataread[1].ToString());
                        // Takes characters 12 to 15 of the timestamp's string form as the in time,
                        // so it depends on that text layout.
                        string st = dataread[1].ToString().Substring(12, 4);
                        st = st.Replace(":", ".");
                        Grid1.Rows[index].Cells[2].Value = st;

                        DateTime D = DateTime.Parse(dataread[1].ToString());
                        string month = D.Month.ToString();
                        string day = D.Day.ToString();
                        string year = D.Year.ToString();

                        // One lookup per in-row for an 'o' row of the same user and day. Only the
                        // first value returned by ExecuteScalar is used.
                        string stname = "select checktime from checkinout where checktype='o' and month(checktime)=" + month + " and day(checktime)=" + day + " and year(checktime)=" + year + " and userid=" + Num(dataread[0].ToString());
                        OleDbCommand cmd2 = new OleDbCommand(stname, cnx);
                        object scalar = cmd2.ExecuteScalar();
                        if (scalar != null)
                        {
                            string outTime = scalar.ToString().Substring(12, 4);
                            outTime = outTime.Replace(":", ".");
                            // Adds 12 to the out value. For example, "5.30" gives 17.3. With no
                            // out row found, the cell gets "0" instead.
                            outTime = (double.Parse(outTime) + 12).ToString();
                            Grid1.Rows[index].Cells[3].Value = outTime;
                        }
                        else
                            Grid1.Rows[index].Cells[3].Value = "0";
                    }
                }
                dataread.Close();
                cnx.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the imported rows with the same delete-then-insert as SaveDay, skipping the empty
        /// last row. Blank in or out cells are stored as 0 instead of being skipped.
        /// </summary>
        private void SaveFinger_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            for (int j = 0; j < Grid1.Rows.Count - 1; j++)
            {
                if (Grid1.Rows[j].Cells[2].Value == null)
                    Grid1.Rows[j].Cells[2].Value = "0";
                if (Grid1.Rows[j].Cells[3].Value == null)
                    Grid1.Rows[j].Cells[3].Value = "0";

                // Cell 1 holds the date text from the punch file, parsed with the current culture.
                DateTime D = DateTime.Parse(Grid1.Rows[j].Cells[1].Value.ToString());
                DataAccess.Exec("delete from timed where serial=" + Grid1.Rows[j].Tag.ToString() + " and date=" + App.PrepDate(D), App.TransName);

                string str = "insert into timed(serial,[date],s1,e1,[day],[month]) values(" + Grid1.Rows[j].Tag.ToString() + ",'" + D.ToString(App.DateFormat) + "',";
                str += Num(Grid1.Rows[j].Cells[2].Value.ToString()) + "," + Num(Grid1.Rows[j].Cells[3].Value.ToString()) + "," + D.Day.ToString() + "," + D.Month.ToString() + ")";

                DataAccess.Exec(str, App.TransName);
            }
            // Calls Radio directly to switch the buttons back and rebuild the columns for
            // whichever view is checked, without changing that choice.
            Radio(radioButton1, new EventArgs());
            this.Cursor = Cursors.Default;
        }

        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Parses with the invariant culture and formats the result again, so the text put into SQL
        /// is the re-formatted number, not the raw cell. For example, "08.30" gives "8.3". Null or
        /// non-numeric input throws.
        /// </summary>
        private static string Num(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
	}
}
