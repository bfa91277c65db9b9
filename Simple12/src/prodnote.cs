/*
 * Edits a production note: header fields, a product grid (Grid1) and a raw-material grid (Grid2),
 * loaded and saved through ProdNote and follow-up rows written straight to the operf tables. Each
 * grid row keeps its item serial in Row.Tag, and formula or store serials in cell Tags, while
 * names and figures sit in cell Values; any row whose Tag is null is skipped by the save and cost
 * routines. Grid edits and double-clicks call Calc, which reprices Grid2 into Raw and Dep,
 * recomputes per-unit cost columns for each product and totals Cost. The material button rebuilds
 * Grid2 from the products' recipes. Saving must run SaveRec before SaveProdFollow, because the
 * follow-up rows are keyed by the reference that SaveRec writes back to the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using QuaneNix;
using System.Drawing.Printing;




namespace Simple12
{
    /// <summary>
    /// Column indices are hard-coded throughout: Grid1 is 0 code, 1 name, 2 formula, 3 qty, 4 raw,
    /// 5 processing, 6 total, 7 expense, 8 price, 9 store; Grid2 is 0 code, 1 name, 2 qty, 3 price,
    /// 4 total, 5 depreciation, 6 store. Reordering columns in ShapGrid breaks every handler below.
    /// </summary>
    public class prodnote : Form
    {
        private Label label17;
        private DateTimePicker Edate;
        private TextBox Reference;
        private Label label1;
        private Panel pp;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        private Label label4;
        public ComboBox cbranch;
        public TextBox Pcode;
        public ComboBox csales;
        private Label label20;
        public ComboBox Orders;
        private Label label2;
        private TextBox Ddate;
        private Label label3;
        public ComboBox Clines;
        private Label label6;
        public ComboBox Cperson;
        private Label label5;
        public ComboBox Rstore;
        private Label label8;
        public ComboBox Pstore;
        private Label label7;
        private Panel panel3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        /// <summary>
        /// Shows the sum of Grid2 material totals, written by CalcRow and read back by Calc and
        /// SaveRec.
        /// </summary>
        private Label Raw;
        private Label label9;
        private Label Expenses;
        private Label label12;
        private Label Cost;
        private Label label14;
        private Button New;
        private Button Save;
        private Button Print;
        private Button Search;
        private Button Delete;
        private Label label16;
        private Label label15;
        private LinkLabel Cls;
        private Label label21;
        /// <summary>
        /// Shows the sum of Grid2's depreciation column, written by CalcRow.
        /// </summary>
        private Label Dep;
        private Button button1;
        private Panel panel1;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        /// <summary>
        /// Product rows; Row.Tag is the item serial, cell 2 Tag the formula serial, cell 9 Tag the
        /// store serial.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel4;
        /// <summary>
        /// Material rows; Row.Tag is the item serial and cell 6 Tag an optional per-row store
        /// serial.
        /// </summary>
        private DataGridView Grid2;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Series key passed to ProdNote, Search and Business.DeleteProdNote, and written as the id
        /// column of operf and operfd rows.
        /// </summary>
        public string Id = "0";
        public prodnote(string id)
        {
            Id = id;
            // An empty id falls back to the serial read from the enterprise row of type 51.
            if (Id == "")
                Id = DataAccess.ExecVal("select serial from enterprise where type=51", App.DataName);

            // Controls must exist before Rtl, ShapGrid and the combo fills touch them.
            InitializeComponent();
            App.Rtl(this);
            // Columns are created here in code, so the grid event handlers wired below can rely on
            // the fixed indices.
            ShapGrid();
            // The sales and person combos share list "13", and both store combos share list "1".
            DataBase.FillType(csales, "13");
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Pstore, "1");
            DataBase.FillType(Rstore, "1");
            DataBase.FillType(Clines, "9");
            Grid1.CellEndEdit += grid1e;
            Grid1.DoubleClick += grid1click;
            Grid2.CellEndEdit += grid2e;
            Grid2.DoubleClick += grid2click;
        }
        /// <summary>
        /// Commits on the code column (0) look the item up by reference with kind 3, then fill
        /// serial, name, price and a default quantity of 1; every commit then runs Calc, whose
        /// GetRaw replaces column 4 with the recipe cost.
        /// </summary>
        private void grid1e(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid1, e, grid1e)) return;
            if (e.ColumnIndex == 0)
            {
                // An emptied code cell leaves the row's earlier Tag and values in place.
                if (Grid1.CurrentCell.Value != null)
                {
                    Item itm = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 3);
                    Grid1.CurrentRow.Tag = itm.Serial;
                    Grid1.Rows[e.RowIndex].Cells[1].Value = itm.Descx;
                    Grid1.Rows[e.RowIndex].Cells[4].Value = itm.Price;
                    Grid1.Rows[e.RowIndex].Cells[3].Value = "1";
                }
            }


           
            
            Calc();
        }
        /// <summary>
        /// Double-clicking the store column (6) opens the store browser; the first choice's serial
        /// goes to the cell Tag, which SaveRec prefers over Rstore, and its description to the
        /// Value. An empty App.Choices leaves the cell unchanged.
        /// </summary>
        private void grid2click(object sender, EventArgs e)
        {
            int i = Grid2.CurrentCell.ColumnIndex;
            if (i == 6)
            {
                browsetype sr = new browsetype("1");
                sr.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Grid2.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                    Grid2.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;


                }
            }
            

        }
        /// <summary>
        /// Double-click actions by column: 1 appends searched items as new rows, 2 picks a recipe
        /// formula for the current item, 9 picks a store. Calc runs after any double-click,
        /// including on other columns.
        /// </summary>
        private void grid1click(object sender, EventArgs e)
        {
            
            
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                case 1:
                    SearchObj s =new SearchObj(2);
                    s.ShowDialog();
                    // One new row per chosen item, each starting with quantity 1; the price put in
                    // column 4 is recomputed by GetRaw in the Calc below.
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int x = Grid1.Rows.Add();
                        Grid1.Rows[x].Tag = App.Choices[i].Serial;
                        Grid1.Rows[x].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[x].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[x].Cells[3].Value = "1";
                        Grid1.Rows[x].Cells[4].Value = App.Choices[i].Price;
                        
                    }
                    break;

                case 2:
                    if (Grid1.CurrentRow.Tag != null)
                    {
                        // Result rows are read from index 1, so Count > 2 means at least two
                        // formulas; with only one the picker is not shown and the formula cell
                        // stays empty, so GetRaw and GetRow use every recipe line of the item.
                        System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select distinct ref from irow where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                        if (data.Count > 2)
                        {
                            System.Windows.Forms.ComboBox x = new System.Windows.Forms.ComboBox();
                            for (int i = 1; i < data.Count; i++)
                            {
                                string nm = DataAccess.ExecVal("select descx from irown where serial=" + data[i][0], App.DataName);
                                // Formulas without a description in irown are left out of the
                                // picker.
                                if (nm != "")
                                {
                                    Item itx = new Item(data[i][0], data[i][0],nm);
                                    x.Items.Add(itx);
                                }
                            }
                            // The dialog works on the combo x directly; its SelectedItem is read
                            // once the dialog closes, and no selection keeps the current cell.
                            QuaneNix.bigcombo f = new bigcombo(x);
                            f.ShowDialog();
                            if (x.SelectedItem != null)
                            {
                                Item xx = ((Item)x.SelectedItem);
                                // The formula serial in the Tag is what GetRaw, GetRow and SaveRec
                                // filter on; the Value holds only the description.
                                Grid1.CurrentCell.Tag = xx.Serial;
                                Grid1.CurrentCell.Value = xx.Descx;
                            }

                        }

                    }

                    break;

                case 9:
                    // Same store picker as grid2click, writing to Grid1's "store" column (index
                    // 9).
                    browsetype sr = new browsetype("1");
                    sr.ShowDialog();
                    if (App.Choices.Count > 0)
                    {
                        Grid1.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                        Grid1.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;


                    }
                    break;

            }

            Calc();
        }
        /// <summary>
        /// Commits on the code column look the item up with kind 1 and fill serial, name and price
        /// (column 3); every commit ends with Calc so Raw, Dep and Cost follow the edit.
        /// </summary>
        private void grid2e(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid2, e, grid2e)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid2.CurrentCell.Value != null)
                {
                    Item itm = Item.GetByRef(Grid2.CurrentCell.Value.ToString(), 1);
                    Grid2.CurrentRow.Tag = itm.Serial;
                    Grid2.Rows[e.RowIndex].Cells[1].Value = itm.Descx;
                    Grid2.Rows[e.RowIndex].Cells[3].Value = itm.Price;
                }
            }
            // The column name is taken from Grid1 at Grid2's edited column index, and the quantity
            // and item from Grid1's current row.
            if (Grid1.Columns[e.ColumnIndex].Name == "qty" & Grid1.CurrentRow.Tag != null & Grid1.CurrentCell.Value != null)
            {
                System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select item,qty from bundel where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                if (data.Count > 1)
                {
                    int rt =0;
                    // Each bundle component needs entered qty × component qty; with qty 5 and
                    // component qty 2 the need is 10, so a balance of "8", "0" or "" sets rt to 1
                    // and stops the loop. Parse errors skip that component silently.
                    for (int i = 1; i < data.Count; i++)
                    {
                        double st = 0;
                        try
                        {
                            st = double.Parse(Grid1.CurrentCell.Value.ToString()) * double.Parse(data[i][1]);
                            string bl = Item.GetBal(data[i][0]);
                            
                            if (bl == "" || bl == "0")
                            {
                                rt = 1; 
                                break;
                            }
                            else
                            {
                                if (double.Parse(bl) < st)
                                {
                                    rt = 1; 
                                    break;
                                }
                            }
                        }
                        catch (Exception ) { }
                    }
                }
            }
            Calc();
        }
        /// <summary>
        /// Returns the form to a blank note with today's date and the execute option checked.
        /// Setting SelectedIndex to -1 is what SaveRec and CheckData test for "no selection";
        /// setting Text alone would not reset it.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            radioButton2.Checked = true;
            // Emptying Pcode raises Pcode_TextChanged when it held text, which also clears Orders'
            // items and the description.
            Pcode.Text = "";
            Pcode.Tag = null;
            Ddate.Text = "";
            Pdescription.Text = "";

            cbranch.Text = "";
            csales.Text = "";
            Cperson.Text = "";
            Clines.Text = "";
            Pstore.Text = "";
            Rstore.Text = "";

            cbranch.SelectedIndex = -1;
            csales.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            Clines.SelectedIndex = -1;

            Pstore.SelectedIndex = -1;
            Rstore.SelectedIndex = -1;
            Raw.Text = "";
            Expenses.Text = "";
            Cost.Text = "";
            Dep.Text = "";
            
            
            
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();

        }
        /// <summary>
        /// Only the store columns get a name, so Cells["store"] resolves to index 9 in Grid1 and
        /// index 6 in Grid2. Formula and store columns are read-only and are set through the
        /// double-click pickers instead.
        /// </summary>
        private void ShapGrid()
        {
            int indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[indx].Width = 250;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("formula"));
            Grid1.Columns[indx].Width = 100;
            Grid1.Columns[indx].ReadOnly = true;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("raw"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("processing"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("expense"));
            Grid1.Columns[indx].Width = 70;
            indx = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[indx].Width = 70;

            indx = Grid1.Columns.Add("store", Dictionary.GetProgLabell("store"));
            Grid1.Columns[indx].Width = 170;
            Grid1.Columns[indx].ReadOnly = true;


            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid2.Columns[indx].Width = 70;
            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid2.Columns[indx].Width = 250;
            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid2.Columns[indx].Width = 70;
            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid2.Columns[indx].Width = 70;
            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid2.Columns[indx].Width = 70;
            indx = Grid2.Columns.Add("", Dictionary.GetProgLabell("depreciation"));
            Grid2.Columns[indx].Width = 70;
            indx = Grid2.Columns.Add("store", Dictionary.GetProgLabell("store"));
            Grid2.Columns[indx].Width = 170;
            Grid2.Columns[indx].ReadOnly = true;


        }
        /// <summary>
        /// Copies the form into a ProdNote and saves it. Status is set only for the planned option;
        /// optional fields are set only when filled or selected, while Row and Amount fall back to
        /// "0".
        /// </summary>
        public void SaveRec()
        {
            
            ProdNote t = new ProdNote(Id);
            t.Id = Id;
            t.Date = Edate.Value.ToString(App.DateFormat);
            if(radioButton1.Checked)
            t.Status = "1";

            if (Pcode.Tag!=null)
            t.Cust=Pcode.Tag.ToString();
            if (Clines.SelectedIndex != -1)
                t.Prod = QuaneNix.DataBase.GetComboSelection(Clines);
            if (Reference.Text != "")
                t.Ref = Reference.Text;
            if (cbranch.SelectedIndex != -1)
                t.Branch = QuaneNix.DataBase.GetComboSelection(cbranch);

            if (csales.SelectedIndex != -1)
                t.Sales = DataBase.GetComboSelection(csales);
            if (Cperson.SelectedIndex != -1)
                t.Person = DataBase.GetComboSelection(Cperson);
            t.Pstore = DataBase.GetComboSelection(Pstore);
            t.Rstore = DataBase.GetComboSelection(Rstore);
            if (Raw.Text != "")
                t.Row = Raw.Text;
            else
                t.Row = "0";
            if (Expenses.Text != "")
                t.Expense = Expenses.Text;
            if (Cost.Text != "")
                t.Amount = Cost.Text;
            else
                t.Amount = "0";
            // Ddate is parsed with the current culture and re-emitted in App.DateFormat; text that
            // does not parse throws and aborts the save before t.Save.
            if (Ddate.Text != "")
                t.Ddate = DateTime.Parse(Ddate.Text).ToString(App.DateFormat);


            // Count - 1 leaves out the grid's trailing new-row placeholder; untagged rows are also
            // skipped.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Tag == null)
                    continue;
                ProdNotePdet d = new ProdNotePdet();
                // Store precedence: product store combo, then a column 8 Tag, then the column 9
                // Tag set by the store picker; the last one present wins.
                d.Store= QuaneNix.DataBase.GetComboSelection(Pstore);
                d.Item = Grid1.Rows[i].Tag.ToString();
                // Tagged rows must carry a name and a quantity; a null here throws and nothing is
                // saved.
                d.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                if (Grid1.Rows[i].Cells[2].Tag != null)
                    d.Formula = Grid1.Rows[i].Cells[2].Tag.ToString();
                if (Grid1.Rows[i].Cells[8].Tag != null)
                    d.Store = Grid1.Rows[i].Cells[8].Tag.ToString();
                d.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                // Row takes column 6 (raw plus processing per unit), Run the expense column 7 and
                // Price column 8.
                d.Row = Grid1.Rows[i].Cells[6].Value.ToString();
                if (Grid1.Rows[i].Cells[9].Tag != null)
                    d.Store = Grid1.Rows[i].Cells[9].Tag.ToString();
                if (Grid1.Rows[i].Cells[7].Value != null)
                    d.Run = Grid1.Rows[i].Cells[7].Value.ToString();
                if (Grid1.Rows[i].Cells[8].Value != null)
                    d.Price = Grid1.Rows[i].Cells[8].Value.ToString();
                // Total is per-unit cost × quantity, e.g. Row 12.5 and Qty 4 give 50; unparsable
                // input leaves Total unset rather than failing the save.
                double t1 = 0;
                try
                {
                    t1 = double.Parse(d.Row) * double.Parse(d.Qty);
                    d.Total = t1.ToString(App.Format);
                }
                catch (Exception ) { }

                t.Products.Add(d);
            }
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                if (Grid2.Rows[i].Tag == null)
                    continue;
                ProdNoteRdet d = new ProdNoteRdet();
                // Each material defaults to the raw-material store unless its column 6 Tag names
                // another.
                string st = QuaneNix.DataBase.GetComboSelection(Rstore);
                if (Grid2.Rows[i].Cells[6].Tag != null) st = Grid2.Rows[i].Cells[6].Tag.ToString();
                
                d.Store = st;
                d.Item = Grid2.Rows[i].Tag.ToString();
                d.Descx = Grid2.Rows[i].Cells[1].Value.ToString();
                if (Grid2.Rows[i].Cells[2].Value != null)
                    d.Qty = Grid2.Rows[i].Cells[2].Value.ToString();
                if (Grid2.Rows[i].Cells[3].Value != null)
                d.Price = Grid2.Rows[i].Cells[3].Value.ToString();
                if(Grid2.Rows[i].Cells[4].Value != null)
                d.Total = Grid2.Rows[i].Cells[4].Value.ToString();
                if (Grid2.Rows[i].Cells[5].Value != null)
                    d.Brk = Grid2.Rows[i].Cells[5].Value.ToString();
                if (Grid2.Rows[i].Cells[6].Tag != null)
                    d.Store = Grid2.Rows[i].Cells[6].Tag.ToString();

                t.Materials.Add(d);
            }
            

            // After saving, the reference held by t is shown again; SaveProdFollow reads it from
            // Reference.Text, so this must precede that call.
            t.Save();
            Reference.Text = t.Ref;
        }
        /// <summary>
        /// Clears the form, then loads the note with reference rf in series Id; when ProdNote
        /// leaves Ref null the form stays blank. Stored figures are shown as saved, since Calc is
        /// not run here.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            ProdNote t = new ProdNote(Id,rf);
            if (t.Ref != null)
            {

                // Any status other than "1" keeps the execute option that Clear set.
                if (t.Status == "1")
                    radioButton1.Checked = true;
                Reference.Text = rf;
                Edate.Value = DateTime.Parse(t.Date);

                if (t.Cust != "0")
                {
                    // Setting Pcode.Text raises Pcode_TextChanged, which refills and preselects
                    // cbranch and refills Orders, so the branch selection must come after it.
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + t.Cust, App.DataName);
                   
                    if (t.Branch != "0")
                        DataBase.SetComboSelection(cbranch, t.Branch);
                    
                }
                DataBase.SetComboSelection(Clines, t.Prod);
                // Set as text after TextChanged rebuilt the Orders list.
                Orders.Text = t.OrdRef;
                Ddate.Text = t.Ddate;

                DataBase.SetComboSelection(csales, t.Sales);
                DataBase.SetComboSelection(Cperson, t.Person);
                DataBase.SetComboSelection(Pstore, t.Pstore);
                DataBase.SetComboSelection(Rstore, t.Rstore);
                Raw.Text = t.Row;
                Expenses.Text = t.Expense;
                Cost.Text = t.Amount;

                for (int i = 0; i < t.Products.Count; i++)
                {
                    int indx = Grid1.Rows.Add();
                    Grid1.Rows[indx].Tag = t.Products[i].Item;
                    DataItem dt = DataItem.GetBySerial(t.Products[i].Item);

                    this.Grid1.Rows[indx].Cells[0].Value =dt.Reference;
                    this.Grid1.Rows[indx].Cells[1].Value = dt.Description;
                    // Formula "0" means none, leaving the formula cell empty with no Tag.
                    if (t.Products[i].Formula != "0")
                    {
                        Grid1.Rows[indx].Cells[2].Value = DataAccess.ExecVal("select descx from irown where serial=" + t.Products[i].Formula, App.DataName);
                        Grid1.Rows[indx].Cells[2].Tag = t.Products[i].Formula;
                    }
                    this.Grid1.Rows[indx].Cells[3].Value = t.Products[i].Qty;
                    // Columns 4 and 8 are both filled from the stored Price; columns 5 to 7 come
                    // from the stored Total, Row and Run.
                    this.Grid1.Rows[indx].Cells[4].Value = t.Products[i].Price;
                    Grid1.Rows[indx].Cells[5].Value = t.Products[i].Total;
                    Grid1.Rows[indx].Cells[6].Value = t.Products[i].Row;
                    Grid1.Rows[indx].Cells[7].Value = t.Products[i].Run;
                    Grid1.Rows[indx].Cells[8].Value = t.Products[i].Price;
                     // Store "0" means no per-row store, so SaveRec falls back to the product
                     // store combo.
                     if (t.Products[i].Store != "0")
                    {
                        Grid1.Rows[indx].Cells[9].Tag = t.Products[i].Store;
                        Grid1.Rows[indx].Cells[9].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + t.Products[i].Store,App.DataName);
                    }
                }
                for (int i = 0; i < t.Materials.Count; i++)
                {
                    int indx = Grid2.Rows.Add();
                    Grid2.Rows[indx].Tag = t.Materials[i].Item;
                    DataItem dt = DataItem.GetBySerial(t.Materials[i].Item);

                    this.Grid2.Rows[indx].Cells[0].Value = dt.Reference;
                    this.Grid2.Rows[indx].Cells[1].Value = dt.Description;
                    this.Grid2.Rows[indx].Cells[2].Value = t.Materials[i].Qty;
                    this.Grid2.Rows[indx].Cells[3].Value = t.Materials[i].Price;
                    this.Grid2.Rows[indx].Cells[4].Value = t.Materials[i].Total;
                    this.Grid2.Rows[indx].Cells[5].Value = t.Materials[i].Brk;

                    // Store "0" means no per-row store, so SaveRec falls back to Rstore.
                    if (t.Materials[i].Store != "0")
                    {
                        Grid2.Rows[indx].Cells[6].Tag = t.Materials[i].Store;
                        Grid2.Rows[indx].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + t.Materials[i].Store, App.DataName);
                    }
                }
            }
              

        }
        /// <summary>
        /// Runs on every change of Pcode, including each keystroke, doing a fresh lookup. An empty
        /// code clears orders and description but leaves Pcode.Tag and the branch list untouched.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Orders.Items.Clear();
            Pdescription.Text = "";
            if (Pcode.Text!="")
            {
                // Looks up by reference with kind 1; the serial in Tag is what SaveRec stores as
                // the customer.
                Item itm = Item.GetByRef(Pcode.Text,1);
                Pcode.Tag = itm.Serial;
                Pdescription.Text = itm.Descx;
                cbranch.Items.Clear();
                System.Collections.Generic.List<Branch> bb = Item.GetBranches(itm.Serial);
                for (int i = 0; i < bb.Count; i++)
                {
                    cbranch.Items.Add(bb[i]);
                }

                // The first branch is preselected whenever the customer has branches.
                if (cbranch.Items.Count > 0)
                    cbranch.SelectedIndex = 0;

                // Each order row gives column 1 as the Item's serial and reference and column 0 as
                // its description; this loop starts at index 0.
                System.Collections.Generic.List<System.Collections.Generic.List<string>> data = Business.GetOrders(itm.Serial, 3);
                for (int i = 0; i < data.Count; i++)
                {
                    Item x = new Item(data[i][1],data[i][1],data[i][0]);
                    Orders.Items.Add(x);

                }
            }
        }

        /// <summary>
        /// Setting Pcode.Text starts the Pcode_TextChanged lookup; the wait cursor covers the
        /// search dialog.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SearchObj sr = new SearchObj(5);
            sr.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the material list from the product recipes, then recomputes all totals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GetRow();
            Calc();
            
            
        }
        private void GetRaw(int i)
        {
            double r = 0;
            // An empty or non-numeric quantity throws here before any cell is written; Calc
            // catches it and the row keeps its old figures.
            double w = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());

            string st = "";
            if(Grid1.Rows[i].Cells[2].Tag!=null) st=" and formula=" + Grid1.Rows[i].Cells[2].Tag.ToString();
            System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select serx,quantity from irow where serial=" + Grid1.Rows[i].Tag.ToString()+st, App.DataName);
            for (int j = 1; j < data.Count; j++)
            {
                // A component without a parsable purchase price adds nothing to the raw cost.
                string x = DataAccess.ExecVal("select pprice from item where serial=" + data[j][0], App.DataName);
                try
                {
                r += double.Parse(x) * double.Parse(data[j][1]);
                }
                catch(Exception ) { }
            }
            Grid1.Rows[i].Cells[4].Value = r.ToString(App.Format);
            string y = DataAccess.ExecVal("select sum(cost) from iphase where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
            Grid1.Rows[i].Cells[5].Value = y;
            // Non-numeric processing text throws after column 5 was written, leaving columns 6 and
            // 8 from before.
            if (y != "") r += double.Parse(y);
            Grid1.Rows[i].Cells[6].Value = r.ToString(App.Format);
            if (Grid1.Rows[i].Cells[7].Value != null)
            {
                try
                {
                    // A non-numeric expense is ignored, so price equals the total.
                    r += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());
                }
                catch (Exception ) { }

            }

            Grid1.Rows[i].Cells[8].Value = r.ToString(App.Format);
            
        }
        /// <summary>
        /// Refreshes every derived figure: CalcRow first so Raw and Dep reflect Grid2, then each
        /// tagged product row through GetRaw, then Cost = Raw + Expenses, e.g. 150 + 20 = 170. A
        /// failure on one row does not stop the others.
        /// </summary>
        private void Calc()
        {
            CalcRow();
            // This loop runs to Count and so visits the placeholder row, which is skipped because
            // its Tag is null.
            for (int i = 0; i < Grid1.Rows.Count ; i++)
            {
                try
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        GetRaw(i);
                    }
                }
                catch (Exception ) { }
            }
            try
            {
                double x=0;
                if(Raw.Text!="")
                x += double.Parse(Raw.Text);
                if (Expenses.Text != "")
                    x += double.Parse(Expenses.Text);

                Cost.Text = x.ToString(App.Format);
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Replaces Grid2 with the materials needed for every tagged product: each recipe line's
        /// quantity is multiplied by the product quantity, and lines naming the same material are
        /// merged. E.g. product A qty 3 needing 2 of X and product B qty 2 needing 1 of X give one
        /// X row with quantity 8.
        /// </summary>
        private void GetRow()
        {
            Grid2.Rows.Clear();
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Tag != null)
                {
                    // A product with no quantity is treated, and written back, as quantity 1.
                    if (Grid1.Rows[i].Cells[3].Value == null)Grid1.Rows[i].Cells[3].Value="1";

                    double tt = 0;
                    double ww = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                    string st = "";
                    if (Grid1.Rows[i].Cells[2].Tag != null) st = " and formula=" + Grid1.Rows[i].Cells[2].Tag.ToString();
                    System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select serx,quantity from irow where serial=" + Grid1.Rows[i].Tag.ToString()+st, App.DataName);
                    
                    int uu = 0;
                    for (int j = 1; j < data.Count; j++)
                    {
                        string x = DataAccess.ExecVal("select pprice from item where serial=" + data[j][0], App.DataName);
                        try
                        {
                            // tt is the raw cost for the whole quantity, written to column 4
                            // below; button1_Click's following Calc replaces it with GetRaw's
                            // per-unit figure.
                            tt += double.Parse(x) * double.Parse(data[j][1])*ww;
                        }
                        catch(Exception ) { }
                        uu = 0;
                        for (int m = 0; m < Grid2.Rows.Count - 1; m++)
                        {
                            if (Grid2.Rows[m].Tag != null)
                            {
                                if (Grid2.Rows[m].Tag.ToString() == data[j][0])
                                {
                                    try
                                    {
                                        // Adds to the existing row's quantity; the "#####.####"
                                        // format keeps up to four decimals and prints no leading
                                        // zero, so 0.5 becomes ".5". A parse failure skips the
                                        // break and the search continues, which can lead to an
                                        // added duplicate row.
                                        Grid2.Rows[m].Cells[2].Value = (double.Parse(data[j][1]) * ww + double.Parse(Grid2.Rows[m].Cells[2].Value.ToString())).ToString("#####.####");
                                        uu = 1;
                                        break;
                                    }
                                    catch (Exception ) { }
                                }
                            }
                        }
                        if (uu == 0)
                        {
                            int ii = Grid2.Rows.Add();
                            Grid2.Rows[ii].Tag = data[j][0];
                            Item it = Item.GetBySerial(data[j][0]);
                            Grid2.Rows[ii].Cells[0].Value = it.Ref;
                            Grid2.Rows[ii].Cells[1].Value = it.Descx;
                            // A material's first occurrence uses App.Format; later merges use the
                            // format above.
                            Grid2.Rows[ii].Cells[2].Value = (double.Parse(data[j][1]) * ww).ToString(App.Format);

                        }

                    }

                    Grid1.Rows[i].Cells[4].Value = tt.ToString(App.Format);

                }
            }
   
            // Prices and totals for the rebuilt Grid2 come from CalcRow, since new rows have no
            // price cell yet.
            CalcRow();
            
        }
        /// <summary>
        /// Prices each material row and sums totals into Raw and depreciation into Dep. A price
        /// typed in column 3 overrides the item's purchase price, e.g. price 4 and quantity 2.5
        /// give total 10. A missing price skips the total; a missing quantity throws after the
        /// price cell is reformatted, and the row then adds nothing.
        /// </summary>
        private void CalcRow()
        {

            double tt = 0;
            double dd = 0;

            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                if (Grid2.Rows[i].Tag != null)
                {
                    string pr = DataAccess.ExecVal("select pprice from item where serial=" + Grid2.Rows[i].Tag.ToString(), App.DataName);
                    if (Grid2.Rows[i].Cells[3].Value!=null)
                    pr = Grid2.Rows[i].Cells[3].Value.ToString();

                    if (pr != "")
                    {
                        try
                        {
                            double x = double.Parse(pr);
                            Grid2.Rows[i].Cells[3].Value = x.ToString(App.Format);
                            x = x * double.Parse(Grid2.Rows[i].Cells[2].Value.ToString());
                            Grid2.Rows[i].Cells[4].Value = x.ToString(App.Format);
                            tt = tt + x;

                        }
                        catch (Exception ) { }
                    }
                    double dv;
                    // Depreciation values that do not parse are ignored rather than failing the
                    // row.
                    if(Grid2.Rows[i].Cells[5].Value!=null && double.TryParse(Grid2.Rows[i].Cells[5].Value.ToString(), out dv))
                    dd =dd+ dv;
                }


            }

            Raw.Text = tt.ToString(App.Format);
            Dep.Text = dd.ToString(App.Format);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Save writes nothing unless CheckData passes; the note is saved before its follow-up rows
        /// because SaveProdFollow needs the reference set by SaveRec.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                SaveRec();
                SaveProdFollow();
            }
        }
        /// <summary>
        /// The only required field is the raw-material store; App.Lang 1 selects the English
        /// message.
        /// </summary>
        private bool CheckData()
        {
            bool ok = true;
            if (Rstore.SelectedIndex == -1)
            {
                ok = false;
                string msg = "يجب تحديد مخزن الخامات";
                if (App.Lang == 1)
                    msg = "Row Material Store Not Defined";
                MessageBox.Show(msg);
            }

            return ok;

        }
        /// <summary>
        /// Acts only when a reference is shown, deleting it in series Id and then blanking the
        /// form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {

                Business.DeleteProdNote(Reference.Text, Id, 1);
                Clear();

            }
        }

        private void Search_Click(object sender, EventArgs e)
        {

            // The search dialog reports the chosen reference by writing into this scratch TextBox;
            // empty text means nothing was chosen.
            TextBox txo = new TextBox();
            Search src = new Search(51, Id, txo);
            src.ShowDialog();

            if (txo.Text != "")
                GetRec(txo.Text);
        }
        /// <summary>
        /// Rewrites the production follow-up rows for this note in the transaction database.
        /// Existing rows for Id and reference are always removed first; new ones are written only
        /// in execute mode, one operf and one operfd row per tagged product that has a first phase
        /// (row 1) on the selected line.
        /// </summary>
        private void SaveProdFollow()
        {
            long refNo;
            // A reference that is not a whole number ends the method before anything is deleted.
            if (!long.TryParse(Reference.Text, out refNo))
                return;
            // Invariant formatting keeps the reference a plain digit string inside the SQL text.
            string rf = refNo.ToString(CultureInfo.InvariantCulture);

            string cond = "";
            if (Clines.SelectedIndex != -1)
            {
                cond=" and line="+QuaneNix.DataBase.GetComboSelection(Clines);
            }

            // Deletion precedes the mode check, so saving a note as planned leaves it with no
            // follow-up rows.
            DataAccess.Exec("delete from operf where id=" + Id + " and ref=" + rf, App.TransName);
            DataAccess.Exec("delete from operfd where id=" + Id + " and ref=" + rf, App.TransName);
            if (radioButton2.Checked)
            {
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        string item = Grid1.Rows[i].Tag.ToString();
                        string phase = "";
                        string ln = "0";
                        System.Collections.Generic.List<System.Collections.Generic.List<string>> data = DataAccess.ExecQuary("select serx,line from iphase where row=1 and serial=" + item + cond, App.DataName);
                        // Products without a first phase are skipped; only the first returned
                        // phase row is used.
                        if (data.Count > 1)
                        {
                            phase = data[1][0];
                            ln = data[1][1];
                            string qq = "1";
                            if (Grid1.Rows[i].Cells[3].Value != null) qq = Grid1.Rows[i].Cells[3].Value.ToString();
                            double qv;
                            // A non-numeric quantity skips the product; a missing one counts as 1.
                            if (!double.TryParse(qq, out qv))
                                continue;
                            // Invariant output puts a dot in the SQL literal, so 2,5 typed under a
                            // comma culture is written as 2.5.
                            qq = qv.ToString(CultureInfo.InvariantCulture);

                            string person = DataAccess.ExecVal("select person from pphase where phase=" + phase, App.DataName);
                            if (person == "") person = "0";

                            // The next phase (row 2) and both responsible persons fall back to "0"
                            // when not found.
                            string toPhase = DataAccess.ExecVal("select serx from iphase where row=2 and serial=" + item + cond, App.DataName);
                            if (toPhase == "") toPhase = "0";
                            string toPerson = DataAccess.ExecVal("select person from pphase where phase=" + toPhase, App.DataName);
                            if (toPerson == "") toPerson = "0";

                            
                            string strSql = "insert into operf(ref,id,item,line,phase,qty,done,row,person) values(" + rf + "," + Id + "," + item + "," + ln + "," + phase + "," + qq + ",0,1," + person + ")";
                            DataAccess.Exec(strSql, App.TransName);
                            // The highest serial in operf is taken as the key of the row just
                            // inserted and is stored in operfd.serial to link the two rows.
                            string s = DataAccess.ExecVal("select max(serial) from operf", App.TransName);
                            // The detail row is written with type 1, the note date in
                            // App.DateFormat, and price and total 0.
                            strSql = "insert into operfd(ref,id,item,line,phase,serial,[type],qty,[date],person,tphase,tperson,price,total) values(" + rf + "," + Id + "," + item + "," + ln + "," + phase + "," + s + ",1," + qq + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + person + "," + toPhase + "," + toPerson +",0,0)";
                            DataAccess.Exec(strSql, App.TransName);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Releases designer components before the base Form disposes its controls.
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
        /// Builds the layout: the Cap strip with title and action buttons, pp with customer, order
        /// and delivery fields, panel1 with line, person, stores and the material button, the two
        /// grids each drawn over a colored panel offset by one pixel, and the total labels at the
        /// bottom. Captioned controls hold one caption in Text and another in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            Dep = new Label();
            label21 = new Label();
            Cls = new LinkLabel();
            New = new Button();
            Save = new Button();
            Print = new Button();
            Search = new Button();
            Delete = new Button();
            Cost = new Label();
            label14 = new Label();
            Expenses = new Label();
            label12 = new Label();
            Raw = new Label();
            label9 = new Label();
            panel1 = new Panel();
            button1 = new Button();
            Rstore = new ComboBox();
            label8 = new Label();
            label5 = new Label();
            Pstore = new ComboBox();
            Cperson = new ComboBox();
            label7 = new Label();
            label6 = new Label();
            Clines = new ComboBox();
            label16 = new Label();
            label15 = new Label();
            panel3 = new Panel();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            pp = new Panel();
            label3 = new Label();
            Orders = new ComboBox();
            label2 = new Label();
            Ddate = new TextBox();
            Psearch = new Button();
            Pdescription = new TextBox();
            label19 = new Label();
            label4 = new Label();
            Pcode = new TextBox();
            cbranch = new ComboBox();
            csales = new ComboBox();
            label20 = new Label();
            label17 = new Label();
            Edate = new DateTimePicker();
            Reference = new TextBox();
            label1 = new Label();
            Cap = new Panel();
            Head = new Label();
            panel6 = new Panel();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Grid2 = new DataGridView();
            panel2 = new Panel();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            pp.SuspendLayout();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Grid2).BeginInit();
            SuspendLayout();
            // Dep
            Dep.BackColor = Color.White;
            Dep.BorderStyle = BorderStyle.FixedSingle;
            Dep.FlatStyle = FlatStyle.Flat;
            Dep.Location = new Point(476, 535);
            Dep.Name = "Dep";
            Dep.Size = new Size(110, 24);
            Dep.TabIndex = 497;
            Dep.TextAlign = ContentAlignment.MiddleCenter;
            // label21
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = Color.Navy;
            label21.Location = new Point(310, 538);
            label21.Name = "label21";
            label21.Size = new Size(154, 20);
            label21.TabIndex = 496;
            label21.Tag = "إجمالي هالك";
            label21.Text = "totaldep";
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(959, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(37, 28);
            Cls.TabIndex = 495;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // New
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.White;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            New.ForeColor = Color.White;
            New.Location = new Point(497, 4);
            New.Margin = new Padding(0);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 489;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += New_Click;
            // Save
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.FlatAppearance.BorderColor = Color.White;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(585, 4);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 490;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // Print
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.White;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Print.ForeColor = Color.White;
            Print.Location = new Point(672, 4);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 491;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            // Search
            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.FlatAppearance.BorderColor = Color.White;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Search.ForeColor = Color.White;
            Search.Location = new Point(760, 4);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 492;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += Search_Click;
            // Delete
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.White;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(848, 4);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 493;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // Cost
            Cost.BackColor = Color.White;
            Cost.BorderStyle = BorderStyle.FixedSingle;
            Cost.FlatStyle = FlatStyle.Flat;
            Cost.Location = new Point(476, 560);
            Cost.Name = "Cost";
            Cost.Size = new Size(110, 24);
            Cost.TabIndex = 465;
            Cost.TextAlign = ContentAlignment.MiddleCenter;
            // label14
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.Navy;
            label14.Location = new Point(310, 563);
            label14.Name = "label14";
            label14.Size = new Size(154, 20);
            label14.TabIndex = 464;
            label14.Tag = "إجمالي التكلفة";
            label14.Text = "totalcost";
            // Expenses
            Expenses.BackColor = Color.White;
            Expenses.BorderStyle = BorderStyle.FixedSingle;
            Expenses.FlatStyle = FlatStyle.Flat;
            Expenses.Location = new Point(180, 560);
            Expenses.Name = "Expenses";
            Expenses.Size = new Size(110, 24);
            Expenses.TabIndex = 463;
            Expenses.TextAlign = ContentAlignment.MiddleCenter;
            // label12
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.Navy;
            label12.Location = new Point(14, 562);
            label12.Name = "label12";
            label12.Size = new Size(160, 20);
            label12.TabIndex = 462;
            label12.Tag = "مضروفات تشغيل";
            label12.Text = "pexpenses";
            // Raw
            Raw.BackColor = Color.White;
            Raw.BorderStyle = BorderStyle.FixedSingle;
            Raw.FlatStyle = FlatStyle.Flat;
            Raw.Location = new Point(181, 535);
            Raw.Name = "Raw";
            Raw.Size = new Size(110, 24);
            Raw.TabIndex = 461;
            Raw.TextAlign = ContentAlignment.MiddleCenter;
            // label9
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.Navy;
            label9.Location = new Point(14, 538);
            label9.Name = "label9";
            label9.Size = new Size(154, 20);
            label9.TabIndex = 460;
            label9.Tag = "تكلفة الخامات";
            label9.Text = "rawcost";
            // panel1
            panel1.BackColor = Color.WhiteSmoke;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(button1);
            panel1.Controls.Add(Rstore);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(Pstore);
            panel1.Controls.Add(Cperson);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(Clines);
            panel1.Location = new Point(21, 183);
            panel1.Name = "panel1";
            panel1.Size = new Size(939, 65);
            panel1.TabIndex = 491;
            // button1
            button1.BackColor = Color.DimGray;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.White;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button1.ForeColor = Color.White;
            button1.Location = new Point(763, 6);
            button1.Margin = new Padding(0);
            button1.Name = "button1";
            button1.Size = new Size(165, 51);
            button1.TabIndex = 490;
            button1.Tag = "تحديد الخامات";
            button1.Text = "genmaterial";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // Rstore
            Rstore.BackColor = Color.White;
            Rstore.FlatStyle = FlatStyle.Flat;
            Rstore.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Rstore.FormattingEnabled = true;
            Rstore.Location = new Point(545, 34);
            Rstore.Name = "Rstore";
            Rstore.Size = new Size(172, 24);
            Rstore.TabIndex = 458;
            // label8
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = Color.Navy;
            label8.Location = new Point(384, 37);
            label8.Name = "label8";
            label8.Size = new Size(154, 20);
            label8.TabIndex = 459;
            label8.Tag = "مخزن الخامات";
            label8.Text = "rawstore";
            // label5
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(384, 9);
            label5.Name = "label5";
            label5.Size = new Size(154, 20);
            label5.TabIndex = 453;
            label5.Tag = "مشرف الإنتاج";
            label5.Text = "resposible";
            // Pstore
            Pstore.BackColor = Color.White;
            Pstore.FlatStyle = FlatStyle.Flat;
            Pstore.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Pstore.FormattingEnabled = true;
            Pstore.Location = new Point(178, 34);
            Pstore.Name = "Pstore";
            Pstore.Size = new Size(172, 24);
            Pstore.TabIndex = 457;
            // Cperson
            Cperson.BackColor = Color.White;
            Cperson.FlatStyle = FlatStyle.Flat;
            Cperson.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Cperson.FormattingEnabled = true;
            Cperson.Location = new Point(545, 6);
            Cperson.Name = "Cperson";
            Cperson.Size = new Size(172, 24);
            Cperson.TabIndex = 452;
            // label7
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(6, 37);
            label7.Name = "label7";
            label7.Size = new Size(158, 20);
            label7.TabIndex = 456;
            label7.Tag = "مخزن المنتجات";
            label7.Text = "prodstore";
            // label6
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(6, 9);
            label6.Name = "label6";
            label6.Size = new Size(158, 20);
            label6.TabIndex = 454;
            label6.Tag = "خط الإنتاج";
            label6.Text = "prodline";
            // Clines
            Clines.BackColor = Color.White;
            Clines.FlatStyle = FlatStyle.Flat;
            Clines.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Clines.FormattingEnabled = true;
            Clines.Location = new Point(178, 6);
            Clines.Name = "Clines";
            Clines.Size = new Size(172, 24);
            Clines.TabIndex = 455;
            // label16
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = Color.Navy;
            label16.Location = new Point(515, 257);
            label16.Name = "label16";
            label16.Size = new Size(154, 16);
            label16.TabIndex = 461;
            label16.Tag = "قائمة الخامات";
            label16.Text = "rawlist";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // label15
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.Navy;
            label15.Location = new Point(18, 254);
            label15.Name = "label15";
            label15.Size = new Size(154, 19);
            label15.TabIndex = 460;
            label15.Tag = "قائمة المنتجات";
            label15.Text = "productlist";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // panel3
            panel3.BackColor = Color.WhiteSmoke;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(radioButton2);
            panel3.Controls.Add(radioButton1);
            panel3.Location = new Point(717, 81);
            panel3.Name = "panel3";
            panel3.Size = new Size(243, 31);
            panel3.TabIndex = 453;
            // radioButton2
            radioButton2.Checked = true;
            radioButton2.ForeColor = Color.Maroon;
            radioButton2.Location = new Point(119, 5);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(100, 18);
            radioButton2.TabIndex = 452;
            radioButton2.TabStop = true;
            radioButton2.Tag = "تنفيذ";
            radioButton2.Text = "execute";
            radioButton2.UseVisualStyleBackColor = true;
            // radioButton1
            radioButton1.ForeColor = Color.Maroon;
            radioButton1.Location = new Point(10, 5);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(100, 18);
            radioButton1.TabIndex = 451;
            radioButton1.Tag = "مخطط";
            radioButton1.Text = "planed";
            radioButton1.UseVisualStyleBackColor = true;
            // pp
            pp.BackColor = Color.WhiteSmoke;
            pp.BackgroundImageLayout = ImageLayout.Stretch;
            pp.Controls.Add(label3);
            pp.Controls.Add(Orders);
            pp.Controls.Add(label2);
            pp.Controls.Add(Ddate);
            pp.Controls.Add(Psearch);
            pp.Controls.Add(Pdescription);
            pp.Controls.Add(label19);
            pp.Controls.Add(label4);
            pp.Controls.Add(Pcode);
            pp.Controls.Add(cbranch);
            pp.Controls.Add(csales);
            pp.Controls.Add(label20);
            pp.Location = new Point(21, 116);
            pp.Name = "pp";
            pp.Size = new Size(939, 61);
            pp.TabIndex = 450;
            // label3
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(400, 38);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 451;
            label3.Tag = "تاريخ التوريد";
            label3.Text = "deliverydate";
            // Orders
            Orders.BackColor = Color.White;
            Orders.FlatStyle = FlatStyle.Flat;
            Orders.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Orders.FormattingEnabled = true;
            Orders.Location = new Point(517, 5);
            Orders.Name = "Orders";
            Orders.Size = new Size(102, 24);
            Orders.TabIndex = 450;
            // label2
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(400, 8);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 448;
            label2.Tag = "أمر توريد";
            label2.Text = "order";
            // Ddate
            Ddate.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Ddate.Location = new Point(517, 34);
            Ddate.Name = "Ddate";
            Ddate.Size = new Size(102, 22);
            Ddate.TabIndex = 449;
            // Psearch
            Psearch.BackColor = Color.DimGray;
            Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            Psearch.FlatAppearance.BorderSize = 0;
            Psearch.FlatStyle = FlatStyle.Flat;
            Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Psearch.ForeColor = Color.White;
            Psearch.Location = new Point(272, 6);
            Psearch.Name = "Psearch";
            Psearch.Size = new Size(65, 26);
            Psearch.TabIndex = 397;
            Psearch.Tag = "بحث";
            Psearch.Text = "search";
            Psearch.UseVisualStyleBackColor = false;
            Psearch.Click += Psearch_Click;
            // Pdescription
            Pdescription.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Pdescription.Location = new Point(112, 34);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(227, 22);
            Pdescription.TabIndex = 371;
            // label19
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = Color.Navy;
            label19.Location = new Point(5, 10);
            label19.Name = "label19";
            label19.Size = new Size(100, 16);
            label19.TabIndex = 369;
            label19.Tag = "كود";
            label19.Text = "payee";
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(653, 9);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 384;
            label4.Tag = "الفرع";
            label4.Text = "branch";
            // Pcode
            Pcode.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Pcode.Location = new Point(114, 7);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(73, 22);
            Pcode.TabIndex = 370;
            Pcode.TextChanged += Pcode_TextChanged;
            // cbranch
            cbranch.BackColor = Color.White;
            cbranch.FlatStyle = FlatStyle.Flat;
            cbranch.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbranch.FormattingEnabled = true;
            cbranch.Location = new Point(761, 5);
            cbranch.Name = "cbranch";
            cbranch.Size = new Size(172, 24);
            cbranch.TabIndex = 389;
            // csales
            csales.BackColor = Color.White;
            csales.FlatStyle = FlatStyle.Flat;
            csales.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            csales.FormattingEnabled = true;
            csales.Location = new Point(761, 32);
            csales.Name = "csales";
            csales.Size = new Size(172, 24);
            csales.TabIndex = 372;
            // label20
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.Navy;
            label20.Location = new Point(654, 36);
            label20.Name = "label20";
            label20.Size = new Size(100, 16);
            label20.TabIndex = 373;
            label20.Tag = "المندوب";
            label20.Text = "sales";
            // label17
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = Color.Navy;
            label17.Location = new Point(27, 86);
            label17.Name = "label17";
            label17.Size = new Size(100, 16);
            label17.TabIndex = 446;
            label17.Tag = "رقم";
            label17.Text = "num";
            // Edate
            Edate.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(356, 83);
            Edate.Name = "Edate";
            Edate.RightToLeftLayout = true;
            Edate.Size = new Size(114, 22);
            Edate.TabIndex = 449;
            // Reference
            Reference.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Reference.Location = new Point(135, 83);
            Reference.Name = "Reference";
            Reference.Size = new Size(98, 22);
            Reference.TabIndex = 447;
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(248, 86);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 448;
            label1.Tag = "تاريخ";
            label1.Text = "date";
            // Cap
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Search);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(New);
            Cap.Location = new Point(21, 18);
            Cap.Name = "Cap";
            Cap.Size = new Size(939, 55);
            Cap.TabIndex = 498;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.LightCyan;
            Head.Location = new Point(7, 3);
            Head.Name = "Head";
            Head.Size = new Size(240, 44);
            Head.TabIndex = 338;
            Head.Tag = "font";
            Head.Text = "prodnotes";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // panel6
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // Grid1
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(21, 285);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(485, 236);
            Grid1.TabIndex = 499;
            // panel4
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(22, 286);
            panel4.Name = "panel4";
            panel4.Size = new Size(485, 236);
            panel4.TabIndex = 500;
            // Grid2
            Grid2.BackgroundColor = Color.White;
            Grid2.BorderStyle = BorderStyle.None;
            Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            Grid2.GridColor = Color.Gainsboro;
            Grid2.Location = new Point(518, 285);
            Grid2.Name = "Grid2";
            Grid2.RowHeadersVisible = false;
            Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid2.Size = new Size(442, 236);
            Grid2.TabIndex = 501;
            // panel2
            panel2.BackColor = Color.FromArgb(0, 113, 197);
            panel2.Location = new Point(519, 286);
            panel2.Name = "panel2";
            panel2.Size = new Size(442, 236);
            panel2.TabIndex = 502;
            // prodnote
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(Grid2);
            Controls.Add(panel2);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(label16);
            Controls.Add(panel1);
            Controls.Add(label15);
            Controls.Add(Cap);
            Controls.Add(Cls);
            Controls.Add(Dep);
            Controls.Add(label21);
            Controls.Add(pp);
            Controls.Add(panel3);
            Controls.Add(label9);
            Controls.Add(label17);
            Controls.Add(Raw);
            Controls.Add(Edate);
            Controls.Add(Reference);
            Controls.Add(label12);
            Controls.Add(label1);
            Controls.Add(Expenses);
            Controls.Add(label14);
            Controls.Add(Cost);
            FormBorderStyle = FormBorderStyle.None;
            Name = "prodnote";
            Text = "prodnote";
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            pp.ResumeLayout(false);
            pp.PerformLayout();
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Grid2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
