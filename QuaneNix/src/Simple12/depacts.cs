/*
 * Shows the activities of one unit as a tree and lets the user add, rename and edit them. Choosing
 * a unit in Cunit stores its serial in Unit and builds a root node whose Item has Code "0".
 * LoadNodes then fetches actlist rows for that unit whose pid matches a node's Code and recurses
 * into each child, so the tree mirrors the pid-to-code links. Renaming writes descx straight to
 * actlist, while the new and double-click actions open ActAdd and reload the affected node's
 * children when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using System.Data.SqlClient;
namespace Simple12
{
    public partial  class depacts : Form
    {
      /// <summary>
      /// Serial of the selected unit, "0" until Cunit changes; LoadNodes and ActAdd both read it,
      /// so it has to be set before nodes are loaded.
      /// </summary>
      public string Unit = "0";
        public depacts()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cunit, "27");
            Tree1.AfterLabelEdit +=new NodeLabelEditEventHandler(labedit);
            Tree1.DoubleClick += new EventHandler(edit);
            
        }

        private void edit(object sender, EventArgs e)
        {
            if (Cunit.SelectedItem != null)
            {
                if (Tree1.SelectedNode != null)
                {
                    // Only non-root nodes are edited: the parent's Item and the node's own Item
                    // both go to ActAdd, and afterwards the node's children are reloaded from the
                    // database.
                    if (Tree1.SelectedNode.Parent != null)
                    {
                        Item item = (Item)Tree1.SelectedNode.Parent.Tag;
                        Item act = (Item)Tree1.SelectedNode.Tag;
                        ActAdd aa = new ActAdd(Unit, item, act);
                        aa.ShowDialog();
                        LoadNodes(Tree1.SelectedNode );
                    }
                }
            }
            
        }
        private void labedit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit ends with no change, so nothing is written.
            if (e.Label == null)
                return;
            // The root node stands for the unit itself, not an activity row, so it is not renamed.
            if (e.Node.Parent == null)
            {
                e.CancelEdit = true;
                return;
            }
            Item item = (Item)e.Node.Tag;
            // Single quotes are doubled so the label and serial stay inside their SQL string
            // literals.
            DataAccess.Exec("update actlist set descx='" + e.Label.Replace("'", "''") + "' where serial='" + item.Serial.Replace("'", "''") + "'",App.UserName );
        }

        private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tree1.Nodes.Clear();
            if (Cunit.SelectedItem != null)
            {
                Item unit = (Item)Cunit.SelectedItem;
                // Unit is set before LoadNodes because LoadNodes' query filters on this value.
                Unit = unit.Serial;
                TreeNode tr = new TreeNode(unit.Descx);
                // Code "0" makes the root's children the actlist rows whose pid is '0'.
                unit.Code = "0";
                tr.Tag = unit;
                LoadNodes(tr);
                Tree1.Nodes.Add(tr);
                Tree1.ExpandAll();
            }
        }
        private void LoadNodes(TreeNode tr)
        {
            tr.Nodes.Clear();
            Item item = (Item)tr.Tag;
            List<List<string>> dr;
            dr = DataAccess.ExecQuary("select serial,code,descx from actlist where unit='" + Unit.Replace("'", "''") + "' and pid='" + item.Code.Replace("'", "''") + "'",App.UserName );
            // Starts at 1, so row 0 of the ExecQuary result never becomes a node; each child then
            // runs its own query, one per node in the tree.
            for (int i = 1; i < dr.Count; i++)
            {
                TreeNode node = new TreeNode(dr[i][2]);
                Item child = new Item(dr[i][0], dr[i][0], dr[i][2]);
                child.Code  = dr[i][1] ;
                node.Tag = child;
                LoadNodes(node);
                tr.Nodes.Add(node);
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
                Item act = (Item)Tree1.SelectedNode.Tag;
                // Passes the selected node's Item where edit passes the parent, and null where
                // edit passes the activity. The root can be chosen here because its Code is "0".
                ActAdd aa = new ActAdd(Unit, act,null);
                aa.ShowDialog();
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
