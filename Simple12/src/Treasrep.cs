/*
 * Builds a report window over the cash transaction tables. The constructor picks the report list,
 * the unit list and the layout from the type number it receives, and the chosen report's serial is
 * kept in Rtype.Tag. For types 1 and 2 an analysis side shows a month and day tree, a name and
 * amount summary list and charts, all read from the table named by Table. The Go button runs Gox,
 * which reads the filter buttons' Tag values, passes them to a report builder that fills Grid1,
 * and then sums Grid1 columns into the totals strip. Printing, double-click drill-down and Excel
 * export read Grid1 and Rtype.Tag as they stand at that time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Each filter button keeps its chosen key in Tag and its caption in Text. Gox reads the Tag
    /// values, and a null or empty Tag both reach the report builders as an empty string.
    /// </summary>
    public class Treasrep : Form
    {
        /// <summary>
        /// Report choices offered by the Rtype button. Each Serial becomes Rtype.Tag and is the key
        /// that every report switch in this form tests.
        /// </summary>
        private List<Item> Chos;
        /// <summary>
        /// Units offered by Unit_Click. They come from projectd for types 11, 12 and 33, from
        /// App.GetIds("54") otherwise, and from the user's own usetypes rows for any user whose
        /// serial is not 99999.
        /// </summary>
        private List<Item> Ids;
        /// <summary>
        /// List for the User filter, taken from App.GetIds("13").
        /// </summary>
        private List<Item> Users;
        /// <summary>
        /// Fixed payment kinds for the Ptype filter, with serials 0, 1 and 2 in that order.
        /// </summary>
        private List<Item> PTypes;
        private LinkLabel Cls;
        private Label Debit;
        private Label label8;
        private Label Credit;
        private Label label14;
        private Label Total;
        private Label label4;
        private Label Bal;
        private Label label16;
        private Button Sdate;
        private Label label10;
        private Button Edate;
        private Label label11;
        private Button Month;
        private Label label5;
        private Button Rtype;
        /// <summary>
        /// Options panel that holds the dates, the report type and Chopx. Its height is 2 when
        /// collapsed, and Options_Click and Gox both rely on that exact value.
        /// </summary>
        private Panel Chop;
        private Label label13;
        private Button Phase;
        private Label label12;
        private Button Proj;
        private CheckBox Check1;
        private Label label3;
        private Button Bank;
        private Label label9;
        private Button Ptype;
        private Label label6;
        private Label label7;
        private Button Curr;
        private Button User;
        private Label label2;
        private Label label1;
        private Button Payee;
        private Button Unit;
        private Button Excel;
        private Button Options;
        private Button Print;
        private Button Go;
        private Panel Head;
        private Label Headx;
        private DataGridView Grid1;
        private Panel panel6;
        /// <summary>
        /// Holds every filter except the date range and report type, so disabling it in demo mode
        /// locks those filters.
        /// </summary>
        private Panel Chopx;
        private Button Act7;
        private Button Act6;
        private Button Act5;
        private Button Act4;
        private Button Act3;
        private Button Act2;
        private Button Act1;
        /// <summary>
        /// Name and amount summary filled by LoadNotes. A click on a row can reload Grid1 through
        /// gridvclick.
        /// </summary>
        private DataGridView Gridv;
        /// <summary>
        /// Month nodes tagged with the month number and day nodes tagged with a date, built by
        /// LoadDates and read by nodeclick.
        /// </summary>
        private TreeView Tree1;
        /// <summary>
        /// Charts are shown as this panel's BackgroundImage. LoadDates and LoadNotes both replace
        /// it.
        /// </summary>
        private Panel Pic;
        private Panel panel4;
        /// <summary>
        /// Totals strip that shows Debit, Credit, Total and Bal.
        /// </summary>
        private Panel Totp;
        private Label Heady;
        private Label label15;
        /// <summary>
        /// Expense group filter, passed to Business.GetExpenses only for report serial 3.
        /// </summary>
        private ComboBox Cgroup;
        /// <summary>
        /// Form type passed to the constructor. The constructor handles 1, 2, 3, 4, 11, 12 and 33,
        /// and gridclick and Gox treat 4 as the cheque form.
        /// </summary>
        private int Type = 0;
        /// <summary>
        /// Number of the analysis tab last clicked, taken from the Act button name. gridvclick uses
        /// it to decide whether a summary click reloads Grid1.
        /// </summary>
        private int Index = 0;
        /// <summary>
        /// Table queried by LoadDates, LoadNotes, ShowNotes and nodeclick. The constructor changes
        /// it to cashout for types 2 and 12, so it must run before LoadDates reads it.
        /// </summary>
        public string Table = "cashin";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: Chos is filled before Rtype reads Chos[0], Ids before Unit takes
        /// Ids[0], and Table is set before LoadDates queries it.
        /// </summary>
        public Treasrep(int type)
        {
            InitializeComponent();
            App.Rtl(this);
            // App.SetDates receives both date buttons, the Month button and the current month
            // number.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            Type = type;

            // Ids is left null here on purpose, because the null check below decides whether the
            // type 54 fallback applies.
            Chos = new List<Item>();
            PTypes = new List<Item>();
            // Tab captions are set in Act1 to Act7 order, which matches the tab numbers that Act
            // switches on.
            Act1.Text = Dictionary.GetProgLabel("dates");
            Act2.Text = Dictionary.GetProgLabel("clients");
            Act3.Text = Dictionary.GetProgLabel("suppliers");
            Act4.Text = Dictionary.GetProgLabel("salesmen");
            Act5.Text = Dictionary.GetProgLabel("expenses");
            Act6.Text = Dictionary.GetProgLabel("incomes");
            Act7.Text = Dictionary.GetProgLabel("units");

            // The Chos serials become Rtype.Tag, and Gox, RepPrint_Click and gridclick switch on
            // them, so a serial added here needs a matching case in each of those. Types 11, 12
            // and 33 list the same reports as 1, 2 and 3 and differ only in the unit list built
            // below.
            switch (Type)
            {
                case 1:
                case 11:
                    Heady.Text = Dictionary.GetProgLabel("cashin");
                    var ite1 = new Item("1", "1", Dictionary.GetProgLabell("cashin"));
                    Chos.Add(ite1);
                    break;
                case 2:
                case 12:
                    Heady.Text = Dictionary.GetProgLabel("cashout");
                    var ite2 = new Item("2", "2", Dictionary.GetProgLabell("cashout"));
                    Chos.Add(ite2);
                    var ite3 = new Item("3", "3", Dictionary.GetProgLabell("expenses"));
                    Chos.Add(ite3);
                    // Serial 14 selects the loans report in Gox and the loan branch of gridclick.
                    var ite4 = new Item("14", "14", Dictionary.GetProgLabell("loan"));
                    Chos.Add(ite4);
                    Table = "cashout";
                    break;
                case 3:
                case 33:
                    Heady.Text = Dictionary.GetProgLabel("statement");
                    var ite5 = new Item("4", "4", Dictionary.GetProgLabell("statement"));
                    Chos.Add(ite5);
                    break;
                case 4:
                    Heady.Text = Dictionary.GetProgLabel("cheques");
                    // The six cheque reports use serials 5 to 10. Gox turns them into ShowCheques
                    // types 1 to 6 by subtracting 4, so serial 5 becomes 1.
                    var ite6 = new Item("5", "5", Dictionary.GetProgLabell("rchequesunpaid"));
                    Chos.Add(ite6);
                    var ite7 = new Item("6", "6", Dictionary.GetProgLabell("rchequespaid"));
                    Chos.Add(ite7);
                    var ite8 = new Item("7", "7", Dictionary.GetProgLabell("pchequesunpaid"));
                    Chos.Add(ite8);
                    var ite9 = new Item("8", "8", Dictionary.GetProgLabell("pchequespaid"));
                    Chos.Add(ite9);
                    var ite10 = new Item("9", "9", Dictionary.GetProgLabell("rchequesunpaid") + ":" + Dictionary.GetProgLabell("returned"));
                    Chos.Add(ite10);
                    var ite11 = new Item("10", "10", Dictionary.GetProgLabell("pchequesunpaid") + ":" + Dictionary.GetProgLabell("returned"));
                    Chos.Add(ite11);
                    break;
            }
            // These serials are what the Ptype button's Tag holds and what Gox passes to
            // GetPayments as ptype.
            var ite13 = new Item("0", "0", Dictionary.GetProgLabell("cash"));
            PTypes.Add(ite13);
            var ite12 = new Item("1", "1", Dictionary.GetProgLabell("cheques"));
            PTypes.Add(ite12);
            var ite14 = new Item("2", "2", Dictionary.GetProgLabell("settlements"));
            PTypes.Add(ite14);


            // Only the project-based types take their unit list from projectd; the others fall
            // back to the type 54 ids below.
            switch (type)
            {
                case 11:
                case 12:
                case 33:
                    Ids = new List<Item>();
                    // Each projectd row gives its ref as the serial and its descx as the text.
                    var prs = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
                    // ExecQuary results start at index 1 throughout this file, so row 0 is
                    // skipped; a result with only that row leaves Ids empty.
                    for (int i = 1; i < prs.Count; i++)
                        Ids.Add(new Item(prs[i][0], prs[i][0], prs[i][1]));
                    break;
            }
            // Ids is still null here for every type except 11, 12 and 33.
            if (Ids == null)
                Ids = App.GetIds("54");
            // A user whose serial is not 99999 gets the unit list rebuilt from that user's own
            // type 54 rows, replacing whichever list was built above.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    Ids = new List<Item>();
                    List<List<string>> dacs;
                    // The user serial is joined into the SQL text, and the query runs on the
                    // App.UserName connection, not App.DataName.
                    dacs = DataAccess.ExecQuary("select id,descx from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                    for (int i = 1; i < dacs.Count; i++)
                    {
                        var ite = new Item(dacs[i][0], dacs[i][0], dacs[i][1]);
                        Ids.Add(ite);
                    }
                }
            }
            // The User filter's list is built the same way for every type and every user.
            Users = App.GetIds("13");

            if (App.CurUser != null)
            {
                // Unless the user is 99999 or Adminf is 1, the unit is pinned to the user's own
                // and the button is disabled, so the report cannot be widened to other units.
                if (App.CurUser.Serial != "99999" & App.Adminf == 0)
                {
                    // Tag and Text come from two separate queries with the same filter, one
                    // reading id and the other descx.
                    Unit.Tag = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                    Unit.Text = DataAccess.ExecVal("select descx from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                    Unit.Enabled = false;
                }

            }

            // Demo mode disables this panel here and locks the dates further down.
            if (App.Demo == 1)
                Chopx.Enabled = false;

            // Double-clicking a report row opens its source document through gridclick.
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Proj and Phase start with an empty-string Tag from InitializeComponent. Setting null
            // here gives the same empty filter in Gox.
            Proj.Tag = null;
            Phase.Tag = null;
            // All seven tabs share one handler, which tells them apart by button name.
            Act1.Click += new EventHandler(Act);
            Act2.Click += new EventHandler(Act);
            Act3.Click += new EventHandler(Act);
            Act4.Click += new EventHandler(Act);
            Act5.Click += new EventHandler(Act);
            Act6.Click += new EventHandler(Act);
            Act7.Click += new EventHandler(Act);
            // Tree clicks list the transactions of the clicked month or day in Grid1.
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(nodeclick);
            // Types below 3 (1 and 2) build the monthly tree and charts; every other type,
            // including 11, 12 and 33, hides the analysis side and widens the grid to the full 900
            // pixels.
            if (Type < 3)
                LoadDates();
            else
            {
                Totp.Visible = true; Pic.Visible = false; panel4.Visible = false;
                Act1.Visible = false; Act2.Visible = false; Act3.Visible = false; Act4.Visible = false; Act5.Visible = false;
                Act6.Visible = false; Act7.Visible = false; Tree1.Visible = false;
                Grid1.Width = 900;
                panel6.Width = 900;
            }
            // Gridv's two columns are built once here. LoadNotes only clears and refills its rows.
            ShapGrid();

            // A single click on the summary list, not a double click, reloads Grid1.
            Gridv.Click += new EventHandler(gridvclick);

            // Chos is only filled for types 1, 2, 3, 4, 11, 12 and 33; any other type leaves it
            // empty and Chos[0] throws.
            Rtype.Text = Chos[0].Descx;
            Rtype.Tag = Chos[0].Serial;

            // Ids[0] is read here without a count check, so an empty Ids list throws for every
            // report type except 4. App.CurUser is also dereferenced here without the null check
            // used above.
            if (App.CurUser.Serial != "99999" & Type != 4)
            {
                Unit.Tag = Ids[0].Serial;
                Unit.Text = Ids[0].Descx;
            }
            if (App.Demo == 1)
            {
                // Demo mode fixes both dates to today and disables both date buttons.
                Sdate.Text = DateTime.Now.ToShortDateString();
                Edate.Text = DateTime.Now.ToShortDateString();
                Sdate.Enabled = false; Edate.Enabled = false;
            }

            // Cgroup items use code as serial and descx as text, from enterprise rows of type 0
            // whose pid starts with the prefix in the query.
            var tcen = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and pid like '00010006%'",App.DataName);
            for(int i=1;i<tcen.Count;i++)
            Cgroup.Items.Add(new Item(tcen[i][0], tcen[i][0], tcen[i][1]));
        }

        #region left
        /// <summary>
        /// Opens the document behind the current Grid1 row. The report serial in Rtype.Tag and the
        /// form's Type decide which form opens and which cell holds the key.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Opening source documents is limited to user 99999 or Adminf 1; for everyone else a
            // double-click does nothing.
            if (App.CurUser.Serial == "99999" || App.Adminf==1)
            {
                if (Grid1.CurrentRow != null)
                {
                    // This local type is the report serial, not the form's Type field, and the
                    // default branch below may change it.
                    int type = int.Parse(Rtype.Tag.ToString());
                    switch (Type)
                    {
                        case 4:
                            // Created in mode 1 first and replaced for serials below 7. Cell 0
                            // holds the cheque key that GetRec receives.
                            chkpay cp = new chkpay(1);
                            // Serials 5 and 6 open chkpay in mode 0 and serials 7 to 10 in mode 1.
                            if (type < 7) cp = new chkpay(0);
                            cp.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                            cp.ShowDialog();
                            break;
                        default:
                            // A tag on cell 0 marks a row that opens in monytrans, using the row
                            // tag as the key and cell 3 as the number.
                            if (Grid1.CurrentRow.Cells[0].Tag != null)
                            {
                                var mn = new monytrans(Grid1.CurrentRow.Tag.ToString());
                                string num = Grid1.CurrentRow.Cells[3].Value.ToString();
                                mn.StartPosition = FormStartPosition.CenterScreen;
                                mn.GetRec(num);
                                mn.ShowDialog();
                            }
                            else
                            {
                                payments pp = null;
                                string refr = "";
                                // Statement rows (serial 4) take the reference from cell 3, while
                                // the other reports read cell 0.
                                if (type == 4)
                                {
                                    // A statement row (serial 4) with an empty cell 1 opens
                                    // payments mode 1 and otherwise mode 2; the reference comes
                                    // from cell 3.
                                    if (Grid1.CurrentRow.Cells[1].Value == null) pp = new payments(Grid1.CurrentRow.Tag.ToString(), 1);
                                    else pp = new payments(Grid1.CurrentRow.Tag.ToString(), 2);
                                    refr = Grid1.CurrentRow.Cells[3].Value.ToString();
                                }
                                else
                                {
                                    if (type == 14)
                                    {
                                        // Loan rows always open payments in mode 1.
                                        pp = new payments(Grid1.CurrentRow.Tag.ToString(), 1);
                                        refr = Grid1.CurrentRow.Cells[0].Value.ToString();

                                    }
                                    else
                                    {
                                        // The mapping to a payments mode is 1 -> 2 and every other
                                        // value -> 1. Values above 4 are first reduced by 4, so 5
                                        // becomes 1 and then 2.
                                        if (type > 4) type -= 4;
                                        if (type == 1) type = 2; else type = 1;
                                        // Worked examples: serial 1 opens mode 2, and serials 2
                                        // and 3 open mode 1. The row Tag, set when the report
                                        // filled Grid1, is the first argument.
                                        pp = new payments(Grid1.CurrentRow.Tag.ToString(), type);
                                        refr = Grid1.CurrentRow.Cells[0].Value.ToString();
                                    }
                                }
                                pp.StartPosition = FormStartPosition.CenterScreen;
                                pp.GetRec(refr);
                                pp.ShowDialog();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Brings Grid1 forward over the chart area before the summary row is acted on.
        /// </summary>
        private void gridvclick(object sender, EventArgs e)
        {
            // The chart panel is hidden so the grid can take its place.
            Pic.Visible = false;
            panel4.SendToBack(); Grid1.BringToFront();
            // Only the payee and category tabs (Index 2 to 5) reload Grid1 from a click on Gridv;
            // Index 1 and 6 just bring the grid forward.
            switch (Index)
            {
                case 2:
                    ShowNotes(); break;
                case 3:
                    ShowNotes(); break;
                case 4:
                    ShowNotes(); break;
                case 5:
                    ShowNotes(); break;
            }
        }

        /// <summary>
        /// Lists all transactions in Table for the payee named in the selected Gridv row, and
        /// reuses the five-column layout from ShapPayee.
        /// </summary>
        public void ShowNotes()
        {
            // Columns are rebuilt even when no Gridv row is selected, so the grid is then left
            // with headers only.
            ShapPayee();
            if (Gridv.CurrentRow != null)
            {
                // The enterprise serial is found by matching the description text, so two entries
                // with the same name can give the wrong payee. Quotes are doubled so that names
                // containing an apostrophe still form valid SQL.
                string nam = DataAccess.ExecVal("select serial from enterprise where descx='" +Gridv.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                // Rows are cleared only after the payee lookup, so the grid keeps its old rows
                // while the query runs.
                Grid1.Rows.Clear();
                // This query lists pdescx but writes comment (index 5) into cell 3, and cell 4
                // stays empty.
                var prs = DataAccess.ExecQuary("select id,ref,date,amount,pdescx,comment from " + Table + " where payee=" + nam + "", App.TransName);
                for (int i = 1; i < prs.Count; i++)
                {
                    int newrow = Grid1.Rows.Add();
                    // The row Tag holds the transaction id, which gridclick later passes to
                    // payments or monytrans.
                    Grid1.Rows[newrow].Tag = prs[i][0];
                    Grid1.Rows[newrow].Cells[0].Value = prs[i][1];
                    // Dates shorter than 10 characters are left out and not reformatted, so the
                    // cell stays blank.
                    if (prs[i][2].Length > 9) Grid1.Rows[newrow].Cells[1].Value = App.AdjustDate(prs[i][2]);
                    Grid1.Rows[newrow].Cells[2].Value = prs[i][3];
                    Grid1.Rows[newrow].Cells[3].Value = prs[i][5];
                }
            }
        }
        #endregion left

        #region Graphs
        //Charts
        private void ShapGrid()
        {
            // Two columns: name at 130 pixels and value at 70, filled by LoadNotes.
            Gridv.Columns.Clear();
            int idx = Gridv.Columns.Add("", Dictionary.GetProgLabell("name"));
            Gridv.Columns[idx].Width = 130;
            idx = Gridv.Columns.Add("", Dictionary.GetProgLabell("value"));
            Gridv.Columns[idx].Width = 70;
        }
        /// <summary>
        /// Builds one tree node per calendar month with its days beneath, and draws a yearly chart
        /// of monthly totals and a daily chart for the current month. It is called only from the
        /// constructor and only for types below 3.
        /// </summary>
        private void LoadDates()
        {
            // gr1 holds one point per month, and gr2 holds one point per day of the current
            // calendar month.
            List<GraphPoint> gr1 = new List<GraphPoint>();
            List<GraphPoint> gr2 = new List<GraphPoint>();

            // One pass per calendar month 1 to 12. Month is matched without a year, so totals mix
            // every year in the table.
            for (int i = 1; i < 13; i++)
            {
                // One sum query per month plus one grouped query per month, so the loop runs 24
                // queries on App.TransName.
                string amo = DataAccess.ExecVal("select sum(amount) from " + Table+ " where month(Date)=" + i.ToString(), App.TransName);
                // A null sum gives an empty string that cannot be parsed. The catch keeps it
                // empty, and the chart step below later turns it into 0.
                try { amo = double.Parse(amo).ToString("#,###,###"); }
                catch (Exception) { }
                // Node text is the month description followed by the total in brackets, for
                // example a total of 12500 shows as [12,500].
                TreeNode top = new TreeNode(App.GetlMonthDesc(i) + "[" + amo + "]");

                // Daily sums for the month in date order, one child node per day.
                var prss = DataAccess.ExecQuary("select date,sum(amount) from "+Table+" where month(date)=" + i.ToString() + " group by date order by date", App.TransName);
                for (int j = 1; j < prss.Count; j++)
                {
                    try
                    {
                        // The "###,###" format gives an empty string for 0, so float.Parse on it
                        // throws and the catch then drops that day from the tree as well.
                        var amo1 = double.Parse(prss[j][1]).ToString("###,###");
                        TreeNode sub = new TreeNode(App.AdjustDate(prss[j][0]) + "[" + amo1 + "]");
                        // The tag is the adjusted date text, which nodeclick reads back with
                        // DateTime.TryParse.
                        sub.Tag = App.AdjustDate(prss[j][0]);
                        top.Nodes.Add(sub);
                        // Only days in the current month feed the "this month" chart. The point
                        // value is re-parsed from the grouped text, for example 1,234 becomes
                        // 1234.
                        if (i == DateTime.Now.Month) gr2.Add(new GraphPoint(float.Parse(amo1), DateTime.Parse(prss[j][0]).Day.ToString()));
                    }
                    catch (Exception) { }
                }
                // The month node's tag is the bare month number, for example "3", which nodeclick
                // passes to its month query.
                top.Tag = i.ToString();
                Tree1.Nodes.Add(top);

                // float.Parse fails on an empty string, so a month with no rows is drawn as 0.
                if (amo == "") amo = "0";
                // amo carries thousands separators at this point, for example "12,500".
                // float.Parse accepts these under the current culture's number style.
                gr1.Add(new GraphPoint(float.Parse(amo), App.GetlMonthDesc(i)));
            }

            // Both charts are 600 by 200 and are drawn only when they have points.
            Bitmap img = null; Bitmap img1 = null;
            if (gr2.Count > 0)
                img = Draw.DrawRect(600, 200, gr2, Dictionary.GetProgLabell("thismonth"));
            if (gr1.Count > 0)
                img1 = Draw.DrawRect(600, 200, gr1, Dictionary.GetProgLabell("yearly"));
            // Both charts are composed onto one bitmap the size of Pic, with this month's chart
            // above the yearly one.
            Bitmap bit = new Bitmap(Pic.Width, Pic.Height);
            Graphics gp = Graphics.FromImage(bit);
            // The yearly chart is drawn at y 220 under the monthly chart at y 10; each is 200
            // pixels high.
            if (img1 != null)gp.DrawImage(img1, new PointF(30, 220));
            if (img != null)gp.DrawImage(img, new PointF(30, 10));
            Pic.BackgroundImage = bit;
        }
        #endregion Graphs

        #region Actions
        /// <summary>
        /// Rebuilds Grid1 with five columns: number, date, value, sales and comment. Clearing the
        /// columns also removes any rows, so every caller refills the grid afterwards.
        /// </summary>
        private void ShapPayee()
        {
            Grid1.Columns.Clear();
            int idx = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[idx].Width = 70;
            idx = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[idx].Width = 90;
            idx = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[idx].Width = 80;
            idx = Grid1.Columns.Add("", Dictionary.GetProgLabell("sales"));
            Grid1.Columns[idx].Width = 270;
            idx = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[idx].Width = 270;
        }

        /// <summary>
        /// Switches the form from the tree to Grid1 and fills it with transactions for the clicked
        /// node.
        /// </summary>
        private void nodeclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Pic.Visible = false; panel4.Visible = false; Grid1.Visible = true;
            Totp.Visible = true;
            // The tree is hidden once a node is chosen and comes back only through the first tab
            // in Act.
            Tree1.Visible = false;
            Totp.BringToFront();
            ShapPayee();

            if (e.Node != null)
            {
                DateTime dte; dte = new DateTime();
                // Day nodes carry a date tag and month nodes carry the month number, and the
                // result of the parse decides which query runs.
                if (DateTime.TryParse(e.Node.Tag.ToString(), out dte))
                {
                    Grid1.Rows.Clear();
                    // The date is formatted by App.PrepDate before it is joined into the SQL text.
                    var prs = DataAccess.ExecQuary("select id,ref,date,amount,pdescx,sales,comment from "+Table+" where date=" + App.PrepDate(dte) + "", App.TransName);
                    for (int i = 1; i < prs.Count; i++)
                    {
                        int newrow = Grid1.Rows.Add();
                        Grid1.Rows[newrow].Tag = prs[i][0];
                        Grid1.Rows[newrow].Cells[0].Value = prs[i][1];
                        // The day branch writes the raw date text, while the month branch below
                        // reformats dates through App.AdjustDate.
                        Grid1.Rows[newrow].Cells[1].Value = prs[i][2];
                        Grid1.Rows[newrow].Cells[2].Value = prs[i][3];
                        // This looks up each row's sales name separately, which costs one extra
                        // query per row.
                        Grid1.Rows[newrow].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + prs[i][5] + "", App.DataName);
                        Grid1.Rows[newrow].Cells[4].Value = prs[i][6];
                    }
                }
                else
                {
                    Grid1.Rows.Clear();
                    // The month number from the tag is matched without a year, like the totals in
                    // LoadDates.
                    var prs = DataAccess.ExecQuary("select id,ref,date,amount,pdescx,comment from " + Table + " where month(date)=" + e.Node.Tag.ToString() + "", App.TransName);
                    for (int i = 1; i < prs.Count; i++)
                    {
                        int newrow = Grid1.Rows.Add();
                        Grid1.Rows[newrow].Tag = prs[i][0];
                        Grid1.Rows[newrow].Cells[0].Value = prs[i][1];
                        if (prs[i][2].Length > 9) Grid1.Rows[newrow].Cells[1].Value = App.AdjustDate(prs[i][2]);
                        Grid1.Rows[newrow].Cells[2].Value = prs[i][3];
                        Grid1.Rows[newrow].Cells[3].Value = prs[i][4];
                        Grid1.Rows[newrow].Cells[4].Value = prs[i][5];
                    }
                }
            }
        }

        /// <summary>
        /// Handles the seven analysis tabs: it shows the chart area, hides Grid1, highlights the
        /// clicked tab and loads that tab's content.
        /// </summary>
        private void Act(object sender, EventArgs e)
        {
            Totp.Visible = false;
            // The chart is shown and the grid hidden until a summary row or tree node is clicked.
            Pic.Visible = true; Grid1.Visible = false;
            panel6.Visible = false;
            // Both grids are emptied so nothing from the previous tab stays visible.
            Grid1.SendToBack(); Grid1.Rows.Clear(); Gridv.Rows.Clear();
            Gridv.Visible = true;
            Button bt = (Button)sender;
            string act = "";
            // Controls[name] only finds controls placed directly on the form, so Act1 to Act7 must
            // stay top-level controls.
            for (int i = 1; i < 8; i++)
            {
                act = "Act" + i.ToString();
                Controls[act].BackColor = Color.WhiteSmoke;
            }
            // The tab number is taken from the button name after "Act", so renaming these buttons
            // breaks both Index and the switch below.
            Index = int.Parse(bt.Name.Substring(3));
            // Set after the loop, so only the clicked tab ends up white.
            bt.BackColor = Color.White;
            switch (int.Parse(bt.Name.Substring(3)))
            {
                case 1:
                    Tree1.Visible = true;
                    // The dates tab shows the tree built once in LoadDates and does not query
                    // again.
                    Gridv.Visible = false;
                    break;
                case 2:
                    // The codes passed here are the type values in the current table and the refin
                    // values in monyt. They are matched by number only.
                    LoadNotes("5");
                    break;
                case 3:
                    LoadNotes("4");
                    break;
                case 4:
                    LoadNotes("13");
                    break;
                case 5:
                    LoadNotes("7");
                    break;
                case 6:
                    LoadNotes("8");
                    break;
                case 7:
                    LoadUnits();
                    break;
            }
        }

        private void LoadUnits()
        {
        }

        /// <summary>
        /// Fills Gridv with the total per name for one type code from Table, adds the matching
        /// totals from monyt, and draws a pie of the result in Pic.
        /// </summary>
        public void LoadNotes(string type)
        {
            ShapPayee();
            // The old chart is cleared before loading, so a failure below leaves Pic empty.
            Pic.BackgroundImage = null;
            List<GraphPoint> gr1 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            // Rows are grouped by pdescx and sorted by their sums, largest first.
            var prs = DataAccess.ExecQuary("select pdescx,sum(amount) from "+Table+" where type=" + type + " group by pdescx order by sum(amount) desc", App.TransName);
            for (int i = 1; i < prs.Count; i++)
            {
                int newrow = Gridv.Rows.Add();
                Gridv.Rows[newrow].Cells[0].Value = prs[i][0];
                Gridv.Rows[newrow].Cells[1].Value = prs[i][1];
            }
            // monyt rows are merged into the rows above by exact name match. A new name is
            // appended, so the list is no longer sorted after this.
            prs = DataAccess.ExecQuary("select pdesc,sum(amount) from monyt where refin=" + type + " group by pdesc order by sum(amount) desc", App.TransName);
            for (int i = 1; i < prs.Count; i++)
            {
                int exs = 0;
                for (int j = 0; j < Gridv.Rows.Count; j++)
                {
                    // Worked example: Table gives "Rent" 100 and monyt gives "Rent" 50, so the row
                    // becomes 150 in App.Format.
                    if (Gridv.Rows[j].Cells[0].Value.ToString() == prs[i][0])
                    {
                        exs = 1;
                        // Merged sums take App.Format while untouched rows keep the raw database
                        // text, so float.Parse below must accept both forms.
                        Gridv.Rows[j].Cells[1].Value = (double.Parse(Gridv.Rows[j].Cells[1].Value.ToString())+ double.Parse(prs[i][1])).ToString(App.Format);
                        break;
                    }
                }
                // A monyt name with no match in Gridv is added as a new row with the raw sum text.
                if (exs == 0)
                {
                    int newrow = Gridv.Rows.Add();
                    Gridv.Rows[newrow].Cells[0].Value = prs[i][0];
                    Gridv.Rows[newrow].Cells[1].Value = prs[i][1];
                }
            }
            for(int i=0;i<Gridv.Rows.Count;i++)
            {
                // A null pdescx makes Cells[0].Value null and the ToString call throws.
                gr1.Add(new GraphPoint(float.Parse(Gridv.Rows[i].Cells[1].Value.ToString()), Gridv.Rows[i].Cells[0].Value.ToString()));
            }
            // Every Gridv row becomes a slice, labelled with its name.
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, gr1,200);
        }
        #endregion Actions

        #region Right
        /// <summary>
        /// The Months dialog receives both date buttons and the Month button.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {
            Months mn = new Months(Sdate, Edate, Month);
            mn.ShowDialog();
        }

        /// <summary>
        /// Choices shows Chos and writes the pick into Rtype, which is how Rtype.Tag changes after
        /// construction.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            Choices ch = new Choices(Chos,Rtype);
            ch.ShowDialog();
        }

        /// <summary>
        /// Switches to the report view, clears Grid1 and runs the report chosen in Rtype.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            Totp.Visible = true;
            Pic.Visible = false; Tree1.Visible = false; panel4.Visible = false; panel6.Visible = true;
            Grid1.Visible = true; Grid1.BringToFront(); panel4.SendToBack();
            Grid1.Rows.Clear();
            // Tag is the empty string set in InitializeComponent until a report type is chosen.
            // The constructor always sets a serial, so this check normally passes.
            if (Rtype.Tag != "")
            {
                string fmsg = "غير مسموح";
                if (App.Lang == 1) fmsg = "Not Allowd";
                int type = int.Parse(Rtype.Tag.ToString());
                Gox();

            }
        }

        /// <summary>
        /// Collapses the options panel, reads the date range and filters, calls the report builder
        /// for the chosen serial, and sums Grid1 columns into the totals strip.
        /// </summary>
        private void Gox()
        {
            // The options panel is collapsed before the query runs. DoEvents repaints each 2-pixel
            // step, and this also lets other UI events run while it collapses.
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 2;
                Application.DoEvents();
            }
            Chop.Height = 2;
            double amt = 0;
            // Both date buttons' text must parse as a date under the current culture, or the
            // report does not run.
            DateTime sdat = DateTime.Parse(Sdate.Text);
            DateTime edat = DateTime.Parse(Edate.Text);

            string unit = "";
            if (Unit.Tag != null)
            {
                // Cheque reports (form type 4) skip the unit here but pass Unit.Tag directly below
                // as unit2.
                if(Type!=4)
                unit = Unit.Tag.ToString();
            }
            // Each filter left unchosen is passed as an empty string.
            string payee = "";
            if (Payee.Tag != null) payee = Payee.Tag.ToString();

            string bank = "";
            if (Bank.Tag != null) bank = Bank.Tag.ToString();

            string user = "";
            if (User.Tag != null) user = User.Tag.ToString();

            string curr = "";
            if (Curr.Tag != null) curr = Curr.Tag.ToString();

            string ptype = "";
            if (Ptype.Tag != null) ptype = Ptype.Tag.ToString();

            string proj = "";
            if (Proj.Tag != null) proj = Proj.Tag.ToString();

            string phase = "";
            if (Phase.Tag != null) phase = Phase.Tag.ToString();

            // Each report fills Grid1 with its own column layout, so the amount column used in the
            // totals differs from case to case. Rows that fail to parse are skipped and not
            // counted as 0.
            switch (Rtype.Tag.ToString())
            {
                case "1":
                case "2":
                    // The serial, 1 or 2, is passed on as an int so GetPayments can tell the two
                    // reports apart.
                    Business.GetPayments(sdat, edat, int.Parse(Rtype.Tag.ToString()), payee, user, curr, unit, ptype,
                    App.TransName, Grid1, proj, phase);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        // Column 3 holds the amount in this layout.
                        try { amt = amt + double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()); }
                        catch (Exception) { }
                    }
                    Total.Text = amt.ToString(App.Format);
                    break;
                case "3":
                    // Expenses put the amount in column 2, and the group is whatever is selected
                    // in Cgroup.
                    Business.GetExpenses(sdat, edat, App.TransName, Grid1, unit, DataBase.GetComboSelection(Cgroup));
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        try { amt = amt + double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()); }
                        catch (Exception) { }
                    }
                    Total.Text = amt.ToString(App.Format);
                    break;
                case "14":
                    double bal1 = 0;
                    Business.GetLoans(sdat, edat, App.TransName, Grid1, unit);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        try {
                            // Both parses share one try, so a row whose balance fails still adds
                            // its amount. Worked example: amount 100 parses and balance fails, so
                            // amt grows by 100 and bal1 does not change.
                            amt = amt + double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                            bal1 = bal1 + double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                        }
                        catch (Exception) { }
                    }
                    Bal.Text = bal1.ToString(App.Format);
                    Total.Text = amt.ToString(App.Format);
                    break;
                case "4":
                    double amt2 = 0; double amt3 = 0;
                    Business.GetCashStatement(sdat, edat, curr, App.TransName, Grid1, unit, payee);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        // Column 1 is summed as debit and column 2 as credit, each in its own try.
                        // Worked example: 500 debit and 200 credit give a Total of 300.
                        try { amt2 = amt2 + double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
                        } catch (Exception) { }
                        try
                        {
                            amt3 = amt3 + double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                        }
                        catch (Exception) { }
                    }
                    Debit.Text = amt2.ToString(App.Format);
                    Credit.Text = amt3.ToString(App.Format);
                    Total.Text = (amt2 - amt3).ToString(App.Format);
                    // Count-2 assumes that the last row is the new-row placeholder and that the
                    // closing balance sits in the row before it. If there are too few rows the
                    // catch leaves Bal unchanged.
                    try { Bal.Text = Grid1.Rows[Grid1.Rows.Count-2].Cells[0].Value.ToString(); } catch (Exception) { }
                    break;
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                case "10":
                    // Check1 sends bank "0" in place of any chosen bank.
                    if (Check1.Checked) bank = "0";
                    // Cheque serials 5 to 10 map to ShowCheques types 1 to 6.
                    int type = int.Parse(Rtype.Tag.ToString()) - 4;
                    string unit2 = "";
                    // Unit.Tag is read again here because unit was left empty for form type 4.
                    if (Unit.Tag != null) unit2 = Unit.Tag.ToString();
                    ChkDets.ShowCheques(Grid1, type, sdat, edat, payee, bank, unit2);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        // Cheque amounts are in column 2.
                        try { amt = amt + double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());}
                        catch (Exception) { }
                    }
                    Total.Text = amt.ToString(App.Format);
                    break;
            }
        }
        #endregion Right

        /// <summary>
        /// Toggles the options panel between collapsed and open in 2-pixel steps, redrawing at each
        /// step.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            Chop.BringToFront();
            if (Chop.Height == 2)
            {
                // The panel is expanded in 2-pixel steps from 2 to 202 pixels. Gox collapses it
                // back to exactly 2, the value this toggle tests for.
                while (Chop.Height < 201)
                {
                    Chop.Height = Chop.Height + 2;
                    Application.DoEvents();
                }
            }
            else
            {
                while (Chop.Height > 2)
                {
                    Chop.Height = Chop.Height - 2;
                    Application.DoEvents();
                }
                // Forced back to exactly 2 so the next click opens the panel again.
                Chop.Height = 2;
            }
        }

        /// <summary>
        /// Picks a payee through SearchObj and keeps the first entry of App.Choices.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            // Cleared first, so a search that returns nothing leaves no payee filter.
            Payee.Tag = null; Payee.Text = "";
            SearchObj sr = new SearchObj();
            sr.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }

        /// <summary>
        /// Shows the unit list in Ids and writes the pick into Unit.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices ch = new Choices(Ids, Unit);
            ch.ShowDialog();
            // Cancelling the choice leaves Tag null, so the first unit is restored. If Ids is
            // empty, Ids[0] throws.
            if (Unit.Tag == null)
            {
                Unit.Tag = Ids[0].Serial;
                Unit.Text = Ids[0].Descx;
            }
        }

        /// <summary>
        /// Shows the Users list and writes the pick into the User button.
        /// </summary>
        private void User_Click(object sender, EventArgs e)
        {
            Choices ch = new Choices(Users, User);
            ch.ShowDialog();
        }

        /// <summary>
        /// The currency list is fetched from DataBase.GetCurr each time the dialog opens.
        /// </summary>
        private void Curr_Click(object sender, EventArgs e)
        {
            Choices ch = new Choices(DataBase.GetCurr(),Curr);
            ch.ShowDialog();
        }

        /// <summary>
        /// Shows the three fixed payment kinds.
        /// </summary>
        private void Ptype_Click(object sender, EventArgs e)
        {
            Choices ch = new Choices(PTypes,Ptype);
            ch.ShowDialog();

        }

        /// <summary>
        /// The Calender dialog receives the start date button.
        /// </summary>
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender cl = new Calender(Sdate);
            cl.ShowDialog();
        }

        /// <summary>
        /// The Calender dialog receives the end date button.
        /// </summary>
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender cl = new Calender(Edate);
            cl.ShowDialog();
        }

        #region Bottom
        /// <summary>
        /// Exports Grid1 as it stands, whether it holds a report or the analysis lists.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Picks the print layout file for the chosen serial, with the a-prefixed file when
        /// App.RtlFlag is nonzero and the e-prefixed file when it is 0, then opens prnt with Prep
        /// as the fill callback.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string repname = "";
            // Serials 9, 10 and 14 get no report file name, so prnt receives an empty name.
            switch (Rtype.Tag.ToString())
            {
                case "1":
                case "2":
                    repname = "acashnote.xml";
                    if(App.RtlFlag==0) repname = "ecashnote.xml";
                    break;
                case "4":
                    repname = "acashstat.xml";
                    if (App.RtlFlag == 0) repname = "ecashnot.xml";
                    break;
                case "3": repname = "aexpense.xml";
                    if (App.RtlFlag == 0) repname = "eexpense.xml";
                    break;
                case "5":
                case "6":
                case "7":
                case "8": repname = "acheques.xml";
                    if (App.RtlFlag == 0) repname = "echeques.xml";
                    break;
            }
            // prnt receives Prep and opens under the same MDI parent as this form.
            prnt pr = new prnt(repname, Prep);
            pr.MdiParent = MdiParent;
            pr.Show();
        }

        /// <summary>
        /// Fills the report header, one row list per Grid1 row, and the footer from the totals
        /// strip and App address fields.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string admt = Rtype.Text;
            // For serials 1 and 2 this Name is replaced below with the report name plus the unit
            // text.
            pr.SetVal("RepHeader", "Name", Rtype.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
          
            switch(Rtype.Tag.ToString())
            {
                case "1":
                case "2":
                    // Print order is cells 0, 1, 3, 5, 2, 4 to match the field order of the cash
                    // note report. The grid must have at least 6 columns or Cells[5] throws.
                    pr.SetVal("RepHeader", "Name", Rtype.Text+" "+Unit.Text);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        List<string> vl = new List<string>();
                        int m = 0;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        m = 1;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        m = 3;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        m = 5;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        m = 2;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        m = 4;
                        if (Grid1.Rows[i].Cells[m].Value != null) vl.Add(Grid1.Rows[i].Cells[m].Value.ToString()); else vl.Add("");
                        pr.Dvalues.Add(vl);
                    }
                    break;
                case "3":
                case "4":
                    // Statement and expense reports copy every column in grid order, using an
                    // empty string for null cells.
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        List<string> vl = new List<string>();
                        for (int j = 0; j < Grid1.Columns.Count; j++)
                        {
                            if (Grid1.Rows[i].Cells[j].Value != null) vl.Add(Grid1.Rows[i].Cells[j].Value.ToString()); else vl.Add("");
                        }
                        pr.Dvalues.Add(vl);
                    }
                    break;
                // Cheque serials 5 to 8 copy every column the same way. Serials 9, 10 and 14 add
                // no data rows.
                case "5":
                case "6":
                case "7":
                case "8":
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        List<string> vl = new List<string>();
                        for (int j = 0; j < Grid1.Columns.Count; j++)
                        {
                            if (Grid1.Rows[i].Cells[j].Value != null) vl.Add(Grid1.Rows[i].Cells[j].Value.ToString()); else vl.Add("");
                        }
                        pr.Dvalues.Add(vl);
                    }
                    break;
            }
            // The footer always takes Debit, Credit and Total. Reports that never set Debit and
            // Credit print whatever those labels hold at the time.
            pr.SetVal("Footer", "Recieve", Debit.Text);
            pr.SetVal("Footer", "Pay", Credit.Text);
            pr.SetVal("Footer", "Bal", Total.Text);
            // Address and phone come from App and are the same for every report.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        #endregion Bottom

        /// <summary>
        /// Picks a bank through SearchObj(6), clearing the old pick first so an empty search
        /// removes the bank filter.
        /// </summary>
        private void Bank_Click(object sender, EventArgs e)
        {
            Bank.Tag = null; Bank.Text = "";
            SearchObj fo = new SearchObj(6);
            fo.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Bank.Text = App.Choices[0].Descx;
                Bank.Tag = App.Choices[0].Serial;
            }
        }

        /// <summary>
        /// Picks a project, and optionally a phase, through prchoose.
        /// </summary>
        private void Proj_Click(object sender, EventArgs e)
        {
            // Both are reset, so a closed dialog with no choices clears both filters.
            Proj.Tag = null; Phase.Tag = null;
            prchoose pr = new prchoose();
            pr.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Proj.Tag = App.Choices[0].Serial;
                Proj.Text = App.Choices[0].Descx;
            }
            // A second choice from the project dialog is taken as the phase; with only one choice
            // the phase stays null, as reset above.
            if (App.Choices.Count > 1)
            {
                Phase.Tag = App.Choices[1].Serial;
                Phase.Text = App.Choices[1].Descx;
            }
        }

        /// <summary>
        /// Disposes the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. Chop starts 2 pixels high, which Options_Click reads as
        /// collapsed. Grid1, Gridv, panel6 and Totp start hidden, and Act1 starts white as the
        /// active tab. Act1 to Act7 are added to the form's own Controls, which Act's
        /// Controls[name] lookup needs, and several filter buttons start with an empty-string Tag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridvStyle = new DataGridViewCellStyle();
            Bal = new Label();
            label16 = new Label();
            Total = new Label();
            label4 = new Label();
            Debit = new Label();
            label8 = new Label();
            Credit = new Label();
            label14 = new Label();
            Cls = new LinkLabel();
            Sdate = new Button();
            label10 = new Label();
            Edate = new Button();
            label11 = new Label();
            Month = new Button();
            label5 = new Label();
            Rtype = new Button();
            Chop = new Panel();
            Chopx = new Panel();
            label13 = new Label();
            Phase = new Button();
            label12 = new Label();
            Proj = new Button();
            Check1 = new CheckBox();
            label3 = new Label();
            Bank = new Button();
            label9 = new Label();
            Ptype = new Button();
            label6 = new Label();
            label7 = new Label();
            Curr = new Button();
            User = new Button();
            label2 = new Label();
            label1 = new Label();
            Payee = new Button();
            Unit = new Button();
            Go = new Button();
            Print = new Button();
            Options = new Button();
            Excel = new Button();
            Head = new Panel();
            Heady = new Label();
            Headx = new Label();
            Grid1 = new DataGridView();
            panel6 = new Panel();
            Act7 = new Button();
            Act6 = new Button();
            Act5 = new Button();
            Act4 = new Button();
            Act3 = new Button();
            Act2 = new Button();
            Act1 = new Button();
            Gridv = new DataGridView();
            Tree1 = new TreeView();
            Pic = new Panel();
            panel4 = new Panel();
            Totp = new Panel();
            label15 = new Label();
            Cgroup = new ComboBox();
            Chop.SuspendLayout();
            Chopx.SuspendLayout();
            Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Gridv).BeginInit();
            Totp.SuspendLayout();
            SuspendLayout();
            // Bal
            Bal.BackColor = Color.White;
            Bal.BorderStyle = BorderStyle.FixedSingle;
            Bal.ForeColor = Color.Black;
            Bal.Location = new Point(809, 8);
            Bal.Name = "Bal";
            Bal.Size = new Size(94, 24);
            Bal.TabIndex = 500;
            Bal.TextAlign = ContentAlignment.MiddleCenter;
            // label16
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.Navy;
            label16.Location = new Point(703, 13);
            label16.Name = "label16";
            label16.Size = new Size(100, 16);
            label16.TabIndex = 499;
            label16.Tag = "رصيد";
            label16.Text = "bal";
            // Total
            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.ForeColor = Color.Black;
            Total.Location = new Point(570, 8);
            Total.Name = "Total";
            Total.Size = new Size(94, 24);
            Total.TabIndex = 488;
            Total.TextAlign = ContentAlignment.MiddleCenter;
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(464, 12);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 487;
            label4.Tag = "إجمالي";
            label4.Text = "total";
            // Debit
            Debit.BackColor = Color.White;
            Debit.BorderStyle = BorderStyle.FixedSingle;
            Debit.ForeColor = Color.Black;
            Debit.Location = new Point(113, 8);
            Debit.Name = "Debit";
            Debit.Size = new Size(94, 24);
            Debit.TabIndex = 486;
            Debit.TextAlign = ContentAlignment.MiddleCenter;
            // label8
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Navy;
            label8.Location = new Point(7, 12);
            label8.Name = "label8";
            label8.Size = new Size(100, 16);
            label8.TabIndex = 485;
            label8.Tag = "قبض";
            label8.Text = "recieve";
            // Credit
            Credit.BackColor = Color.White;
            Credit.BorderStyle = BorderStyle.FixedSingle;
            Credit.ForeColor = Color.Black;
            Credit.Location = new Point(347, 8);
            Credit.Name = "Credit";
            Credit.Size = new Size(94, 24);
            Credit.TabIndex = 484;
            Credit.TextAlign = ContentAlignment.MiddleCenter;
            // label14
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.Navy;
            label14.Location = new Point(229, 12);
            label14.Name = "label14";
            label14.Size = new Size(100, 16);
            label14.TabIndex = 483;
            label14.Tag = "صرف";
            label14.Text = "cashout";
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(960, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(36, 29);
            Cls.TabIndex = 465;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Sdate
            Sdate.BackColor = Color.LightSteelBlue;
            Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            Sdate.FlatAppearance.BorderColor = Color.DimGray;
            Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            Sdate.FlatStyle = FlatStyle.Flat;
            Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Sdate.ForeColor = Color.Navy;
            Sdate.Location = new Point(125, 14);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(121, 27);
            Sdate.TabIndex = 466;
            Sdate.Tag = "";
            Sdate.UseVisualStyleBackColor = false;
            Sdate.Click += new EventHandler(Sdate_Click);
            // label10
            label10.ForeColor = Color.Navy;
            label10.Location = new Point(18, 21);
            label10.Name = "label10";
            label10.Size = new Size(100, 16);
            label10.TabIndex = 467;
            label10.Tag = "من";
            label10.Text = "from";
            // Edate
            Edate.BackColor = Color.LightSteelBlue;
            Edate.BackgroundImageLayout = ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor = Color.DimGray;
            Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            Edate.FlatStyle = FlatStyle.Flat;
            Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Edate.ForeColor = Color.Navy;
            Edate.Location = new Point(421, 14);
            Edate.Name = "Edate";
            Edate.Size = new Size(121, 27);
            Edate.TabIndex = 468;
            Edate.Tag = "";
            Edate.UseVisualStyleBackColor = false;
            Edate.Click += new EventHandler(Edate_Click);
            // label11
            label11.ForeColor = Color.Navy;
            label11.Location = new Point(258, 19);
            label11.Name = "label11";
            label11.Size = new Size(100, 16);
            label11.TabIndex = 469;
            label11.Tag = "إلي";
            label11.Text = "to";
            // Month
            Month.BackColor = Color.DimGray;
            Month.BackgroundImageLayout = ImageLayout.Stretch;
            Month.FlatAppearance.BorderColor = Color.DimGray;
            Month.FlatAppearance.MouseOverBackColor = Color.Black;
            Month.FlatStyle = FlatStyle.Flat;
            Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Month.ForeColor = Color.White;
            Month.Location = new Point(414, 95);
            Month.Name = "Month";
            Month.Size = new Size(121, 27);
            Month.TabIndex = 482;
            Month.Tag = "الشهر";
            Month.Text = "Month";
            Month.UseVisualStyleBackColor = false;
            Month.Click += new EventHandler(Month_Click);
            // label5
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(630, 18);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 489;
            label5.Tag = "النوع";
            label5.Text = "type";
            // Rtype
            Rtype.BackColor = Color.DimGray;
            Rtype.BackgroundImageLayout = ImageLayout.Stretch;
            Rtype.FlatAppearance.BorderColor = Color.DimGray;
            Rtype.FlatAppearance.MouseOverBackColor = Color.Black;
            Rtype.FlatStyle = FlatStyle.Flat;
            Rtype.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rtype.ForeColor = Color.White;
            Rtype.Location = new Point(736, 14);
            Rtype.Name = "Rtype";
            Rtype.Size = new Size(150, 27);
            Rtype.TabIndex = 490;
            Rtype.Tag = "";
            Rtype.UseVisualStyleBackColor = false;
            Rtype.Click += new EventHandler(Type_Click);
            // Chop
            Chop.BackColor = Color.WhiteSmoke;
            Chop.Controls.Add(Chopx);
            Chop.Controls.Add(Rtype);
            Chop.Controls.Add(label5);
            Chop.Controls.Add(label11);
            Chop.Controls.Add(Edate);
            Chop.Controls.Add(label10);
            Chop.Controls.Add(Sdate);
            Chop.Location = new Point(30, 84);
            Chop.Name = "Chop";
            Chop.Size = new Size(919, 2);
            Chop.TabIndex = 496;
            // Chopx
            Chopx.Controls.Add(Cgroup);
            Chopx.Controls.Add(label15);
            Chopx.Controls.Add(label13);
            Chopx.Controls.Add(Phase);
            Chopx.Controls.Add(label12);
            Chopx.Controls.Add(Proj);
            Chopx.Controls.Add(Check1);
            Chopx.Controls.Add(label3);
            Chopx.Controls.Add(Month);
            Chopx.Controls.Add(Bank);
            Chopx.Controls.Add(label9);
            Chopx.Controls.Add(Ptype);
            Chopx.Controls.Add(label6);
            Chopx.Controls.Add(label7);
            Chopx.Controls.Add(Curr);
            Chopx.Controls.Add(User);
            Chopx.Controls.Add(label2);
            Chopx.Controls.Add(label1);
            Chopx.Controls.Add(Payee);
            Chopx.Controls.Add(Unit);
            Chopx.Location = new Point(7, 43);
            Chopx.Name = "Chopx";
            Chopx.Size = new Size(893, 153);
            Chopx.TabIndex = 505;
            // label13
            label13.ForeColor = Color.Navy;
            label13.Location = new Point(308, 72);
            label13.Name = "label13";
            label13.Size = new Size(100, 16);
            label13.TabIndex = 504;
            label13.Tag = "مرحلة";
            label13.Text = "phase";
            // Phase
            Phase.BackColor = Color.DimGray;
            Phase.BackgroundImageLayout = ImageLayout.Stretch;
            Phase.FlatAppearance.BorderColor = Color.DimGray;
            Phase.FlatAppearance.BorderSize = 0;
            Phase.FlatAppearance.MouseOverBackColor = Color.Black;
            Phase.FlatStyle = FlatStyle.Flat;
            Phase.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Phase.ForeColor = Color.White;
            Phase.Location = new Point(414, 66);
            Phase.Name = "Phase";
            Phase.Size = new Size(170, 24);
            Phase.TabIndex = 503;
            Phase.Tag = "";
            Phase.UseVisualStyleBackColor = false;
            // label12
            label12.ForeColor = Color.Navy;
            label12.Location = new Point(11, 71);
            label12.Name = "label12";
            label12.Size = new Size(100, 16);
            label12.TabIndex = 502;
            label12.Tag = "مشروع";
            label12.Text = "project";
            // Proj
            Proj.BackColor = Color.DimGray;
            Proj.BackgroundImageLayout = ImageLayout.Stretch;
            Proj.FlatAppearance.BorderColor = Color.DimGray;
            Proj.FlatAppearance.BorderSize = 0;
            Proj.FlatAppearance.MouseOverBackColor = Color.Black;
            Proj.FlatStyle = FlatStyle.Flat;
            Proj.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Proj.ForeColor = Color.White;
            Proj.Location = new Point(118, 66);
            Proj.Name = "Proj";
            Proj.Size = new Size(170, 24);
            Proj.TabIndex = 501;
            Proj.Tag = "";
            Proj.UseVisualStyleBackColor = false;
            Proj.Click += new EventHandler(Proj_Click);
            // Check1
            Check1.ForeColor = Color.Maroon;
            Check1.Location = new Point(750, 71);
            Check1.Name = "Check1";
            Check1.Size = new Size(119, 18);
            Check1.TabIndex = 500;
            Check1.Tag = "بدون";
            Check1.Text = "nobank";
            Check1.UseVisualStyleBackColor = true;
            // label3
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(623, 9);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 499;
            label3.Tag = "البنك";
            label3.Text = "bank";
            // Bank
            Bank.BackColor = Color.DimGray;
            Bank.BackgroundImageLayout = ImageLayout.Stretch;
            Bank.FlatAppearance.BorderColor = Color.DimGray;
            Bank.FlatAppearance.BorderSize = 0;
            Bank.FlatAppearance.MouseOverBackColor = Color.Black;
            Bank.FlatStyle = FlatStyle.Flat;
            Bank.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Bank.ForeColor = Color.White;
            Bank.Location = new Point(731, 8);
            Bank.Name = "Bank";
            Bank.Size = new Size(148, 24);
            Bank.TabIndex = 498;
            Bank.Tag = "";
            Bank.UseVisualStyleBackColor = false;
            Bank.Click += new EventHandler(Bank_Click);
            // label9
            label9.ForeColor = Color.Navy;
            label9.Location = new Point(623, 37);
            label9.Name = "label9";
            label9.Size = new Size(100, 16);
            label9.TabIndex = 496;
            label9.Tag = "النوع";
            label9.Text = "type";
            // Ptype
            Ptype.BackColor = Color.DimGray;
            Ptype.BackgroundImageLayout = ImageLayout.Stretch;
            Ptype.FlatAppearance.BorderColor = Color.DimGray;
            Ptype.FlatAppearance.BorderSize = 0;
            Ptype.FlatAppearance.MouseOverBackColor = Color.Black;
            Ptype.FlatStyle = FlatStyle.Flat;
            Ptype.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Ptype.ForeColor = Color.White;
            Ptype.Location = new Point(730, 37);
            Ptype.Name = "Ptype";
            Ptype.Size = new Size(149, 24);
            Ptype.TabIndex = 497;
            Ptype.Tag = "";
            Ptype.UseVisualStyleBackColor = false;
            Ptype.Click += new EventHandler(Ptype_Click);
            // label6
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(308, 11);
            label6.Name = "label6";
            label6.Size = new Size(100, 16);
            label6.TabIndex = 492;
            label6.Tag = "المحصل";
            label6.Text = "user";
            // label7
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(308, 40);
            label7.Name = "label7";
            label7.Size = new Size(100, 16);
            label7.TabIndex = 494;
            label7.Tag = "العملة";
            label7.Text = "curr";
            // Curr
            Curr.BackColor = Color.DimGray;
            Curr.BackgroundImageLayout = ImageLayout.Stretch;
            Curr.FlatAppearance.BorderColor = Color.DimGray;
            Curr.FlatAppearance.BorderSize = 0;
            Curr.FlatAppearance.MouseOverBackColor = Color.Black;
            Curr.FlatStyle = FlatStyle.Flat;
            Curr.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Curr.ForeColor = Color.White;
            Curr.Location = new Point(414, 37);
            Curr.Name = "Curr";
            Curr.Size = new Size(121, 24);
            Curr.TabIndex = 495;
            Curr.Tag = "";
            Curr.UseVisualStyleBackColor = false;
            Curr.Click += new EventHandler(Curr_Click);
            // User
            User.BackColor = Color.DimGray;
            User.BackgroundImageLayout = ImageLayout.Stretch;
            User.FlatAppearance.BorderColor = Color.DimGray;
            User.FlatAppearance.BorderSize = 0;
            User.FlatAppearance.MouseOverBackColor = Color.Black;
            User.FlatStyle = FlatStyle.Flat;
            User.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            User.ForeColor = Color.White;
            User.Location = new Point(414, 8);
            User.Name = "User";
            User.Size = new Size(121, 24);
            User.TabIndex = 491;
            User.Tag = "";
            User.UseVisualStyleBackColor = false;
            User.Click += new EventHandler(User_Click);
            // label2
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(11, 12);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 480;
            label2.Tag = "الشخص";
            label2.Text = "payee";
            // label1
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(11, 42);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 479;
            label1.Tag = "الوحدة";
            label1.Text = "unit";
            // Payee
            Payee.BackColor = Color.DimGray;
            Payee.BackgroundImageLayout = ImageLayout.Stretch;
            Payee.FlatAppearance.BorderColor = Color.DimGray;
            Payee.FlatAppearance.BorderSize = 0;
            Payee.FlatAppearance.MouseOverBackColor = Color.Black;
            Payee.FlatStyle = FlatStyle.Flat;
            Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Payee.ForeColor = Color.White;
            Payee.Location = new Point(118, 8);
            Payee.Name = "Payee";
            Payee.Size = new Size(170, 24);
            Payee.TabIndex = 475;
            Payee.Tag = "";
            Payee.UseVisualStyleBackColor = false;
            Payee.Click += new EventHandler(Payee_Click);
            // Unit
            Unit.BackColor = Color.DimGray;
            Unit.BackgroundImageLayout = ImageLayout.Stretch;
            Unit.FlatAppearance.BorderColor = Color.DimGray;
            Unit.FlatAppearance.BorderSize = 0;
            Unit.FlatAppearance.MouseOverBackColor = Color.Black;
            Unit.FlatStyle = FlatStyle.Flat;
            Unit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Unit.ForeColor = Color.White;
            Unit.Location = new Point(118, 37);
            Unit.Name = "Unit";
            Unit.Size = new Size(170, 24);
            Unit.TabIndex = 474;
            Unit.Tag = "";
            Unit.UseVisualStyleBackColor = false;
            Unit.Click += new EventHandler(Unit_Click);
            // Go
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.DimGray;
            Go.FlatAppearance.MouseOverBackColor = Color.Black;
            Go.FlatStyle = FlatStyle.Flat;
            Go.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Go.ForeColor = Color.White;
            Go.Location = new Point(582, 6);
            Go.Name = "Go";
            Go.Size = new Size(80, 46);
            Go.TabIndex = 476;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(RepGo_Click);
            // Print
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.DimGray;
            Print.FlatAppearance.MouseOverBackColor = Color.Black;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print.ForeColor = Color.White;
            Print.Location = new Point(666, 6);
            Print.Name = "Print";
            Print.Size = new Size(80, 46);
            Print.TabIndex = 477;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(RepPrint_Click);
            // Options
            Options.BackColor = Color.FromArgb(3, 94, 162);
            Options.BackgroundImageLayout = ImageLayout.Stretch;
            Options.FlatAppearance.BorderColor = Color.DimGray;
            Options.FlatAppearance.MouseOverBackColor = Color.Black;
            Options.FlatStyle = FlatStyle.Flat;
            Options.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Options.ForeColor = Color.White;
            Options.Location = new Point(834, 6);
            Options.Name = "Options";
            Options.Size = new Size(80, 46);
            Options.TabIndex = 497;
            Options.Tag = "إختيار";
            Options.Text = "options";
            Options.UseVisualStyleBackColor = false;
            Options.Click += new EventHandler(Options_Click);
            // Excel
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.DimGray;
            Excel.FlatAppearance.MouseOverBackColor = Color.Black;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(750, 6);
            Excel.Name = "Excel";
            Excel.Size = new Size(80, 46);
            Excel.TabIndex = 478;
            Excel.Tag = "إكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += new EventHandler(RepExcel_Click);
            // Head
            Head.BackColor = Color.FromArgb(0, 113, 197);
            Head.Controls.Add(Heady);
            Head.Controls.Add(Excel);
            Head.Controls.Add(Headx);
            Head.Controls.Add(Options);
            Head.Controls.Add(Go);
            Head.Controls.Add(Print);
            Head.Location = new Point(30, 24);
            Head.Name = "Head";
            Head.Size = new Size(921, 58);
            Head.TabIndex = 584;
            // Heady
            Heady.BackColor = Color.Transparent;
            Heady.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Heady.ForeColor = Color.White;
            Heady.Location = new Point(247, 1);
            Heady.Name = "Heady";
            Heady.Size = new Size(183, 51);
            Heady.TabIndex = 498;
            Heady.Tag = "font";
            Heady.Text = "treasrep";
            Heady.TextAlign = ContentAlignment.MiddleCenter;
            // Headx
            Headx.BackColor = Color.Transparent;
            Headx.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Headx.ForeColor = Color.LightSkyBlue;
            Headx.Location = new Point(2, 3);
            Headx.Name = "Headx";
            Headx.Size = new Size(240, 51);
            Headx.TabIndex = 13;
            Headx.Tag = "font";
            Headx.Text = "treasrep";
            Headx.TextAlign = ContentAlignment.MiddleCenter;
            // Grid1
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor = SystemColors.Window;
            gridStyle.Font = new Font("Tahoma", 8F);
            gridStyle.ForeColor = Color.White;
            gridStyle.SelectionBackColor = SystemColors.Highlight;
            gridStyle.SelectionForeColor = SystemColors.HighlightText;
            gridStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = gridStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(30, 121);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(921, 395);
            Grid1.TabIndex = 685;
            Grid1.Visible = false;
            // panel6
            panel6.BackColor = Color.FromArgb(0, 113, 197);
            panel6.Location = new Point(31, 122);
            panel6.Name = "panel6";
            panel6.Size = new Size(921, 395);
            panel6.TabIndex = 686;
            panel6.Visible = false;
            // Act7
            Act7.BackColor = Color.WhiteSmoke;
            Act7.FlatAppearance.BorderSize = 0;
            Act7.FlatAppearance.MouseOverBackColor = Color.White;
            Act7.FlatStyle = FlatStyle.Flat;
            Act7.Location = new Point(786, 89);
            Act7.Name = "Act7";
            Act7.Size = new Size(120, 30);
            Act7.TabIndex = 693;
            Act7.UseVisualStyleBackColor = false;
            // Act6
            Act6.BackColor = Color.WhiteSmoke;
            Act6.FlatAppearance.BorderSize = 0;
            Act6.FlatAppearance.MouseOverBackColor = Color.White;
            Act6.FlatStyle = FlatStyle.Flat;
            Act6.Location = new Point(660, 90);
            Act6.Name = "Act6";
            Act6.Size = new Size(120, 30);
            Act6.TabIndex = 692;
            Act6.UseVisualStyleBackColor = false;
            // Act5
            Act5.BackColor = Color.WhiteSmoke;
            Act5.FlatAppearance.BorderSize = 0;
            Act5.FlatAppearance.MouseOverBackColor = Color.White;
            Act5.FlatStyle = FlatStyle.Flat;
            Act5.Location = new Point(534, 90);
            Act5.Name = "Act5";
            Act5.Size = new Size(120, 30);
            Act5.TabIndex = 691;
            Act5.UseVisualStyleBackColor = false;
            // Act4
            Act4.BackColor = Color.WhiteSmoke;
            Act4.FlatAppearance.BorderSize = 0;
            Act4.FlatAppearance.MouseOverBackColor = Color.White;
            Act4.FlatStyle = FlatStyle.Flat;
            Act4.Location = new Point(408, 90);
            Act4.Name = "Act4";
            Act4.Size = new Size(120, 30);
            Act4.TabIndex = 690;
            Act4.UseVisualStyleBackColor = false;
            // Act3
            Act3.BackColor = Color.WhiteSmoke;
            Act3.FlatAppearance.BorderSize = 0;
            Act3.FlatAppearance.MouseOverBackColor = Color.White;
            Act3.FlatStyle = FlatStyle.Flat;
            Act3.Location = new Point(282, 90);
            Act3.Name = "Act3";
            Act3.Size = new Size(120, 30);
            Act3.TabIndex = 689;
            Act3.UseVisualStyleBackColor = false;
            // Act2
            Act2.BackColor = Color.WhiteSmoke;
            Act2.FlatAppearance.BorderSize = 0;
            Act2.FlatAppearance.MouseOverBackColor = Color.White;
            Act2.FlatStyle = FlatStyle.Flat;
            Act2.Location = new Point(156, 90);
            Act2.Name = "Act2";
            Act2.Size = new Size(120, 30);
            Act2.TabIndex = 688;
            Act2.UseVisualStyleBackColor = false;
            // Act1
            Act1.BackColor = Color.White;
            Act1.FlatAppearance.BorderSize = 0;
            Act1.FlatAppearance.MouseOverBackColor = Color.White;
            Act1.FlatStyle = FlatStyle.Flat;
            Act1.Location = new Point(30, 90);
            Act1.Name = "Act1";
            Act1.Size = new Size(120, 30);
            Act1.TabIndex = 687;
            Act1.UseVisualStyleBackColor = false;
            // Gridv
            Gridv.AllowUserToAddRows = false;
            Gridv.AllowUserToDeleteRows = false;
            Gridv.AllowUserToResizeRows = false;
            Gridv.BackgroundColor = Color.White;
            Gridv.BorderStyle = BorderStyle.None;
            Gridv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridvStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridvStyle.BackColor = SystemColors.Window;
            gridvStyle.Font = new Font("Tahoma", 8F);
            gridvStyle.ForeColor = Color.White;
            gridvStyle.SelectionBackColor = SystemColors.Highlight;
            gridvStyle.SelectionForeColor = SystemColors.HighlightText;
            gridvStyle.WrapMode = DataGridViewTriState.False;
            Gridv.DefaultCellStyle = gridvStyle;
            Gridv.GridColor = Color.Gainsboro;
            Gridv.Location = new Point(36, 126);
            Gridv.Name = "Gridv";
            Gridv.ReadOnly = true;
            Gridv.RowHeadersVisible = false;
            Gridv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Gridv.ScrollBars = ScrollBars.Vertical;
            Gridv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Gridv.Size = new Size(216, 452);
            Gridv.TabIndex = 694;
            Gridv.Visible = false;
            // Tree1
            Tree1.Location = new Point(32, 126);
            Tree1.Name = "Tree1";
            Tree1.Size = new Size(232, 456);
            Tree1.TabIndex = 695;
            // Pic
            Pic.BackColor = Color.Transparent;
            Pic.Location = new Point(283, 134);
            Pic.Name = "Pic";
            Pic.Size = new Size(654, 436);
            Pic.TabIndex = 697;
            // panel4
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(274, 125);
            panel4.Name = "panel4";
            panel4.Size = new Size(674, 456);
            panel4.TabIndex = 696;
            // Totp
            Totp.Controls.Add(Bal);
            Totp.Controls.Add(label16);
            Totp.Controls.Add(label8);
            Totp.Controls.Add(label14);
            Totp.Controls.Add(Credit);
            Totp.Controls.Add(Debit);
            Totp.Controls.Add(Total);
            Totp.Controls.Add(label4);
            Totp.Location = new Point(28, 537);
            Totp.Name = "Totp";
            Totp.Size = new Size(922, 48);
            Totp.TabIndex = 698;
            Totp.Visible = false;
            // label15
            label15.ForeColor = Color.Navy;
            label15.Location = new Point(11, 102);
            label15.Name = "label15";
            label15.Size = new Size(100, 16);
            label15.TabIndex = 506;
            label15.Tag = "مشروع";
            label15.Text = "group";
            // Cgroup
            Cgroup.FlatStyle = FlatStyle.Flat;
            Cgroup.FormattingEnabled = true;
            Cgroup.Location = new Point(117, 98);
            Cgroup.Name = "Cgroup";
            Cgroup.Size = new Size(171, 21);
            Cgroup.TabIndex = 661;
            // Treasrep
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(Chop);
            Controls.Add(Totp);
            Controls.Add(Pic);
            Controls.Add(Act7);
            Controls.Add(Act6);
            Controls.Add(Act5);
            Controls.Add(Act4);
            Controls.Add(Act3);
            Controls.Add(Act2);
            Controls.Add(Act1);
            Controls.Add(Head);
            Controls.Add(Cls);
            Controls.Add(panel4);
            Controls.Add(Grid1);
            Controls.Add(panel6);
            Controls.Add(Gridv);
            Controls.Add(Tree1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Treasrep";
            StartPosition = FormStartPosition.Manual;
            Text = "Treasrep";
            Chop.ResumeLayout(false);
            Chopx.ResumeLayout(false);
            Head.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Gridv).EndInit();
            Totp.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
