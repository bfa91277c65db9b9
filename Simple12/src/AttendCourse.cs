/*
 * Lets a user record which subscribers of a course attended on a chosen date. The constructor
 * fills the course combo from pcourses. Choosing a course or changing the date clears both lists,
 * and GetAtts reloads them: each subscriber goes to Att when an attendc row exists for that course
 * and date, and to Abs otherwise. Arrow buttons and double-clicks move entries between the lists.
 * Save replaces every attendc row for the course and date with one row per entry in Att.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class AttendCourse : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Subscribers with no attendance row for the selected course and date; Add and button2
        /// copy entries from here.
        /// </summary>
        private System.Windows.Forms.ListBox Abs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Subscribers counted as present; Save writes exactly these entries.
        /// </summary>
        private System.Windows.Forms.ListBox Att;
        private System.Windows.Forms.ComboBox Ccourses;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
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
            Save = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            Abs = new System.Windows.Forms.ListBox();
            label3 = new System.Windows.Forms.Label();
            Edate = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            Att = new System.Windows.Forms.ListBox();
            Ccourses = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            Cap = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
            Cls = new System.Windows.Forms.LinkLabel();
            Cap.SuspendLayout();
            this.SuspendLayout();
            Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = System.Drawing.Color.White;
            Save.Location = new System.Drawing.Point(845, 5);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.TabIndex = 619;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(Save_Click);
            button3.BackColor = System.Drawing.Color.DimGray;
            button3.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button3.ForeColor = System.Drawing.Color.White;
            button3.Location = new System.Drawing.Point(474, 414);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(39, 32);
            button3.TabIndex = 469;
            button3.Tag = ">>";
            button3.Text = ">>";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new System.EventHandler(button3_Click);
            button4.BackColor = System.Drawing.Color.DimGray;
            button4.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            button4.FlatAppearance.BorderSize = 0;
            button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button4.ForeColor = System.Drawing.Color.White;
            button4.Location = new System.Drawing.Point(474, 374);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(39, 32);
            button4.TabIndex = 468;
            button4.Tag = ">";
            button4.Text = ">";
            button4.UseVisualStyleBackColor = false;
            button4.Click += new System.EventHandler(button4_Click);
            button2.BackColor = System.Drawing.Color.DimGray;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button2.ForeColor = System.Drawing.Color.White;
            button2.Location = new System.Drawing.Point(474, 327);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(39, 32);
            button2.TabIndex = 467;
            button2.Tag = "<<";
            button2.Text = "<<";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new System.EventHandler(button2_Click);
            button1.BackColor = System.Drawing.Color.DimGray;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(474, 287);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(39, 32);
            button1.TabIndex = 466;
            button1.Tag = "<";
            button1.Text = "<";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(button1_Click);
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(517, 157);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 17);
            label4.TabIndex = 465;
            label4.Tag = "غياب";
            label4.Text = "absence";
            Abs.FormattingEnabled = true;
            Abs.Location = new System.Drawing.Point(519, 178);
            Abs.Name = "Abs";
            Abs.Size = new System.Drawing.Size(440, 394);
            Abs.TabIndex = 464;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(32, 157);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 17);
            label3.TabIndex = 463;
            label3.Tag = "حضور";
            label3.Text = "attendance";
            Edate.Location = new System.Drawing.Point(153, 95);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(130, 20);
            Edate.TabIndex = 462;
            Edate.ValueChanged += new System.EventHandler(Edate_ValueChanged);
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(47, 96);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 17);
            label2.TabIndex = 461;
            label2.Tag = "التاريخ";
            label2.Text = "date";
            Att.FormattingEnabled = true;
            Att.Location = new System.Drawing.Point(27, 178);
            Att.Name = "Att";
            Att.Size = new System.Drawing.Size(440, 394);
            Att.TabIndex = 460;
            Ccourses.FormattingEnabled = true;
            Ccourses.Location = new System.Drawing.Point(153, 122);
            Ccourses.Name = "Ccourses";
            Ccourses.Size = new System.Drawing.Size(407, 21);
            Ccourses.TabIndex = 459;
            Ccourses.SelectedIndexChanged += new System.EventHandler(Ccourses_SelectedIndexChanged);
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(47, 124);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 17);
            label1.TabIndex = 458;
            label1.Tag = "الدورة";
            label1.Text = "course";
            Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Save);
            Cap.Location = new System.Drawing.Point(27, 24);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(932, 56);
            Cap.TabIndex = 621;
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(3, 1);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "font";
            Head.Text = "attendcourse";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(959, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(40, 33);
            Cls.TabIndex = 620;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(1000, 600);
            base.Controls.Add(Cap);
            base.Controls.Add(Cls);
            base.Controls.Add(button3);
            base.Controls.Add(button4);
            base.Controls.Add(button2);
            base.Controls.Add(Abs);
            base.Controls.Add(button1);
            base.Controls.Add(label1);
            base.Controls.Add(label4);
            base.Controls.Add(Ccourses);
            base.Controls.Add(Att);
            base.Controls.Add(label3);
            base.Controls.Add(label2);
            base.Controls.Add(Edate);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "AttendCourse";
            this.Text = "AttendCourse";
            Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public AttendCourse()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> tbl = DataAccess.ExecQuary("select ref,descx,price,sdate,teacher from pcourses", App.TransName);
            // The loop starts at 1, so row 0 of the returned table never becomes a course.
            for (int i = 1; i < tbl.Count; i++)
            {
                Item itm = new Item(tbl[i][0], tbl[i][1], tbl[i][1]);
                itm.Price = tbl[i][2];
                itm.Qty = tbl[i][3];
                // Limit holds the descx of the enterprise row whose ref equals the course's
                // teacher column, found with one extra query per course.
                itm.Limit = DataAccess.ExecVal("select descx from enterprise where ref=" + tbl[i][4], App.DataName);
                Ccourses.Items.Add(itm);
            }
            // Double-clicking a present entry marks it absent, and double-clicking an absent entry
            // marks it present.
            Att.DoubleClick += new System.EventHandler(RemoveItem);
            Abs.DoubleClick += new System.EventHandler(AddItem);
        }
        void AddItem(object sender, EventArgs e)
        {
            Add();
        }
        /// <summary>
        /// Copies the selected Abs entry into Att unless Att already holds an entry with the same
        /// Ref. The entry also stays in Abs. With nothing selected it does nothing.
        /// </summary>
        void Add()
        {
            if (Abs.SelectedItem != null)
            {
                int st = 0;
                Item itm = (Item)Abs.SelectedItem;
                for (int i = 0; i < Att.Items.Count; i++)
                {
                    Item sub = (Item)Att.Items[i];
                    if (sub.Ref == itm.Ref)
                    {
                        st = 1;
                        break;
                    }
                }
                if (st == 0)
                    Att.Items.Add(itm);
            }
        }
        void RemoveItem(object sender, EventArgs e)
        {
            Remove();
        }
        /// <summary>
        /// Moves the selected Att entry to the end of Abs. SelectedItem is read before RemoveAt
        /// because removing the item changes the selection.
        /// </summary>
        void Remove()
        {
            if (Att.SelectedItem != null)
            {
                Item itm = (Item)Att.SelectedItem;
                Att.Items.RemoveAt(Att.SelectedIndex);
                Abs.Items.Add(itm);
            }

        }
        void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
        {
            Att.Items.Clear();
            Abs.Items.Clear();
            if (Ccourses.SelectedItem != null)
            {
                GetAtts();
            }
        }

        /// <summary>
        /// For each subscription row after row 0, one query checks attendc. An empty string result
        /// means no row, so that subscriber goes to Abs. Each Item gets the sref as its first and
        /// second argument and sdesc as its third.
        /// </summary>
        void GetAtts()
        {
            Item itm = (Item)Ccourses.SelectedItem;
            List<List<string>> subs = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=" + itm.Serial, App.TransName);
            for (int i = 1; i < subs.Count; i++)
            {
                Item sub = new Item(subs[i][0], subs[i][0], subs[i][1]);
                string attend = DataAccess.ExecVal("select sref from attendc where course=" + itm.Serial + " and sref=" + sub.Ref + " and date=" + App.PrepDate(Edate.Value), App.TransName);

                if (attend == "")
                    Abs.Items.Add(sub);
                else
                    Att.Items.Add(sub);

            }
        }
        /// <summary>
        /// Uses delete-then-insert, so subscribers no longer in Att lose their earlier rows for
        /// that date. All inserts are passed together as one list. With no course selected nothing
        /// is written, but the cursor is still reset.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Ccourses.SelectedItem != null)
            {
                Item itm = (Item)Ccourses.SelectedItem;
                DataAccess.Exec("delete from attendc where course=" + itm.Serial + " and date=" + App.PrepDate(Edate.Value), App.TransName);
                List<string> lst = new List<string>();
                for (int i = 0; i < Att.Items.Count; i++)
                {
                    Item sub = (Item)Att.Items[i];
                    string qury = "insert into attendc(course,sref,[date],comment) values(" + itm.Serial + "," + sub.Serial + ",'" +
                        Edate.Value.ToString(App.DateFormat) + "',' ')";
                    lst.Add(qury);
                }
                DataAccess.Exec(lst, App.TransName);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reloads the same way as a course change, so the lists show the stored rows for the date
        /// now shown.
        /// </summary>
        void Edate_ValueChanged(object sender, EventArgs e)
        {
            Att.Items.Clear();
            Abs.Items.Clear();
            if (Ccourses.SelectedItem != null)
            {
                GetAtts();
            }
        }

        void button1_Click(object sender, EventArgs e)
        {
            Add();
        }
        void button4_Click(object sender, EventArgs e)
        {
            Remove();
        }
        /// <summary>
        /// Copies every Abs entry into Att and skips Refs already there. For example, Abs {A,B}
        /// with Att {B} gives Att {B,A}.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Abs.Items.Count; i++)
            {
                Item sub = (Item)Abs.Items[i];
                bool found = false;
                for (int j = 0; j < Att.Items.Count; j++)
                {
                    if (((Item)Att.Items[j]).Ref == sub.Ref)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    Att.Items.Add(sub);
            }
        }
        /// <summary>
        /// Empties Att without returning its entries to Abs. Nothing is stored until Save is
        /// clicked.
        /// </summary>
        void button3_Click(object sender, EventArgs e)
        {
            Att.Items.Clear();
        }
    }
}
