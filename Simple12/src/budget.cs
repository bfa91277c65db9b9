/*
 * Lets a user enter twelve monthly plan figures for each item and compare them with actual figures
 * in a report. The constructor fills Ctype with the types allowed for the sys value. Selecting a
 * type loads the group tree and the payee list, and picking a payee loads its branches. In entry
 * mode, Go builds a fourteen-column grid from the forecost rows that match the chosen payee,
 * branch and kind, and Save writes each tagged row back as an insert or an update. In report mode,
 * Go builds an eight-column grid: LoadRep fills the plan cells, then a Show method chosen by Kind
 * adds actual figures. Each row's Tag carries the item serial from the enterprise query through
 * every later step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A borderless form. Its layout comes from InitializeComponent, and all of its data access
    /// goes through DataAccess and DataBase calls.
    /// </summary>
    public class budget : Form
    {
        /// <summary>
        /// Go_Click treats 0 as entry mode and any other value as report mode. The constructor and
        /// tbclick set it.
        /// </summary>
        public int Function;
        /// <summary>
        /// Decides which types go into Ctype. Through Kind, it also decides which stype/vtype pair
        /// and which actual-figure method apply.
        /// </summary>
        public int Sys = 0;
        private Panel panel1;
        private Label label2;
        /// <summary>
        /// Holds Item entries. An entry's Serial picks the tree groups and the enterprise type, and
        /// its Ref picks the payee list.
        /// </summary>
        public ComboBox Ctype;
        private Button Go;
        private Button Save;
        private Button Obj;
        private Button Group;
        private Panel panel6;
        private Label label3;
        /// <summary>
        /// Its selected index is the zero-based month used by the report. The list is filled by
        /// App.FillMonth in the constructor.
        /// </summary>
        public ComboBox Cmonth;
        private Button tb2;
        private Button tb1;
        private Panel Cap;
        private Label Head;
        private Panel panel2;
        private LinkLabel Cls;
        private System.ComponentModel.IContainer components = null;
        private DataGridView Grid1;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Nodes carry DataItem tags. The Code of the selected node becomes a prefix filter on item
        /// codes in LoadValues and LoadRep.
        /// </summary>
        private TreeView Tree1;
        private Panel panel3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Filled per payee by Cpayee_SelectedIndexChanged. Nothing here selects an entry, so the
        /// branch filter stays 0 until the user picks one.
        /// </summary>
        public System.Windows.Forms.ComboBox Cbranch;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled per type by FillItems. With no payee selected, loads and saves use payee 0.
        /// </summary>
        public System.Windows.Forms.ComboBox Cpayee;
        // The kind of the chosen type: the purchases and sales lists hold two entries each, kinds 3, 4 and 5, 6.
        int Kind { get { return Ctype.SelectedIndex + (Sys == 2 ? 3 : Sys == 3 ? 5 : 0); } }
        /// <summary>
        /// sys picks the type list and function picks the starting mode. Both must be stored before
        /// Ctype gets a selection, because Kind and the handlers read them.
        /// </summary>
        public budget(int sys, int function)
        {
            // Must run first, because every control touched below is created there.
            InitializeComponent();
            Function = function;
            Sys = sys;
            // Cmonth is filled here so that a report always has a month list to read from.
            App.FillMonth(Cmonth);
            // Function 1 opens in report mode and any other value opens in entry mode. The mode
            // can be changed later through tb1 and tb2.
            if (Function == 1)
            {
                panel6.Visible = true;
                tb2.BackgroundImageLayout = ImageLayout.Stretch;
                Head.Text = Dictionary.GetProgLabel("forecostrep");
            }
            else
            {
                panel6.Visible = false;
                Grid1.ReadOnly = false;
                Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
                tb1.BackgroundImageLayout = ImageLayout.Stretch;
            }
            // App.Rtl is applied to the whole form. The tree's own mirrored layout is switched on
            // only when App.RtlFlag is 1.
            App.Rtl(this);
            if (App.RtlFlag == 1) Tree1.RightToLeftLayout = true;
            // The placeholder Item is replaced in each case. For sys 5, 6 and any unlisted value,
            // Ctype stays empty, so no selection is made below and Go_Click does nothing.
            Item it = new Item();
            switch (sys)
            {
                case 15:
                    it = new Item("15", "3", Dictionary.GetProgLabell("accounting"));
                    Ctype.Items.Add(it);
                    it = new Item("24", "1", Dictionary.GetProgLabell("assets"));
                    Ctype.Items.Add(it);
                    Head.Text = Dictionary.GetProgLabel("budget");
                    // With Obj hidden, the payee panel cannot be opened for this system. Its
                    // filters then fall back to payee 0 and branch 0.
                    Obj.Visible = false;
                    break;
                case 2:
                    it = new Item("2", "41", Dictionary.GetProgLabell("purqty"));
                    Ctype.Items.Add(it);
                    it = new Item("4", "42", Dictionary.GetProgLabell("purval"));
                    Ctype.Items.Add(it);
                    break;
                case 3:
                    it = new Item("2", "51", Dictionary.GetProgLabell("salesqty"));
                    Ctype.Items.Add(it);
                    it = new Item("5", "52", Dictionary.GetProgLabell("salesval"));
                    Ctype.Items.Add(it);
                    break;
                case 4:
                    it = new Item("2", "21", Dictionary.GetProgLabell("expenses"));
                    Ctype.Items.Add(it);
                    it = new Item("2", "22", Dictionary.GetProgLabell("incomes"));
                    Ctype.Items.Add(it);
                    break;
                case 7:
                    it = new Item("2", "61", Dictionary.GetProgLabell("production"));
                    Ctype.Items.Add(it);
                    break;
                case 5:
                    break;
                case 6:
                    break;
            }
            // Selecting index 0 raises Ctype_SelectedIndexChanged. This loads the group tree and
            // the payee list for the first type before the form is shown.
            if (Ctype.Items.Count > 0) Ctype.SelectedIndex = 0;
            // Both mode buttons share tbclick, which tells them apart by Name. Double-clicking the
            // tree runs Group_Click, which copies the node text and collapses the group panel.
            tb1.Click += new System.EventHandler(tbclick);
            tb2.Click += new System.EventHandler(tbclick);
            Tree1.DoubleClick += new EventHandler(Group_Click);
        }
        /// <summary>
        /// Switching between entry (Function 0) and report (Function 1) clears the rows, because
        /// the two modes use different column layouts. Only report mode shows panel6 and makes the
        /// grid read-only.
        /// </summary>
        private void tbclick(object sender, System.EventArgs e)
        {
            Grid1.Rows.Clear();
            tb1.BackgroundImageLayout = ImageLayout.None;
            tb2.BackgroundImageLayout = ImageLayout.None;
            // The sender is cast to Button. The only wiring shown for this handler is tb1 and tb2.
            Button but = (Button)sender;
            if (but.Name == "tb1")
            {
                Function = 0;
                Grid1.ReadOnly = false;
                Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            else
            {
                Function = 1;
                Grid1.ReadOnly = true;
                Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            // Only the pressed button keeps the stretched background image, which marks the active
            // mode.
            but.BackgroundImageLayout = ImageLayout.Stretch;
            if (Function == 1) panel6.Visible = true;
            else panel6.Visible = false;
        }
        /// <summary>
        /// Loads the payee list for the selected type by passing the type's Ref to
        /// DataBase.FillType. It does nothing when no type is selected.
        /// </summary>
        private void FillItems()
        {
            if (Ctype.SelectedItem != null)
            {
                Item it = (Item)Ctype.SelectedItem;
                DataBase.FillType(Cpayee, it.Ref);
            }
        }
        /// <summary>
        /// Rebuilds the group tree from the selected type's Serial. The old nodes are cleared
        /// first, so the groups of two types never mix.
        /// </summary>
        private void LoadGroups()
        {
            if (Ctype.SelectedItem != null)
            {
                Item it = (Item)Ctype.SelectedItem;
                Tree1.Nodes.Clear();
                Item.LoadItemGroups(Tree1, it.Serial);
            }
        }
        /// <summary>
        /// Reloads the branch list from custb each time the selected payee changes. Lookup data is
        /// read from App.DataName.
        /// </summary>
        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cpayee.SelectedItem != null)
            {
                Item it = (Item)Cpayee.SelectedItem;
                // Branches are reloaded for each payee. Both the Serial and the Ref of each entry
                // hold the branch number.
                Cbranch.Items.Clear();
                List<List<string>> lists = 
                    DataAccess.ExecQuary("select branch,descx from custb where serial=" + it.Serial, App.DataName);
                // Row 0 of every query result is skipped here, as everywhere in this form; data
                // rows start at index 1. A payee with no branches leaves Cbranch empty.
                for (int xx = 1; xx < lists.Count; xx++)
                {
                    List<string> laa = lists[xx];
                    Item itt = new Item(laa[0], laa[0], laa[1]);
                    Cbranch.Items.Add(itt);
                }
            }
        }
        /// <summary>
        /// The columns must be rebuilt before loading, because LoadValues writes month values by
        /// column index and expects the month columns to start at column 2.
        /// </summary>
        private void GetValues()
        {            
            ShapValues();
            LoadValues();
        }
        /// <summary>
        /// Adds one grid row per enterprise item of the selected type, narrowed by the group
        /// prefix. It then fills that row's month cells from the matching forecost row. It appends
        /// to the grid, so callers clear it first.
        /// </summary>
        private void LoadValues()
        {
            Item y = (Item)Ctype.SelectedItem;
            string gstring = "";
            if (Tree1.SelectedNode != null)
            {
                if (Tree1.SelectedNode.Tag != null)
                {
                    DataItem gito = (DataItem)Tree1.SelectedNode.Tag;
                    // The quotes in the group code are doubled and a prefix match is used, so
                    // every item under the selected group node is included.
                    gstring = " and code like '" + (gito.Code ?? "").Replace("'", "''") + "%'";
                }
            }
            // A payee without a branch filters on branch 0, and no payee filters on payee 0 and
            // branch 0. These are the same defaults SaveValues stores.
            string pstring = "";
            if (Cpayee.SelectedItem != null)
            {
                Item p = (Item)Cpayee.SelectedItem;                
                pstring = " and payee=" + p.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item pb = (Item)Cbranch.SelectedItem;
                    pstring += " and branch=" + pb.Serial;
                }
                else pstring += " and branch=0";
            }
            else pstring = " and payee=0 and branch=0";
            string query = "select serial,ref,descx from enterprise where type=" + y.Serial + gstring;
            string typestring = "";
            // Kinds 3 to 6 narrow the plan to one stype/vtype pair. The other kinds add no
            // type filter.
            if (Kind == 3) typestring = " and stype=1 and vtype=0 ";
            if (Kind == 4) typestring = " and stype=1 and vtype=1 ";
            if (Kind == 5) typestring = " and stype=3 and vtype=0 ";
            if (Kind == 6) typestring = " and stype=3 and vtype=1 ";
            // Items are read from App.DataName, while plan rows come from App.TransName, so two
            // databases take part in each load.
            List<List<string>> laba = DataAccess.ExecQuary(query, App.DataName);
            for (int x = 1; x < laba.Count; x++)
            {
                int xo = Grid1.Rows.Add();
                // The Tag keeps the enterprise serial. SaveValues skips rows without a Tag and
                // uses this value as the forecost key.
                Grid1.Rows[xo].Tag = laba[x][0];
                Grid1.Rows[xo].Cells[0].Value = laba[x][1];
                Grid1.Rows[xo].Cells[1].Value = laba[x][2];
                // One forecost row is expected per item for the chosen payee, branch and type. Its
                // twelve values fill columns 2 to 13, so m1 goes to column 2 and m12 to column 13.
                query = "select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost"
                    + " where serial=" + laba[x][0] + pstring + typestring;
                List<List<string>> forecost = DataAccess.ExecQuary(query, App.TransName);
                // Query results are read from index 1, never index 0. A count of 1 or less means
                // no stored plan, and the month cells are left empty.
                if (forecost.Count > 1)
                {
                    // Writing cell xx + 2 relies on ShapValues having built the twelve month
                    // columns from column 2 onward.
                    for (int xx = 0; xx < (forecost[1].Count); xx++)
                    {
                        Grid1.Rows[xo].Cells[xx + 2].Value = forecost[1][xx];
                    }
                }
            }
        }
        /// <summary>
        /// Builds one SQL statement per tagged row and hands the whole list to DataAccess.Exec in a
        /// single call. Payee, branch and kind are read from the current selections, so they should
        /// match the ones in effect when the grid was loaded.
        /// </summary>
        private void SaveValues()
        {
            // When no payee or branch is picked, the rows are stored and looked up with payee 0
            // and branch 0.
            string py = "0";
            string bp = "0";
            string sts = "0";
            string vts = "0";
            // Kinds 3 to 6 map to the same stype/vtype pairs used in LoadValues and GetRep.
            // Any other kind saves 0 and 0.
            switch (Kind)
            {
                case 3: sts = "1"; vts = "0"; break;
                case 4: sts = "1"; vts = "1"; break;
                case 5: sts = "3"; vts = "0"; break;
                case 6: sts = "3"; vts = "1"; break;
            }
            if (Cpayee.SelectedItem != null)
            {
                Item p = (Item)Cpayee.SelectedItem;
                py = p.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item pb = (Item)Cbranch.SelectedItem;                    
                    bp = pb.Serial;
                }
            }
            // Collects every insert or update statement before anything is executed.
            List<string> lu = new List<string>();
            string st = "";
            // The last grid row is skipped. With an editable grid it is the blank row for adding
            // new entries and has no Tag.
            for (int x = 0; x < Grid1.Rows.Count - 1; x++)
            {                
                string lo = "";
                if (Grid1.Rows[x].Tag == null) continue;
                string ser = Grid1.Rows[x].Tag.ToString();
                // Checks whether a plan row with this exact key already exists. An empty result
                // means insert, and any value means update.
                string  srr = DataAccess.ExecVal(
                    "select serial from forecost where serial="+ser + 
                    " and payee=" +py+ " and branch=" +bp + " and stype=" + sts + " and vtype=" + vts, App.TransName);
                if (srr == "")
                {
                    // Column l maps to month l - 1. For example, column 2 is m1 and column 13 is
                    // m12. Empty or null cells are saved as 0.
                    for (int l = 2; l < Grid1.Columns.Count; l++)
                    {
                        string val = "0";
                        if (Grid1.Rows[x].Cells[l].Value != null)
                        {
                            if (Grid1.Rows[x].Cells[l].Value.ToString() != "")
                            {
                                val = ToSqlNumber(Grid1.Rows[x].Cells[l].Value.ToString());
                            }
                        }                        
                        lo += "," + val;
                    }
                    // The value list opens with a comma and closes here, so the twelve month
                    // values follow vts in the same order as the column list.
                    lo += ")";
                    st = "insert into forecost(serial,payee,branch,stype,vtype,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values("
                        + ser + "," + py + "," + bp + "," + sts +"," + vts +
                        lo;
                    lu.Add(st);
                }
                else
                {
                    for (int l = 2; l < Grid1.Columns.Count; l++)
                    {
                        string val = "0";
                        if (Grid1.Rows[x].Cells[l].Value != null)
                        {
                            if (Grid1.Rows[x].Cells[l].Value.ToString() != "")
                            {
                                val = ToSqlNumber(Grid1.Rows[x].Cells[l].Value.ToString());
                            }
                        }
                        // This builds "m1=v1,...,m12=v12" with no comma after the last column.
                        lo += "m" + (l - 1).ToString() + "=" + val;
                        if (l < (Grid1.Columns.Count - 1)) lo += ",";
                    }
                    st = "update forecost set " + lo + " where serial=" + ser 
                        + " and payee=" + py + " and branch=" + bp 
                        + " and stype="+ sts + " and vtype=" + vts;
                    lu.Add(st);
                }

            }
            // The statements run only after every row has been converted. An empty grid passes an
            // empty list.
            DataAccess.Exec(lu, App.TransName);
        }
        /// <summary>
        /// Cell text is parsed and written with the invariant culture, so the SQL always gets "."
        /// as the decimal point whatever the user's locale. Text that does not parse, such as
        /// "1,5", becomes "0". "1.5e3" becomes "1500".
        /// </summary>
        private static string ToSqlNumber(string text)
        {
            double num;
            // NumberStyles.Float accepts surrounding spaces, a leading sign, a decimal point and
            // an exponent, but not thousands separators.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
                return num.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Resets the grid to the entry layout of Ref, Name and twelve months. App.Lang 0 selects
        /// the Arabic headers, and any other value selects the English ones.
        /// </summary>
        private void ShapValues()
        {
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            int col;
            if (App.Lang == 0)
            {
                col = Grid1.Columns.Add("", "كود");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[col].Width = 250;
            }
            else
            {
                col = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Name");
                Grid1.Columns[col].Width = 250;
            }
            // Twelve month columns follow Ref and Name, giving 14 columns. SaveValues relies on
            // that count.
            for (int xc = 1; xc < 13; xc++)
            {
                // xc runs from 1 to 12, so each header is the description of month xc.
                col = Grid1.Columns.Add("", App.GetlMonthDesc(xc));
                Grid1.Columns[col].Width = 60;
            }
        }
        /// <summary>
        /// Shows a busy cursor while the report grid is built, filled with plan figures and then
        /// overwritten or extended with actual figures according to Kind.
        /// </summary>
        private void GetRep()
        {
            this.Cursor = Cursors.WaitCursor;
            // With no type selected, the grid keeps whatever it showed before.
            if (Ctype.SelectedIndex != -1)
            {
                ShapRep();
                LoadRep();
                // Only kinds 1 to 6 get actual figures. Kind 0 shows just the stored plan from
                // LoadRep.
                switch (Kind)
                {
                    case 1: ShowExpenses(); break;
                    case 2: ShowLedger(); break;
                    // Kinds 3 to 6 pass the same stype/vtype pairs that SaveValues stores, so
                    // actual figures are read for the same kind as the plan.
                    case 3: ShowPurSal(1, 0); break;
                    case 4: ShowPurSal(1, 1); break;
                    case 5: ShowPurSal(3, 0); break;
                    case 6: ShowPurSal(3, 1); break;
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds eight columns. Columns 0 and 1 hold Ref and Name, 2 to 4 hold plan, actual and
        /// percent for the chosen month, and 5 to 7 hold the same for the year to date. The Show
        /// methods write by these indexes.
        /// </summary>
        private void ShapRep()
        {
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            int col;
            if (App.Lang == 0)
            {
                col = Grid1.Columns.Add("", "كود");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "إسم");
                Grid1.Columns[col].Width = 250;
                col = Grid1.Columns.Add("","مخطط شهر");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "فعلي شهر");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "نسية شهر");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "مخطط للآن");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "فعلي للآن");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "نسية للآن");
                Grid1.Columns[col].Width = 70;
            }
            else
            {
                col = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Name");
                Grid1.Columns[col].Width = 250;
                col = Grid1.Columns.Add("", "Month Plan");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Month Actual");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "Month Percent");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "YTD Plan");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "YTD Actual");
                Grid1.Columns[col].Width = 70;
                col = Grid1.Columns.Add("", "YTD Percent");
                Grid1.Columns[col].Width = 70;
            }
        }
        /// <summary>
        /// Uses the same item and payee filters as LoadValues, but its forecost query has no
        /// stype/vtype filter. Whatever row the query returns first, forecost[1], supplies the
        /// plan.
        /// </summary>
        private void LoadRep()
        {
            Item y = (Item)Ctype.SelectedItem;
            string gstring = "";
            if (Tree1.SelectedNode != null)
            {
                if (Tree1.SelectedNode.Tag != null)
                {
                    DataItem gito = (DataItem)Tree1.SelectedNode.Tag;
                    gstring = " and code like '" + (gito.Code ?? "").Replace("'", "''") + "%'";
                }
            }
            string pstring = "";
            if (Cpayee.SelectedItem != null)
            {
                Item p = (Item)Cpayee.SelectedItem;
                pstring = " and payee=" + p.Serial;
                if (Cbranch.SelectedItem != null)
                {
                    Item pb = (Item)Cbranch.SelectedItem;
                    pstring += " and branch=" + pb.Serial;
                }
                else pstring += " and branch=0";
            }
            else pstring = " and payee=0 and branch=0";
            string query = "select serial,ref,descx from enterprise where type=" + y.Serial + gstring;
            List<List<string>> laba = DataAccess.ExecQuary(query, App.DataName);
            for (int x = 1; x < laba.Count; x++)
            {
                // iz is the zero-based month index, so it also indexes m1 to m12 in the result
                // row.
                int iz = Cmonth.SelectedIndex;
                int xo = Grid1.Rows.Add();
                Grid1.Rows[xo].Tag = laba[x][0];
                Grid1.Rows[xo].Cells[0].Value = laba[x][1];
                Grid1.Rows[xo].Cells[1].Value = laba[x][2];
                query = "select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost"
                    + " where serial=" + laba[x][0] + pstring;
                List<List<string>> forecost = DataAccess.ExecQuary(query, App.TransName);
                if (forecost.Count > 1)
                {
                    // iz picks the chosen month's value, because m1 to m12 sit at indexes 0 to 11.
                    Grid1.Rows[xo].Cells[2].Value = forecost[1][iz]; // monthly
                    double d = 0;
                    // The year-to-date plan adds months 1 through the chosen month. For example,
                    // with index 2 and plans 100, 200 and 50 it gives 350. The values are parsed
                    // with the current culture.
                    while (iz >= 0)
                    {
                        d += Double.Parse(forecost[1][iz]);
                        iz--;
                    }
                    // The year-to-date total is formatted with App.Format, while the month cell
                    // keeps the stored text as it came back.
                    Grid1.Rows[xo].Cells[5].Value = d.ToString(App.Format); // to date
                }
            }
        }
        /// <summary>
        /// Changing the month reruns the report immediately.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRep();
        }
        /// <summary>
        /// For each tagged row, asks DataBase.GetExpenseBudget for four figures for the 1-based
        /// month: Cmonth index 0 becomes month 1.
        /// </summary>
        public void ShowExpenses()
        {
            for (int x = 0; x < Grid1.Rows.Count; x++)
            {
                if (Grid1.Rows[x].Tag != null)
                {
                    // The list is read as [0] month plan, [1] year-to-date plan, [2] month actual
                    // and [3] year-to-date actual. It overwrites the plan cells that LoadRep
                    // filled in.
                    List<double> lab = DataBase.GetExpenseBudget(
                        Grid1.Rows[x].Tag.ToString(), (Cmonth.SelectedIndex + 1));
                    // Month plan and month actual go into columns 2 and 3, both formatted with
                    // App.Format.
                    Grid1.Rows[x].Cells[2].Value = lab[0].ToString(App.Format);
                    Grid1.Rows[x].Cells[3].Value = lab[2].ToString(App.Format);
                    // The percentage is shown only when the plan is nonzero, which avoids an
                    // infinite or NaN result. For example, a plan of 200 with an actual of 150
                    // shows "75%".
                    if (lab[0]!=0) Grid1.Rows[x].Cells[4].Value = (100*(lab[2]/ lab[0])).ToString(App.Format) + "%";
                    // The year-to-date columns follow the same rule. A year-to-date plan of 0
                    // leaves column 7 empty.
                    Grid1.Rows[x].Cells[5].Value = lab[1].ToString(App.Format);
                    Grid1.Rows[x].Cells[6].Value = lab[3].ToString(App.Format);
                    if (lab[1] != 0) Grid1.Rows[x].Cells[7].Value = (100 * (lab[3] / lab[1])).ToString(App.Format) + "%";
                }
            }
        }
        /// <summary>
        /// Fills the same cells in the same order as ShowExpenses, but the four figures come from
        /// DataBase.GetLedgerBudget.
        /// </summary>
        public void ShowLedger()
        {
            for (int x = 0; x < Grid1.Rows.Count; x++)
            {
                if (Grid1.Rows[x].Tag != null)
                {
                    List<double> lab = DataBase.GetLedgerBudget(
                        Grid1.Rows[x].Tag.ToString(), (Cmonth.SelectedIndex + 1));
                    Grid1.Rows[x].Cells[2].Value = lab[0].ToString(App.Format);
                    Grid1.Rows[x].Cells[3].Value = lab[2].ToString(App.Format);
                    // A zero month plan leaves the percent cell empty, because ShapRep created the
                    // row fresh.
                    if (lab[0] != 0) Grid1.Rows[x].Cells[4].Value = (100 * (lab[2] / lab[0])).ToString(App.Format) + "%";
                    Grid1.Rows[x].Cells[5].Value = lab[1].ToString(App.Format);
                    Grid1.Rows[x].Cells[6].Value = lab[3].ToString(App.Format);
                    if (lab[1] != 0) Grid1.Rows[x].Cells[7].Value = (100 * (lab[3] / lab[1])).ToString(App.Format) + "%";
                }
            }
        }
        /// <summary>
        /// Type and vtype are passed to DataBase.GetPurSalBudget together with the 1-based month
        /// and the selected payee and branch.
        /// </summary>
        public void ShowPurSal(int Type,int vtype)
        {
            // An empty payee or branch is passed on when nothing is selected in those lists.
            string py = "";
            string bp = "";
            // The payee and branch values are read through DataBase.GetComboSelection rather than
            // from the Item's Serial.
            if (Cpayee.SelectedItem != null) py = DataBase.GetComboSelection(Cpayee);
            if (Cbranch.SelectedItem != null) bp = DataBase.GetComboSelection(Cbranch);            
            // vt is a plain copy of vtype and is passed unchanged on every row.
            int vt = vtype;
            for (int x = 0; x < Grid1.Rows.Count; x++)
            {
                // The UI is pumped on each row so the form keeps repainting during a long run of
                // per-row queries.
                Application.DoEvents();
                if (Grid1.Rows[x].Tag != null)
                {
                    List<double> lab = DataBase.GetPurSalBudget(
                        Grid1.Rows[x].Tag.ToString(), Cmonth.SelectedIndex + 1,Type,vt,py,bp);
                    Grid1.Rows[x].Cells[2].Value = lab[0].ToString(App.Format);
                    Grid1.Rows[x].Cells[3].Value = lab[2].ToString(App.Format);
                    if (lab[0] != 0) Grid1.Rows[x].Cells[4].Value = (100 * (lab[2] / lab[0])).ToString(App.Format) + "%";
                    Grid1.Rows[x].Cells[5].Value = lab[1].ToString(App.Format);
                    Grid1.Rows[x].Cells[6].Value = lab[3].ToString(App.Format);
                    if (lab[1] != 0) Grid1.Rows[x].Cells[7].Value = (100 * (lab[3] / lab[1])).ToString(App.Format) + "%";
                }
            }
        }
        /// <summary>
        /// Opens or closes the group panel. Both the Group button and a double-click on the tree
        /// call this.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            int x;
            // A height of 1 marks the group panel as collapsed. The loop grows it 2 pixels at a
            // time up to 307.
            if (panel5.Height == 1)
            {
                // x runs 1, 3, ..., 307, so the open panel ends 307 pixels high.
                for (x = 1; x < 309; x = x + 2)
                {
                    panel5.Height = x;
                    Application.DoEvents();
                }
                // Expanding the first root node needs the tree to hold at least one node.
                Tree1.Nodes[0].Expand();
            }
            else
            {
                // Copies the chosen node's text to the Group button as a label. The filter itself
                // reads Tree1.SelectedNode.
                if (Tree1.SelectedNode != null) Group.Text = Tree1.SelectedNode.Text;
                // The loop stops at height 3, so the height is set back to 1 afterwards to restore
                // the collapsed marker.
                for (x = 309; x > 1; x = x - 2)
                {
                    panel5.Height = x;
                    Application.DoEvents();
                }
                panel5.Height = 1;
            }
        }
        /// <summary>
        /// The tree, payee and branch are cleared so that a selection made under the previous type
        /// does not filter the next load or save.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Group.Text="";
            Tree1.Nodes.Clear();
            Cpayee.Items.Clear();
            Cbranch.Items.Clear();
            // Groups load before payees, and both read the newly selected Ctype item.
            LoadGroups();
            FillItems();
        }
        /// <summary>
        /// Opens or closes the payee and branch panel, one pixel per step.
        /// </summary>
        private void Obj_Click(object sender, EventArgs e)
        {
            int x;
            // Same collapsed-at-1 rule for panel3. It opens to 96 and closes down from 95.
            if (panel3.Height == 1)
            {
                // x runs from 1 to 96, so the open panel ends 96 pixels high.
                for (x = 1; x < 97; x ++)
                {
                    panel3.Height = x;
                    Application.DoEvents();
                }
            }
            else
            {
                // Counts down from 95 to 2. The assignment after the loop restores the collapsed
                // height of 1.
                for (x = 95; x > 1; x --)
                {
                    panel3.Height = x;
                    Application.DoEvents();
                }
                panel3.Height = 1;
            }
        }
        /// <summary>
        /// Does nothing when no type is selected, so neither mode ever runs a query without a type.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem != null)
            {
                // Function 0 loads the editable plan grid and any other value builds the report.
                if(Function == 0) GetValues();
                else GetRep();
            }
        }
        /// <summary>
        /// Shows a busy cursor while SaveValues runs. The grid is not reloaded afterwards.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {            
            this.Cursor = Cursors.WaitCursor;
            SaveValues();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control. panel5 and panel3 start 1 pixel high, which is the
        /// collapsed marker that the toggle handlers test. tb1, tb2 and panel6 start hidden. Arabic
        /// captions sit in Tag and English ones in Text. panel5 and panel3 are added to Controls
        /// before the grid, so they sit in front of it when opened.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Obj = new System.Windows.Forms.Button();
            this.Group = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.tb2 = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Cbranch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.Obj);
            this.panel1.Controls.Add(this.Group);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Location = new System.Drawing.Point(21, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 67);
            this.panel1.TabIndex = 470;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 8;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(115, 37);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(140, 21);
            this.Cmonth.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(827, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(105, 54);
            this.panel6.TabIndex = 481;
            this.panel6.Visible = false;
            // 
            // Obj
            // 
            this.Obj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Obj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Obj.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Obj.FlatAppearance.BorderSize = 0;
            this.Obj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Obj.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Obj.ForeColor = System.Drawing.Color.Maroon;
            this.Obj.Location = new System.Drawing.Point(464, 11);
            this.Obj.Name = "Obj";
            this.Obj.Size = new System.Drawing.Size(228, 44);
            this.Obj.TabIndex = 477;
            this.Obj.Tag = "تحديد عنصر";
            this.Obj.Text = "object";
            this.Obj.UseVisualStyleBackColor = false;
            this.Obj.Click += new System.EventHandler(this.Obj_Click);
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Group.FlatAppearance.BorderSize = 0;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Group.ForeColor = System.Drawing.Color.Maroon;
            this.Group.Location = new System.Drawing.Point(283, 11);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(175, 44);
            this.Group.TabIndex = 476;
            this.Group.Tag = "تحديد مجموعة";
            this.Group.Text = "group";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(843, 10);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 475;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(741, 9);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 473;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 468;
            this.label2.Tag = "النوع";
            this.label2.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(113, 7);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(146, 24);
            this.Ctype.TabIndex = 467;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // tb2
            // 
            this.tb2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb2.FlatAppearance.BorderSize = 0;
            this.tb2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb2.ForeColor = System.Drawing.Color.Maroon;
            this.tb2.Location = new System.Drawing.Point(526, 27);
            this.tb2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(119, 28);
            this.tb2.TabIndex = 483;
            this.tb2.Tag = "تقرير";
            this.tb2.Text = "report";
            this.tb2.UseVisualStyleBackColor = false;
            this.tb2.Visible = false;
            // 
            // tb1
            // 
            this.tb1.BackColor = System.Drawing.Color.White;
            this.tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb1.FlatAppearance.BorderSize = 0;
            this.tb1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb1.ForeColor = System.Drawing.Color.Maroon;
            this.tb1.Location = new System.Drawing.Point(403, 27);
            this.tb1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(119, 28);
            this.tb1.TabIndex = 482;
            this.tb1.Tag = "تسجيل";
            this.tb1.Text = "entry";
            this.tb1.UseVisualStyleBackColor = false;
            this.tb1.Visible = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.tb2);
            this.Cap.Controls.Add(this.tb1);
            this.Cap.Location = new System.Drawing.Point(21, 16);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 485;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "forecost";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(954, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(32, 24);
            this.panel2.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(966, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 484;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(20, 147);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(939, 430);
            this.Grid1.TabIndex = 495;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(21, 148);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 430);
            this.panel4.TabIndex = 496;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Tree1);
            this.panel5.Location = new System.Drawing.Point(354, 133);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(417, 1);
            this.panel5.TabIndex = 497;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(6, 3);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(405, 252);
            this.Tree1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.Cbranch);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Cpayee);
            this.panel3.Location = new System.Drawing.Point(347, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(278, 1);
            this.panel3.TabIndex = 498;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(8, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 471;
            this.label4.Tag = "النوع";
            this.label4.Text = "branch";
            // 
            // Cbranch
            // 
            this.Cbranch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cbranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbranch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cbranch.FormattingEnabled = true;
            this.Cbranch.Location = new System.Drawing.Point(109, 37);
            this.Cbranch.Name = "Cbranch";
            this.Cbranch.Size = new System.Drawing.Size(158, 24);
            this.Cbranch.TabIndex = 470;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 469;
            this.label1.Tag = "النوع";
            this.label1.Text = "payee";
            // 
            // Cpayee
            // 
            this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new System.Drawing.Point(109, 8);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(158, 24);
            this.Cpayee.TabIndex = 468;
            this.Cpayee.SelectedIndexChanged += new System.EventHandler(this.Cpayee_SelectedIndexChanged);
            // 
            // budget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "budget";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "budget";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
