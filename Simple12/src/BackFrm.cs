/*
 * A small borderless form that copies the database files into a backup folder. The constructor
 * fills the path box from App.BackUpPath and shows App.GetBackUpStatus. The Backup button runs
 * DoBackup with the current date and then refreshes that status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Backup of the Access database files. Each file N.mdb is copied to the backup folder as
    /// N_{day}{month name}.mdb, the name App.GetBackUpStatus looks for with the year's file.
    /// </summary>
    public class BackFrm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label Status;
        private Label label1;
        private TextBox Location1;
        private Button Backup;

        public BackFrm()
        {
            InitializeComponent();
            App.Rtl(this);
            Location1.Text = App.BackUpPath();
            Status.Text = App.GetBackUpStatus();
        }

        /// <summary>
        /// Copies every database file that exists and returns how many were copied.
        /// </summary>
        public int DoBackup(string folder, DateTime date)
        {
            int n = 0;
            // Creating the folder first lets File.Copy write into a typed path that does not exist
            // yet.
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            List<string> names = new List<string>();
            names.Add(App.TransName);
            names.Add(App.DataName);
            names.Add(App.UserName);
            names.Add(App.PrnName);
            names.Add(App.AlDataName);
            names.Add(App.SchoolName);
            names.Add("pictures");
            // Any source file that is missing is skipped, so the result can be lower than the
            // seven names listed.
            for (int i = 0; i < names.Count; i++)
            {
                // App.Path is joined by plain concatenation, unlike the Path.Combine used for the
                // target.
                string from = App.Path + names[i] + ".mdb";
                if (!File.Exists(from)) continue;
                // For example, day 5 of month 3 gives name_5 followed by GetlMonthDesc(3) and
                // .mdb. The year is not part of the name, so a copy made on the same day and month
                // overwrites the earlier one.
                string to = Path.Combine(folder, names[i] + "_" + date.Day.ToString() + App.GetlMonthDesc(date.Month) + ".mdb");
                File.Copy(from, to, true);
                n++;
            }
            return n;
        }

        private void Backup_Click(object sender, EventArgs e)
        {
            // The copy works on .mdb files, so any other DataAccess.DbType is refused before any
            // file is touched.
            if (DataAccess.DbType != "Access")
            {
                MessageBox.Show("Access Only");
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                DoBackup(Location1.Text, DateTime.Now);
                Status.Text = App.GetBackUpStatus();
                MessageBox.Show("Done");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // This line sits after the catch, so the cursor returns to default whether the backup
            // succeeds or fails.
            Cursor = Cursors.Default;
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
            this.Status = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Location1 = new System.Windows.Forms.TextBox();
            this.Backup = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(420, 52);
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
            this.Head.Text = "backup";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(438, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.Transparent;
            this.Status.ForeColor = System.Drawing.Color.Maroon;
            this.Status.Location = new System.Drawing.Point(12, 76);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(420, 20);
            this.Status.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(12, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "path";
            // 
            // Location1
            // 
            this.Location1.Location = new System.Drawing.Point(98, 110);
            this.Location1.Name = "Location1";
            this.Location1.Size = new System.Drawing.Size(334, 20);
            this.Location1.TabIndex = 4;
            // 
            // Backup
            // 
            this.Backup.BackColor = System.Drawing.Color.DimGray;
            this.Backup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Backup.ForeColor = System.Drawing.Color.White;
            this.Backup.Location = new System.Drawing.Point(349, 144);
            this.Backup.Name = "Backup";
            this.Backup.Size = new System.Drawing.Size(83, 46);
            this.Backup.TabIndex = 5;
            this.Backup.Text = "backup";
            this.Backup.UseVisualStyleBackColor = false;
            this.Backup.Click += new System.EventHandler(this.Backup_Click);
            // 
            // BackFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(474, 204);
            this.Controls.Add(this.Backup);
            this.Controls.Add(this.Location1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BackFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BackFrm";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
