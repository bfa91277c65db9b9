/*
 * Records payments by the subscribers of a planned course. Choosing a course fills the subscriber
 * picker and the grid of that course's payments, and clicking a grid row loads that payment into
 * the edit fields. The ref of a picked payment is held in Amount.Tag, which decides whether Save
 * replaces that payment or adds a new one. Clear empties the tag so the next save adds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Payments of the subscribers of a planned course (coursepay in App.TransName). The grid lists the
    /// course's payments; the courses report sets them against the course price.
    /// </summary>
    public class CoursePay : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCcourse;
        private ComboBox Ccourse;
        private Label lCsub;
        private ComboBox Csub;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lAmount;
        private TextBox Amount;
        private DataGridView Grid1;
        private Button New;
        private Button Save;
        private Button Delete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and has no new-row line, so payments are edited only through the
        /// fields above it and the buttons below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lCcourse = new Label();
            this.Ccourse = new ComboBox();
            this.lCsub = new Label();
            this.Csub = new ComboBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lAmount = new Label();
            this.Amount = new TextBox();
            this.Grid1 = new DataGridView();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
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
            this.Head.Text = "coursepay";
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
            // lCsub
            // 
            this.lCsub.BackColor = System.Drawing.Color.Transparent;
            this.lCsub.Location = new System.Drawing.Point(400, 99);
            this.lCsub.Name = "lCsub";
            this.lCsub.Size = new System.Drawing.Size(110, 20);
            this.lCsub.Text = "subscribername";
            // 
            // Csub
            // 
            this.Csub.Location = new System.Drawing.Point(515, 96);
            this.Csub.Name = "Csub";
            this.Csub.Size = new System.Drawing.Size(220, 21);
            this.Csub.TabIndex = 2;
            this.Csub.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csub.FormattingEnabled = true;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(30, 129);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(145, 126);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 3;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lAmount
            // 
            this.lAmount.BackColor = System.Drawing.Color.Transparent;
            this.lAmount.Location = new System.Drawing.Point(400, 129);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(110, 20);
            this.lAmount.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(515, 126);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(220, 21);
            this.Amount.TabIndex = 4;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 166);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 379);
            this.Grid1.TabIndex = 50;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.ReadOnly = true;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.WhiteSmoke;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Location = new System.Drawing.Point(30, 558);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(90, 30);
            this.New.TabIndex = 60;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(130, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 61;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Location = new System.Drawing.Point(230, 558);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(90, 30);
            this.Delete.TabIndex = 62;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // CoursePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCcourse);
            this.Controls.Add(this.Ccourse);
            this.Controls.Add(this.lCsub);
            this.Controls.Add(this.Csub);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CoursePay";
            this.Text = "CoursePay";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CoursePay()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns are added before any fill, since FillGrid writes cells 0 to 3 by index.
            ShapGrid();
            DataBase.FillData("ref", "descx", "pcourses", App.TransName, Ccourse);
            // The handler is attached after FillData, so filling the course list does not trigger
            // a reload through it.
            Ccourse.SelectedIndexChanged += new EventHandler(Ccourse_SelectedIndexChanged);
            Grid1.CellClick += new DataGridViewCellEventHandler(Grid1_CellClick);
        }

        /// <summary>
        /// Re-formats a parsed number in the invariant culture: " 12.50 " gives "12.5". Null or
        /// unparsable text gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An empty selection value becomes "0" so the SQL still gets a number.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("subscribername"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
        }
        private void Ccourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subscriber list follows the course, so any earlier subscriber choice is dropped.
            Csub.Items.Clear();
            Csub.Text = "";
            if (Ccourse.SelectedItem != null)
            {
                List<List<string>> rs = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=" + Sel(Ccourse) + " order by sref", App.TransName);
                for (int i = 1; i < rs.Count; i++) Csub.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            }
            // Runs even with no course selected, which leaves the grid empty.
            FillGrid();
        }
        private void FillGrid()
        {
            Grid1.Rows.Clear();
            if (Ccourse.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],sref,amount from coursepay where course=" + Sel(Ccourse) + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                // Looks up each subscriber's name by course and sref, one query per payment row.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select sdesc from subscribe where course=" + Sel(Ccourse) + " and sref=" + rs[i][2], App.TransName);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                // The sref kept in the Tag lets a row click reselect the subscriber.
                Grid1.Rows[r].Tag = rs[i][2];
            }
        }
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give index -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Storing the ref here puts the form in edit mode for that payment.
            Amount.Tag = row.Cells[0].Value;
            DataBase.SetComboSelection(Csub, Convert.ToString(row.Tag));
            // A date cell that does not parse leaves the picker as it was.
            try { Edate.Value = DateTime.Parse(Convert.ToString(row.Cells[1].Value)); } catch (Exception) { }
            Amount.Text = Convert.ToString(row.Cells[3].Value);
        }
        public void SaveRec()
        {
            // A payment picked from the grid is replaced; otherwise a new one gets the next ref.
            string R = Convert.ToString(Amount.Tag);
            if (R == "")
            {
                // A new payment takes the highest ref plus one; an empty result falls back to 1.
                R = DataAccess.ExecVal("select max(ref)+1 from coursepay", App.TransName);
                if (R == "") R = "1";
            }
            List<string> sql = new List<string>();
            // Delete then insert under the same ref replaces a picked payment; for a new ref the
            // delete finds nothing.
            sql.Add("delete from coursepay where ref=" + Num(R));
            // Every payment gets id 0, curr 0 and rate 1, and the date is written quoted in
            // App.DateFormat.
            sql.Add("insert into coursepay(id,ref,[date],sref,course,amount,curr,rate) values(0," + Num(R) + ",'" + Edate.Value.ToString(App.DateFormat) + "'," +
                Sel(Csub) + "," + Sel(Ccourse) + "," + Num(Amount.Text) + ",0,1)");
            DataAccess.Exec(sql, App.TransName);
            // Clearing returns the form to add mode before the grid is refreshed.
            Clear();
            FillGrid();
        }
        private void Clear()
        {
            Amount.Tag = null;
            Amount.Text = "";
            Csub.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // A course, a subscriber and a non-empty amount are required; an amount that is not a
            // number is saved as 0.
            if (Ccourse.SelectedItem != null && Csub.SelectedItem != null && Amount.Text != "") SaveRec();
            else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only for a payment picked from the grid and when Wind.Assert() returns true.
            if (Convert.ToString(Amount.Tag) != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from coursepay where ref=" + Num(Convert.ToString(Amount.Tag)), App.TransName);
                Clear();
                FillGrid();
            }
        }
    }
}
