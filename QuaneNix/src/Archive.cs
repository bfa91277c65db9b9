/*
 * Keeps files attached to one record in the archive table of the "pictures" database. Every list
 * query uses Cond to match the screen code, ref, id and current year database. GetRecs refills the
 * grid and stores each row's serial in its Tag; Open, Delete and Email read that serial from the
 * selected row. Add reads the whole chosen file into memory and inserts it as a binary parameter,
 * using OleDb or SqlClient according to DataAccess.DbType. LoadFile reverses this into a temporary
 * file, and Add and Delete end by reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Documents filed with one record: the rows of the archive table in the "pictures" database
    /// with sid = the screen code (CurId), ref and id of the record and yeard = the year database.
    /// Add files a chosen file, Open (or a double click) writes the selected one to tmpfile.ext
    /// and opens it, Delete removes it. Email sends the selected document to the address in
    /// label2 with the text of label3 (server;user;password;port read from mail.txt).
    /// </summary>
    public class Archive : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel1;
        private Button Add;
        private Button Open;
        private Button Delete;
        public Button Email;
        public Label label2;
        public Label label3;
        private DataGridView Grid1;
        private IContainer components = null;

        /// <summary>
        /// Set once by the constructor and used by every query through Cond.
        /// </summary>
        private string Ref, Id, Sid;

        public Archive(string rf, string id, string head, string curid)
        {
            Ref = rf;
            Id = id;
            Sid = curid;
            InitializeComponent();
            App.Rtl(this);
            Head.Text = head;
            // The columns are added in code, and GetRecs fills them by index (0 date, 1
            // description, 2 file type), so their order must stay.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("file"));
            Grid1.Columns[c].Width = 60;
            // A double click on the grid runs the same handler as the Open button.
            Grid1.DoubleClick += new EventHandler(Open_Click);
            GetRecs();
        }

        private string Cond()
        {
            // Sid and the year name are quoted, with apostrophes in Sid doubled. Ref and Id go in
            // unquoted, so they must be numeric text.
            return " where sid='" + Sid.Replace("'", "''") + "' and ref=" + Ref + " and id=" + Id + " and yeard='" + App.TransName + "'";
        }

        private void GetRecs()
        {
            Grid1.Rows.Clear();
            // Row 0 of the result is skipped, so data rows start at index 1.
            List<List<string>> Recs = DataAccess.ExecQuary("select serial,edate,descx,ftype from archive" + Cond() + " order by serial", "pictures");
            for (int i = 1; i < Recs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The serial in Tag is the key that LoadFile and the delete statement use.
                Grid1.Rows[r].Tag = Recs[i][0];
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(Recs[i][1]);
                Grid1.Rows[r].Cells[1].Value = Recs[i][2];
                Grid1.Rows[r].Cells[2].Value = Recs[i][3];
            }
        }

        private void Add_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            if (f.ShowDialog() != DialogResult.OK || f.FileName == "") return;
            Cursor = Cursors.WaitCursor;
            // The extension without its dot becomes ftype, which LoadFile later uses as the temp
            // file's extension, and the bare file name becomes the description. For example,
            // C:\docs\plan.pdf gives ftype pdf and descx plan.
            string ftype = Path.GetExtension(f.FileName).TrimStart('.').Replace("'", "''");
            string descx = Path.GetFileNameWithoutExtension(f.FileName).Replace("'", "''");
            // The file bytes are the only parameter, written as the positional ? that OleDb
            // expects; the SqlServer branch turns every ? in the text into @fileobj.
            string Oper = "insert into archive(id,ref,descx,edate,sid,ftype,yeard,fileobj) values(" + Id + "," + Ref + ",'" + descx + "','" +
                DateTime.Now.ToString(App.DateFormat) + "','" + Sid.Replace("'", "''") + "','" + ftype + "','" + App.TransName + "',?)";
            // The whole file is read into memory, and its length sets the parameter size in both
            // branches.
            byte[] Mark = File.ReadAllBytes(f.FileName);
            // For any DbType other than Access or SqlServer nothing is inserted, and the grid is
            // only reloaded.
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection Sc = new OleDbConnection();
                    Sc.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    Sc.Open();
                    OleDbCommand Cm = new OleDbCommand(Oper, Sc);
                    OleDbParameter Op = new OleDbParameter("@fileobj", OleDbType.Binary, Mark.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, Mark);
                    Cm.Parameters.Add(Op);
                    Cm.ExecuteNonQuery();
                    Cm.Dispose();
                    Sc.Close();
                    break;
                case "SqlServer":
                    SqlConnection Sn = new SqlConnection();
                    Sn.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    Sn.Open();
                    SqlCommand Cmm = new SqlCommand(Oper.Replace("?", "@fileobj"), Sn);
                    SqlParameter Opp = new SqlParameter("@fileobj", SqlDbType.Image, Mark.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, Mark);
                    Cmm.Parameters.Add(Opp);
                    Cmm.ExecuteNonQuery();
                    Cmm.Dispose();
                    Sn.Close();
                    break;
            }
            GetRecs();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the stored file of this serial to tmpfile.ext in the current folder and returns
        /// that name.
        /// </summary>
        private string LoadFile(string serial)
        {
            // The name is tmpfile plus the stored type, for example tmpfile.pdf, in the current
            // folder. Path.GetFileName keeps only the last path part of it.
            string FilePath = Path.GetFileName("tmpfile." + DataAccess.ExecVal("select ftype from archive where serial=" + serial, "pictures"));
            // The old copy is removed first. When no bytes are read, no file exists afterwards,
            // and Open's File.Exists check stops it from opening an earlier document.
            if (File.Exists(FilePath)) File.Delete(FilePath);
            byte[] TheObject = null;
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection Ocn = new OleDbConnection();
                    Ocn.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    Ocn.Open();
                    OleDbCommand Cd = new OleDbCommand("select fileobj from archive where serial=" + serial, Ocn);
                    OleDbDataReader Dr = Cd.ExecuteReader();
                    if (Dr.Read())
                    {
                        // GetBytes with a null buffer returns the field length, which sizes the
                        // array; the second call then copies the bytes from offset 0.
                        TheObject = new byte[Dr.GetBytes(0, 0, TheObject, 0, Int32.MaxValue)];
                        Dr.GetBytes(0, 0, TheObject, 0, TheObject.Length);
                    }
                    Dr.Close(); Ocn.Close();
                    break;
                case "SqlServer":
                    SqlConnection Scn = new SqlConnection();
                    Scn.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    Scn.Open();
                    SqlCommand Sm = new SqlCommand("select fileobj from archive where serial=" + serial, Scn);
                    SqlDataReader Sg = Sm.ExecuteReader();
                    if (Sg.Read())
                    {
                        // Uses the same two-step read as the Access branch: first the length, then
                        // the copy.
                        TheObject = new byte[Sg.GetBytes(0, 0, TheObject, 0, Int32.MaxValue)];
                        Sg.GetBytes(0, 0, TheObject, 0, TheObject.Length);
                    }
                    Sg.Close(); Scn.Close();
                    break;
            }
            // When there is no matching row or the DbType is unknown, TheObject stays null,
            // nothing is written, and the returned name points at no file.
            if (TheObject != null) File.WriteAllBytes(FilePath, TheObject);
            return FilePath;
        }

        private void Open_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the selected row carries a serial.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            string fl = LoadFile(Grid1.CurrentRow.Tag.ToString());
            // Process.Start on a file name opens the file with the program that the system
            // associates with its extension.
            if (File.Exists(fl)) System.Diagnostics.Process.Start(fl);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // The row is deleted only when Wind.Assert returns true.
            if (Wind.Assert())
            {
                DataAccess.Exec("delete from archive where serial=" + Grid1.CurrentRow.Tag.ToString(), "pictures");
                GetRecs();
            }
        }

        private void Email_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // mail.txt is looked up in the current folder; when it is missing, only its name is
            // shown.
            if (!File.Exists("mail.txt"))
            {
                MessageBox.Show("mail.txt");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The trimmed file is split on ';'. Fewer than four parts make the indexing below
            // throw, and the user part is passed in both the second and fourth positions.
            string[] Mail = File.ReadAllText("mail.txt").Trim().Split(';');
            List<string> Att = new List<string>();
            // The attachment is the temp file from LoadFile, given with its full path.
            Att.Add(Path.GetFullPath(LoadFile(Grid1.CurrentRow.Tag.ToString())));
            // Line breaks in label3 become <br> tags before its text is passed as the message.
            App.SendMail(Mail[0], Mail[1], Mail[2], Mail[1], label2.Text, Head.Text, label3.Text.Replace("\n", "<br>"), "", Mail[3], Att);
            Cursor = Cursors.Default;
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
        /// Email, label2 and label3 start hidden and are public, so other code can show them and
        /// fill them in.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.Add = new Button();
            this.Open = new Button();
            this.Delete = new Button();
            this.Email = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(516, 44);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(300, 40);
            this.Head.TabIndex = 0;
            this.Head.Text = "archive";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(504, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 4;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.Add);
            this.panel1.Controls.Add(this.Open);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Email);
            this.panel1.Location = new Point(12, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(516, 46);
            this.panel1.TabIndex = 1;
            // 
            // Add
            // 
            this.Add.FlatStyle = FlatStyle.Flat;
            this.Add.Location = new Point(6, 6);
            this.Add.Name = "Add";
            this.Add.Size = new Size(80, 34);
            this.Add.TabIndex = 0;
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new EventHandler(this.Add_Click);
            // 
            // Open
            // 
            this.Open.FlatStyle = FlatStyle.Flat;
            this.Open.Location = new Point(92, 6);
            this.Open.Name = "Open";
            this.Open.Size = new Size(80, 34);
            this.Open.TabIndex = 1;
            this.Open.Text = "open";
            this.Open.UseVisualStyleBackColor = true;
            this.Open.Click += new EventHandler(this.Open_Click);
            // 
            // Delete
            // 
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Location = new Point(178, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(80, 34);
            this.Delete.TabIndex = 2;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Email
            // 
            this.Email.FlatStyle = FlatStyle.Flat;
            this.Email.Location = new Point(430, 6);
            this.Email.Name = "Email";
            this.Email.Size = new Size(80, 34);
            this.Email.TabIndex = 3;
            this.Email.Text = "send";
            this.Email.UseVisualStyleBackColor = true;
            this.Email.Visible = false;
            this.Email.Click += new EventHandler(this.Email_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(516, 20);
            this.label2.TabIndex = 5;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(12, 152);
            this.label3.Name = "label3";
            this.label3.Size = new Size(516, 40);
            this.label3.TabIndex = 6;
            this.label3.Visible = false;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(12, 198);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(516, 280);
            this.Grid1.TabIndex = 7;
            // 
            // Archive
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(540, 490);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Archive";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Archive";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
