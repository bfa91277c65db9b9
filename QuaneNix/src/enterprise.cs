/*
 * Shows the enterprise table as a tree that loads on demand, rooted at the code for the chosen
 * type. The user can add a child under the selected node, delete a childless node of an allowed
 * type, or double-click to pick a node. A pick is recorded in App.Choices and the form closes.
 * LoadNodes is the only loader: it refills a node's children from rows whose pid equals that
 * node's code. Expanding a node, or clicking one that is already expanded, calls it again.
 * Changing the type combo rebuilds the whole tree from a new root. chkflag is 1 only while
 * LoadNodes runs or while the constructor sets the combo selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class enterprise : Form
    {
        /// <summary>
        /// The current type. The combo handler replaces it, and it is stamped onto every new row
        /// and every chosen Item.
        /// </summary>
        public string Type;
        public string Pid;
        public int chkflag = 0;

        public enterprise(string type)
        {
            InitializeComponent();

            App.Rtl(this);
            if (App.Lang == 0)
            {
                Tree1.RightToLeftLayout = true;
            }
            Type = type;
            // The root's code comes from the type, and its description is read from App.DataName.
            // LoadNodes queries the connection named "Data" instead.
            Pid = DataItem.GetTypeCode(Type);
            string PidDescription = "";
            PidDescription = DataAccess.ExecVal("select descx from enterprise where code='" + SqlText(Pid) + "'", App.DataName);

            TreeNode plnode = new TreeNode();
            DataItem dtpl = new DataItem();
            dtpl.Description = PidDescription;
            dtpl.Code = Pid;
            plnode.Tag = dtpl;
            plnode.Text = PidDescription;

            LoadNodes(plnode);
            Tree1.Nodes.Add(plnode);
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            Tree1.DoubleClick += new EventHandler(dblclick);

            List<DataItem> types = DataItem.GetTypes();
            for (int i = 0; i < types.Count; i++)
            {
                Ctype.Items.Add(types[i]);
                // Both sides are parsed as integers, so "3" matches "03". A non-numeric type
                // throws FormatException.
                if (int.Parse(types[i].Type) == int.Parse(Type))
                {
                    chkflag = 1;
                    // Setting SelectedIndex raises Ctype_SelectedIndexChanged, which clears the
                    // tree and rebuilds it from this combo item.
                    Ctype.SelectedIndex = i;
                    chkflag = 0;
                }
            }
            // Starts an empty choice list each time the form is built. dblclick appends at most
            // one entry before closing.
            App.Choices = new List<Item>();
        }

        private void dblclick(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem dataItem = (DataItem)Tree1.SelectedNode.Tag;
                Item item = new Item(dataItem.Serial, dataItem.Reference, dataItem.Description);
                // The Item takes the form's current Type, not the Type stored on the node's own
                // DataItem.
                item.Type = Type;
                item.Code = dataItem.Code;
                App.Choices.Add(item);
                Close();
            }
        }

        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }

        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicking a node that is already expanded refreshes its children from the database.
            if (e.Node.IsExpanded) LoadNodes(e.Node);
        }

        public void LoadNodes(TreeNode Tr)
        {
            chkflag = 1;
            Tr.Nodes.Clear();
            DataItem dataItem = (DataItem)Tr.Tag;
            List<List<string>> res = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where pid='" + SqlText(dataItem.Code) + "' order by code", "Data");
            // The loop starts at 1, so row 0 of the result is skipped. Columns arrive in the order
            // code, ref, descx, type, serial.
            for (int i = 1; i < res.Count; i++)
            {
                TreeNode nd = new TreeNode();
                DataItem di = new DataItem();
                di.Code = res[i][0];
                di.Reference = res[i][1];
                di.Description = res[i][2];
                di.Type = res[i][3];
                // Pads one-character types to two, e.g. "7" becomes "07" and "0" becomes "00".
                // Tdel_Click accepts both "0" and "00".
                if (di.Type.Length == 1) di.Type = "0" + di.Type;
                di.Serial = res[i][4];
                nd.Tag = di;
                nd.Text = di.Description;
                // Runs one count query per child. A nonzero count adds a "Loading" placeholder
                // with no Tag, so the node shows an expand arrow until NodeExpand replaces it.
                var childcount = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(di.Code) + "'", "Data");
                if (childcount != "0")
                {
                    TreeNode temp = new TreeNode();
                    temp.Text = "Loading";
                    nd.Nodes.Add(temp);
                }
                // Tests the unpadded column, so any type other than exactly "0" is drawn in
                // Sienna.
                if (res[i][3] != "0") nd.ForeColor = System.Drawing.Color.Sienna;
                Tr.Nodes.Add(nd);
            }
            Tr.Expand();
            chkflag = 0;
        }

        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem dataItem = (DataItem)Tree1.SelectedNode.Tag;
                TextBox Qname = new TextBox();
                input inpt = new input(Qname);
                string T = "أدخل الوصف";
                string T1 = "تحت ";
                if (App.Lang == 1)
                {
                    T = "Enter Description";
                    T1 = "Under ";
                }
                inpt.label1.Text = T1 + Tree1.SelectedNode.Text;
                inpt.Headx.Text = T;
                inpt.ShowDialog();
                // An empty description is treated as a cancel, and nothing is saved.
                if (Qname.Text != "")
                {
                    // The duplicate check covers the whole table by description, not just the
                    // siblings. Any match blocks the insert.
                    var ch = DataAccess.ExecVal("select serial from enterprise where descx='" + Qname.Text.Replace("'", "''") + "'", App.DataName);
                    if (ch != "")
                    {
                        T = "هذا الإسم موجود من قبل";
                        if (App.Lang == 1) T = "Name Already Exists";
                        MessageBox.Show(T);
                    }
                    else
                    {
                        // Saves the row with the selected node's code as its parent and the form's
                        // current Type. It returns the serial used to read the row back.
                        var sere = Item.SaveNew(dataItem.Code, Qname.Text, Type, "", "enterprise", App.DataName);
                        DataItem dtx = DataItem.GetBySerial(sere);
                        TreeNode nd = new TreeNode(dtx.Description);
                        nd.Tag = dtx;
                        // Children are reloaded from the database, which already holds the new row,
                        // so the new node is appended only if the reload did not bring it.
                        TreeNode prnt = Tree1.SelectedNode;
                        LoadNodes(prnt);
                        TreeNode found = null;
                        foreach (TreeNode child in prnt.Nodes)
                            if (((DataItem)child.Tag).Serial == dtx.Serial) found = child;
                        if (found == null) prnt.Nodes.Add(nd); else nd = found;
                        Tree1.SelectedNode = nd;
                    }
                }
            }
            else MessageBox.Show("No Parent Selected");
        }

        private void Tdel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DataItem dataItem = (DataItem)Tree1.SelectedNode.Tag;
                // Only types "0", "00" and "14" may be deleted. Every other type gets the refusal
                // message.
                if (dataItem.Type == "0" || dataItem.Type == "00" || dataItem.Type=="14")
                {
                    // The LIKE prefix test counts any row whose pid starts with this code. For
                    // example, code "12" also counts pid "123". An empty result is treated the
                    // same as zero.
                    var chk = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + SqlText(dataItem.Code) + "%'", App.DataName);
                    if (chk == "0" || chk == "")
                    {
                        // The serial is parsed as a long with the invariant culture, so only a
                        // plain integer reaches the SQL. A non-numeric serial throws
                        // FormatException.
                        DataAccess.Exec("delete from enterprise where serial=" + long.Parse(dataItem.Serial.Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), App.DataName);
                        if (Tree1.SelectedNode.Parent != null)
                        {
                            TreeNode prnt = Tree1.SelectedNode.Parent;
                            prnt.Nodes.Clear();
                            LoadNodes(prnt);
                        }
                        else LoadNodes(Tree1.Nodes[0]);
                    }
                    else
                    {
                        MessageBox.Show("Record Have Childs");
                    }
                }
                else
                {
                    MessageBox.Show("Record Can Not Be Deleted");
                }
            }
            Cursor = Cursors.Default;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes for embedding in SQL literals, and turns null into an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tree1.Nodes.Clear();
            DataItem dataItem = (DataItem)Ctype.SelectedItem;
            TreeNode plnode = new TreeNode();
            plnode.Tag = dataItem;
            plnode.Text = dataItem.Description;
            // The combo item becomes the new root. Its Code is the pid of the first level, and its
            // Type replaces the form's Type for later saves and choices.
            Type = dataItem.Type;
            LoadNodes(plnode);
            Tree1.Nodes.Add(plnode);
        }
    }
}
