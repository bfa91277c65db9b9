/*
 * Shows and adds notes for one student reference on one day in the school database. The opening
 * screen sets the public fields and then calls GetRec, which lists the notice rows for Reference
 * and Edate. Save_Click inserts a new note tagged with the other fields and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Notes of one student in one class on one day (notice rows of the student's reference), as
    /// opened from the class screen, which sets the student, day, teacher and class fields before
    /// GetRec.
    /// </summary>
    public class classevent : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public Label label4;
        private ListBox Notes;
        private TextBox Notice;
        private Button Save;
        /// <summary>
        /// Callers set these before GetRec or Save. Each string is passed through N, so non-numeric
        /// text is stored as 0.
        /// </summary>
        public string Reference = "0";
        public DateTime Edate = DateTime.Now;
        public string Teacher = "0";
        public string Certificate = "0";
        public string Semister = "0";
        public string Room = "0";
        public string Term = "0";
        public string Typed = "0";

        public classevent()
        {
            InitializeComponent();
            App.Rtl(this);
        }

        /// <summary>
        /// Returns the integer text or "0"; for example, "0012" gives "12" and "7a" gives "0".
        /// </summary>
        static string N(string s)
        {
            long n;
            return long.TryParse(s, out n) ? n.ToString() : "0";
        }

        public void GetRec()
        {
            Notes.Items.Clear();
            // Only Reference and Edate filter the list; the teacher and class fields are not used
            // here.
            List<List<string>> rs = DataAccess.ExecQuary("select notice from notice where reference=" + N(Reference) + " and edate=" + App.PrepDate(Edate), App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
                Notes.Items.Add(rs[i][0]);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Empty notes are ignored. After inserting, the box is cleared and GetRec reloads the
            // list so the new note shows.
            if (Notice.Text == "") return;
            DataAccess.Exec("insert into notice(reference,edate,notice,typed,teacher,certificate,semister,term,room) values("
                + N(Reference) + ",'" + Edate.ToString(App.DateFormat) + "','" + Notice.Text.Replace("'", "''") + "'," + N(Typed) + ","
                + N(Teacher) + "," + N(Certificate) + "," + N(Semister) + "," + N(Term) + "," + N(Room) + ")", App.SchoolName);
            Notice.Text = "";
            GetRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.Notes = new System.Windows.Forms.ListBox();
            this.Notice = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(400, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "notice";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(418, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(12, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 20);
            this.label4.TabIndex = 2;
            // 
            // Notes
            // 
            this.Notes.FormattingEnabled = true;
            this.Notes.Location = new System.Drawing.Point(12, 104);
            this.Notes.Name = "Notes";
            this.Notes.Size = new System.Drawing.Size(400, 160);
            this.Notes.TabIndex = 3;
            // 
            // Notice
            // 
            this.Notice.Location = new System.Drawing.Point(12, 272);
            this.Notice.Multiline = true;
            this.Notice.Name = "Notice";
            this.Notice.Size = new System.Drawing.Size(400, 60);
            this.Notice.TabIndex = 4;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(329, 340);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 5;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // classevent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(454, 400);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Notice);
            this.Controls.Add(this.Notes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "classevent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "classevent";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
