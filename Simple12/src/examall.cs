/*
 * Lets a user view and enter exam degrees for one term, subject and room, and saves them to the
 * degrees table. Choosing a term fills the subject and room lists. Choosing a subject loads its
 * sections into Secs; ShapGrid then builds one column per exam, or per exam and section when the
 * sections box is checked, and GetRec fills one row per student from the database. Save_Click
 * replaces the stored degrees for the selected term, room and subject with the grid's values, then
 * refreshes the result column. ShapGrid must run before GetRec or Save_Click, because both read
 * each exam's Item from the column tags between the name column and the last column.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;

namespace Simple12
{
      public class examall : Form
    {
        private LinkLabel Cls;
        private Label label5;
        private Label label1;
        private ComboBox Rooms;
        private ComboBox Subject;
        private ComboBox Term;
        private Label label2;
        private Button Print;
        private Button Excel;
        private Button Save;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private DataGridView grid1;
        private Panel panel4;
        private Label label7;
        private Label label6;
      private IContainer components = null;
       /// <summary>
       /// Rows of (serial, description) from subjectsd for the selected subject. Index 0 is skipped
       /// everywhere, so Secs.Count - 1 is the section count. The list starts empty, so its Count
       /// is 0 until a subject is chosen.
       /// </summary>
       private List<List<String>> Secs = new List<List<string>>();

       private CheckBox checkBox1;

        public examall()
        {
           
            InitializeComponent();
            App.Rtl(this);
            FillTerms();
            // Checks each edited value against its exam's maximum once editing ends.
            grid1.CellEndEdit += gride;
        }
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 1 hold the student code and name and carry no exam Item in their Tag.
            if (e.ColumnIndex < 2) return;
            if (grid1.CurrentCell.Value != null)
            {
                // The column Tag is the exam Item set in ShapGrid, and its Price holds the exam's
                // maxd.
                Item Ex = (Item)grid1.Columns[e.ColumnIndex].Tag;
                double ex = Double.Parse(Ex.Price);
                double res = Double.Parse(grid1.CurrentCell.Value.ToString());
                if (res > ex)
                {
                    string mess = "أكبر من الدرجة العظمي";
                    if (App.Lang == 1) mess = "Bigger Than Maximum Score";
                    MessageBox.Show( mess);
                    // A value above the maximum is replaced by it, e.g. 25 typed under a maximum
                    // of 20 becomes 20.
                    grid1.CurrentCell.Value = ex.ToString();
                }
            }
            
        }
        private void FillTerms()
        {            
            List<List<string>> Tab = DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms", App.TransName);
            // The loop starts at 1, so the first returned row is never read as a term. Item fields
            // are reused here: Serial is the semister, Type the certificate, Price the typed
            // value, and Qty the room count looked up in semisters.
            for (int i = 1; i < Tab.Count; i++)
            {
                Item y = new Item();
                y.Ref = Tab[i][0];
                y.Descx = Tab[i][1];
                y.Serial= Tab[i][2];
                y.Type= Tab[i][3];
                y.Price = Tab[i][4];
                y.Qty =DataAccess.ExecVal("select rooms from semisters where certificate=" + Tab[i][3] + " and reference=" + Tab[i][2], App.SchoolName);
                Term.Items.Add(y);
            }
        }

        private void ShapGrid()
        {
            // Other methods depend on this column layout: 0 is the code, 1 the name, exam columns
            // run from 2 up to the second last and each is tagged with its exam Item, and the
            // final column is the result.
            grid1.Columns.Clear();
            int x = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[x].Width = 60;
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[x].Width = 200;
            Item t = (Item)Term.SelectedItem;
            List<List<string>> Exams = DataAccess.ExecQuary("select exam,serial,maxd,mind,secd from termexams where reference=" + t.Ref + " and certificate=" + t.Type + " and semister=" + t.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
            for (int i = 1; i < Exams.Count; i++)
            {
                Item p = new Item();
                // For an exam column, Serial is the exam reference, Ref its serial, Price the
                // maximum and Type the secd value.
                p.Serial= Exams[i][0];
                p.Ref = Exams[i][1];
                p.Price = Exams[i][2];
                p.Type = Exams[i][4];
                p.Descx= DataAccess.ExecVal("select description from exams where reference=" + Exams[i][0], App.SchoolName);
                // Sections mode needs at least one section row beyond index 0; otherwise each exam
                // gets a single column.
                if (checkBox1.Checked & Secs.Count>1)
                {
                    // Each exam gets Secs.Count - 1 adjacent columns in Secs order. GetRec and
                    // Save_Click count on this order when they map a column back to its section.
                    for (int j = 1; j < Secs.Count; j++)
                    {
                        x = grid1.Columns.Add("",  Secs[j][1]+"\n\r" + p.Descx + "  (" + Exams[i][2] + "-" + Exams[i][3] + ")");
                        grid1.Columns[x].Width = 80;
                        grid1.Columns[x].Tag = p;
                        grid1.Columns[x].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                        // Only the second and third section columns get a background colour; later
                        // ones keep the default.
                        if(j==2)  grid1.Columns[x].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                        if (j == 3) grid1.Columns[x].DefaultCellStyle.BackColor = Color.Honeydew;
                    }
                   
                }
                else
                {
                    x = grid1.Columns.Add("",  p.Descx + "  (" + Exams[i][2] + "-" + Exams[i][3] + ")");
                    grid1.Columns[x].Width = 80;
                    grid1.Columns[x].Tag = p;
                    grid1.Columns[x].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                }
            }
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("result"));
            grid1.Columns[x].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            grid1.Columns[x].Width =90;
        }

        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the columns first means no old exam columns remain while a new subject is
            // not yet chosen.
            grid1.Columns.Clear();
            Subject.Items.Clear();
            if (Term.SelectedItem == null) return;
            Subject.Items.Clear();
            Item i = (Item)Term.SelectedItem;
            Rooms.Items.Clear();
            // Rooms are numbered from 1 to the term's Qty, so Qty must parse as an integer.
            for (int j = 1; j <= int.Parse(i.Qty); j++)
            {
                Rooms.Items.Add(j.ToString());
            }                 
            List<List<string>> Tab = DataAccess.ExecQuary("select subject from termsd where reference=" + i.Ref + " and typed=" + i.Price, App.TransName);
            for (int j = 1; j < Tab.Count; j++)
            {
                // Each subject Item uses the subject reference as both of its first two values and
                // its description from subjects as the third.
                i = new Item(Tab[j][0], Tab[j][0], DataAccess.ExecVal("select description from subjects where reference=" + Tab[j][0], App.SchoolName));
                Subject.Items.Add(i);
            }            
        }

        private void Subject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sections are reloaded before ShapGrid runs, because ShapGrid reads Secs to choose
            // the column layout.
            Secs = DataAccess.ExecQuary("select serial,description from subjectsd where reference=" + DataBase.GetComboSelection(Subject), App.SchoolName);
            ShapGrid();
            GetRec();

        }
        private void GetRec()
        {
            String MinMax = "";
            label6.Text = "";
            label7.Text = "";
            // A blank room is treated as room 1, and the combo is set to show it.
            if (Rooms.Text == "") Rooms.Text = "1";
            Item t = (Item)Term.SelectedItem;
            // The max and min labels come from the first matching termsd row and stay blank if
            // there is none.
            List<List<string>> Min = DataAccess.ExecQuary("select maxd,mind from termsd where reference=" + t.Ref + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
            if (Min.Count > 1)
            {
                label6.Text = Dictionary.GetProgLabel("max")+" : "+Min[1][0];
                label7.Text = Dictionary.GetProgLabel("min") + " : " + Min[1][1];
            }
            grid1.Rows.Clear();
            List<List<string>> Tab;
            int k;
            // A typed value of "0" takes students from assign for the term's semister, room and
            // certificate. Any other value takes them from subjadd for the term and subject.
            if (t.Price == "0")
            {
                Tab = DataAccess.ExecQuary("select reference,description from assign where semister=" + t.Serial + " and room=" + int.Parse(Rooms.Text).ToString(CultureInfo.InvariantCulture)+" and certificate="+t.Type, App.TransName);
                for (int j = 1; j < Tab.Count; j++)
                {
                    k = grid1.Rows.Add();
                    grid1.Rows[k].Cells[0].Value = Tab[j][0];
                    grid1.Rows[k].Cells[1].Value = Tab[j][1];
                    if (checkBox1.Checked & Secs.Count > 0)
                    {
                        // x walks the columns of one exam group. The inner loop advances x once
                        // per section except after the last, and the outer x++ moves to the next
                        // exam. With two sections, x=2 and x=3 receive secd rows 1 and 2 of the
                        // first exam, then x=4 starts the next exam.
                        for (int x = 2; x < grid1.Columns.Count - 1; x++)
                        {
                            for (int y = 1; y < Secs.Count; y++)
                            {
                                Item E = (Item)grid1.Columns[x].Tag;
                                grid1.Rows[k].Cells[x].Value = DataAccess.ExecVal("select degree from degrees where student=" + Tab[j][0] + " and exam=" + E.Serial + " and serial=" + E.Ref + " and term=" + t.Ref + " and certificate=" + t.Type + " and semister=" + t.Serial + " and subject=" + DataBase.GetComboSelection(Subject)+" and secd="+Secs[y][0], App.TransName);
                                if (y < Secs.Count - 1) x++;
                            }
                              
                        }
                    }
                    else
                    {
                        for (int x = 2; x < grid1.Columns.Count-1; x++)
                        {
                            Item E = (Item)grid1.Columns[x].Tag;
                            // Outside sections mode the cell shows the sum over all sections. When
                            // Secs is entirely empty, the single degree is read instead.
                            string res = DataAccess.ExecVal("select sum(degree) from degrees where student=" + Tab[j][0] + " and exam=" + E.Serial + " and serial=" + E.Ref + " and term=" + t.Ref + " and certificate=" + t.Type + " and semister=" + t.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
                            if (Secs.Count == 0) res = DataAccess.ExecVal("select degree from degrees where student=" + Tab[j][0] + " and exam=" + E.Serial + " and serial=" + E.Ref + " and term=" + t.Ref + " and certificate=" + t.Type + " and semister=" + t.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
                            String Max=DataAccess.ExecVal("select maxd from termexams where subject=" + DataBase.GetComboSelection(Subject) + " and exam=" + E.Serial + " and serial=" + E.Ref, App.TransName);

                            // Empty and zero values are shown as read and skip the averaging.
                            if (res != "" & res != "0") 
                            { try{
                            int q = Secs.Count-1;
                                double dres = double.Parse(res);
                                // The formula reduces to the sum divided by the section count q,
                                // so the cell shows the per-section average. For example, a sum of
                                // 30 over 2 sections (Secs.Count 3) with Max 20 gives 30*20/(20*2)
                                // = 15. If any value fails to parse, the catch leaves res as read
                                // from the database.
                                if (Secs.Count > 1)   dres = dres * double.Parse(Max) / (double.Parse(Max) * q);
                                res = dres.ToString(App.Format);
                            }
                            catch (Exception ) { }
                            }
                            grid1.Rows[k].Cells[x].Value =res;
                        }
                    }
                    // The result column is filled by Subject.SetDegree for the student and read
                    // back from Degree.
                    Subject S = new Subject(DataBase.GetComboSelection(Subject), t.Ref, t.Price);
                    S.SetDegree(Tab[j][0], "");
                    grid1.Rows[k].Cells[grid1.ColumnCount - 1].Value = S.Degree;



                }
                return;
            }

            // This branch reads degrees without a secd filter, giving one value per exam column.
            Tab = DataAccess.ExecQuary("select student from subjadd where term=" + t.Ref + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
            for (int j = 1; j < Tab.Count; j++)
            {
                k = grid1.Rows.Add();
                grid1.Rows[k].Cells[0].Value = Tab[j][0];
                grid1.Rows[k].Cells[1].Value = DataAccess.ExecVal("select description from student where reference=" + Tab[j][0], App.SchoolName);
                for (int x = 2; x < grid1.Columns.Count - 1; x++)
                {
                    Item E = (Item)grid1.Columns[x].Tag;
                    grid1.Rows[k].Cells[x].Value = DataAccess.ExecVal("select degree from degrees where student=" + Tab[j][0] + " and exam=" + E.Serial + " and serial=" + E.Ref + " and term=" + t.Ref + " and certificate=" + t.Type + " and semister=" + t.Serial + " and subject=" + DataBase.GetComboSelection(Subject), App.TransName);
                }
                Subject S = new Subject(DataBase.GetComboSelection(Subject), t.Ref, t.Price);
                S.SetDegree(Tab[j][0], "");
                grid1.Rows[k].Cells[grid1.ColumnCount - 1].Value = S.Degree;


            }
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Item t = (Item)Term.SelectedItem;
            // The cursor is set back to default on both exits.
            if (t == null) { this.Cursor = Cursors.Default; return; }
            String Subjct = DataBase.GetComboSelection(Subject);
            string Day = "0";
            // The room must parse as an integer. It is written in invariant form into both the
            // delete and the inserts.
            String room = int.Parse(Rooms.Text).ToString(CultureInfo.InvariantCulture);
            List<string> Exq = new List<string>();
            // The delete is queued first, so in list order it clears the old degrees for this
            // term, typed value, room and subject before the inserts add the grid's values.
            Exq.Add("delete from Degrees where term=" + t.Ref + " and typed=" + t.Price + " and room=" + room +" and subject="+ Subjct);
            for (int j = 0; j < grid1.Rows.Count; j++)
            {
                for (int x = 2; x < grid1.Columns.Count - 1; x++)
                {
                    Item E = (Item)grid1.Columns[x].Tag;
                    string qdall = DataAccess.ExecVal("select exdate from termexams where reference=" + t.Ref + " and typed=" + t.Price + " and exam=" + E.Serial, App.TransName);
                    // The edate comes from the exam's exdate in termexams, or today's date in
                    // App.DateFormat when none is set.
                    if (qdall == "") qdall = DateTime.Now.ToString(App.DateFormat);
                    // Empty cells are stored as 0, and the grid is also changed to show 0.
                    if (grid1.Rows[j].Cells[x].Value == null) grid1.Rows[j].Cells[x].Value = "0";
                    if (grid1.Rows[j].Cells[x].Value.ToString() == "") grid1.Rows[j].Cells[x].Value = "0";
                    // The value is parsed in the current culture and written in invariant culture,
                    // so a comma-decimal entry such as 12,5 goes into the SQL as 12.5.
                    string degree = double.Parse(grid1.Rows[j].Cells[x].Value.ToString(), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                    string secd = "0";
                    // Maps a section column back to its section. With 3 sections (Secs.Count 4),
                    // x=2, 3 and 4 give rows 1, 2 and 3, and x=5 starts over at row 1 for the next
                    // exam.
                    if (checkBox1.Checked & Secs.Count > 1) secd = Secs[(x - 2) % (Secs.Count - 1) + 1][0];
                    Exq.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,serial,subject,student,degree,secd) values('" + qdall + "'," + t.Ref + "," + t.Price + "," + t.Type + "," + t.Serial + "," + room + "," + E.Serial + "," + E.Ref + "," + Subjct + "," + grid1.Rows[j].Cells[0].Value.ToString() + "," + degree + "," + secd + ")");
                }
            }

            // All queued statements are passed together in one call.
            DataAccess.Exec(Exq, App.TransName);
            // Results are recomputed after the write so that the last column reflects the saved
            // degrees.
            for (int j = 0; j < grid1.Rows.Count; j++)
            {
                Subject S = new Subject(DataBase.GetComboSelection(Subject), t.Ref, t.Price);
             
                S.SetDegree(grid1.Rows[j].Cells[0].Value.ToString(), "");
                grid1.Rows[j].Cells[grid1.ColumnCount - 1].Value = S.Degree;

            }
            this.Cursor = Cursors.Default;
        }

        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A room change rebuilds the columns as well as the rows, since GetRec assumes
            // ShapGrid's layout.
            ShapGrid();
            GetRec();

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // ShapGrid reads the selected term, so nothing is rebuilt without one. Otherwise both
            // columns and rows are rebuilt, because the layout depends on sections mode.
            if (Term.SelectedItem == null) return;
            ShapGrid();
            GetRec();
        }

        

      

        protected override void Dispose(bool disposing)
          {
              // Designer components are disposed only on an explicit Dispose call, not from a
              // finalizer.
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.Subject = new System.Windows.Forms.ComboBox();
            this.Term = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(758, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 403;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(847, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 402;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(669, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 401;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(427, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 291;
            this.label5.Tag = "المادة";
            this.label5.Text = "subject";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(753, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 288;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "room";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(869, 102);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(101, 21);
            this.Rooms.TabIndex = 289;
            this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new System.Drawing.Point(530, 102);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(181, 21);
            this.Subject.TabIndex = 290;
            this.Subject.SelectedIndexChanged += new System.EventHandler(this.Subject_SelectedIndexChanged);
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(138, 102);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(266, 21);
            this.Term.TabIndex = 286;
            this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(32, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 287;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "term";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(967, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 29);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(31, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 57);
            this.Cap.TabIndex = 405;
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
            this.Head.Text = "subjectresult";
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
            this.grid1.AllowUserToAddRows = false;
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
            this.grid1.Location = new System.Drawing.Point(35, 141);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(934, 403);
            this.grid1.TabIndex = 600;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(36, 142);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(934, 403);
            this.panel4.TabIndex = 601;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(789, 554);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 20);
            this.label7.TabIndex = 603;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(569, 554);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 20);
            this.label6.TabIndex = 602;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(869, 82);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 16);
            this.checkBox1.TabIndex = 604;
            this.checkBox1.Tag = "الأقسام";
            this.checkBox1.Text = "sections";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // examall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "examall";
            this.Text = "examall";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
