/*
 * Builds a borderless form that lists, for each day in a chosen date range, the lectures scheduled
 * on that weekday, optionally for one teacher only, with counts per lecture. The constructor fills
 * the teacher combo, applies App.Rtl and adds the grid columns. Clicking Go runs GetRec, which
 * rebuilds the grid with one row per lecture per day. The column order set in ShapGrid must match
 * the cell indices that GetRec fills.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System.Drawing;

namespace Simple12
{
    public class TeachesDets : Form
    {
        private LinkLabel Cls;
        private Label label5;
        private Label label4;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Panel Cap;
        private Label Head;
        private DataGridView grid1;
        private Panel panel4;
        private Label label2;
        private ComboBox Cteacher;
        private Button Go;
        private System.ComponentModel.IContainer components = null;

        public TeachesDets()
        {
            InitializeComponent();
            App.FillCombo(Cteacher, "teachers",
                App.SchoolName);
            App.Rtl(this);
            ShapGrid();
        }
        /// <summary>
        /// Column order is a contract with GetRec: cells 0 to 5 there hold day, lecture, students,
        /// absence, comments and teacher, so reordering here needs matching changes there.
        /// </summary>
        private void ShapGrid()
        {
            int j = grid1.Columns.Add("", Dictionary.GetProgLabell("day"));
            grid1.Columns[j].Width = 100;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("lecture"));
            grid1.Columns[j].Width = 150;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("students"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("absence"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
            grid1.Columns[j].Width = 100;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("teacher"));
            grid1.Columns[j].Width = 250;
        }

        private void GetRec()
        {
            // Clearing first makes each Go click replace the previous results instead of appending
            // to them.
            grid1.Rows.Clear();
            grid1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DateTime ldt = Sdate.Value.Date;
            string lek = Dictionary.GetProgLabel("lecture") + " ";
            string lro = Dictionary.GetProgLabel("room") + " ";
            string col = "";
            string teach = DataBase.GetComboSelection(Cteacher);
            // A combo selection of "0" adds no teacher clause, so lectures of every teacher are
            // listed.
            if (teach != "0")
                col = " and teacher=" + teach;

            // ldt starts at midnight while Edate.Value keeps its time of day, so the end date is
            // included: start Mon 10:00 and end Wed 09:00 gives Mon, Tue and Wed. A start after
            // the end leaves the grid empty.
            for (; ldt <= Edate.Value;
                ldt = ldt.AddDays(1))
            {
                string wday = App.GetWeekDay(ldt.DayOfWeek.ToString());
                // One query per day; the select order fixes the indices used below: 3 certificate,
                // 4 semister, 5 room, 7 teacher.
                List<List<string>> llist = DataAccess.ExecQuary(
                    "select lect,sdesc,flag,certificate,semister,room,subject,teacher from lects where wday="
                    + wday + col, App.TransName);
                // Index 0 of the result is skipped; only rows from index 1 become grid rows.
                for (int i = 1; i < llist.Count; i++)
                {
                    int k = grid1.Rows.Add();
                    grid1.Rows[k].Cells[0].Value = ldt.DayOfWeek.ToString();
                    // Carriage returns split the cell into the lecture label with lect, then
                    // sdesc, then the room label with room.
                    grid1.Rows[k].Cells[1].Value = lek + llist[i][0] + '\r'
                        + llist[i][1] + '\r' + lro + llist[i][5];
                    // This count ignores the date, so the same lecture shows the same student
                    // count on every day.
                    grid1.Rows[k].Cells[2].Value =
                        DataAccess.ExecVal("select count(*) from assign where certificate="
                        + llist[i][3] + " and semister="
                        + llist[i][4] + " and room="
                        + llist[i][5], App.TransName);
                    grid1.Rows[k].Cells[3].Value =
                        DataAccess.ExecVal("select count(*) from absence where edate="
                        + App.PrepDate(ldt) + " and certificate="
                        + llist[i][3] + " and semister="
                        + llist[i][4] + " and room="
                        + llist[i][5], App.TransName);
                    // Unlike the other counts, this one also filters by teacher and runs against
                    // App.SchoolName.
                    grid1.Rows[k].Cells[4].Value = DataAccess.ExecVal(
                        "select count(*) from notice where certificate=" + llist[i][3]
                        + " and semister=" + llist[i][4]
                        + " and teacher=" + llist[i][7]
                        + " and room=" + llist[i][5] + " and edate=" + App.PrepDate(ldt), App.SchoolName);
                    grid1.Rows[k].Cells[5].Value = DataAccess.ExecVal(
                        "select description from teachers where reference=" + llist[i][7],
                        App.SchoolName);
                }
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            label5 = new Label();
            label4 = new Label();
            Edate = new DateTimePicker();
            Sdate = new DateTimePicker();
            Cls = new LinkLabel();
            Cap = new Panel();
            Go = new Button();
            Head = new Label();
            grid1 = new DataGridView();
            panel4 = new Panel();
            label2 = new Label();
            Cteacher = new ComboBox();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(703, 87);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 313;
            label5.Tag = "إلي";
            label5.Text = "to";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(419, 87);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 312;
            label4.Tag = "من";
            label4.Text = "from";
            // 
            // Edate
            // 
            Edate.Location = new Point(809, 84);
            Edate.Name = "Edate";
            Edate.Size = new Size(139, 20);
            Edate.TabIndex = 311;
            // 
            // Sdate
            // 
            Sdate.Location = new Point(524, 86);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(146, 20);
            Sdate.TabIndex = 310;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(961, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(35, 28);
            Cls.TabIndex = 308;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(21, 18);
            Cap.Name = "Cap";
            Cap.Size = new Size(932, 55);
            Cap.TabIndex = 592;
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(843, 4);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 450;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "font";
            Head.Text = "teachersrep";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.White;
            grid1.BorderStyle = BorderStyle.None;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.GridColor = Color.Gainsboro;
            grid1.Location = new Point(23, 119);
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersVisible = false;
            grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grid1.Size = new Size(930, 449);
            grid1.TabIndex = 599;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(24, 121);
            panel4.Name = "panel4";
            panel4.Size = new Size(930, 449);
            panel4.TabIndex = 600;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(28, 88);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 601;
            label2.Tag = "المدرس";
            label2.Text = "teacher";
            // 
            // Cteacher
            // 
            Cteacher.BackColor = Color.WhiteSmoke;
            Cteacher.FlatStyle = FlatStyle.Flat;
            Cteacher.FormattingEnabled = true;
            Cteacher.Location = new Point(136, 86);
            Cteacher.Name = "Cteacher";
            Cteacher.Size = new Size(215, 21);
            Cteacher.TabIndex = 602;
            // 
            // TeachesDets
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(label2);
            Controls.Add(Cteacher);
            Controls.Add(grid1);
            Controls.Add(panel4);
            Controls.Add(Edate);
            Controls.Add(label5);
            Controls.Add(Sdate);
            Controls.Add(label4);
            Controls.Add(Cap);
            Controls.Add(Cls);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TeachesDets";
            StartPosition = FormStartPosition.Manual;
            Text = "TeachesDets";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
