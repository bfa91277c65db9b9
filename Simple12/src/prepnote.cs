/*
 * Edits prepnote records. Each note is a header row in prepnote plus lines in prepnoted, both
 * keyed by Id and ref. A line takes a quantity of a source item from one store and records a
 * quantity of a destination product in another store. The constructor builds the 13-column grid,
 * fills the combos, and has LoadAll list existing notes; picking a note calls GetRec to refill the
 * form. Cell edits and double-clicks fill item, store and product cells and end in Calc, which
 * prices lines and keeps the Raw and Dep totals. SaveRec gathers all statements first, then undoes
 * and deletes a saved copy through DelRec, inserts the new rows and applies stock changes through
 * UpDatex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
    /// <summary>
    /// Each grid row carries the source item's serial in Row.Tag, while store and product serials
    /// live in cell Tags; the visible cell values are only the codes and names shown to the user.
    /// </summary>
    public class prepnote : Form
    {
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private Button Delete;
        private Button Search;
        private Button Print;
        private Button Save;
        private Button New;
        private LinkLabel Cls;
        private Label label17;
        private DateTimePicker Edate;
        private TextBox Reference;
        private Label label1;
        /// <summary>
        /// Filled with type 13 entries; SaveRec stores its selection as the note's sales value.
        /// </summary>
        public ComboBox csales;
        private Label label20;
        private DataGridView Grid1;
        private Panel panel4;
        private Label label15;
        public ComboBox Rstore;
        private Label label8;
        public ComboBox Pstore;
        private Label label7;
        private Label Dep;
        private Label label21;
        private Label label9;
        private Label Raw;
        private Label label14;
        private Label Cost;
        private ListBox listBox1;
        /// <summary>
        /// Note-type key concatenated into every query on prepnote and prepnoted, so records with
        /// another id never appear in this form.
        /// </summary>
        public string Id = "0";
        private IContainer components = null;

        /// <summary>
        /// Order matters: the grid columns must exist before any load touches cells, and each combo
        /// must be filled before its SelectedIndex is set.
        /// </summary>
        public prepnote()
        {
            InitializeComponent();
            App.Rtl(this);
            Grid1.CellEndEdit += grid1e;
            Grid1.DoubleClick += grid1click;

            ShapGrid();
            DataBase.FillType(csales, "13");
            DataBase.FillType(Pstore, "1");
            DataBase.FillType(Rstore, "1");

            // Pstore moves to the second entry when one exists, so the default product store
            // differs from the raw store whenever two stores are listed. SaveRec copies these
            // selections into lines that have no store chosen.
            Rstore.SelectedIndex = 0;
            Pstore.SelectedIndex = 0;
            if (Pstore.Items.Count > 1) Pstore.SelectedIndex = 1;
            LoadAll();
        }
        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> therows;
            // Notes are listed newest ref first. Results are read from index 1, as with every
            // ExecQuary result in this form, so a Count of 1 means no notes.
            therows = DataAccess.ExecQuary("select ref,date,raw from prepnote where id=" + Id + " order by ref desc", App.TransName);
            for (int i = 1; i < therows.Count; i++)
            { listBox1.Items.Add(new Item(therows[i][0], therows[i][0], therows[i][0] + " _ " + App.AdjustDate(therows[i][1]) + " _ " + therows[i][2])); }
        }

        /// <summary>
        /// CellEndEdit handler. A code typed in column 0 binds the row to that item: Row.Tag takes
        /// its serial, quantity defaults to 1, and the item's Price goes into column 4 until Calc
        /// replaces it with pprice times quantity.
        /// </summary>
        private void grid1e(object sender, DataGridViewCellEventArgs e)
        {
            // When AfterNewRow reports true the handler stops here, without running Calc.
            if (DataBase.AfterNewRow(Grid1, e, grid1e)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    Item itx = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 3);
                    Grid1.CurrentRow.Tag = itx.Serial;
                    Grid1.Rows[e.RowIndex].Cells[1].Value = itx.Descx;
                    Grid1.Rows[e.RowIndex].Cells[4].Value = itx.Price;
                    Grid1.Rows[e.RowIndex].Cells[2].Value = "1";
                    // A manufacturer value other than empty or 0 is looked up in enterprise and
                    // becomes the line's default destination: its serial in column 6's Tag, its
                    // ref and descx in columns 6 and 7.
                    string manu = DataAccess.ExecVal("select manuf from item where serial=" + itx.Serial, App.DataName);
                    if (manu != "" & manu != "0")
                    {
                        List<List<string>> therows = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + manu, App.DataName);
                        if (therows.Count > 1)
                        {
                            Grid1.Rows[e.RowIndex].Cells[6].Tag = manu;
                            Grid1.Rows[e.RowIndex].Cells[6].Value = therows[1][0];
                            Grid1.Rows[e.RowIndex].Cells[7].Value = therows[1][1];
                        }
                    }
                }
            }
            Calc();
        }
        /// <summary>
        /// DoubleClick handler. The current cell's column picks the action, and every path,
        /// including the empty cases, ends in Calc.
        /// </summary>
        private void grid1click(object sender, EventArgs e)
        {
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                // Each item chosen in the search dialog becomes a new row, filled the same way
                // grid1e fills a typed code, including the manufacturer default.
                case 1:
                    SearchObj thx = new SearchObj(2);
                    thx.ShowDialog();
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int k = Grid1.Rows.Add();
                        Grid1.Rows[k].Tag = App.Choices[i].Serial;
                        Grid1.Rows[k].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[k].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[k].Cells[2].Value = "1";
                        Grid1.Rows[k].Cells[4].Value = App.Choices[i].Price;
                        string manu = DataAccess.ExecVal("select manuf from item where serial=" + App.Choices[i].Serial, App.DataName);
                        if (manu != "" & manu != "0")
                        {
                            List<List<string>> therows = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + manu, App.DataName);
                            if (therows.Count > 1)
                            {
                                Grid1.Rows[k].Cells[6].Tag = manu;
                                Grid1.Rows[k].Cells[6].Value = therows[1][0];
                                Grid1.Rows[k].Cells[7].Value = therows[1][1];
                            }
                        }
                    }
                    break;

                // Sets the current row's destination product and resets its quantity to 1. The
                // loop writes the same cells for every choice, so with several choices the last
                // one wins.
                case 7:

                SearchObj sg = new SearchObj(2);
                sg.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                  Grid1.CurrentRow.Cells[6].Tag=App.Choices[i].Serial;                
                  Grid1.CurrentRow.Cells[6].Value = App.Choices[i].Ref;
                  Grid1.CurrentRow.Cells[7].Value = App.Choices[i].Descx;
                    Grid1.CurrentRow.Cells[8].Value="1";
                }
                    break;

                // Columns 5 and 11 pick the source and destination store. Only the first choice is
                // used, and an empty choice leaves the cell unchanged.
                case 5:
                browsetype th = new browsetype("1");
                th.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Grid1.CurrentRow.Cells[5].Tag = App.Choices[0].Serial;
                    Grid1.CurrentRow.Cells[5].Value = App.Choices[0].Descx;
                }
                    break;
                case 11:
                browsetype ts = new browsetype("1");
                ts.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Grid1.CurrentRow.Cells[11].Tag = App.Choices[0].Serial;
                    Grid1.CurrentRow.Cells[11].Value = App.Choices[0].Descx;
                }

                    break;

                // When the row's item has several distinct irow refs, the user picks one. Its
                // serial goes into this cell's Tag and its irown descx becomes the tooltip; GetRaw
                // reads that Tag as a formula filter. Refs with an empty descx are left out of the
                // list.
                case 2:
                    if (Grid1.CurrentRow.Tag != null)
                    {
                        List<List<string>> therows = DataAccess.ExecQuary("select distinct ref from irow where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                        // Count > 2 means at least two refs after the index-0 entry; with only one
                        // ref, nothing is offered.
                        if (therows.Count > 2)
                        {
                            ComboBox cbff = new ComboBox();
                            for (int i = 1; i < therows.Count; i++)
                            {
                                string xtt = DataAccess.ExecVal("select descx from irown where serial=" + therows[i][0], App.DataName);
                                if (xtt != "")
                                {
                                    Item it = new Item(therows[i][0], therows[i][0], xtt);
                                    cbff.Items.Add(it);
                                }
                            }
                            bigcombo bc = new bigcombo(cbff);
                            bc.ShowDialog();
                            if (cbff.SelectedItem != null)
                            {
                                Item it = (Item)cbff.SelectedItem;
                                Grid1.CurrentCell.Tag = it.Serial;
                                Grid1.CurrentCell.ToolTipText = it.Descx;
                            }
                        }
                    }
                    break;

                case 3:
                    break;
                case 4:
                    break;
                case 6:
                    break;
            }
            Calc();
        }
        /// <summary>
        /// Empties the header fields, grid and totals but keeps the store combos and the note list.
        /// An empty Reference makes the next save generate a new ref.
        /// </summary>
        private void Clear() 
        {
            Reference.Text = "";
            Edate.Value =DateTime.Now;
            csales.Text = "";
            csales.SelectedIndex = -1;
            Grid1.Rows.Clear();
            Raw.Text = "";
            Dep.Text = "";
        }
        /// <summary>
        /// Other methods address cells by index, so this column order is what they rely on: 0 to 5
        /// are the source code, name, qty, price, total and store, 6 to 11 the same for the
        /// destination product, and 12 the depreciation.
        /// </summary>
        private void ShapGrid()
        {
            int k = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("raw"));
            Grid1.Columns[k].Width = 250;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("store"));
            Grid1.Columns[k].Width = 170;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
            Grid1.Columns[k].Width = 250;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[k].Width = 70;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("store"));
            Grid1.Columns[k].Width = 170;

            k = Grid1.Columns.Add("", Dictionary.GetProgLabell("depreciation"));
            Grid1.Columns[k].Width = 70;

        }

        /// <summary>
        /// Source price is column 3 when filled, otherwise the item's pprice; column 4 becomes
        /// price times quantity and is added to Raw. Example: qty 10 at price 2.5 gives 25. With a
        /// product qty of 8, column 9 gets 25 / 8 = 3.125, column 10 gets 25 back, and column 12
        /// and Dep gain 10 - 8 = 2.
        /// </summary>
        private void Calc()
        {
                double raw = 0;
                double qty = 0;
                double dep = 0;
                for(int i=0;i<Grid1.Rows.Count;i++)
                {
                    try
                    {
                        // Rows without a Tag, such as the new-row placeholder, are skipped. A
                        // parse error in the source part drops the row from both totals through
                        // the outer catch.
                        if (Grid1.Rows[i].Tag != null)
                        {
                            string ccc = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                            // With no pprice the source total is neither recomputed nor added to
                            // Raw, but the split below still uses whatever column 4 holds.
                            if (ccc != "")
                            {
                                double dx = double.Parse(ccc);
                                if (Grid1.Rows[i].Cells[3].Value != null)
                                {
                                    if (Grid1.Rows[i].Cells[3].Value.ToString() != "")
                                    {
                                        dx = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                                    }
                                }
                                Grid1.Rows[i].Cells[3].Value = dx.ToString(App.Format);
                                dx = dx * double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                                Grid1.Rows[i].Cells[4].Value = dx.ToString(App.Format);
                                raw += dx;
                            }

                            // A line whose destination quantity is null or empty fails here, so it
                            // adds nothing to Dep while its share of Raw stays counted.
                            try
                            {
                                double total = double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                                double quantity = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                                double quantityx = double.Parse(Grid1.Rows[i].Cells[8].Value.ToString());
                                total = total / quantityx;
                                Grid1.Rows[i].Cells[9].Value = total.ToString(App.Format);
                                Grid1.Rows[i].Cells[10].Value = (total * quantityx).ToString(App.Format);
                                Grid1.Rows[i].Cells[12].Value = (quantity - quantityx).ToString(App.Format);
                                dep += quantity - quantityx;

                            }
                            catch (Exception)
                            { }

                        }
                    }
                    catch (Exception ex)
                    {

                    }

                }
                Raw.Text = raw.ToString(App.Format);
                Dep.Text = dep.ToString(App.Format);
        }

        private void GetRow()
        {
        }

        /// <summary>
        /// Costs a row's item from its components: each irow line adds the component's pprice times
        /// its quantity, and lines whose values don't parse are skipped. Column 4 gets that sum,
        /// column 5 the summed iphase cost, column 6 both, and column 8 adds column 7 on top.
        /// Example: components 2 × 3.0 and 1 × 4.0 give 10, phase cost 5 gives 15, and 2 in column
        /// 7 gives 17.
        /// </summary>
        private void GetRaw(int i)
        {
            double t = 0;
            double q = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
            string formulaFilter = "";
            // The formula serial chosen in grid1click's column-2 case narrows the components to
            // that formula.
            if (Grid1.Rows[i].Cells[2].Tag != null) formulaFilter = " and formula=" + Grid1.Rows[i].Cells[2].Tag.ToString();
            List<List<string>> therows = DataAccess.ExecQuary("select serx,quantity from irow where serial=" + Grid1.Rows[i].Tag.ToString() + formulaFilter, App.DataName);
            int rec = 0;
            for (int j = 1; j < therows.Count; j++)
            {
                string val = DataAccess.ExecVal("select pprice from item where serial=" + therows[j][0], App.DataName);
                try
                {
                    t += double.Parse(val) * double.Parse(therows[j][1]);
                }
                catch (Exception)
                { }
            }
            Grid1.Rows[i].Cells[4].Value = t.ToString(App.Format);
            string cos = DataAccess.ExecVal("select sum(cost) from iphase where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
            Grid1.Rows[i].Cells[5].Value = cos;
            // An empty sum, meaning no iphase rows, is shown as empty and adds nothing.
            if (cos != "") t += double.Parse(cos);
            Grid1.Rows[i].Cells[6].Value = t.ToString(App.Format);
            if (Grid1.Rows[i].Cells[7].Value != null)
            {
                try { t += double.Parse(Grid1.Rows[i].Cells[7].Value.ToString()); }
                catch (Exception) { }
            }
            Grid1.Rows[i].Cells[8].Value = t.ToString(App.Format);
        }

        /// <summary>
        /// UpDatex reads the lines from prepnoted, which the deletes below remove, so balances are
        /// reversed first. Both deletes key on the ref currently in Reference.
        /// </summary>
        private void DelRec()
        {
            UpDatex("+", "-");
            DataAccess.Exec("delete from prepnote where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("delete from prepnoted where id=" + Id + " and ref=" + Reference.Text, App.TransName);
        }
        /// <summary>
        /// Builds two balance updates per saved line and runs them as one batch: one for the source
        /// item and store with sign, one for the destination with signx. SaveRec passes - then +,
        /// and DelRec passes + then -, so a delete undoes what a save applied. With no lines the
        /// batch is empty.
        /// </summary>
        private void UpDatex(string sign, string signx)
        {
            List<string> s = new List<string>();
            List<List<string>> therows = DataAccess.ExecQuary("select sitem,sstore,sqty,ditem,dstore,dqty from prepnoted where id=" +Id + " and ref=" + Reference.Text , App.TransName);
            for (int i = 1; i < therows.Count; i++)
            {
                string u = Item.GetUpdateBal(therows[i][0], therows[i][1], therows[i][2], sign);
                s.Add(u);
                u = Item.GetUpdateBal(therows[i][3], therows[i][4], therows[i][5], signx);
                s.Add(u);
            }
            DataAccess.Exec(s, App.TransName);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Turns a cell value into an invariant-culture number for SQL, written with R so it parses
        /// back to the same double. Null, or text that is not a number, throws FormatException,
        /// which SaveRec treats as incomplete data.
        /// </summary>
        private static string SqlNum(object value)
        {
            double d;
            // Calc writes a zero as "" (App.Format), which is read back as 0.
            if ((value as string) == "") return "0";
            if (!double.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException();
            return d.ToString("R", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// A non-integer Reference stops the save silently. An empty one gets max(ref) + 1 for this
        /// Id, or 1 when there are no notes, so a max of 7 gives 8.
        /// </summary>
        private void SaveRec()
        {
            int refNo;
            if (Reference.Text != "" && !int.TryParse(Reference.Text, out refNo)) return;
            string old = Reference.Text;
            if (Reference.Text == "")
            {
                string srh = DataAccess.ExecVal("select max(ref) from prepnote where id=" + Id, App.TransName);
                if (srh == "") Reference.Text = "1";
                else Reference.Text = (int.Parse(srh) + 1).ToString();
            }
            List<String> s = new List<String>();


            // Raw and Dep are taken from the labels that Calc last filled.
            s.Add("insert into prepnote(id,ref,[date],sales,raw,dep) values(" + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + DataBase.GetComboSelection(csales) + "," + SqlNum(Raw.Text) + "," + SqlNum(Dep.Text) + ")");

            // Count - 1 leaves out the last row, which is the grid's new-row placeholder.
            for (int j = 0; j < Grid1.Rows.Count - 1; j++)
            {
                try
                {
                    // Lines without a store take the current Rstore (source) or Pstore
                    // (destination) selection, written back into the grid so the user sees it.
                    if (Grid1.Rows[j].Cells[5].Tag == null)
                    {
                        Grid1.Rows[j].Cells[5].Tag = DataBase.GetComboSelection(Rstore); Grid1.Rows[j].Cells[5].Value = Rstore.Text;
                    }
                    if (Grid1.Rows[j].Cells[11].Tag == null)
                    { Grid1.Rows[j].Cells[11].Tag = DataBase.GetComboSelection(Pstore); Grid1.Rows[j].Cells[11].Value = Pstore.Text; }
                    // Only rows bound to an item are written, and a destination with no serial is
                    // stored as 0. A missing product code or name, or any number SqlNum rejects,
                    // throws into the catch below.
                    if (Grid1.Rows[j].Tag != null)
                    {
                        if (Grid1.Rows[j].Cells[6].Tag == null) Grid1.Rows[j].Cells[6].Tag = "0";
                        string sr;
                        sr = "insert into prepnoted(id,ref,[date],sitem,sref,sdesc,sqty,sprice,stotal,sstore,ditem,dref,ddesc,dqty,dprice,dtotal,dstore,dep) values(";
                        sr = sr + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Grid1.Rows[j].Tag.ToString() + ",";
                        sr = sr + "'" + SqlText(Grid1.Rows[j].Cells[0].Value.ToString()) + "'," + "'" + SqlText(Grid1.Rows[j].Cells[1].Value.ToString()) + "'," + SqlNum(Grid1.Rows[j].Cells[2].Value) + ",";
                        sr = sr + SqlNum(Grid1.Rows[j].Cells[3].Value) + "," + SqlNum(Grid1.Rows[j].Cells[4].Value) + "," + Grid1.Rows[j].Cells[5].Tag.ToString() + ",";
                        sr = sr + Grid1.Rows[j].Cells[6].Tag.ToString() + "," + "'" + SqlText(Grid1.Rows[j].Cells[6].Value.ToString()) + "'," + "'" + SqlText(Grid1.Rows[j].Cells[7].Value.ToString()) + "',";
                        sr = sr + SqlNum(Grid1.Rows[j].Cells[8].Value) + "," + SqlNum(Grid1.Rows[j].Cells[9].Value) + "," + SqlNum(Grid1.Rows[j].Cells[10].Value) + ",";
                        sr = sr + Grid1.Rows[j].Cells[11].Tag.ToString() + "," + SqlNum(Grid1.Rows[j].Cells[12].Value) + ")";
                        s.Add(sr);
                    }
                }
                catch (Exception ex)
                {
                    // A line that cannot be written stops the save before the saved note is removed.
                    Reference.Text = old;
                    // Reference is restored first so a ref generated above is not left on screen.
                    // Store defaults already copied into the grid stay there.
                    MessageBox.Show(App.Lang == 0 ? "أكمل البيانات" : "Complete Data");
                    return;
                }
            }
            // Only re-saving an existing note removes the old copy, and its balances are reversed
            // before the new rows go in. DelRec uses Reference.Text, which still equals old here
            // because a ref is generated only when old is empty.
            if (old != "")
                DelRec();
            DataAccess.Exec(s, App.TransName);
            // Must follow the inserts, since UpDatex reads the new lines back from prepnoted to
            // apply their balances.
            UpDatex("-", "+");
            LoadAll();
        }

        /// <summary>
        /// Stored values are shown as saved, without running Calc, and store names are looked up in
        /// enterprise by their serials. An unknown ref leaves the form cleared.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            List<List<string>> therows;
            therows = DataAccess.ExecQuary("select date,sales,raw,dep from prepnote where ref=" + rf + " and id=" + Id, App.TransName);
            if (therows.Count > 1)
            {
                Reference.Text = rf;
                Edate.Value = DateTime.Parse(therows[1][0]);
                DataBase.SetComboSelection(csales, therows[1][1]);
                Raw.Text = therows[1][2];
                Dep.Text = therows[1][3];
                therows = DataAccess.ExecQuary("select sitem,sref,sdesc,sqty,sprice,stotal,sstore,ditem,dref,ddesc,dqty,dprice,dtotal,dstore,dep from prepnoted where ref=" + rf + " and id=" + Id, App.TransName);
                for (int j = 1; j < therows.Count; j++)
                {
                    int i = Grid1.Rows.Add();
                    // The cell mapping mirrors SaveRec's insert order, so a reload puts each value
                    // back in the column it was saved from.
                    Grid1.Rows[i].Tag = therows[j][0];
                    Grid1.Rows[i].Cells[0].Value = therows[j][1];
                    Grid1.Rows[i].Cells[1].Value = therows[j][2];
                    Grid1.Rows[i].Cells[2].Value = therows[j][3];
                    Grid1.Rows[i].Cells[3].Value = therows[j][4];
                    Grid1.Rows[i].Cells[4].Value = therows[j][5];
                    Grid1.Rows[i].Cells[5].Tag = therows[j][6];
                    Grid1.Rows[i].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + therows[j][6], App.DataName);

                    Grid1.Rows[i].Cells[6].Tag = therows[j][7];
                    Grid1.Rows[i].Cells[6].Value = therows[j][8];
                    Grid1.Rows[i].Cells[7].Value = therows[j][9];
                    Grid1.Rows[i].Cells[8].Value = therows[j][10];
                    Grid1.Rows[i].Cells[9].Value = therows[j][11];
                    Grid1.Rows[i].Cells[10].Value = therows[j][12];
                    Grid1.Rows[i].Cells[11].Tag = therows[j][13];
                    Grid1.Rows[i].Cells[11].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + therows[j][13], App.DataName);
                    Grid1.Rows[i].Cells[12].Value = therows[j][14];

                }
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Selecting a note reloads it; losing the selection leaves the form cleared.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                GetRec(it.Ref);
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Save, New and listBox1 get handlers here; the grid's handlers are attached in the
        /// constructor. Many controls hold an Arabic string in Tag alongside their English Text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Delete = new Button();
            this.Search = new Button();
            this.Print = new Button();
            this.Save = new Button();
            this.New = new Button();
            this.Cls = new LinkLabel();
            this.label17 = new Label();
            this.Edate = new DateTimePicker();
            this.Reference = new TextBox();
            this.label1 = new Label();
            this.csales = new ComboBox();
            this.label20 = new Label();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.label15 = new Label();
            this.Rstore = new ComboBox();
            this.label8 = new Label();
            this.Pstore = new ComboBox();
            this.label7 = new Label();
            this.Dep = new Label();
            this.label21 = new Label();
            this.label9 = new Label();
            this.Raw = new Label();
            this.label14 = new Label();
            this.Cost = new Label();
            this.listBox1 = new ListBox();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new Point(21, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(939, 55);
            this.Cap.TabIndex = 500;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 44);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "prepnotes";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(848, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 493;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(760, 4);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 492;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(672, 4);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 491;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(585, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 490;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(497, 4);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 489;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(959, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(37, 28);
            this.Cls.TabIndex = 499;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Navy;
            this.label17.Location = new Point(30, 99);
            this.label17.Name = "label17";
            this.label17.Size = new Size(100, 16);
            this.label17.TabIndex = 501;
            this.label17.Tag = "رقم";
            this.label17.Text = "num";
            // 
            // Edate
            // 
            this.Edate.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(414, 96);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(114, 22);
            this.Edate.TabIndex = 504;
            // 
            // Reference
            // 
            this.Reference.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Reference.Location = new Point(193, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(98, 22);
            this.Reference.TabIndex = 502;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(306, 99);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 503;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "date";
            // 
            // csales
            // 
            this.csales.BackColor = Color.White;
            this.csales.FlatStyle = FlatStyle.Flat;
            this.csales.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.csales.FormattingEnabled = true;
            this.csales.Location = new Point(193, 133);
            this.csales.Name = "csales";
            this.csales.Size = new Size(172, 24);
            this.csales.TabIndex = 505;
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.Navy;
            this.label20.Location = new Point(31, 137);
            this.label20.Name = "label20";
            this.label20.Size = new Size(100, 16);
            this.label20.TabIndex = 506;
            this.label20.Tag = "المندوب";
            this.label20.Text = "sales";
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(32, 294);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(928, 236);
            this.Grid1.TabIndex = 509;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(33, 295);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(928, 236);
            this.panel4.TabIndex = 510;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(33, 268);
            this.label15.Name = "label15";
            this.label15.Size = new Size(154, 19);
            this.label15.TabIndex = 507;
            this.label15.Tag = "قائمة المنتجات";
            this.label15.Text = "list";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Rstore
            // 
            this.Rstore.BackColor = Color.White;
            this.Rstore.FlatStyle = FlatStyle.Flat;
            this.Rstore.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Rstore.FormattingEnabled = true;
            this.Rstore.Location = new Point(191, 198);
            this.Rstore.Name = "Rstore";
            this.Rstore.Size = new Size(172, 24);
            this.Rstore.TabIndex = 515;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(32, 202);
            this.label8.Name = "label8";
            this.label8.Size = new Size(154, 20);
            this.label8.TabIndex = 516;
            this.label8.Tag = "مخزن الخامات";
            this.label8.Text = "rawstore";
            // 
            // Pstore
            // 
            this.Pstore.BackColor = Color.White;
            this.Pstore.FlatStyle = FlatStyle.Flat;
            this.Pstore.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pstore.FormattingEnabled = true;
            this.Pstore.Location = new Point(193, 166);
            this.Pstore.Name = "Pstore";
            this.Pstore.Size = new Size(172, 24);
            this.Pstore.TabIndex = 514;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(29, 169);
            this.label7.Name = "label7";
            this.label7.Size = new Size(158, 20);
            this.label7.TabIndex = 513;
            this.label7.Tag = "مخزن المنتجات";
            this.label7.Text = "prodstore";
            // 
            // Dep
            // 
            this.Dep.BackColor = Color.White;
            this.Dep.BorderStyle = BorderStyle.FixedSingle;
            this.Dep.FlatStyle = FlatStyle.Flat;
            this.Dep.Location = new Point(499, 543);
            this.Dep.Name = "Dep";
            this.Dep.Size = new Size(110, 24);
            this.Dep.TabIndex = 522;
            this.Dep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.Navy;
            this.label21.Location = new Point(333, 546);
            this.label21.Name = "label21";
            this.label21.Size = new Size(154, 20);
            this.label21.TabIndex = 521;
            this.label21.Tag = "إجمالي هالك";
            this.label21.Text = "totaldep";
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(32, 547);
            this.label9.Name = "label9";
            this.label9.Size = new Size(154, 20);
            this.label9.TabIndex = 517;
            this.label9.Tag = "تكلفة الخامات";
            this.label9.Text = "rawcost";
            // 
            // Raw
            // 
            this.Raw.BackColor = Color.White;
            this.Raw.BorderStyle = BorderStyle.FixedSingle;
            this.Raw.FlatStyle = FlatStyle.Flat;
            this.Raw.Location = new Point(199, 544);
            this.Raw.Name = "Raw";
            this.Raw.Size = new Size(110, 24);
            this.Raw.TabIndex = 518;
            this.Raw.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(696, 547);
            this.label14.Name = "label14";
            this.label14.Size = new Size(154, 20);
            this.label14.TabIndex = 519;
            this.label14.Tag = "إجمالي التكلفة";
            this.label14.Text = "totalcost";
            this.label14.Visible = false;
            // 
            // Cost
            // 
            this.Cost.BackColor = Color.White;
            this.Cost.BorderStyle = BorderStyle.FixedSingle;
            this.Cost.FlatStyle = FlatStyle.Flat;
            this.Cost.Location = new Point(862, 544);
            this.Cost.Name = "Cost";
            this.Cost.Size = new Size(110, 24);
            this.Cost.TabIndex = 520;
            this.Cost.TextAlign = ContentAlignment.MiddleCenter;
            this.Cost.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(672, 88);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(288, 199);
            this.listBox1.TabIndex = 523;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // prepnote
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Dep);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Raw);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Cost);
            this.Controls.Add(this.Rstore);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Pstore);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.csales);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "prepnote";
            this.Text = "Prep";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
