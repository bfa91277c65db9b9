/*
 * Edits the subscriber list of one course. The constructor fills Ccourse from pcourses along with
 * each course's price, and choosing a course shows its subscribe rows. Saving replaces all of that
 * course's rows with one delete plus one insert per named grid row, sent together in a single
 * Exec. Empty numbers and amounts are filled in before writing, and the same Edate goes to every
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Subscriptions of a planned course (subscribe in App.TransName): one row per subscriber (sref, sdesc)
    /// with the amount due, which is the course price unless changed. New subscribers are numbered after
    /// the highest sref of all courses.
    /// </summary>
    public class Subscribe : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCcourse;
        private ComboBox Ccourse;
        private Label lEdate;
        private DateTimePicker Edate;
        private DataGridView Grid1;
        private Button Save;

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
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lCcourse = new Label();
            this.Ccourse = new ComboBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 51);
            this.Head.Tag = "font";
            this.Head.Text = "subscriptions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCcourse
            // 
            this.lCcourse.BackColor = System.Drawing.Color.Transparent;
            this.lCcourse.Location = new System.Drawing.Point(30, 99);
            this.lCcourse.Name = "lCcourse";
            this.lCcourse.Size = new System.Drawing.Size(110, 20);
            this.lCcourse.Text = "course";
            // 
            // Ccourse
            // 
            this.Ccourse.Location = new System.Drawing.Point(145, 96);
            this.Ccourse.Name = "Ccourse";
            this.Ccourse.Size = new System.Drawing.Size(220, 21);
            this.Ccourse.TabIndex = 1;
            this.Ccourse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ccourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccourse.FormattingEnabled = true;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 99);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 2;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 136);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 409);
            this.Grid1.TabIndex = 50;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(30, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 60;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Subscribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCcourse);
            this.Controls.Add(this.Ccourse);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Subscribe";
            this.Text = "Subscribe";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Subscribe()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,price from pcourses order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][0], rs[i][0], rs[i][1]);
                it.Price = rs[i][2];
                Ccourse.Items.Add(it);
            }
            // The handler is attached after the list is filled. No course is selected at first, so
            // the grid stays empty until one is picked.
            Ccourse.SelectedIndexChanged += new EventHandler(Ccourse_SelectedIndexChanged);
        }

        private static string Num(string s)
        {
            double d;
            // Normalizes through double, so " 12.50 " becomes "12.5"; null or non-numeric text
            // gives "0".
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // No selection becomes "0", so the SQL still has a number.
            return s == "" ? "0" : s;
        }
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 80;
            // The number column is read-only; new rows get their number on save.
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 100;
        }
        private void Ccourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            if (Ccourse.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select sref,sdesc,amount from subscribe where course=" + Sel(Ccourse) + " order by sref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }
        public void SaveRec()
        {
            // Assumes a course is selected; Save_Click checks this before calling.
            Item c = (Item)Ccourse.SelectedItem;
            // Read once before the loop, then next grows per unnumbered row. With a max of 17 and
            // two unnumbered rows, those rows get 18 and 19.
            string mx = DataAccess.ExecVal("select max(sref) from subscribe", App.TransName);
            long next = 1;
            if (mx != "") next = long.Parse(mx) + 1;
            List<string> sql = new List<string>();
            // Every row of the course is deleted first, so rows skipped below are dropped from the
            // table.
            sql.Add("delete from subscribe where course=" + c.Serial);
            int n = 0;
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                DataGridViewRow row = Grid1.Rows[k];
                // Skips the grid's placeholder new row and any row without a name.
                if (row.IsNewRow || Convert.ToString(row.Cells[1].Value) == "") continue;
                if (Convert.ToString(row.Cells[0].Value) == "") { row.Cells[0].Value = next.ToString(); next++; }
                // Generated numbers and the default price are written back into the grid cells, so
                // the screen shows what is saved.
                if (Convert.ToString(row.Cells[2].Value) == "") row.Cells[2].Value = c.Price;
                n++;
                // ref counts the written rows from 1 to n. id, payee and curr are 0, pdesc is
                // empty and rate is 1.
                sql.Add("insert into subscribe(id,ref,course,sref,sdesc,payee,pdesc,[date],amount,curr,rate) values(0," + n + "," + c.Serial + "," +
                    Num(Convert.ToString(row.Cells[0].Value)) + ",'" + Quote(Convert.ToString(row.Cells[1].Value)) + "',0,'','" +
                    Edate.Value.ToString(App.DateFormat) + "'," + Num(Convert.ToString(row.Cells[2].Value)) + ",0,1)");
            }
            DataAccess.Exec(sql, App.TransName);
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // App.Lang chooses the message text, with 0 selecting the first one.
            if (Ccourse.SelectedItem != null) SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد الدورة" : "Course Not Defined");
        }
    }
}
