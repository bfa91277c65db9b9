/*
 * Edits opening balances. The form lists the records of one enterprise type in grid1 and writes
 * the figures the user enters to the bal table of the App.TransName database when Save_Click runs.
 * Choosing a type, group, store or property calls GetRec, which sets up the columns through
 * ShapGrid and fills one row per enterprise record, adding any existing bal figures. Rows that
 * already have a bal record get Cells[2].Tag = "1", and Save_Click uses that mark to choose
 * between update and insert. Type "02" rows hold a quantity and a price per store, split by
 * property when App.UseProp is 1; other types hold a signed balance shown in debit and credit
 * columns. The loadlast button fills the grid from the database named one below App.TransName and
 * sets LoadFlag, so the next save first deletes that type's bal rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace QuaneNix
{
    public partial class start : Form
    {
        /// <summary>
        /// 1 only after button1_Click has loaded the previous database through GetPrev; GetRec and
        /// GetRecs reset it to 0. Save_Click deletes the type's bal rows when it is 1, then calls
        /// GetRec, so the flag covers exactly one save.
        /// </summary>
        int LoadFlag = 0;
        /// <summary>
        /// Type is compared by integer value, so "2" selects a DataItem whose Type is "02". Setting
        /// Ctype.SelectedIndex inside the loop fires Ctype_SelectedIndexChanged before the form is
        /// shown, which fills Cgroup and may preselect a store.
        /// </summary>
        public start(string Type)
        {
            InitializeComponent();

            App.Rtl(this);
            DataBase.FillType(Cstore, "1");
            List<DataItem> TP = DataItem.GetTypes();
            for (int loop = 0; loop < TP.Count; loop++)
            {
                Ctype.Items.Add(TP[loop]);
                // int.Parse throws if either the argument or a DataItem.Type is not numeric, which
                // stops the form from being built.
                if (int.Parse(TP[loop].Type) == int.Parse(Type))
                {
                    Ctype.SelectedIndex = loop;
                }
            }
            if (App.UseProp == 0)
            {
                Search.Visible = false;
            }
            // With properties on, Cprop is filled once here. GetRec, GetPrev and GetRecs later
            // read each entry's Serial for the bal prop filter and its Descx for column 4.
            if (App.UseProp == 1)
            {
                List<List<string>> MyRs =
                    DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
                // Loops over ExecQuary results throughout this form start at index 1 and row
                // checks use Count > 1, so data starts at the second row of each result.
                for (int loop = 1; loop < MyRs.Count; loop++)
                {
                    Item Itm = new Item(MyRs[loop][0], MyRs[loop][0], MyRs[loop][1]);
                    Cprop.Items.Add(Itm);
                }
                Cprop.Visible = true;
                label2.Visible = true;
            }
            // The grid handlers are attached in code, not in InitializeComponent, so removing
            // these lines silently disables double-click expiry lookup and the Ctrl+V and Ctrl+F
            // keys.
            grid1.DoubleClick += new EventHandler(gridclick);
            grid1.KeyPress += new KeyPressEventHandler(gridk);
            // Ctype is already set from the constructor argument, so every user except serial
            // "99999" stays locked to that type.
            if (App.CurUser.Serial != "99999") Ctype.Enabled = false;
            // The file works as a one-shot switch: it is deleted the first time the form is built,
            // so the import button (button2) appears only for that one opening.
            if (System.IO.File.Exists("importer.txt"))
            {
                File.Delete("importer.txt");
                button2.Visible = true;
            }
        }

        /// <summary>
        /// KeyChar 22 is Ctrl+V, which passes grid1 to App.GetClipboardData. KeyChar 6 is Ctrl+F,
        /// which asks for a code and jumps to it.
        /// </summary>
        void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22) App.GetClipboardData(grid1);
            if (e.KeyChar == 6)
            {
                // The input dialog writes into this TextBox. After the modal ShowDialog returns,
                // a.Text holds what the user typed.
                TextBox a = new TextBox();
                input i = new input(a);
                i.ShowDialog();
                // Scrolls to the first row whose code cell equals the text exactly
                // (case-sensitive, no trimming). If nothing matches, the scroll position is left
                // unchanged.
                for (int loop = 0; loop < grid1.Rows.Count; loop++)
                {
                    if (grid1.Rows[loop].Cells[0].Value != null && grid1.Rows[loop].Cells[0].Value.ToString() == a.Text)
                    {
                        grid1.FirstDisplayedScrollingRowIndex = loop;
                        break;
                    }


                }

            }

        }

        /// <summary>
        /// Rows filled by GetRec, GetPrev, GetRecs and GetPrevAcc all carry a Tag, so the Tag test
        /// mainly excludes an empty current row.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {

            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
            {
                if (Ctype.SelectedItem != null)
                {
                    DataItem Its = (DataItem)Ctype.SelectedItem;
                    // The expiry dialog opens only for type 2 records. It receives the code from
                    // column 0 and the currently selected store.
                    if (int.Parse(Its.Type) == 2)
                    {
                        if (grid1.CurrentRow.Cells[0].Value != null)
                        {
                            Expirys Exp =
                                new Expirys(grid1.CurrentRow.Cells[0].Value.ToString(), DataBase.GetComboSelection(
                                    Cstore));
                            Exp.ShowDialog();
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Sets the column contract the rest of the form relies on: 0 code, 1 name, 2 qty or debit,
        /// 3 price or credit, and for "02" with App.UseProp 1 also 4 property. Save_Click and the
        /// totals loops index cells by these positions.
        /// </summary>
        private void ShapGrid(string Type)
        {
            // The store controls are hidden first and shown again only for "02", so switching to
            // another type hides them even if Ctype_SelectedIndexChanged left them visible.
            Cstore.Visible = false;
            label1.Visible = false;
            grid1.Columns.Clear();
            int s = 0;
            s = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[s].Width = 100;

            s = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[s].Width = 360;
            // This is an exact string test, so a type written "2" gets the debit and credit layout
            // here, while the int.Parse checks in gridclick and in the GetRec totals would still
            // treat it as type 2.
            if (Type == "02")
            {
                label1.Visible = true;
                Cstore.Visible = true;
                // The property column is added only when App.UseProp is 1. Code that reads
                // Cells[4] runs only on that same condition, which keeps the index in range.
                if (App.UseProp == 1)
                {
                    label2.Visible = true;
                    Cprop.Visible = true;
                }
                s = grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
                grid1.Columns[s].Width = 90;
                s = grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
                grid1.Columns[s].Width = 90;
                if (App.UseProp == 1)
                {
                    s = grid1.Columns.Add("", Dictionary.GetProgLabell("property"));
                    grid1.Columns[s].Width = 120;
                }
            }
            else
            {
                s = grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
                grid1.Columns[s].Width = 70;
                s = grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
                grid1.Columns[s].Width = 70;
            }

        }

        /// <summary>
        /// Resets the footer captions to debit and credit and reloads the groups for the new type.
        /// Only for "02", and only when stores exist, does it switch to quantity and value captions
        /// and show the store list.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cstore.Visible = false;
            label1.Visible = false;
            label8.Text = Dictionary.GetProgLabel("debit");
            label14.Text = Dictionary.GetProgLabel("credit");
            Cgroup.Items.Clear();
            DataItem Itm = (DataItem)Ctype.SelectedItem;
            DataBase.FillItemGroups(Itm.Type, Cgroup);
            if (Itm.Type == "02")
            {
                if (Cstore.Items.Count > 0)
                {
                    // Setting SelectedIndex fires Cstore_SelectedIndexChanged. That handler
                    // reloads the grid only if a group is selected, and Cgroup was just cleared.
                    Cstore.SelectedIndex = 0;
                    Cstore.Visible = true;
                    label1.Visible = true;
                    label8.Text = Dictionary.GetProgLabel("qty");
                    label14.Text = Dictionary.GetProgLabel("value");
                }


            }

        }

        /// <summary>
        /// Rebuilds grid1 for the selected type, group, store and property from enterprise in
        /// App.DataName and bal in App.TransName, then fills the footer totals. It does nothing
        /// except the cursor change when no type is selected.
        /// </summary>
        private void GetRec()
        {
            // Loading current data cancels a pending previous-database load, so Save_Click will
            // not delete before writing.
            LoadFlag = 0;
            this.Cursor = Cursors.WaitCursor;

            string Extra;
            if (Ctype.SelectedIndex != -1)
            {
                // The group filter matches codes by prefix. For example, a group Ref of "12" adds
                // "and code like '12%'", so only codes starting with 12 are listed.
                Extra = "";
                if (Cgroup.SelectedIndex != -1)
                {

                    Item Itm = (Item) Cgroup.SelectedItem;
                    Extra = " and code like '" + Itm.Ref + "%'";
                }
                DataItem Itms = (DataItem) Ctype.SelectedItem;

                ShapGrid(Itms.Type);

                string Store = "0";
                if (Itms.Type == "02")
                {
                    // For "02" a store is always needed for the bal lookup, so it falls back to
                    // the first store when none is chosen.
                    if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                    Store = DataBase.GetComboSelection(Cstore);
                }
                int s = 0;
                // When properties are on for "02", the rows are item × property. With a property
                // selected each item gets one row; otherwise each item gets one row per Cprop
                // entry.
                if (App.UseProp == 1 & Itms.Type == "02")
                {
                    List<List<string>> MyRs =
                        DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Itms.Type + Extra +
                                             " order by ser",
                                             App.DataName);

                    for (int loop = 1; loop < MyRs.Count; loop++)
                    {
                        // DoEvents keeps the window painting during the per-row queries. Because
                        // user input is also processed here, the selection controls can change
                        // mid-load.
                        Application.DoEvents();
                        if (Cprop.SelectedItem != null)
                        {
                            Item Itm = (Item)Cprop.SelectedItem;
                            s = grid1.Rows.Add();
                            // The row Tag holds the enterprise serial. Save_Click skips rows
                            // without it and uses it as the key for every bal statement.
                            grid1.Rows[s].Tag = MyRs[loop][0];
                            grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                            grid1.Rows[s].Cells[1].Value = MyRs[loop][2];
                            List<List<string>> MyRss =
                                DataAccess.ExecQuary("select start,sprice from bal where serial=" + MyRs[loop][0] + " and store=" + Store+" and prop="+Itm.Serial,
                                                     App.TransName);

                            if (MyRss.Count > 1)
                            {
                                // Tag "1" on the quantity cell records that a bal row already
                                // exists for this serial, store and property, so Save_Click issues
                                // an update instead of an insert.
                                grid1.Rows[s].Cells[2].Tag = "1";
                                grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                                grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                            }
                            grid1.Rows[s].Cells[4].Value = Itm.Descx;
                            // The property serial is kept in the cell Tag, and Save_Click reads it
                            // back as the prop value for its statements.
                            grid1.Rows[s].Cells[4].Tag = Itm.Serial;


                        }
                        else
                        {
                            // Without a property chosen, 3 items and 4 properties give 12 rows,
                            // and each row runs its own bal query.
                            for (int loops = 0; loops < Cprop.Items.Count; loops++)
                            {
                                Item Itm = (Item)Cprop.Items[loops];
                                s = grid1.Rows.Add();
                                grid1.Rows[s].Tag = MyRs[loop][0];
                                grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                                grid1.Rows[s].Cells[1].Value = MyRs[loop][2];
                                List<List<string>> MyRss =
                                    DataAccess.ExecQuary("select start,sprice from bal where serial=" + MyRs[loop][0] +
                                                         " and store=" + Store+" and prop="+Itm.Serial,
                                                         App.TransName);

                                if (MyRss.Count > 1)
                                {
                                    grid1.Rows[s].Cells[2].Tag = "1";
                                    grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                                    grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                                }

                                grid1.Rows[s].Cells[4].Value = Itm.Descx;
                                grid1.Rows[s].Cells[4].Tag = Itm.Serial;
                            }
                        }

                            
                    }
                }
                else
                {
                    List<List<string>> MyRs =
                        DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Itms.Type + Extra +
                                             " order by ser",
                                             App.DataName);

                    for (int loop = 1; loop < MyRs.Count; loop++)
                    {
                        Application.DoEvents();
                        s = grid1.Rows.Add();
                        grid1.Rows[s].Tag = MyRs[loop][0];
                        grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                        grid1.Rows[s].Cells[1].Value = MyRs[loop][2];
                        // For "02" the quantity and price come from the bal row for this store.
                        // When there is no bal row, only the price is filled, using the item's
                        // pprice from App.DataName, and the quantity stays empty.
                        if (Itms.Type == "02")
                        {
                            List<List<string>> MyRss =
                                DataAccess.ExecQuary("select start,sprice from bal where serial=" + MyRs[loop][0] +
                                                     " and store=" + Store,
                                                     App.TransName);

                            if (MyRss.Count > 1)
                            {
                                grid1.Rows[s].Cells[2].Tag = "1";
                                grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                                grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                            }
                            else
                                grid1.Rows[s].Cells[3].Value =
                                    DataAccess.ExecVal("select pprice from item where serial=" + MyRs[loop][0],
                                                       App.DataName);
                        }
                        else
                        {
                            // Other types keep one signed start figure. A positive value goes to
                            // the debit column and a negative one goes to the credit column as its
                            // magnitude; for example, "-250" shows 250 under credit.
                            string Balance;
                            Balance = DataAccess.ExecVal("select start from bal where serial=" + MyRs[loop][0],
                                                         App.TransName);
                            // An existing zero balance still gets Tag "1" but leaves both cells
                            // empty, so saving updates that row rather than inserting a new one.
                            if (Balance != "")
                            {
                                grid1.Rows[s].Cells[2].Tag = "1";
                                if (Balance != "0")
                                {
                                    double BBlance = double.Parse(Balance);
                                    if (BBlance >= 0)
                                        grid1.Rows[s].Cells[2].Value = BBlance.ToString(App.Format);
                                    else
                                        grid1.Rows[s].Cells[3].Value = (-BBlance).ToString(App.Format);
                                }

                            }

                        }


                    }
                }

                // The footer shows a quantity total under Debit and a value total under Credit for
                // type 2, and debit and credit sums for the other types.
                Debit.Text = "";
                Credit.Text = "";
                double Qty = 0;
                double Bal = 0;

                DataItem Itm1 = (DataItem)Ctype.SelectedItem;

                // Here the type is compared by integer, unlike the "02" string test used while
                // filling rows.
                int Ss = int.Parse(Itm1.Type);
                for (int loop = 0; loop < grid1.Rows.Count; loop++)
                {
                    if (Ss == 2)
                    {
                        double Qty1, Pri;
                        // A type 2 row counts only if both quantity and price parse; a null cell
                        // throws on ToString and skips the row. For example, rows (10, 2.5) and
                        // (4, 3) give Qty 14 and Bal 37.
                        try
                        {
                            Qty1 = double.Parse(grid1.Rows[loop].Cells[2].Value.ToString());
                            Pri = double.Parse(grid1.Rows[loop].Cells[3].Value.ToString());
                            Qty += Qty1;
                            Bal += Qty1 * Pri;
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    else
                    {
                        // Debit and credit are parsed separately, so a row with only a credit
                        // still adds to Bal, and the empty debit cell is ignored.
                        try
                        {
                            Qty += double.Parse(grid1.Rows[loop].Cells[2].Value.ToString());
                        }
                        catch (Exception r)
                        {
                            string x = r.Message;
                        }
                        try
                        {
                            Bal += double.Parse(grid1.Rows[loop].Cells[3].Value.ToString());
                        }
                        catch (Exception r)
                        {
                            string x = r.Message;
                        }
                    }

                }
                Debit.Text = Qty.ToString(App.Format);
                Credit.Text = Bal.ToString(App.Format);

            }
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Fills grid1 from the database named one below App.TransName, using each record's closing
        /// bal instead of its start. No group filter is applied, so all records of the type are
        /// listed.
        /// </summary>
        private void GetPrev()
        {

            // App.TransName must be numeric; for example, "15" reads from database "14".
            string Br = (int.Parse(App.TransName) - 1).ToString();
            this.Cursor = Cursors.WaitCursor;


            DataItem Itm = (DataItem)Ctype.SelectedItem;

            ShapGrid(Itm.Type);

            string Store = "0";
            if (Itm.Type == "02")
            {
                // The store selection is resolved the same way as in GetRec, so the previous
                // figures come from the matching store.
                if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                Store = DataBase.GetComboSelection(Cstore);
            }
            if (App.UseProp == 1 & Itm.Type == "02")
            {


                List<List<string>> MyRs =
                    DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Itm.Type, App.DataName);

                for (int loop = 1; loop < MyRs.Count; loop++)
                {
                    Application.DoEvents();
                    if (Cprop.SelectedItem != null)
                    {
                        Item Itm1 = (Item)Cprop.SelectedItem;
                        int s = grid1.Rows.Add();
                        grid1.Rows[s].Tag = MyRs[loop][0];
                        grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                        grid1.Rows[s].Cells[1].Value = MyRs[loop][2];

                        // bal is the closing quantity and balv/bal the value per unit. An empty
                        // ratio shows as 0 and is formatted with App.Format.
                        List<List<string>> MyRss =
                            DataAccess.ExecQuary("select bal,balv/bal from bal where serial=" + MyRs[loop][0] + " and store=" + Store + " and prop=" + Itm1.Serial,
                                                 Br);

                        if (MyRss.Count > 1)
                        {
                            double Dst = 0;
                            if (MyRss[1][1] != "") Dst = double.Parse(MyRss[1][1]);
                            // No Tag "1" is set on these rows, so Save_Click treats each one as
                            // new. button1_Click sets LoadFlag so that the old rows are deleted
                            // first.
                            grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                            grid1.Rows[s].Cells[3].Value = Dst.ToString(App.Format);

                        }
                        grid1.Rows[s].Cells[4].Value = Itm1.Descx;
                        grid1.Rows[s].Cells[4].Tag = Itm1.Serial;

                    }
                    else
                    {
                        for (int LoopP = 0; LoopP < Cprop.Items.Count; LoopP++)
                        {
                            Item Itm1 = (Item)Cprop.Items[LoopP];

                            int s = grid1.Rows.Add();
                            grid1.Rows[s].Tag = MyRs[loop][0];
                            grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                            grid1.Rows[s].Cells[1].Value = MyRs[loop][2];

                            List<List<string>> MyRss =
                                DataAccess.ExecQuary("select bal,balv/bal from bal where serial=" + MyRs[loop][0] + " and store=" + Store + " and prop=" + Itm1.Serial,
                                                     Br);

                            if (MyRss.Count > 1)
                            {
                                double Dst = 0;
                                if (MyRss[1][1] != "") Dst = double.Parse(MyRss[1][1]);
                                grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                                grid1.Rows[s].Cells[3].Value = Dst.ToString(App.Format);

                            }
                            grid1.Rows[s].Cells[4].Value = Itm1.Descx;
                            grid1.Rows[s].Cells[4].Tag = Itm1.Serial;

                        }                       
                    }
                }

            }
            else
            {
                List<List<string>> MyRs =
                    DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Itm.Type, App.DataName);

                for (int loop = 1; loop < MyRs.Count; loop++)
                {
                    Application.DoEvents();
                    int s = grid1.Rows.Add();
                    grid1.Rows[s].Tag = MyRs[loop][0];
                    grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                    grid1.Rows[s].Cells[1].Value = MyRs[loop][2];
                    if (Itm.Type == "02")
                    {
                        // Without properties, the closing quantity and the raw balv/bal ratio are
                        // copied as returned, with no App.Format applied.
                        List<List<string>> MyRss =
                            DataAccess.ExecQuary("select bal,balv/bal from bal where serial=" + MyRs[loop][0] +
                                                 " and store=" + Store,
                                                 Br);

                        if (MyRss.Count > 1)
                        {
                            grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                            grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                        }

                    }
                    else
                    {
                        string Balance;
                        // For non-"02" types the closing signed balance is split into debit or
                        // credit the same way as in GetRec.
                        Balance = DataAccess.ExecVal("select bal from bal where serial=" + MyRs[loop][0], Br);
                        if (Balance != "")
                        {
                            if (Balance != "0")
                            {
                                double BBlance = double.Parse(Balance);
                                if (BBlance >= 0)
                                    grid1.Rows[s].Cells[2].Value = BBlance.ToString(App.Format);
                                else
                                    grid1.Rows[s].Cells[3].Value = (-BBlance).ToString(App.Format);
                            }
                        }


                    }


                }
            }

            Debit.Text = "";
            Credit.Text = "";
            double Qty = 0;
            double Bal = 0;
            // Unlike GetRec, this adds column 3 directly for every type, so for "02" the Credit
            // label holds the sum of unit prices rather than quantity × price.
            for (int loop = 0; loop < grid1.Rows.Count; loop++)
            {
                try
                {
                    Qty += double.Parse(grid1.Rows[loop].Cells[2].Value.ToString());
                }
                catch (Exception e)
                {
                    string x = e.Message;
                }
                try
                {
                    Bal += double.Parse(grid1.Rows[loop].Cells[3].Value.ToString());
                }
                catch (Exception e)
                {
                    string x = e.Message;
                }


            }
            Debit.Text = Qty.ToString(App.Format);
            Credit.Text = Bal.ToString(App.Format);
            this.Cursor = Cursors.Default;


        }

        /// <summary>
        /// Computes each record's closing balance in the previous database as its start plus
        /// sum(debit) - sum(credit) from daily there, and shows it under debit or credit.
        /// </summary>
        private void GetPrevAcc()
        {

            string Br = (int.Parse(App.TransName) - 1).ToString();
            this.Cursor = Cursors.WaitCursor;


            DataItem Itm = (DataItem)Ctype.SelectedItem;

            ShapGrid(Itm.Type);


            List<List<string>> MyRs =
                DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Itm.Type, App.DataName);

            for (int loop = 1; loop < MyRs.Count; loop++)
            {
                int s = grid1.Rows.Add();
                grid1.Rows[s].Tag = MyRs[loop][0];
                grid1.Rows[s].Cells[0].Value = MyRs[loop][1];
                grid1.Rows[s].Cells[1].Value = MyRs[loop][2];
                double Bls = 0;
                string Src;
                // An empty result from either query adds nothing. For example, start 100, debits
                // 50 and credits 200 give Bls -50, which shows as 50 under credit.
                Src = DataAccess.ExecVal("select start from bal where serial=" + MyRs[loop][0], Br);
                if (Src != "" & Src != "") Bls = double.Parse(Src);
                Src = DataAccess.ExecVal("select sum(debit)-sum(credit) from daily where serial=" + MyRs[loop][0], Br);
                if (Src != "" & Src != "") Bls += double.Parse(Src);
                // Only a strictly positive balance goes to debit, so a zero balance is written to
                // the credit cell. The values use ToString() without App.Format.
                if (Bls > 0)
                    grid1.Rows[s].Cells[2].Value = Bls.ToString();
                else
                    grid1.Rows[s].Cells[3].Value = (-Bls).ToString();



            }



            Debit.Text = "";
            Credit.Text = "";
            double Qty = 0;
            double Bal = 0;
            for (int loop = 0; loop < grid1.Rows.Count; loop++)
            {
                try
                {
                    Qty += double.Parse(grid1.Rows[loop].Cells[2].Value.ToString());
                }
                catch (Exception e)
                {
                    string x = e.Message;
                }
                try
                {
                    Bal += double.Parse(grid1.Rows[loop].Cells[3].Value.ToString());
                }
                catch (Exception e)
                {
                    string x = e.Message;
                }


            }
            Debit.Text = Qty.ToString(App.Format);
            Credit.Text = Bal.ToString(App.Format);
            this.Cursor = Cursors.Default;


        }
        /// <summary>
        /// Turns every tagged grid row into SQL on bal, sends the whole list to App.TransName in
        /// one Exec call, and then reloads through GetRec. The delete for a previous-database load
        /// runs before that list is built.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            List<string> E = new List<string>();
            this.Cursor = Cursors.WaitCursor;
            DataItem Itm = (DataItem) Ctype.SelectedItem;
            string Store="0";
            // With no store selected, store 0 is used. This matches the "0" that GetRec uses for
            // non-"02" types.
            if (Cstore.SelectedIndex != -1) Store = DataBase.GetComboSelection(Cstore);
            // After loadlast, every bal row of this type, limited to the current store for "02",
            // is deleted at once. The grid rows are then all written as inserts because they carry
            // no Tag "1".
            if (LoadFlag == 1)
                DataAccess.Exec("delete from bal where typed=" + int.Parse(Itm.Type) + (Itm.Type == "02" ? " and store=" + Store : ""),
                                App.TransName);


            for (int loop = 0; loop < grid1.Rows.Count; loop++)
            {
                if (grid1.Rows[loop].Tag != null)
                {
                    if (Itm.Type == "02")
                    {
                        string Qty;
                        string Pri;
                        string Bal;
                        Qty = "0";
                        Pri = "0";
                        Bal = "0";
                        // Empty or null cells default to "0", so a row with nothing typed still
                        // produces a statement in the non-property path.
                        if (grid1.Rows[loop].Cells[2].Value != null)
                        {
                            if (grid1.Rows[loop].Cells[2].Value.ToString() != "")
                                Qty = grid1.Rows[loop].Cells[2].Value.ToString();
                        }
                        if (grid1.Rows[loop].Cells[3].Value != null)
                        {
                            if (grid1.Rows[loop].Cells[3].Value.ToString() != "")
                                Pri = grid1.Rows[loop].Cells[3].Value.ToString();
                        }
                        // Numbers are parsed in the current culture and rewritten in invariant
                        // form, so a comma decimal such as "2,5" reaches the SQL as 2.5. Text that
                        // does not parse becomes "0".
                        double Num;
                        if (!double.TryParse(Qty, out Num)) Qty = "0";
                        else Qty = Num.ToString(CultureInfo.InvariantCulture);
                        if (!double.TryParse(Pri, out Num)) Pri = "0";
                        else Pri = Num.ToString(CultureInfo.InvariantCulture);
                        try
                        {
                            // The value is quantity × price formatted with App.Format. For
                            // example, 3 × 2.5 gives 7.5 before formatting.
                            Bal = (double.Parse(Qty, CultureInfo.InvariantCulture)*double.Parse(Pri, CultureInfo.InvariantCulture)).ToString(App.Format, CultureInfo.InvariantCulture);
                            if (Bal == "") Bal = "0";

                        }
                        catch (Exception r)
                        {
                            string x = r.Message;
                        }

                        // Without properties, each row replaces its bal record for this serial and
                        // store: a delete followed by an insert with start and bal both set to the
                        // quantity. This happens even when the quantity is 0.
                        if (App.UseProp == 0)
                        {
                            List<List<string>> MyRs =
                                DataAccess.ExecQuary(
                                    "select code,pid,type from enterprise where serial=" +
                                    grid1.Rows[loop].Tag.ToString(), App.DataName);

                            E.Add("delete from bal where serial=" + grid1.Rows[loop].Tag.ToString()+" and store="+Store);
                            E.Add("insert into bal(serial,code,pid,typed,store,start,sprice,bal,balv) values(" + grid1.Rows[loop].Tag.ToString() + ",'" + MyRs[1][0] + "','" +
                                  MyRs[1][1] + "'," + MyRs[1][2] + ","+Store+"," + Qty + "," + Pri + "," + Qty + "," + Bal + ")");
                            
                        }
                        else
                        {
                            List<List<string>> MyRs =
                                DataAccess.ExecQuary(
                                    "select code,pid,type from enterprise where serial=" +
                                    grid1.Rows[loop].Tag.ToString(), App.DataName);

                            // Rows built with properties always set the Tag on cell 4, which
                            // supplies the prop key for the statements below.
                            string Prop = grid1.Rows[loop].Cells[4].Tag.ToString();
                            string Unit = "0";
                            // Tag "1" means the record was found on load, so it is updated. bal
                            // becomes bal - start + Qty, which keeps later movements; for example,
                            // bal 15, start 10 and a new start of 12 give bal 17.
                            if (grid1.Rows[loop].Cells[2].Tag != null)
                            {
                                
                            E.Add("update bal set bal=bal-start+" + Qty + ",start=" + Qty + ",sprice=" + Pri + ",balv=" + Bal + ",unit="+Unit+
                                  ",code='" + MyRs[1][0] + "',pid='" + MyRs[1][1] + "' where serial=" + grid1.Rows[loop].Tag.ToString() + " and store=" + Store+" and prop="+Prop);
                            }
                            else
                            {
                                                           
                            // New records are inserted only when the quantity is non-zero, so
                            // untouched item-and-property rows add nothing to bal.
                            if (Qty != "0") E.Add("insert into bal(serial,code,pid,typed,store,start,sprice,bal,prop,unit) values(" + grid1.Rows[loop].Tag.ToString() + ",'" + MyRs[1][0] + "','" +
                                  MyRs[1][1] + "'," + MyRs[1][2] + "," + Store + "," + Qty + "," + Pri +","+Qty+ "," + Prop+"," + Unit + ")");                            

                            }
                            // The average price is read now, while the list is being built and
                            // before any statement in E runs. The update then revalues bal for
                            // every store and property of this serial.
                            string AvPrice = Item.GetAvPrice(grid1.Rows[loop].Tag.ToString());
                            E.Add("update bal set balv=bal*" + AvPrice + " where serial=" + grid1.Rows[loop].Tag.ToString());

                        }


                    }
                    else
                    {
                        // For other types, debit is taken as a positive balance and credit as a
                        // negative one. When both cells are filled, the credit overrides the
                        // debit; for example, credit 300 becomes "-300".
                        string Bal;
                        Bal = "0";
                        List<List<string>> MyRs =
                            DataAccess.ExecQuary(
                                "select code,pid,type from enterprise where serial=" + grid1.Rows[loop].Tag.ToString(),
                                App.DataName);
                        if (grid1.Rows[loop].Cells[2].Value != null)
                        {
                            if (grid1.Rows[loop].Cells[2].Value.ToString() != "")
                                Bal = grid1.Rows[loop].Cells[2].Value.ToString();
                        }
                        if (grid1.Rows[loop].Cells[3].Value != null)
                        {
                            if (grid1.Rows[loop].Cells[3].Value.ToString() != "")
                                Bal = "-" + grid1.Rows[loop].Cells[3].Value.ToString();
                        }
                        double Num;
                        // Text that does not parse, such as "--5" from a credit typed as -5, falls
                        // back to "0".
                        if (!double.TryParse(Bal, out Num)) Bal = "0";
                        else Bal = Num.ToString(CultureInfo.InvariantCulture);

                        if (grid1.Rows[loop].Cells[2].Tag != null)
                        {
                            // The parentheses keep a negative value valid in SQL, for example
                            // bal-start+(-300).
                            E.Add("update bal set bal=bal-start+(" + Bal+ "),start=" + Bal + ",code='" + MyRs[1][0] + "',pid='" +
                                              MyRs[1][1] + "' where serial=" + grid1.Rows[loop].Tag.ToString());
                        }
                        else
                        {
                            // Rows without an existing record and with a zero balance are skipped,
                            // so no empty bal rows are created.
                            if (Bal != "0")
                                E.Add("insert into bal(serial,code,pid,typed,start,bal) values(" +
                                      grid1.Rows[loop].Tag.ToString() + ",'" + MyRs[1][0] + "','" +
                                      MyRs[1][1] + "'," + MyRs[1][2] + "," + Bal + "," + Bal + ")");

                        }
                    }
                }
            }

            // GetRec reloads the saved figures, marks rows with Tag "1" and clears LoadFlag, so a
            // second save updates instead of deleting again.
            DataAccess.Exec(E, App.TransName);
            GetRec();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// When App.AllUse is 1, the yeartr dialog handles the carry-over. Otherwise the previous
        /// figures are loaded into the grid, and the next save replaces this type's bal rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (App.AllUse == 1)
            {
                yeartr y = new yeartr();
                y.MdiParent = MdiParent;
                y.ShowDialog();


            }
            else
            {
                if (Ctype.SelectedIndex != -1) GetPrev();
                // LoadFlag is set even when no type is selected and GetPrev did not run.
                LoadFlag = 1;
            }
        }

        /// <summary>
        /// A property change reloads whether or not a group is chosen, so all items of the type are
        /// listed when Cgroup is empty.
        /// </summary>
        private void Cprop_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// A store change reloads only when a group is chosen. This keeps the store preselection in
        /// Ctype_SelectedIndexChanged, which runs after Cgroup is cleared, from loading the grid.
        /// </summary>
        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cgroup.SelectedItem != null) GetRec();
        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// The search dialog opens for the selected type. Once the modal dialog closes, GetRecs
        /// lists whatever App.Choices then holds.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem != null)
            {
                DataItem Itm = (DataItem) Ctype.SelectedItem;
                SearchObj Ser = new SearchObj(int.Parse(Itm.Type));
                Ser.ShowDialog();
                GetRecs();
            }
            else
            {
                string Msg = "Choose Type";
                // When App.Lang is 0, the localized message replaces the English one.
                if (App.Lang == 0) Msg = "إختار النوع";
                MessageBox.Show(Msg);
            }
        }

        /// <summary>
        /// Works like GetRec but takes its rows from App.Choices (Serial, Ref, Descx) instead of
        /// querying enterprise, and it also clears LoadFlag.
        /// </summary>
        private void GetRecs()
        {
            LoadFlag = 0;
            this.Cursor = Cursors.WaitCursor;

            
            DataItem Itms = (DataItem)Ctype.SelectedItem;

            ShapGrid(Itms.Type);

            string Store = "0";
            if (Itms.Type == "02")
            {
                if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
                Store = DataBase.GetComboSelection(Cstore);
            }
            int s = 0;
            if (App.UseProp == 1 & Itms.Type == "02")
            {

                // The same item × property layout as GetRec: one row per choice when a property is
                // selected, otherwise one row per choice per Cprop entry.
                for (int loop = 0; loop < App.Choices.Count; loop++)
                {
                    if (Cprop.SelectedItem != null)
                    {
                        Item Itm = (Item)Cprop.SelectedItem;
                        s = grid1.Rows.Add();
                        grid1.Rows[s].Tag = App.Choices[loop].Serial;
                        grid1.Rows[s].Cells[0].Value = App.Choices[loop].Ref;
                        grid1.Rows[s].Cells[1].Value = App.Choices[loop].Descx;
                        List<List<string>> MyRss =
                            DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[loop].Serial + " and store=" + Store+" and prop="+Itm.Serial,
                                                 App.TransName);

                        if (MyRss.Count > 1)
                        {
                            grid1.Rows[s].Cells[2].Tag = "1";
                            grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                            grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                        }
                        grid1.Rows[s].Cells[4].Value = Itm.Descx;
                        grid1.Rows[s].Cells[4].Tag = Itm.Serial;

                    }
                    else
                    {
                        for (int loops = 0; loops < Cprop.Items.Count; loops++)
                        {
                            Item Itm = (Item)Cprop.Items[loops];
                            s = grid1.Rows.Add();
                            grid1.Rows[s].Tag = App.Choices[loop].Serial;
                            grid1.Rows[s].Cells[0].Value = App.Choices[loop].Ref;
                            grid1.Rows[s].Cells[1].Value = App.Choices[loop].Descx;
                            List<List<string>> MyRss =
                                DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[loop].Serial + " and store=" + Store+" and prop="+Itm.Serial,
                                                 App.TransName);

                            if (MyRss.Count > 1)
                            {
                                grid1.Rows[s].Cells[2].Tag = "1";
                                grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                                grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                            }
                            grid1.Rows[s].Cells[4].Value = Itm.Descx;
                            grid1.Rows[s].Cells[4].Tag = Itm.Serial;
                        }
                    }
                }
            }

            else
            {
                for (int loop = 0; loop < App.Choices.Count; loop++)
                {
                    s = grid1.Rows.Add();
                    grid1.Rows[s].Tag = App.Choices[loop].Serial;
                    grid1.Rows[s].Cells[0].Value = App.Choices[loop].Ref;
                    grid1.Rows[s].Cells[1].Value = App.Choices[loop].Descx;
                    // Unlike GetRec, a type "02" choice with no bal row gets no pprice fallback,
                    // so both its quantity and price cells stay empty.
                    if (Itms.Type == "02")
                    {
                        List<List<string>> MyRss =
                            DataAccess.ExecQuary("select start,sprice from bal where serial=" + App.Choices[loop].Serial + " and store=" + Store,
                                                 App.TransName);

                        if (MyRss.Count > 1)
                        {
                            grid1.Rows[s].Cells[2].Tag = "1";
                            grid1.Rows[s].Cells[2].Value = MyRss[1][0];
                            grid1.Rows[s].Cells[3].Value = MyRss[1][1];


                        }

                    }
                    else
                    {
                        string Balance;
                        Balance = DataAccess.ExecVal("select start from bal where serial=" + App.Choices[loop].Serial,
                                                     App.TransName);
                        if (Balance != "")
                        {
                            grid1.Rows[s].Cells[2].Tag = "1";
                            if (Balance != "0")
                            {
                                double BBlance = double.Parse(Balance);
                                if (BBlance >= 0)
                                    grid1.Rows[s].Cells[2].Value = BBlance.ToString(App.Format);
                                else
                                    grid1.Rows[s].Cells[3].Value = (-BBlance).ToString(App.Format);
                            }

                        }

                    }


                }

            }

            // The footer totals are not recomputed here, so Debit and Credit keep the values from
            // the previous load.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rewrites sprice on the type 2 bal rows in App.TransName, using prices from the database
        /// one below it. A Monitor window shows progress during the run.
        /// </summary>
        private void Prices_Click(object sender, EventArgs e)
        {
            Monitor Mnt = new Monitor();
            Mnt.Show();
            Mnt.TopMost = true;

            string Br = (int.Parse(App.TransName) - 1).ToString();
            if (App.UseProp==1)
            {
                // With properties, each distinct serial and prop pair takes the first price found
                // from these sources in order: the previous database's pinvd line for that item
                // and prop, then the previous bal sprice, then the item's pprice in App.DataName.
                List<List<string>> MyRs =
                    DataAccess.ExecQuary("select distinct serial,prop from bal where typed=2", App.TransName);
                for (int loop = 1; loop < MyRs.Count; loop++)
                {
                    string Price = "";
                    // When checkBox1 is checked, the previous-database sources are skipped and
                    // only pprice is used.
                    if (!checkBox1.Checked)
                    {
                        Price = DataAccess.ExecVal("select price from pinvd where item=" + MyRs[loop][0]+" and prop="+MyRs[loop][1], Br);
                        if (Price == "" || Price == "0") Price = DataAccess.ExecVal("select sprice from bal where serial=" + MyRs[loop][0], Br);
                    }
                    if (Price == "" || Price == "0") Price = DataAccess.ExecVal("select pprice from item where serial=" + MyRs[loop][0], App.DataName);
                    // An empty or zero price leaves the existing sprice unchanged.
                    if (Price != "" & Price != "0")
                    {
                        DataAccess.Exec(
                            "update bal set sprice=" + Price + " where serial=" + MyRs[loop][0] + " and prop=" +
                            MyRs[loop][1],
                            App.TransName);
                    }
                    // Count includes the skipped first row, so with 5 data rows the last label
                    // reads "5/6".
                    Mnt.label1.Text = loop + "/" + MyRs.Count;
                    Application.DoEvents();
                    
                }

            }
            else
            {
                // Without properties, each bal row's start quantity is priced from the previous
                // database's purchase lines taken newest first, until that quantity is covered.
                List<List<string>> MyRs =
                    DataAccess.ExecQuary("select serial,start from bal where typed=2", App.TransName);
                for (int loop = 1; loop < MyRs.Count; loop++)
                {
                    if (MyRs[loop][1] != "" & MyRs[loop][0] != "")
                    {
                        double Sum = 0;
                        double Qty = double.Parse(MyRs[loop][1]);
                        double QtyLeft = Qty;
                        List<List<string>> Bls =
                            DataAccess.ExecQuary(
                                "select price,qty,date from pinvd where item=" + MyRs[loop][0] + " order by date desc",
                                Br);
                        for (int LoopBal = 1; LoopBal < Bls.Count; LoopBal++)
                        {
                            if (Bls[LoopBal][1] != "" & Bls[LoopBal][1] != "0")
                            {
                                double BalQty = double.Parse(Bls[LoopBal][1]);
                                double Price = double.Parse(Bls[LoopBal][0]);
                                // Each purchase line is used in full until the remaining quantity
                                // is smaller than it. For example, start 10 against lines of 6 at
                                // 5 and then 8 at 4 gives 30 + 4 × 4 = 46.
                                if (QtyLeft > BalQty)
                                {
                                    QtyLeft -= BalQty;
                                    Sum += Price*BalQty;
                                }
                                else
                                {
                                    Sum += Price*QtyLeft;
                                    QtyLeft = 0;
                                }

                            }
                            if (QtyLeft == 0)
                            {
                                break;
                            }
                        }
                        // The cost is divided by the full start quantity even if the purchases
                        // covered less. With 10 units and only 6 bought at 5, the price is 3; in
                        // the example above it is 4.6.
                        double x = Sum/Qty;

                        // A zero quantity skips the update. The update keys on serial only, so
                        // when a serial has rows in several stores, the figure from the last
                        // processed row is the one that remains.
                        if (Qty != 0) DataAccess.Exec(
                            "update bal set sprice=" + x.ToString(App.Format) + " where serial=" + MyRs[loop][0], App.TransName);
                        Mnt.label1.Text = loop + "/" + MyRs.Count;
                        Application.DoEvents();
                    }
                }
            }

            Mnt.Close();
        }


        /// <summary>
        /// Imports opening balances from the "h16" database. Each enterprise ref is matched to an
        /// "h16" [no] after its first two characters are removed, and the matching figures are
        /// inserted into bal without deleting existing rows.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Monitor Mnt = new Monitor();
            Mnt.Show();
            Mnt.TopMost = true;
            List<List<string>> MyRs =
                    DataAccess.ExecQuary("select serial,ref,code,pid from enterprise where type=2",App.DataName);
            for (int loop = 1; loop < MyRs.Count; loop++)
            {
                Mnt.label1.Text = MyRs.Count + "/" + loop;
                Mnt.Refresh();
                List<List<string>> MyRss =
                    DataAccess.ExecQuary("select r1,r2 from item where [no]=" + MyRs[loop][1].Substring(2),"h16");
                if (MyRss.Count > 1)
                {
                    if (MyRss[1][0] == "") MyRss[1][0] = "0";
                    if (MyRss[1][1] == "") MyRss[1][1] = "0";
                    string Pri = DataAccess.ExecVal("select pprice from item where serial=" + MyRs[loop][0], App.DataName);
                    string Str = "insert into bal(serial,code,pid,typed,store,start,sprice,bal,balv) values(";
                    // r1 and r2 become start and bal for store values 62 and 63 respectively.
                    // sprice is the item's pprice and balv is 0.
                    Str = Str + MyRs[loop][0] + ",'" + MyRs[loop][2] + "','" +
                          MyRs[loop][3] + "',2,62," + MyRss[1][0] + "," + Pri + "," + MyRss[1][0] +",0)";
                    DataAccess.Exec(Str,App.TransName);
                    Str = "insert into bal(serial,code,pid,typed,store,start,sprice,bal,balv) values(";
                    Str = Str + MyRs[loop][0] + ",'" + MyRs[loop][2] + "','" +
                          MyRs[loop][3] + "',2,63," + MyRss[1][1] + "," + Pri + "," + MyRss[1][1] + ",0)";
                    DataAccess.Exec(Str, App.TransName);
                }
            }
            MyRs =
                    DataAccess.ExecQuary("select serial,ref,code,pid from enterprise where type=4", App.DataName);
            for (int loop = 1; loop < MyRs.Count; loop++)
            {
                Mnt.label1.Text = MyRs.Count + "/" + loop;
                Mnt.Refresh();
                string Bl = DataAccess.ExecVal("select bal from supp where [no]=" + MyRs[loop][1].Substring(2), "h16");
                if (Bl == "") Bl = "0";
                // Balances from supp are stored with their sign flipped. For example, 500 becomes
                // -500, which GetRec then shows under credit.
                Bl = (-1*double.Parse(Bl)).ToString();
                string Str = "insert into bal(serial,code,pid,typed,start,bal) values(";
                 Str = Str + MyRs[loop][0] + ",'" + MyRs[loop][2] + "','" +
                          MyRs[loop][3] + "',4," + Bl +","+Bl+")";
                    DataAccess.Exec(Str,App.TransName);
            }
            MyRs =
                    DataAccess.ExecQuary("select serial,ref,code,pid from enterprise where type=5", App.DataName);
            for (int loop = 1; loop < MyRs.Count; loop++)
            {
                Mnt.label1.Text = MyRs.Count + "/" + loop;
                Mnt.Refresh();
                // Balances from cust are stored with their sign unchanged.
                string Bl = DataAccess.ExecVal("select bal from cust where [no]=" + MyRs[loop][1].Substring(2), "h16");
                if (Bl == "") Bl = "0";
                string Str = "insert into bal(serial,code,pid,typed,start,bal) values(";
                Str = Str + MyRs[loop][0] + ",'" + MyRs[loop][2] + "','" +
                          MyRs[loop][3] + "',5," + Bl + "," + Bl + ")";
                DataAccess.Exec(Str, App.TransName);
            }



            Mnt.Close();
        }

    }
}
