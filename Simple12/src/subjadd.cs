/*
 * Records which students take an optional subject in a term. The constructor fills the term combo
 * from the terms table in App.TransName, and the subject and teacher combos from App.SchoolName.
 * Go_Click loads into the grid every student of the term's certificate and semister. A student is
 * ticked when a subjadd row exists for that term, subject and student. Save_Click then rewrites
 * that term and subject from the ticks. Both need a term and a subject chosen, and the grid must
 * be loaded for the current pair before saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Optional subjects chosen by students for a term (subjadd in App.TransName): the students of the
    /// term's certificate and semister who take the subject, with its teacher and fee. The exams screens
    /// list them under the subject; the dashboard adds the fee to what each student owes.
    /// </summary>
    public class subjadd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCterm;
        private ComboBox Cterm;
        private Label lCsubject;
        private ComboBox Csubject;
        private Label lCteacher;
        private ComboBox Cteacher;
        private Label lAmount;
        private TextBox Amount;
        private DataGridView Grid1;
        private Button Go;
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
            this.lCterm = new Label();
            this.Cterm = new ComboBox();
            this.lCsubject = new Label();
            this.Csubject = new ComboBox();
            this.lCteacher = new Label();
            this.Cteacher = new ComboBox();
            this.lAmount = new Label();
            this.Amount = new TextBox();
            this.Grid1 = new DataGridView();
            this.Go = new Button();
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
            this.Head.Text = "subjectchoose";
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
            // lCterm
            // 
            this.lCterm.BackColor = System.Drawing.Color.Transparent;
            this.lCterm.Location = new System.Drawing.Point(30, 99);
            this.lCterm.Name = "lCterm";
            this.lCterm.Size = new System.Drawing.Size(110, 20);
            this.lCterm.Text = "term";
            // 
            // Cterm
            // 
            this.Cterm.Location = new System.Drawing.Point(145, 96);
            this.Cterm.Name = "Cterm";
            this.Cterm.Size = new System.Drawing.Size(220, 21);
            this.Cterm.TabIndex = 1;
            this.Cterm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cterm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cterm.FormattingEnabled = true;
            // 
            // lCsubject
            // 
            this.lCsubject.BackColor = System.Drawing.Color.Transparent;
            this.lCsubject.Location = new System.Drawing.Point(400, 99);
            this.lCsubject.Name = "lCsubject";
            this.lCsubject.Size = new System.Drawing.Size(110, 20);
            this.lCsubject.Text = "subject";
            // 
            // Csubject
            // 
            this.Csubject.Location = new System.Drawing.Point(515, 96);
            this.Csubject.Name = "Csubject";
            this.Csubject.Size = new System.Drawing.Size(220, 21);
            this.Csubject.TabIndex = 2;
            this.Csubject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csubject.FormattingEnabled = true;
            // 
            // lCteacher
            // 
            this.lCteacher.BackColor = System.Drawing.Color.Transparent;
            this.lCteacher.Location = new System.Drawing.Point(30, 129);
            this.lCteacher.Name = "lCteacher";
            this.lCteacher.Size = new System.Drawing.Size(110, 20);
            this.lCteacher.Text = "teacher";
            // 
            // Cteacher
            // 
            this.Cteacher.Location = new System.Drawing.Point(145, 126);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new System.Drawing.Size(220, 21);
            this.Cteacher.TabIndex = 3;
            this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cteacher.FormattingEnabled = true;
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
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(30, 558);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(90, 30);
            this.Go.TabIndex = 60;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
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
            // subjadd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCterm);
            this.Controls.Add(this.Cterm);
            this.Controls.Add(this.lCsubject);
            this.Controls.Add(this.Csubject);
            this.Controls.Add(this.lCteacher);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "subjadd";
            this.Text = "subjadd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public subjadd()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            FillTerms(Cterm);
            App.FillCombo(Csubject, "subjects", App.SchoolName);
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
        }

        /// <summary>
        /// Amounts like "12.5" pass through; "12,5" or empty text gives "0", since the invariant
        /// culture reads only a dot as the decimal point.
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
        /// An unselected teacher or subject is stored as 0.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        // The terms of the year: Ref the term, Serial its semister, Price its certificate (as examd reads them).
        private void FillTerms(ComboBox c)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description,semister,certificate from terms order by reference", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][2], rs[i][0], rs[i][1]);
                it.Price = rs[i][3];
                c.Items.Add(it);
            }
        }
        private void ShapGrid()
        {
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 300;
            Grid1.Columns[c].ReadOnly = true;
            DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
            ch.HeaderText = Dictionary.GetProgLabell("choose");
            ch.Width = 70;
            Grid1.Columns.Add(ch);
            Grid1.AllowUserToAddRows = false;
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            Item t = (Item)Cterm.SelectedItem;
            // Price holds the certificate and Serial the semister, as FillTerms put them.
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from student where certificate=" + t.Price + " and semister=" + t.Serial + " order by reference", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                // The tick comes from a lookup per student; any non-empty value counts as chosen.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select student from subjadd where term=" + t.Ref + " and subject=" + Sel(Csubject) + " and student=" + rs[i][0], App.TransName) != "";
            }
        }
        public void SaveRec()
        {
            Item t = (Item)Cterm.SelectedItem;
            List<string> sql = new List<string>();
            // Every row of this term and subject is removed first, so unticked students drop out
            // and ticked ones are written again; an empty or unloaded grid clears the subject for
            // the term.
            sql.Add("delete from subjadd where term=" + t.Ref + " and subject=" + Sel(Csubject));
            // AllowUserToAddRows is off, so Rows holds only students and no blank new row.
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                // A checkbox cell holding null reads as false through Convert.ToBoolean.
                if (!Convert.ToBoolean(Grid1.Rows[k].Cells[2].Value)) continue;
                // Teacher, description and amount come from the form fields at save time, so every
                // ticked student gets the same teacher and fee; for example, an amount of 50 with
                // three ticks adds 50 to each of the three.
                sql.Add("insert into subjadd(term,student,subject,teacher,description,amount) values(" + t.Ref + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[0].Value)) + "," +
                    Sel(Csubject) + "," + Sel(Cteacher) + ",'" + Quote(Csubject.Text) + "'," + Num(Amount.Text) + ")");
            }
            DataAccess.Exec(sql, App.TransName);
        }
        private void Go_Click(object sender, EventArgs e)
        {
            if (Cterm.SelectedItem != null && Csubject.SelectedItem != null) GetRec();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (Cterm.SelectedItem != null && Csubject.SelectedItem != null) SaveRec();
            else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
    }
}
