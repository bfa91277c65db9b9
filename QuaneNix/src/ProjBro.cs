/*
 * Runs a borderless dialog that shows a lazily loaded tree of project phases, one level at a time,
 * filtered by the Id and Ref values. The user either picks one node or builds a list of nodes by
 * double-clicking. Go_Click copies the choice into the shared App.Choices list and closes the
 * form, so callers read App.Choices after the dialog ends. Init clears App.Choices on open, so
 * results from an earlier dialog never carry over.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class ProjBro : Form
    {
        /// <summary>
        /// Enterprise serial used in the project query; Init fills it from the database when it is
        /// passed as an empty string.
        /// </summary>
        public string Id;
        public Label Head;
        private LinkLabel Cls;
        private TreeView Tree1;
        private Button Go;
        private ListBox listBox1;
        private Panel panel2;
        /// <summary>
        /// Inserted unquoted into the SQL in LoadNodes, so it must hold a bare value the query can
        /// compare directly.
        /// </summary>
        public string Ref = "";
        /// <summary>
        /// 1 means single-node mode: the selected tree node is the result and the list box stays
        /// hidden. 0 means double-clicked nodes build up a list in listBox1.
        /// </summary>
        public int Flag = 0;
        private IContainer components = null;

        public ProjBro(string rf, string id, int flag)
        {
            Ref = rf;
            Id = id;
            Flag = flag;
            Init();
            listBox1.Visible = false;
        }

        /// <summary>
        /// Leaves Flag at 0, so this overload always opens in list mode.
        /// </summary>
        public ProjBro(string rf, string id)
        {
            Ref = rf;
            Id = id;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            App.Rtl(this);
            var str = Dictionary.GetProgLabel("phases");
            if (App.Lang == 0)
                Tree1.RightToLeftLayout = true;
            // If Id is empty, the serial is read from the enterprise row with type 58 before any
            // nodes are loaded.
            if (Id == "")
                Id = DataAccess.ExecVal(
                    "Select serial from enterprise where type=58", App.DataName);
            // The root has Code "0", so its first LoadNodes call fetches the rows whose pid is
            // '0', which are the top level.
            var Root = new TreeNode();
            var De = new DataItem();
            De.Description = str;
            De.Code = "0";
            De.Serial = "0";
            Root.Tag = De;
            Root.Text = str;
            LoadNodes(Root);
            Tree1.Nodes.Add(Root);
            Tree1.AfterExpand += NodeExpand;
            Tree1.DoubleClick += NodeSelect;
            Tree1.NodeMouseClick += NodeClick;
            listBox1.DoubleClick += Remove;
            App.Choices = new List<Item>();
        }

        void Remove(Object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            listBox1.Items.RemoveAt(listBox1.SelectedIndex);
        }

        /// <summary>
        /// Double-clicking a node in list mode appends it to listBox1 with no duplicate check, so
        /// the same phase can appear twice.
        /// </summary>
        void NodeSelect(Object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null) return;
            var tag = (DataItem) Tree1.SelectedNode.Tag;
            var I = new Item(tag.Serial, tag.Reference, tag.Description);
            if (Flag == 0) listBox1.Items.Add(I);
        }

        /// <summary>
        /// Clicking a node that is already expanded reloads its children, which refreshes that
        /// level from the database.
        /// </summary>
        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded) LoadNodes(e.Node);
        }

        /// <summary>
        /// Rebuilds the children of Tr from the projects rows whose pid equals Tr's Code. Loading
        /// starts at index 1, so the first returned row is never used.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            Tr.Nodes.Clear();
            var Data = (DataItem) Tr.Tag;
            var Lst = DataAccess.ExecQuary("select code,uref,descx,type,serial from projects where id=" + Id + " and ref=" + Ref + " and pid='" + Data.Code + "' order by code", "Data");
            for (var i = 1; i < Lst.Count; i++)
            {
                var Nod = new TreeNode();
                var Datum = new DataItem();
                Datum.Code = Lst[i][0];
                Datum.Reference = Lst[i][1];
                Datum.Description = Lst[i][2];
                Datum.Type = Lst[i][3];
                // Pads a one-character type to two characters, for example "5" becomes "05".
                if (Datum.Type.Length == 1)
                    Datum.Type = "0" + Datum.Type;
                Datum.Serial = Lst[i][4];
                Nod.Tag = Datum;
               
                Nod.Text = Datum.Description;
                // A child that has its own children gets a dummy "Loading" node so the expand
                // arrow appears. That dummy is removed when Tr.Nodes.Clear runs on expand.
                var q = "select count(*) from projects where pid='" + Datum.Code + "'";
                var res = DataAccess.ExecVal(q, "Data");
                if (res != "0")
                {
                    var D = new TreeNode();
                    D.Text = "Loading";
                    Nod.Nodes.Add(D);
                }

                // Tests the raw column value rather than the padded Type, so only a value of
                // exactly "0" keeps the default colour.
                if (Lst[i][3] != "0")
                    Nod.ForeColor = Color.Sienna;
                Tr.Nodes.Add(Nod);
            }

            Tr.Expand();
        }

        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
                LoadNodes(e.Node);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            if (Flag == 1)
            {
                // In single mode, pressing Go with no node selected returns without closing and
                // leaves App.Choices empty.
                if (Tree1.SelectedNode == null) return;
                var tag = (DataItem) Tree1.SelectedNode.Tag;
                var I = new Item(tag.Serial, tag.Reference, tag.Description);
                App.Choices.Add(I);
            }
            else
            {
                for (var i = 0; i < listBox1.Items.Count; i++)
                {
                    var I = (Item) listBox1.Items[i];
                    App.Choices.Add(I);
                }
            }

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.Head);
            this.panel2.Controls.Add(this.Go);
            this.panel2.Location = new System.Drawing.Point(28, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(655, 57);
            this.panel2.TabIndex = 609;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (0));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(13, 11);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(159, 28);
            this.Head.TabIndex = 283;
            this.Head.Tag = "إستعراض مشروع";
            this.Head.Text = "project";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (0));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(564, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 43);
            this.Go.TabIndex = 607;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(507, 87);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(169, 186);
            this.listBox1.TabIndex = 608;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(32, 87);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(645, 407);
            this.Tree1.TabIndex = 284;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(689, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 32);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProjBro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 530);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProjBro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProjBro";
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
