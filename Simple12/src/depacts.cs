/*
 * Shows the activity tree of the unit picked in Cunit and lets the user add, edit and rename its
 * nodes. Picking a unit stores its serial in Unit and builds a root node whose Item code is "0".
 * LoadNodes then fills in children recursively from actlist rows in that unit whose pid equals the
 * parent's code. Double-click and the new button open ActAdd for the selected node and reload its
 * children afterwards. Label edits write the new text straight to actlist.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Simple12
{
    public partial class depacts : Form
    {
        /// <summary>
        /// Serial of the selected unit, spliced into every actlist query. It is "0" until a unit is
        /// chosen.
        /// </summary>
        public string Unit = "0";

        public depacts()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(this.Cunit, "27");
            this.Tree1.AfterLabelEdit += labedit;
            this.Tree1.DoubleClick += edit;
        }

        private void edit(object sender, EventArgs e)
        {
            if (Cunit.SelectedItem != null)
            {
                if (Tree1.SelectedNode != null)
                {
                    // The root has no parent Item, so only child nodes open ActAdd for editing.
                    if (Tree1.SelectedNode.Parent != null)
                    {
                        Item Papa = (Item)Tree1.SelectedNode.Parent.Tag;
                        Item Son = (Item)Tree1.SelectedNode.Tag;
                        ActAdd F10 = new ActAdd(Unit, Papa, Son);
                        F10.ShowDialog(); 
                        LoadNodes(Tree1.SelectedNode);

                    }
                }
            }
        }

        void labedit(object sender, NodeLabelEditEventArgs e)
        { 
            // A null label means the user cancelled the edit, so nothing is written.
            if (e.Label == null)
                return;
            // The root node stands for the unit, not an actlist row, so renaming it is refused.
            if (e.Node.Parent == null)
            {
                e.CancelEdit = true;
                return;
            }
            Item Papa = (Item)e.Node.Tag;
            DataAccess.Exec("update actlist set descx='"+e.Label.Replace("'", "''")+"' where serial="+Papa.Serial, App.UserName);
        }

        private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tree1.Nodes.Clear();
            if (Cunit.SelectedItem != null)
            {
                Item xx = (Item)Cunit.SelectedItem;
                Unit = xx.Serial;
                TreeNode tr = new TreeNode(xx.Descx);
                // A root code of "0" makes the first level the rows with pid '0'. This also
                // changes the Item held by the combo box.
                xx.Code = "0";
                tr.Tag = xx;
                LoadNodes(tr);
                Tree1.Nodes.Add(tr);
                Tree1.ExpandAll();
            }
        }

        private void LoadNodes(TreeNode tr)
        {
            // Clearing first lets callers reload a node after a dialog without duplicating its
            // children. Recursion runs depth-first with one query per node: a unit with 3 top
            // nodes, each with 2 children, runs 1+3+6 = 10 queries.
            tr.Nodes.Clear();
            Item xx = (Item)tr.Tag;
            List<List<string>> Nods = DataAccess.ExecQuary("select serial,code,descx from actlist where unit=" + Unit + " and pid='" + (xx.Code ?? "").Replace("'", "''") + "'", App.UserName);
            for (int I = 1; I < Nods.Count; I++)
            {
                TreeNode t = new TreeNode(Nods[I][2]);
                // The serial fills both of the first two Item arguments. The row's code is kept in
                // Code because children are looked up by it.
                Item pp = new Item(Nods[I][0], Nods[I][0], Nods[I][2]);
                pp.Code = Nods[I][1];
                t.Tag = pp;
                LoadNodes(t);
                tr.Nodes.Add(t);
            }
    
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Default;
        }

        private void depacts_Load(object sender, EventArgs e)
        {
        }

        private void Tnew_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                Item Papa = (Item)Tree1.SelectedNode.Tag;
                ActAdd F10 = new ActAdd(Unit, Papa, null);
                F10.ShowDialog();
                LoadNodes(Tree1.SelectedNode);
                Tree1.SelectedNode.ExpandAll();
            }
            else
            {
                MessageBox.Show("No Parent Selected");
            }
        }
    }
}
