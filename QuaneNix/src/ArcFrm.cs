/*
 * Lets a user attach files to records in per-department archive databases and open them again,
 * through a form with a department tree, a subject tree, a person combo, a payee id, an incoming
 * or outgoing choice and a three-column grid. Choosing a department sets ArcDb, the archive file
 * name that every archive query, save, load and delete passes to the data layer. GetRec reloads
 * the grid from that file, filtered by the current selections. Saving runs CheckData first, then
 * SaveAll walks the grid and passes each row that has a chosen file to SaveFile. SaveFile reads
 * the file's bytes and inserts or updates the record through OLE DB or SqlClient, chosen by
 * DataAccess.DbType. Double-clicking a stored row's description makes LoadFile write the stored
 * bytes to a temporary file and open it through the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace QuaneNix
{

    public class ArcFrm : Form
    {
        System.Windows.Forms.Label Head;
        System.Windows.Forms.Panel Cap;
        System.Windows.Forms.TreeView Dept;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Button Delete;
        System.Windows.Forms.Button Save;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.ComboBox Cperson;
        System.Windows.Forms.LinkLabel Cls;
        System.Windows.Forms.Button Psearch;
        System.Windows.Forms.TextBox Pdescription;
        System.Windows.Forms.Label label19;
        /// <summary>
        /// Only its Tag is read in this form: GetRec filters on it and SaveFile stores it, and a
        /// null Tag means no payee.
        /// </summary>
        public System.Windows.Forms.TextBox Pcode;
        System.Windows.Forms.TreeView Subjt;
        /// <summary>
        /// Each row's Tag holds the record serial as a string for stored rows and is null for rows
        /// not yet saved; gridclick, Delete_Click and SaveAll use that difference.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        string DbName = "";
        /// <summary>
        /// Relative name of the current archive file: File.Exists and File.Copy prefix it with
        /// App.Path, while DataAccess and the connection strings receive it as is. Empty until
        /// depclick or CheckData sets it.
        /// </summary>
        string ArcDb = "";
        /// <summary>
        /// InitializeComponent does not assign it, so Dispose only disposes it if other code sets
        /// it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The radio handlers are attached after InitializeComponent has set Radio1.Checked, so
        /// that initial check does not run GetRec before any department exists.
        /// </summary>
        public ArcFrm()
        {
            InitializeComponent();
            App.Rtl(this);
            // Column order is fixed: 0 date, 1 description, 2 file path. The grid handlers and
            // SaveAll rely on these indices.
            int Ci = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[Ci].Width = 90; 
            Grid1.Columns[Ci].ReadOnly = true;
             // The description column is the only editable one, so it is the only cell that starts
             // an edit and triggers gride.
             Ci = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[Ci].Width = 200;
             Ci = Grid1.Columns.Add("", Dictionary.GetProgLabel("files"));
            Grid1.Columns[Ci].Width = 150;
            // Read-only, so a file path enters this column only through the dialog in gridclick.
            Grid1.Columns[Ci].ReadOnly = true;
            // Handlers for grid edits and double clicks.
            Grid1.CellBeginEdit += new DataGridViewCellCancelEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
            LoadAll();
            // GetRec and SaveFile read the chosen person through DataBase.GetComboSelection.
            DataBase.FillType(Cperson, "13");
            Dept.NodeMouseClick += new TreeNodeMouseClickEventHandler(depclick);
            Subjt.NodeMouseClick += new TreeNodeMouseClickEventHandler(subjclick);
            // Switching direction unchecks one radio and checks the other, and each raises
            // CheckedChanged, so one switch reloads the grid twice.
            Radio1.CheckedChanged += new EventHandler(check);
            Radio2.CheckedChanged += new EventHandler(check);
        }
        /// <summary>
        /// Rebuilds the grid from ArcDb and adds one AND condition for each active selection.
        /// Example: outgoing, subject serial 4, person 2 and no payee gives " where way=1 and
        /// subject=4 and person=2".
        /// </summary>
        void GetRec()
        {
            // ArcDb stays empty until a department is chosen, so no archive file is known before
            // that.
            if (ArcDb != "")
            {
            // Clearing drops rows that hold picked but unsaved files, so changing department,
            // subject or direction discards them.
            Grid1.Rows.Clear();
            // Incoming is the default filter because Radio1 starts checked.
            string Cond = " where way=0";
            if (Radio2.Checked) Cond = " where way=1";
            if (Subjt.SelectedNode != null)
            {
                DataItem R1 = (DataItem)Subjt.SelectedNode.Tag;
                Cond = Cond + " and subject=" + R1.Serial;
            }
            if (Cperson.SelectedItem != null)
                Cond = Cond + " and person=" + DataBase.GetComboSelection(Cperson);
            // Pcode.Tag, not the text box contents, holds the payee id used for filtering.
            if (Pcode.Tag != null)
                Cond = Cond + " and payee=" + Pcode.Tag.ToString();

            // Only serial, date and description are read. The file cell of a loaded row stays
            // empty, so SaveAll skips that row unless a new file is picked for it.
            List<List<string>> Rec = DataAccess.ExecQuary("select serial,edate,descx from archive" + Cond, ArcDb);
            // Row 0 of the result is skipped; records are read from index 1, matching the loop in
            // LoadNodes.
            for (int i = 1; i < Rec.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The serial in the Tag later lets Delete_Click, gridclick and SaveAll tell this
                // row is already stored.
                Grid1.Rows[r].Tag = Rec[i][0];
                // SaveAll later parses this cell text with DateTime.Parse, so the shown date must
                // be parseable in the current culture.
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(Rec[i][1]);
                Grid1.Rows[r].Cells[1].Value = Rec[i][2];
            }
            }
            else MessageBox.Show("Choose Departement");
        }
        void check(object sender, EventArgs e)
        {
            GetRec();
        }
        void subjclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Setting SelectedNode before GetRec makes the subject filter use the node that was
            // just clicked.
            Subjt.SelectedNode = e.Node;
            GetRec();
        }
        void depclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                DataItem Tg = (DataItem)e.Node.Tag;
                // Each department has its own database file named from its serial, e.g. serial 7
                // gives "arc7.mdb". A missing file is created by copying the archive.mdb template,
                // so a first click on a new department gives an empty archive.
                ArcDb = "arc" + Tg.Serial + ".mdb";
                // The existence check uses App.Path + ArcDb, while queries pass ArcDb alone to
                // DataAccess.
                if (!System.IO.File.Exists(App.Path + ArcDb))
                {
                    File.Copy(App.Path + "archive.mdb", App.Path + ArcDb);
                }
                GetRec();
            }
        }
        /// <summary>
        /// Each tree gets a built root whose DataItem code is "0", which LoadNodes uses as the pid
        /// of the top-level rows. Department rows are read from App.DataName and subject rows from
        /// the database passed as "pictures".
        /// </summary>
        void LoadAll()
        {
            string Dep = Dictionary.GetProgLabel("deps");
            TreeNode One = new TreeNode();
            DataItem It = new DataItem(); It.Description = Dep; It.Code = "0";
            One.Tag = It; One.Text = Dep;
            LoadNodes(One, "27", App.DataName);
            Dept.Nodes.Add(One);
            string sub = Dictionary.GetProgLabel("subjs");
            TreeNode Two = new TreeNode();
            DataItem Im = new DataItem(); Im.Description = sub; Im.Code = "0";
            Two.Tag = It; Two.Text =sub;
            LoadNodes(Two, "0", "pictures");
            Subjt.Nodes.Add(Two);
        }
        /// <summary>
        /// Clears and refills Tr's children from the enterprise table of database Data, using Tr's
        /// DataItem code as the parent id. Each child that has children of its own is recursed into
        /// depth-first. Every node gets a fresh DataItem in its Tag, which depclick, GetRec and
        /// SaveFile read. Each leaf costs one count query and each parent one count plus one
        /// select, so large trees mean many round trips.
        /// </summary>
        public void LoadNodes(TreeNode Tr, string Type, string Data)
        {
            Tr.Nodes.Clear();
            DataItem Di = (DataItem)Tr.Tag;

            // Children of a node are rows whose pid equals that node's code; the root items carry
            // code "0".
            List<List<string>> Rec = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=" + Type + " and pid='" + QuoteText(Di.Code) + "' order by code", Data);
            // Starts at 1, so the first list returned by ExecQuary is not treated as a node.
            for (int i = 1; i < Rec.Count; i++)
            {
                TreeNode Node = new TreeNode();
                DataItem R = new DataItem();
                R.Code = Rec[i][0];
                R.Reference = Rec[i][1];
                R.Description = Rec[i][2];
                R.Type = Rec[i][3];
                // Type is padded to two characters, e.g. "5" becomes "05"; longer values are kept
                // as they are.
                if (R.Type.Length == 1) R.Type = "0" + R.Type;
                R.Serial = Rec[i][4];
                Node.Tag = R;
                Node.Text = R.Description;
                // A node is recursed into only when some row names its code as pid. The child
                // query keeps the same Type, so the whole subtree is of one type.
                string St = DataAccess.ExecVal("select count(*) from enterprise where pid='" + QuoteText(R.Code) + "'", Data);
                if (St != "0")
                {
                    LoadNodes(Node, Type, Data);
                }
                Tr.Nodes.Add(Node);
            }
            // Expanding at every level leaves the whole loaded tree open.
            Tr.Expand();
        }
        /// <summary>
        /// Doubles single quotes so a code or text can sit inside a quoted SQL literal; null
        /// becomes an empty string.
        /// </summary>
        private static string QuoteText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        void gridclick(object sender, EventArgs e)
        {
            // A double click on the file column picks a file to attach. A double click on the
            // description of a stored row opens that row's file.
            if (Grid1.CurrentCell.ColumnIndex == 2)
            {
                OpenFileDialog Ofg = new OpenFileDialog();
                if (Ofg.ShowDialog() == DialogResult.OK)
                    Grid1.CurrentRow.Cells[2].Value = Ofg.FileName;
            }
            // Only stored rows carry a Tag, so a new row's description cell stays editable without
            // opening anything.
            if (Grid1.CurrentCell.ColumnIndex == 1 & Grid1.CurrentRow.Tag != null)
            {
                LoadFile(Grid1.CurrentRow.Tag.ToString());
            }

        }
        /// <summary>
        /// Stamps today's date on a row the first time any of its cells is edited, so every new row
        /// has a date to parse when saving.
        /// </summary>
        void gride(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Grid1.Rows[e.RowIndex].Cells[0].Value == null)
                Grid1.Rows[e.RowIndex].Cells[0].Value = DateTime.Now.ToShortDateString();
        }
        /// <summary>
        /// Writes one archive record from the current selections and the bytes of fname. An empty
        /// serial inserts; otherwise only fileobj, descx and ftype change, so an update keeps the
        /// record's department, subject, person, payee, date and direction. Only the DbType values
        /// "Access" and "SqlServer" are handled; any other value writes nothing.
        /// </summary>
        private void SaveFile(string fname, string serial, string descx, DateTime Date)
        {
            // Without a chosen payee, 0 is stored.
            string Payee = "0";
            if (Pcode.Tag != null) Payee = Pcode.Tag.ToString();
            byte[] Mark;
            string Oper = "";
            String FileName = fname;
            // The stored extension drops the dot, e.g. "C:\docs\a.pdf" gives "pdf" and a file with
            // no extension gives "". LoadFile rebuilds "tmpfile.pdf" from it.
            string ftype = Path.GetExtension(FileName).TrimStart('.').Replace("'", "''");
            if (descx != null) descx = descx.Replace("'", "''");
            // Both trees must have a selected node here; CheckData ensures this before SaveAll
            // calls in.
            DataItem Dp = (DataItem)Dept.SelectedNode.Tag;
            DataItem Sub = (DataItem)Subjt.SelectedNode.Tag;
            // way 0 marks incoming (Radio1), 1 marks outgoing (Radio2); GetRec filters on the same
            // values.
            string way="0";
            if(Radio2.Checked)way="1";
            // The file bytes always go in through the single "?" placeholder, never as literal
            // text.
            if (serial == "")
                Oper = "insert into archive(dep,subject,person,payee,descx,edate,ftype,way,fileobj) values(" + Dp.Serial + "," + Sub.Serial + "," +
                    DataBase.GetComboSelection(Cperson) + "," + Payee + ",'" + descx + "','" + Date.ToString(App.DateFormat) + "','" + ftype + "'," + way + ",?)";
            else
                Oper = "update archive set fileobj=?,descx='" + descx + "',ftype='" + ftype + "' where serial=" + serial;
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection Sc = new OleDbConnection();
                    Sc.ConnectionString = DataAccess.GetConnectionString(ArcDb, DataAccess.DbType);
                    Sc.Open();
                    OleDbCommand Cm = new OleDbCommand(Oper, Sc);
                    // The whole file is read into memory, and its length sets the parameter size.
                    Mark = File.ReadAllBytes(fname);
                    // OLE DB binds parameters by position, so this one fills the single "?"
                    // whatever its name.
                    OleDbParameter Op = new OleDbParameter("@fileobj", OleDbType.Binary, Mark.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, Mark);
                    Cm.Parameters.Add(Op);
                    Cm.ExecuteNonQuery();
                    Cm.Dispose();
                    Sc.Close();
                    break;
                case "SqlServer":
                    // SqlClient uses named parameters, so the OLE DB "?" placeholder is renamed to
                    // match the parameter added below.
                    Oper = Oper.Replace("?", "@fileobj");
                    SqlConnection Sn = new SqlConnection();
                    Sn.ConnectionString = DataAccess.GetConnectionString(ArcDb, DataAccess.DbType);
                    Sn.Open();
                    SqlCommand Cmm = new SqlCommand(Oper, Sn);
                    Mark = File.ReadAllBytes(fname);
                    // The parameter name must match the "@fileobj" text substituted above.
                    SqlParameter Opp = new SqlParameter("@fileobj", SqlDbType.Image, Mark.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, Mark);
                    Cmm.Parameters.Add(Opp);
                    Cmm.ExecuteNonQuery();
                    Cmm.Dispose();
                    Sn.Close();
                    break;
            }

        }
        /// <summary>
        /// Saves every grid row that has a file path, inserting new rows and updating stored ones
        /// in grid order. Each call opens its own connection. A row whose date cell is empty or
        /// unparseable makes DateTime.Parse throw, which stops the loop.
        /// </summary>
        void SaveAll()
        {
            this.Cursor = Cursors.WaitCursor; 
            // Count - 1 leaves out the last row, which is the grid's blank row for adding new
            // entries.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // Only rows with a chosen file are saved; rows without a path are ignored.
                if (Grid1.Rows[i].Cells[2].Value != null)
                {
                    string SER = "";
                    string desc="";
                    // When no description was typed, the file path is stored as the description.
                    if (Grid1.Rows[i].Cells[1].Value != null)
                        desc = Grid1.Rows[i].Cells[1].Value.ToString();
                    else 
                        desc = Grid1.Rows[i].Cells[2].Value.ToString();
                    // The row Tag holds the stored serial. With a serial the record is updated,
                    // without one a new record is inserted.
                    if (Grid1.Rows[i].Tag != null)
                         SER = Grid1.Rows[i].Tag.ToString();
                    // The date cell was filled by gride when editing began, or by GetRec for
                    // loaded rows.
                    DateTime Da = DateTime.Parse(Grid1.Rows[i].Cells[0].Value.ToString());
                    SaveFile(Grid1.Rows[i].Cells[2].Value.ToString(), SER, desc, Da);
                    if (SER == "")
                        Grid1.Rows[i].Tag = DataAccess.ExecVal("select max(serial) from archive", ArcDb);
                    
                }
            }
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Reads one record's extension, then its blob, from ArcDb. It writes the bytes to the
        /// temporary file and hands that file to the shell.
        /// </summary>
        void LoadFile(string serial)
        {
            // The temporary file is "tmpfile." plus the stored extension. Path.GetFileName keeps
            // it a bare name, so it is written to the current directory.
            string myFilePath = Path.GetFileName("tmpfile." + DataAccess.ExecVal("select ftype from archive where serial=" + serial, ArcDb));
            // Any earlier copy is removed first, so a stale file is never opened when reading the
            // blob fails.
            if (File.Exists(myFilePath)) File.Delete(myFilePath);
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection Ocn = new OleDbConnection();
                    Ocn.ConnectionString = DataAccess.GetConnectionString(ArcDb, DataAccess.DbType);
                    Ocn.Open();
                    string Str = "select fileobj from archive where serial=" + serial;
                    OleDbCommand Cd = new OleDbCommand(Str, Ocn);
                    OleDbDataReader Dr = Cd.ExecuteReader();
                    if (Dr.Read())
                    {
                        if (!(Dr[0] == null))
                        {
                            try
                            {
                                byte[] TheObject = null;   // only need this to declare the array size

                                // This call to the method is just to get the size
                                // to declare an array.    
                                TheObject = new byte[Dr.GetBytes(0, 0, TheObject, 0, Int32.MaxValue)];
                                // The second call copies the whole value, from field offset 0,
                                // into the array sized by the first call.
                                Dr.GetBytes(0, 0, TheObject, 0, TheObject.Length);

                                // FileMode.Create would also overwrite an existing file, though
                                // the file was already deleted above.
                                FileStream fs = new FileStream(myFilePath, FileMode.Create, FileAccess.Write);
                                fs.Write(TheObject, 0, TheObject.Length);
                                fs.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // Reader and connection are closed before the shell opens the file.
                    Dr.Close(); Ocn.Close();
                    break;
                case "SqlServer":
                    SqlConnection Scn = new SqlConnection();
                    Scn.ConnectionString = DataAccess.GetConnectionString(ArcDb, DataAccess.DbType);
                    Scn.Open();
                    string St = "select fileobj from archive where serial=" + serial;
                    SqlCommand Sm = new SqlCommand(St, Scn);
                    SqlDataReader Sg = Sm.ExecuteReader();
                    if (Sg.Read())
                    {
                        if (!(Sg[0] == null))
                        {
                            try
                            {
                                byte[] TheObject = null;   // only need this to declare the array size

                                // This call to the method is just to get the size
                                // to declare an array.    
                                TheObject = new byte[Sg.GetBytes(0, 0, TheObject, 0, Int32.MaxValue)];
                                // Same two-step read as the OLE DB branch, once to size the array
                                // and once to fill it.
                                Sg.GetBytes(0, 0, TheObject, 0, TheObject.Length);

                                FileStream fs = new FileStream(myFilePath, FileMode.Create, FileAccess.Write);
                                fs.Write(TheObject, 0, TheObject.Length);
                                fs.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    Sg.Close(); Scn.Close();
                    break;
            }
            // Opens the file with the program the shell associates with its extension.
            System.Diagnostics.Process.Start(myFilePath);
        }
        /// <summary>
        /// CheckData runs first because it sets ArcDb from the selected department and guarantees
        /// the tree selections that SaveFile reads.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            if(CheckData())
            SaveAll();
        }
        void Delete_Click(object sender, EventArgs e)
        {
            // Unsaved rows have no serial, so there is no record to delete.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            // The record is removed only when Wind.Assert returns true, and the grid is then
            // reloaded so the row disappears.
            if (Wind.Assert())
            {
                DataAccess.Exec("delete from archive where serial=" + Grid1.CurrentRow.Tag.ToString(), ArcDb);
                GetRec();
            }
        }
        /// <summary>
        /// Shows a message for each missing selection, so both a missing department and a missing
        /// subject can be reported together.
        /// </summary>
        bool CheckData()
        {
            bool Ok = true;
            if (Dept.SelectedNode != null)
            {
                DataItem Dp = (DataItem)Dept.SelectedNode.Tag;
                // Sets the same per-department file name as depclick, so saving goes to the
                // selected department even if depclick never ran for it.
                ArcDb = "arc" + Dp.Serial + ".mdb";
                // Same template copy as depclick, so the first save to a department creates its
                // empty archive file.
                if (!File.Exists(App.Path + ArcDb))
                {
                    File.Copy(App.Path + "archive.mdb", App.Path + ArcDb);
                }
            }
            else
            {
                Ok = false;
                MessageBox.Show("Choose Depertement");
            }
            if (Subjt.SelectedNode == null)
            {
                Ok = false;
                MessageBox.Show("Choose Subject");
            }
            return Ok;
        }
        /// <summary>
        /// Disposes the component container, when set, before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Psearch = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Dept = new System.Windows.Forms.TreeView();
            this.Subjt = new System.Windows.Forms.TreeView();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(21, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 58);
            this.Cap.TabIndex = 596;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(3, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(217, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "archive";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(954, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 24);
            this.panel1.TabIndex = 13;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(845, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 475;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(756, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 472;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label18.Location = new System.Drawing.Point(26, 558);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 17);
            this.label18.TabIndex = 680;
            this.label18.Tag = "مندوب البيع";
            this.label18.Text = "person";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(132, 556);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(285, 21);
            this.Cperson.Sorted = true;
            this.Cperson.TabIndex = 679;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(964, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 681;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(367, 500);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(50, 25);
            this.Psearch.TabIndex = 685;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(132, 528);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(285, 22);
            this.Pdescription.TabIndex = 684;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label19.Location = new System.Drawing.Point(26, 505);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 682;
            this.label19.Tag = "كود";
            this.label19.Text = "payee";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(132, 502);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 683;
            // 
            // Dept
            // 
            this.Dept.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dept.HideSelection = false;
            this.Dept.LabelEdit = true;
            this.Dept.Location = new System.Drawing.Point(23, 89);
            this.Dept.Name = "Dept";
            this.Dept.Size = new System.Drawing.Size(394, 194);
            this.Dept.TabIndex = 686;
            // 
            // Subjt
            // 
            this.Subjt.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Subjt.HideSelection = false;
            this.Subjt.LabelEdit = true;
            this.Subjt.Location = new System.Drawing.Point(23, 289);
            this.Subjt.Name = "Subjt";
            this.Subjt.Size = new System.Drawing.Size(394, 194);
            this.Subjt.TabIndex = 687;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(435, 107);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(524, 468);
            this.Grid1.TabIndex = 688;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(436, 108);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(524, 468);
            this.panel4.TabIndex = 689;
            // 
            // Radio1
            // 
            this.Radio1.Checked = true;
            this.Radio1.Location = new System.Drawing.Point(462, 85);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(133, 20);
            this.Radio1.TabIndex = 690;
            this.Radio1.TabStop = true;
            this.Radio1.Text = "incoming";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // Radio2
            // 
            this.Radio2.Location = new System.Drawing.Point(625, 85);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(133, 20);
            this.Radio2.TabIndex = 691;
            this.Radio2.Text = "outgoing";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // ArcFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Subjt);
            this.Controls.Add(this.Dept);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ArcFrm";
            this.Text = "ArcFrm";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Same size as Grid1 but one pixel right and down, and added to Controls after it, so it
        /// sits behind the grid and shows only as a one-pixel edge on its right and bottom sides.
        /// </summary>
        System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Checked at start; it selects way 0 for GetRec filtering and for new records in SaveFile.
        /// </summary>
        System.Windows.Forms.RadioButton Radio1;
        /// <summary>
        /// Selects way 1 in both GetRec and SaveFile.
        /// </summary>
        System.Windows.Forms.RadioButton Radio2;

    }
}
