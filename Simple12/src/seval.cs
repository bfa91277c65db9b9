/*
 * Lets a user record per-week evaluation values for the students of one class. Choosing a teacher,
 * then a term, a subject and a room narrows the lects rows step by step. Each handler clears the
 * combos below it and stores the chosen keys in the public string fields. Picking a room builds
 * the grid: two fixed columns for the student reference and name, then one column per sevald
 * definition. GetWeek fills the cells from sevals for the chosen week, and Save replaces those
 * sevals rows with the grid's values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using QuaneNix;
using System.Runtime.CompilerServices;
namespace Simple12
{
    public class seval : Form
    {
        /// <summary>
        /// Selection keys shared by the handlers. Teacher and Subject come from their combos,
        /// Certificate and Semister from the chosen term's terms row, and Room from the room combo.
        /// All are concatenated into the SQL of GetRec, GetWeek and Save.
        /// </summary>
        public string Certificate;
        public string Semister;
        public string Room;
        public string Subject;
        public string Teacher;
        private ComboBox Cweek;
        private Label label6;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label label4;
        private Button Defs;
        private Button Print;
        private Button Excel;
        private Button Save;
        private LinkLabel Cls;
        public ComboBox Cteacher;
        public ComboBox Subjects;
        public ComboBox Rooms;
        public ComboBox Term;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        /// <summary>
        /// Columns 0 and 1 hold the student reference and name. Every column from index 2 on is an
        /// evaluation definition whose Tag holds its reference, which is how GetWeek and Save map a
        /// cell to a sevals row.
        /// </summary>
        private DataGridView grid1;
        private Panel panel4;
        private IContainer components;
        public seval()
        {
            InitializeComponent();
            App.Rtl(this);
            // Week numbers run from 1 to 51. GetWeek and Save read the week from Cweek.Text, not
            // from the index.
            for (int i = 1; i < 52; i++)
                Cweek.Items.Add(i.ToString());
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
        }
        #region Definitions
        /// <summary>
        /// Rebuilds the columns on every call, so definitions added through Defs_Click appear after
        /// the dialog closes. It then loads the current week's values through GetWeek.
        /// </summary>
        public void GetRec()
        {
            // Mono loses a row added while the current cell is on the new row (where Enter on the last student leaves it).
            grid1.CurrentCell = null;
            grid1.Columns.Clear();
            int c;
            // App.Lang 0 selects the Arabic headers; any other value selects the English ones.
            if (App.Lang == 0)
            {
                c = grid1.Columns.Add("", "رقم");
                grid1.Columns[c].Width = 60;
                c = grid1.Columns.Add("", "إسم");
                grid1.Columns[c].Width = 160;
            }
            else
            {
                c = grid1.Columns.Add("", "Ref");
                grid1.Columns[c].Width = 60;
                c = grid1.Columns.Add("", "Name");
                grid1.Columns[c].Width = 160;
            }
            // Query results are read from index 1, so index 0 is skipped here and in every other
            // query loop of the form.
            List<List<string>> ds = DataAccess.ExecQuary("select reference,description from sevald order by reference", App.SchoolName);
            for (int i = 1; i < ds.Count; i++)
            {
                c = grid1.Columns.Add("", ds[i][1]);
                grid1.Columns[c].Width = 80;
                grid1.Columns[c].Tag = ds[i][0];
            }
            List<List<string>> rs;
            // Students come from assign in the TransName database, while definitions come from
            // SchoolName. Room passes through SqlNum, so a non-numeric room becomes NULL and
            // matches no rows.
            rs = DataAccess.ExecQuary("select reference,description from assign where certificate=" + Certificate
                + " and semister=" + Semister + " and room=" + SqlNum(Room), App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                c = grid1.Rows.Add();
                grid1.Rows[c].Cells[0].Value = rs[i][0];
                grid1.Rows[c].Cells[1].Value = rs[i][1];
            }
            GetWeek();
        }
        private void Cweek_SelectedIndexChanged(object sender, EventArgs e)
        {
           GetWeek();
        }
        /// <summary>
        /// Issues one ExecVal per cell, so 30 students with 5 definitions cost 150 queries. It
        /// leaves the cells untouched while Subject is empty.
        /// </summary>
        private void GetWeek()
        {
            this.Cursor = Cursors.WaitCursor;
            if (Teacher != "" & Subject != "")
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                    for (int j = 2; j < grid1.Columns.Count; j++)
                    {
                        DataGridViewCell cell = grid1.Rows[i].Cells[j];
                        cell.Value = DataAccess.ExecVal("select valued from sevals where week=" + SqlNum(Cweek.Text) +
                            " and teacher=" + Teacher + " and subject=" + Subject + " and student="
                            + SqlNum(grid1.Rows[i].Cells[0].Value) + " and reference=" + grid1.Columns[j].Tag.ToString(), App.TransName);
                    }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Turns a value into an invariant-culture number literal, or the word NULL when the value
        /// is null or not a plain number. For example, " 12 " gives 12, "3.50" gives 3.50 and "-4"
        /// gives -4, while "1,000" gives NULL because thousands separators are not allowed. A
        /// comparison with NULL matches no row.
        /// </summary>
        private static string SqlNum(object value)
        {
            decimal d;
            if (value != null && decimal.TryParse(value.ToString().Trim(), NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        #endregion
        #region Filling
        /// <summary>
        /// Sets Subject to empty so that GetWeek does nothing until a subject is picked again. The
        /// terms offered are the distinct ones with flag 0 for this teacher, and each is described
        /// by a separate terms lookup.
        /// </summary>
        private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            Term.Items.Clear();
            Subjects.Items.Clear();
            Rooms.Items.Clear();
            if (Cteacher.SelectedItem != null)
            {
                Item it = (Item)Cteacher.SelectedItem;
                Teacher = it.Ref;
                Subject = "";
                List<List<string>> rs = DataAccess.ExecQuary("select distinct term from lects where flag=0 and teacher=" + it.Ref, App.TransName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Item item = new Item();
                    item.Serial = rs[i][0];
                    item.Ref = rs[i][0];
                    item.Descx = DataAccess.ExecVal("select description from terms where reference=" + rs[i][0], App.TransName);
                    Term.Items.Add(item);
                }
            }
            GetWeek();
        }
        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subjects.Items.Clear();
            Rooms.Items.Clear();
            if (Term.SelectedItem != null)
            {
                // Takes the teacher from the combo rather than the Teacher field;
                // Cteacher_SelectedIndexChanged sets both together.
                Item itx = (Item)Cteacher.SelectedItem;
                Item it = (Item)Term.SelectedItem;
                List<List<string>> rs = DataAccess.ExecQuary("select certificate,semister from terms where reference=" + it.Ref, App.TransName);
                // When the term has no terms row, Certificate and Semister keep their previous
                // values.
                if (rs.Count > 1)
                {
                    Certificate = rs[1][0];
                    Semister = rs[1][1];
                }
                rs = DataAccess.ExecQuary("select distinct subject from lects where flag=0 and teacher=" + itx.Ref + " and term=" + it.Ref, App.TransName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Item item = new Item();
                    item.Serial = rs[i][0];
                    item.Ref = rs[i][0];
                    item.Descx = DataAccess.ExecVal("select description from subjects where reference=" + rs[i][0], App.SchoolName);
                    Subjects.Items.Add(item);
                }
            }
        }
        private void Subjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rooms.Items.Clear();
            if (Subjects.SelectedItem != null)
            {
                Item itx = (Item)Cteacher.SelectedItem;
                Item ity = (Item)Term.SelectedItem;
                Item it = (Item)Subjects.SelectedItem;
                Subject = it.Ref;
                List<List<string>> rs;
                rs = DataAccess.ExecQuary("select distinct room from " +
                    "lects where flag=0 and teacher=" + itx.Ref + " and term=" + ity.Ref + " and subject=" + it.Ref, App.TransName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Rooms.Items.Add(rs[i][0]);
                }
                // Selecting the only room fires Rooms_SelectedIndexChanged, which builds the grid
                // through GetRec; the GetWeek below then reloads the same cells. When there are
                // several rooms, the grid is built only once the user picks one.
                if (Rooms.Items.Count == 1) Rooms.SelectedIndex = 0;
                GetWeek();
            }
        }
        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when no room text is present.
            if (Rooms.Text != "")
            {
                Room = Rooms.Text;
                GetRec();
            }
        }
        #endregion
        #region Print
        private void Print_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Excel 
        private void Defs_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Opens a modal editor over the Sevald table with reference, description and maxd
            // columns. After it closes, GetRec rebuilds the grid so that added or removed
            // definitions show up as columns.
            datalistx obj = new datalistx();
            obj.DbName = App.SchoolName;
            obj.Table = "Sevald";
            obj.AddCol("reference", Dictionary.GetProgLabel("num"), 60, 0);
            obj.AddCol("description", Dictionary.GetProgLabel("desc"), 160, 1);
            obj.AddCol("maxd", Dictionary.GetProgLabel("max"), 70, 0);
            obj.GetRec();
            obj.ShowDialog();
            GetRec();
            this.Cursor = Cursors.Default;
        }
        #endregion
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The handler is detached while a default week is forced. Otherwise GetWeek would run
            // here and overwrite the edited cells with the stored values before they are saved.
            Cweek.SelectedIndexChanged -= Cweek_SelectedIndexChanged;
            if (Cweek.SelectedIndex == -1) Cweek.SelectedIndex = 0;
            Cweek.SelectedIndexChanged += Cweek_SelectedIndexChanged;
            List<string> SQ = new List<string>();
            string St;
            // Rows.Count - 1 leaves out the grid's last row, the new-row placeholder.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                for (int j = 2; j < grid1.Columns.Count; j++)
                {
                    // Each cell becomes a delete followed by an insert with the same week,
                    // student, teacher, subject and reference, so saving twice still leaves one
                    // row per key. Values are stored as quoted text with single quotes doubled, so
                    // it's becomes 'it''s'.
                    St = "delete from sevals where week=" + SqlNum(Cweek.Text) + " and teacher=" +
                        Teacher + " and subject=" + Subject +
                        " and student=" + SqlNum(grid1.Rows[i].Cells[0].Value) +
                        " and reference=" + grid1.Columns[j].Tag.ToString();
                    SQ.Add(St);

                    St = "insert into sevals(week,student,teacher,subject,reference,valued) values(" +
                        SqlNum(Cweek.Text) + "," + SqlNum(grid1.Rows[i].Cells[0].Value) + "," +
                        Teacher + "," + Subject + "," + grid1.Columns[j].Tag.ToString() + ",'" + grid1.Rows[i].Cells[j].Value.ToString().Replace("'", "''") + "')";
                    SQ.Add(St);
                }
            }
            // Sends all statements in a single DataAccess.Exec call, in the order they were built.
            DataAccess.Exec(SQ, App.TransName);
            this.Cursor = Cursors.Default;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Labels and buttons keep English in Text and the Arabic caption in Tag. panel4 has
        /// grid1's size but sits one pixel right of and below it, behind it in z-order, so a blue
        /// edge shows along the grid's right and bottom sides.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cweek = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cteacher = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Subjects = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.Term = new System.Windows.Forms.ComboBox();
            this.Defs = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cweek
            // 
            this.Cweek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cweek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cweek.FormattingEnabled = true;
            this.Cweek.Location = new System.Drawing.Point(698, 113);
            this.Cweek.Name = "Cweek";
            this.Cweek.Size = new System.Drawing.Size(68, 21);
            this.Cweek.TabIndex = 398;
            this.Cweek.SelectedIndexChanged += new System.EventHandler(this.Cweek_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(592, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 397;
            this.label6.Tag = "الأسبوع";
            this.label6.Text = "week";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cteacher
            // 
            this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cteacher.FormattingEnabled = true;
            this.Cteacher.Location = new System.Drawing.Point(156, 87);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new System.Drawing.Size(181, 21);
            this.Cteacher.TabIndex = 400;
            this.Cteacher.SelectedIndexChanged += new System.EventHandler(this.Cteacher_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(37, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 399;
            this.label1.Tag = "المدرس";
            this.label1.Text = "teacher";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(36, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 401;
            this.label3.Tag = "المادة";
            this.label3.Text = "subject";
            // 
            // Subjects
            // 
            this.Subjects.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Subjects.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subjects.FormattingEnabled = true;
            this.Subjects.Location = new System.Drawing.Point(157, 111);
            this.Subjects.Name = "Subjects";
            this.Subjects.Size = new System.Drawing.Size(180, 21);
            this.Subjects.TabIndex = 402;
            this.Subjects.SelectedIndexChanged += new System.EventHandler(this.Subjects_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(364, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 403;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "term";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(364, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 404;
            this.label4.Tag = "الغرفة";
            this.label4.Text = "room";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(484, 113);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(58, 21);
            this.Rooms.TabIndex = 405;
            this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(484, 88);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(282, 21);
            this.Term.TabIndex = 406;
            this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
            // 
            // Defs
            // 
            this.Defs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Defs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Defs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Defs.FlatAppearance.BorderSize = 0;
            this.Defs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Defs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Defs.ForeColor = System.Drawing.Color.White;
            this.Defs.Location = new System.Drawing.Point(832, 5);
            this.Defs.Name = "Defs";
            this.Defs.Size = new System.Drawing.Size(98, 46);
            this.Defs.TabIndex = 410;
            this.Defs.Tag = "التوصيفات";
            this.Defs.Text = "definitions";
            this.Defs.UseVisualStyleBackColor = false;
            this.Defs.Click += new System.EventHandler(this.Defs_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(660, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 409;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(746, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 408;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(573, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 407;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Navy;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(964, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 27);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Defs);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new System.Drawing.Point(22, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 57);
            this.Cap.TabIndex = 417;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "studenteval";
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
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(40, 155);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(920, 413);
            this.grid1.TabIndex = 594;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(41, 156);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(920, 413);
            this.panel4.TabIndex = 595;
            // 
            // seval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.Subjects);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.Cweek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "seval";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = @"seval";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
