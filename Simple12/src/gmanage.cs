/*
 * Edits the group tree of the record kind chosen in Ctype. The constructor preselects the kind
 * whose Type is 2, which raises Ctype_SelectedIndexChanged and builds the tree. Selecting a node
 * copies its text to Descx. The buttons then use that name to add a child group, rename the node
 * or delete it. New and Delete rebuild the tree, while Rename only updates the node's text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Group manager: the tree of groups (enterprise rows of type 0) of a kind of record, where a
    /// group can be added under the chosen one, renamed, or removed while it holds no group or
    /// record.
    /// </summary>
    public class gmanage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private ComboBox Ctype;
        private TreeView Tree1;
        private TextBox Descx;
        private Button New;
        private Button Rename;
        private Button Delete;

        public gmanage()
        {
            InitializeComponent();
            App.Rtl(this);
            if (App.RtlFlag == 1) Tree1.RightToLeftLayout = true;
            List<DataItem> types = DataItem.GetTypes();
            for (int i = 0; i < types.Count; i++)
            {
                Ctype.Items.Add(types[i]);
                // Setting the index fires Ctype_SelectedIndexChanged, so the tree loads here; with
                // no type 2 the tree stays empty until a kind is chosen.
                if (int.Parse(types[i].Type) == 2) Ctype.SelectedIndex = i;
            }
        }

        void LoadTree()
        {
            Tree1.Nodes.Clear();
            if (Ctype.SelectedItem == null) return;
            // Type passes through int.Parse, so a padded code such as "02" is sent as "2".
            Item.LoadItemGroups(Tree1, int.Parse(((DataItem)Ctype.SelectedItem).Type).ToString());
            Tree1.ExpandAll();
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTree();
        }

        private void Tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Descx.Text = e.Node.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null || Descx.Text == "") return;
            DataItem parent = (DataItem)Tree1.SelectedNode.Tag;
            // The new group goes under the selected node's Code, so a node must be selected even
            // to add a group at the top.
            Item.SaveNew(parent.Code, Descx.Text, "0", "", "enterprise", App.DataName);
            LoadTree();
        }

        private void Rename_Click(object sender, EventArgs e)
        {
            // Root nodes, which have no parent, can be neither renamed nor deleted.
            if (Tree1.SelectedNode == null || Tree1.SelectedNode.Parent == null || Descx.Text == "") return;
            DataItem d = (DataItem)Tree1.SelectedNode.Tag;
            DataAccess.Exec("update enterprise set descx='" + Descx.Text.Replace("'", "''") + "' where serial=" + d.Serial, App.DataName);
            Tree1.SelectedNode.Text = Descx.Text;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null || Tree1.SelectedNode.Parent == null) return;
            DataItem d = (DataItem)Tree1.SelectedNode.Tag;
            // Any enterprise row, group or record, whose pid is this code blocks the delete; an
            // empty count result lets it through.
            string n = DataAccess.ExecVal("select count(*) from enterprise where pid='" + d.Code.Replace("'", "''") + "'", App.DataName);
            if (n != "" && n != "0")
            {
                MessageBox.Show(App.Lang == 0 ? "لا يمكن حذف مجموعة بها بيانات" : "Group Not Empty");
                return;
            }
            // Deletes only when Wind.Assert returns true.
            if (Wind.Assert())
            {
                DataAccess.Exec("delete from enterprise where serial=" + d.Serial, App.DataName);
                LoadTree();
            }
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
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Descx = new System.Windows.Forms.TextBox();
            this.New = new System.Windows.Forms.Button();
            this.Rename = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(560, 52);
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
            this.Head.Text = "groups";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(578, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ctype
            // 
            this.Ctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(12, 76);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(250, 21);
            this.Ctype.TabIndex = 2;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Tree1
            // 
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(12, 106);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(380, 380);
            this.Tree1.TabIndex = 3;
            this.Tree1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree1_AfterSelect);
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(402, 106);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(170, 20);
            this.Descx.TabIndex = 4;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(402, 140);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 5;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Rename
            // 
            this.Rename.BackColor = System.Drawing.Color.DimGray;
            this.Rename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rename.ForeColor = System.Drawing.Color.White;
            this.Rename.Location = new System.Drawing.Point(489, 140);
            this.Rename.Name = "Rename";
            this.Rename.Size = new System.Drawing.Size(83, 46);
            this.Rename.TabIndex = 6;
            this.Rename.Text = "save";
            this.Rename.UseVisualStyleBackColor = false;
            this.Rename.Click += new System.EventHandler(this.Rename_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(402, 192);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 7;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // gmanage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(614, 500);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Rename);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "gmanage";
            this.Text = "gmanage";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
