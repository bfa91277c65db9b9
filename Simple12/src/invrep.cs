/*
 * Runs an invoice report screen over one header table and its line table, both chosen in the
 * constructor from the type and subtype it is given. Seven tab buttons share one handler. Tab 1
 * shows a month and day tree, and most other tabs fill a side list with sums and draw a pie chart
 * into Pic; a click in that list fills Gridx with the matching rows. The Go button reads filter
 * values from the Tags of the option buttons, runs the report whose code is in Rtype.Tag into
 * Grid1, and adds chosen columns into the labels of the totals panel. Print, Excel and the address
 * button work on whatever Grid1 holds at that moment, and a double click in Grid1 either opens an
 * invoice or flips its paid flag.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace Simple12
{
    /// <summary>
    /// Report form for one invoice table and its line table. The constructor sets the table pair
    /// from (type, stype). Type 4 is purchases and 5 is sales; stype 1 is invoices and 2 is
    /// returns.
    /// </summary>
    public class invrep : Form
    {
        /// <summary>
        /// Holds the type given to the constructor. A value of 5 picks the client caption and the
        /// sales report choices, and any other value takes the purchase branch of those choices.
        /// Gox also tests it when it picks the discount flag file.
        /// </summary>
        int Type;
        /// <summary>
        /// Header table name that every header query in this form builds into its SQL text. It is
        /// public, so code outside the form can read it after construction.
        /// </summary>
        public string Table;
        /// <summary>
        /// Line table name paired with Table. The item, group and detail queries use it.
        /// </summary>
        public string Tabled;
        /// <summary>
        /// Report choices offered by Rtype_Click. The constructor selects the first entry, so Rtype
        /// always starts with a code.
        /// </summary>
        List<Item> Chos;
        /// <summary>
        /// Entries offered by the Unit chooser. The chosen value becomes Unit.Tag, and Gox and
        /// ShowGroup turn that into an id condition.
        /// </summary>
        private List<Item> Ids;
        /// <summary>
        /// Salesman entries for the User chooser. The chosen value becomes the sales condition in
        /// Gox and ShowGroup.
        /// </summary>
        private List<Item> Users;
        /// <summary>
        /// Payment type choices. In every entry the first two constructor values are equal, so
        /// Ptype.Tag gets 1, 0 or 2 whichever of them the chooser copies.
        /// </summary>
        List<Item> PTypes;
        /// <summary>
        /// Store entries for the Store chooser. The pick reaches Business.GetInvoices and
        /// GetInvoicesDets as storex.
        /// </summary>
        List<Item> Stores;
        /// <summary>
        /// Filled on every Group_Click from one of three group sets, chosen by the report code at
        /// that moment.
        /// </summary>
        List<Item> Groups;
        /// <summary>
        /// Paid status choices, 1 and 0. Gox passes the pick on as pst.
        /// </summary>
        List<Item> Pays;
        /// <summary>
        /// The current transaction year and the three years before it, offered by Year_Click.
        /// </summary>
        List<Item> Years;
        /// <summary>
        /// Area list from App.GetIds, shown by Area_Click. The pick becomes Area.Tag, which Gox
        /// passes as aserial.
        /// </summary>
        private List<Item> Areas;
        /// <summary>
        /// Number of the tab button clicked last, from 1 to 7. Act sets it and gridvclick reads it.
        /// It starts at 0, which matches no case, so a click in the side list before any tab only
        /// hides the chart.
        /// </summary>
        private int Index = 0;
        /// <summary>
        /// Serials from the last group dialog, each followed by a colon, such as "12:15:".
        /// Group_Click rebuilds it, and for detail reports Gox prefers it to Group.Tag.
        /// </summary>
        string GroupList = "";
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Button Act5;
        private Button Act4;
        private Button Act3;
        private Button Act2;
        private Button Act1;
        /// <summary>
        /// Main report grid. Gox, nodeclick, ShowGroup and Address_Click write it, and gridclick,
        /// Print, Prep, Prepx and Excel_Click read it.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel4;
        private Panel Pan1;
        /// <summary>
        /// Month and day tree. LoadDates fills it once when the form opens, and nodeclick reads the
        /// Tag of the chosen node.
        /// </summary>
        private TreeView Tree1;
        /// <summary>
        /// Side list of name and value pairs filled by the Load methods. Its current row names the
        /// entry that the Show methods look up again.
        /// </summary>
        private DataGridView Gridv;
        /// <summary>
        /// Chart surface. LoadDates and the Load methods set its BackgroundImage, and hiding it
        /// uncovers Gridx, which sits in the same panel.
        /// </summary>
        private Panel Pic;
        private Button Act6;
        private Button Act7;
        private Panel Chop;
        private Button Pstatus;
        private Label label8;
        private Button Group;
        private CheckBox Check1;
        private Label label12;
        private Button Item;
        private Label label3;
        private Button Store;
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
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Label label4;
        private Button Rtype;
        private Button Excel;
        private Button Options;
        private Button Print;
        private Button Go;
        private Label label5;
        private Button Year;
        private Button Month;
        /// <summary>
        /// Totals panel. Act hides it and RepGo_Click shows it again before Gox fills its labels.
        /// </summary>
        private Panel Totp;
        private Label Tax;
        private Label label18;
        private Label UnPaid;
        private Label label17;
        private Label Paid;
        private Label label19;
        private Label Net;
        private Label label16;
        private Label Profit;
        private Label label15;
        private Label Discount;
        private Label label13;
        private Label Total;
        private Label label14;
        /// <summary>
        /// Inner options panel that holds every filter except the report type and the dates. Demo
        /// mode disables it as a whole.
        /// </summary>
        private Panel Chopx;
        private Panel panel6;
        private Panel panel1;
        /// <summary>
        /// Returns sum for the chosen range. Gox sets it only for report code 3 and subtracts it
        /// from the net there.
        /// </summary>
        private Label Sret;
        private Label label21;
        private Button Area;
        /// <summary>
        /// When ticked, Prep prints the short nine-value row layout instead of every column.
        /// </summary>
        private CheckBox Check2;
        /// <summary>
        /// Quantity total. Detail reports and ShowGroup set it, and header reports leave it as it
        /// was.
        /// </summary>
        private Label Qty;
        private Label label22;
        /// <summary>
        /// Drill-down grid under Pic. ShapPayee or ShapItem reshapes it before each fill.
        /// </summary>
        private DataGridView Gridx;
        private Button Address;

        /// <summary>
        /// After this runs, Table and Tabled name the header and line tables. They keep these names
        /// for the life of the form. A type other than 4 or 5 leaves both null, and LoadDates then
        /// builds queries with no table name.
        /// </summary>
        public invrep(int type, int stype)
        {
            // Every control field is null until this runs, so each later line that touches a
            // control depends on this call coming first.
            InitializeComponent();
            // App.Rtl gets the whole form before any caption is set.
            App.Rtl(this);
            Type = type;
            // Year.Text is later passed where other calls pass App.TransName, in Gox and
            // changepay, and the Years list below is built from the same value.
            Year.Text = App.TransName;
            if (type == 4)
            {
                if (stype == 1)
                    Head.Text = Dictionary.GetProgLabel("pinvrep");
                else Head.Text = Dictionary.GetProgLabel("rpinvrep");
                // Purchase invoices are the default here, and stype 2 switches them to purchase
                // returns just below.
                Table = "pinv";
                Tabled = "pinvd";
                if (stype == 2)
                {
                    Table = "rpinv";
                    Tabled = "rpinvd";
                }
            }
            if (type == 5)
            {
                if (stype == 1)
                    Head.Text = Dictionary.GetProgLabel("sinvrep");
                else Head.Text = Dictionary.GetProgLabel("rsinvrep");
                Table = "sinv";
                Tabled = "sinvd";
                if (stype == 2)
                {
                    Table = "rsinv";
                    Tabled = "rsinvd";
                }

            }
            // Tab captions come from the label dictionary. Only Act2 depends on Type: it reads
            // clients for sales and suppliers otherwise.
            Act1.Text = Dictionary.GetProgLabel("dates");
            if (Type == 5)
                Act2.Text = Dictionary.GetProgLabel("clients");
            else Act2.Text = Dictionary.GetProgLabel("suppliers");
            Act3.Text = Dictionary.GetProgLabel("items");
            Act4.Text = Dictionary.GetProgLabel("salesmen");
            Act5.Text = Dictionary.GetProgLabel("groups");
            Act6.Text = Dictionary.GetProgLabel("areas");
            Act7.Text = Dictionary.GetProgLabel("units");
            // All seven tab buttons share the Act handler, which tells them apart by name.
            Act1.Click += Act;
            Act2.Click += Act;
            Act3.Click += Act;
            Act4.Click += Act;
            Act5.Click += Act;
            Act6.Click += Act;
            Act7.Click += Act;
            // Only a double click on a tree node loads its invoices. A single click just selects
            // the node.
            Tree1.DoubleClick += nodeclick;
            // LoadDates reads Table, so it must run after Table is set above.
            LoadDates();
            // The side list keeps this two-column shape for every tab. The Load methods only clear
            // and refill its rows.
            ShapGrid();
            Gridv.Click += gridvclick;
            // App.SetDates gets both date buttons, the Month button, the current month and the
            // year text, and sets the starting range from them.
            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month, Year.Text);
            Chos = new List<Item>();
            PTypes = new List<Item>();
            Pays = new List<Item>();
            // o is reused for every choice Item built below, and each one is added to its list
            // right after it is made.
            Item o;
            // The Serial of each Chos entry becomes Rtype.Tag, and that tag decides the report
            // layout. Codes 1 to 4 list invoice headers (pinv, rpinv, sinv, rsinv). Codes 5 to 8
            // list the matching detail lines, where code minus 4 gives the header code. Codes 9
            // and 10 are group summaries.
            if (Type == 5)
            {
                if (stype == 1)
                {
                    o = new Item("3", "3", Dictionary.GetProgLabell("sinv"));
                    Chos.Add(o);
                    o = new Item("7", "7", Dictionary.GetProgLabell("sinvd"));
                    Chos.Add(o);
                    o = new Item("10", "10", Dictionary.GetProgLabell("sgroup"));
                    Chos.Add(o);
                }
                else
                {
                    o = new Item("4", "4", Dictionary.GetProgLabell("rsinv"));
                    Chos.Add(o);
                    o = new Item("8", "8", Dictionary.GetProgLabell("rsinvd"));
                    Chos.Add(o);
                }
            }
            else
            {
                if (stype == 1)
                {
                    o = new Item("1", "1", Dictionary.GetProgLabell("pinv"));
                    Chos.Add(o);
                    o = new Item("5", "5", Dictionary.GetProgLabell("pinvd"));
                    Chos.Add(o);
                    o = new Item("9", "9", Dictionary.GetProgLabell("pgroup"));
                    Chos.Add(o);
                }
                else
                {
                    o = new Item("2", "2", Dictionary.GetProgLabell("rpinv"));
                    Chos.Add(o);
                    o = new Item("6", "6", Dictionary.GetProgLabell("rpinvd"));
                    Chos.Add(o);
                }
            }
            // Payment type filter values. Gox passes the chosen one to Business.GetInvoices and,
            // for report code 3, turns it into a type condition on the returns sum.
            o = new Item("1", "1", Dictionary.GetProgLabell("cash"));
            PTypes.Add(o);
            o = new Item("0", "0", Dictionary.GetProgLabell("futures"));
            PTypes.Add(o);
            o = new Item("2", "2", Dictionary.GetProgLabell("visa"));
            PTypes.Add(o);
            // When cust.txt is present, the payment type filter starts on the first entry instead
            // of staying empty.
            if (File.Exists("cust.txt"))
            {
                Ptype.Text = PTypes[0].Descx;
                Ptype.Tag = PTypes[0].Ref;
            }

            // Paid status values, used only by Pstatus_Click.
            o = new Item("1", "1", Dictionary.GetProgLabell("paid"));
            Pays.Add(o);
            o = new Item("0", "0", Dictionary.GetProgLabell("unpaid"));
            Pays.Add(o);
            // Only the current transaction year and the three before it can be chosen.
            // App.TransName must parse as an integer or the form fails to open.
            Years = new List<Item>();
            // Each entry parses App.TransName again. For a transaction year Y, the list reads Y,
            // Y-1, Y-2 and Y-3 in that order.
            Years.Add(new Item("0", "0", (int.Parse(App.TransName)).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 1).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 2).ToString()));
            Years.Add(new Item("0", "0", (int.Parse(App.TransName) - 3).ToString()));
            // Rtype must hold a tag from here on, because gridclick, Gox and Print_Click parse it
            // without a null check.
            Rtype.Text = Chos[0].Descx;
            Rtype.Tag = Chos[0].Serial;
            // The area, unit, salesman and store lists come from App.GetIds by type code. The unit
            // list asks for several codes joined by colons.
            Areas = App.GetIds("14");
            Ids = App.GetIds("53:55:59");
            Users = App.GetIds("13");
            Stores = App.GetIds("1");
            // With no current user, the full Ids list from App.GetIds stays in place.
            if (App.CurUser != null)
            {
                // Every user whose serial is not 99999 sees only the type 53 entries in usetypes
                // that belong to them. Only serial 99999 keeps the full list from App.GetIds.
                if (App.CurUser.Serial != "99999")
                {
                    // The list is replaced, not filtered, so entries from the earlier GetIds call
                    // are dropped.
                    Ids = new List<Item>();
                    List<List<string>> records;
                    // The serial is appended to the SQL text as it is, so the where clause
                    // compares type 53 rows with that raw value.
                    records = DataAccess.ExecQuary("select id,descx from usetypes where type=53 and serial=" + App.CurUser.Serial, App.UserName);
                    // Query results carry a header row at index 0, so data starts at 1. Every loop
                    // over ExecQuary results in this file follows the same rule.
                    for (int i = 1; i < records.Count; i++)
                    {
                        // The id fills both of the first two fields, so the chooser gets the same
                        // value whichever one it copies.
                        Item r = new Item(records[i][0], records[i][0], records[i][1]);
                        Ids.Add(r);
                    }
                }
            }
            // In demo mode the extra filters are locked, and the date range is pinned to today
            // below.
            if (App.Demo == 1)
                Chopx.Enabled = false;
            // With these tags cleared, Gox sees no unit, group, paid, payee or salesman filter
            // until one is chosen. The designer gives Pstatus a text tag, and this clears it too.
            Unit.Tag = null;
            Group.Tag = null;
            Pstatus.Tag = null;
            Payee.Tag = null;
            User.Tag = null;
            // A height of 2 means the options panel is collapsed. Options_Click and Gox both test
            // for this value.
            Chop.Height = 2;
            // Grid1 double clicks go to gridclick, which acts on the current report code and
            // column.
            Grid1.DoubleClick += gridclick;
            if (App.Demo == 1)
            {
                // Demo mode sets both ends of the range to today and disables the date buttons, so
                // Gox always runs over a single day.
                Sdate.Text = DateTime.Now.ToShortDateString();
                Edate.Text = DateTime.Now.ToShortDateString();
                Sdate.Enabled = false;
                Edate.Enabled = false;
            }

        }
        /// <summary>
        /// A double click on column 8 of a header report (codes 1 to 4) toggles the paid status.
        /// Any other double click opens the invoice.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Rtype.Tag is read when the click happens, so the last chosen report code decides the
            // action, even if Grid1 still shows rows from an earlier run or from nodeclick.
            int tt = int.Parse(Rtype.Tag.ToString());
            // Column 8 holds the paid status text in the header layout, which is why only codes 1
            // to 4 toggle it.
            if (Grid1.CurrentCell.ColumnIndex == 8 & tt <= 4)
            {
                // The row Tag holds the header id and cell 0 holds the ref. changepay matches the
                // database row on both.
                string id = Grid1.CurrentRow.Tag.ToString();
                changepay(tt, id,
                    Grid1.CurrentRow.Cells[0].Value.ToString());
            }
            else
            {
                // Group reports 9 and 10 have no single invoice behind a row, so they fail this
                // test and a double click does nothing.
                if (Grid1.CurrentRow != null && tt <= 8)
                {
                    int tty;
                    tty = int.Parse(Rtype.Tag.ToString());
                    // Detail codes 5 to 8 map back to header codes 1 to 4, so the invoice viewer
                    // always gets a header type.
                    if (tty > 4) tty = tty - 4;
                    // invd gets the header type, 0 and the row id, and GetRec then loads the
                    // record by its ref. The dialog is modal, and Grid1 is not requeried after it
                    // closes.
                    invd f = new invd(tty, 0, Grid1.CurrentRow.Tag.ToString());
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Handles all seven tab buttons. The tab number is taken from the digit after "Act" in the
        /// button name, so renaming a button breaks this.
        /// </summary>
        private void Act(object sender, EventArgs e)
        {
            // Each tab click hides the totals, the report grid and panel6, and empties both grids,
            // so the results of a previous Go run are lost when tabs change.
            Totp.Visible = false;
            Pic.Visible = true;
            Grid1.Visible = false;
            panel6.Visible = false;
            Grid1.Rows.Clear();
            Gridv.Rows.Clear();
            Gridv.Visible = true;
            // sender is cast to Button, so this handler must only be attached to buttons.
            Button b = (Button)sender;
            // Controls[nam] only finds the tab buttons because they sit directly on the form, not
            // inside a panel.
            for (int i = 1; i < 8; i++)
            {
                string nam = "Act" + (i).ToString();
                // All seven buttons are reset to the idle colour before the clicked one is marked
                // white.
                Controls[nam].BackColor = Color.WhiteSmoke;
            }
            // For example, a click on Act5 gives Substring(3) = "5", so Index becomes 5, and
            // gridvclick later maps that to the group drill-down.
            Index = int.Parse(b.Name.Substring(3));
            b.BackColor = Color.White;

            // Tab 1 shows the date tree, which LoadDates filled when the form opened. The other
            // tabs reload their list from the database on every click.
            switch (int.Parse(b.Name.Substring(3)))
            {
                case 1:
                    Tree1.Visible = true;
                    // Tab 1 swaps the side list for the tree and leaves Pic showing whatever image
                    // it has.
                    Gridv.Visible = false;
                    break;
                case 2:
                    // Tabs 2 to 6 requery the whole header or line table with no date range. The
                    // filters in the options panel do not apply to them.
                    LoadClients();
                    break;
                case 3:
                    LoadItems();
                    break;
                case 4:
                    LoadSales();
                    break;
                case 5:
                    LoadGroups();
                    break;
                case 6:
                    LoadAreas();
                    break;
                case 7:
                    // Tab 7 calls LoadUnits, which has an empty body, so this tab only clears the
                    // grids.
                    LoadUnits();
                    break;
            }
        }
        /// <summary>
        /// Drills into the row picked in the side list. Index holds the last tab chosen. Tabs 1, 6
        /// and 7 have no drill-down here.
        /// </summary>
        private void gridvclick(object sender, EventArgs e)
        {
            // Hiding Pic uncovers Gridx, which shares panel4, before the drill-down fills it.
            Pic.Visible = false;
            panel4.SendToBack();
            // Index comes from Act. It is 0 before any tab is clicked, and 1, 6 and 7 match no
            // case, so those leave Gridx untouched.
            switch (Index)
            {
                case 2:
                    ShowPayee();
                    break;
                case 3:
                    ShowItem();
                    break;
                case 4:
                    ShowSales();
                    break;
                case 5:
                    ShowGroupd();
                    break;
            }
        }
        /// <summary>
        /// Two columns, name and value, 130 and 70 pixels wide. The Load methods write only cells 0
        /// and 1.
        /// </summary>
        private void ShapGrid()
        {
            Gridv.Columns.Clear();
            int i = Gridv.Columns.Add("", Dictionary.GetProgLabell("name"));
            Gridv.Columns[i].Width = 130;
            i = Gridv.Columns.Add("", Dictionary.GetProgLabell("value"));
            Gridv.Columns[i].Width = 70;
        }
        /// <summary>
        /// Six Gridx columns for header drill-downs. ShowPayee and ShowSales fill the first five
        /// and leave column 5 empty.
        /// </summary>
        private void ShapPayee()
        {
            Gridx.Columns.Clear();
            int i = Gridx.Columns.Add("", Dictionary.GetProgLabell("num"));
            Gridx.Columns[i].Width = 70;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("date"));
            Gridx.Columns[i].Width = 90;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("value"));
            Gridx.Columns[i].Width = 80;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("name"));
            Gridx.Columns[i].Width = 270;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("salesman"));
            Gridx.Columns[i].Width = 170;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Gridx.Columns[i].Width = 270;
        }
        /// <summary>
        /// Six Gridx columns for line drill-downs, all six filled by ShowItem and ShowGroupd. Both
        /// shape methods clear the columns first, so each call replaces the other layout.
        /// </summary>
        private void ShapItem()
        {
            Gridx.Columns.Clear();
            int i = Gridx.Columns.Add("", Dictionary.GetProgLabell("num"));
            Gridx.Columns[i].Width = 70;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("date"));
            Gridx.Columns[i].Width = 90;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("name"));
            Gridx.Columns[i].Width = 270;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("value"));
            Gridx.Columns[i].Width = 80;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Gridx.Columns[i].Width = 80;
            i = Gridx.Columns.Add("", Dictionary.GetProgLabell("price"));
            Gridx.Columns[i].Width = 80;
        }
        /// <summary>
        /// Tree nodes come in two kinds. Day nodes carry a date string in Tag, and month nodes
        /// carry the month number 1 to 12. TryParse tells them apart. This works because a bare
        /// month number such as "3" does not parse as a date.
        /// </summary>
        private void nodeclick(object sender, EventArgs e)
        {
            // This handler switches from the charts and side list to Grid1. BringToFront only
            // changes the stacking order; Totp shows only if its Visible flag is set, which Act
            // clears and RepGo_Click sets.
            Pic.Visible = false;
            panel4.Visible = false;
            Grid1.Visible = true;
            Tree1.Visible = false;
            Totp.BringToFront();
            ShapPayee();
            // With no node selected, Grid1 is shown but keeps its previous columns and rows.
            if (Tree1.SelectedNode != null)
            {
                // These captions use GetProgLabel, while the side list and the drill-down grids
                // use GetProgLabell.
                Grid1.Columns.Clear();
                int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
                Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabel("payee"));
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabel("sales"));
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabel("comment"));
                Grid1.Columns[i].Width = 200;

                DateTime d;
                d = new DateTime();
                // Day nodes query a single date and also look up the salesman name for each row.
                if (DateTime.TryParse(Tree1.SelectedNode.Tag.ToString(), out d))
                {
                    Grid1.Rows.Clear();
                    // App.PrepDate turns the parsed day into text for the SQL, and the table is
                    // whichever one the constructor set.
                    List<List<string>> r = DataAccess.ExecQuary("select id,ref,date,amount,pdesc,sales,comment from " +
                        Table + " where date=" + App.PrepDate(d), App.TransName);
                    for (int j = 1; j < r.Count; j++)
                    {
                        i = Grid1.Rows.Add();
                        // The row Tag keeps the header id, so gridclick and changepay can find the
                        // invoice later.
                        Grid1.Rows[i].Tag = r[j][0];
                        Grid1.Rows[i].Cells[0].Value = r[j][1];
                        Grid1.Rows[i].Cells[1].Value = App.AdjustDate(r[j][2]);
                        Grid1.Rows[i].Cells[2].Value = r[j][3];
                        Grid1.Rows[i].Cells[3].Value = r[j][4];
                        // One extra query per row turns the salesman serial into its name from the
                        // data store.
                        Grid1.Rows[i].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                            r[j][5], App.DataName);
                        Grid1.Rows[i].Cells[5].Value = r[j][6];
                    }
                }
                else
                {
                    // Month nodes match every year held in the transaction store. They fill only
                    // five of the six columns.
                    Grid1.Rows.Clear();
                    // The month number from the node Tag goes into the SQL as text. It is always 1
                    // to 12, because LoadDates sets it from its loop counter.
                    List<List<string>> r = DataAccess.ExecQuary("select id,ref,date,amount,pdesc,comment from " +
                        Table + " where month(date)=" + Tree1.SelectedNode.Tag.ToString(), App.TransName);
                    for (int j = 1; j < r.Count; j++)
                    {
                        i = Grid1.Rows.Add();
                        // Column 5 is left empty here, because this query reads no salesman field.
                        Grid1.Rows[i].Tag = r[j][0];
                        Grid1.Rows[i].Cells[0].Value = r[j][1];
                        Grid1.Rows[i].Cells[1].Value = App.AdjustDate(r[j][2]);
                        Grid1.Rows[i].Cells[2].Value = r[j][3];
                        Grid1.Rows[i].Cells[3].Value = r[j][4];
                        Grid1.Rows[i].Cells[4].Value = r[j][5];
                    }
                }

            }

        }
        /// <summary>
        /// Builds the month and day tree and two bar charts: the yearly totals by month, and the
        /// daily totals for the current month only.
        /// </summary>
        private void LoadDates()
        {
            // r collects one point per month for the yearly chart, and m collects one point per
            // day of the current month for the upper chart.
            List<GraphPoint> r = new List<GraphPoint>();
            List<GraphPoint> m = new List<GraphPoint>();
            int i = 1;
            string x;
            TreeNode n;
            // i runs from 1 to 12, and each month costs two queries: one for its total and one for
            // the per-day breakdown.
            for (; i < 13; i++)
            {
                // The sum covers every row in the transaction store whose date falls in month i,
                // whatever its year.
                x = DataAccess.ExecVal("select sum(amount) from " + Table + " where month(Date)=" + i.ToString(),
                    App.TransName);
                // The "#,###,###" format shows zero as an empty string. For example, 1234567.8
                // becomes "1,234,568" and 0 becomes "". If parsing fails, x keeps the raw text
                // from the query.
                try
                {
                    x = double.Parse(x).ToString("#,###,###");
                }
                catch (Exception)
                {
                }
                // For example, a month totalling 1234567.8 gets the month caption followed by
                // [1,234,568], and an empty month gets [].
                n = new TreeNode(App.GetlMonthDesc(i) + "[" + x + "]");
                // Per-day sums for month i in date order. Each one becomes a child node and, in
                // the current month, a chart point.
                List<List<string>> q = DataAccess.ExecQuary("select date,sum(amount) from " + Table +
                    " where month(date)=" + i.ToString() + " group by date order by date", App.TransName);
                for (int j = 1; j < q.Count; j++)
                {
                    // If a day cannot be parsed or formatted, it is skipped without a message, and
                    // its node is left out.
                    try
                    {
                        // For example, a day sum of 2500.4 becomes "2,500". float.Parse then reads
                        // the group separator back when the chart point is built.
                        string tt = double.Parse(q[j][1]).ToString("###,###");
                        TreeNode m2 = new TreeNode(App.AdjustDate(q[j][0]) + "[" + tt + "]");
                        // The Tag holds the adjusted date text that nodeclick later gives to
                        // DateTime.TryParse.
                        m2.Tag = App.AdjustDate(q[j][0]);
                        n.Nodes.Add(m2);
                        // Only days in the current calendar month are added to the upper chart.
                        if (i == DateTime.Now.Month)
                            m.Add(new GraphPoint(float.Parse(tt), DateTime.Parse(q[j][0]).Day.ToString()));
                    }
                    catch (Exception)
                    {
                    }
                }
                // A month node gets its bare number as Tag, the text that nodeclick's TryParse
                // rejects.
                n.Tag = i.ToString();
                Tree1.Nodes.Add(n);
                // An empty month sum (either no rows or the zero format above) is charted as 0.
                if (x == "") x = "0";
                // float.Parse accepts the thousands separators added by the format above, so
                // "1,234,568" charts as 1234568.
                r.Add(new GraphPoint(float.Parse(x), App.GetlMonthDesc(i)));
            }
            // Each chart is drawn only when it has points. Once the loop finishes, r holds twelve
            // points, while m may be empty early in a month or when the month has no rows.
            Bitmap t = null;
            Bitmap t1 = null;
            if (m.Count > 0)
                t = Draw.DrawRect(600, 200, m, Dictionary.GetProgLabel("thismonth"));
            if (r.Count > 0)
                t1 = Draw.DrawRect(600, 200, r, Dictionary.GetProgLabell("yearly"));
            // The yearly chart is drawn at y=220 under the monthly one at y=10, inside a bitmap
            // the size of Pic.
            Bitmap bit = new Bitmap(Pic.Width, Pic.Height);
            // g draws onto bit, and the bitmap becomes Pic's background, replacing any image a
            // Load method put there.
            Graphics g = Graphics.FromImage(bit);
            if (t1 != null)
                g.DrawImage(t1, new PointF(30, 220));
            if (t != null)
                g.DrawImage(t, new PointF(30, 10));
            Pic.BackgroundImage = bit;
        }
        /// <summary>
        /// Totals the line table per item, then adds each item into every item group whose Ref is a
        /// strict prefix of the item code. For example, group Ref "01" takes item code "0105" but
        /// not "01". An item that matches several nested groups is counted in each of them.
        /// </summary>
        private void LoadGroups()
        {
            // The old chart is cleared before the queries run, so Pic is blank while the totals
            // are built.
            Pic.BackgroundImage = null;
            List<GraphPoint> h2 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            string col = "item";
            // Set 2 is the same group set that ShowGroup uses for item summaries. Each entry has
            // its code prefix in Ref and its name in Descx.
            List<Item> groups = App.GetItemGroups("2");
            // col names the grouping column of the line table. The whole table is read with no
            // date range, largest total first.
            List<List<string>> records = DataAccess.ExecQuary("select " + col +
                ",sum(qty),sum(total),sum(cost) from " + Tabled +
                " group by " + col + " order by sum(total) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {
                // Each item serial is turned into its code with one lookup per row, and the prefix
                // test below works on that code.
                string code = DataAccess.ExecVal("select code from enterprise where serial=" + records[j][0],
                    App.DataName);
                for (int i = 0; i < groups.Count; i++)
                {
                    // The code must be strictly longer than the Ref, so an item whose code equals
                    // a group Ref is never counted in that group.
                    if (code.Length > groups[i].Ref.Length)
                    {
                        if (groups[i].Ref == code.Substring(0, groups[i].Ref.Length))
                        {
                            // On each group Item, the fields are reused as running totals. Qty
                            // holds quantity, Total holds value, Price holds cost, and Serial
                            // holds value minus cost. Each is stored as a string with up to two
                            // decimals.
                            if (groups[i].Qty == "") groups[i].Qty = "0";
                            if (groups[i].Total == "") groups[i].Total = "0";
                            if (groups[i].Price == "") groups[i].Price = "0";
                            if (groups[i].Serial == "") groups[i].Serial = "0";
                            if (records[j][1] != "") groups[i].Qty = (double.Parse(groups[i].Qty) +
                                double.Parse(records[j][1])).ToString("######.##");
                            if (records[j][2] != "") groups[i].Total = (double.Parse(groups[i].Total)
                                + double.Parse(records[j][2])).ToString("######.##");
                            if (records[j][3] != "") groups[i].Price = (double.Parse(groups[i].Price) +
                                double.Parse(records[j][3])).ToString("######.##");
                            // Value minus cost is added only when both sums are present. For
                            // example, a total of 150 and a cost of 100 add 50.
                            if (records[j][2] != "" & records[j][3] != "")
                                groups[i].Serial = (double.Parse(groups[i].Serial) + double.Parse(records[j][2])
                                 - double.Parse(records[j][3])).ToString("######.##");
                        }

                    }
                }
                // Keeps the window responsive, because there is one lookup query per item.
                Application.DoEvents();
            }
            // Rows come out in the order of the group list, not sorted by value.
            for (int i = 0; i < groups.Count; i++)
            {
                // Groups with no quantity are left out of both the list and the pie chart.
                if (groups[i].Qty != "" & groups[i].Qty != "0")
                {
                    int n;
                    n = Gridv.Rows.Add();
                    // The side list shows the group name, which ShowGroupd later uses to look the
                    // group code up again.
                    Gridv.Rows[n].Cells[0].Value =
                      groups[i].Descx;
                    Gridv.Rows[n].Cells[1].Value =
                        groups[i].Total;
                    // An empty Total becomes 0, so float.Parse works for a group that has quantity
                    // but no value.
                    if (groups[i].Total == "") groups[i].Total = "0";
                    h2.Add(new GraphPoint(float.Parse(groups[i].Total),
                        groups[i].Descx));
                }
            }
            // DrawPie gets the panel size and the points collected above, and its image replaces
            // Pic's background.
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, h2, 200);
        }
        private void LoadUnits()
        {
        }
        /// <summary>
        /// One pie slice per payee name, biggest first. A null amount sum makes float.Parse throw.
        /// </summary>
        public void LoadClients()
        {
            // As with every Load method, the chart is cleared before the query runs.
            Pic.BackgroundImage = null;
            List<GraphPoint> h2 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            // Sums are taken per payee name over the whole header table, largest first, so payees
            // that share a name share one row.
            List<List<string>> records = DataAccess.ExecQuary("select pdesc,sum(amount) from " + Table +
                   " group by pdesc order by sum(amount) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {
                int n;
                n = Gridv.Rows.Add();
                Gridv.Rows[n].Cells[0].Value =
                    records[j][0];
                Gridv.Rows[n].Cells[1].Value =
                    records[j][1];
                // Each slice takes its value from the sum text and its caption from the name.
                h2.Add(new GraphPoint(float.Parse(records[j][1]),
                    records[j][0]));
            }
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, h2, 200);
        }
        /// <summary>
        /// Groups by salesman serial and shows the name from enterprise. Each row costs one lookup
        /// query.
        /// </summary>
        public void LoadSales()
        {
            Pic.BackgroundImage = null;
            List<GraphPoint> h2 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            // Grouping uses the salesman serial, so each serial gets its own row even when two
            // serials share a name.
            List<List<string>> records = DataAccess.ExecQuary("select sales,sum(amount) from " + Table +
                   " group by sales order by sum(amount) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {
                // One lookup per row turns the serial into the name shown in the list and on the
                // slice.
                string desc = DataAccess.ExecVal("select descx from enterprise where serial=" +
                 records[j][0], App.DataName);
                int n;
                n = Gridv.Rows.Add();
                Gridv.Rows[n].Cells[0].Value = desc;
                Gridv.Rows[n].Cells[1].Value =
                    records[j][1];
                h2.Add(new GraphPoint(float.Parse(records[j][1]),
                    desc));
            }
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, h2, 200);
        }
        /// <summary>
        /// Same pattern as LoadSales, grouped by area serial.
        /// </summary>
        public void LoadAreas()
        {
            Pic.BackgroundImage = null;
            List<GraphPoint> h2 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            // Sums per area serial over the whole header table, largest first.
            List<List<string>> records = DataAccess.ExecQuary("select area,sum(amount) from " + Table +
                " group by area order by sum(amount) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {
                // The area name is looked up in enterprise, the same table that holds the salesman
                // and payee names.
                string desc = DataAccess.ExecVal("select descx from enterprise where serial=" +
                 records[j][0], App.DataName);
                int n;
                n = Gridv.Rows.Add();
                Gridv.Rows[n].Cells[0].Value = desc;
                Gridv.Rows[n].Cells[1].Value =
                    records[j][1];
                h2.Add(new GraphPoint(float.Parse(records[j][1]),
                    desc));
            }
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, h2, 200);
        }
        /// <summary>
        /// Groups the line table by item description, not by item serial.
        /// </summary>
        public void LoadItems()
        {
            Pic.BackgroundImage = null;
            List<GraphPoint> h2 = new List<GraphPoint>();
            Gridv.Rows.Clear();
            // ShowItem later looks the item up again by the description shown here.
            List<List<string>> records = DataAccess.ExecQuary("select descx,sum(total) from " + Tabled +
        " group by descx order by sum(total) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {

                int n;
                n = Gridv.Rows.Add();
                Gridv.Rows[n].Cells[0].Value = records[j][0];
                Gridv.Rows[n].Cells[1].Value =
                   records[j][1];
                // The slice value is the summed line total, and its caption is the description
                // text.
                h2.Add(new GraphPoint(float.Parse(records[j][1]),
                    records[j][0]));
            }
            Pic.BackgroundImage = Draw.DrawPie(Pic.Width, Pic.Height, h2, 200);
        }
        /// <summary>
        /// Finds the payee serial again from the name shown in the side list, with single quotes
        /// doubled for the SQL literal. If two entries share a name, the first one returned is
        /// used.
        /// </summary>
        public void ShowPayee()
        {
            // Gridx is reshaped and, when a side list row is current, cleared and refilled.
            ShapPayee();
            if (Gridv.CurrentRow != null)
            {
                // The name shown in the side list is the only link back to the payee, so the
                // serial is found again from it.
                string id = DataAccess.ExecVal("select serial from enterprise where descx='" +
                     Gridv.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") +
                    "'", App.DataName);
                Gridx.Rows.Clear();
                // All headers for that payee are read, with no date range and no other filter.
                List<List<string>> records = DataAccess.ExecQuary("select id,ref,date,amount,pdesc,comment from " + Table +
                    " where payee=" + id, App.TransName);
                for (int j = 1; j < records.Count; j++)
                {
                    int n;
                    n = Gridx.Rows.Add();
                    // Each row Tag keeps the header id, as in the other grids.
                    Gridx.Rows[n].Tag =
                       records[j][0];

                    Gridx.Rows[n].Cells[0].Value = records[j][1];
                    // Dates shorter than 10 characters are left blank rather than passed to
                    // AdjustDate.
                    if (records[j][2].Length > 9)
                        Gridx.Rows[n].Cells[1].Value =
                               App.AdjustDate(records[j][2]);
                    // Cells 2 to 4 take amount, pdesc and comment in the order the query returns
                    // them.
                    Gridx.Rows[n].Cells[2].Value = records[j][3];
                    Gridx.Rows[n].Cells[3].Value = records[j][4];
                    Gridx.Rows[n].Cells[4].Value = records[j][5];
                }
            }
        }
        /// <summary>
        /// Same as ShowPayee, but filters headers by salesman.
        /// </summary>
        public void ShowSales()
        {
            // Same layout and loop as ShowPayee. Only the where clause differs, matching the sales
            // column.
            ShapPayee();
            if (Gridv.CurrentRow != null)
            {
                string id = DataAccess.ExecVal("select serial from enterprise where descx='" +
                    Gridv.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") +
                   "'", App.DataName);
                Gridx.Rows.Clear();
                // All headers for that salesman are read, with no date range.
                List<List<string>> records = DataAccess.ExecQuary("select id,ref,date,amount,pdesc,comment from " + Table +
                    " where sales=" + id, App.TransName);
                for (int j = 1; j < records.Count; j++)
                {
                    int n;
                    n = Gridx.Rows.Add();
                    Gridx.Rows[n].Tag = records[j][0];
                    Gridx.Rows[n].Cells[0].Value = records[j][1];
                    if (records[j][2].Length > 9)
                        Gridx.Rows[n].Cells[1].Value =
                                App.AdjustDate(records[j][2]);
                    Gridx.Rows[n].Cells[2].Value = records[j][3];
                    Gridx.Rows[n].Cells[3].Value = records[j][4];
                    Gridx.Rows[n].Cells[4].Value = records[j][5];
                }
            }
        }
        /// <summary>
        /// Lists the detail lines of the item named in the side list, with the payee name looked up
        /// for each line.
        /// </summary>
        public void ShowItem()
        {
            // ShapItem gives Gridx six columns before any rows are added.
            ShapItem();
            if (Gridv.CurrentRow != null)
            {

                // The item serial is found from the description that LoadItems took from the line
                // table.
                string id = DataAccess.ExecVal("select serial from enterprise where descx='" +
                    Gridv.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") +
                    "'", App.DataName);
                Gridx.Rows.Clear();
                // Every line for that item is read from the line table, with no date range.
                List<List<string>> records = DataAccess.ExecQuary("select id,ref,date,payee,price,qty,total from " + Tabled +
                    " where item=" + id, App.TransName);
                for (int j = 1; j < records.Count; j++)
                {
                    int n;
                    n = Gridx.Rows.Add();
                    Gridx.Rows[n].Tag = records[j][0];
                    Gridx.Rows[n].Cells[0].Value = records[j][1];
                    if (records[j][2].Length > 9)
                        Gridx.Rows[n].Cells[1].Value =
                                App.AdjustDate(records[j][2]);
                    // One lookup per line turns the payee serial into its name.
                    Gridx.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                        records[j][3], App.DataName);
                    // Cells 3 to 5 take price, qty and total in query order.
                    Gridx.Rows[n].Cells[3].Value = records[j][4];
                    Gridx.Rows[n].Cells[4].Value = records[j][5];
                    Gridx.Rows[n].Cells[5].Value = records[j][6];
                }

            }


        }
        /// <summary>
        /// Lists every detail line whose item code starts with the chosen group's code. The
        /// filtering happens here in code, after reading the whole line table. The results go into
        /// Gridx, on the columns shaped here.
        /// </summary>
        public void ShowGroupd()
        {
            // Gridx gets the same six-column item layout as ShowItem.
            ShapItem();
            if (Gridv.CurrentRow != null)
            {

                // On the groups tab the side list shows group names, so this finds the group's
                // code, not a serial.
                string id = DataAccess.ExecVal("select code from enterprise where descx='" +
                    Gridv.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") +
                    "'", App.DataName);
                Gridx.Rows.Clear();
                // The item serial is read as field 7 so each line's code can be checked below.
                List<List<string>> records = DataAccess.ExecQuary("select id,ref,date,payee,price,qty,total,item from " +
                    Tabled, App.TransName);
                for (int j = 1; j < records.Count; j++)
                {

                    // One code lookup runs per line, so the time grows with the size of the line
                    // table.
                    string v = DataAccess.ExecVal("select code from enterprise where serial=" +
                        records[j][7], App.DataName);
                    // Unlike LoadGroups, an item code equal to the group code counts here, because
                    // the test uses >=.
                    if (v.Length >= id.Length && v.Substring(0, id.Length) == id)
                    {
                        int n;
                        n = Gridx.Rows.Add();
                        Gridx.Rows[n].Tag = records[j][0];
                        Gridx.Rows[n].Cells[0].Value = records[j][1];
                        if (records[j][2].Length > 9)
                            Gridx.Rows[n].Cells[1].Value =
                                    App.AdjustDate(records[j][2]);
                        // Column 2 gets the item name, looked up from the same item serial that
                        // was just tested.
                        Gridx.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                          records[j][7], App.DataName);
                        Gridx.Rows[n].Cells[3].Value = records[j][4];
                        Gridx.Rows[n].Cells[4].Value = records[j][5];
                        Gridx.Rows[n].Cells[5].Value = records[j][6];
                    }
                    // DoEvents runs on every line, whether it matched or not.
                    Application.DoEvents();
                }

            }


        }

        private void Rtype_Click(object sender, EventArgs e)
        {
            // Choices gets the report list and the Rtype button. What it stores on the button is
            // what Gox, gridclick and Print_Click read next.
            Choices f = new Choices(Chos, Rtype);
            f.ShowDialog();
        }

        /// <summary>
        /// The previous choice is cleared first, so cancelling the search leaves no payee filter.
        /// </summary>
        private void Payee_Click(object sender, EventArgs e)
        {
            Payee.Tag = null;
            Payee.Text = "";
            // SearchObj is modal and leaves its picks in App.Choices. Only the first pick is used.
            SearchObj f = new SearchObj();
            f.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }

        private void Unit_Click(object sender, EventArgs e)
        {


            // Offers Ids, which the constructor cuts down to the user's own usetypes rows for
            // every serial except 99999.
            Choices f = new Choices(Ids, Unit);
            f.ShowDialog();
        }

        private void Item_Click(object sender, EventArgs e)
        {
            Item.Tag = null;
            Item.Text = "";
            // SearchObj(2) runs the search with argument 2. The pick goes into Item.Tag, which Gox
            // passes as itemxd to the detail report only.
            SearchObj f = new SearchObj(2);
            f.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Item.Text = App.Choices[0].Descx;
                Item.Tag = App.Choices[0].Serial;
            }
        }

        private void User_Click(object sender, EventArgs e)
        {
            // bigcombo shows the salesman list for the User button. Gox turns User.Tag into a
            // sales condition.
            bigcombo f = new bigcombo(Users, User);
            f.ShowDialog();
        }

        private void Curr_Click(object sender, EventArgs e)
        {

            // The currency list is fetched from DataBase on every click, not kept in a field.
            Choices f = new Choices(DataBase.GetCurr(), Curr);
            f.ShowDialog();
        }

        /// <summary>
        /// The group list depends on the report code: 2 for detail codes above 4, 5 for codes 3 and
        /// 4, and 4 for codes 1 and 2. The chosen serials are joined into GroupList, each followed
        /// by a colon. Gox uses GroupList in place of Group.Tag whenever it is not empty.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            // GroupList is emptied on every click, so cancelling the dialog leaves no multi-group
            // list.
            GroupList = "";
            if (Rtype.Tag != null)
            {
                int t = int.Parse(Rtype.Tag.ToString());
                if (t > 4)
                    Groups = DataBase.GetItemGroups("2");
                else
                {
                    if (t > 2)
                        Groups = DataBase.GetItemGroups("5");
                    else Groups = DataBase.GetItemGroups("4");
                }
                // bigcombo is given the group set that was just loaded and the Group button.
                bigcombo f = new bigcombo(Groups, Group);
                f.ShowDialog();
                // bigcombo leaves its picks in App.Choices. With serials 12 and 15 picked,
                // GroupList becomes "12:15:".
                if (App.Choices.Count > 0)
                {
                    for (int i = 0; i < App.Choices.Count; i++)
                        GroupList += App.Choices[i].Serial + ":";
                }
            }
        }

        private void Store_Click(object sender, EventArgs e)
        {


            // The store pick reaches both Business report calls through Store.Tag.
            Choices f = new Choices(Stores, Store);
            f.ShowDialog();
        }

        private void Ptype_Click(object sender, EventArgs e)
        {


            // The pick becomes Ptype.Tag, replacing any default set when cust.txt exists.
            Choices f = new Choices(PTypes, Ptype);
            f.ShowDialog();
        }

        /// <summary>
        /// The filter is cleared before choosing, so cancelling means no paid or unpaid filter.
        /// </summary>
        private void Pstatus_Click(object sender, EventArgs e)
        {
            Pstatus.Tag = null;
            Pstatus.Text = "";
            // The chosen value, 1 or 0, becomes the pst argument of Business.GetInvoices.
            Choices f = new Choices(Pays, Pstatus);
            f.ShowDialog();
        }

        private void Sdate_Click(object sender, EventArgs e)
        {

            // Calender gets the Sdate button, and Gox and ShowGroup read the date back from
            // Sdate.Text.
            Calender f = new Calender(Sdate);
            f.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {


            // Same as Sdate_Click, for the end of the range.
            Calender f = new Calender(Edate);
            f.ShowDialog();
        }

        /// <summary>
        /// Slides the options panel open to 210 pixels or closed to 2, in 2 pixel steps. DoEvents
        /// repaints between the steps.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            // BringToFront puts the panel over the tab buttons and the grid while it grows.
            Chop.BringToFront();
            if (Chop.Height == 2)
            {
                // Growing from 2 to 210 in steps of 2 takes 104 steps, each followed by DoEvents.
                while (Chop.Height < 210)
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
                // The height is set to exactly 2 again, which Options_Click and Gox test to tell
                // whether the panel is closed.
                Chop.Height = 2;
            }
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            // The view is set up for a report run: totals shown, charts, tree and drill-down
            // hidden, and Grid1 and panel6 shown with Grid1 on top.
            Totp.Visible = true;
            Pic.Visible = false;
            Pic.Visible = false;
            Tree1.Visible = false;
            panel4.Visible = false;
            panel6.Visible = true;
            Grid1.Visible = true;
            Grid1.BringToFront();
            // Rtype.Tag is parsed here as well, before any query runs.
            int rt = int.Parse(Rtype.Tag.ToString());
            // The maintenance box forces the Unit filter to the first enterprise entry of type 59,
            // replacing any earlier choice.
            if (Check1.Checked)
            {
                List<List<string>> rec;
                // The lookup reads the data store, and rec[1] is its first data row after the
                // header row.
                rec = DataAccess.ExecQuary("select serial,descx from enterprise where type=59",
                    App.DataName);
                if (rec.Count > 1)
                {
                    Unit.Tag = rec[1][0];
                    Unit.Text = rec[1][1];
                }
            }
            // Gox does the querying and totals. This handler only arranges the view and applies
            // the maintenance filter.
            Gox();
        }
        /// <summary>
        /// Runs the selected report into Grid1 and fills the totals panel. Sdate and Edate must
        /// hold text that DateTime.Parse accepts, or this throws before any query runs.
        /// </summary>
        private void Gox()
        {
            // The wait cursor is set back to the default only at the end of the method.
            Cursor = Cursors.WaitCursor;

            // Collapses the options panel in 3 pixel steps, then sets it to exactly 2, because 3
            // pixel steps can overshoot below 2.
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 3;
                Application.DoEvents();
            }
            Chop.Height = 2;
            Discount.Text = "";
            Total.Text = "";
            Profit.Text = "";
            // nt collects totals, dt net, pt profit, vt discount and qt quantity. ptl, unl and tll
            // below collect paid, unpaid and tax.
            double nt = 0, dt = 0, pt = 0, vt = 0, qt = 0;
            DateTime sd = DateTime.Parse(Sdate.Text);
            DateTime ed = DateTime.Parse(Edate.Text);
            // Each filter is an empty string unless its button has a Tag, and the Business methods
            // get these strings as they are.
            string itemx = "";
            if (Unit.Tag != null) itemx = Unit.Tag.ToString();
            string aserial = "";
            if (Area.Tag != null) aserial = Area.Tag.ToString();
            string payeex = "";
            if (Payee.Tag != null) payeex = Payee.Tag.ToString();
            string salesx = "";
            if (User.Tag != null) salesx = User.Tag.ToString();
            string currx = "";
            if (Curr.Tag != null) currx = Curr.Tag.ToString();
            // rt and tt receive the header and detail codes in the switch below.
            int rt = 0;
            string ptt = "";
            if (Ptype.Tag != null) ptt = Ptype.Tag.ToString();
            string storex = "";
            if (Store.Tag != null) storex = Store.Tag.ToString();
            int tt = 0;
            string itemxd = "";
            if (Item.Tag != null) itemxd = Item.Tag.ToString();
            string pst = "";
            double ptl = 0, unl = 0, tll = 0;
            if (Pstatus.Tag != null) pst = Pstatus.Tag.ToString();
            string groups = "";
            if (Group.Tag != null) groups = Group.Tag.ToString();
            panel1.Visible = false;
            string salesfilter = ""; string payeefilter = "";
            // These fragments only shape the returns queries in this method. The Business calls
            // get the raw values.
            if (salesx != "") salesfilter = " and sales=" + salesx;
            if (payeex != "") payeefilter = " and payee=" + payeex;
            // Only sales invoice reports (code 3) show the returns box. Note that in this filter a
            // payment type replaces the payee filter instead of being added to it.
            if (Rtype.Tag.ToString() == "3")
            {
                // The returns box inside the totals panel is shown only for this code. Every other
                // code leaves it hidden.
                panel1.Visible = true;
                if (ptt != "") payeefilter = " and type=" + ptt;
                // A unit choice adds an id condition to the returns sum on top of the payee or
                // type condition.
                if (itemx != "") payeefilter = payeefilter + " and id=" + itemx;
                // ExecVal returns the sum as text. An empty result leaves Sret blank, and the net
                // step below then skips the subtraction.
                Sret.Text = DataAccess.ExecVal("select sum(amount) from rsinv where date>=" +
                    App.PrepDate(sd) + " and date<=" + App.PrepDate(ed) + payeefilter
                    + salesfilter, App.TransName);
            }
            switch (Rtype.Tag.ToString())
            {
                case "1":
                case "2":
                case "4":
                    rt = int.Parse(Rtype.Tag.ToString());
                    // Year.Text is passed along with the filters, and Grid1 is handed over to be
                    // filled.
                    Business.GetInvoices(sd, ed, rt, payeex, storex, salesx, currx, itemx,
                                    ptt, Year.Text, Grid1, pst, groups, aserial);
                    // Grid1 column positions come from Business.GetInvoices. Here 3 is discount, 4
                    // is total, 7 is net, 8 is paid status, 9 is tax, and 12 is profit. Each row
                    // sits in its own try block, so a bad row stops adding partway through and the
                    // loop moves on without a message.
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        try
                        {
                            if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
                                vt += double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                            if (Grid1.Rows[i].Cells[4].Value.ToString() != "")
                                nt += double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                            if (Grid1.Rows[i].Cells[7].Value.ToString() != "")
                                dt += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            if (Grid1.Rows[i].Cells[9].Value.ToString() != "")
                                tll += double.Parse(Grid1.Rows[i].Cells[9].Value.ToString());
                            // The paid status is matched against the English and Arabic labels.
                            // Any other text counts the row's net as unpaid.
                            if (Grid1.Rows[i].Cells[8].Value.ToString() == "Paid" ||
                                Grid1.Rows[i].Cells[8].Value.ToString() == "مسدد")
                                ptl += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            else unl += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            if (Grid1.Rows[i].Cells[12].Value.ToString() != "")
                                pt += double.Parse(Grid1.Rows[i].Cells[12].Value.ToString());
                        }
                        catch (Exception)
                        {


                        }
                    }
                    // Paid, unpaid, total and net use App.Format, while profit uses the plain
                    // pattern, so 1234.5 shows as 1234.5.
                    Paid.Text = ptl.ToString(App.Format);
                    UnPaid.Text = unl.ToString(App.Format);
                    Total.Text = nt.ToString(App.Format);
                    Net.Text = dt.ToString(App.Format);
                    Profit.Text = pt.ToString("######.##");
                    break;
                case "3":
                    rt = int.Parse(Rtype.Tag.ToString());
                    // Same call as for codes 1, 2 and 4, with rt set to 3.
                    Business.GetInvoices(sd, ed, rt, payeex, storex, salesx, currx, itemx,
                        ptt, Year.Text, Grid1, pst, groups, aserial);
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        try
                        {
                            if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
                                vt += double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                            if (Grid1.Rows[i].Cells[4].Value.ToString() != "")
                                nt += double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                            if (Grid1.Rows[i].Cells[7].Value.ToString() != "")
                                dt += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            if (Grid1.Rows[i].Cells[9].Value.ToString() != "")
                                tll += double.Parse(Grid1.Rows[i].Cells[9].Value.ToString());
                            if (Grid1.Rows[i].Cells[8].Value.ToString() == "Paid" ||
                                Grid1.Rows[i].Cells[8].Value.ToString() == "مسدد")
                                ptl += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            else unl += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            // For sales invoices the profit is read from column 13, not column 12.
                            if (Grid1.Rows[i].Cells[13].Value.ToString() != "")
                                pt += double.Parse(Grid1.Rows[i].Cells[13].Value.ToString());

                        }
                        catch (Exception)
                        {


                        }
                    }
                    // For a single-day range, the sales returns of that day are added under the
                    // invoices as pink rows. They are added after the totals above, so they are
                    // not counted in them.
                    if (Sdate.Text == Edate.Text)
                    {
                        List<List<string>> records;
                        // Same range and the same payee and salesman fragments as the Sret sum.
                        // The field order matches Grid1 columns 0 to 7.
                        records = DataAccess.ExecQuary("select ref,date,pdesc,discv,total,sales,store,amount from rsinv where date>=" +
                            App.PrepDate(sd) + " and date<=" + App.PrepDate(ed) + payeefilter + salesfilter, App.TransName);
                        for (int j = 1; j < records.Count; j++)
                        {
                            int n;
                            n = Grid1.Rows.Add();
                            // Pink marks the returns rows so they stand apart from the invoices
                            // above them.
                            Grid1.Rows[n].DefaultCellStyle.BackColor = Color.Pink;
                            Grid1.Rows[n].Cells[0].Value = records[j][0];
                            Grid1.Rows[n].Cells[1].Value =
                                        App.AdjustDate(records[j][1]);
                            Grid1.Rows[n].Cells[2].Value = records[j][2];
                            Grid1.Rows[n].Cells[3].Value = records[j][3];
                            Grid1.Rows[n].Cells[4].Value = records[j][4];
                            // Salesman and store serials become names with one lookup each.
                            Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                                records[j][5], App.DataName);
                            Grid1.Rows[n].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                                records[j][6], App.DataName);
                            Grid1.Rows[n].Cells[7].Value = records[j][7];

                        }
                    }
                    // These labels come from the sums before the returns rows were added.
                    Paid.Text = ptl.ToString(App.Format);
                    UnPaid.Text = unl.ToString(App.Format);
                    Total.Text = nt.ToString(App.Format);
                    // Net for sales invoices is reduced by the returns total read earlier. For
                    // example, a net of 1000 with 150 in returns shows 850.
                    if (Sret.Text != "") dt = dt - double.Parse(Sret.Text);
                    Net.Text = dt.ToString(App.Format);
                    Profit.Text = pt.ToString("######.##");
                    break;
                case "5":
                case "6":
                case "7":
                case "8":
                    // Detail codes map to header codes 1 to 4 for Business.GetInvoicesDets.
                    tt = int.Parse(Rtype.Tag.ToString()) - 4;
                    // payees carries the group filter for GetInvoicesDets, not a payee. GroupList
                    // wins when the group dialog left one.
                    string payees = "";
                    if (Group.Tag != null)
                        payees = Group.Tag.ToString();
                    if (GroupList != "") payees = GroupList;

                    // Detail reports pass the item search pick itemxd as well as the unit filter
                    // itemx.
                    Business.GetInvoicesDets(sd, ed, tt, payeex, salesx, storex,
                        itemxd, currx, itemx, Year.Text, Grid1, payees, aserial);
                    // Discount is summed for detail reports only when the flag file exists:
                    // discountp.txt when Type is below 7, otherwise discounts.txt.
                    int dsw = 0;
                    if (Type < 7)
                    {
                        if (File.Exists("discountp.txt")) dsw = 1;
                    }
                    else
                    {
                        if (File.Exists("discounts.txt")) dsw = 1;
                    }

                    // Detail columns: 5 is quantity, 6 is total, 7 is net, 8 is discount, and 11
                    // is profit.
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        try
                        {
                            if (Grid1.Rows[i].Cells[5].Value.ToString() != "")
                                qt += double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
                            if (Grid1.Rows[i].Cells[6].Value.ToString() != "")
                                nt += double.Parse(Grid1.Rows[i].Cells[6].Value.ToString());
                            if (Grid1.Rows[i].Cells[7].Value.ToString() != "")
                                dt += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                            // The discount in column 8 is added only when dsw is 1, so without the
                            // flag file the discount label shows zero.
                            if (dsw == 1 & Grid1.Rows[i].Cells[8].Value.ToString() != "")
                                vt += double.Parse(Grid1.Rows[i].Cells[8].Value.ToString());
                            if (Grid1.Rows[i].Cells[11].Value.ToString() != "")
                                pt += double.Parse(Grid1.Rows[i].Cells[11].Value.ToString());
                        }
                        catch (Exception)
                        {


                        }
                    }
                    // Paid, unpaid and tax are not set for detail reports, so they keep their
                    // earlier text.
                    Qty.Text = qt.ToString(App.Format);
                    Total.Text = nt.ToString(App.Format);
                    Net.Text = dt.ToString(App.Format);
                    Profit.Text = pt.ToString("######.##");
                    break;
                case "9":
                    // Group reports ignore most filters and run over a fixed line table: code 9
                    // uses the purchase lines and code 10 the sales lines.
                    ShowGroup(Grid1, "item", "pinvd");
                    break;
                case "10":
                    ShowGroup(Grid1, "item", "sinvd");
                    break;
            }
            // These run for every code, so group reports (9 and 10) show zero discount, total and
            // tax.
            Discount.Text = vt.ToString(App.Format);
            Total.Text = nt.ToString(App.Format);
            Tax.Text = tll.ToString(App.Format);
            // Profit is shown with the App format for codes 3, 7 and 8. The other codes keep the
            // plain "######.##" text.
            if (Rtype.Tag.ToString() == "3" ||
                Rtype.Tag.ToString() == "3" ||
                Rtype.Tag.ToString() == "7" ||
                Rtype.Tag.ToString() == "7" ||
                Rtype.Tag.ToString() == "8")
                Profit.Text = pt.ToString(App.Format);
            // The cursor is only restored if every step above has run.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Four columns, code, name, qty and value. ShowGroup fills them from each group's Ref,
        /// Descx, Qty and Total.
        /// </summary>
        private void ShapGroup()
        {
            Grid1.Columns.Clear();
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 300;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 90;
        }
        /// <summary>
        /// Group summary over the date range. It uses the same strict-prefix grouping as
        /// LoadGroups. Passing "payee" as the type switches to group set 5.
        /// </summary>
        private void ShowGroup(DataGridView Grid1, string type, string table)
        {
            // The Grid1 parameter hides the field of the same name, and ShapGroup shapes the
            // field. Both are the same grid when Gox makes the call.
            ShapGroup();
            double qt = 0;
            // The range is parsed again from the date buttons rather than taken from Gox.
            DateTime sd = DateTime.Parse(Sdate.Text);
            DateTime ed = DateTime.Parse(Edate.Text);
            // Gox always passes "item", so set 2 is used on that path.
            string gsr = "2";
            if (type == "payee") gsr = "5";
            List<Item> groups = App.GetItemGroups(gsr);
            string part = "";
            // Unit, Payee and User filters are applied. Other filters on the form are ignored in
            // this report.
            if (Unit.Tag != null) part = part + " and id=" + Unit.Tag.ToString();
            if (Payee.Tag != null) part = part + " and payee=" + Payee.Tag.ToString();
            if (User.Tag != null) part = part + " and sales=" + User.Tag.ToString();
            // For example, with type "item" and table "sinvd" this sums qty, total and cost per
            // item over the range, largest total first.
            List<List<string>> records = DataAccess.ExecQuary("select " + type +
                ",sum(qty),sum(total),sum(cost) from " +
                table + " where date>=" + App.PrepDate(sd) + " and date<="
                + App.PrepDate(ed) + part + " group by " + type
                + " order by sum(total) desc", App.TransName);
            for (int j = 1; j < records.Count; j++)
            {
                // The grouped column holds a serial, and its code drives the prefix test, with one
                // lookup per row.
                string code = DataAccess.ExecVal("select code from enterprise where serial=" +
                    records[j][0], App.DataName);

                for (int i = 0; i < groups.Count; i++)
                {
                    if (code.Length > groups[i].Ref.Length)
                    {
                        if (groups[i].Ref == code.Substring(0, groups[i].Ref.Length))
                        {
                            // Empty totals are set to 0 before the first addition, so the parses
                            // below always get a number.
                            if (groups[i].Qty == "") groups[i].Qty = "0";
                            if (groups[i].Total == "") groups[i].Total = "0";
                            if (groups[i].Price == "") groups[i].Price = "0";
                            if (groups[i].Serial == "") groups[i].Serial = "0";
                            if (records[j][1] != "") groups[i].Qty = (double.Parse(groups[i].Qty) +
                                double.Parse(records[j][1])).ToString("######.##");
                            if (records[j][2] != "") groups[i].Total = (double.Parse(groups[i].Total)
                                + double.Parse(records[j][2])).ToString("######.##");
                            if (records[j][3] != "") groups[i].Price = (double.Parse(groups[i].Price) +
                                double.Parse(records[j][3])).ToString("######.##");
                            if (records[j][2] != "" & records[j][3] != "")
                                groups[i].Serial = (double.Parse(groups[i].Serial) + double.Parse(records[j][2])
                                 - double.Parse(records[j][3])).ToString("######.##");
                        }

                    }
                }
                Application.DoEvents();
            }
            // Grid1 is cleared only after every query has run, so earlier rows stay on screen
            // while this works.
            Grid1.Rows.Clear();
            for (int i = 0; i < groups.Count; i++)
            {
                // Groups with zero quantity are left out of the grid and the quantity total.
                if (groups[i].Qty != "" & groups[i].Qty != "0")
                {
                    int n;
                    n = Grid1.Rows.Add();
                    Grid1.Rows[n].Cells[0].Value =
                        groups[i].Ref;
                    Grid1.Rows[n].Cells[1].Value =
                      groups[i].Descx;
                    Grid1.Rows[n].Cells[2].Value =
                        groups[i].Qty;
                    Grid1.Rows[n].Cells[3].Value =
                        groups[i].Total;
                    // Only groups that passed the test above add to the quantity total.
                    if (groups[i].Qty != "") qt += double.Parse(groups[i].Qty);
                }
            }
            // For example, two groups with quantities 12 and 3.5 give 15.5.
            Qty.Text = qt.ToString("######.##");
        }
        private void Month_Click(object sender, EventArgs e)
        {


            // Months gets both date buttons and the Month button, so a choice there can change the
            // range that Gox reads.
            Months f = new Months(Sdate, Edate, Month);
            f.ShowDialog();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // App.ShowExcel gets Grid1 as it is, including any pink returns rows or address
            // columns.
            App.ShowExcel(Grid1);
        }
        /// <summary>
        /// Sets the paid flag on one row of the header table picked by tt: 1 is pinv, 2 is rpinv, 4
        /// is rsinv, and anything else is sinv. The row is matched on both ref and id. Nothing
        /// changes unless Wind.Assert returns true.
        /// </summary>
        void changepay(int tt, string id, string rf)
        {
            {
                // sinv is the default, so code 3 and any code not listed land on the sales
                // invoices.
                string tabl = "sinv";
                if (tt == 1) tabl = "pinv";
                if (tt == 2) tabl = "rpinv";
                if (tt == 4) tabl = "rsinv";
                // The status text of the clicked cell decides which way the toggle goes.
                string paid = Grid1.CurrentCell.Value.ToString();
                // Wind.Assert is asked first. When it returns false, nothing is written and the
                // cell keeps its text.
                if (Wind.Assert())
                {
                    // The labels from the dictionary are tried first, and the English words below
                    // are handled after them.
                    if (paid == Dictionary.GetProgLabel("unpaid"))
                    {
                        // ref and id go into the where clause as text, and the statement runs
                        // against Year.Text, the same value Gox passed with the report.
                        DataAccess.Exec("update " + tabl + " set paid=1 where ref=" +
                            rf + " and id=" + id, Year.Text);
                        Grid1.CurrentCell.Value = Dictionary.GetProgLabel("paid");
                    }
                    else if (paid == Dictionary.GetProgLabel("paid"))
                    {
                        DataAccess.Exec("update " + tabl + " set paid=0 where ref=" +
                             rf + " and id=" + id, Year.Text);
                        Grid1.CurrentCell.Value = Dictionary.GetProgLabel("unpaid");
                    }
                    else if (paid == "Paid")
                    {
                        // "Paid" becomes paid=0, and the cell then shows "UnPaid".
                        DataAccess.Exec("update " + tabl + " set paid=0 where ref=" +
                           rf + " and id=" + id, Year.Text);
                        Grid1.CurrentCell.Value = "UnPaid";
                    }
                    else
                    {
                        // Any other text, including "UnPaid", is treated as unpaid, so it is set
                        // to paid.
                        DataAccess.Exec("update " + tabl + " set paid=1 where ref=" +
                           rf + " and id=" + id, Year.Text);
                        Grid1.CurrentCell.Value = "Paid";
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling keeps the previous year. The range is then reset to the whole year as
        /// day/month/year text, which Gox parses with the current culture.
        /// </summary>
        private void Year_Click(object sender, EventArgs e)
        {
            string g = Year.Text;
            // Choices offers Years, and the chosen year text goes into Year.Text, the value later
            // passed to Gox's Business calls and to changepay.
            Choices f = new Choices(Years, Year);
            f.ShowDialog();
            if (Year.Text == "") Year.Text = g;
            // For year text Y the range becomes "01/01/Y" to "31/12/Y".
            Sdate.Text = "01/01/" + Year.Text;
            Edate.Text = "31/12/" + Year.Text;
        }

        /// <summary>
        /// The Arabic or English layout is chosen by App.RtlFlag, and detail codes above 4 use the
        /// "d" layouts with Prepx.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            // The Arabic layout is the default, and RtlFlag 0 switches to the English one.
            string f = "ainvrep.xml";
            if (App.RtlFlag == 0) f = "einvrep.xml";
            // Rtype.Tag gives the code of the last chosen report, and that picks both the layout
            // and the fill method.
            int y = int.Parse(Rtype.Tag.ToString());
            if (y > 4)
            {
                if (App.RtlFlag == 1) f = "ainvrepd.xml";
                else f = "einvrepd.xml";
            }
            // Prep or Prepx is passed to prnt as the method that fills the report.
            prnt b = new prnt(f, Prep);
            if (y > 4) b = new prnt(f, Prepx);
            // The print form joins this form's MDI parent and opens without blocking.
            b.MdiParent = MdiParent;
            b.Show();
        }
        private void Prep(printing.PrintReport pr)
        {
            // The header fields repeat the report choice, the payee and item filters, the date
            // range and the company details.
            pr.SetVal("RepHeader", "RepHead", Rtype.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // Each Grid1 row becomes one list of strings, with a blank string for each empty cell,
            // added to pr.Dvalues.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> vals = new List<string>();
                // The short layout prints columns 0 to 4, then 7 and 9, then the last two columns
                // (for example the address and record columns that Address_Click adds). The print
                // template must expect nine values per row.
                if (Check2.Checked)
                {
                    for (int n = 0; n < 5; n++)
                    {
                        if (Grid1.Rows[i].Cells[n].Value != null)
                            vals.Add(Grid1.Rows[i].Cells[n].Value.ToString());
                        else vals.Add("");
                    }
                    if (Grid1.Rows[i].Cells[7].Value != null)
                        vals.Add(Grid1.Rows[i].Cells[7].Value.ToString());
                    else vals.Add("");
                    if (Grid1.Rows[i].Cells[9].Value != null)
                        vals.Add(Grid1.Rows[i].Cells[9].Value.ToString());
                    else vals.Add("");
                    // Uses the current column count, so it always takes the two rightmost columns,
                    // whatever they are.
                    int count = Grid1.ColumnCount;
                    if (Grid1.Rows[i].Cells[count - 2].Value != null)
                        vals.Add(Grid1.Rows[i].Cells[count - 2].Value.ToString());
                    else vals.Add("");
                    if (Grid1.Rows[i].Cells[count - 1].Value != null)
                        vals.Add(Grid1.Rows[i].Cells[count - 1].Value.ToString());
                    else vals.Add("");
                }
                else
                {
                    // The full layout copies every column, so its count depends on the report code
                    // and on any address columns.
                    for (int n = 0; n < Grid1.Columns.Count; n++)
                    {
                        if (Grid1.Rows[i].Cells[n].Value != null)
                            vals.Add(Grid1.Rows[i].Cells[n].Value.ToString());
                        else vals.Add("");
                    }
                }
                pr.Dvalues.Add(vals);

            }

            // Totals are the label texts as Gox last set them, not worked out again here.
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Sumery", "Net", Net.Text);
            pr.SetVal("Sumery", "Tax", Tax.Text);
            pr.SetVal("Sumery", "Disc", Discount.Text);
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Net", Net.Text);
            pr.SetVal("Footer", "Tax", Tax.Text);
            pr.SetVal("Footer", "Disc", Discount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        private void Prepx(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Rtype.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> vals = new List<string>();
                // Detail layouts always take every column, whatever Check2 says.
                for (int n = 0; n < Grid1.Columns.Count; n++)
                {
                    if (Grid1.Rows[i].Cells[n].Value != null)
                        vals.Add(Grid1.Rows[i].Cells[n].Value.ToString());
                    else vals.Add("");
                }

                pr.Dvalues.Add(vals);

            }
            // Unlike Prep, no discount is passed, and the address and phone also go into the
            // summary section.
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Sumery", "Net", Net.Text);
            pr.SetVal("Sumery", "Address1", App.Add1);
            pr.SetVal("Sumery", "Address2", App.Add2);
            pr.SetVal("Sumery", "Phone", App.Phone);
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Net", Net.Text);
            pr.SetVal("Footer", "Tax", Tax.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Area_Click(object sender, EventArgs e)
        {
            // The chosen area becomes Area.Tag, which Gox passes to the Business calls as aserial.
            bigcombo f = new bigcombo(Areas, Area);
            f.ShowDialog();
        }

        /// <summary>
        /// Adds an address column and a record column at the end of the grid on each click, so a
        /// second click adds another pair. The payee serial is read from the Tag of cell 2. Rows
        /// without that tag stay blank.
        /// </summary>
        private void Address_Click(object sender, EventArgs e)
        {
            // The two new columns are always the last two, which Prep's short layout picks up.
            int coln = Grid1.Columns.Add("", Dictionary.GetProgLabel("address"));
            Grid1.Columns[coln].Width = 200;
            coln = Grid1.Columns.Add("", Dictionary.GetProgLabel("record"));
            Grid1.Columns[coln].Width = 100;
            for (int irow = 0; irow < Grid1.Rows.Count; irow++)
            {
                // Cell 2's Tag must have been set when the grid was filled. The returns rows that
                // Gox adds have no such tag, so they stay blank.
                if (Grid1.Rows[irow].Cells[2].Tag != null)
                {
                    string id = Grid1.Rows[irow].Cells[2].Tag.ToString();
                    List<List<string>> rec;
                    // custb is read from the data store, and rec[1] is the first data row.
                    rec = DataAccess.ExecQuary("select address,fax1 from custb where serial=" + id, App.DataName);
                    if (rec.Count > 1)
                    {
                        // ColumnCount - 2 and ColumnCount - 1 are the two columns just added,
                        // because the loop adds no columns of its own.
                        Grid1.Rows[irow].Cells[Grid1.ColumnCount - 2].Value = rec[1][0];
                        Grid1.Rows[irow].Cells[Grid1.ColumnCount - 1].Value = rec[1][1];
                    }

                }

            }


        }

        /// <summary>
        /// Creates and places every control and wires the Click handlers of the option and caption
        /// buttons. The tab buttons, Grid1, panel4, Pan1, Totp and Chop are added straight to the
        /// form, while most filters sit in Chopx inside Chop, which starts 2 pixels high. Grid1,
        /// Gridv and Totp start hidden, and Grid1 and Gridv are read-only with whole-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Address = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Options = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Act5 = new System.Windows.Forms.Button();
            this.Act4 = new System.Windows.Forms.Button();
            this.Act3 = new System.Windows.Forms.Button();
            this.Act2 = new System.Windows.Forms.Button();
            this.Act1 = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Pic = new System.Windows.Forms.Panel();
            this.Gridx = new System.Windows.Forms.DataGridView();
            this.Pan1 = new System.Windows.Forms.Panel();
            this.Gridv = new System.Windows.Forms.DataGridView();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Act6 = new System.Windows.Forms.Button();
            this.Act7 = new System.Windows.Forms.Button();
            this.Chop = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Rtype = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.Button();
            this.Chopx = new System.Windows.Forms.Panel();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Area = new System.Windows.Forms.Button();
            this.Month = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.Button();
            this.Pstatus = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Group = new System.Windows.Forms.Button();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Item = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Store = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Ptype = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.Button();
            this.User = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Button();
            this.Unit = new System.Windows.Forms.Button();
            this.Totp = new System.Windows.Forms.Panel();
            this.Qty = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Sret = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Tax = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.UnPaid = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Paid = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Profit = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).BeginInit();
            this.Pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridv)).BeginInit();
            this.Chop.SuspendLayout();
            this.Chopx.SuspendLayout();
            this.Totp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Address);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Options);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(30, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(921, 58);
            this.Cap.TabIndex = 0;
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Address.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Address.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Address.FlatAppearance.BorderSize = 0;
            this.Address.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Address.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Address.ForeColor = System.Drawing.Color.White;
            this.Address.Location = new System.Drawing.Point(420, 6);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(105, 46);
            this.Address.TabIndex = 502;
            this.Address.Tag = "موافق";
            this.Address.Text = "address";
            this.Address.UseVisualStyleBackColor = false;
            this.Address.Click += new System.EventHandler(this.Address_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(748, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(80, 46);
            this.Excel.TabIndex = 500;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Options.FlatAppearance.BorderSize = 0;
            this.Options.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Location = new System.Drawing.Point(832, 6);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(80, 46);
            this.Options.TabIndex = 501;
            this.Options.Tag = "إختيار";
            this.Options.Text = "options";
            this.Options.UseVisualStyleBackColor = false;
            this.Options.Click += new System.EventHandler(this.Options_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(664, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(80, 46);
            this.Print.TabIndex = 499;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(580, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 498;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Head.Location = new System.Drawing.Point(2, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(313, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "Invoices";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Act5
            // 
            this.Act5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act5.FlatAppearance.BorderSize = 0;
            this.Act5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act5.Location = new System.Drawing.Point(541, 86);
            this.Act5.Name = "Act5";
            this.Act5.Size = new System.Drawing.Size(120, 30);
            this.Act5.TabIndex = 18;
            this.Act5.UseVisualStyleBackColor = false;
            // 
            // Act4
            // 
            this.Act4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act4.FlatAppearance.BorderSize = 0;
            this.Act4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act4.Location = new System.Drawing.Point(415, 86);
            this.Act4.Name = "Act4";
            this.Act4.Size = new System.Drawing.Size(120, 30);
            this.Act4.TabIndex = 17;
            this.Act4.UseVisualStyleBackColor = false;
            // 
            // Act3
            // 
            this.Act3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act3.FlatAppearance.BorderSize = 0;
            this.Act3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act3.Location = new System.Drawing.Point(289, 86);
            this.Act3.Name = "Act3";
            this.Act3.Size = new System.Drawing.Size(120, 30);
            this.Act3.TabIndex = 16;
            this.Act3.UseVisualStyleBackColor = false;
            // 
            // Act2
            // 
            this.Act2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act2.FlatAppearance.BorderSize = 0;
            this.Act2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act2.Location = new System.Drawing.Point(163, 86);
            this.Act2.Name = "Act2";
            this.Act2.Size = new System.Drawing.Size(120, 30);
            this.Act2.TabIndex = 15;
            this.Act2.UseVisualStyleBackColor = false;
            // 
            // Act1
            // 
            this.Act1.BackColor = System.Drawing.Color.White;
            this.Act1.FlatAppearance.BorderSize = 0;
            this.Act1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act1.Location = new System.Drawing.Point(37, 86);
            this.Act1.Name = "Act1";
            this.Act1.Size = new System.Drawing.Size(120, 30);
            this.Act1.TabIndex = 14;
            this.Act1.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 25);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 121);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(921, 365);
            this.Grid1.TabIndex = 454;
            this.Grid1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Controls.Add(this.Pic);
            this.panel4.Controls.Add(this.Gridx);
            this.panel4.Location = new System.Drawing.Point(275, 119);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(674, 465);
            this.panel4.TabIndex = 455;
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.White;
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic.Location = new System.Drawing.Point(9, 8);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(654, 448);
            this.Pic.TabIndex = 457;
            // 
            // Gridx
            // 
            this.Gridx.BackgroundColor = System.Drawing.Color.White;
            this.Gridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Gridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gridx.DefaultCellStyle = dataGridViewCellStyle2;
            this.Gridx.GridColor = System.Drawing.Color.Gainsboro;
            this.Gridx.Location = new System.Drawing.Point(8, 8);
            this.Gridx.MultiSelect = false;
            this.Gridx.Name = "Gridx";
            this.Gridx.RowHeadersVisible = false;
            this.Gridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Gridx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Gridx.Size = new System.Drawing.Size(655, 449);
            this.Gridx.TabIndex = 624;
            // 
            // Pan1
            // 
            this.Pan1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan1.Controls.Add(this.Gridv);
            this.Pan1.Controls.Add(this.Tree1);
            this.Pan1.Location = new System.Drawing.Point(36, 118);
            this.Pan1.Name = "Pan1";
            this.Pan1.Size = new System.Drawing.Size(222, 457);
            this.Pan1.TabIndex = 456;
            // 
            // Gridv
            // 
            this.Gridv.AllowUserToAddRows = false;
            this.Gridv.AllowUserToDeleteRows = false;
            this.Gridv.AllowUserToResizeRows = false;
            this.Gridv.BackgroundColor = System.Drawing.Color.White;
            this.Gridv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Gridv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gridv.DefaultCellStyle = dataGridViewCellStyle3;
            this.Gridv.GridColor = System.Drawing.Color.Gainsboro;
            this.Gridv.Location = new System.Drawing.Point(-2, 2);
            this.Gridv.Name = "Gridv";
            this.Gridv.ReadOnly = true;
            this.Gridv.RowHeadersVisible = false;
            this.Gridv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Gridv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Gridv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Gridv.Size = new System.Drawing.Size(242, 463);
            this.Gridv.TabIndex = 456;
            this.Gridv.Visible = false;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(12, 9);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(199, 437);
            this.Tree1.TabIndex = 0;
            // 
            // Act6
            // 
            this.Act6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act6.FlatAppearance.BorderSize = 0;
            this.Act6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act6.Location = new System.Drawing.Point(667, 86);
            this.Act6.Name = "Act6";
            this.Act6.Size = new System.Drawing.Size(120, 30);
            this.Act6.TabIndex = 458;
            this.Act6.UseVisualStyleBackColor = false;
            // 
            // Act7
            // 
            this.Act7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Act7.FlatAppearance.BorderSize = 0;
            this.Act7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Act7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Act7.Location = new System.Drawing.Point(793, 85);
            this.Act7.Name = "Act7";
            this.Act7.Size = new System.Drawing.Size(120, 30);
            this.Act7.TabIndex = 459;
            this.Act7.UseVisualStyleBackColor = false;
            // 
            // Chop
            // 
            this.Chop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Chop.Controls.Add(this.label4);
            this.Chop.Controls.Add(this.Rtype);
            this.Chop.Controls.Add(this.label11);
            this.Chop.Controls.Add(this.Edate);
            this.Chop.Controls.Add(this.label10);
            this.Chop.Controls.Add(this.Sdate);
            this.Chop.Controls.Add(this.Chopx);
            this.Chop.ForeColor = System.Drawing.Color.Navy;
            this.Chop.Location = new System.Drawing.Point(31, 82);
            this.Chop.Name = "Chop";
            this.Chop.Size = new System.Drawing.Size(920, 2);
            this.Chop.TabIndex = 497;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(14, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 511;
            this.label4.Tag = "كود";
            this.label4.Text = "type";
            // 
            // Rtype
            // 
            this.Rtype.BackColor = System.Drawing.Color.DimGray;
            this.Rtype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rtype.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Rtype.FlatAppearance.BorderSize = 0;
            this.Rtype.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Rtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rtype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rtype.ForeColor = System.Drawing.Color.White;
            this.Rtype.Location = new System.Drawing.Point(124, 10);
            this.Rtype.Name = "Rtype";
            this.Rtype.Size = new System.Drawing.Size(170, 29);
            this.Rtype.TabIndex = 510;
            this.Rtype.Tag = "";
            this.Rtype.UseVisualStyleBackColor = false;
            this.Rtype.Click += new System.EventHandler(this.Rtype_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(632, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 509;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.BorderSize = 0;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.Navy;
            this.Edate.Location = new System.Drawing.Point(738, 9);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(146, 29);
            this.Edate.TabIndex = 508;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(329, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 507;
            this.label10.Tag = "من";
            this.label10.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.BorderSize = 0;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.Navy;
            this.Sdate.Location = new System.Drawing.Point(436, 10);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(152, 29);
            this.Sdate.TabIndex = 506;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
            // 
            // Chopx
            // 
            this.Chopx.Controls.Add(this.Check2);
            this.Chopx.Controls.Add(this.Area);
            this.Chopx.Controls.Add(this.Month);
            this.Chopx.Controls.Add(this.label5);
            this.Chopx.Controls.Add(this.Year);
            this.Chopx.Controls.Add(this.Pstatus);
            this.Chopx.Controls.Add(this.label8);
            this.Chopx.Controls.Add(this.Group);
            this.Chopx.Controls.Add(this.Check1);
            this.Chopx.Controls.Add(this.label12);
            this.Chopx.Controls.Add(this.Item);
            this.Chopx.Controls.Add(this.label3);
            this.Chopx.Controls.Add(this.Store);
            this.Chopx.Controls.Add(this.label9);
            this.Chopx.Controls.Add(this.Ptype);
            this.Chopx.Controls.Add(this.label6);
            this.Chopx.Controls.Add(this.label7);
            this.Chopx.Controls.Add(this.Curr);
            this.Chopx.Controls.Add(this.User);
            this.Chopx.Controls.Add(this.label2);
            this.Chopx.Controls.Add(this.label1);
            this.Chopx.Controls.Add(this.Payee);
            this.Chopx.Controls.Add(this.Unit);
            this.Chopx.Location = new System.Drawing.Point(7, 36);
            this.Chopx.Name = "Chopx";
            this.Chopx.Size = new System.Drawing.Size(889, 147);
            this.Chopx.TabIndex = 514;
            // 
            // Check2
            // 
            this.Check2.Location = new System.Drawing.Point(320, 113);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(102, 20);
            this.Check2.TabIndex = 515;
            this.Check2.Tag = "صيانة";
            this.Check2.Text = "sdesc";
            this.Check2.UseVisualStyleBackColor = true;
            // 
            // Area
            // 
            this.Area.BackColor = System.Drawing.Color.DimGray;
            this.Area.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Area.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Area.FlatAppearance.BorderSize = 0;
            this.Area.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Area.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Area.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Area.ForeColor = System.Drawing.Color.White;
            this.Area.Location = new System.Drawing.Point(731, 109);
            this.Area.Name = "Area";
            this.Area.Size = new System.Drawing.Size(145, 29);
            this.Area.TabIndex = 514;
            this.Area.Tag = "السداد";
            this.Area.Text = "area";
            this.Area.UseVisualStyleBackColor = false;
            this.Area.Click += new System.EventHandler(this.Area_Click);
            // 
            // Month
            // 
            this.Month.BackColor = System.Drawing.Color.DimGray;
            this.Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Month.FlatAppearance.BorderSize = 0;
            this.Month.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = System.Drawing.Color.White;
            this.Month.Location = new System.Drawing.Point(117, 107);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(170, 29);
            this.Month.TabIndex = 513;
            this.Month.Tag = "الشهر";
            this.Month.Text = "Month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new System.EventHandler(this.Month_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(625, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 512;
            this.label5.Tag = "النوع";
            this.label5.Text = "ptype";
            // 
            // Year
            // 
            this.Year.BackColor = System.Drawing.Color.DimGray;
            this.Year.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Year.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Year.FlatAppearance.BorderSize = 0;
            this.Year.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Year.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Year.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Year.ForeColor = System.Drawing.Color.White;
            this.Year.Location = new System.Drawing.Point(429, 108);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(152, 29);
            this.Year.TabIndex = 510;
            this.Year.Tag = "الشهر";
            this.Year.Text = "button1";
            this.Year.UseVisualStyleBackColor = false;
            this.Year.Click += new System.EventHandler(this.Year_Click);
            // 
            // Pstatus
            // 
            this.Pstatus.BackColor = System.Drawing.Color.DimGray;
            this.Pstatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pstatus.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pstatus.FlatAppearance.BorderSize = 0;
            this.Pstatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Pstatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pstatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pstatus.ForeColor = System.Drawing.Color.White;
            this.Pstatus.Location = new System.Drawing.Point(731, 72);
            this.Pstatus.Name = "Pstatus";
            this.Pstatus.Size = new System.Drawing.Size(145, 29);
            this.Pstatus.TabIndex = 505;
            this.Pstatus.Tag = "السداد";
            this.Pstatus.UseVisualStyleBackColor = false;
            this.Pstatus.Click += new System.EventHandler(this.Pstatus_Click);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(322, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 504;
            this.label8.Tag = "المجموعة";
            this.label8.Text = "group";
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.DimGray;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Group.FlatAppearance.BorderSize = 0;
            this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group.ForeColor = System.Drawing.Color.White;
            this.Group.Location = new System.Drawing.Point(428, 73);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(152, 29);
            this.Group.TabIndex = 503;
            this.Group.Tag = "";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(626, 111);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(102, 20);
            this.Check1.TabIndex = 502;
            this.Check1.Tag = "صيانة";
            this.Check1.Text = "mentainance";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(7, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 501;
            this.label12.Tag = "الصنف";
            this.label12.Text = "item";
            // 
            // Item
            // 
            this.Item.BackColor = System.Drawing.Color.DimGray;
            this.Item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Item.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Item.FlatAppearance.BorderSize = 0;
            this.Item.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Item.ForeColor = System.Drawing.Color.White;
            this.Item.Location = new System.Drawing.Point(117, 73);
            this.Item.Name = "Item";
            this.Item.Size = new System.Drawing.Size(170, 29);
            this.Item.TabIndex = 500;
            this.Item.Tag = "";
            this.Item.UseVisualStyleBackColor = false;
            this.Item.Click += new System.EventHandler(this.Item_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(623, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 498;
            this.label3.Tag = "المخزن";
            this.label3.Text = "store";
            // 
            // Store
            // 
            this.Store.BackColor = System.Drawing.Color.DimGray;
            this.Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Store.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Store.FlatAppearance.BorderSize = 0;
            this.Store.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Store.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Store.ForeColor = System.Drawing.Color.White;
            this.Store.Location = new System.Drawing.Point(731, 8);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(146, 29);
            this.Store.TabIndex = 499;
            this.Store.Tag = "";
            this.Store.UseVisualStyleBackColor = false;
            this.Store.Click += new System.EventHandler(this.Store_Click);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(623, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 496;
            this.label9.Tag = "النوع";
            this.label9.Text = "type";
            // 
            // Ptype
            // 
            this.Ptype.BackColor = System.Drawing.Color.DimGray;
            this.Ptype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ptype.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Ptype.FlatAppearance.BorderSize = 0;
            this.Ptype.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Ptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ptype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ptype.ForeColor = System.Drawing.Color.White;
            this.Ptype.Location = new System.Drawing.Point(731, 40);
            this.Ptype.Name = "Ptype";
            this.Ptype.Size = new System.Drawing.Size(146, 29);
            this.Ptype.TabIndex = 497;
            this.Ptype.Tag = "";
            this.Ptype.UseVisualStyleBackColor = false;
            this.Ptype.Click += new System.EventHandler(this.Ptype_Click);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(322, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 492;
            this.label6.Tag = "المندوب";
            this.label6.Text = "sales";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(322, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 494;
            this.label7.Tag = "العملة";
            this.label7.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.DimGray;
            this.Curr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Curr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Curr.FlatAppearance.BorderSize = 0;
            this.Curr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Curr.ForeColor = System.Drawing.Color.White;
            this.Curr.Location = new System.Drawing.Point(428, 40);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(152, 29);
            this.Curr.TabIndex = 495;
            this.Curr.Tag = "";
            this.Curr.UseVisualStyleBackColor = false;
            this.Curr.Click += new System.EventHandler(this.Curr_Click);
            // 
            // User
            // 
            this.User.BackColor = System.Drawing.Color.DimGray;
            this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.User.FlatAppearance.BorderSize = 0;
            this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.User.ForeColor = System.Drawing.Color.White;
            this.User.Location = new System.Drawing.Point(428, 8);
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size(152, 29);
            this.User.TabIndex = 491;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new System.EventHandler(this.User_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(7, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 480;
            this.label2.Tag = "كود";
            this.label2.Text = "code";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(7, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 479;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "unit";
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.DimGray;
            this.Payee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Payee.FlatAppearance.BorderSize = 0;
            this.Payee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Payee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = System.Drawing.Color.White;
            this.Payee.Location = new System.Drawing.Point(117, 7);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(170, 29);
            this.Payee.TabIndex = 475;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new System.EventHandler(this.Payee_Click);
            // 
            // Unit
            // 
            this.Unit.BackColor = System.Drawing.Color.DimGray;
            this.Unit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Unit.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Unit.FlatAppearance.BorderSize = 0;
            this.Unit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Unit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit.ForeColor = System.Drawing.Color.White;
            this.Unit.Location = new System.Drawing.Point(117, 40);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(170, 29);
            this.Unit.TabIndex = 474;
            this.Unit.Tag = "";
            this.Unit.UseVisualStyleBackColor = false;
            this.Unit.Click += new System.EventHandler(this.Unit_Click);
            // 
            // Totp
            // 
            this.Totp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Totp.Controls.Add(this.Qty);
            this.Totp.Controls.Add(this.label22);
            this.Totp.Controls.Add(this.panel1);
            this.Totp.Controls.Add(this.Tax);
            this.Totp.Controls.Add(this.label18);
            this.Totp.Controls.Add(this.UnPaid);
            this.Totp.Controls.Add(this.label17);
            this.Totp.Controls.Add(this.Paid);
            this.Totp.Controls.Add(this.label19);
            this.Totp.Controls.Add(this.Net);
            this.Totp.Controls.Add(this.label16);
            this.Totp.Controls.Add(this.Profit);
            this.Totp.Controls.Add(this.label15);
            this.Totp.Controls.Add(this.Discount);
            this.Totp.Controls.Add(this.label13);
            this.Totp.Controls.Add(this.Total);
            this.Totp.Controls.Add(this.label14);
            this.Totp.Location = new System.Drawing.Point(36, 500);
            this.Totp.Name = "Totp";
            this.Totp.Size = new System.Drawing.Size(914, 86);
            this.Totp.TabIndex = 498;
            this.Totp.Visible = false;
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qty.ForeColor = System.Drawing.Color.Black;
            this.Qty.Location = new System.Drawing.Point(156, 65);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(94, 19);
            this.Qty.TabIndex = 528;
            this.Qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(30, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 16);
            this.label22.TabIndex = 527;
            this.label22.Tag = "الربح";
            this.label22.Text = "qty";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Sret);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Location = new System.Drawing.Point(28, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 28);
            this.panel1.TabIndex = 526;
            this.panel1.Visible = false;
            // 
            // Sret
            // 
            this.Sret.BackColor = System.Drawing.Color.White;
            this.Sret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sret.ForeColor = System.Drawing.Color.Black;
            this.Sret.Location = new System.Drawing.Point(128, 4);
            this.Sret.Name = "Sret";
            this.Sret.Size = new System.Drawing.Size(94, 24);
            this.Sret.TabIndex = 519;
            this.Sret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(2, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 518;
            this.label21.Tag = "الربح";
            this.label21.Text = "returns";
            // 
            // Tax
            // 
            this.Tax.BackColor = System.Drawing.Color.White;
            this.Tax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tax.ForeColor = System.Drawing.Color.Black;
            this.Tax.Location = new System.Drawing.Point(396, 12);
            this.Tax.Name = "Tax";
            this.Tax.Size = new System.Drawing.Size(94, 24);
            this.Tax.TabIndex = 525;
            this.Tax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(274, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 524;
            this.label18.Tag = "ضرائب";
            this.label18.Text = "tax";
            // 
            // UnPaid
            // 
            this.UnPaid.BackColor = System.Drawing.Color.White;
            this.UnPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UnPaid.ForeColor = System.Drawing.Color.Black;
            this.UnPaid.Location = new System.Drawing.Point(808, 12);
            this.UnPaid.Name = "UnPaid";
            this.UnPaid.Size = new System.Drawing.Size(94, 24);
            this.UnPaid.TabIndex = 523;
            this.UnPaid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(702, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 522;
            this.label17.Tag = "غير مسدد";
            this.label17.Text = "unpaid";
            // 
            // Paid
            // 
            this.Paid.BackColor = System.Drawing.Color.White;
            this.Paid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Paid.ForeColor = System.Drawing.Color.Black;
            this.Paid.Location = new System.Drawing.Point(602, 12);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(94, 24);
            this.Paid.TabIndex = 521;
            this.Paid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(496, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 520;
            this.label19.Tag = "مسدد";
            this.label19.Text = "paid";
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.ForeColor = System.Drawing.Color.Black;
            this.Net.Location = new System.Drawing.Point(808, 39);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(94, 24);
            this.Net.TabIndex = 519;
            this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(702, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 518;
            this.label16.Tag = "صافي";
            this.label16.Text = "net";
            // 
            // Profit
            // 
            this.Profit.BackColor = System.Drawing.Color.White;
            this.Profit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Profit.ForeColor = System.Drawing.Color.Black;
            this.Profit.Location = new System.Drawing.Point(156, 38);
            this.Profit.Name = "Profit";
            this.Profit.Size = new System.Drawing.Size(94, 24);
            this.Profit.TabIndex = 517;
            this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(30, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 516;
            this.label15.Tag = "الربح";
            this.label15.Text = "profit";
            // 
            // Discount
            // 
            this.Discount.BackColor = System.Drawing.Color.White;
            this.Discount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Discount.ForeColor = System.Drawing.Color.Black;
            this.Discount.Location = new System.Drawing.Point(396, 39);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(94, 24);
            this.Discount.TabIndex = 515;
            this.Discount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(274, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 514;
            this.label13.Tag = "خصم";
            this.label13.Text = "discount";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(602, 39);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(94, 24);
            this.Total.TabIndex = 513;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(496, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 512;
            this.label14.Tag = "إجمالي";
            this.label14.Text = "total";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel6.Location = new System.Drawing.Point(31, 122);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(921, 365);
            this.panel6.TabIndex = 687;
            this.panel6.Visible = false;
            // 
            // invrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Totp);
            this.Controls.Add(this.Chop);
            this.Controls.Add(this.Act7);
            this.Controls.Add(this.Act6);
            this.Controls.Add(this.Act5);
            this.Controls.Add(this.Act4);
            this.Controls.Add(this.Act3);
            this.Controls.Add(this.Act2);
            this.Controls.Add(this.Act1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Pan1);
            this.Controls.Add(this.panel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "invrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "invrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).EndInit();
            this.Pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridv)).EndInit();
            this.Chop.ResumeLayout(false);
            this.Chopx.ResumeLayout(false);
            this.Totp.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Releases components when it is not null, then lets the base form dispose itself and its
        /// controls.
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
        /// Container for designer components. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

    }
}
