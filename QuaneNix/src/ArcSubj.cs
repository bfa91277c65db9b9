/*
 * Shows the rows of the enterprise table in the "pictures" database as a tree, where each row's
 * pid links it to its parent's code, and lets the user rename, add, move and delete entries. Each
 * node's Tag holds a DataItem with the row's code, ref, description, type and serial. LoadNodes
 * fills one level at a time and is called from the constructor, the expand and click handlers, and
 * after adding or moving. Renaming saves from the label edit event, and the three buttons run
 * guard queries or dialogs before writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Tree editor for enterprise rows. Each row's pid holds its parent's code, and the top level
    /// hangs off a root item with code "0".
    /// </summary>
    public class ArcSubj : Form
    {
        private Panel Cap;
        private Button Excel;
        private Button Go;
        private Label Head;
        private LinkLabel Cls;
        private TreeView Tree1;
        private DataGridView Grid1;
        private Panel panel4;
        private Button Tmove;
        private Button Tdel;
        private Button Tnew;
        /// <summary>
        /// Set to 1 only while LoadNodes rebuilds a level.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Passed to Item.SaveNew and parsed with int.Parse for moves, so it must stay numeric.
        /// </summary>
        public string Type = "0";
        public string Pid = "0";
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose only reaches
        /// base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Event handlers are attached before the root is built. The root is filled by LoadNodes
        /// before it is added to Tree1, so the first level already exists when the tree first shows
        /// it.
        /// </summary>
        public ArcSubj()
        {
            InitializeComponent();
            App.Rtl(this);
            // Right-to-left tree layout is turned on only for App.Lang 0, the language that gets
            // the Arabic messages elsewhere in this form.
            if (App.Lang == 0) Tree1.RightToLeftLayout = true;
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            Tree1.AfterLabelEdit += new NodeLabelEditEventHandler(nedit);
            // The root has no table row. Its code "0" makes LoadNodes fetch rows with pid '0'.
            TreeNode root = new TreeNode();
            DataItem rootItem = new DataItem();
            rootItem.Description = Head.Text;
            rootItem.Code = "0";
            root.Tag = rootItem;
            root.Text = Head.Text;
            LoadNodes(root);
            Tree1.Nodes.Add(root);
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal. Null becomes empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the new label to descx of the row with the node's serial, then updates the cached
        /// DataItem so later reads of Description match the table.
        /// </summary>
        private void nedit(object sender, NodeLabelEditEventArgs e)
        {
            DataItem item = (DataItem)e.Node.Tag;
            // The label is null when the edit is cancelled, and then nothing is written.
            if (e.Label != null)
            {
                DataAccess.Exec("update enterprise set descx='" + SqlText(e.Label) + "' where serial=" + item.Serial, "pictures");
                item.Description = e.Label;
            }
        }

        /// <summary>
        /// Reloads Tree1.SelectedNode, not e.Node, so with no selection nothing is loaded.
        /// </summary>
        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (Tree1.SelectedNode != null) LoadNodes(Tree1.SelectedNode);
        }

        /// <summary>
        /// Clicking a node that is already expanded rebuilds its children from the table and acts
        /// as a refresh. Collapsed nodes are left for the expand handler.
        /// </summary>
        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded) LoadNodes(e.Node);
        }

        /// <summary>
        /// Loads one level only. Children that have their own children get a placeholder until they
        /// are loaded.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            chkflag = 1;
            // Clearing first drops the "Loading" placeholder and any stale children.
            Tr.Nodes.Clear();
            DataItem parent = (DataItem)Tr.Tag;
            // Columns are read by position below, so the order of the select list must stay code,
            // ref, descx, type, serial to match indexes 0 to 4.
            List<List<string>> rows = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + SqlText(parent.Code) + "' order by code", "pictures");
            // Index 0 of the result is skipped, so data rows start at 1.
            for (int i = 1; i < rows.Count; i++)
            {
                TreeNode node = new TreeNode();
                DataItem item = new DataItem();
                item.Code = rows[i][0];
                item.Reference = rows[i][1];
                item.Description = rows[i][2];
                item.Type = rows[i][3];
                // Pads single-digit types to two characters, so "5" becomes "05".
                if (item.Type.Length == 1) item.Type = "0" + item.Type;
                item.Serial = rows[i][4];
                node.Tag = item;
                node.Text = item.Description;
                // One extra count query runs for each child, so a level with 10 children costs 11
                // queries in all.
                string childCount = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(item.Code) + "'", "pictures");
                // The placeholder child makes the node show as expandable.
                if (childCount != "0")
                {
                    TreeNode loading = new TreeNode();
                    loading.Text = "Loading";
                    node.Nodes.Add(loading);
                }
                // Uses the raw column, so only type "0" keeps the default colour.
                if (rows[i][3] != "0") node.ForeColor = Color.Sienna;
                Tr.Nodes.Add(node);
            }
            // Expands the rebuilt level so its new children are visible right away.
            Tr.Expand();
            chkflag = 0;
        }

        /// <summary>
        /// Adds a child under the selected node. It asks for a name, rejects a name already in the
        /// table, saves the row, reloads the parent's level and selects the new child.
        /// </summary>
        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem parent = (DataItem)Tree1.SelectedNode.Tag;
                TextBox result = new TextBox();
                // The TextBox is handed to the dialog, and its Text is read after ShowDialog
                // returns.
                input dialog = new input(result);
                string caption = "أدخل الوصف";
                string under = "تحت ";
                if (App.Lang != 0)
                {
                    caption = "Enter Description";
                    under = "Under ";
                }
                // Always empty here, so the label ends with " : " and new rows get an empty ref.
                string reference = "";
                dialog.label1.Text = under + Tree1.SelectedNode.Text + " : " + reference;
                dialog.Headx.Text = caption;
                dialog.ShowDialog();
                // Empty text, including cancel, saves nothing.
                if (result.Text != "")
                {
                    // Names must be unique across the whole table, not just among siblings.
                    string existing = DataAccess.ExecVal("select serial from enterprise where descx='" + SqlText(result.Text) + "'", "pictures");
                    if (existing != "")
                    {
                        caption = "هذا الإسم موجود من قبل";
                        if (App.Lang != 0) caption = "Name Already Exists";
                        MessageBox.Show(caption);
                    }
                    else
                    {
                        // The row is saved with the parent's code as its pid and with the form's
                        // Type and the empty reference. The returned serial identifies the stored
                        // row.
                        string serial = Item.SaveNew(parent.Code, result.Text, Type, reference, "enterprise", "pictures");
                        // Reloaded by serial so the node carries the stored values.
                        DataItem created = DataItem.GetBySerial(serial, "pictures");
                        TreeNode node = new TreeNode(created.Description);
                        node.Tag = created;
                        // Reloading replaces the parent's children, so the loop looks for the
                        // reloaded child with the matching serial. If none matches, the node built
                        // above stays as the selection.
                        LoadNodes(Tree1.SelectedNode);
                        foreach (TreeNode child in Tree1.SelectedNode.Nodes) if (((DataItem)child.Tag).Serial == created.Serial) node = child;
                        Tree1.SelectedNode = node;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }

        /// <summary>
        /// Only a node with no child nodes can be moved. The grpchg dialog gets its serial, the
        /// form's Type and an empty string.
        /// </summary>
        private void Tmove_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                // A node whose children are not loaded still holds its "Loading" placeholder, so
                // it counts as having children.
                if (Tree1.SelectedNode.Nodes.Count > 0)
                {
                    string message = "يوجد فروع";
                    if (App.Lang != 0) message = "Have CHilds";
                    MessageBox.Show(message);
                }
                else
                {
                    DataItem item = (DataItem)Tree1.SelectedNode.Tag;
                    grpchg dialog = new grpchg(item.Serial, int.Parse(Type), "");
                    dialog.ShowDialog();
                    // Reloads from the root level, since the node's new parent may be anywhere.
                    LoadNodes(Tree1.Nodes[0]);
                }
            }
        }

        /// <summary>
        /// The wait cursor is set before the checks and restored at the end on every path that
        /// returns normally.
        /// </summary>
        private void Tdel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // & evaluates both sides, so Wind.Assert() runs even with no selection.
            if (!(Tree1.SelectedNode == null) & Wind.Assert())
            {
                DataItem item = (DataItem)Tree1.SelectedNode.Tag;
                // Only these type codes can be deleted.
                if (item.Type == "0" || item.Type == "00" || item.Type == "14" || item.Type == "15" || item.Type == "25")
                {
                    // Prefix match: code "12" also counts rows with pid "123". An empty result
                    // counts as zero.
                    string count = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + SqlText(item.Code) + "%'", "pictures");
                    string message;
                    // The checks run in order: child rows first, then journal rows. Only when both
                    // counts are zero or empty is the row deleted.
                    if (count == "0" || count == "")
                    {
                        // Journal rows referencing the entry by serial or center block deletion.
                        count = DataAccess.ExecVal("select count(*) from daily where serial=" + item.Serial + " or center=" + item.Serial, "pictures");
                        if (count == "0" || count == "")
                        {
                            DataAccess.Exec("delete from enterprise where serial=" + item.Serial, "pictures");
                            // Removes the node from the tree directly instead of reloading its
                            // parent.
                            Tree1.Nodes.Remove(Tree1.SelectedNode);
                        }
                        else
                        {
                            message = "Record Have Daily Record";
                            if (App.Lang == 0) message = "لا يمكن حذف عنصر له قيود";
                            MessageBox.Show(message);
                        }
                    }
                    else
                    {
                        message = "Record Have Childs";
                        if (App.Lang == 0) message = "لا يمكن حذف عنصر له فروع";
                        MessageBox.Show(message);
                    }
                }
                else
                {
                    MessageBox.Show("Record Can Not Be Deleted");
                }
            }
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Only Tmove, Tdel and Tnew get Click handlers here, so Excel, Go and Cls
        /// do nothing from this method. Controls added earlier sit in front, so panel4 draws behind
        /// Grid1, offset by one pixel.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            Excel = new Button();
            Go = new Button();
            Head = new Label();
            Cls = new LinkLabel();
            Tree1 = new TreeView();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Tmove = new Button();
            Tdel = new Button();
            Tnew = new Button();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(19, 19);
            Cap.Name = "Cap";
            Cap.Size = new Size(943, 52);
            Cap.TabIndex = 1;
            // 
            // Excel
            // 
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.FlatAppearance.BorderColor = Color.White;
            Excel.FlatAppearance.BorderSize = 0;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(855, 3);
            Excel.Name = "Excel";
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 451;
            Excel.Tag = "أكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.FlatAppearance.BorderColor = Color.White;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(768, 3);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 452;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(195, 51);
            Head.TabIndex = 450;
            Head.Tag = "font";
            Head.Text = "subjs";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.ForeColor = Color.Maroon;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(965, 4);
            Cls.Name = "Cls";
            Cls.Size = new Size(31, 28);
            Cls.TabIndex = 595;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Tree1
            // 
            Tree1.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Tree1.HideSelection = false;
            Tree1.LabelEdit = true;
            Tree1.Location = new Point(27, 94);
            Tree1.Name = "Tree1";
            Tree1.Size = new Size(515, 481);
            Tree1.TabIndex = 596;
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Tahoma", 8f);
            gridCellStyle.ForeColor = Color.White;
            gridCellStyle.SelectionBackColor = Color.WhiteSmoke;
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = gridCellStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(551, 95);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(411, 480);
            Grid1.TabIndex = 597;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(552, 96);
            panel4.Name = "panel4";
            panel4.Size = new Size(411, 480);
            panel4.TabIndex = 598;
            // 
            // Tmove
            // 
            Tmove.BackColor = Color.FromArgb(3, 94, 162);
            Tmove.BackgroundImageLayout = ImageLayout.Stretch;
            Tmove.FlatAppearance.BorderColor = Color.Green;
            Tmove.FlatAppearance.BorderSize = 0;
            Tmove.FlatStyle = FlatStyle.Flat;
            Tmove.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Tmove.ForeColor = Color.White;
            Tmove.Location = new Point(464, 495);
            Tmove.Name = "Tmove";
            Tmove.Size = new Size(72, 35);
            Tmove.TabIndex = 601;
            Tmove.Tag = "نقل";
            Tmove.Text = "move";
            Tmove.UseVisualStyleBackColor = false;
            Tmove.Click += new EventHandler(Tmove_Click);
            // 
            // Tdel
            // 
            Tdel.BackColor = Color.FromArgb(3, 94, 162);
            Tdel.BackgroundImageLayout = ImageLayout.Stretch;
            Tdel.FlatAppearance.BorderColor = Color.Green;
            Tdel.FlatAppearance.BorderSize = 0;
            Tdel.FlatStyle = FlatStyle.Flat;
            Tdel.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Tdel.ForeColor = Color.White;
            Tdel.Location = new Point(464, 534);
            Tdel.Name = "Tdel";
            Tdel.Size = new Size(72, 35);
            Tdel.TabIndex = 600;
            Tdel.Tag = "حذف";
            Tdel.Text = "delete";
            Tdel.UseVisualStyleBackColor = false;
            Tdel.Click += new EventHandler(Tdel_Click);
            // 
            // Tnew
            // 
            Tnew.BackColor = Color.FromArgb(3, 94, 162);
            Tnew.BackgroundImageLayout = ImageLayout.Stretch;
            Tnew.FlatAppearance.BorderColor = Color.Green;
            Tnew.FlatAppearance.BorderSize = 0;
            Tnew.FlatStyle = FlatStyle.Flat;
            Tnew.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Tnew.ForeColor = Color.White;
            Tnew.Location = new Point(464, 456);
            Tnew.Name = "Tnew";
            Tnew.Size = new Size(72, 35);
            Tnew.TabIndex = 599;
            Tnew.Tag = "جديد";
            Tnew.Text = "new";
            Tnew.UseVisualStyleBackColor = false;
            Tnew.Click += new EventHandler(Tnew_Click);
            // 
            // ArcSubj
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(Tmove);
            this.Controls.Add(Tdel);
            this.Controls.Add(Tnew);
            this.Controls.Add(Grid1);
            this.Controls.Add(panel4);
            this.Controls.Add(Tree1);
            this.Controls.Add(Cls);
            this.Controls.Add(Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ArcSubj";
            this.Text = "ArcSubj";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
