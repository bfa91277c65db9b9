/*
 * Edits item requests, each made of a header row in itemreq (person, date, use text, approval
 * status) and detail rows in itemreqd (item serial, quantity), both keyed by Id and ref. The
 * constructor builds the grid, selects the current user, works out approval rights and lists the
 * existing refs. Picking a list entry or a search result runs GetRec, which clears the form and
 * reloads one record. Save validates the form, replaces or creates the record under a ref, then
 * refreshes the list. canApprove is set once in the constructor; Clear restores it, and GetRec can
 * override it for the loaded record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace QuaneNix
{
    public class Rquest : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Holds the loaded request's ref; empty means the form holds an unsaved new request, which
        /// SaveRec and the Delete, Print and archive buttons all test.
        /// </summary>
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Dperson;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Use;
        private System.Windows.Forms.Label Jperson;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.CheckBox Check1;
        /// <summary>
        /// Checked means status 1; Check1 checked means status -1. SaveRec gives approve priority
        /// when both are checked.
        /// </summary>
        private System.Windows.Forms.CheckBox approve;
        /// <summary>
        /// Shows the name of the supervisor of the current user, or of the loaded request's owner.
        /// </summary>
        private System.Windows.Forms.Label Aname;
        private Button Arcb;
        /// <summary>
        /// Copied from App.CurId in the constructor and only passed on to the Archive dialog.
        /// </summary>
        public string CurId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's CellEndEdit and DoubleClick handlers are not wired here; the constructor adds
        /// them after the columns exist.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Jperson = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Dperson = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Use = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Print = new System.Windows.Forms.Button();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.approve = new System.Windows.Forms.CheckBox();
            this.Aname = new System.Windows.Forms.Label();
            this.Arcb = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(24, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 52);
            this.Cap.TabIndex = 1;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(756, 2);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(81, 47);
            this.Print.TabIndex = 471;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(841, 2);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 443;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(496, 2);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 439;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(669, 2);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 442;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(582, 2);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 440;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, 178);
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(74, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(212, 40);
            this.Head.TabIndex = 285;
            this.Head.Tag = "بيانات مشروع";
            this.Head.Text = "requests";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 30);
            this.Cls.TabIndex = 288;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(592, 88);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(96, 20);
            this.Edate.TabIndex = 602;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(32, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 600;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(135, 87);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 21);
            this.Reference.TabIndex = 601;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(489, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 599;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Jperson);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Dperson);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cperson);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(36, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(412, 105);
            this.panel1.TabIndex = 603;
            // 
            // Jperson
            // 
            this.Jperson.BackColor = System.Drawing.Color.White;
            this.Jperson.Location = new System.Drawing.Point(163, 74);
            this.Jperson.Name = "Jperson";
            this.Jperson.Size = new System.Drawing.Size(232, 23);
            this.Jperson.TabIndex = 606;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(12, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 16);
            this.label8.TabIndex = 605;
            this.label8.Tag = "رقم";
            this.label8.Text = "job";
            // 
            // Dperson
            // 
            this.Dperson.BackColor = System.Drawing.Color.White;
            this.Dperson.Location = new System.Drawing.Point(162, 43);
            this.Dperson.Name = "Dperson";
            this.Dperson.Size = new System.Drawing.Size(232, 23);
            this.Dperson.TabIndex = 604;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(11, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 16);
            this.label2.TabIndex = 603;
            this.label2.Tag = "رقم";
            this.label2.Text = "dep";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.White;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(159, 14);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(236, 21);
            this.Cperson.TabIndex = 602;
            this.Cperson.SelectedIndexChanged += new System.EventHandler(this.Cperson_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 16);
            this.label1.TabIndex = 601;
            this.label1.Tag = "رقم";
            this.label1.Text = "requestby";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(489, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 604;
            this.label4.Tag = "تاريخ";
            this.label4.Text = "use";
            // 
            // Use
            // 
            this.Use.Location = new System.Drawing.Point(592, 120);
            this.Use.Multiline = true;
            this.Use.Name = "Use";
            this.Use.Size = new System.Drawing.Size(364, 48);
            this.Use.TabIndex = 605;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(36, 271);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(553, 299);
            this.Grid1.TabIndex = 610;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(37, 272);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(553, 299);
            this.panel4.TabIndex = 611;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(35, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 615;
            this.label13.Tag = "تاريخ";
            this.label13.Text = "requested";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(599, 268);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(356, 303);
            this.listBox1.TabIndex = 616;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(595, 204);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(104, 21);
            this.Check1.TabIndex = 617;
            this.Check1.Text = "cancel";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // approve
            // 
            this.approve.Enabled = false;
            this.approve.Location = new System.Drawing.Point(595, 176);
            this.approve.Name = "approve";
            this.approve.Size = new System.Drawing.Size(104, 21);
            this.approve.TabIndex = 618;
            this.approve.Text = "approve";
            this.approve.UseVisualStyleBackColor = true;
            // 
            // Aname
            // 
            this.Aname.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Aname.ForeColor = System.Drawing.Color.Maroon;
            this.Aname.Location = new System.Drawing.Point(697, 176);
            this.Aname.Name = "Aname";
            this.Aname.Size = new System.Drawing.Size(232, 23);
            this.Aname.TabIndex = 619;
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::QuaneNix.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(15, 9);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(51, 34);
            this.Arcb.TabIndex = 677;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Rquest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Aname);
            this.Controls.Add(this.approve);
            this.Controls.Add(this.Check1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Use);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Rquest";
            this.Text = "Rquest";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Defaults to "0" and is pasted unquoted into every itemreq, itemreqd and snote query, and
        /// handed to Search and Archive, so it separates request series.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Snapshot of approve.Enabled at the end of the constructor; LoadAll uses it to list all
        /// requests or only the user's own, and Clear restores approve.Enabled from it.
        /// </summary>
        private bool canApprove;
        public Rquest()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns are added in a fixed order: index 0 code, 1 description, 2 quantity. Every
            // other method addresses cells by these indexes.
            int xx = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[xx].Width = 80;
            xx = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[xx].Width = 320;
            xx = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[xx].Width = 70;

            // The combo must be filled before SetComboSelection can pick the current user and
            // showOne can read that selection.
            DataBase.FillType(Cperson, "13");
            CurId = App.CurId;
            Grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
            DataBase.SetComboSelection(Cperson, App.CurUser.Serial);
            showOne();
            // The owner is locked only when the current user's serial matched an entry; otherwise
            // the user may pick any owner.
            if (Cperson.SelectedIndex != -1) Cperson.Enabled = false;
            string supr = DataAccess.ExecVal("select supervisor from person where serial=" + App.CurUser.Serial, App.UserName);
            if (supr != "")
            {
                Aname.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + supr, App.DataName);
                // Approval is enabled here only when the user's supervisor serial equals their own
                // serial; the serial "99999" or Adminf 1 also enables it below.
                if (App.CurUser.Serial == supr) approve.Enabled = true;
                
            }
            if (App.CurUser.Serial == "99999" || App.Adminf == 1) approve.Enabled = true;
            canApprove = approve.Enabled;
            LoadAll();
        }

        /// <summary>
        /// A double-click on the description column opens an item picker and appends one row per
        /// entry left in App.Choices. Tag gets the item serial, and quantity starts at "1".
        /// Existing rows are kept.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                SearchObj srch = new SearchObj(2);
                srch.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int rowIndex = Grid1.Rows.Add();
                    Grid1.Rows[rowIndex].Tag = App.Choices[i].Serial;
                    Grid1.Rows[rowIndex].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[rowIndex].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[rowIndex].Cells[2].Value = "1";
                }
            }
        }
        /// <summary>
        /// AfterNewRow runs first and ends the handler when it returns true. An edited code cell is
        /// looked up by ref, and its serial, description and a quantity reset to "1" are written
        /// into the row.
        /// </summary>
        private void gride(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentRow.Cells[e.ColumnIndex].Value != null)
                {
                    Item it = Item.GetByRef(Grid1.CurrentRow.Cells[e.ColumnIndex].Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = it.Serial;
                    Grid1.CurrentRow.Cells[1].Value = it.Descx;
                    Grid1.CurrentRow.Cells[2].Value = "1";
                }
            }
        }

        /// <summary>
        /// Query results are read from index 1 throughout this class, so row 0 is skipped. Each
        /// request costs one extra query for the person's name. The Item carries the ref, which
        /// GetRec later reads back through it.Ref.
        /// </summary>
        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> res = new List<List<string>>();
            if (canApprove)
                res = DataAccess.ExecQuary("select ref,person from itemreq where id=" + Id + " order by ref desc", App.TransName);
            else
                res = DataAccess.ExecQuary("select ref,person from itemreq where person=" + App.CurUser.Serial + " and id=" + Id + " order by ref desc", App.TransName);
            for (int i = 1; i < res.Count; i++)
            {
                string srecd = DataAccess.ExecVal("select descx from enterprise where serial=" + res[i][1], App.DataName);
                Item it = new Item(res[i][0], res[i][0], srecd);
                listBox1.Items.Add(it);
            }
        }
        private void Cperson_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            showOne();
        }
        private void showOne()
        {
            // The labels are blanked first so they do not keep the previous person's values when
            // nothing is selected or no row is found.
            Dperson.Text = ""; Jperson.Text = "";
            if (Cperson.SelectedItem != null)
            {
                List<List<string>> res = DataAccess.ExecQuary("select dep,job from person where serial=" + DataBase.GetComboSelection(Cperson), App.UserName);
                if (res.Count > 1)
                {
                    // A department or job of "0" is treated as unset and left blank.
                    if (res[1][0] != "0") Dperson.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][0], App.DataName);
                    if (res[1][1] != "0") Jperson.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][1], App.DataName);
                }
            }
        }

        /// <summary>
        /// Re-enables Save and Delete, which GetRec may have disabled for a locked record.
        /// </summary>
        private void Clear()
        {
            approve.Enabled = canApprove;
            Check1.Checked = false;
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Use.Text = "";
            approve.Checked = false;
            Grid1.Rows.Clear();
            Save.Enabled = true; Delete.Enabled = true;
        }
        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData()) SaveRec();
            // LoadAll runs even when validation fails, so the list is rebuilt on every Save press.
            LoadAll();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// An owner must be selected. Then every row that has an item serial and a quantity must
        /// parse; rows that lack either are skipped, not rejected, and SaveRec skips them the same
        /// way.
        /// </summary>
        private bool CheckData()
        {
            bool valid = true;
            if (Cperson.SelectedItem == null)
            {
                String s = "Select Request Owner";
                if (App.Lang == 0) s = "حدد صاحب الطلب";
                MessageBox.Show(s);
                valid = false;
            }
            if (valid)
            {
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    string qty;
                    if (Grid1.Rows[r].Tag != null & Grid1.Rows[r].Cells[2].Value != null && !TryGetQty(Grid1.Rows[r].Cells[2].Value, out qty))
                    {
                        String s = "Invalid quantity";
                        if (App.Lang == 0) s = "كمية غير صحيحة";
                        MessageBox.Show(s);
                        valid = false;
                        break;
                    }
                }
            }

            return valid;
        }
        /// <summary>
        /// Parses with the invariant culture, allowing sign, thousands separators and a decimal
        /// point, and re-formats the value so the SQL always gets "." as the separator. For
        /// example, " 1,250.50 " becomes "1250.50" and "abc" returns false.
        /// </summary>
        private static bool TryGetQty(object value, out string qty)
        {
            qty = null;
            decimal d;
            if (value == null || !decimal.TryParse(value.ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return false;
            qty = d.ToString(CultureInfo.InvariantCulture);
            return true;
        }
        /// <summary>
        /// Clear runs first, so a ref that does not parse or is not found leaves an empty form. The
        /// ref is normalised through long, so " 007" is queried as 7. Users other than serial
        /// "99999" and Adminf 1 can only load their own requests.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            long refNo;
            if (rf == null || !long.TryParse(rf.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out refNo)) return;
            rf = refNo.ToString(CultureInfo.InvariantCulture);
            string ss = "";
            if (App.CurUser.Serial != "99999" & App.Adminf != 1) ss = " and person=" + App.CurUser.Serial;
            List<List<string>> res = DataAccess.ExecQuary("select person,edate,used,approved from itemreq where id=" + Id + " and ref=" + rf + ss, App.TransName);
            if (res.Count > 1)
            {
                Reference.Text = rf;
                DataBase.SetComboSelection(Cperson, res[1][0]);
                // Parsed with the current culture, so the stored date text must match it.
                Edate.Value = DateTime.Parse(res[1][1]);
                Use.Text = res[1][2];
                // Status 1 ticks approve and -1 ticks cancel; any other value leaves both clear.
                if (res[1][3] == "1") approve.Checked = true;
                if (res[1][3] == "-1") Check1.Checked = true;
                string supr = DataAccess.ExecVal("select supervisor from person where serial=" + res[1][0], App.UserName);
                if (supr != "")
                {
                    Aname.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + supr, App.DataName);
                    // The record's owner decides the right to approve. If the owner has no
                    // supervisor, approve.Enabled keeps the canApprove value set by Clear.
                    if (App.CurUser.Serial == supr) approve.Enabled = true; else approve.Enabled = false;
                }
                string fu = DataAccess.ExecVal("select ref from snote where req=" + rf + " and reqid=" + Id, App.TransName);
                // A snote row referencing this request locks it against saving and deleting.
                if (fu != "") { Save.Enabled = false; Delete.Enabled = false; }
                if (!approve.Enabled)
                {
                    // An approved request is also locked for anyone who cannot approve it.
                    if (approve.Checked) { Save.Enabled = false; Delete.Enabled = false; }
                }
                res = DataAccess.ExecQuary("select item,qty from itemreqd where id=" + Id + " and ref=" + rf, App.TransName);
                for (int i = 1; i < res.Count; i++)
                {
                    // A detail row whose item serial has no enterprise row is not shown, and so it
                    // is dropped on the next save.
                    List<List<string>> rec = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + res[i][0], App.DataName);
                    if (rec.Count > 1)
                    {
                        int n = Grid1.Rows.Add();
                        Grid1.Rows[n].Tag = res[i][0];
                        Grid1.Rows[n].Cells[0].Value = rec[1][0];
                        Grid1.Rows[n].Cells[1].Value = rec[1][1];
                        Grid1.Rows[n].Cells[2].Value = res[i][1];
                    }
                }
            }
        }
        /// <summary>
        /// A new request takes max(ref)+1 for this Id, or 1 when max returns "". For example, max
        /// 41 gives 42. An existing ref is deleted first and then reinserted, so an edit replaces
        /// every detail row.
        /// </summary>
        private void SaveRec()
        {
            if (Reference.Text == "")
            {
                Reference.Text = "1";
                string srn = DataAccess.ExecVal("select max(ref) from itemreq where id=" + Id, App.TransName);
                if (srn != "") Reference.Text = (Int32.Parse(srn) + 1).ToString();
            }
            else DelRec();
            string app = "0";
            if (Check1.Checked) app = "-1";
            if (approve.Checked) app = "1";
            List<string> li = new List<string>();
            // Apostrophes in the use text are doubled so they stay inside the SQL string literal.
            string ss = "insert into itemreq(id,ref,edate,person,used,[approved]) values("
                            + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "',"
                            + DataBase.GetComboSelection(Cperson) + ",'" + Use.Text.Replace("'", "''") + "',"
                            + app + ")";
            li.Add(ss);
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                string qty;
                // Only rows with an item serial and a valid quantity are stored. Each detail row
                // copies the header's person, date and status (flag), with dref 0.
                if (Grid1.Rows[r].Tag != null & Grid1.Rows[r].Cells[2].Value != null && TryGetQty(Grid1.Rows[r].Cells[2].Value, out qty))
                {
                    ss = "insert into itemreqd(id,ref,person,edate,item,qty,dref,flag) values("
                        + Id + "," + Reference.Text + ","
                        + DataBase.GetComboSelection(Cperson) + ",'" + Edate.Value.ToString(App.DateFormat) + "',"
                        + Grid1.Rows[r].Tag.ToString() + "," + qty + ",0," + app + ")";
                    // The header and all detail inserts are handed over together in one Exec call
                    // on the list.
                    li.Add(ss);
                }
            }

            DataAccess.Exec(li, App.TransName);
        }
        /// <summary>
        /// Removes the header and detail rows for the current ref and Id through two separate Exec
        /// calls.
        /// </summary>
        private void DelRec()
        {
            DataAccess.Exec("delete from itemreq where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from itemreqd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
        }

        private void Delete_Click(object sender, System.EventArgs e)
        {
            // Deletes only a record that has a ref and only after Wind.Assert returns true; the
            // form is then cleared for a new entry.
            if (Reference.Text != "" & Wind.Assert())
            {
                DelRec();
                Clear();
            }
        }

        private void Search_Click(object sender, System.EventArgs e)
        {
            // The hidden TextBox carries the result back. The Search dialog writes the chosen ref
            // into it, and an empty text means nothing was chosen.
            TextBox tx = new TextBox();
            Search sss = new Search(994, Id, tx);
            sss.ShowDialog();
            if (tx.Text != "") GetRec(tx.Text);
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The form is cleared even when the selection becomes empty; GetRec also clears it
            // again.
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                GetRec(it.Ref);
            }
        }

        private void Print_Click(object sender, System.EventArgs e)
        {
            string fileName = "arequest.xml";
            // App.Lang 1 picks erequest.xml, and any other value picks arequest.xml. Prep is
            // passed as the callback that fills the report.
            if (App.Lang == 1) fileName = "erequest.xml";
            prnt prv = new prnt(fileName, new adddata(this.Prep));
            prv.MdiParent = MdiParent;
            prv.Show();
        }
        /// <summary>
        /// Values come from the form controls, not the database, so unsaved edits are printed. Each
        /// detail line carries only the code cell, and a null code, as in an empty new-entry row,
        /// prints as "".
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Number", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Use", Use.Text);
            pr.SetVal("RepHeader", "Employee", Cperson.Text);
            pr.SetVal("RepHeader", "Approve", Aname.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);

            int qq = 0;

            for (qq = 0; qq < Grid1.Rows.Count; qq++)
            {
                List<string> aa = new List<string>();
                if (Grid1.Rows[qq].Cells[0].Value != null) aa.Add(Grid1.Rows[qq].Cells[0].Value.ToString()); else aa.Add("");
                pr.Dvalues.Add(aa);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Arcb_Click(object sender, EventArgs e)
        {
            // The archive dialog opens only for a request that has a ref.
            if (Reference.Text != "")
            {
                Archive ar = new Archive(Reference.Text, Id, Head.Text, CurId);
                ar.ShowDialog();
            }
        }
    }
}
