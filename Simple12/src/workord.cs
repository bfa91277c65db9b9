/*
 * Edits, loads, saves and deletes one work order on a form with three grids: materials in Grid1,
 * workers in Grid2 and equipment in Grid3. Each grid row keeps its record serial in Tag. Only
 * tagged rows are totalled by Calc and posted by Save_Click. GetRec fills the form from a
 * WorkOrder, and Save_Click builds a new WorkOrder from the controls. Clear resets every control
 * and then recalculates, so the totals never show stale values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Work order of a project phase for a client: the materials issued from a store, the daily
    /// workers and the equipment used, plus other expenses. The order, its materials note, its
    /// workers and its equipment are kept and posted by WorkOrder.
    /// </summary>
    public partial class workord : Form
    {
        public string Id = "";
        public string Type = "3";

        public workord(string id, string type)
        {
            Id = id;
            Type = type;
            // An empty or "0" id is replaced by the serial the query returns; if that is empty
            // too, the id falls back to "0".
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=92", App.DataName);
            if (Id == "") Id = "0";
            // The controls exist only after InitializeComponent, so the combo filling and grid
            // shaping must come after it.
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Cstore, "1");
            DataBase.LoadProj(Cproj);
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Shap(Grid1, new string[] { "code", "desc", "qty", "price", "total" }, new int[] { 100, 460, 100, 120, 140 });
            Shap(Grid2, new string[] { "code", "name", "day", "days", "total" }, new int[] { 70, 170, 70, 60, 80 });
            Shap(Grid3, new string[] { "code", "name", "days", "price", "total" }, new int[] { 70, 170, 60, 70, 80 });
            // Clear also runs Calc, so the total boxes start at zero rather than blank.
            Clear();
        }

        static void Shap(DataGridView g, string[] cols, int[] widths)
        {
            for (int i = 0; i < cols.Length; i++)
            {
                // Column indexes follow the order of cols; the rest of the form relies on the code
                // column being 0, the two numbers being 2 and 3, and the total being 4.
                int n = g.Columns.Add("", Dictionary.GetProgLabell(cols[i]));
                g.Columns[n].Width = widths[i];
            }
            // Each grid passed in must have at least five columns; the description and total
            // columns stay read-only because lookup and Calc fill them.
            g.Columns[1].ReadOnly = true;
            g.Columns[4].ReadOnly = true;
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Sdate.Value = DateTime.Now;
            Edated.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Cproj.SelectedIndex = -1;
            // Clearing the phases here keeps them from lingering even when the project was already
            // unselected.
            Cphase.Items.Clear();
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            Work.Text = "";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Grid3.Rows.Clear();
            Expense.Text = "0";
            Stax.Text = "0";
            Dtax.Text = "0";
            Rate.Text = "1";
            Executed.Text = "0";
            Calc();
        }

        void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cphase.Items.Clear();
            // With no project selected, the phase list stays empty.
            if (Cproj.SelectedIndex != -1) DataBase.LoadPhase(Cphase, DataBase.GetComboSelection(Cproj));
        }

        static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            // A failed parse leaves d at 0, so text that is not a number counts as zero; parsing
            // follows the current culture.
            double.TryParse(v.ToString(), out d);
            return d;
        }

        /// <summary>
        /// Price column of each grid: materials 3, workers' day wage 2, equipment 3.
        /// </summary>
        int PriceCol(DataGridView g)
        {
            return g == Grid2 ? 2 : 3;
        }

        void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            DataGridViewRow row = g.Rows[e.RowIndex];
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(g, e, Grid_CellEndEdit)) return;
            // Only an edit of the code column triggers an item lookup; edits of other columns just
            // recalculate.
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null)
            {
                Item it = Item.GetByRef(row.Cells[0].Value.ToString(), 1);
                // An unknown code leaves the row as it was, so a new row stays untagged and is
                // ignored by totals and saving.
                if (it.Serial != null)
                {
                    row.Tag = it.Serial;
                    row.Cells[1].Value = it.Descx;
                    // The count defaults to 1 and the price to the item's price only when those
                    // cells are empty, so values the user typed are kept. For workers the count is
                    // days (column 3); for the other grids it is column 2.
                    if (row.Cells[g == Grid2 ? 3 : 2].Value == null) row.Cells[g == Grid2 ? 3 : 2].Value = "1";
                    if (row.Cells[PriceCol(g)].Value == null) row.Cells[PriceCol(g)].Value = it.Price;
                }
            }
            Calc();
        }

        static double SumGrid(DataGridView g)
        {
            double s = 0;
            for (int i = 0; i < g.Rows.Count; i++)
            {
                // Untagged rows, including the grid's blank new row, are skipped and keep whatever
                // total they show.
                if (g.Rows[i].Tag == null) continue;
                // Every grid multiplies columns 2 and 3: qty × price, day wage × days, or days ×
                // price.
                double t = Num(g.Rows[i].Cells[2].Value) * Num(g.Rows[i].Cells[3].Value);
                g.Rows[i].Cells[4].Value = t.ToString(App.Format);
                s += t;
            }
            return s;
        }

        /// <summary>
        /// Each line total is its two numbers multiplied; total = materials + labour + equipment +
        /// expense, amount = total + sales tax - deducted tax.
        /// </summary>
        public double Calc()
        {
            // For example, a material row of 2 × 50 = 100, a worker at 30 × 3 days = 90 and
            // equipment at 2 days × 40 = 80 give 270. An expense of 10 makes the total 280, and a
            // sales tax of 14 minus a deducted tax of 5 makes the amount 289.
            double m = SumGrid(Grid1), l = SumGrid(Grid2), q = SumGrid(Grid3);
            double total = m + l + q + Num(Expense.Text);
            double amount = total + Num(Stax.Text) - Num(Dtax.Text);
            Material.Text = m.ToString();
            Labour.Text = l.ToString();
            Equipv.Text = q.ToString();
            Total.Text = total.ToString();
            Amount.Text = amount.ToString();
            return amount;
        }

        void Calc_Changed(object sender, EventArgs e)
        {
            Calc();
        }

        static void SetDate(DateTimePicker p, string s)
        {
            DateTime d;
            if (DateTime.TryParse(s, out d)) p.Value = d;
        }

        public void GetRec(string rf)
        {
            // The form is cleared first, so a reference that is not found leaves a blank order.
            Clear();
            WorkOrder w = new WorkOrder();
            w.Id = Id;
            w.Type = Type;
            w.GetTrans(rf, Id);
            if (w.Ref == null || w.Ref == "") return;
            Reference.Text = w.Ref;
            // A date that does not parse leaves the picker at the current time that Clear set.
            SetDate(Edate, w.Date);
            SetDate(Sdate, w.Sdate);
            SetDate(Edated, w.Edate);
            DataBase.SetComboSelection(Cpayee, w.Payee);
            // Cphase gets its items only from Cproj_SelectedIndexChanged, so the project is
            // selected before the phase is looked up.
            DataBase.SetComboSelection(Cproj, w.Proj);
            DataBase.SetComboSelection(Cphase, w.Phase);
            if (w.Items.Store != null) DataBase.SetComboSelection(Cstore, w.Items.Store);
            Work.Text = w.Work;
            for (int i = 0; i < w.Items.Items.Count; i++)
            {
                TransItemDets d = w.Items.Items[i];
                AddRow(Grid1, d.Item, d.Descx, d.Qty, d.Price);
            }
            for (int i = 0; i < w.Workers.Workers.Count; i++)
            {
                Worker d = w.Workers.Workers[i];
                // The day wage goes to column 2 and the days to column 3, matching how Save_Click
                // reads them back.
                AddRow(Grid2, d.Serial, d.Descx, d.Day, d.Days);
            }
            for (int i = 0; i < w.Equips.Equips.Count; i++)
            {
                Equipment d = w.Equips.Equips[i];
                AddRow(Grid3, d.Serial, d.Descx, d.Days, d.Price);
            }
            Expense.Text = w.Expense;
            Stax.Text = w.Stax;
            Dtax.Text = w.Dtax;
            DataBase.SetComboSelection(Curr, w.Curr);
            Rate.Text = w.Rate;
            Executed.Text = w.Executed;
            // Calc rewrites the line totals, which AddRow leaves empty.
            Calc();
        }

        static void AddRow(DataGridView g, string serial, string descx, string a, string b)
        {
            int n = g.Rows.Add();
            // Tag holds the serial that Save_Click posts, while the code cell shows the reference
            // read for that serial.
            g.Rows[n].Tag = serial;
            g.Rows[n].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + serial, App.DataName);
            g.Rows[n].Cells[1].Value = descx;
            g.Rows[n].Cells[2].Value = a;
            g.Rows[n].Cells[3].Value = b;
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            // A payee and a store are required; project, phase and currency are optional and stay
            // unset when nothing is selected.
            if (Cpayee.SelectedIndex == -1 || Cstore.SelectedIndex == -1)
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Calc runs before the rows are read, so the line totals and the summary boxes match
            // the grids.
            double amount = Calc();
            WorkOrder w = new WorkOrder();
            w.Id = Id;
            w.Type = Type;
            w.Ref = Reference.Text;
            w.Date = Edate.Value.ToString(App.DateFormat);
            w.Sdate = Sdate.Value.ToString(App.DateFormat);
            w.Edate = Edated.Value.ToString(App.DateFormat);
            w.Payee = DataBase.GetComboSelection(Cpayee);
            if (Cproj.SelectedIndex != -1) w.Proj = DataBase.GetComboSelection(Cproj);
            if (Cphase.SelectedIndex != -1) w.Phase = DataBase.GetComboSelection(Cphase);
            w.Store = DataBase.GetComboSelection(Cstore);
            w.Work = Work.Text;
            w.Material = Num(Material.Text).ToString();
            w.Labour = Num(Labour.Text).ToString();
            w.Equipment = Num(Equipv.Text).ToString();
            w.Expense = Num(Expense.Text).ToString();
            w.Total = Num(Total.Text).ToString();
            w.Stax = Num(Stax.Text).ToString();
            w.Dtax = Num(Dtax.Text).ToString();
            w.Amount = amount.ToString();
            if (Curr.SelectedIndex != -1) w.Curr = DataBase.GetComboSelection(Curr);
            // An empty rate is saved as 1; any other text goes through Num, so non-numeric text
            // becomes 0.
            w.Rate = Rate.Text == "" ? "1" : Num(Rate.Text).ToString();
            w.Executed = Num(Executed.Text).ToString();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Rows with no resolved item are not posted.
                if (r.Tag == null) continue;
                TransItemDets d = new TransItemDets();
                d.Item = r.Tag.ToString();
                d.Descx = Convert.ToString(r.Cells[1].Value);
                d.Qty = Num(r.Cells[2].Value).ToString();
                d.Price = Num(r.Cells[3].Value).ToString();
                d.Total = Num(r.Cells[4].Value).ToString();
                w.Items.Items.Add(d);
            }
            for (int i = 0; i < Grid2.Rows.Count; i++)
            {
                DataGridViewRow r = Grid2.Rows[i];
                if (r.Tag == null) continue;
                Worker d = new Worker();
                d.Serial = r.Tag.ToString();
                d.Descx = Convert.ToString(r.Cells[1].Value);
                d.Day = Num(r.Cells[2].Value).ToString();
                d.Days = Num(r.Cells[3].Value).ToString();
                d.Total = Num(r.Cells[4].Value).ToString();
                w.Workers.Workers.Add(d);
            }
            for (int i = 0; i < Grid3.Rows.Count; i++)
            {
                DataGridViewRow r = Grid3.Rows[i];
                if (r.Tag == null) continue;
                Equipment d = new Equipment();
                d.Serial = r.Tag.ToString();
                d.Descx = Convert.ToString(r.Cells[1].Value);
                d.Days = Num(r.Cells[2].Value).ToString();
                d.Price = Num(r.Cells[3].Value).ToString();
                d.Total = Num(r.Cells[4].Value).ToString();
                w.Equips.Equips.Add(d);
            }
            w.Save();
            // After saving, the form shows the reference the WorkOrder holds, so a newly saved
            // order displays it.
            Reference.Text = w.Ref;
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            // Deletion needs a loaded reference and Wind.Assert() to return true; the form is then
            // cleared.
            if (Reference.Text != "" && Wind.Assert())
            {
                Business.DeleteWorkOrder(Reference.Text, Id, 0);
                Clear();
            }
        }

        void Search_Click(object sender, EventArgs e)
        {
            // The unshown TextBox receives the reference chosen in the search dialog; if it stays
            // empty, nothing is loaded.
            TextBox t = new TextBox();
            Search s = new Search(93, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }
    }
}
