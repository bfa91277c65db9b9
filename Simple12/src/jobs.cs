/*
 * Edits a tree of enterprise records of one type and, for the selected node, a grid of linked rows
 * that Save writes back. With type "21" the grid lists a job's activities from jobacts, picked
 * through Cdep and then Choose; with "27" it lists jobs from depjobs with a quantity and a count
 * of persons holding each job. The tree loads lazily: LoadNodes fills one level, NodeExpand
 * reloads a node's children when it opens, and NodeSelect rebuilds the grid. Save replaces every
 * stored row for the selected node with the grid's current rows in one batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class jobs : Form
    {
        private TreeView Tree1;
        public Label label1;
        private Button Save;
        private Button Tdel;
        private Button Tnew;
        private LinkLabel button1;
        public ComboBox Choose;
        private Label label24;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        private DataGridView grid1;
        private Panel panel4;
        private Label label2;
        public ComboBox Cdep;
        private DataGridViewComboBoxColumn Jobs;
        private DataGridViewComboBoxColumn Acts;

        private IContainer components = null;
        /// <summary>
        /// Selects which enterprise type the tree shows and which branch NodeSelect and Save run;
        /// the constructor overwrites this default.
        /// </summary>
        public string Type = "21";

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Tree1 = new TreeView();
            this.label1 = new Label();
            this.Save = new Button();
            this.Tdel = new Button();
            this.Tnew = new Button();
            this.button1 = new LinkLabel();
            this.label24 = new Label();
            this.Choose = new ComboBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.label2 = new Label();
            this.Cdep = new ComboBox();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tree1
            // 
            this.Tree1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new Point(22, 80);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new Size(458, 472);
            this.Tree1.TabIndex = 394;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(500, 80);
            this.label1.Name = "label1";
            this.label1.Size = new Size(149, 27);
            this.label1.TabIndex = 398;
            this.label1.Tag = "الوظائف المطلوبة";
            this.label1.Text = "jobsneeded";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(878, 495);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 402;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Tdel
            // 
            this.Tdel.BackColor = Color.FromArgb(3, 94, 162);
            this.Tdel.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Tdel.FlatAppearance.BorderSize = 0;
            this.Tdel.FlatStyle = FlatStyle.Flat;
            this.Tdel.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = Color.White;
            this.Tdel.Location = new Point(391, 133);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new Size(83, 46);
            this.Tdel.TabIndex = 404;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Click += new EventHandler(this.Tdel_Click);
            // 
            // Tnew
            // 
            this.Tnew.BackColor = Color.FromArgb(3, 94, 162);
            this.Tnew.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Tnew.FlatAppearance.BorderSize = 0;
            this.Tnew.FlatStyle = FlatStyle.Flat;
            this.Tnew.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = Color.White;
            this.Tnew.Location = new Point(391, 85);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new Size(83, 46);
            this.Tnew.TabIndex = 403;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "new";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new EventHandler(this.Tnew_Click);
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.LinkColor = Color.Maroon;
            this.button1.Location = new Point(828, 86);
            this.button1.Name = "button1";
            this.button1.Size = new Size(133, 19);
            this.button1.TabIndex = 446;
            this.button1.TabStop = true;
            this.button1.Tag = "توصيف المهام";
            this.button1.Text = "actdefine";
            this.button1.Visible = false;
            this.button1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.button1_LinkClicked);
            // 
            // label24
            // 
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = Color.Navy;
            this.label24.Location = new Point(535, 525);
            this.label24.Name = "label24";
            this.label24.Size = new Size(100, 16);
            this.label24.TabIndex = 447;
            this.label24.Tag = "";
            this.label24.Text = "activity";
            // 
            // Choose
            // 
            this.Choose.BackColor = Color.WhiteSmoke;
            this.Choose.FlatStyle = FlatStyle.Flat;
            this.Choose.FormattingEnabled = true;
            this.Choose.Location = new Point(656, 521);
            this.Choose.Name = "Choose";
            this.Choose.Size = new Size(197, 21);
            this.Choose.TabIndex = 448;
            this.Choose.SelectedIndexChanged += new EventHandler(this.Choose_SelectedIndexChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new Point(22, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(939, 58);
            this.Cap.TabIndex = 445;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "jobs";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(967, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 444;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(494, 110);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(467, 374);
            this.grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(495, 111);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(467, 374);
            this.panel4.TabIndex = 460;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(535, 495);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 461;
            this.label2.Tag = "";
            this.label2.Text = "dep";
            this.label2.Visible = false;
            // 
            // Cdep
            // 
            this.Cdep.BackColor = Color.WhiteSmoke;
            this.Cdep.FlatStyle = FlatStyle.Flat;
            this.Cdep.FormattingEnabled = true;
            this.Cdep.Location = new Point(656, 494);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new Size(197, 21);
            this.Cdep.TabIndex = 462;
            this.Cdep.Visible = false;
            this.Cdep.SelectedIndexChanged += new EventHandler(this.Cdep_SelectedIndexChanged);
            // 
            // jobs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cdep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Choose);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Tree1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "jobs";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "jobs";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        public jobs(string type)
        {
            // Set before anything else because LoadNodes, NodeSelect and Save all branch on or
            // query with it.
            Type = type;
            InitializeComponent();
            // An empty handler stops DataGridView from showing its default error dialog when a
            // cell value cannot be displayed.
            grid1.DataError += new DataGridViewDataErrorEventHandler(dataerror);
            App.Rtl(this);
            if (App.Lang == 0) Tree1.RightToLeftLayout = true;
            string st1 = "";
            // Any value other than "21" takes the else branch, but NodeSelect and Save only act
            // for "21" and "27".
            if (Type == "21")
            {
                label1.Text = Dictionary.GetProgLabel("activites");
                st1 = Dictionary.GetProgLabel("jobs");
                label2.Visible = true;
                Cdep.Visible = true;
                DataBase.FillType(Cdep, "27");
                ShapJobs();
            }
            else
            {
                Head.Text = Dictionary.GetProgLabel("deps");
                // Choose is filled with the type-21 records; loops over ExecQuary results start at
                // index 1, so index 0 is never read as data.
                List<List<string>> Rs = DataAccess.ExecQuary("select serial,descx from enterprise where type=21", App.DataName);
                for (int r = 1; r < Rs.Count; r++)
                {
                    Item It = new Item(Rs[r][0], Rs[r][0], Rs[r][1]);
                    Choose.Items.Add(It);
                }
                st1 = Dictionary.GetProgLabel("orgunits");
                ShapDeps();
            }
            // The root has Code "0", so LoadNodes lists top-level records whose pid is '0'; it is
            // given no Serial.
            TreeNode Tn = new TreeNode();
            DataItem Di = new DataItem();
            Di.Description = st1;
            Di.Code = "0";
            Tn.Tag = Di;
            Tn.Text = st1;
            LoadNodes(Tn);
            Tree1.Nodes.Add(Tn);
            // Handlers are attached only after the root is loaded and added.
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.AfterSelect += new TreeViewEventHandler(NodeSelect);
            Tree1.AfterLabelEdit += new NodeLabelEditEventHandler(nedit);
        }

        private void dataerror(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void nedit(object sender, NodeLabelEditEventArgs e)
        {
            DataItem Di = (DataItem)e.Node.Tag;
            // Label is null when the user cancels the edit, so nothing is written; single quotes
            // are doubled so the text stays inside the SQL literal.
            if (e.Label != null)
            {
                DataAccess.Exec("update enterprise set descx='" + e.Label.Replace("'", "''") + "' where serial=" + Di.Serial, App.DataName);
                Di.Description = e.Label;
            }
        }

        public void NodeSelect(object sender, TreeViewEventArgs e)
        {
            // Clearing first means unsaved grid edits are lost when another node is selected.
            grid1.Rows.Clear();
            DataItem Di = (DataItem)e.Node.Tag;
            List<List<string>> Rs;
            int r;
            if (Type == "21")
            {
                Rs = DataAccess.ExecQuary("select serx from jobacts where serial=" + Di.Serial, App.UserName);
                for (r = 1; r < Rs.Count; r++)
                {
                    int n = grid1.Rows.Add();
                    grid1.Rows[n].Tag = Rs[r][0];
                    // Each activity's description costs a separate query against actlist.
                    grid1.Rows[n].Cells[0].Value = DataAccess.ExecVal("select descx from actlist where serial=" + Rs[r][0], App.UserName);
                }
            }
            if (Type == "27")
            {
                // Choose is rebuilt on every selection with the same type-21 list the constructor
                // loaded.
                Choose.Items.Clear();
                Rs = DataAccess.ExecQuary("select serial,descx from enterprise where type=21", App.DataName);
                for (r = 1; r < Rs.Count; r++)
                {
                    Item It = new Item(Rs[r][0], Rs[r][0], Rs[r][1]);
                    Choose.Items.Add(It);
                }

                Rs = DataAccess.ExecQuary("select serx,qty from depjobs where serial=" + Di.Serial, App.UserName);
                for (r = 1; r < Rs.Count; r++)
                {
                    int n = grid1.Rows.Add();
                    grid1.Rows[n].Tag = Rs[r][0];
                    grid1.Rows[n].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Rs[r][0], App.DataName);
                    grid1.Rows[n].Cells[1].Value = Rs[r][1];
                    // The third column is the number of person rows whose job equals this job's
                    // serial.
                    grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select count(*) from person where job="+Rs[r][0], App.UserName);
                }
            }
        }

        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }

        public void LoadNodes(TreeNode Tr)
        {
            // Clearing also removes the "Loading" placeholder, so expanding a node always replaces
            // its children with fresh rows.
            Tr.Nodes.Clear();
            DataItem Di = (DataItem)Tr.Tag;

            // Only records of the current Type whose pid equals this node's Code are listed,
            // ordered by code.
            List<List<string>> Rs = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=" + Type + " and pid='" + Di.Code + "' order by code", App.DataName);
            for (int r = 1; r < Rs.Count; r++)
            {
                TreeNode Tn = new TreeNode();
                DataItem Dx = new DataItem();
                Dx.Code = Rs[r][0];
                Dx.Reference = Rs[r][1];
                Dx.Description = Rs[r][2];
                Dx.Type = Rs[r][3];
                // Pads a one-character type to two, e.g. "7" becomes "07".
                if (Dx.Type.Length == 1) Dx.Type = "0" + Dx.Type;
                Dx.Serial = Rs[r][4];
                Tn.Tag = Dx;
                Tn.Text = Dx.Description;
                // Counts children of any type, against the connection named "Data"; a nonzero
                // count adds a placeholder so the node shows an expand sign and NodeExpand loads
                // the real children.
                string st1 = DataAccess.ExecVal("select count(*) from enterprise where pid='" + Dx.Code + "'", "Data");
                if (st1 != "0")
                {
                    TreeNode Tnx = new TreeNode();
                    Tnx.Text = "Loading";
                    Tn.Nodes.Add(Tnx);
                }
                // Tests the raw column value, not the padded Type.
                if (Rs[r][3] != "0") Tn.ForeColor = Color.Sienna;
                Tr.Nodes.Add(Tn);
            }
            Tr.Expand();
        }

        private void ShapJobs() 
        {
            // The single column holds the description that Save reads from Cells[0].
            int colno = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[colno].Width = 300;
            grid1.Columns[colno].ReadOnly = true;
        }

        private void ShapDeps()
        {
            // Column order matters: NodeSelect fills cells 0 to 2 and Save reads the quantity from
            // Cells[1]; only the first column is read-only.
            int colno = grid1.Columns.Add("", Dictionary.GetProgLabell("job"));
            grid1.Columns[colno].Width = 220;
            grid1.Columns[colno].ReadOnly = true;
            colno = grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            grid1.Columns[colno].Width = 60;
            colno = grid1.Columns.Add("", Dictionary.GetProgLabell("existed"));
            grid1.Columns[colno].Width = 60;
        }

        private void Tdel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor; 
            if (Tree1.SelectedNode != null)
            {
                DataItem Di = (DataItem)Tree1.SelectedNode.Tag;
                // Deletes only when no record has a pid starting with this node's Code, so a node
                // with children is kept and a message shown.
                string st1 = DataAccess.ExecVal("select count(*) from enterprise where pid like '"+Di.Code+"%'", App.DataName);
                if (st1 == "0")
                {
                    DataAccess.Exec("delete from enterprise where serial=" + Di.Serial, App.DataName);
                    Tree1.Nodes.Remove(Tree1.SelectedNode);
                }
                else
                {
                    MessageBox.Show("Record Have Childs");
                }
            }
            Cursor = Cursors.Default;
        }

        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)  
            {
                DataItem Di = (DataItem)Tree1.SelectedNode.Tag;
                TextBox st1 = new TextBox();
                // The TextBox is handed to the dialog and read after ShowDialog returns; an empty
                // text means nothing is created.
                input E = new input(st1);
                string st2 = "أدخل الوصف";
                string st3 = "تحت ";
                // Prompts are Arabic by default and English when App.Lang is 1.
                if (App.Lang == 1)
                {
                    st2 = "Enter Description";
                    st3 = "Under ";
                }
                E.label1.Text = st3 + Tree1.SelectedNode.Text;
                E.Headx.Text = st2;
                E.ShowDialog();
                if (st1.Text != "")
                {
                    // The name is checked against descx of all enterprise records, whatever their
                    // type or parent.
                    string st4 = DataAccess.ExecVal("select serial from enterprise where descx='" + st1.Text.Replace("'", "''") + "'", App.DataName);
                    if (st4 != "")
                    { 
                       st2 = "هذا الإسم موجود من قبل";
                       if (App.Lang == 1) st2 = "Name Already Exists";
                       MessageBox.Show(st2);
                   }
                    else
                    {
                        // SaveNew stores the record under the parent's Code with the current Type
                        // and returns its serial, from which the node's data is re-read.
                        string st5 = Item.SaveNew(Di.Code, st1.Text, Type, "", "enterprise", App.DataName);
                        DataItem Dix = DataItem.GetBySerial(st5);
                        TreeNode Tn = new TreeNode(Dix.Description);
                        Tn.Tag = Dix;
                        Tree1.SelectedNode.Nodes.Add(Tn);
                        // Selecting the new node fires NodeSelect, which loads its grid.
                        Tree1.SelectedNode = Tn;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }

        private void button1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After the modal depacts dialog closes, Choose is cleared even when no node is
            // selected, then refilled with activities whose unit is the node's serial.
            depacts D = new depacts();
            D.StartPosition = FormStartPosition.CenterScreen;
            D.ShowDialog();
            Choose.Items.Clear();
            if (Tree1.SelectedNode != null)
            {
                DataItem Di = (DataItem)Tree1.SelectedNode.Tag;
                List<List<string>> Rs = DataAccess.ExecQuary("select serial,unit,descx from actlist where unit=" + Di.Serial, App.UserName);
                for (int r = 1; r < Rs.Count; r++)
                {
                    Item It = new Item(Rs[r][0],Rs[r][1], Rs[r][2]);
                    Choose.Items.Add(It);
                }
            }
        }

        //---------SAVE------------
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Both branches need a selected node; without one Save does nothing.
            if (Type == "21" & Tree1.SelectedNode != null)
            {
                DataItem Di = (DataItem)Tree1.SelectedNode.Tag;
                List<string> Lx = new List<string>();
                // The delete goes first in the same list as the inserts, so the stored rows end up
                // matching the grid.
                Lx.Add("delete from jobacts where serial=" + Di.Serial);
                for (int r = 0; r < grid1.Rows.Count; r++)
                {
                    string acty = "";
                    string descx = grid1.Rows[r].Cells[0].Value.ToString().Replace("'", "''");
                    // Rows are matched to actlist by exact description, not by their Tag; the
                    // first match supplies serial, code and hours, and a row with no match is
                    // dropped.
                    List<List<string>> Rsx = DataAccess.ExecQuary("select serial,code,hours from actlist where descx='" + descx + "'", App.UserName);
                    if (Rsx.Count > 1)
                    {
                        Lx.Add("insert into jobacts(serial,serx,code,descx,hours) values(" + Di.Serial + "," + Rsx[1][0] +","+Rsx[1][1] + ",'" + descx + "'," + Rsx[1][2]+")");
                    }
                }
                DataAccess.Exec(Lx, App.UserName);
            }
     
            //depments

            if(Type == "27" & Tree1.SelectedNode != null)
            {
                DataItem Di = (DataItem)Tree1.SelectedNode.Tag;
                List<string> Lx = new List<string>();
                Lx.Add("delete from depjobs where serial=" + Di.Serial);
                for (int r = 0; r < grid1.Rows.Count; r++)
                {
                    // Rows without a Tag are skipped because the Tag is the job serial stored as
                    // serx.
                    if (grid1.Rows[r].Tag != null)
                    {
                        string acty = "";
                        acty = grid1.Rows[r].Tag.ToString();
                        // A missing or empty quantity becomes "1" and is written back into the
                        // cell.
                        if (grid1.Rows[r].Cells[1].Value == null) grid1.Rows[r].Cells[1].Value = "1"; 
                        if (grid1.Rows[r].Cells[1].Value.ToString() == "") grid1.Rows[r].Cells[1].Value = "1"; 
                        decimal qty;
                        // Parsing uses invariant culture with sign, decimal point and surrounding
                        // spaces allowed: " 2.5 " gives 2.5 and "-3" gives -3, while "1,5" fails
                        // and the row is left out.
                        if (acty != "" && decimal.TryParse(grid1.Rows[r].Cells[1].Value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out qty))
                        {
                            // Formatting with invariant culture keeps "." as the separator in the
                            // SQL whatever the user's locale.
                            Lx.Add("insert into depjobs(serial,serx,qty) values(" + Di.Serial + "," + acty + "," + qty.ToString(CultureInfo.InvariantCulture) + ")");
                        }
                    }
                }
                DataAccess.Exec(Lx, App.UserName);
            }
            Cursor = Cursors.Default;
        }

        private void Choose_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sure = 0;
            Item It = (Item)Choose.SelectedItem;
            if (It == null) return;
            for (int r = 0; r < grid1.Rows.Count; r++)
            {
                // A row whose Tag already equals the chosen serial blocks a duplicate; every row
                // this form adds carries a Tag.
                if (grid1.Rows[r].Tag.ToString() == It.Serial)
                {
                    sure = 1;
                    break;
                }
            }
            if (sure == 0)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = It.Serial;
                grid1.Rows[n].Cells[0].Value = It.Descx;
            }
        }

        private void Cdep_SelectedIndexChanged(object sender, EventArgs e)
        {
            Choose.Items.Clear();
            // Activities of the unit chosen in Cdep replace Choose's list; picking one from Choose
            // then adds it to the grid.
            List<List<string>> Rs = DataAccess.ExecQuary("select serial,descx from actlist where unit=" + QuaneNix.DataBase.GetComboSelection(Cdep), App.UserName);
            for (int r = 1; r < Rs.Count; r++)
            {
                Item It = new Item(Rs[r][0], Rs[r][0], Rs[r][1]);
                Choose.Items.Add(It);
            }
        }
    }
}
