/*
 * A form that edits a hierarchy of coded rows stored in a database table, one level at a time in a
 * TreeView. Tree_Load builds a root node with code "0" and fills its children. Expanding any node
 * refills it from the rows whose pid equals its code. Adding, renaming and deleting nodes write
 * straight to the table named by Table, filtered by Id. Double-clicking a node puts its Item in
 * App.Choices and closes the form, which returns the selection to whoever opened it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Tree : Form
    {
        #region VS fields
        private Panel Cap;
        public Label Head;
        public Button Dets;
        private Button Delete;
        private Button New;
        public TreeView treeView1;
        private LinkLabel Cls;
        #endregion VS fields

        #region Globals
        /// <summary>
        /// Table that every query reads and writes. Delete_Click runs its reference check against
        /// accounts only when this is "groupd" or "classd".
        /// </summary>
        public string Table = "groupd";

        public string DbName = App.AlDataName;
        public string GTable = "groupd";

        public Item StartNode;
        /// <summary>
        /// Concatenated unquoted into every WHERE and INSERT, so it must hold a numeric literal.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Text of the root node. It is read in Tree_Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public string TreeCaption;
        /// <summary>
        /// Optional form opened by Dets_Click. It receives the selected node's code through its
        /// Tag.
        /// </summary>
        public Form DetsFrm;
        #endregion Globals

        public Tree(string cap)
        {
            InitializeComponent();
            App.Rtl(this);
            treeView1.RightToLeftLayout = true;
            treeView1.KeyPress += keypress;
            treeView1.DoubleClick += treedblclick;
            // nodeedit is attached to the same event in Tree_Load, so after load both handlers run
            // on each rename.
            treeView1.AfterLabelEdit += nedit;
            Head.Text = cap;
        }

        private void nedit(object sender, NodeLabelEditEventArgs e) // to edit tree node after edit
        {
            var r = (Item)e.Node.Tag;
            // Label is null when an edit is cancelled, and then nothing is written.
            if (e.Label != null)
            {
                DataAccess.Exec("update " + Table + " set descx='" + e.Label.Replace("'", "''") + "' where code='" + r.Serial + "' and id=" + Id, App.AlDataName);
                r.Descx = e.Label;
                e.Node.Text = e.Label;
            }
        }

        private void keypress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 1 is Ctrl+A, which adds a child node. KeyChar 5 is Ctrl+E, which renames the
            // selected node.
            if (e.KeyChar == 1) addnode();
            if (e.KeyChar == 5 && treeView1.SelectedNode != null) treeView1.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Each level of a code is four digits, and the child's digits are appended to the parent's
        /// code. Example: the largest child code under "0001" is "00010003". That is 8 characters,
        /// or 2 levels, so Substring(4,4) gives "0003" and s becomes 4. The new code is then
        /// "00010004". code32 is built the same way in two-digit steps, prefixed with the parent's
        /// Ref. With no existing children the defaults "0001" and "01" are used.
        /// </summary>
        public void addnode()
        {
            if (treeView1.SelectedNode != null)
            {
                string newcode = "0001";
                string code32 = "01";
                string d = "عنصر جديد";
                if (App.Lang == 1) d = "New Node";
                var itmtr = (Item)treeView1.SelectedNode.Tag;
                string code = itmtr.Code;
                string pcode = itmtr.Ref;
                string q = "select max(code) from " + Table + " where pid='" + code + "' and id=" + Id;
                var d11 = DataAccess.ExecQuary(q, DbName);
                // Row 0 of the result is skipped; data starts at index 1, as in LoadTree.
                if (d11.Count > 1)
                {
                    if (d11[1][0] != "")
                    {
                        int g, s;
                        g = d11[1][0].Length / 4; // no of levels
                        if (g > 1)
                        {
                            g = (g - 1) * 4;
                            s = int.Parse(d11[1][0].Substring(g, 4));
                        }
                        else s = int.Parse(d11[1][0]);
                        s++;
                        if (s < 10) newcode = "000" + s.ToString().Trim();
                        if (s > 9 & s < 100) newcode = "00" + s.ToString().Trim();
                        if (s > 99 & s < 1000) newcode = "0" + s.ToString().Trim();
                        if (s > 999) newcode = s.ToString().Trim();
                        if (s < 10) code32 = "0" + s.ToString().Trim();
                        if (s > 9 & s < 100) code32 = s.ToString().Trim();
                    }
                }
                // The root carries code "0". Its children get unprefixed codes, and "0" is stored
                // as their pid.
                if (code == "") code = "0";
                if (code != "0") newcode = code + newcode;
                if (pcode != "0") code32 = pcode + code32;
                string sq = "insert into " + Table + "(id,code,pid,descx,ref) values(" + Id +
                ",'" + newcode + "','" + code + "','" + d + "','" + code32 + "')";
                DataAccess.Exec(sq, DbName);
                var newnode = new TreeNode(d) {Tag = new Item(newcode, code32, d)};
                treeView1.SelectedNode.Nodes.Add(newnode);
                treeView1.SelectedNode.ExpandAll();
                treeView1.SelectedNode = newnode;
                // Starts an in-place rename, so the default caption is replaced right away through
                // the label-edit handlers.
                newnode.BeginEdit();
            }
        }

        private void treedblclick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                App.Choices = new List<Item> {(Item) treeView1.SelectedNode.Tag};
                Close();
            }
        }

        /// <summary>
        /// Clears the node and adds one child per matching row. A child that has rows of its own
        /// gets a single placeholder node. The placeholder makes it show an expand glyph, and
        /// expanding it calls this method again to load the real children.
        /// </summary>
        private void LoadTree(TreeNode node)  //called in 2 cases
        {
            node.Expand();
            node.Nodes.Clear();
            TreeNode subnode;
            var r = (Item)node.Tag;
            string g = r.Code;

            string q = "select code,descx,ref from " + Table + " where pid='" + g + "' and id=" + Id;
            var d = DataAccess.ExecQuary(q, DbName);
            for (int x = 1; x < d.Count; x++)
            {
                subnode = new TreeNode(d[x][1]);
                var itm = new Item(d[x][0], d[x][2], d[x][1]) {Code = d[x][0]};
                subnode.Tag = itm;
                q = "select count(*) from " + Table + " where pid='" + d[x][0] + "' and id=" + Id;
                // Runs one count query per child to decide whether that placeholder is needed.
                if (DataAccess.ExecVal(q, DbName) != "0")
                {
                    if (App.Lang == 0) subnode.Nodes.Add("تحميل");
                    else subnode.Nodes.Add("Loading");
                }

                node.Nodes.Add(subnode);
            }
        }

        private void nodeedit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                // Ignores empty and one-character labels. The node text still changes, but the
                // database and Item keep the old value.
                if (e.Label != "" & e.Label.Length > 1)
                {
                    var r = (Item) e.Node.Tag;
                    string g = r.Code;
                    string q = "update " + Table + " set descx='" + e.Label.Replace("'", "''") + "' where code='" + g + "' and id=" + Id;
                    DataAccess.Exec(q, DbName);
                    r.Descx = e.Label;
                }
            }
        }

        private void nodeexpand(object sender, TreeViewEventArgs e)
        {
            LoadTree(e.Node);
        }

        private void Tree_Load(object sender, EventArgs e)
        {
            StartNode = new Item("0", "0", TreeCaption) {Code = "0"};
            var master = new TreeNode(TreeCaption) {Tag = StartNode};
            LoadTree(master);
            treeView1.Nodes.Add(master);
            // These handlers are attached only after the root is filled, so the initial LoadTree
            // cannot trigger nodeexpand.
            treeView1.AfterLabelEdit += nodeedit;
            treeView1.AfterExpand += nodeexpand;
        }

        /// <summary>
        /// A node is deleted only if it has no child rows and, for groupd or classd, no accounts
        /// row refers to its code. Otherwise it shows a message and deletes nothing.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                var r = (Item) treeView1.SelectedNode.Tag;
                int i = 0;
                //check 1 no lower branches
                string d =
                    DataAccess.ExecVal(
                        "select count(*) from " + Table + " where id=" + Id + " and pid='" + r.Code + "'",
                        DbName);
                // An empty result is treated like zero and does not block deletion.
                if (d != "" && d != "0")
                {
                    i = 1;
                    if (App.Lang == 0) MessageBox.Show("لا يمكن حذف هذا الغنصر");
                    else MessageBox.Show("Item Can Not Be Deleted");
                }
                else //check 2 not referenced
                {
                    d = "";
                    if (Table == "groupd")
                        d = DataAccess.ExecVal(
                            "select count(*) from accounts where id=" + Id + " and groupd='" + r.Code + "'",
                            App.DataName);
                    if (Table == "classd")
                        d = DataAccess.ExecVal(
                            "select count(*) from accounts where id=" + Id + " and classd='" + r.Code + "'",
                            App.DataName);
                    if (d != "" && d != "0")
                    {
                        i = 1;
                        if (App.Lang == 0) MessageBox.Show("لا يمكن حذف هذا الغنصر");
                        else MessageBox.Show("Item Can Not Be Deleted");
                    }
                }

                if (i == 0) // no problem not referenced and no lower branches
                {
                    string code = r.Code;
                    string q = "delete from " + Table + " where code='" + code + "' and id=" + Id;
                    DataAccess.Exec(q, DbName);
                    treeView1.Nodes.Remove(treeView1.SelectedNode);
                }
            }
        }

        private void Dets_Click(object sender, EventArgs e)
        {
            // Does nothing unless DetsFrm was assigned. The Dets button starts hidden.
            if (treeView1.SelectedNode != null & DetsFrm != null)
            {
                var r = (Item) treeView1.SelectedNode.Tag;
                DetsFrm.Tag = r.Code;
                DetsFrm.ShowDialog();
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            addnode();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VS
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Dets = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(539, 43);
            this.Cap.TabIndex = 366;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic),
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(6, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(174, 31);
            this.Head.TabIndex = 253;
            this.Head.Tag = "شجرة البيانات";
            this.Head.Text = "datatree";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dets
            // 
            this.Dets.BackColor = System.Drawing.Color.DimGray;
            this.Dets.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.Dets.FlatAppearance.BorderSize = 0;
            this.Dets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Dets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Dets.ForeColor = System.Drawing.Color.White;
            this.Dets.Location = new System.Drawing.Point(475, 428);
            this.Dets.Name = "Dets";
            this.Dets.Size = new System.Drawing.Size(83, 46);
            this.Dets.TabIndex = 365;
            this.Dets.Tag = "تفاصيل";
            this.Dets.Text = "details";
            this.Dets.UseVisualStyleBackColor = false;
            this.Dets.Visible = false;
            this.Dets.Click += new System.EventHandler(this.Dets_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(475, 370);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 364;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(475, 323);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 363;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.LabelEdit = true;
            this.treeView1.Location = new System.Drawing.Point(25, 72);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(539, 350);
            this.treeView1.TabIndex = 362;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(565, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 30);
            this.Cls.TabIndex = 367;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(607, 449);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Dets);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tree";
            this.Text = "Tree";
            this.Load += new System.EventHandler(this.Tree_Load);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
