/*
 * Hosts a form for editing the phase tree of a chosen project through four overlapping panels that
 * the tb1 to tb4 buttons switch between: a tree of phases, a grid of one phase's direct children,
 * a detail page for one phase and a grid of amounts per cost type. Choosing a project through
 * Cproj or Reference reloads the tree. Selecting or clicking a node runs LoadNode, which fills the
 * detail fields, grid2 and grid1 from the phased, projects and projcostd tables. Each save button
 * deletes and then re-inserts rows with SQL text built here, where Q escapes quoted text and N
 * passes numbers or NULL. Id, Reference and the selected node's Serial and Code key the queries,
 * and chkflag stops paired text box and combo handlers from re-triggering each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using QuaneNix;


namespace Simple12
{
    public partial class projdets : Form
    {
        /// <summary>
        /// Serial written as the id column in the projects, phased and projcostd queries. It stays
        /// "0" until the constructor reads it from the enterprise table, which happens after the
        /// first tree load.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Set to 1 while a handler writes into its paired control (Person/Cperson, Cont/Ccont), so
        /// the handler that this change raises returns without writing back.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Database name passed to the phased, projcostd and several projects statements. It starts
        /// as the same value as App.DataName, which other statements use directly.
        /// </summary>
        public string DbName = QuaneNix.App.DataName;
        public projdets()
        {
            InitializeComponent(); App.Rtl(this);
            // ShapGrid has to run before LoadOptions, because rows can't be added to a
            // DataGridView that has no columns and LoadOptions writes into grid1's first cell.
            ShapGrid();
            LoadOptions();
            // All four tab buttons share DetsWork, which picks the panel by the button's Name.
            tb1.Click += new EventHandler(DetsWork);
            tb2.Click += new EventHandler(DetsWork);
            tb3.Click += new EventHandler(DetsWork);
            tb4.Click += new EventHandler(DetsWork);
            string s = Dictionary.GetProgLabel("phases");
            if (App.Lang == 0) Tree1.RightToLeftLayout = true;
            // The root is a synthetic item with Code "0" and Serial "0". Top-level phases are
            // stored with pid '0', and SaveDets refuses to save a node whose Serial is "0".
            TreeNode Tr = new TreeNode(); DataItem dt = new DataItem(); dt.Description = s; dt.Code = "0"; dt.Serial = "0";
            Tr.Tag = dt; Tr.Text = s;
            // The root is loaded before it joins Tree1 and before the tree handlers are attached,
            // so no NodeExpand runs here. At this point Id is still "0" and Reference is empty.
            LoadNodes(Tr);
            Tree1.Nodes.Add(Tr);
            // AfterExpand and NodeMouseClick both reload a node's children. AfterSelect and Click
            // both call LoadNode to fill the detail panels for the node.
            Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            Tree1.AfterSelect += new TreeViewEventHandler(NodeSelect);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(NodeClick);
            Tree1.Click += new EventHandler(NodeClick);
            QuaneNix.DataBase.FillType(Cperson, "13");
            QuaneNix.DataBase.FillType(Ccont, "4");
            Tree1.AfterLabelEdit += new NodeLabelEditEventHandler(nedit);
            QuaneNix.DataBase.LoadProj(Cproj);
            Treep.BringToFront();
            // Editing a cell in either grid recomputes that grid's totals. Double-clicking grid2
            // opens the cost-type picker for column 4.
            grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1e);
            grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2e);
            grid2.DoubleClick += new EventHandler(grid1click);
            Id = QuaneNix.DataAccess.ExecVal("select serial from enterprise where type=58", App.DataName);
            PlanTotal.ForeColor = Color.Black;
        }
        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s, and null gives an empty string. The caller adds the surrounding quotes.
        /// </summary>
        private static string Q(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Returns the trimmed text when it parses as a finite double in the invariant culture, and
        /// otherwise the SQL keyword NULL, so the result can go unquoted into a statement. " 12.5 "
        /// gives "12.5" and "1e3" stays "1e3". "1,5", "NaN", "" and null all give NULL, since
        /// NumberStyles.Float allows no thousands separator.
        /// </summary>
        private static string N(string s)
        {
            double d;
            if (s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                && !double.IsNaN(d) && !double.IsInfinity(d))
                return s.Trim();
            return "NULL";
        }
        /// <summary>
        /// Multiplies two numeric strings parsed with the current culture and returns the product
        /// as text, or "" when either parse fails. "4" and "2.5" give "10" where the decimal
        /// separator is a period. Callers pass the result through N, which turns "" into NULL.
        /// </summary>
        private static string Mul(string a, string b)
        {
            double x, y;
            if (double.TryParse(a, out x) && double.TryParse(b, out y)) return (x * y).ToString();
            return "";
        }
        /// <summary>
        /// Runs on a mouse click on any node. An expanded node has its children reloaded from the
        /// database, and a collapsed one is left alone.
        /// </summary>
        public void NodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.IsExpanded) LoadNodes(e.Node);
        }
        /// <summary>
        /// Bound to grid2's DoubleClick, not grid1's. Column 4 of grid2 holds the cost type, so the
        /// picker dialog opens over the hidden Coption combo and the text Coption shows afterwards
        /// is copied into the cell. SavePlan later maps that text back to a projcost serial.
        /// </summary>
        private void grid1click(object sender, EventArgs e)
        {
            if (grid2.CurrentCell.ColumnIndex == 4)
            {
                bigcombo rep = new bigcombo(Coption);
                rep.ShowDialog();
                grid2.CurrentCell.Value = Coption.Text;
            }
        }
        private void grid1e(object sender, DataGridViewCellEventArgs e)
        {
            Calcgrid1();
        }
        private void grid2e(object sender, DataGridViewCellEventArgs e)
        {
            Calcgrid2();
        }
        /// <summary>
        /// Sets each grid2 row's total (column 3) to qty (column 1) times price (column 2) and
        /// shows the sum in PhaseTotal, so qty 3 and price 20 give 60. A row missing either value
        /// is skipped and keeps its old total, and a row whose values don't parse gets 0. The last
        /// row, the grid's new-row placeholder, is left out of the loop.
        /// </summary>
        private void Calcgrid2()
        {
            double Tot = 0; double ln = 0;
            for (int i = 0; i < grid2.Rows.Count - 1; i++)
            {
                if ((grid2.Rows[i].Cells[1].Value != null) & (grid2.Rows[i].Cells[2].Value != null))
                {
                    ln = 0;
                    try
                    {
                        ln = double.Parse(grid2.Rows[i].Cells[1].Value.ToString()) *        
                            double.Parse(grid2.Rows[i].Cells[2].Value.ToString());
                    }
                    catch (Exception) { }
                    grid2.Rows[i].Cells[3].Value = ln.ToString(QuaneNix.App.Format);
                    Tot += ln;
                }
            }
            PhaseTotal.Text = Tot.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Sums column 1 of every grid1 row into PlanTotal and ignores empty and non-numeric cells,
        /// so values 100, "abc" and 50 give 150. Unlike Calcgrid2 it writes nothing back into the
        /// rows.
        /// </summary>
        private void Calcgrid1()
        {
            double Tot = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Cells[1].Value != null)
                {
                    double ln;
                    if (double.TryParse(grid1.Rows[i].Cells[1].Value.ToString(), out ln)) Tot += ln;
                }
            }
            PlanTotal.Text = Tot.ToString(QuaneNix.App.Format);
        }
        /// <summary>
        /// Saves a renamed tree node by its serial. e.Label is null when the edit is cancelled, and
        /// then neither the table nor the node's DataItem changes.
        /// </summary>
        private void nedit(object sender, NodeLabelEditEventArgs e)
        {
            DataItem dt = (DataItem)e.Node.Tag;
            if (e.Label != null)
            {
                QuaneNix.DataAccess.Exec("update projects set descx='" + Q(e.Label) + "' where serial=" + dt.Serial,App.DataName);
                dt.Description = e.Label;
            }
        }
        /// <summary>
        /// Loads the cost types from projcost into grid1, one row per type with its serial in Tag,
        /// and into the hidden Coption combo used by the grid2 type picker. Both are cleared first,
        /// so amounts typed into grid1 are dropped until LoadNode refills them.
        /// </summary>
        public void LoadOptions()
        {
            grid1.Rows.Clear();
            Coption.Items.Clear();
            string rs = QuaneNix.DataAccess.ExecVal("select count(*) from projcost", App.DataName);

            // An empty projcost table, or one whose count comes back empty, is seeded with four
            // types at serials 1 to 4, labelled through the dictionary.
            if (rs == "" || rs == "0")
            {
                List<string> strs = new List<string>();
                strs.Add("insert into projcost(serial,descx) values(1,'" + QuaneNix.Dictionary.GetProgLabel("labour") + "')");
                strs.Add("insert into projcost(serial,descx) values(2,'" + QuaneNix.Dictionary.GetProgLabel("material") + "')");
                strs.Add("insert into projcost(serial,descx) values(3,'" + QuaneNix.Dictionary.GetProgLabel("equipments") + "')");
                strs.Add("insert into projcost(serial,descx) values(4,'" + QuaneNix.Dictionary.GetProgLabel("others") + "')");
                QuaneNix.DataAccess.Exec(strs, App.DataName);
            }
            List<List<string>> rec = QuaneNix.DataAccess.ExecQuary("select serial,descx from projcost", App.DataName);
            // The loop starts at index 1, so entry 0 of the result is never read as a row. Each
            // ExecQuary result in this class is read the same way.
            for (int i = 1; i < rec.Count; i++)
            {
                int j = grid1.Rows.Add();
                // The row Tag is the projcost serial. LoadNode uses it as serx to find amounts,
                // and SaveGrid writes it back as serx.
                grid1.Rows[j].Tag = rec[i][0];
                grid1.Rows[j].Cells[0].Value = rec[i][1];

                QuaneNix.Item it = new QuaneNix.Item(rec[i][0], rec[i][0], rec[i][1]);
                Coption.Items.Add(it);
            }
        }
        /// <summary>
        /// Builds the fixed column layouts that other methods index by position: grid2 is desc,
        /// qty, price, total and type (0 to 4), and grid1 is name, value and comment (0 to 2).
        /// Adding or reordering a column shifts the Cells[n] indexes used by the calculation, load
        /// and save methods.
        /// </summary>
        void ShapGrid()
        {
            int k = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("desc"));
            grid2.Columns[k].Width = 220;
            k = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            grid2.Columns[k].Width = 60;
            k = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            grid2.Columns[k].Width = 60;
            k = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            grid2.Columns[k].Width = 80;
            k = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("type"));
            grid2.Columns[k].Width = 100;

            k = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            grid1.Columns[k].Width = 220;
            k = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            grid1.Columns[k].Width = 80;
            k = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("comment"));
            grid1.Columns[k].Width = 220;
        }
        /// <summary>
        /// Replaces the children of Tr with the projects rows of the current project (Id and
        /// Reference) whose pid equals Tr's code, ordered by code. A child that has rows of its own
        /// gets a single "Loading" placeholder so the tree shows an expand box. Expanding the child
        /// calls this method again, which clears the placeholder and loads the real children.
        /// </summary>
        public void LoadNodes(TreeNode Tr)
        {
            Tr.Nodes.Clear();
            DataItem dt = (DataItem)Tr.Tag;
            List<List<string>> rec = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from projects where id=" +
                Id + " and ref=" + N(this.Reference.Text) + " and pid='" + dt.Code + "' order by code", "Data");
            for (int i = 1; i < rec.Count; i++)
            {
                TreeNode Tr1 = new TreeNode();
                DataItem childItem = new DataItem();
                childItem.Code = rec[i][0];
                childItem.Reference = rec[i][1];
                childItem.Description = rec[i][2];
                childItem.Type = rec[i][3];
                // A one-character type is padded to two, so "5" becomes "05". The raw column
                // value, not the padded one, decides the Sienna colour below.
                if (childItem.Type.Length == 1) childItem.Type = "0" + childItem.Type;
                childItem.Serial = rec[i][4];
                Tr1.Tag = childItem;
                Tr1.Text = childItem.Description;
                // This child count filters only on pid, not on Id or Reference.
                string rs = QuaneNix.DataAccess.ExecVal("select count(*) from projects where pid='" + childItem.Code
                    + "'", "Data");
                if (rs != "0")
                {
                    TreeNode Tr2 = new TreeNode();
                    Tr2.Text = "Loading";
                    Tr1.Nodes.Add(Tr2);
                }
                if (rec[i][3] != "0") Tr1.ForeColor = Color.Sienna;
                Tr.Nodes.Add(Tr1);
            }
            // If Tr is already in the tree and collapsed, Expand raises AfterExpand, so NodeExpand
            // runs this method once more for the same node.
            Tr.Expand();
        }
        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null) LoadNodes(e.Node);
        }
        /// <summary>
        /// Empties grid2, the phase detail text boxes and the person and contractor combos before a
        /// node or project is loaded. Setting Cont to "" raises Cont_TextChanged, which also clears
        /// Ccont's selection.
        /// </summary>
        public void Clear()
        {
            this.grid2.Rows.Clear();
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                grid2.Rows[i].Cells[1].Value = "0";
            }
            this.Person.Text = "";
            this.Cperson.Text = "";
            this.Code.Text = "";
            this.cpen.Text = "";
            this.Esdate.Text = "";
            this.Eedate.Text = "";
            this.Asdate.Text = "";
            this.Aedate.Text = "";

            this.ecqty.Text = "";
            this.ecprice.Text = "";
            this.ectotal.Text = "";
            this.cqty.Text = "";
            this.cprice.Text = "";
            this.ctotal.Text = "";

            this.Cont.Text = "";
            this.Ccont.Text = "";
            this.epqty.Text = "";
            this.epprice.Text = "";
            this.eptotal.Text = "";
            this.pqty.Text = "";
            this.pprice.Text = "";
            this.ptotal.Text = "";
            this.ppen.Text = "";
        }
        /// <summary>
        /// Handles a click anywhere on Tree1 by reloading the currently selected node's details.
        /// NodeSelect covers selection changes made without a click.
        /// </summary>
        public void NodeClick(object sender, EventArgs e)
        {
            if (this.Tree1.SelectedNode != null)
            {
                TreeNode Tr = Tree1.SelectedNode;
                LoadNode(Tr);
            }
        }
        public void NodeSelect(object sender, TreeViewEventArgs e)
        {
            // Mono raises AfterSelect with no node when the selected node is removed (LoadNodes
            // clears the children of a clicked expanded node).
            if (e.Node == null) return;
            LoadNode(e.Node);
        }
        /// <summary>
        /// Fills all four panels for one phase. The node's phased row, looked up by serial only,
        /// supplies the detail fields. Its direct children fill grid2 and projcostd fills grid1's
        /// amounts. The totals are then recomputed, so grid2's stored totals are replaced by qty
        /// times price.
        /// </summary>
        public void LoadNode(TreeNode tr)
        {
            this.CurPhase.Text = tr.Text;
            DataItem DT = (DataItem)tr.Tag;
            this.CurPhase.Text = DT.Description;
            this.Clear();
            // Columns are read back by position, so this select list and the indexes rec[1][0] to
            // rec[1][20] below must change together.
            List<List<string>> rec = QuaneNix.DataAccess.ExecQuary("select person,code,cpen,esdate,eedate,sdate,edate,ecqty,ecprice,ectotal,cqty,cprice,ctotal,cont,epqty,epprice,eptotal,pqty,pprice,ptotal,ppen from phased where serial=" + DT.Serial, DbName);
            if (rec.Count > 1)
            {
                // person and cont hold enterprise serials, and the text boxes show the matching
                // enterprise ref instead.
                this.Person.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + rec[1][0], App.DataName);
                this.Code.Text = rec[1][1];
                this.cpen.Text = rec[1][2];
                this.Esdate.Text = rec[1][3];
                this.Eedate.Text = rec[1][4];
                this.Asdate.Text = rec[1][5];
                this.Aedate.Text = rec[1][6];

                this.ecqty.Text = rec[1][7];
                this.ecprice.Text = rec[1][8];
                this.ectotal.Text = rec[1][9];
                this.cqty.Text = rec[1][10];
                this.cprice.Text = rec[1][11];
                this.ctotal.Text = rec[1][12];

                this.Cont.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + rec[1][13], App.DataName);
                // Setting Cont.Text first raises Cont_TextChanged, which selects in Ccont by ref.
                // This call then selects by the stored serial directly.
                QuaneNix.DataBase.SetComboSelection(Ccont, rec[1][13]);

                this.epqty.Text = rec[1][14];
                this.epprice.Text = rec[1][15];
                this.eptotal.Text = rec[1][16];
                this.pqty.Text = rec[1][17];
                this.pprice.Text = rec[1][18];
                this.ptotal.Text = rec[1][19];
                this.ppen.Text = rec[1][20];

            }
            rec = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from projects where ref=" + N(Reference.Text)
                + " and id=" + Id + " and pid='" + DT.Code
                + "' order by code", "Data");
            for (int i = 1; i < rec.Count; i++)
            {
                int j = grid2.Rows.Add();
                grid2.Rows[j].Tag = rec[i][4];
                grid2.Rows[j].Cells[0].Value = rec[i][2];
                // Each child's actual quantity, price and total come from its own phased row. A
                // child without one keeps empty cells.
                List<List<string>> rt = QuaneNix.DataAccess.ExecQuary("select cqty,cprice,ctotal from phased where serial=" + rec[i][4], DbName);
                if (rt.Count > 1)
                {
                    grid2.Rows[j].Cells[1].Value = rt[1][0];
                    grid2.Rows[j].Cells[2].Value = rt[1][1];
                    grid2.Rows[j].Cells[3].Value = rt[1][2];
                }
                // A type of "" or "0" leaves column 4 empty. Any other type shows its projcost
                // description, which SavePlan later turns back into a serial by matching the text.
                if (rec[i][3] != "" & rec[i][3] != "0")
                {
                    grid2.Rows[j].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select descx from projcost where serial="
                        + rec[i][3], App.DataName);
                }
            }
            // Only rows with a Tag, which LoadOptions gives to each cost-type row, are filled.
            // Both cells are cleared first so that a phase with no amount doesn't show the
            // previous phase's value.
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Tag != null)
                {
                    grid1.Rows[i].Cells[1].Value = null;
                    grid1.Rows[i].Cells[2].Value = null;
                    rec = QuaneNix.DataAccess.ExecQuary("select amount,comment from projcostd where ref=" + N(this.Reference.Text) + " and id=" + this.Id
                         + " and phased=" + DT.Serial + " and serx="
                         + grid1.Rows[i].Tag.ToString(), DbName);
                    if (rec.Count > 1)
                    {
                        grid1.Rows[i].Cells[1].Value = rec[1][0];
                        grid1.Rows[i].Cells[2].Value = rec[1][1];
                    }
                }
            }
            Calcgrid1();
            Calcgrid2();
        }
        /// <summary>
        /// Opens the shared editor over projcost (serial, descx). After it closes, grid1 and
        /// Coption are rebuilt from the table.
        /// </summary>
        private void Define_Click(object sender, EventArgs e)
        {
            QuaneNix.data frm = new QuaneNix.data("serial", "descx", "projcost", App.DataName,1);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            LoadOptions();
        }
        /// <summary>
        /// Replaces all projcostd rows of the selected phase for this project with the grid1 rows
        /// whose value cell is not empty.
        /// </summary>
        private void SaveGrid_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> strs = new List<string>();
            if (Tree1.SelectedNode != null)
            {
                DataItem dtx = (DataItem)Tree1.SelectedNode.Tag;
                string curr = "0";
                // curr stays "0" unless an item is selected in the hidden Curr combo. The rate
                // comes from the hidden Rate box, whose designer text is "1".
                if (Curr.SelectedItem != null) curr = DataBase.GetComboSelection(Curr);
                strs.Add("delete from projcostd where ref=" + N(this.Reference.Text) + " and id=" + this.Id + " and phased=" + dtx.Serial + "");
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    if (grid1.Rows[i].Cells[1].Value != null)
                    {
                        if (grid1.Rows[i].Cells[1].Value.ToString() != "")
                        {
                            // For serx 2, value "1500" and comment "paid", this builds
                            // values(ref,Id,serial,2,1500,'paid',0,1) with the default currency
                            // and rate. A non-numeric value goes in as NULL.
                            string str = "insert into projcostd(ref,id,phased,serx,amount,comment,curr,rate) values(";
                            if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "";
                            str = str + N(this.Reference.Text) + ",";
                            str = str + this.Id + ",";
                            str = str + dtx.Serial + ",";
                            str = str + grid1.Rows[i].Tag.ToString() + ",";
                            str = str + N(grid1.Rows[i].Cells[1].Value.ToString()) + ",'";
                            str = str + Q(grid1.Rows[i].Cells[2].Value.ToString()) + "',";
                            str = str + curr + ",";
                            str = str + N(this.Rate.Text) + ")";
                            strs.Add(str);
                        }
                    }
                }
                // The delete and all the inserts are sent in one list, with the delete first.
                QuaneNix.DataAccess.Exec(strs,DbName);
            }
            else MessageBox.Show("No Phase Selected");
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Adds a child phase under the selected node, and only when a project Reference is set.
        /// The name is typed into the biginput dialog, which writes into the throwaway TextBox tx,
        /// and an empty result adds nothing.
        /// </summary>
        private void Tnew_Click(object sender, EventArgs e)
        {
            if ((this.Tree1.SelectedNode != null) & (this.Reference.Text != ""))
            {
                DataItem DT = (DataItem)Tree1.SelectedNode.Tag;
                TextBox tx = new TextBox();
                biginput fr = new biginput(tx);
                string s = "Under " + DT.Description;
                if (App.Lang == 0) s = "تحت " + DT.Description;
                fr.xhead.Text = s;
                fr.ShowDialog();
                if (tx.Text != "")
                {
                    // The new row gets type "00". Its code is generated by SaveNewId, so it is
                    // read back by serial for the node's DataItem, whose Type and Reference stay
                    // unset.
                    string serial = Item.SaveNewId(this.Id, DT.Code, tx.Text, "00", this.Reference.Text,"projects", DbName);
                    DataItem dt = new DataItem();
                    dt.Serial = serial;
                    dt.Code = QuaneNix.DataAccess.ExecVal("select code from projects where serial=" + serial, App.DataName);
                    dt.Description = tx.Text;

                    TreeNode Tr = new TreeNode(dt.Description);
                    Tr.Tag = dt;
                    TreeNode Tx = Tree1.SelectedNode;
                    // The node is appended to the tree directly rather than reloaded from the
                    // database.
                    Tx.Nodes.Add(Tr);
                    for (int i = 0; i <50000; i++)
                    {
                        Application.DoEvents();
                    }
                    Tx.ExpandAll();
                }
            }
        }
        /// <summary>
        /// Because &amp; binds tighter than ||, a node whose Type is "0" is deleted without
        /// CheckData. A node of type "00" is deleted only when CheckData returns true, and a node
        /// of any other type, including the root, is never deleted.
        /// </summary>
        private void Tdel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DataItem DT = (DataItem)Tree1.SelectedNode.Tag;
                if (DT.Type == "0" || DT.Type == "00" & CheckData(DT))
                {
                    // Only the projects row is deleted, and the node is then removed through
                    // Tree1.Nodes.
                    QuaneNix.DataAccess.Exec("delete from projects where serial=" + DT.Serial, DbName);
                    Tree1.Nodes.Remove(Tree1.SelectedNode);
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns false if, for the current Reference, the phase has projects rows under it (pid
        /// starting with its code), projcostd amounts or a phased row. Each failing check shows its
        /// own message, so up to three can appear.
        /// </summary>
        bool CheckData(DataItem dt)
        {
            bool st = true; string s;
            s = QuaneNix.DataAccess.ExecVal("select count(*) from projects where ref=" + N(this.Reference.Text) + " and pid like '" + dt.Code + "%'", DbName);
            if (s != "0")
            {
                MessageBox.Show("Record Have Childs"); st = false;
            }
            s = QuaneNix.DataAccess.ExecVal("select count(*) from projcostd where ref=" + N(this.Reference.Text) + " and phased=" + dt.Serial, App.DataName);
            if (s != "0")
            {
                MessageBox.Show("Record Have Plan"); st = false;
            }
            s = QuaneNix.DataAccess.ExecVal("select count(*) from phased where ref=" + N(this.Reference.Text) + " and serial=" + dt.Serial, App.DataName);
            if (s != "0")
            {
                MessageBox.Show("Record Have Details"); st = false;
            }
            return st;
        }

        /// <summary>
        /// Writes the detail panel for the selected phase as one phased row, after deleting any
        /// existing row for this Reference, Id and serial. The root node, with Serial "0", is
        /// skipped.
        /// </summary>
        private void SaveDets_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DataItem DT = (DataItem)Tree1.SelectedNode.Tag;
                if (DT.Serial != "0")
                {
                    string cons = "0";
                    if (Cperson.SelectedItem != null) cons = QuaneNix.DataBase.GetComboSelection(Cperson);
                    string ccon = "0";
                    if (Ccont.SelectedItem != null) ccon = QuaneNix.DataBase.GetComboSelection(Ccont);
                    // Empty fields get defaults that are also written back to the form: penalties
                    // 0, expected and actual cost quantity and price 1, the other two cost groups
                    // 0, each date today in App.DateFormat, and Code a single space. The totals
                    // are recomputed, so an empty ecqty with ecprice 250 saves ecqty 1 and ectotal
                    // 250.
                    if (this.cpen.Text == "") this.cpen.Text = "0";
                    if (this.ppen.Text == "") this.ppen.Text = "0";
                    if (this.ecqty.Text == "") this.ecqty.Text = "1";
                    if (this.ecprice.Text == "") this.ecprice.Text = "1";
                    this.ectotal.Text = Mul(ecqty.Text, ecprice.Text);
                    if (this.cqty.Text == "") this.cqty.Text = "1";
                    if (this.cprice.Text == "") this.cprice.Text = "1";
                    this.ctotal.Text = Mul(cqty.Text, cprice.Text);

                    if (this.epqty.Text == "") this.epqty.Text = "0";
                    if (this.epprice.Text == "") this.epprice.Text = "0";
                    this.eptotal.Text = Mul(epqty.Text, epprice.Text);
                    if (this.pqty.Text == "") this.pqty.Text = "0";
                    if (this.pprice.Text == "") this.pprice.Text = "0";
                    this.ptotal.Text = Mul(pqty.Text, pprice.Text);
                  
                    
                    
                    if (this.Esdate.Text == "") this.Esdate.Text = System.DateTime.Now.ToString(App.DateFormat);
                    if (this.Eedate.Text == "") this.Eedate.Text = System.DateTime.Now.ToString(App.DateFormat);
                    if (this.Asdate.Text == "") this.Asdate.Text = System.DateTime.Now.ToString(App.DateFormat);
                    if (this.Aedate.Text == "") this.Aedate.Text = System.DateTime.Now.ToString(App.DateFormat);
                    if (this.Code.Text == "") this.Code.Text = " ";


                    // The column list and the value order below must match one to one. Numbers go
                    // through N and text through Q inside quotes, while cons, ccon and Id are
                    // inserted as they are.
                    string strx = "insert into phased(pid,ref,id,serial,descx,person,code,cpen,esdate,eedate,sdate,edate,ecqty,ecprice,ectotal,cqty,cprice,ctotal,cont,epqty,epprice,eptotal,pqty,pprice,ptotal,ppen) values(";
                    strx = strx + "'" + DT.Code + "',";
                    strx = strx + N(this.Reference.Text) + ",";
                    strx = strx + this.Id + ",";
                    strx = strx + DT.Serial + ",'";
                    strx = strx + Q(DT.Description) + "',";
                    strx = strx + cons + ",'";
                    strx = strx + Q(this.Code.Text) + "',";
                    strx = strx + N(this.cpen.Text) + ",'";
                    strx = strx + Q(this.Esdate.Text) + "','";
                    strx = strx + Q(this.Eedate.Text) + "','";
                    strx = strx + Q(this.Asdate.Text) + "','";
                    strx = strx + Q(this.Aedate.Text) + "',";

                    strx = strx + N(this.ecqty.Text) + ",";
                    strx = strx + N(this.ecprice.Text) + ",";
                    strx = strx + N(this.ectotal.Text) + ",";
                    strx = strx + N(this.cqty.Text) + ",";
                    strx = strx + N(this.cprice.Text) + ",";
                    strx = strx + N(this.ctotal.Text) + ",";

                    strx = strx + ccon + ",";
                    strx = strx + N(this.epqty.Text) + ",";
                    strx = strx + N(this.epprice.Text) + ",";
                    strx = strx + N(this.eptotal.Text) + ",";
                    strx = strx + N(this.pqty.Text) + ",";
                    strx = strx + N(this.pprice.Text) + ",";
                    strx = strx + N(this.ptotal.Text) + ",";
                    strx = strx + N(this.ppen.Text) + ")";

                    // The delete runs before the insert, so the phase keeps a single phased row
                    // for this project.
                    string strd = "delete from phased where ref=" + N(this.Reference.Text) + " and id="+this.Id +" and serial="+DT.Serial;
                    QuaneNix.DataAccess.Exec(strd, DbName);
                    QuaneNix.DataAccess.Exec(strx, DbName);
                }
            }
            else MessageBox.Show("No Phase Selected");
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rewrites the selected phase's direct children from grid2. All projects and phased rows
        /// of this project with this pid, other than the phase's own phased row, are deleted,
        /// then each row is re-created with a new serial. Serials of
        /// child phases therefore change on every save.
        /// </summary>
        private void SavePlan_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                DataItem DT = (DataItem)Tree1.SelectedNode.Tag;
                List<string> strs = new List<string>();

                // Both deletes run at once, before any grid row is checked, so an empty grid2
                // removes all of the phase's children.
                QuaneNix.DataAccess.Exec("delete from projects where ref=" + N(this.Reference.Text) + " and id=" + this.Id + " and pid='" + DT.Code + "'", App.DataName);
                QuaneNix.DataAccess.Exec("delete from phased where ref=" + N(this.Reference.Text) + " and id=" + this.Id + " and pid='" + DT.Code + "' and serial<>" + DT.Serial, App.DataName);

                for (int i = 0; i < grid2.Rows.Count - 1; i++)
                {
                    // The first row with an empty description ends the loop, and rows after it are
                    // not saved.
                    if (grid2.Rows[i].Cells[0].Value == null) { break; }
                    if (grid2.Rows[i].Cells[0].Value.ToString() == "") { break; }

                    // Empty qty, price and total cells are set to "1" in the grid itself. Filled
                    // cells are saved as given, so qty 3, price 20 and total 60 stay 3, 20 and 60.
                    if (grid2.Rows[i].Cells[1].Value == null) grid2.Rows[i].Cells[1].Value = "1";
                    if (grid2.Rows[i].Cells[1].Value.ToString() == "") grid2.Rows[i].Cells[1].Value = "1";
                    if (grid2.Rows[i].Cells[2].Value == null) grid2.Rows[i].Cells[2].Value = "1";
                    if (grid2.Rows[i].Cells[2].Value.ToString() == "") grid2.Rows[i].Cells[2].Value = "1";
                    if (grid2.Rows[i].Cells[3].Value == null) grid2.Rows[i].Cells[3].Value = "1";
                    if (grid2.Rows[i].Cells[3].Value.ToString() == "") grid2.Rows[i].Cells[3].Value = "1";

                    string rt = grid2.Rows[i].Cells[0].Value.ToString(); //desc
                    // cx is the serial of the Coption item whose description equals the column 4
                    // text. It stays "0" when the cell is empty or matches no item.
                    string cx = "0";
                    if (grid2.Rows[i].Cells[4].Value != null)
                    {
                        for (int l = 0; l < Coption.Items.Count; l++)
                        {
                            Item it = (Item)Coption.Items[l];
                            if (it.Descx == grid2.Rows[i].Cells[4].Value.ToString())
                            {
                                cx = it.Serial; break;
                            }
                        }
                    }
                    
                    // Each saved row gets a new serial from SaveNewId, with cx as its type.
                    string serial = Item.SaveNewId(this.Id, DT.Code, rt, cx, this.Reference.Text, "projects", DbName);

                    string ecqty = N(grid2.Rows[i].Cells[1].Value.ToString());
                    string ecprice = N(grid2.Rows[i].Cells[2].Value.ToString());
                    string ectotal = N(grid2.Rows[i].Cells[3].Value.ToString());

                    // The grid's values are written to both the expected (ec*) and actual (c*)
                    // columns, and LoadNode reads the actual ones back into grid2.
                    string strx = "insert into phased(pid,ref,id,serial,descx,ecqty,ecprice,ectotal,cqty,cprice,ctotal) values(";
                    strx = strx + "'" + DT.Code + "',";
                    strx = strx + N(this.Reference.Text) + ",";
                    strx = strx + this.Id + ",";
                    strx = strx + serial + ",'";
                    strx = strx + Q(grid2.Rows[i].Cells[0].Value.ToString()) + "',";
                    strx = strx + ecqty + ",";
                    strx = strx + ecprice + ",";
                    strx = strx + ectotal + ",";
                    strx = strx + ecqty + ",";
                    strx = strx + ecprice + ",";
                    strx = strx + ectotal + ")";
                    strs.Add(strx);
                }
                QuaneNix.DataAccess.Exec(strs,DbName);
            }
            else MessageBox.Show("No Phase Selected");
            this.Cursor = Cursors.Default;
            // The root's children are rebuilt, so the nodes carry the serials created above.
            LoadNodes(this.Tree1.Nodes[0]);
        }
        /// <summary>
        /// The four panels share one location and size in the designer, so bringing one to the
        /// front shows only that one. The pressed button is marked Gainsboro and the others are
        /// reset to white. Nothing switches while no node is selected.
        /// </summary>
        void DetsWork(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null)
            {
                string r = "يجب تحديد مرحلة من الشجرة";
                // Lang 1 shows the English message, and any other value keeps the default text.
                if (QuaneNix.App.Lang == 1) r = "Select Phase From Tree First";
                MessageBox.Show(r);
            }
            else
            {
                this.tb1.BackColor = Color.White;
                this.tb2.BackColor = Color.White;
                this.tb3.BackColor = Color.White;
                this.tb4.BackColor = Color.White;
                Button bt = (Button)sender;
                bt.BackColor = Color.Gainsboro;
                switch (bt.Name)
                {
                    case "tb1":
                        this.Treep.BringToFront();
                        break;
                    case "tb2":
                        this.Gridp.BringToFront();
                        break;
                    case "tb3":
                        this.Phasep.BringToFront();
                        break;
                    case "tb4":
                        this.Planp.BringToFront();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the chosen person's ref into Person with chkflag set, so Person_TextChanged
        /// doesn't search the combo again.
        /// </summary>
        private void Cperson_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cperson.SelectedItem != null)
            {
                chkflag = 1;
                QuaneNix.Item it=(QuaneNix.Item) Cperson.SelectedItem;
                Person.Text = it.Ref;
                chkflag = 0;
            }
        }

        /// <summary>
        /// Selects the first Cperson item whose Ref equals the typed text exactly. Cperson's text
        /// is cleared first, so text that matches nothing leaves the combo blank. Empty text
        /// changes nothing.
        /// </summary>
        private void Person_TextChanged(object sender, EventArgs e)
        {
            if ((chkflag == 0) & (Person.Text != ""))
            {
                chkflag = 1;
                Cperson.Text = "";
                for (int i = 0; i < this.Cperson.Items.Count; i++)
                {
                    Item it = (Item)Cperson.Items[i];
                    if (it.Ref == this.Person.Text)
                    {
                        Cperson.SelectedIndex = i;
                        break;
                    }
                }
                chkflag = 0;
            }
        }

        /// <summary>
        /// Any edit of the reference clears the form. A non-empty reference also shows its
        /// description from projectd in Cproj and reloads the tree under that reference. An emptied
        /// reference leaves the current tree nodes in place.
        /// </summary>
        private void Reference_TextChanged(object sender, EventArgs e)
        {
            this.Cproj.Text = "";
            Clear();
            if (this.Reference.Text != "")
            {
                this.Cproj.Text = QuaneNix.DataAccess.ExecVal("select descx from projectd where ref=" + N(Reference.Text), App.DataName);
                GetRec();
            }
        }
        /// <summary>
        /// Choosing a project writes its key into Reference, and Reference's TextChanged handler
        /// then loads the tree.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            this.Reference.Text = QuaneNix.DataBase.GetComboSelection(Cproj);
        }
        /// <summary>
        /// Reloads the top level of the tree for the current Reference and Id.
        /// </summary>
        private void GetRec()
        {
            LoadNodes(this.Tree1.Nodes[0]);
        }

        private void ecqty_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void ecprice_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void cqty_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void cprice_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        /// <summary>
        /// Recomputes all four totals whenever any of the eight quantity or price fields changes.
        /// Each product has its own try, so a field that doesn't parse in the current culture
        /// leaves only its own total unchanged. For example, ecqty 2 with an empty ecprice keeps
        /// ectotal, while cqty 3 and cprice 4 still give ctotal 12.
        /// </summary>
        private void Calcx()
        {
            try
            {
                ectotal.Text = (double.Parse(ecqty.Text) * double.Parse(ecprice.Text)).ToString();
            }
            catch (Exception) { }
            try
            {
                ctotal.Text = (double.Parse(cqty.Text) * double.Parse(cprice.Text)).ToString();
            }
            catch (Exception) { }
            
            try
            {
                eptotal.Text = (double.Parse(epqty.Text) * double.Parse(epprice.Text)).ToString();
            }
            catch (Exception) { }
            try
            {
                ptotal.Text = (double.Parse(pqty.Text) * double.Parse(pprice.Text)).ToString();
            }
            catch (Exception) { }
        }

        private void epqty_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void epprice_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void pqty_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        private void pprice_TextChanged(object sender, EventArgs e)
        {
            Calcx();
        }
        /// <summary>
        /// Empty text clears the contractor selection. A change made while chkflag is set is ignored.
        /// Otherwise the serial whose ref matches the text is selected, if any.
        /// </summary>
        private void Cont_TextChanged(object sender, EventArgs e)
        {
            if ((chkflag == 0) & (Cont.Text != ""))
            {
                chkflag = 1;
                // The lookup matches the enterprise ref exactly. An unknown ref leaves the current
                // Ccont selection as it was.
                string s = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Q(Cont.Text) + "'", App.DataName);
                if (s != "") QuaneNix.DataBase.SetComboSelection(Ccont,s);
                chkflag = 0;
            }
            else if (chkflag == 0) Ccont.SelectedIndex = -1;
        }
        /// <summary>
        /// Shows the chosen contractor's ref in Cont with chkflag set, so Cont_TextChanged doesn't
        /// look it up again. Index -1, which is set when Cont is emptied, is ignored.
        /// </summary>
        private void Ccont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkflag == 0 & Ccont.SelectedIndex != -1)
            {
                chkflag = 1; 
                string s = QuaneNix.DataBase.GetComboSelection(Ccont);

                Cont.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + s, App.DataName);
                chkflag = 0;
            }
        }
    }
}
