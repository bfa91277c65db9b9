/*
 * Keeps the certificates table and its semisters rows for the App.SchoolName database. The list
 * box shows every certificate, and picking one loads it through GetRec into the text boxes and the
 * four-column grid. SaveRec replaces a certificate and all of its semisters with a batch of
 * deletes followed by inserts, sent in one call. Delete removes both. Grid cells are read by index
 * 0 to 3, so the column order set in ShapGrid must match SaveRec, GetRec and Sem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Certificates (school stages) and their semisters (grades) in App.SchoolName: a semister's number,
    /// name, count of rooms (classes) and of subjects. The students, assignment, timetable and the
    /// dashboard read them. A credit-hours certificate is typed 1, as the credit terms list it.
    /// </summary>
    public class certificates : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private CheckBox Credit;
        private DataGridView Grid1;
        private ListBox listBox1;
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

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lDescription = new Label();
            this.Description = new TextBox();
            this.Credit = new CheckBox();
            this.Grid1 = new DataGridView();
            this.listBox1 = new ListBox();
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
            this.Head.Text = "certificates";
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
            // lReference
            // 
            this.lReference.BackColor = System.Drawing.Color.Transparent;
            this.lReference.Location = new System.Drawing.Point(30, 99);
            this.lReference.Name = "lReference";
            this.lReference.Size = new System.Drawing.Size(110, 20);
            this.lReference.Text = "code";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(145, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(220, 21);
            this.Reference.TabIndex = 1;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDescription
            // 
            this.lDescription.BackColor = System.Drawing.Color.Transparent;
            this.lDescription.Location = new System.Drawing.Point(400, 99);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(110, 20);
            this.lDescription.Text = "description";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(515, 96);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(220, 21);
            this.Description.TabIndex = 2;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // Credit
            // 
            this.Credit.Location = new System.Drawing.Point(340, 562);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(200, 22);
            this.Credit.TabIndex = 3;
            this.Credit.Text = "credithours";
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 136);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(700, 409);
            this.Grid1.TabIndex = 50;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(760, 96);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 450);
            this.listBox1.TabIndex = 51;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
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
            // certificates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Credit);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "certificates";
            this.Text = "certificates";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public certificates()
        {
            // ShapGrid runs before FillList so the columns exist before any list selection can
            // make GetRec fill grid cells.
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            FillList();
        }

        /// <summary>
        /// Gives an invariant-culture number for SQL text: " 12.50 " becomes "12.5", while null, ""
        /// or "abc" become "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes for a SQL string literal, so "it's" becomes "it''s". Null gives
        /// "".
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from certificates order by reference", App.SchoolName);
            // Index 0 is skipped here and in GetRec, where Count > 1 is the test for a found
            // record.
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Credit.Checked = false;
            Grid1.Rows.Clear();
        }
        public void SaveRec()
        {
            if (Reference.Text == "")
            {
                // A blank code takes the highest reference plus 1. An empty result falls back to
                // "1".
                string mx = DataAccess.ExecVal("select max(reference)+1 from certificates", App.SchoolName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            // A code that is not a number is saved as reference 0.
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Deleting before inserting lets the same call create a new certificate or overwrite
            // an existing one. Serial gets the same value as reference.
            sql.Add("delete from certificates where reference=" + R);
            sql.Add("insert into certificates(reference,description,serial,typed) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + Num(Reference.Text) + "," + (Credit.Checked ? "1" : "0") + ")");
            // All semisters of this certificate are rewritten from the grid, so a row removed from
            // the grid disappears from the table.
            sql.Add("delete from semisters where certificate=" + R);
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                // Skips the grid's blank new-row placeholder and any row with no description.
                if (Grid1.Rows[k].IsNewRow || Convert.ToString(Grid1.Rows[k].Cells[1].Value) == "") continue;
                // A row at index 2 with no number is saved with serial and reference 3. Rooms or
                // subjects that are not numbers are saved as 0.
                sql.Add("insert into semisters(certificate,serial,reference,description,rooms,subjects) values(" + R + "," + Num(Sem(k)) + "," + Num(Sem(k)) + "," + "'" + Quote(Convert.ToString(Grid1.Rows[k].Cells[1].Value)) + "'" + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[2].Value)) + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[3].Value)) + ")");
            }
            // The list is sent in order, so the deletes run before the inserts.
            DataAccess.Exec(sql, App.SchoolName);
            // Clearing the list fires SelectedIndexChanged with no selected item. The null check
            // in the handler keeps that from reloading a record.
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // If no certificate matches, the form stays empty, including the code box.
            List<List<string>> rs = DataAccess.ExecQuary("select description,typed from certificates where reference=" + Num(rf), App.SchoolName);
            if (rs.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = rs[1][0];
                Credit.Checked = rs[1][1] == "1";
                rs = DataAccess.ExecQuary("select reference,description,rooms,subjects from semisters where certificate=" + Num(rf)  + " order by reference", App.SchoolName);
                for (int k = 1; k < rs.Count; k++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = rs[k][0];
                    Grid1.Rows[r].Cells[1].Value = rs[k][1];
                    Grid1.Rows[r].Cells[2].Value = rs[k][2];
                    Grid1.Rows[r].Cells[3].Value = rs[k][3];
                }
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only when a code is shown and Wind.Assert() returns true. The two deletes go
            // out as separate calls, unlike SaveRec's single batch.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from certificates where reference=" + Num(Reference.Text), App.SchoolName);
                DataAccess.Exec("delete from semisters where certificate=" + Num(Reference.Text), App.SchoolName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }
        /// <summary>
        /// The columns are added in the cell order 0 to 3 that the other methods rely on: number,
        /// description, rooms, subjects.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("rooms"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("subjects"));
            Grid1.Columns[c].Width = 80;
        }
        // A semister keeps the number typed in its row; a row left without one takes its row number.
        private string Sem(int k)
        {
            string s = Convert.ToString(Grid1.Rows[k].Cells[0].Value);
            return s == "" ? (k + 1).ToString() : s;
        }
    }
}
