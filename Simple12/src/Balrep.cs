/*
 * Balance report form. It builds its picker lists from the dictionary and the database: report
 * kinds, price basis, balance sign, stores, property values, groups, classes and users. On Go it
 * fills RepGrid through Business.GetBal or GetBalByStore, or through its own ledger query, then
 * totals the grid into the Debit and Credit labels. It also draws a top-balances table and bar
 * chart from the bal table. The chosen report kind lives in Type.Tag as a serial string that most
 * handlers parse, so it must hold a number before Go, Options, right-click or double-click run.
 * The picker dialogs write their choice into the buttons' Text and Tag, and Gox later turns those
 * Tags into query filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.IO;
using System.Globalization;

namespace Simple12
{
    public class Balrep : Form
    {
        #region Members
        private Button Excel;
        private Button Options;
        private Button Print;
        private Button Go;
        /// <summary>
        /// Options panel that slides between a collapsed height of 2 pixels and an open height of
        /// 130 or 73. Every report path shrinks it back to 2 before filling the grid.
        /// </summary>
        private Panel Chop;
        private Label label9;
        private Button Ptype;
        private Label label7;
        private Button Class;
        private Label label2;
        private Label label1;
        private Button Supplier;
        private Button Group;
        private Button Type;
        private Label label5;
        /// <summary>
        /// Report kinds offered by the Type button. The constructor picks the default by position,
        /// so the order of the Add calls matters.
        /// </summary>
        private List<Item> Chos;
        private List<Item> Stores;
        /// <summary>
        /// Balance-sign filter with serials 1, 2 and 3, in that order. Type_Click relies on index 0
        /// and index 2.
        /// </summary>
        private List<Item> PTypes;
        /// <summary>
        /// Property values from pdatad, where the ref serves as the serial. Gox switches to the
        /// property overload of Business.GetBal whenever Prop.Tag is not null.
        /// </summary>
        private List<Item> Props;
        /// <summary>
        /// Item groups for the current report kind. Group.Tag becomes a code-prefix LIKE filter.
        /// </summary>
        private List<Item> Groups;
        /// <summary>
        /// Classes loaded from itemtypes for Typex.
        /// </summary>
        private List<Item> Classes;
        /// <summary>
        /// Price-basis choices with serials 0, 1 and 2. Gox passes Prices.Tag to Business.GetBal.
        /// </summary>
        private List<Item> Prcs;
        /// <summary>
        /// Entries returned by App.GetIds("13"), offered by the User picker. User.Tag is passed to
        /// Gox as its user filter.
        /// </summary>
        private List<Item> Users;
        private Label Debit;
        private Label label8;
        private Label Credit;
        private Label label14;
        private LinkLabel Cls;
        private Label label6;
        private Button Store;
        private Label label12;
        private Button Prop;
        /// <summary>
        /// Integer form of the constructor argument. It decides the default store, the store.txt
        /// override, the Supplier search kind, the Net figure and the Classes query.
        /// </summary>
        private int Typex;
        private CheckBox checkBox1;
        private Button item;
        private Button Sdate;
        private CheckBox checkBox2;
        private Label label3;
        private Button User;
        private Panel panel3;
        private Button adjust;
        private Button AdjDate;
        /// <summary>
        /// Main report grid. Its row Tags are read as record serials by the double-click handler
        /// and by the per-item lookups in Gox.
        /// </summary>
        private DataGridView RepGrid;
        private Panel panel4;
        private Panel panel5;
        private Label Head;
        private Button Prices;
        private Panel Pic;
        private Label label13;
        /// <summary>
        /// Top-balances table filled by Show10. The bars in Pic are scaled against its rows.
        /// </summary>
        private DataGridView Grid10;
        private Panel panel2;
        private Panel panel1;
        private Panel panel6;
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBox3;
        /// <summary>
        /// Checked after any filter change, so that the next Gox sets RepGrid.Tag to "1" before
        /// calling Business.GetBal.
        /// </summary>
        private CheckBox ClearCheck;
        private Label label4;
        private Label Net;
        private CheckBox Check4;
        private CheckBox Check5;
        /// <summary>
        /// Weight and points totals panel. Gox shows it only when Check4 or Check5 is checked, and
        /// linkLabel1 hides it again.
        /// </summary>
        private Panel Wpanel;
        private Label label15;
        private Label Nweight;
        private Label label10;
        private Label Fweight;
        private Label label11;
        private Label Points;
        private LinkLabel linkLabel1;
        #endregion
        #region Constructor
        /// <summary>
        /// The type argument must be numeric text, because it goes through int.Parse twice. It
        /// selects the default report kind, the item groups and the initial grid shape.
        /// </summary>
        public Balrep(string type)
        {
            InitializeComponent();
            App.Rtl(this);
            Chos = new List<Item>();
            PTypes = new List<Item>();

            // The designer leaves these Tags as empty strings. They are nulled here because later
            // code tests for null: an empty Prop.Tag, for example, would send Gox down the
            // property branch.
            Prop.Tag = null;
            Group.Tag = null;
            User.Tag = null;
            Sdate.Text = DateTime.Now.ToShortDateString();
            Prices.Tag = null;
            Typex = int.Parse(type);
            Prcs = new List<Item>();

            // The first entry, serial "0", becomes the default price basis in the two lines after
            // the list is built.
            Prcs.Add(new Item("0", "0", Dictionary.GetProgLabell("cost")));
            

            Prcs.Add(new Item("1", "1", Dictionary.GetProgLabell("pinv")));
            Prcs.Add(new Item("2", "2", Dictionary.GetProgLabell("sinv")));
            Prices.Tag = Prcs[0].Serial;
            Prices.Text = Prcs[0].Descx;
            Item item;
            // When App.CurApplication is 3, the store controls are hidden and only three kinds are
            // listed (serials 26, 4 and 3). Otherwise ten kinds are listed, whose serials run 1,
            // 2, 3, 4, 7, 8, 15, 30, 37 and 35.
            switch (App.CurApplication)
            {
                case 3:
                    label6.Visible = false;
                    Store.Visible = false;
                    Check4.Visible = false;
                    item = new Item("26", "26", Dictionary.GetProgLabell("agentsbal"));
                    Chos.Add(item);

                    item = new Item("4", "4", Dictionary.GetProgLabell("bankbal"));
                    Chos.Add(item);


                    item = new Item("3", "3", Dictionary.GetProgLabell("clientbal"));
                    Chos.Add(item);
                  

                    break;
                default:
                    item = new Item("1", "1", Dictionary.GetProgLabell("itembal"));
                    Chos.Add(item);

                    item = new Item("2", "2", Dictionary.GetProgLabell("suppbal"));
                    Chos.Add(item);


                    item = new Item("3", "3", Dictionary.GetProgLabell("clientbal"));
                    Chos.Add(item);


                    item = new Item("4", "4", Dictionary.GetProgLabell("bankbal"));
                    Chos.Add(item);

                    item = new Item("7", "7", Dictionary.GetProgLabell("expensesbal"));
                    Chos.Add(item);

                    item = new Item("8", "8", Dictionary.GetProgLabell("incomeb"));
                    Chos.Add(item);
                    item = new Item("15", "15", Dictionary.GetProgLabell("cho"));
                    Chos.Add(item);

                    item = new Item("30", "30", Dictionary.GetProgLabell("Fund"));
                    Chos.Add(item);
                    item = new Item("37", "37", Dictionary.GetProgLabell("sponsors"));
                    Chos.Add(item);
                    item = new Item("35", "35", Dictionary.GetProgLabell("hotels"));
                    Chos.Add(item);
                    break;
            }

            // The local item shadows the item button field inside this constructor, so these
            // assignments do not touch the button.
            item = new Item("1", "1", Dictionary.GetProgLabell("positive"));
            Ptype.Tag = null;
           
            PTypes.Add(item);
            item = new Item("2", "2", Dictionary.GetProgLabell("zero"));
            PTypes.Add(item);
            item = new Item("3", "3", Dictionary.GetProgLabell("negative"));
            PTypes.Add(item);
            // The cases pick an entry by position in the list built above, not by serial. In the
            // ten-entry list, type 4 picks Chos[1], which has serial "2", and type 35 picks
            // Chos[9], which also has serial "35". An unlisted type leaves Type.Text and Type.Tag
            // as the designer set them.
            switch (int.Parse(type))
            {
                case 2:
                case 26:
                    Type.Text = Chos[0].Descx;
                    Type.Tag = Chos[0].Serial;
                    panel3.Visible = true;
                    break;
                case 4:
                    Type.Text = Chos[1].Descx;
                    Type.Tag = Chos[1].Serial;
                    break;
                case 5:
                    Type.Text = Chos[2].Descx;
                    Type.Tag = Chos[2].Serial;
                    break;
                case 6:
                    Type.Text = Chos[3].Descx;
                    Type.Tag = Chos[3].Serial;
                    break;
                case 7:
                    Type.Text = Chos[4].Descx;
                    Type.Tag = Chos[4].Serial;
                    break;
                case 8:
                    Type.Text = Chos[5].Descx;
                    Type.Tag = Chos[5].Serial;
                    break;
                case 9:
                    Type.Text = Chos[6].Descx;
                    Type.Tag = Chos[6].Serial;
                    break;
                case 35:
                    Type.Text = Chos[9].Descx;
                    Type.Tag = Chos[9].Serial;
                    break;
                case 30:
                    Type.Text = Chos[7].Descx;
                    Type.Tag = Chos[7].Serial;
                    break;
                case 37:
                    Type.Text = Chos[8].Descx;
                    Type.Tag = Chos[8].Serial;
                    break;

            }


            // Head copies Type.Text only here. A later change through Type_Click does not update
            // it.
            Head.Text = Type.Text;

            Users = App.GetIds("13");

            // App.GetIds("1") supplies the stores. Two marker entries are appended, with serial
            // 9999 (label key allstores) and serial 1111 (label key bystore). Store_Click and
            // RepGo_Click test for exactly these serials.
            Stores = App.GetIds("1");
            String str = Dictionary.GetProgLabel("allstores");
            Stores.Add(new Item("9999", "9999", str));
            str = Dictionary.GetProgLabel("bystore");
            Stores.Add(new Item("1111", "1111", str));

            // Only when Typex is 2 does the store default to Stores[0]. That is the first database
            // store, or the 9999 marker if the list came back empty.
            if (Typex == 2)
            {
                Store.Text = Stores[0].Descx;
                Store.Tag = Stores[0].Serial;
            }
            if (App.CurUser != null)
            {
                // For Typex 2, a store.txt file in the working directory overrides the default
                // store. The file content must parse as an integer under the invariant culture;
                // anything else keeps the default. The store's name is then looked up in
                // enterprise.
                if (File.Exists("store.txt")&Typex==2 )
                {
                    long storeSerial;
                    if (long.TryParse(File.ReadAllText("store.txt"), NumberStyles.Integer, CultureInfo.InvariantCulture, out storeSerial))
                    {
                        Store.Tag = storeSerial.ToString(CultureInfo.InvariantCulture);
                        Store.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Store.Tag, App.DataName);
                    }
                }
            }
            // In demo mode the whole options panel is disabled, which also blocks the maintenance
            // buttons inside it.
            if (App.Demo == 1) Chop.Enabled = false;




            Props = new List<Item>();

            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from pdatad", App.DataName);

            // Each result loop starts at index 1 and skips the first returned row, as every
            // ExecQuary loop in this form does.
            for (int i = 1; i < dt.Count; i++)
            {

                item = new Item(dt[i][0], dt[i][1], dt[i][1]);

                Props.Add(item);
            }

            Groups = DataBase.GetItemGroups(type);
            Classes = new List<Item>();

            // Classes are the itemtypes rows for Typex whose code starts with the prefix from
            // DataItem.GetTypeCode. Both the code and the description come from the row.
            dt = DataAccess.ExecQuary("select code,descx from itemtypes where type=" + Typex + " and code like '" + DataItem.GetTypeCode(Typex.ToString()) + "%'", App.DataName);

            for (int i = 1; i < dt.Count; i++)
            {
                item = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Classes.Add(item);
            }

            // Double-click opens a statement and Ctrl+F searches. The right-click handler is
            // attached at the end of the constructor.
            RepGrid.DoubleClick += new EventHandler(gridclick);
            RepGrid.KeyPress += new KeyPressEventHandler(gridsearch);
            
            // Grid10 gets a name column and a value column. Show10 fills them by index.
            int ind = Grid10.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid10.Columns[ind].Width = 200;

            ind = Grid10.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid10.Columns[ind].Width = 90;


            // RepGrid.Tag carries a "0" or "1" flag. Here it is "1"; Gox later sets it from
            // ClearCheck.
            RepGrid.Tag = "1";
             Business.ShapBal(RepGrid, int.Parse(type), "1");
            // The designer gives Credit a black ForeColor, so for any user whose serial is not
            // "99999" the credit total is drawn black on black.
            if (App.CurUser.Serial != "99999")
                Credit.BackColor = Color.Black ;

            // The options panel starts collapsed. Options_Click opens it.
            Chop.Height = 2;
            RepGrid.MouseDown += new MouseEventHandler(mdown);
        }

        /// <summary>
        /// A right click opens the DataEntry record whose enterprise ref matches the first cell of
        /// the current row. Type.Tag 1, 2, 3, 4 and 5 map to form codes 2, 4, 5, 6 and 7; any other
        /// kind passes an empty form code. Single quotes in the ref are doubled before they go into
        /// the SQL.
        /// </summary>
        private void mdown(object sender, MouseEventArgs e)
        {
            string form = "";
            if (Type.Tag.ToString() == "1") form = "2";
            if (Type.Tag.ToString() == "2") form = "4";
            if (Type.Tag.ToString() == "3") form = "5";
            if (Type.Tag.ToString() == "4") form = "6";
            if (Type.Tag.ToString() == "5") form = "7";
            if ((e.Button == MouseButtons.Right) & (RepGrid.CurrentRow != null))
            {
                if (RepGrid.CurrentRow.Cells[0].Value != null)
                {
                    string serial = DataAccess.ExecVal("select serial from enterprise where ref='" + RepGrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                    DataEntry frm = new DataEntry(form);

                    frm.GetRec(serial);

                    frm.StartPosition = FormStartPosition.CenterScreen;

                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Character 6 is what Ctrl+F produces. The input dialog writes into a throwaway TextBox.
        /// The search needs an exact match on column 0, and it scrolls the first matching row to
        /// the top without selecting it.
        /// </summary>
        private void gridsearch(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 6)
            {
                TextBox txt = new TextBox();
                input frm = new input(txt);

                frm.ShowDialog();
                if (txt.Text != "")
                {
                    this.Cursor = Cursors.WaitCursor;
                    for (int i = 0; i < this.RepGrid.Rows.Count; i++)
                    {

                        if (this.RepGrid.Rows[i].Cells[0].Value.ToString() == txt.Text)
                        {
                            this.RepGrid.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }

                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion
        
        #region Events
        /// <summary>
        /// Opens a statement window for the double-clicked row, only for user serial "99999" or
        /// when App.Adminf is 1. Report serials 1, 2, 3 and 4 become statement types 2, 4, 5 and 6;
        /// any other serial passes through unchanged, so 7 stays 7.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (this.RepGrid.CurrentRow != null)
            {
                if (App.CurUser.Serial == "99999" || App.Adminf == 1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    int type = int.Parse(Type.Tag.ToString());
                    switch (type)
                    {
                        case 1:
                            type += 1;
                            break;
                        case 3:
                            type += 2;
                            break;
                        case 2:
                            type += 2;
                            break;
                        case 4:
                            type += 2;
                            break;




                    }
                    string typex = type.ToString();
                    Stat frm = new Stat(typex);
                    frm.BackColor = Color.Gainsboro;
                    // The start date is parsed from "01/01/" followed by App.TransName, so it
                    // parses only when that value completes a date in the current culture.
                    frm.Sdate.Text = DateTime.Parse("01/01/" + App.TransName).ToShortDateString();
                    frm.Pcode.Text = RepGrid.CurrentRow.Cells[0].Value.ToString();
                    frm.Payee.Text = this.RepGrid.CurrentRow.Cells[1].Value.ToString();
                    frm.Payee.Tag = this.RepGrid.CurrentRow.Tag.ToString();
                    if (this.Store.Tag != null)
                        frm.xStore.Tag = this.Store.Tag.ToString();
                    frm.xStore.Text = Store.Text;
                    // Statement type "2" (item balances) uses the card view. Every other type uses
                    // the account statement. Get10 runs after either one.
                    if (typex == "2")
                        frm.ProcessCard();
                    else
                        frm.ProcessStat();
                    frm.Get10();

                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();

                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Only user serial "99999" can change the report kind. Cancelling the dialog with no Tag
        /// falls back to the first entry.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            if (App.CurUser.Serial == "99999")
            {
                Choices frm = new Choices(this.Chos, this.Type);

                frm.ShowDialog();

                if (Type.Tag == null)
                {
                    Type.Text = Chos[0].Descx;
                    Type.Tag = Chos[0].Serial;

                }
                // Kind serial 1 shows the store and price-basis buttons. Every other kind hides
                // them.
                if (int.Parse(Type.Tag.ToString()) == 1)
                {
                    label6.Visible = true;
                    Store.Visible = true;
                    Prices.Visible = true;
                    
                }
                else
                {
                    label6.Visible = false;
                    Store.Visible = false;
                    Prices.Visible = false;
                }
                // The sign filter resets to PTypes[0] (label key positive), except for kind serial
                // 2, which gets PTypes[2] (label key negative). Groups reload for the mapped type:
                // 2 becomes 4, 3 becomes 5, 4 becomes 6, 7 and 8 stay as they are, and anything
                // else becomes 2.
                Ptype.Text = PTypes[0].Descx;
                Ptype.Tag = PTypes[0].Serial;
                string ty = "2";
                if (Type.Tag.ToString() == "2")
                {
                    ty = "4";
                    Ptype.Text = PTypes[2].Descx;
                    Ptype.Tag = PTypes[2].Serial;
                }
                if (Type.Tag.ToString() == "3") ty = "5";
                if (Type.Tag.ToString() == "4") ty = "6";
                if (Type.Tag.ToString() == "7") ty = "7";
                if (Type.Tag.ToString() == "8") ty = "8";
                Groups = DataBase.GetItemGroups(ty);

            }
        }

        /// <summary>
        /// Every filter picker sets ClearCheck afterwards, so the next run passes the "1" flag in
        /// RepGrid.Tag.
        /// </summary>
        private void Ptype_Click(object sender, EventArgs e)
        {
            Choices frm = new Choices(PTypes, Ptype);

            frm.ShowDialog();
            ClearCheck.Checked = true;
        }

        private void Prop_Click(object sender, EventArgs e)
        {
            // With no property values loaded, no dialog opens, but ClearCheck is still set.
            if (Props.Count > 0)
            {
                bigcombo frm = new bigcombo(Props, Prop);

                frm.ShowDialog();
            }
            ClearCheck.Checked = true;
        }

        private void Store_Click(object sender, EventArgs e)
        {
            bigcombo frm = new bigcombo(Stores, Store);

            frm.ShowDialog();

            // Picking the 9999 marker ticks checkBox1 and nulls Store.Tag. Gox then passes an
            // empty store with Opal set to 1.
            if (Store.Tag != null)
            {
                if (Store.Tag.ToString() == "9999")
                {
                    checkBox1.Checked = true;
                    Store.Tag = null;
                }
            }
            ClearCheck.Checked = true;
        }

        /// <summary>
        /// The Tag and Text are cleared before the search, so a search that returns nothing leaves
        /// no supplier filter. SearchObj kind 5 is used when Typex is 5, and kind 4 otherwise; the
        /// result arrives through the shared App.Choices list.
        /// </summary>
        private void Supplier_Click(object sender, EventArgs e)
        {
            if (Typex == 5)
            {
                Supplier.Tag = null;
                Supplier.Text = "";
                SearchObj frm = new SearchObj(5);

                frm.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Supplier.Text = App.Choices[0].Descx;
                    Supplier.Tag = App.Choices[0].Serial;
                }
            }
            else
            {
                Supplier.Tag = null;
                Supplier.Text = "";

                SearchObj frm = new SearchObj(4);

                frm.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Supplier.Text = App.Choices[0].Descx;
                    Supplier.Tag = App.Choices[0].Serial;
                }
            }
            ClearCheck.Checked = true;
        }

        private void Class_Click(object sender, EventArgs e)
        {
            Choices frm = new Choices(Classes, Class);

            frm.ShowDialog();
        }

        private void Group_Click(object sender, EventArgs e)
        {
           
            bigcombo frm = new bigcombo(Groups, Group);

            frm.ShowDialog();
            ClearCheck.Checked = true;
        }

        /// <summary>
        /// Kind serial 15 takes the separate ledger path and returns before Show10. With no store,
        /// or the designer's empty tag, Gox runs, and for Typex 4 or 5 Net is set to Debit minus
        /// Credit: Debit 500 and Credit 120 give 380.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            if (Type.Tag.ToString() == "15")
            {
                GetAcc();
                return;
            }
            if (Store.Tag == null || Store.Tag == "")
            {


                if (Type.Tag != null)
                {
                    if (Type.Tag != null)
                        Gox();

                    if (Typex == 5 || Typex == 4)
                    {
                        double dbl = 0;

                        // The labels hold App.Format output, so double.Parse must accept the
                        // thousands separators it may contain. double.Parse allows them by
                        // default.
                        if (Debit.Text != "")
                            dbl = double.Parse(Debit.Text);

                        if (Credit.Text != "")
                            dbl = dbl - double.Parse(Credit.Text);

                        Net.Text = dbl.ToString(App.Format);

                    }

                }
            }
            else
            {
                // The 1111 marker switches to a per-store breakdown that applies only the group
                // prefix filter. Every other store serial goes through Gox.
                if (Store.Tag.ToString() == "1111")
                {
                    while (Chop.Height > 2)
                    {
                        Chop.Height = Chop.Height - 2;
                        Application.DoEvents();
                    }
                    string grp = "";
                    if (Group.Tag != null)
                    {
                        grp = " and code like '" + Group.Tag.ToString() + "%'";
                    }

                    Business.GetBalByStore(RepGrid, grp);
                }
                else
                {
                    if (Type.Tag != null)
                        Gox();
                }
            }
            Application.DoEvents();
            // Show10 redraws the top-balances panel after every report except the ledger path.
            Show10();

        }

        /// <summary>
        /// Type.Tag 1, 2, 3 and 4 map to bal.typed 2, 4, 5 and 6; anything else maps to 7. Balances
        /// are summed per serial from the App.TransName database and sorted largest first. For
        /// typed 4 the sign is flipped, so the largest negative balances come first.
        /// </summary>
        public void Show10()
        {
            Grid10.Rows.Clear();
            string type = "7";
            if (Type.Tag.ToString() == "1")
                type = "2";
            if (Type.Tag.ToString() == "2")
                type = "4";
            if (Type.Tag.ToString() == "3")
                type = "5";
            if (Type.Tag.ToString() == "4")
                type = "6";



            List<List<string>> dt = DataAccess.ExecQuary("select serial,sum(bal) from bal where typed=" + type + " group by serial order by sum(bal) desc", App.TransName);
            if (type == "4")
                dt = DataAccess.ExecQuary("select serial,sum(-bal) from bal where typed=" + type + " group by serial order by sum(-bal) desc", App.TransName);
            
            if (dt.Count > 1)
            {
                // The break fires after row k = 12, so at most twelve rows are listed. Each serial
                // is turned into its enterprise name with a separate query.
                for (int k = 1; k < dt.Count; k++)
                {
                    int ind = Grid10.Rows.Add();
                    Grid10.Rows[ind].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[k][0], App.DataName);
                    if (dt[k][1] != "")
                        Grid10.Rows[ind].Cells[1].Value = double.Parse(dt[k][1]).ToString("#,###,###.");
                    if (k > 11)
                        break;
                }
                Bitmap bmp = new Bitmap(Pic.Width, Pic.Height);
                Graphics grp = Graphics.FromImage(bmp);

                grp.Clear(Color.White);

                #region
                // Bars are scaled against dt[1][1], the largest sum because of the descending
                // sort. With Pic at 325 by 226, h is 206, so a row worth half the top value is 103
                // pixels tall, standing from y 97 down to the baseline at y 200.
                int w = bmp.Width - 20;
                int h = bmp.Height - 20;
                if (dt[1][1] != "")
                {
                    Random rnd = new Random();
                    float dbl = float.Parse(dt[1][1]);
                      int p1 = Convert.ToInt32(dbl)/w ;
                     int p2 = Convert.ToInt32(dbl) / h;
                     
                 
                    int lft = 10;
                    for (int i = 0; i < Grid10.Rows.Count - 1; i++)
                    {
                        if (Grid10.Rows[i].Cells[1].Value != null)
                        {
                            if (Grid10.Rows[i].Cells[1].Value.ToString() != "")
                            {
             
                                // The value is read back from the formatted grid text, with no
                                // decimals. Each bar is 20 pixels wide and the next starts 30
                                // pixels to the right, beginning at x 10. A bar that rounds to
                                // zero height is widened to one pixel so it still shows.
                                int width = Convert.ToInt32(float.Parse(Grid10.Rows[i].Cells[1].Value.ToString()) * w / dbl);
                                int height = Convert.ToInt32(float.Parse(Grid10.Rows[i].Cells[1].Value.ToString()) * h / dbl);
                                Rectangle rf = new Rectangle(lft, 200 - height, 20, height);
                                if (rf.Height == 0)
                                    rf.Height = 1;
                                if (rf.Width == 0)
                                    rf.Width = 1;
                                Color c1 = Color.FromArgb(rnd.Next(1, 250), rnd.Next(1, 250), rnd.Next(1, 250));
                                Color c2 = Color.FromArgb(rnd.Next(1, 250), rnd.Next(1, 250), rnd.Next(1, 250));
                                Point[] mypath = { new Point(rf.X, rf.Y), new Point(rf.X + rf.Width, rf.Y), new Point(rf.X + rf.Width, rf.Y + rf.Height), new Point(rf.X, rf.Y + rf.Height) };
                                System.Drawing.Drawing2D.PathGradientBrush pgb = new System.Drawing.Drawing2D.PathGradientBrush(mypath, System.Drawing.Drawing2D.WrapMode.Tile);
                                pgb.CenterColor = c1;                                
                               
                                grp.FillRectangle(pgb, rf);
                                lft = lft + 30;
                            }
                        }
                    }
                }
                Pic.BackgroundImage = bmp;

                #endregion
            }

        }

        /// <summary>
        /// Rebuilds RepGrid with four columns (code, name, debit, credit), in the column order
        /// GetAcc writes by index.
        /// </summary>
        private void ShapAcc()
        {
            RepGrid.Columns.Clear();

            int ind = RepGrid.Columns.Add("", Dictionary.GetProgLabel("code"));
            RepGrid.Columns[ind].Width = 70;
            ind = RepGrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            RepGrid.Columns[ind].Width = 260;
            ind = RepGrid.Columns.Add("", Dictionary.GetProgLabel("debit"));
            RepGrid.Columns[ind].Width = 100;
            ind = RepGrid.Columns.Add("", Dictionary.GetProgLabel("credit"));
            RepGrid.Columns[ind].Width = 100;
        }
        /// <summary>
        /// Lists every enterprise of type 15, ordered by ref. Each balance is its bal.start plus
        /// the sum of debits minus credits in daily: start 100, debits 50 and credits 300 give
        /// -150, which goes into the credit column as 150.
        /// </summary>
        private void GetAcc()
        {
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 2;
                Application.DoEvents();
            }
            ShapAcc();
            
            double deb = 0, crd = 0;
            List<List<string>> dt = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=15 order by ref", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                int ind = RepGrid.Rows.Add();
                RepGrid.Rows[ind].Cells[0].Value = dt[i][1];
                RepGrid.Rows[ind].Cells[1].Value = dt[i][2];

                double dble=0;
                string str = DataAccess.ExecVal("select start from bal where serial=" + dt[i][0], App.TransName);
                if (str != "" & str != "")
                    dble= double.Parse(str);
                str = DataAccess.ExecVal("select sum(debit)-sum(credit) from daily where serial=" + dt[i][0], App.TransName);
                if (str != "" & str != "")
                    dble += double.Parse(str);
                // Positive balances go to the debit column. Zero and negative balances go to
                // credit, as their absolute value.
                if (dble > 0)
                {
                    RepGrid.Rows[ind].Cells[2].Value = dble.ToString();
                    deb=deb+dble;
                }
                else
                {
                    RepGrid.Rows[ind].Cells[3].Value = (-dble).ToString();
                    crd = crd - dble;
                }
            }

            Debit.Text = deb.ToString(App.Format);
            Credit.Text = crd.ToString(App.Format);
            

        }
        /// <summary>
        /// Turns the option buttons into GetBal arguments. An unset filter becomes an empty string,
        /// or -1 for the sign filter. A group Tag of "12" becomes " and code like '12%'".
        /// </summary>
        private void Gox()
        {
            this.Cursor = Cursors.WaitCursor;
            RepGrid.Tag = "0";
            if (ClearCheck.Checked)
                RepGrid.Tag = "1";
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 2;
                Application.DoEvents();
            }
            int type = int.Parse(Type.Tag.ToString());


            String Group1 = "";
            if (this.Group.Tag != null)
                Group1 = " and code like '" + this.Group.Tag.ToString() + "%'";
            
            int PType = -1;
            if (this.Ptype.Tag != null)
                PType = int.Parse(this.Ptype.Tag.ToString());

            String Store1 = "";
            if (this.Store.Tag != null)
                Store1 =this.Store.Tag.ToString();

            int Opal = 0;
            if (checkBox1.Checked)
                Opal = 1;

            string sup = "";
            if (this.Supplier.Tag != null)
                sup = this.Supplier.Tag.ToString();
            string user = "";
            if (User.Tag != null)
                user = User.Tag.ToString();
            // Without a property the general overload is used, and it also receives the price
            // basis, user and transactions flag. With a property the property ref and
            // App.TransName are passed instead.
            if (Prop.Tag == null)
            {
                String transbal = "0";

                if (checkBox3.Checked)
                    transbal = "1";

                Credit.Text= Business.GetBal(RepGrid, type, Store1, Opal, Group1, PType, Prices.Tag.ToString(), user, sup,transbal);
            }
            else
            {
                
                Business.GetBal(RepGrid, Prop.Tag.ToString(), "", Store1, App.TransName, Group1, PType, sup);
            }
            // Kind serial 1 shows quantity and value totals. Every other kind shows debit and
            // credit.
            if (type == 1)
            {

                label8.Text = Dictionary.GetProgLabel("qty");
                label14.Text = Dictionary.GetProgLabel("value");

            }
            else
            {
                label8.Text = Dictionary.GetProgLabel("debit");
                label14.Text = Dictionary.GetProgLabel("credit");
            }

            double deb = 0;
            double crd = 0;
            double fweight = 0;
            double nweight = 0;
            double points = 0;
            int fw = 0;
            int pts = 0;


            // The extra columns are appended after GetBal has shaped the grid. fw holds the first
            // weight column and fw+1 holds the net-weight column, while pts holds the points
            // column.
            if (Check4.Checked)
            {
                int ind = RepGrid.Columns.Add("", Dictionary.GetProgLabell("fweight"));
                RepGrid.Columns[ind].Width = 80;
                fw = ind;
                ind = RepGrid.Columns.Add("", Dictionary.GetProgLabell("nweight"));
                RepGrid.Columns[ind].Width = 80;
            }
            if (Check5.Checked)
            {
                pts = RepGrid.Columns.Add("", Dictionary.GetProgLabell("points"));
                RepGrid.Columns[pts].Width = 80;
            }

            for (int i = 0; i < this.RepGrid.Rows.Count; i++)
            {
                double pack = 0;

                // With checkBox2 ticked, column 2 is divided by the item's basic value before
                // summing. A quantity of 48 with basic 12 shows 4. Rows whose basic is empty or
                // "0" are left as they are.
                if (checkBox2.Checked)
                {
                    string str = DataAccess.ExecVal("select basic from item where serial=" + this.RepGrid.Rows[i].Tag.ToString(),App.DataName);
                    if (str != "" & str != "0")
                        pack = double.Parse(str);

                }

                // A cell that fails to parse is skipped by the empty catch, so it simply adds
                // nothing to the total.
                try
                {
                    if (pack != 0)
                    {
                        this.RepGrid.Rows[i].Cells[2].Value =( double.Parse(this.RepGrid.Rows[i].Cells[2].Value.ToString()) / pack).ToString(App.Format);
                    }
                    deb = deb + double.Parse(this.RepGrid.Rows[i].Cells[2].Value.ToString());
                }
                catch (System.Exception)
                {
                }
                try
                {                   
                    crd = crd + double.Parse(this.RepGrid.Rows[i].Cells[3].Value.ToString());
                }
                catch (System.Exception)
                {}

                // Weights are per-unit figures from item multiplied by column 2, after any pack
                // division: a weight of 0.5 with a value of 4 gives 2. Points are copied as they
                // are from item, without multiplying.
                if (Check4.Checked)
                {
                    if (RepGrid.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        double val = double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());

                        List<List<string>> dt = DataAccess.ExecQuary("select weight,nweight from item where serial=" + RepGrid.Rows[i].Tag.ToString(), App.DataName);

                        if (dt.Count > 1)
                        {

                            double wg = 0, wgn = 0;
                            if (dt[1][0] != "")
                                wg = double.Parse(dt[1][0]) * val;
                            if (dt[1][1] != "")
                                wgn = double.Parse(dt[1][1]) * val;

                            RepGrid.Rows[i].Cells[fw].Value = wg.ToString(App.Format);
                            RepGrid.Rows[i].Cells[fw + 1].Value = wgn.ToString(App.Format);
                            fweight = fweight + wg;
                            nweight = nweight + wgn;

                        }

                    }
                }
                if (Check5.Checked)
                {
                    if (RepGrid.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        double val = double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());

                        string st = DataAccess.ExecVal("select points from item where serial=" + RepGrid.Rows[i].Tag.ToString(), App.DataName);
                        if (st != "")
                        {
                            double dd = double.Parse(st);
                            RepGrid.Rows[i].Cells[pts].Value = dd.ToString(App.Format);
                            points = points + dd;
                        }
                    }
                }
            }

            if (Check4.Checked || Check5.Checked)
            {
                Wpanel.Visible = true;
                Fweight.Text = fweight.ToString(App.Format);
                Nweight.Text = nweight.ToString(App.Format);
                Points.Text = points.ToString(App.Format);
            }

            // These totals replace whatever Business.GetBal returned into Credit above.
            Debit.Text = deb.ToString(App.Format );
            Credit.Text = crd.ToString(App.Format);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// BringToFront lets the panel cover the grid while it opens. Kind serial 1 opens to 130
        /// pixels so the item filters inside panel3 show; other kinds open to 73. DoEvents repaints
        /// each 2-pixel step.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            Chop.BringToFront();
            if (Type.Tag.ToString() == "1")
            {
                while (Chop.Height < 130)
                {
                    Chop.Height = Chop.Height + 2;
                    Application.DoEvents();
                }
            }
            else
            {
                while (Chop.Height < 73)
                {
                    Chop.Height = Chop.Height + 2;
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// The layout file is abal.xml, or ebal.xml when App.RtlFlag is 0. The print form calls
        /// PrepBal back through the adddata delegate to fetch the data.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string file = "abal.xml";
            if (App.RtlFlag == 0)
                file = "ebal.xml";
            prnt frm = new prnt(file, new adddata(PrepBal));

            frm.MdiParent = MdiParent;
            frm.Show();

        }

        /// <summary>
        /// Copies every grid row into pr.Dvalues as strings in column order, with empty cells sent
        /// as "". The Debit and Credit totals and their current captions fill the Header, Sumery
        /// and Footer sections.
        /// </summary>
        private void PrepBal(printing.PrintReport pr)
        {

            pr.SetVal("RepHeader", "Payee", Group.Text + " " + Store.Text);

            pr.SetVal("RepHeader", "Sdate",Sdate.Text );

            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int j = 0; j < RepGrid.Rows.Count; j++)
            {
                List<string> lst = new List<string>();
                for (int i = 0; i < RepGrid.Columns.Count; i++)
                {
                    if (RepGrid.Rows[j].Cells[i].Value != null)
                        lst.Add(RepGrid.Rows[j].Cells[i].Value.ToString());
                    else
                        lst.Add("");
                }
                pr.Dvalues.Add(lst);
            }

            pr.SetVal("Sumery", "Debit", Debit.Text);
            pr.SetVal("Sumery", "Credit", Credit.Text);
            pr.SetVal("Footer", "Debit", Debit.Text);

            pr.SetVal("Footer", "Credit", Credit.Text);
            pr.SetVal("Header", "Debitl", label8.Text);
            pr.SetVal("Header", "Creditl",label14.Text);

            pr.SetVal("Sumery", "Debitl", label8.Text);
            pr.SetVal("Sumery", "Creditl", label14.Text);
            pr.SetVal("Footer", "Debitl" , label8.Text);
            pr.SetVal("Footer", "Creditl", label14.Text);
            pr.SetVal("Footer", "Fweight", Fweight.Text);
            pr.SetVal("Footer", "Nweight", Nweight.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }


        private void RepExcel_Click(object sender, EventArgs e)
        {

            App.ShowExcel(RepGrid);
        }

        /// <summary>
        /// Shows every bal row of typed 2 for one item picked through SearchObj(2), split by
        /// property and unit, and limited to the chosen store when Store.Tag is set. The captions
        /// are fixed strings chosen by App.Lang rather than dictionary lookups.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            SearchObj frm = new SearchObj(2);

            frm.ShowDialog();
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 2;
                Application.DoEvents();
            }
            if (App.Lang == 0)
            {

                label8.Text = "كمية";
                label14.Text = "قيمة";
            }
            else
            {

                label8.Text = "Qty";
                label14.Text = "Value";
            }


            Business.ShapBal(this.RepGrid, 1, "1");

            String St = "";
            if (this.Store.Tag != null)
                St = " and store=" + this.Store.Tag.ToString();
            if (App.Choices.Count > 0)
            {

                List<List<string>> dt = DataAccess.ExecQuary("select serial,bal,balv,prop,unit from bal where typed=2 and serial=" + App.Choices[0].Serial + St + " order by serial,prop", App.TransName);


                for (int i = 1; i < dt.Count; i++)
                {
                    int ind = this.RepGrid.Rows.Add();
                    this.RepGrid.Rows[ind].Tag = dt[i][0];

                    // Inside this loop the local item shadows the item button field. Non-zero prop
                    // and unit refs append the pdatad and udatad descriptions to the name.
                    Item item = Item.GetBySerial(dt[i][0]);
                    if (dt[i][3] != "0")
                        item.Descx += " " + DataAccess.ExecVal("select descx from pdatad where ref=" + dt[i][3], App.DataName);
                    if (dt[i][4] != "0")
                        item.Descx += " " + DataAccess.ExecVal("select descx from udatad where ref=" + dt[i][4], App.DataName);



                    this.RepGrid.Rows[ind].Cells[0].Value = item.Ref;
                    this.RepGrid.Rows[ind].Cells[1].Value = item.Descx;

                    if (dt[i][1] != "" & dt[i][1] != "0")
                    {
                        dt[i][1] = (double.Parse(dt[i][1])).ToString(App.Format);
                    }
                    this.RepGrid.Rows[ind].Cells[2].Value = dt[i][1];
                    // Value is the average price for the item and property times the quantity: 2.5
                    // times 10 gives 25. It stays "0" when either number fails to parse.
                    String str = Item.GetAvPrice(dt[i][0], dt[i][3]);
                    String bd = "0";
                    try
                    {
                        double dbl = (double.Parse(str) * double.Parse(dt[i][1]));

                        bd = dbl.ToString(App.Format);
                    }
                    catch (System.Exception)
                    { }
                    this.RepGrid.Rows[ind].Cells[3].Value = bd;

                }
                double debit = 0;
                double credit = 0;
                for (int i = 0; i < this.RepGrid.Rows.Count; i++)
                {
                    try
                    {
                        debit = debit + double.Parse(this.RepGrid.Rows[i].Cells[2].Value.ToString());
                    }
                    catch (System.Exception)
                    {
                    }
                    try
                    {
                        // For any user serial other than "99999", each value cell is zeroed before
                        // it is summed, so the Credit total shows 0.
                        if (App.CurUser != null)
                        {
                            if (App.CurUser.Serial != "99999")
                                this.RepGrid.Rows[i].Cells[3].Value = "0"; 
                        }
                        credit = credit + double.Parse(this.RepGrid.Rows[i].Cells[3].Value.ToString());
                    }
                    catch (System.Exception)
                    {
                    }
                }

                Debit.Text = debit.ToString(App.Format);
                Credit.Text = credit.ToString(App.Format);

            }

        }


        /// <summary>
        /// Sdate is the date that AdjDate_Click and the printed header read. It cannot be changed
        /// in demo mode.
        /// </summary>
        private void Sdate_Click(object sender, EventArgs e)
        {
            if (App.Demo == 0)
            {
                Calender frm = new Calender(Sdate);

                frm.ShowDialog();
            }

        }

        private void User_Click(object sender, EventArgs e)
        {
            bigcombo frm = new bigcombo(Users, User);

            frm.ShowDialog();

        }

        /// <summary>
        /// Deletes every bal row whose start is 0 first. Then, for each distinct serial, store and
        /// typed combination, the rows are collapsed to the one with the highest start, provided at
        /// least two data rows exist.
        /// </summary>
        private void Adjust_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataAccess.Exec("delete from bal where start=0", App.TransName);
            List<List<string>> dt = DataAccess.ExecQuary("select distinct serial,store,typed from bal", App.TransName);
            List<List<string>> stk;
            for (int i = 1; i < dt.Count; i++)
            {
                if (dt[i][2] != "")
                {
                    int ty = int.Parse(dt[i][2]);
                    switch (ty)
                    {
                        // Item balances (typed 2) are collapsed per serial and store, and the
                        // store is kept. A serial with starts 300 and 120 in store 1 ends up with
                        // only the 300 row.
                        case 2:
                            stk = DataAccess.ExecQuary("select start,code,pid,typed,bal from bal where serial=" + dt[i][0] + " and store=" + dt[i][1] + " order by start desc", App.TransName);
                            if (stk.Count > 2 && stk[1][0] != "" && stk[1][3] != "" && stk[1][4] != "")
                            {
                                DataAccess.Exec("delete from bal where serial=" + dt[i][0] + " and store=" + dt[i][1], App.TransName);
                                DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" + dt[i][0] + ",'" + stk[1][1].Replace("'", "''") + "','" + stk[1][2].Replace("'", "''") + "'," + stk[1][3] + "," + stk[1][0] + "," + stk[1][4] + "," + dt[i][1] + ")", App.TransName);

                            }
                            break;
                        // Other types are collapsed per serial across all stores and reinserted
                        // with store 0. A repeat combination for the same serial then finds a
                        // single row and is left alone.
                        default:
                            stk = DataAccess.ExecQuary("select start,code,pid,typed,bal from bal where serial=" + dt[i][0] + " order by start desc", App.TransName);
                            if (stk.Count > 2)
                            {
                                if (stk[1][0] != "" & stk[1][0] != "0" & stk[1][3] != "" & stk[1][4] != "")
                                {
                                    DataAccess.Exec("delete from bal where serial=" + dt[i][0], App.TransName);
                                    DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values(" + dt[i][0] + ",'" + stk[1][1].Replace("'", "''") + "','" + stk[1][2].Replace("'", "''") + "'," + stk[1][3] + "," + stk[1][0] + "," + stk[1][4] + ",0)", App.TransName);
                                }
                            }
                            break;
                    }

                }

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The item balances are rebuilt first and then the other balances, both for the date in
        /// Sdate. Any exception, including an unparsable date, is swallowed, and a failure in the
        /// first call skips the second.
        /// </summary>
        private void AdjDate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                Business.UpdateItemsBals(DateTime.Parse(Sdate.Text ));
                Business.UpdateCsBals(DateTime.Parse(Sdate.Text ));
            }
            catch (System.Exception)
            {
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// For every typed 2 row with an empty prop, all bal rows of that serial and store are
        /// deleted, not just the row with the empty prop.
        /// </summary>
        private void DelNulls_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<List<string>> dt = DataAccess.ExecQuary("select serial,prop,store from bal where typed=2", App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {
                if (dt[i][1] == "")
                {
                    DataAccess.Exec("delete from bal where serial=" + dt[i][0] + " and store=" + dt[i][2], App.TransName);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void Prices_Click(object sender, EventArgs e)
        {
            Choices frm = new Choices(Prcs, Prices);

            frm.ShowDialog();
        }

        /// <summary>
        /// Hides the weight and points totals. The next Gox run with Check4 or Check5 shows them
        /// again.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Wpanel.Visible = false;
        }

        #endregion
        #region Dispose


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion region
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AdjDate = new System.Windows.Forms.Button();
            this.Sdate = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Options = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            
            this.Chop = new System.Windows.Forms.Panel();
            this.ClearCheck = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Check5 = new System.Windows.Forms.CheckBox();
            this.Check4 = new System.Windows.Forms.CheckBox();
            this.Prices = new System.Windows.Forms.Button();
            this.adjust = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.item = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Prop = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Store = new System.Windows.Forms.Button();
            this.Supplier = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.User = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Ptype = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Class = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Group = new System.Windows.Forms.Button();
            this.Type = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Debit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.RepGrid = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Pic = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.Grid10 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Wpanel = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.Points = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Nweight = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Fweight = new System.Windows.Forms.Label();
            this.Chop.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.RepGrid).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Grid10).BeginInit();
            this.panel1.SuspendLayout();
            this.Wpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdjDate
            // 
            this.AdjDate.BackColor = System.Drawing.Color.DimGray;
            this.AdjDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AdjDate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.AdjDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.AdjDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AdjDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdjDate.ForeColor = System.Drawing.Color.White;
            this.AdjDate.Location = new System.Drawing.Point(640, 552);
            this.AdjDate.Name = "AdjDate";
            this.AdjDate.Size = new System.Drawing.Size(119, 29);
            this.AdjDate.TabIndex = 504;
            this.AdjDate.Tag = "ضبط بتاريخ";
            this.AdjDate.Text = "adjustbalto";
            this.AdjDate.UseVisualStyleBackColor = false;
            this.AdjDate.Click += new System.EventHandler(this.AdjDate_Click);
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.DimGray;
            this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.White;
            this.Sdate.Location = new System.Drawing.Point(765, 552);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(120, 29);
            this.Sdate.TabIndex = 502;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(770, 4);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(80, 46);
            this.Excel.TabIndex = 478;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.RepExcel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Options.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Location = new System.Drawing.Point(854, 4);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(80, 46);
            this.Options.TabIndex = 497;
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
            this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(686, 4);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(80, 46);
            this.Print.TabIndex = 477;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.RepPrint_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(602, 4);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 476;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Chop
            // 
            this.Chop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Chop.Controls.Add(this.ClearCheck);
            this.Chop.Controls.Add(this.checkBox3);
            this.Chop.Controls.Add(this.panel3);
            this.Chop.Controls.Add(this.label3);
            this.Chop.Controls.Add(this.User);
            this.Chop.Controls.Add(this.label9);
            this.Chop.Controls.Add(this.Ptype);
            this.Chop.Controls.Add(this.label7);
            this.Chop.Controls.Add(this.Class);
            this.Chop.Controls.Add(this.label1);
            this.Chop.Controls.Add(this.Group);
            this.Chop.Location = new System.Drawing.Point(25, 73);
            this.Chop.Name = "Chop";
            this.Chop.Size = new System.Drawing.Size(940, 200);
            this.Chop.TabIndex = 496;
            // 
            // ClearCheck
            // 
            this.ClearCheck.Checked = true;
            this.ClearCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ClearCheck.Location = new System.Drawing.Point(701, 12);
            this.ClearCheck.Name = "ClearCheck";
            this.ClearCheck.Size = new System.Drawing.Size(105, 17);
            this.ClearCheck.TabIndex = 510;
            this.ClearCheck.Tag = "";
            this.ClearCheck.Text = "clear";
            this.ClearCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(817, 12);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(113, 17);
            this.checkBox3.TabIndex = 509;
            this.checkBox3.Tag = "";
            this.checkBox3.Text = "transactions";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Check5);
            this.panel3.Controls.Add(this.Check4);
            this.panel3.Controls.Add(this.Prices);
            this.panel3.Controls.Add(this.adjust);
            this.panel3.Controls.Add(this.checkBox2);
            this.panel3.Controls.Add(this.item);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.Prop);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.Store);
            this.panel3.Controls.Add(this.Supplier);
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(940, 71);
            this.panel3.TabIndex = 508;
            this.panel3.Visible = false;
            // 
            // Check5
            // 
            this.Check5.Location = new System.Drawing.Point(623, 43);
            this.Check5.Name = "Check5";
            this.Check5.Size = new System.Drawing.Size(105, 17);
            this.Check5.TabIndex = 511;
            this.Check5.Tag = "";
            this.Check5.Text = "points";
            this.Check5.UseVisualStyleBackColor = true;
            // 
            // Check4
            // 
            this.Check4.Location = new System.Drawing.Point(521, 43);
            this.Check4.Name = "Check4";
            this.Check4.Size = new System.Drawing.Size(105, 17);
            this.Check4.TabIndex = 510;
            this.Check4.Tag = "";
            this.Check4.Text = "weight";
            this.Check4.UseVisualStyleBackColor = true;
            // 
            // Prices
            // 
            this.Prices.BackColor = System.Drawing.Color.DimGray;
            this.Prices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prices.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Prices.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Prices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prices.ForeColor = System.Drawing.Color.White;
            this.Prices.Location = new System.Drawing.Point(262, 37);
            this.Prices.Name = "Prices";
            this.Prices.Size = new System.Drawing.Size(94, 29);
            this.Prices.TabIndex = 509;
            this.Prices.Tag = "";
            this.Prices.UseVisualStyleBackColor = false;
            this.Prices.Click += new System.EventHandler(this.Prices_Click);
            // 
            // adjust
            // 
            this.adjust.BackColor = System.Drawing.Color.DimGray;
            this.adjust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.adjust.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.adjust.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.adjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.adjust.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adjust.ForeColor = System.Drawing.Color.White;
            this.adjust.Location = new System.Drawing.Point(740, 37);
            this.adjust.Name = "adjust";
            this.adjust.Size = new System.Drawing.Size(95, 29);
            this.adjust.TabIndex = 506;
            this.adjust.Tag = "ضبط";
            this.adjust.Text = "adjust";
            this.adjust.UseVisualStyleBackColor = false;
            this.adjust.Click += new System.EventHandler(this.Adjust_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(410, 9);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(105, 17);
            this.checkBox2.TabIndex = 505;
            this.checkBox2.Tag = "بالكرتونة";
            this.checkBox2.Text = "bypack";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // item
            // 
            this.item.BackColor = System.Drawing.Color.DimGray;
            this.item.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.item.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.item.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.item.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.item.ForeColor = System.Drawing.Color.White;
            this.item.Location = new System.Drawing.Point(839, 37);
            this.item.Name = "item";
            this.item.Size = new System.Drawing.Size(95, 29);
            this.item.TabIndex = 502;
            this.item.Tag = "صنف";
            this.item.Text = "item";
            this.item.UseVisualStyleBackColor = false;
            this.item.Click += new System.EventHandler(this.Item_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(410, 43);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 17);
            this.checkBox1.TabIndex = 504;
            this.checkBox1.Tag = "مجمع";
            this.checkBox1.Text = "sum";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(6, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabIndex = 500;
            this.label6.Tag = "المخزن";
            this.label6.Text = "store";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(737, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 16);
            this.label12.TabIndex = 502;
            this.label12.Tag = "خاصية";
            this.label12.Text = "prop";
            // 
            // Prop
            // 
            this.Prop.BackColor = System.Drawing.Color.DimGray;
            this.Prop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prop.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Prop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Prop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prop.ForeColor = System.Drawing.Color.White;
            this.Prop.Location = new System.Drawing.Point(817, 4);
            this.Prop.Name = "Prop";
            this.Prop.Size = new System.Drawing.Size(117, 29);
            this.Prop.TabIndex = 503;
            this.Prop.Tag = "";
            this.Prop.UseVisualStyleBackColor = false;
            this.Prop.Click += new System.EventHandler(this.Prop_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 480;
            this.label2.Tag = "المورد";
            this.label2.Text = "supp";
            // 
            // Store
            // 
            this.Store.BackColor = System.Drawing.Color.DimGray;
            this.Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Store.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Store.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Store.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Store.ForeColor = System.Drawing.Color.White;
            this.Store.Location = new System.Drawing.Point(86, 37);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(170, 29);
            this.Store.TabIndex = 501;
            this.Store.Tag = "";
            this.Store.UseVisualStyleBackColor = false;
            this.Store.Click += new System.EventHandler(this.Store_Click);
            // 
            // Supplier
            // 
            this.Supplier.BackColor = System.Drawing.Color.DimGray;
            this.Supplier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Supplier.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Supplier.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Supplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Supplier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Supplier.ForeColor = System.Drawing.Color.White;
            this.Supplier.Location = new System.Drawing.Point(86, 4);
            this.Supplier.Name = "Supplier";
            this.Supplier.Size = new System.Drawing.Size(170, 29);
            this.Supplier.TabIndex = 475;
            this.Supplier.Tag = "";
            this.Supplier.UseVisualStyleBackColor = false;
            this.Supplier.Click += new System.EventHandler(this.Supplier_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(2, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 16);
            this.label3.TabIndex = 507;
            this.label3.Tag = "المندوب";
            this.label3.Text = "salesman";
            // 
            // User
            // 
            this.User.BackColor = System.Drawing.Color.DimGray;
            this.User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.User.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.User.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.User.ForeColor = System.Drawing.Color.White;
            this.User.Location = new System.Drawing.Point(87, 40);
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size(170, 29);
            this.User.TabIndex = 506;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new System.EventHandler(this.User_Click);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(480, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 16);
            this.label9.TabIndex = 496;
            this.label9.Tag = "النوع";
            this.label9.Text = "type";
            // 
            // Ptype
            // 
            this.Ptype.BackColor = System.Drawing.Color.DimGray;
            this.Ptype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ptype.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Ptype.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Ptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ptype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ptype.ForeColor = System.Drawing.Color.White;
            this.Ptype.Location = new System.Drawing.Point(560, 5);
            this.Ptype.Name = "Ptype";
            this.Ptype.Size = new System.Drawing.Size(131, 29);
            this.Ptype.TabIndex = 497;
            this.Ptype.Tag = "";
            this.Ptype.UseVisualStyleBackColor = false;
            this.Ptype.Click += new System.EventHandler(this.Ptype_Click);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(263, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 16);
            this.label7.TabIndex = 494;
            this.label7.Tag = "الفئة";
            this.label7.Text = "class";
            // 
            // Class
            // 
            this.Class.BackColor = System.Drawing.Color.DimGray;
            this.Class.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Class.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Class.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Class.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Class.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Class.ForeColor = System.Drawing.Color.White;
            this.Class.Location = new System.Drawing.Point(342, 4);
            this.Class.Name = "Class";
            this.Class.Size = new System.Drawing.Size(131, 29);
            this.Class.TabIndex = 495;
            this.Class.Tag = "";
            this.Class.UseVisualStyleBackColor = false;
            this.Class.Click += new System.EventHandler(this.Class_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(2, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 16);
            this.label1.TabIndex = 479;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "group";
            // 
            // Group
            // 
            this.Group.BackColor = System.Drawing.Color.DimGray;
            this.Group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Group.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Group.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Group.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Group.ForeColor = System.Drawing.Color.White;
            this.Group.Location = new System.Drawing.Point(87, 5);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(170, 29);
            this.Group.TabIndex = 474;
            this.Group.Tag = "";
            this.Group.UseVisualStyleBackColor = false;
            this.Group.Click += new System.EventHandler(this.Group_Click);
            // 
            // Type
            // 
            this.Type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Type.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Type.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = System.Drawing.Color.White;
            this.Type.Location = new System.Drawing.Point(410, 13);
            this.Type.Name = "Type";
            this.Type.Size = new System.Drawing.Size(167, 29);
            this.Type.TabIndex = 490;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new System.EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(301, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 20);
            this.label5.TabIndex = 489;
            this.label5.Tag = "النوع";
            this.label5.Text = "type";
            // 
            // Debit
            // 
            this.Debit.BackColor = System.Drawing.Color.White;
            this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Debit.ForeColor = System.Drawing.Color.Black;
            this.Debit.Location = new System.Drawing.Point(114, 4);
            this.Debit.Name = "Debit";
            this.Debit.Size = new System.Drawing.Size(120, 20);
            this.Debit.TabIndex = 486;
            this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.label8.Location = new System.Drawing.Point(9, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 485;
            this.label8.Tag = "كمية";
            this.label8.Text = "qty";
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.White;
            this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Credit.ForeColor = System.Drawing.Color.Black;
            this.Credit.Location = new System.Drawing.Point(114, 27);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(120, 20);
            this.Credit.TabIndex = 484;
            this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DarkBlue;
            this.label14.Location = new System.Drawing.Point(9, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 483;
            this.label14.Tag = "قيمة";
            this.label14.Text = "value";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(965, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 28);
            this.Cls.TabIndex = 465;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RepGrid
            // 
            this.RepGrid.AllowUserToAddRows = false;
            this.RepGrid.BackgroundColor = System.Drawing.Color.White;
            this.RepGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RepGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.RepGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RepGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.RepGrid.GridColor = System.Drawing.Color.Gainsboro;
            this.RepGrid.Location = new System.Drawing.Point(28, 85);
            this.RepGrid.Name = "RepGrid";
            this.RepGrid.ReadOnly = true;
            this.RepGrid.RowHeadersVisible = false;
            this.RepGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.RepGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.RepGrid.Size = new System.Drawing.Size(600, 440);
            this.RepGrid.TabIndex = 528;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(29, 86);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(600, 440);
            this.panel4.TabIndex = 529;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel5.Controls.Add(this.Excel);
            this.panel5.Controls.Add(this.Head);
            this.panel5.Controls.Add(this.Options);
            this.panel5.Controls.Add(this.Print);
            this.panel5.Controls.Add(this.Go);
            this.panel5.Controls.Add(this.Type);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(25, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(940, 57);
            this.panel5.TabIndex = 530;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 448;
            this.Head.Tag = "font";
            this.Head.Text = "balance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.White;
            this.Pic.Location = new System.Drawing.Point(641, 85);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(325, 226);
            this.Pic.TabIndex = 531;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label13.Location = new System.Drawing.Point(645, 313);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(139, 16);
            this.label13.TabIndex = 533;
            this.label13.Tag = "مدين";
            this.label13.Text = "b10";
            // 
            // Grid10
            // 
            this.Grid10.AllowUserToAddRows = false;
            this.Grid10.BackgroundColor = System.Drawing.Color.White;
            this.Grid10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid10.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid10.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid10.Location = new System.Drawing.Point(640, 331);
            this.Grid10.Name = "Grid10";
            this.Grid10.RowHeadersVisible = false;
            this.Grid10.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid10.Size = new System.Drawing.Size(325, 218);
            this.Grid10.TabIndex = 532;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(641, 332);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 218);
            this.panel2.TabIndex = 534;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Net);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Debit);
            this.panel1.Controls.Add(this.Credit);
            this.panel1.Location = new System.Drawing.Point(28, 529);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 53);
            this.panel1.TabIndex = 535;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(349, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 487;
            this.label4.Tag = "قيمة";
            this.label4.Text = "net";
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.ForeColor = System.Drawing.Color.Black;
            this.Net.Location = new System.Drawing.Point(454, 26);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(120, 20);
            this.Net.TabIndex = 488;
            this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel6.Location = new System.Drawing.Point(29, 530);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(600, 51);
            this.panel6.TabIndex = 536;
            // 
            // Wpanel
            // 
            this.Wpanel.Controls.Add(this.linkLabel1);
            this.Wpanel.Controls.Add(this.label11);
            this.Wpanel.Controls.Add(this.Points);
            this.Wpanel.Controls.Add(this.label15);
            this.Wpanel.Controls.Add(this.Nweight);
            this.Wpanel.Controls.Add(this.label10);
            this.Wpanel.Controls.Add(this.Fweight);
            this.Wpanel.Location = new System.Drawing.Point(31, 462);
            this.Wpanel.Name = "Wpanel";
            this.Wpanel.Size = new System.Drawing.Size(591, 58);
            this.Wpanel.TabIndex = 537;
            this.Wpanel.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(551, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(33, 28);
            this.linkLabel1.TabIndex = 493;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.label11.Location = new System.Drawing.Point(14, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 491;
            this.label11.Tag = "";
            this.label11.Text = "points";
            // 
            // Points
            // 
            this.Points.BackColor = System.Drawing.Color.White;
            this.Points.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Points.ForeColor = System.Drawing.Color.Black;
            this.Points.Location = new System.Drawing.Point(119, 32);
            this.Points.Name = "Points";
            this.Points.Size = new System.Drawing.Size(120, 20);
            this.Points.TabIndex = 492;
            this.Points.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DarkBlue;
            this.label15.Location = new System.Drawing.Point(275, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 489;
            this.label15.Tag = "";
            this.label15.Text = "nweight";
            // 
            // Nweight
            // 
            this.Nweight.BackColor = System.Drawing.Color.White;
            this.Nweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Nweight.ForeColor = System.Drawing.Color.Black;
            this.Nweight.Location = new System.Drawing.Point(380, 5);
            this.Nweight.Name = "Nweight";
            this.Nweight.Size = new System.Drawing.Size(120, 20);
            this.Nweight.TabIndex = 490;
            this.Nweight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.label10.Location = new System.Drawing.Point(14, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 487;
            this.label10.Tag = "";
            this.label10.Text = "fweight";
            // 
            // Fweight
            // 
            this.Fweight.BackColor = System.Drawing.Color.White;
            this.Fweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fweight.ForeColor = System.Drawing.Color.Black;
            this.Fweight.Location = new System.Drawing.Point(119, 5);
            this.Fweight.Name = "Fweight";
            this.Fweight.Size = new System.Drawing.Size(120, 20);
            this.Fweight.TabIndex = 488;
            this.Fweight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Balrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Wpanel);
            this.Controls.Add(this.AdjDate);
            this.Controls.Add(this.Chop);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Grid10);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.RepGrid);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Balrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Balrep";
            this.Chop.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RepGrid)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid10)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Wpanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion region



    }
}
