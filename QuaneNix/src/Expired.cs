/*
 * A store form that records expired items in Grid1 and returned items in Grid2, and shows their
 * net quantity in Nox and net value in Amount. The constructor builds identical columns in both
 * grids, then attaches the edit and double-click handlers. Code entry, the item picker and GetRec
 * all put the item serial into the row Tag, and every change ends in Calc. Save_Click copies only
 * the tagged rows into an Expire, Grid1 into Items and Grid2 into rItems. GetRec reads the same
 * two lists back into their grids. The Id field is shared by Save, GetRec, Search and Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Expired : Form
    {
        private Panel Cap;
        private Label Head;
        private Panel panel1;
        private Button Delete;
        private Button Save;
        private Button Print;
        private Button Search;
        private Button New;
        private LinkLabel Cls;
        private Label label1;
        private ComboBox Store;
        private Label label11;
        private Label Reference;
        private Label label7;
        private Label Amount;
        private Label label24;
        private TextBox Comment;
        private Label label22;
        private Panel panel2;
        private DateTimePicker Edate;
        private DataGridView Grid2;
        private Panel panel3;
        private Label label2;
        private Label label3;
        public DataGridView Grid1;
        private Label Nox;
        private Label label31;
        /// <summary>
        /// Holds the constructor argument; it is passed to Expire, Search and
        /// Business.DeleteExpired so they all work on the same record kind.
        /// </summary>
        public string Id = "0";
        public string Table = "pnote";
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads or changes the
        /// controls it creates.
        /// </summary>
        public Expired(string id)
        {
            InitializeComponent();
            Id = id;
            App.Rtl(this);
            DataBase.FillType(Store, "1");
            if (App.CurStoreId != "0")
            {
                DataBase.SetComboSelection(Store, App.CurStoreId);
                // Here == binds tighter than &, so the test is (Serial != "99999") & (Adminf == 1)
                // == false. Store is enabled when the user is not "99999" and Adminf is not 1.
                // This test is reached only when CurStoreId is not "0".
                if (App.CurUser.Serial != "99999" & App.Adminf == 1 == false)
                {
                    Store.Enabled = true;
                }
            }
            // ShapGrid runs before Calc because Calc reads cells by the column names ShapGrid
            // creates. On the still empty grids, Calc sets Nox to "0" and Amount to zero in
            // App.Format.
            ShapGrid();
            Calc();
            // Handlers are attached after ShapGrid, so building the columns raises no edit events.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit1);
            Grid2.CellEndEdit += new DataGridViewCellEventHandler(GridEdit2);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Grid2.DoubleClick += new EventHandler(GridDb2Click);
            // The date is set through Text, so it is parsed in the current culture, the same way
            // Save_Click reads it back.
            Edate.Text = DateTime.Now.ToShortDateString();
            if (Store.Items.Count > 0)
                Store.SelectedIndex = 0;
            // Selects the current store again after index 0 was chosen. When App.CurStoreId is "0"
            // the selection stays on the first store.
            DataBase.SetComboSelection(Store, App.CurStoreId );

            // An empty id is replaced by the serial of the enterprise row of type 86. The same
            // number is passed to Search.
            if (Id == "" || Id == "0")
                Id = DataAccess.ExecVal("select serial from enterprise where type=86", App.DataName);
        }
        /// <summary>
        /// Adds the columns ref, descx, price, qty and total to each grid in that order. The names
        /// are used by Calc, Save_Click, GetRec and Prep. The positions 0 to 3 are used by the edit
        /// and double-click handlers through Cells[0] to Cells[3].
        /// </summary>
        void ShapGrid()
        {
            int j = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("num"));
            Grid1.Columns[j].Width = 90;
            j = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[j].Width = 350;
            j = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[j].Width = 80;
            // In Grid1 the price can only come from the item lookup or a loaded record. The Grid2
            // price column gets no ReadOnly setting, so it stays editable.
            Grid1.Columns[j].ReadOnly = true;

            // For users other than serial "99999" the price and total cells are coloured black, so
            // the values in them cannot be read.
            if (App.CurUser.Serial != "99999")
            {
                Grid1.Columns[j].DefaultCellStyle.SelectionBackColor = Color.Black;
                Grid1.Columns[j].DefaultCellStyle.BackColor = Color.Transparent;
            }
            j = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[j].Width = 60;
            j = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[j].Width = 80;
            if (App.CurUser.Serial != "99999")
            {
                Grid1.Columns[j].DefaultCellStyle.BackColor = Color.Black;
                Grid1.Columns[j].DefaultCellStyle.SelectionBackColor = Color.Black;
                Grid1.Columns[j].DefaultCellStyle.SelectionForeColor = Color.Black;
            }

            // Grid2 gets the same names, widths and order as Grid1, so code written against one
            // grid's column names also works on the other.
            j = Grid2.Columns.Add("ref", Dictionary.GetProgLabell("num"));
            Grid2.Columns[j].Width = 90;
            j = Grid2.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid2.Columns[j].Width = 350;
            j = Grid2.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid2.Columns[j].Width = 80;
            // Uses index j from Grid2 and styles the price column of both grids; both grids add
            // their columns in the same order, so the index picks the same column in Grid1.
            if (App.CurUser.Serial != "99999")
            {
                Grid1.Columns[j].DefaultCellStyle.BackColor = Color.Black;
                Grid1.Columns[j].DefaultCellStyle.SelectionBackColor = Color.Black;
                Grid1.Columns[j].DefaultCellStyle.SelectionForeColor = Color.Black;
                Grid2.Columns[j].DefaultCellStyle.BackColor = Color.Black;
                Grid2.Columns[j].DefaultCellStyle.SelectionBackColor = Color.Black;
                Grid2.Columns[j].DefaultCellStyle.SelectionForeColor = Color.Black;
            }
            j = Grid2.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid2.Columns[j].Width = 60;
            j = Grid2.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid2.Columns[j].Width = 80;
            if (App.CurUser.Serial != "99999")
            {
                Grid2.Columns[j].DefaultCellStyle.BackColor = Color.Black;
                Grid2.Columns[j].DefaultCellStyle.SelectionBackColor = Color.Black;
                Grid2.Columns[j].DefaultCellStyle.SelectionForeColor = Color.Black;
                // The Amount label's ForeColor is black from InitializeComponent, so a black
                // background hides the net amount as well.
                Amount.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Recomputes each row total as qty * price and the form totals from both grids. Any
        /// exception stops the recalculation silently.
        /// </summary>
        public void Calc()
        {
            // Declared outside the try so the running count is kept across both loops. Grid1 adds
            // to it and Grid2 subtracts from it.
            double qty = 0;
            try
            {
                // total carries the money sum; st holds the qty * price product of the current
                // row.
                double total = 0, st;

                // Count - 1 skips the grid's trailing new-row placeholder, which holds no data. A
                // row with a null or non-numeric qty throws, and the catch below then leaves Nox
                // and Amount as they were.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // A missing or empty price is written back as "0" so the parse below succeeds
                    // for price-hidden rows.
                    if (Grid1.Rows[i].Cells["price"].Value == null)
                        Grid1.Rows[i].Cells["price"].Value = "0";
                    if (Grid1.Rows[i].Cells["price"].Value.ToString() == "")
                        Grid1.Rows[i].Cells["price"].Value = "0";
                    // Example: qty "3" and price "2.5" give st = 7.5, which is written back
                    // through App.Format.
                    st = double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) *
                            double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString());
                    Grid1.Rows[i].Cells["total"].Value = st.ToString(App.Format);
                    // A zero product is stored as plain "0" instead of the App.Format text.
                    if (st == 0)
                        Grid1.Rows[i].Cells["total"].Value = "0";
                    // The qty cell is parsed a second time for the count; this parse also throws
                    // on a bad value and ends the recalculation.
                    qty = qty + double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString());
                    total = total + st;
                }

                // Returned rows are subtracted from the expired rows, so Nox and Amount show the
                // net. Example: 5 expired at 2 and 2 returned at 3 give Nox 3 and Amount 10 - 6 =
                // 4.
                for (int i = 0; i < Grid2.Rows.Count - 1; i++)
                {
                    if (Grid2.Rows[i].Cells["price"].Value == null)
                        Grid2.Rows[i].Cells["price"].Value = "0";
                    if (Grid2.Rows[i].Cells["price"].Value.ToString() == "")
                        Grid2.Rows[i].Cells["price"].Value = "0";
                    // Grid2 prices may have been typed by hand, so a non-numeric price stops Calc
                    // here just as a bad qty does.
                    st = double.Parse(Grid2.Rows[i].Cells["qty"].Value.ToString()) *
                            double.Parse(Grid2.Rows[i].Cells["price"].Value.ToString());
                    Grid2.Rows[i].Cells["total"].Value = st.ToString(App.Format);
                    if (st == 0)
                        Grid2.Rows[i].Cells["total"].Value = "0";
                    qty = qty - double.Parse(Grid2.Rows[i].Cells["qty"].Value.ToString());
                    total = total - st;
                }

                // Nox uses plain ToString without App.Format. For example, 3 gives "3" and 2.5
                // gives "2.5".
                Nox.Text = qty.ToString();
                Amount.Text = total.ToString(App.Format);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After a code is typed in the first column, fills the name, price and a qty of 1 from the
        /// matching item. The row Tag holds the item serial, which Save reads.
        /// </summary>
        void GridEdit1(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler returns at once, skipping both
            // the lookup and Calc. It is passed this same handler.
            if (DataBase.AfterNewRow(Grid1, e, GridEdit1)) return;
            // Only a finished edit in the code column triggers the lookup. Edits in qty, or in
            // Grid2's price, only re-run Calc.
            if (e.ColumnIndex == 0)
            {
                string Ref = Grid1.CurrentCell.Value.ToString();
                // Returns the item matching the typed code. Its Serial becomes the row Tag, and
                // that Tag decides whether Save_Click keeps the row.
                Item it = Item.GetByRef(Ref, 0);
                Grid1.CurrentRow.Tag = it.Serial;
                Grid1.CurrentRow.Cells[1].Value = it.Descx;
                // With no current user the price stays empty, and Calc then treats it as 0.
                if (App.CurUser != null)
                {
                    Grid1.CurrentRow.Cells[2].Value = Item.GetPrice(it, 1);
                }
                // The qty is reset to "1" on every code entry, overwriting any quantity already
                // typed in that row.
                Grid1.CurrentRow.Cells[3].Value = "1";
            }
            Calc();
        }

        /// <summary>
        /// Same as GridEdit1, but for the returned rows in Grid2.
        /// </summary>
        void GridEdit2(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid2, e, GridEdit2)) return;
            if (e.ColumnIndex == 0)
            {
                string Ref = Grid2.CurrentCell.Value.ToString();
                Item it = Item.GetByRef(Ref, 0);
                Grid2.CurrentRow.Tag = it.Serial;
                Grid2.CurrentRow.Cells[1].Value = it.Descx;
                if (App.CurUser != null)
                {
                    Grid2.CurrentRow.Cells[2].Value = Item.GetPrice(it, 1);
                }
                Grid2.CurrentRow.Cells[3].Value = "1";
            }
            Calc();
        }

        /// <summary>
        /// Double-clicking the name column opens the item picker and appends one row for each item
        /// in App.Choices, each with qty 1.
        /// </summary>
        void GridDblClick(object sender, EventArgs e)
        {
            // In Grid1 only the name column opens the picker; double-clicks on other columns do
            // nothing.
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                // ShowDialog blocks until the picker closes, and only then is App.Choices read.
                // Whatever that list holds at that moment is appended.
                SearchObj s = new SearchObj(2);
                s.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    // Rows.Add inserts above the new-row placeholder and returns the index used
                    // for the new row's cells.
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = App.Choices [i] .Serial;
                    Grid1.Rows[j].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[j].Cells[1].Value = App.Choices[i].Descx ;
                    if (App.CurUser != null)
                    {
                        // Uses the same GetPrice(item, 1) call as code entry, so picked rows and
                        // typed rows are priced alike.
                        Grid1.Rows[j].Cells[2].Value = Item.GetPrice(App.Choices[i],1) ;
                    }
                    Grid1.Rows[j].Cells[3].Value = "1";
                }
                Calc();
            }
        }

        /// <summary>
        /// Any other column of Grid2 opens the numbers dialog for the grid. EndEdit commits the
        /// pending value before the totals are recomputed.
        /// </summary>
        void GridDb2Click(object sender, EventArgs e)
        {
            // The Grid2 name column behaves like Grid1's: it opens the picker and appends rows
            // with qty 1.
            if (Grid2.CurrentCell.ColumnIndex == 1)
            {
                SearchObj s = new SearchObj(2);
                s.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int j = Grid2.Rows.Add();
                    Grid2.Rows[j].Tag = App.Choices [i] .Serial;
                    Grid2.Rows[j].Cells[0].Value = App.Choices[i].Ref;
                    Grid2.Rows[j].Cells[1].Value = App.Choices[i].Descx ;
                    if (App.CurUser != null)
                    {
                        Grid2.Rows[j].Cells[2].Value = Item.GetPrice(App.Choices[i],1) ;
                    }
                    Grid2.Rows[j].Cells[3].Value = "1";
                }
                Calc();
            }
           else
            {
                // numbers receives the grid itself, and Calc runs only after its modal dialog has
                // closed.
                numbers n = new numbers(Grid2);
                n.ShowDialog();
                Grid2.EndEdit();
                Calc();
            }

        }

        /// <summary>
        /// Clears the form only; Id is unchanged, so the next save uses the same record kind.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Resets every input and both grids, leaving only their new-row placeholders. Nox and
        /// Amount become empty rather than "0", until the next Calc.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            // With no store selected, CheckData refuses to save until a store is chosen again.
            Store.SelectedIndex = -1;
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Amount.Text = "";
            Comment.Text = "";
            Nox.Text = "";
        }

        /// <summary>
        /// The cursor is reset after the save attempt, whether CheckData passes or not.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before validation, so it also shows while CheckData's message
            // boxes are open.
            Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                // An empty Amount, for example after Clear, is shown as "0".
                if (Amount.Text == "")
                    Amount.Text = "0";

                // One Expire collects both grids: Grid1 rows go to Items and Grid2 rows go to
                // rItems.
                Expire exp = new Expire();
                exp.Id = Id;
                TransItemDets it;

                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    it = new TransItemDets();
                    // Every saved row needs a Tag, which only the code entry, the picker or GetRec
                    // set; a row typed in by hand without these has no Tag and is skipped.
                    if (Grid1.Rows[i].Tag == null)
                        continue;
                    it.Item = Grid1.Rows[i].Tag.ToString();
                    // Cells[1] is the descx column, which ShapGrid adds second.
                    it.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                    it.Price = "0";
                    if (Grid1.Rows[i].Cells["price"].Value != null)
                        it.Price = Grid1.Rows[i].Cells["price"].Value.ToString();
                    it.Qty = Grid1.Rows[i].Cells["qty"].Value.ToString();
                    // The total is taken as the text Calc wrote, formatted by App.Format, or "0"
                    // when the product was zero.
                    it.Total = Grid1.Rows[i].Cells["total"].Value.ToString();

                    // An empty price or total is saved as "0", so the record never holds a blank
                    // number.
                    if (it.Price == "")
                        it.Price = "0";
                    if (it.Total == "")
                        it.Total = "0";

                    exp.Items.Add(it);
                }

                // Returned rows follow the same rules as expired rows: untagged rows are skipped,
                // and prices or totals that are empty or missing become "0".
                for (int i = 0; i < Grid2.Rows.Count - 1; i++)
                {
                    it = new TransItemDets();
                    if (Grid2.Rows[i].Tag == null)
                        continue;
                    it.Item = Grid2.Rows[i].Tag.ToString();
                    it.Descx = Grid2.Rows[i].Cells[1].Value.ToString();
                    it.Price = "0";
                    if (Grid2.Rows[i].Cells["price"].Value != null)
                        it.Price = Grid2.Rows[i].Cells["price"].Value.ToString();
                    it.Qty = Grid2.Rows[i].Cells["qty"].Value.ToString();
                    it.Total = Grid2.Rows[i].Cells["total"].Value.ToString();

                    if (it.Price == "")
                        it.Price = "0";
                    if (it.Total == "")
                        it.Total = "0";

                    exp.rItems.Add(it);
                }

                // Edate text is re-read in the current culture and stored in App.DateFormat.
                exp.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                exp.Ref = Reference.Text;
                exp.Id = Id;
                // The store value comes from DataBase.GetComboSelection, the counterpart of the
                // SetComboSelection call in GetRec.
                exp.Store = DataBase.GetComboSelection(Store);
                exp.Comment = Comment.Text;

                exp.Save();
                // Shows the reference that exp.Save leaves in exp.Ref, so a later Delete can act
                // on it.
                Reference.Text = exp.Ref;
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only Grid1 is checked for items, so a record holding only returned items is refused. All
        /// failing checks show their messages before returning false.
        /// </summary>
        private bool CheckData()
        {
            // r collects the result so that every failing check still shows its message before
            // false is returned.
            bool r = true;
            if (Store.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Store");
                r = false;
            }
            // The count includes the new-row placeholder, so a grid with no entries passes this
            // test and is caught by the null code check below.
            if (Grid1.Rows.Count == 0)
            {
                MessageBox.Show("No Items Entered");
                r = false;
            }
            else
            {
                // Only the first row's code cell is tested. Later rows are not checked here, and
                // rows without a Tag are dropped by Save_Click.
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    MessageBox.Show("No Items Entered");
                    r = false;
                }
            }
            return r;

        }
        /// <summary>
        /// Loads the record with reference rf into a cleared form. An empty Ref from GetTrans means
        /// nothing was found, and the form then stays cleared.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Expire exp = new Expire();
            // GetTrans fills exp from Id and the reference rf. The check below relies on exp.Ref
            // to tell whether anything was found.
            exp.GetTrans(Id, rf);
            if (exp.Ref != "")
            {
                Reference.Text = exp.Ref;
                // App.AdjustDate turns the stored date into text that Edate accepts.
                Edate.Text = App.AdjustDate(exp.Date);
                DataBase.SetComboSelection(Store, exp.Store);
                Comment.Text = exp.Comment;
                int j;
                Item it;
                for (int i = 0; i < exp.Items.Count; i++)
                {
                    j = Grid1.Rows.Add();
                    // The saved serial becomes the Tag again, so saving the loaded record again
                    // keeps every row.
                    Grid1.Rows[j].Tag = exp.Items[i].Item;
                    // The code and name come from the current item record, found by its serial.
                    // Price, qty and total come from the saved line.
                    it = Item.GetBySerial(exp.Items[i].Item);
                    // Rows are filled through index i, which matches j because Clear emptied the
                    // grid first.
                    Grid1.Rows[i].Cells[0].Value = it.Ref;
                    Grid1.Rows[i].Cells["descx"].Value = it.Descx;
                    Grid1.Rows[i].Cells["price"].Value = exp.Items[i].Price;
                    Grid1.Rows[i].Cells["qty"].Value = exp.Items[i].Qty;
                    // When App.UseProp is 1 the rows fill a "prop" column if the grid has one;
                    // ShapGrid does not add it.
                    if (App.UseProp == 1 && Grid1.Columns.Contains("prop"))
                    {
                        Grid1.Rows[i].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + exp.Items[i].Prop, App.DataName);
                        Grid1.Rows[i].Cells["prop"].Tag = exp.Items[i].Prop;
                    }
                    // The saved total is shown first; the Calc call after the loops then
                    // recomputes it from qty and price.
                    Grid1.Rows[i].Cells["total"].Value = exp.Items[i].Total;
                }
                for (int i = 0; i < exp.rItems.Count; i++)
                {
                    j = Grid2.Rows.Add();
                    Grid2.Rows[j].Tag = exp.rItems[i].Item;
                    it = Item.GetBySerial(exp.rItems[i].Item);
                    Grid2.Rows[i].Cells[0].Value = it.Ref;
                    Grid2.Rows[i].Cells["descx"].Value = it.Descx;
                    Grid2.Rows[i].Cells["price"].Value = exp.rItems[i].Price;
                    Grid2.Rows[i].Cells["qty"].Value = exp.rItems[i].Qty;
                    if (App.UseProp == 1 && Grid2.Columns.Contains("prop"))
                    {
                        Grid2.Rows[i].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + exp.rItems[i].Prop, App.DataName);
                        Grid2.Rows[i].Cells["prop"].Tag = exp.rItems[i].Prop;
                    }

                    Grid2.Rows[i].Cells["total"].Value = exp.rItems[i].Total;
                }
                // Calc is run again so Amount and Nox match the loaded rows.
                Calc();
            }
        }

        /// <summary>
        /// The search dialog returns the chosen reference through the text box it receives. An
        /// empty text means nothing was picked.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // The TextBox is never shown. It only carries the reference that the Search dialog
            // writes into it.
            TextBox t = new TextBox();
            // 86 is the same type number the constructor uses to look up the default Id.
            Search s = new Search(86, Id, t);
            s.ShowDialog();
            if (t.Text != "")
            {
                GetRec(t.Text);
            }
        }

        /// <summary>
        /// Deletes only a record that has a reference and only after Wind.Assert returns true, then
        /// clears the form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                // Nothing is deleted and the form keeps its contents unless Wind.Assert returns
                // true.
                if (Wind.Assert())
                {
                    // Deletes by the shown reference together with Id, the same pair that GetRec
                    // loads by.
                    Business.DeleteExpired(Reference.Text, Id, 0);
                    Clear();
                }
            }

        }

        /// <summary>
        /// The layout file is picked by App.RtlFlag: 0 selects "eexpired.xml", and any other value
        /// selects "aexpired.xml". The prnt window calls Prep to fill it.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string fname = "aexpired.xml";
            if (App.RtlFlag == 0) fname = "eexpired.xml";
            prnt cm = new prnt(fname, new adddata(Prep));
            // Shown with the same MdiParent, so the print window opens inside the same parent as
            // this form.
            cm.MdiParent = this.MdiParent;
            cm.Show();
        }
        /// <summary>
        /// Prints the code, name and qty of each line, as the adjustment note does, so the prices
        /// hidden from other users stay off paper. Returned lines follow under their caption.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            // Header values are read from the controls at print time, so unsaved edits are printed
            // as shown.
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Store", Store.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // Count - 1 skips the placeholder row. Convert.ToString turns an empty cell into ""
            // instead of throwing.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                pr.Dvalues.Add(new List<string> { Convert.ToString(Grid1.Rows[i].Cells["ref"].Value), Convert.ToString(Grid1.Rows[i].Cells["descx"].Value), Convert.ToString(Grid1.Rows[i].Cells["qty"].Value) });
            // The caption row is added only when Grid2 holds at least one row besides its
            // placeholder.
            if (Grid2.Rows.Count > 1) pr.Dvalues.Add(new List<string> { "", label3.Text, "" });
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
                pr.Dvalues.Add(new List<string> { Convert.ToString(Grid2.Rows[i].Cells["ref"].Value), Convert.ToString(Grid2.Rows[i].Cells["descx"].Value), Convert.ToString(Grid2.Rows[i].Cells["qty"].Value) });
            // Only Nox goes into the summary section; Amount is not passed to the report.
            pr.SetVal("Sumery", "Nox", Nox.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form release the
        /// controls.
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
        /// Builds and places the controls. Both grids get a white default cell ForeColor, but their
        /// row templates use black, so new rows show dark text. Each grid sits one pixel off a
        /// coloured panel of the same size added behind it. Head.Text and label3.Text set here are
        /// the strings Prep prints.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel1 = new Panel();
            this.Delete = new Button();
            this.Save = new Button();
            this.Print = new Button();
            this.Search = new Button();
            this.New = new Button();
            this.Cls = new LinkLabel();
            this.label1 = new Label();
            this.Store = new ComboBox();
            this.label11 = new Label();
            this.Reference = new Label();
            this.label7 = new Label();
            this.Amount = new Label();
            this.label24 = new Label();
            this.Comment = new TextBox();
            this.label22 = new Label();
            this.Grid1 = new DataGridView();
            this.panel2 = new Panel();
            this.Edate = new DateTimePicker();
            this.Grid2 = new DataGridView();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Nox = new Label();
            this.label31 = new Label();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            ((ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new Point(23, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(938, 58);
            this.Cap.TabIndex = 596;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "";
            this.Head.Text = "expired";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Location = new Point(954, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(32, 24);
            this.panel1.TabIndex = 13;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(848, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 475;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(589, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 472;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(676, 5);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 473;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(762, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 476;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(502, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 474;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(967, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 597;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(26, 86);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 598;
            this.label1.Tag = "من مخزن";
            this.label1.Text = "store";
            // 
            // Store
            // 
            this.Store.FormattingEnabled = true;
            this.Store.Location = new Point(136, 83);
            this.Store.Name = "Store";
            this.Store.Size = new Size(203, 21);
            this.Store.TabIndex = 599;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(759, 87);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 602;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BackColor = Color.White;
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Location = new Point(862, 84);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(92, 21);
            this.Reference.TabIndex = 603;
            this.Reference.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(407, 86);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 601;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // Amount
            // 
            this.Amount.BackColor = Color.White;
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Cursor = Cursors.No;
            this.Amount.ForeColor = Color.Black;
            this.Amount.Location = new Point(861, 111);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(93, 21);
            this.Amount.TabIndex = 609;
            this.Amount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = Color.Transparent;
            this.label24.ForeColor = Color.Navy;
            this.label24.Location = new Point(755, 113);
            this.label24.Name = "label24";
            this.label24.Size = new Size(100, 16);
            this.label24.TabIndex = 608;
            this.label24.Tag = "صافي";
            this.label24.Text = "amount";
            // 
            // Comment
            // 
            this.Comment.Location = new Point(136, 111);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(472, 20);
            this.Comment.TabIndex = 607;
            // 
            // label22
            // 
            this.label22.BackColor = Color.Transparent;
            this.label22.ForeColor = Color.Navy;
            this.label22.Location = new Point(26, 113);
            this.label22.Name = "label22";
            this.label22.Size = new Size(100, 16);
            this.label22.TabIndex = 606;
            this.label22.Tag = "ملاحظات";
            this.label22.Text = "comments";
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(23, 158);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(938, 190);
            this.Grid1.TabIndex = 610;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(0, 113, 197);
            this.panel2.Location = new Point(24, 159);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(938, 190);
            this.panel2.TabIndex = 611;
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(512, 85);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(96, 20);
            this.Edate.TabIndex = 612;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = Color.White;
            this.Grid2.BorderStyle = BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = Color.Gainsboro;
            this.Grid2.Location = new Point(22, 375);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid2.Size = new Size(938, 190);
            this.Grid2.TabIndex = 613;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(0, 113, 197);
            this.panel3.Location = new Point(23, 376);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(938, 190);
            this.panel3.TabIndex = 614;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(26, 136);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 615;
            this.label2.Tag = "ملاحظات";
            this.label2.Text = "expired";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(26, 352);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 616;
            this.label3.Tag = "ملاحظات";
            this.label3.Text = "returned";
            // 
            // Nox
            // 
            this.Nox.BorderStyle = BorderStyle.FixedSingle;
            this.Nox.Font = new Font("Tahoma", 12F);
            this.Nox.ForeColor = Color.Maroon;
            this.Nox.Location = new Point(850, 569);
            this.Nox.Name = "Nox";
            this.Nox.Size = new Size(107, 22);
            this.Nox.TabIndex = 618;
            this.Nox.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoEllipsis = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.ForeColor = Color.Navy;
            this.label31.Location = new Point(670, 569);
            this.label31.Name = "label31";
            this.label31.Size = new Size(102, 20);
            this.label31.TabIndex = 617;
            this.label31.Tag = "صافي";
            this.label31.Text = "nop";
            this.label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Expired
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Nox);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Store);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Expired";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Expired";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            ((ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
