/*
 * A Windows Forms invoice editor that combines one labour charge (hours times an hourly price)
 * with item lines in a grid, then derives a subtotal, discount, tax, net amount and deposit. The
 * constructor fills the combo boxes, builds the grid columns and attaches handlers, after which
 * almost every edit funnels into Calc to refresh the totals. Save_Click runs Calc, CheckData and
 * SaveRec in that order. Search_Click, rfclick and GetRec load a stored invoice back into the
 * controls, and Pcode_TextChanged can prefill a new invoice from the payee's latest mexec record.
 * The Type string ("1" or "3", switched by the radio buttons) and Id are shared state that select
 * pricing, search kinds, the cash table and the delete kind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Simple12
{
    public partial class minv : Form
    {
        public minv(int type, int car, string id)
        {
            InitializeComponent();
            // Type is kept as a string and re-parsed with int.Parse wherever QuaneNix calls need a
            // number, so it must always hold an integer.
            Type = type.ToString();
            Id = id;
            // An empty id is replaced by the serial read from the enterprise table; every later
            // load, save and delete passes this Id.
            if (Id == "") Id = QuaneNix.DataAccess.ExecVal("select serial from enterprise where type=59", QuaneNix.App.DataName);
            if (car == 1)
            {
                label6.Visible = false;
                Ccar.Visible = false;
            }
            QuaneNix.DataBase.FillType(Ccar, "3");
            Car = car;
            QuaneNix.App.Rtl(this);
            Save.Enabled = true;
            // ShapGrid must run before any row is added, because Calc, SaveRec, GetRec and Prep
            // address cells by these column positions and names.
            ShapGrid();
            LoadMachines();
            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);
            // Table keeps its "pinv" initializer unless Type is "3".
            if (Type == "3") Table = "sinv";
            // The item order fixes the meaning of Ctype.SelectedIndex: 0, 1 and 2 follow these
            // three labels. Calc tests index 1, and SaveRec and GetRec store and restore the raw
            // index.
            Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("credit"));
            Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("cash"));
            Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("visa"));
            // Selecting index 0 raises Ctype_SelectedIndexChanged and so Calc; with empty fields
            // every parse fails and the exception is swallowed.
            Ctype.SelectedIndex = 0;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
            QuaneNix.DataBase.FillType(Cstore, "1");
            QuaneNix.DataBase.FillType(Csales, "13");
            // The radio state is set before the CheckedChanged handlers are attached, so the Type
            // passed in is kept until the user toggles a radio. A type other than 1 checks Radio3
            // but leaves Type unchanged.
            if (Type == "1") Radio1.Checked = true; else Radio3.Checked = true;
            Radio1.CheckedChanged += new EventHandler(Check);
            Radio3.CheckedChanged += new EventHandler(Check);
        }

        private void LoadMachines()
        {
            machine.Items.Clear();
            List<List<string>> rows = QuaneNix.DataAccess.ExecQuary("select distinct serial from machine", QuaneNix.App.DataName);
            // The loop starts at 1 because the first row of an ExecQuary result is skipped here,
            // as in every other result loop in this class.
            for (int r = 1; r < rows.Count; r++)
            {
                QuaneNix.Item item = QuaneNix.Item.GetBySerial(rows[r][0]);
                machine.Items.Add(item);
            }
        }

        private void Check(object sender, EventArgs e)
        {
            // Only two values are produced: "1" for Radio1 and "3" otherwise. This changes which
            // cash table SaveRec queries and which search kind Psearch_Click uses.
            if (Radio1.Checked) Type = "1"; else Type = "3";
        }

        private void rfclick(object sender, EventArgs e)
        {
            // The form is cleared even when the button text is empty, so an empty button just
            // resets the form.
            Clear();
            Button button = (Button)sender;
            if (button.Text != "") GetRec(button.Text);
        }

        private void gridclick(object sender, EventArgs e)
        {
            // The dialog returns its picks through the shared QuaneNix.App.Choices list rather
            // than a return value; Psearch_Click reads the same list.
            QuaneNix.SearchObj search = new QuaneNix.SearchObj(2);
            search.ShowDialog();
            for (int c = 0; c < QuaneNix.App.Choices.Count; c++)
            {
                int row = Grid1.Rows.Add();
                // The row Tag holds the item serial, which SaveRec later writes as the line's
                // Item; the visible code stays in cell 0.
                Grid1.Rows[row].Tag = QuaneNix.App.Choices[c].Serial;
                Grid1.Rows[row].Cells[0].Value = QuaneNix.App.Choices[c].Ref;
                Grid1.Rows[row].Cells[1].Value = QuaneNix.App.Choices[c].Descx;
                // Price comes from Item.GetPrice using the current Type, and quantity starts at
                // "1"; Calc then fills the total cell.
                Grid1.Rows[row].Cells[2].Value = QuaneNix.Item.GetPrice(QuaneNix.App.Choices[c], int.Parse(Type));
                Grid1.Rows[row].Cells[3].Value = "1";
            }
            Calc();
        }

        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When QuaneNix.DataBase.AfterNewRow returns true the handler stops here, and Calc is
            // skipped as well.
            if (QuaneNix.DataBase.AfterNewRow(Grid1, e, gride)) return;
            // Only an edit of the code column triggers a lookup. Edits to price or quantity fall
            // through to Calc, which recomputes that row's total.
            if (e.ColumnIndex == 0 & !(Grid1.CurrentCell.Value == null))
            {
                QuaneNix.Item item = QuaneNix.Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 3);
                Grid1.CurrentRow.Tag = item.Serial;
                Grid1.CurrentRow.Cells[1].Value = item.Descx;
                // Here the price is item.Price from GetByRef with kind 3, not Item.GetPrice as in
                // gridclick.
                Grid1.CurrentRow.Cells[2].Value = item.Price;
                Grid1.CurrentRow.Cells[3].Value = "1";
            }
            Calc();
        }

        private void staxkey(object sender, KeyPressEventArgs e)
        {
            // The conversion runs only on Enter and only when both Stax and Stotal hold text.
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcTax();
            }
        }

        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }

        private void CalcTax()
        {
            // ChkFlag starts at 0, so this branch runs unless ChkFlag is set elsewhere.
            if (ChkFlag == 0)
            {
                try
                {
                    double tax = double.Parse(Stax.Text);
                    // A value below 1 is read as a rate over the discounted subtotal. For example
                    // Stax 0.1, Stotal 500 and Disc 50 give net 450, and Stax becomes 45. A value
                    // of 1 or more is taken as an absolute amount and left unchanged.
                    if (tax < 1d)
                    {
                        double discount = 0d;
                        if (Disc.Text != "") discount = double.Parse(Disc.Text);
                        double net = double.Parse(Stotal.Text) - discount;
                        // Writing Stax.Text raises Stax_TextChanged, so Calc refreshes Amount with
                        // the new tax amount. Any parse error is silently ignored.
                        Stax.Text = (tax * net).ToString(QuaneNix.App.Format);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void CalcDisc()
        {
            double discount;
            if (!double.TryParse(Disc.Text, out discount)) return;
            // Like the tax, a value under 1 is a rate, but it applies to Stotal alone. For example
            // Disc 0.05 with Stotal 400 becomes 20. Writing Disc.Text then triggers Calc.
            if (discount < 1d)
            {
                double total;
                if (!double.TryParse(Stotal.Text, out total)) return;
                double value = total * discount;
                Disc.Text = value.ToString(QuaneNix.App.Format);
            }
        }

        private void ShapGrid()
        {
            // Resulting columns are 0 ref, 1 descx, 2 price, 3 qty and 4 total. Only descx is
            // read-only, so users may override price and quantity.
            int col = Grid1.Columns.Add("ref", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("descx", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid1.Columns[col].Width = 300;
            Grid1.Columns[col].ReadOnly = true;
            col = Grid1.Columns.Add("price", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("qty", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("total", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid1.Columns[col].Width = 80;
        }

        private void Clear()
        {
            Reference.Text = "";
            // Emptying Pcode raises Pcode_TextChanged, which also clears Pcode.Tag and
            // Pdescription, so CheckData again requires a client.
            Pcode.Text = "";
            Edate.Value = DateTime.Now;
            Ccar.SelectedIndex = -1;
            Descx.Text = "";
            Price.Text = "";
            Hours.Text = "";
            Htotal.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            // Rate returns to its designer default of "1". Ctype, Cstore and Curr keep their
            // current selections.
            Rate.Text = "1";
            Stotal.Text = "";
            Amount.Text = "";
            Deposit.Text = "";
            machine.SelectedIndex = -1;
            machine.Text = "";
            Csales.SelectedIndex = -1;
            Csales.Text = "";
            Grid1.Rows.Clear();
        }

        private void Hours_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Price_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Htotal_TextChanged(object sender, EventArgs e)
        {
        }

        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Calc()
        {
            double total = 0d;
            try
            {
                // The labour part comes first. If Hours or Price fails to parse, total stays 0 and
                // Htotal keeps its previous text.
                total = double.Parse(Hours.Text) * double.Parse(Price.Text);
                Htotal.Text = total.ToString(QuaneNix.App.Format);
            }
            catch (Exception)
            {
            }
            try
            {
                // Rows.Count - 1 skips the grid's trailing new-row placeholder. Any row with a
                // missing or non-numeric price or quantity throws, which abandons the rest of the
                // block and leaves Stotal and Amount as they were.
                for (int r = 0; r < Grid1.Rows.Count - 1; r++)
                {
                    Grid1.Rows[r].Cells[4].Value = (double.Parse(Grid1.Rows[r].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[r].Cells[3].Value.ToString())).ToString(QuaneNix.App.Format);
                    total += double.Parse(Grid1.Rows[r].Cells[4].Value.ToString());
                }
                // Stotal includes the labour total plus every row total. For example 2 hours at 50
                // plus one row of 3 at 20 gives 160; with Disc 10 and Stax 15, Amount is 165.
                Stotal.Text = total.ToString(QuaneNix.App.Format);
                if (Disc.Text != "") total -= double.Parse(Disc.Text); else Disc.Text = "";
                if (Stax.Text != "") total += double.Parse(Stax.Text); else Stax.Text = "";
                Amount.Text = total.ToString(QuaneNix.App.Format);
                // For the second type index, Deposit is overwritten to equal Amount on every
                // recalculation.
                if (Ctype.SelectedIndex == 1) Deposit.Text = Amount.Text;
            }
            catch (Exception)
            {
            }
        }

        private void SaveRec()
        {
            QuaneNix.Invoice inv = new QuaneNix.Invoice(int.Parse(Type), QuaneNix.App.TransName, "");
            // Blank labour fields become "0", and the line is always added. Because the quantity
            // check below rejects "0", saving requires non-zero hours.
            if (Hours.Text == "") Hours.Text = "0";
            if (Price.Text == "") Price.Text = "0";
            if (Htotal.Text == "") Htotal.Text = "0";
            QuaneNix.ItemDets labour = new QuaneNix.ItemDets();
            // This fixed item code marks the labour line; GetRec uses the same code to route that
            // line back into the labour fields rather than the grid.
            labour.Item = "9999991";
            labour.Descx = Descx.Text;
            labour.Qty = Hours.Text;
            labour.Price = Price.Text;
            labour.Total = Htotal.Text;
            inv.Items.Add(labour);
            inv.Sales = QuaneNix.DataBase.GetComboSelection(Csales);
            inv.Store = QuaneNix.DataBase.GetComboSelection(Cstore);
            inv.Comment = Descx.Text;
            if (Deposit.Text != "") inv.Deposit = Deposit.Text;
            // Rows whose code cell is null or empty are skipped, which includes the placeholder
            // row. A kept row must have a Tag and non-null description, price, quantity and total
            // cells.
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r] != null)
                {
                    if (Grid1.Rows[r].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[r].Cells[0].Value.ToString() != "")
                        {
                            QuaneNix.ItemDets line = new QuaneNix.ItemDets();
                            line.Item = Grid1.Rows[r].Tag.ToString();
                            line.Iref = Grid1.Rows[r].Cells[0].Value.ToString();
                            line.Descx = Grid1.Rows[r].Cells[1].Value.ToString();
                            line.Price = Grid1.Rows[r].Cells[2].Value.ToString();
                            line.Qty = Grid1.Rows[r].Cells[3].Value.ToString();
                            line.Total = Grid1.Rows[r].Cells[4].Value.ToString();
                            inv.Items.Add(line);
                        }
                    }
                }
            }
            // The type is saved as the raw combo index, which depends on the order of items added
            // in the constructor.
            inv.Itype = Ctype.SelectedIndex.ToString();
            inv.Date = DateTime.Parse(Edate.Text).ToString(QuaneNix.App.DateFormat);
            inv.Ref = Reference.Text;
            inv.Id = Id;
            // Payee is set only when Pcode_TextChanged resolved the code to a serial; typed text
            // with no match leaves it unset.
            if (Pcode.Tag != null) inv.Payee = Pcode.Tag.ToString();
            inv.Pdesc = Pdescription.Text;
            inv.Store = QuaneNix.DataBase.GetComboSelection(Cstore);
            inv.Total = Stotal.Text;
            if (Disc.Text != "") inv.Discv = Disc.Text;
            if (Stax.Text != "") inv.Staxv = Stax.Text;
            inv.Amount = Amount.Text;
            if (!(Curr.SelectedIndex == -1)) inv.Curr = QuaneNix.DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") inv.Rate = Rate.Text;
            if (!(machine.SelectedIndex == -1)) inv.Branch = QuaneNix.DataBase.GetComboSelection(machine);
            int error = 0;
            // The check stops at the first line whose quantity is "0" or empty, shows one message,
            // and skips saving entirely.
            for (int i = 0; i < inv.Items.Count; i++)
            {
                if (inv.Items[i].Qty == "0" || inv.Items[i].Qty == "")
                {
                    string msg = "خطأ بالكمبة";
                    if (QuaneNix.App.Lang == 1) msg = "Invalid Quamtity";
                    MessageBox.Show(msg);
                    error = 1;
                    break;
                }
            }
            if (error == 0)
            {
                string cashRef = "";
                long invRef;
                // When Reference holds a whole number, the linked cash record is looked up so
                // inv.Save receives its ref. The table is cashout, or cashin when Type is "3". A
                // blank or non-numeric reference passes an empty string.
                if (Reference.Text != "" && long.TryParse(Reference.Text, out invRef))
                {
                    string cashTable = "cashout";
                    if (Type == "3") cashTable = "cashin";
                    string[] parts = new string[6];
                    parts[0] = "select ref from ";
                    parts[1] = cashTable;
                    parts[2] = " where inv=";
                    parts[3] = invRef.ToString();
                    parts[4] = " and invid=";
                    parts[5] = Id;
                    cashRef = QuaneNix.DataAccess.ExecVal(string.Concat(parts), QuaneNix.App.TransName);
                }
                if (!(Ccar.SelectedIndex == -1)) inv.Other = QuaneNix.DataBase.GetComboSelection(Ccar);
                inv.Save(cashRef, QuaneNix.App.CurCashId);
                // Reference is refreshed from inv.Ref after Save, so a newly saved invoice shows
                // whatever reference the Invoice object then holds.
                Reference.Text = inv.Ref;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Calc runs first so Stotal, Amount and the row totals match the grid and labour
            // fields before validation and saving.
            Calc();
            if (CheckData()) SaveRec();
        }

        private bool CheckData()
        {
            bool ok = true;
            // A client counts as chosen if either a car is selected or Pcode resolved to a serial.
            // All three checks run, so several messages can appear for one click.
            if (Ccar.SelectedIndex == -1 & Pcode.Tag == null)
            {
                string msg = "Choose Client";
                if (QuaneNix.App.Lang == 0) msg = "إختار العميل";
                ok = false;
                MessageBox.Show(msg);
            }
            if (Cstore.SelectedIndex == -1)
            {
                MessageBox.Show(QuaneNix.Dictionary.GetProgLabel("choose store"));
                ok = false;
            }
            double num;
            // Disc and Stax may be empty, but if filled they must parse as numbers. Rate-style
            // values such as 0.1 pass unchanged.
            if ((Disc.Text != "" && !double.TryParse(Disc.Text, out num)) || (Stax.Text != "" && !double.TryParse(Stax.Text, out num)))
            {
                string msg = "Invalid Value";
                if (QuaneNix.App.Lang == 0) msg = "قيمة غير صحيحة";
                ok = false;
                MessageBox.Show(msg);
            }
            return ok;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The throwaway TextBox acts as the return channel: QuaneNix.Search receives it, and
            // its Text is read after the modal dialog closes.
            TextBox result = new TextBox();
            QuaneNix.Search search = new QuaneNix.Search(int.Parse(Type), Id, result);
            search.ShowDialog();
            if (result.Text != "") GetRec(result.Text);
        }

        public void GetRec(string rf)
        {
            // Loading starts from a cleared form. The fields are filled only if GetTrans produced
            // a non-empty Ref, so an unknown reference leaves the form blank.
            Clear();
            QuaneNix.Invoice inv = new QuaneNix.Invoice(int.Parse(Type), QuaneNix.App.TransName, "");
            inv.GetTrans(rf, Id);
            if (inv.Ref != "" & !(inv.Ref == null))
            {
                // Reference is set before Pcode, so when Pcode_TextChanged fires on the next lines
                // it sees a reference and does not offer the mexec preload.
                Reference.Text = inv.Ref;
                Edate.Text = DateTime.Parse(inv.Date).ToString(QuaneNix.App.DateFormat);
                QuaneNix.Item payee = QuaneNix.Item.GetBySerial(inv.Payee);
                Pcode.Text = payee.Ref;
                // A stored Other of "0" leaves the car combo unselected.
                if (inv.Other != "0") QuaneNix.DataBase.SetComboSelection(Ccar, inv.Other);
                QuaneNix.DataBase.SetComboSelection(Curr, inv.Curr);
                QuaneNix.DataBase.SetComboSelection(Cstore, inv.Store);
                QuaneNix.DataBase.SetComboSelection(Csales, inv.Sales);
                QuaneNix.DataBase.SetComboSelection(machine, inv.Branch);
                Rate.Text = inv.Rate;
                Deposit.Text = inv.Deposit;
                for (int i = 0; i < inv.Items.Count; i++)
                {
                    if (inv.Items[i].Item == "9999991")
                    {
                        // Writing Hours and Price raises their TextChanged handlers and so Calc,
                        // before the grid rows are added.
                        Hours.Text = inv.Items[i].Qty;
                        Price.Text = inv.Items[i].Price;
                        Htotal.Text = inv.Items[i].Total;
                        Descx.Text = inv.Items[i].Descx;
                    }
                    else
                    {
                        int row = Grid1.Rows.Add();
                        Grid1.Rows[row].Tag = inv.Items[i].Item;
                        Grid1.Rows[row].Cells[0].Value = inv.Items[i].Iref;
                        Grid1.Rows[row].Cells[1].Value = inv.Items[i].Descx;
                        Grid1.Rows[row].Cells[2].Value = inv.Items[i].Price;
                        Grid1.Rows[row].Cells[3].Value = inv.Items[i].Qty;
                        Grid1.Rows[row].Cells[4].Value = inv.Items[i].Total;
                    }
                }
                // The stored totals are written after the rows. Disc and Stax changes and the
                // Ctype change each fire Calc, which may recompute the displayed totals from the
                // grid.
                Stotal.Text = inv.Total;
                Disc.Text = inv.Discv;
                Stax.Text = inv.Staxv;
                Amount.Text = inv.Amount;
                if (inv.Itype != "") Ctype.SelectedIndex = int.Parse(inv.Itype);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Deletion needs a non-empty Reference and a true result from QuaneNix.Wind.Assert().
            if (Reference.Text != "" & QuaneNix.Wind.Assert())
            {
                // The kind passed to DeleteInvoice comes from the radio state, 3 for Radio3 and 1
                // otherwise, not from the Type string. The button is disabled for the call and
                // re-enabled afterwards.
                if (Radio3.Checked)
                {
                    Delete.Enabled = false;
                    QuaneNix.Business.DeleteInvoice(Reference.Text, Id, 3, 0, "0");
                    Clear();
                    Delete.Enabled = true;
                }
                else
                {
                    Delete.Enabled = false;
                    QuaneNix.Business.DeleteInvoice(Reference.Text, Id, 1, 0, "0");
                    Clear();
                    Delete.Enabled = true;
                }
            }
            Cursor = Cursors.Default;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The previous match is dropped on every keystroke, so Tag and Pdescription reflect
            // only an exact current match; a lookup with empty Descx means no match.
            Pcode.Tag = null;
            Pdescription.Text = "";
            QuaneNix.Item item;
            if (Pcode.Text != "")
            {
                item = QuaneNix.Item.GetByRef(Pcode.Text, 0);
                if (item.Descx != "")
                {
                    Pcode.Tag = item.Serial;
                    Pdescription.Text = item.Descx;
                }
            }
            // The preload offer appears only for a new invoice (no Reference) whose payee
            // resolved. It targets that payee's highest mexec ref.
            if (Reference.Text == "" & !(Pcode.Tag == null))
            {
                string lastRef = QuaneNix.DataAccess.ExecVal("select max(ref) from mexec where payee=" + Pcode.Tag.ToString(), QuaneNix.App.TransName);
                if (lastRef != "")
                {
                    string msg = "هل تريد تحميل المقايسة";
                    if (QuaneNix.App.Lang == 1) msg = "Load Preview ?";
                    DialogResult answer = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                    if (answer == DialogResult.Yes)
                    {
                        List<List<string>> rows = QuaneNix.DataAccess.ExecQuary("select hours,price,workd,person from mexec where ref=" + lastRef, QuaneNix.App.TransName);
                        // The header row is skipped, so index 1 holds the first data row: hours,
                        // price, description and salesperson.
                        if (rows.Count > 1)
                        {
                            Hours.Text = rows[1][0];
                            Price.Text = rows[1][1];
                            Descx.Text = rows[1][2];
                            QuaneNix.DataBase.SetComboSelection(Csales, rows[1][3]);
                        }
                        rows = QuaneNix.DataAccess.ExecQuary("select item,price,qty,total from mexecd where ref=" + lastRef, QuaneNix.App.TransName);
                        for (int r = 1; r < rows.Count; r++)
                        {
                            // Preloaded item lines are appended to whatever rows the grid already
                            // has, and each line keeps its stored price, quantity and total.
                            int row = Grid1.Rows.Add();
                            item = QuaneNix.Item.GetBySerial(rows[r][0]);
                            Grid1.Rows[row].Tag = item.Serial;
                            Grid1.Rows[row].Cells[0].Value = item.Ref;
                            Grid1.Rows[row].Cells[1].Value = item.Descx;
                            Grid1.Rows[row].Cells[2].Value = rows[r][1];
                            Grid1.Rows[row].Cells[3].Value = rows[r][2];
                            Grid1.Rows[row].Cells[4].Value = rows[r][3];
                        }
                        Calc();
                    }
                }
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            string layout = "aminv.xml";
            // The report layout depends on QuaneNix.App.RtlFlag. In demo mode only the license
            // text is shown and no report is built.
            if (QuaneNix.App.RtlFlag == 0) layout = "emnv.xml";
            if (QuaneNix.App.Demo == 1)
            {
                MessageBox.Show(QuaneNix.App.LicenseTxt);
            }
            else
            {
                // Prep is handed over as the data callback, so the report reads the form's
                // controls as they stand when the printer asks for data.
                QuaneNix.prnt printer = new QuaneNix.prnt(layout, new QuaneNix.adddata(Prep));
                printer.MdiParent = MdiParent;
                printer.Show();
            }
        }

        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Hours", Hours.Text);
            pr.SetVal("RepHeader", "Price", Price.Text);
            pr.SetVal("RepHeader", "Tot", Htotal.Text);
            // The Bill field holds two lines: the "to" label with the payee code, then the payee
            // description.
            string to = "إلي";
            if (QuaneNix.App.Lang == 1) to = "To";
            string[] parts = new string[6];
            parts[0] = "  ";
            parts[1] = to;
            parts[2] = " : ";
            parts[3] = Pcode.Text;
            parts[4] = "\r\n  ";
            parts[5] = Pdescription.Text;
            string bill = string.Concat(parts);
            pr.SetVal("RepHeader", "Bill", bill);
            pr.SetVal("RepHeader", "Address", Descx.Text);
            // The placeholder row is skipped. Price, quantity and total are read by the column
            // names set in ShapGrid, so renaming those columns breaks printing.
            for (int r = 0; r < Grid1.Rows.Count - 1; r++)
            {
                List<string> line = new List<string>();
                line.Add(Grid1.Rows[r].Cells[0].Value.ToString());
                line.Add(Grid1.Rows[r].Cells[1].Value.ToString());
                line.Add(Grid1.Rows[r].Cells["price"].Value.ToString());
                line.Add(Grid1.Rows[r].Cells["qty"].Value.ToString());
                line.Add(Grid1.Rows[r].Cells["total"].Value.ToString());
                pr.Dvalues.Add(line);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Sumery", "Deposit", Deposit.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Deposit", Deposit.Text);
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            int kind = 4;
            // Search kind 4 is used unless Type is "3", which uses 5.
            if (Type == "3") kind = 5;
            QuaneNix.SearchObj search = new QuaneNix.SearchObj(kind);
            search.ShowDialog();
            // Only the first choice is taken. Setting Pcode.Text runs Pcode_TextChanged, which
            // resolves the payee and may offer the preload.
            if (QuaneNix.App.Choices.Count > 0) Pcode.Text = QuaneNix.App.Choices[0].Ref;
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recalculating here makes a switch to the second type index copy Amount into Deposit
            // right away.
            Calc();
        }
    }
}
