/*
 * Shows one cash-out record, found by Ref and Id, with its settlement lines in a grid. Its
 * remaining balance is the record's amount minus the sum of the lines. The constructor builds the
 * grid, reads the amount and payee, then loads the saved lines through GetSettlement. Edits and
 * double-clicks fill rows from item lookups and chooser dialogs, and each value change recomputes
 * the balance. Settle_Click gathers the rows that have an item and a value into a Monyr and saves
 * it. All methods rely on the fixed column order set by ShapGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class LoanSet : Form
    {
        public string Id, Ref;

        /// <summary>
        /// Ref and Id must be set before the query and GetSettlement, which both use them as keys.
        /// ShapGrid must run before GetSettlement, so that the cells exist.
        /// </summary>
        public LoanSet(string rf,string id)
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Ref=rf;Id=id;
            Grid3.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid3.CellDoubleClick += new DataGridViewCellEventHandler(grid3click);
            List<List<string>> l = DataAccess.ExecQuary("select amount,payee from cashout where ref=" + Ref + " and id=" + Id, App.TransName);
            // The code reads the result's row 1 as the record. With one row or fewer, Amount and
            // Payee stay empty, and CalcSett then leaves Stand unchanged.
            if (l.Count > 1)
            {
                Amount.Text = l[1][0];
                Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + l[1][1], App.DataName);
            }
            GetSettlement();
        }

        /// <summary>
        /// Editing column 0 turns a typed item code into a row. The row's Tag gets the item serial,
        /// column 1 gets the name and column 3 gets today's date. An edit in any other column
        /// recomputes the balance.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid3, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                // If the lookup fails or the cell is empty, the exception is swallowed and the row
                // keeps whatever it already held.
                try
                {
                    Item it = Item.GetByRef(Grid3.CurrentCell.Value.ToString(), 0);
                    Grid3.CurrentRow.Tag = it.Serial;
                    Grid3.CurrentRow.Cells[1].Value = it.Descx;
                    Grid3.CurrentRow.Cells[3].Value = DateTime.Now.ToString(App.DateFormat);
                }
                catch (Exception)
                {
                }
            }
            else CalcSett();
        }
        /// <summary>
        /// Columns in both languages are in this order: 0 code, 1 name (read-only), 2 value, 3
        /// date, 4 comment, 5 project, 6 phase. Other methods address cells by these indices.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid3.Columns.Add("", "رقم");
                Grid3.Columns[i].Width = 60;
                i = Grid3.Columns.Add("", "إسم الحساب");
                Grid3.Columns[i].Width = 160;
                Grid3.Columns[i].ReadOnly = true;
                i = Grid3.Columns.Add("", "قيمة");
                Grid3.Columns[i].Width = 60;
                i = Grid3.Columns.Add("", "تاريخ");
                Grid3.Columns[i].Width = 90;
                i = Grid3.Columns.Add("", "ملاحظات");
                Grid3.Columns[i].Width = 160;
                i = Grid3.Columns.Add("", "المشروع");
                Grid3.Columns[i].Width = 160;
                i = Grid3.Columns.Add("", "المرحلة");
                Grid3.Columns[i].Width = 160;
            }
            else
            {
                i = Grid3.Columns.Add("", "Code");
                Grid3.Columns[i].Width = 60;
                i = Grid3.Columns.Add("", "Name");
                Grid3.Columns[i].Width = 160;
                i = Grid3.Columns.Add("", "Value");
                Grid3.Columns[i].Width = 60;
                i = Grid3.Columns.Add("", "Date");
                Grid3.Columns[i].Width = 90;
                i = Grid3.Columns.Add("", "Comment");
                Grid3.Columns[i].Width = 160;
                i = Grid3.Columns.Add("", "Project");
                Grid3.Columns[i].Width = 160;
                i = Grid3.Columns.Add("", "Phase");
                Grid3.Columns[i].Width = 160;
            }
        }
        /// <summary>
        /// Double-clicking column 1 appends one row per item picked in SearchObj, leaving the value
        /// empty. Double-clicking column 5 sets project and phase on the current row.
        /// </summary>
        private void grid3click(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                SearchObj f = new SearchObj();
                f.ShowDialog();
                for (int t = 0; t < App.Choices.Count; t++)
                {
                    int i = Grid3.Rows.Add();
                    Grid3.Rows[i].Tag = App.Choices[t].Serial;
                    Grid3.Rows[i].Cells[0].Value = App.Choices[t].Ref;
                    Grid3.Rows[i].Cells[1].Value = App.Choices[t].Descx;
                    Grid3.Rows[i].Cells[3].Value = DateTime.Now.ToString(App.DateFormat);
                }

            }
            if (e.ColumnIndex == 5)
            {
                prchoose jr = new prchoose();
                jr.ShowDialog();
                // At least two choices are needed: the first is taken as the project, the second
                // as the phase. Their serials go into the cell Tags that Settle_Click saves.
                if (App.Choices.Count > 1)
                {
                    Grid3.CurrentRow.Cells[5].Tag = App.Choices[0].Serial;
                    Grid3.CurrentRow.Cells[5].Value = App.Choices[0].Descx;
                    Grid3.CurrentRow.Cells[6].Tag = App.Choices[1].Serial;
                    Grid3.CurrentRow.Cells[6].Value = App.Choices[1].Descx;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the saved records. Each row keeps the item code in its Tag and
        /// the project and phase keys in cell Tags, so that saving again writes the same keys back.
        /// </summary>
        public void GetSettlement()
        {
            Grid3.Rows.Clear();
            Monyr mn = new Monyr();
            mn.GetTrans(Ref, Id);
            for (int i = 0; i < mn.Recs.Count; i++)
            {
                int n = Grid3.Rows.Add();
                Item t = Item.GetBySerial(mn.Recs[i].Code);
                Grid3.Rows[n].Tag = mn.Recs[i].Code;
                Grid3.Rows[n].Cells[0].Value = t.Ref;
                Grid3.Rows[n].Cells[1].Value = t.Descx;
                Grid3.Rows[n].Cells[2].Value = mn.Recs[i].Amount;
                Grid3.Rows[n].Cells[3].Value = mn.Recs[i].Date;
                Grid3.Rows[n].Cells[4].Value = mn.Recs[i].Comment;
                Grid3.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from projects where ref=" + mn.Recs[i].Proj, App.DataName);
                Grid3.Rows[n].Cells[5].Tag = mn.Recs[i].Proj;
                Grid3.Rows[n].Cells[6].Value = DataAccess.ExecVal("select descx from phased where serial=" + mn.Recs[i].Phase, App.DataName);
                Grid3.Rows[n].Cells[6].Tag = mn.Recs[i].Phase;
            }
            CalcSett();
        }
        private void CalcSett()
        {
            double x = 0;
            // Count - 1 skips the grid's trailing new-row placeholder. Empty or non-numeric values
            // add nothing.
            for (int i = 0; i < Grid3.Rows.Count - 1; i++)
            {
                try
                {
                    x += double.Parse(Grid3.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception)
                {
                }
            }
            try
            {
                Stand.Text = (double.Parse(Amount.Text) - x).ToString(App.Format);
            }
            catch (Exception)
            {
            }
        }
        private void Settle_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Monyr m = new Monyr(Stand.Text, Ref,Id);
            m.Ref = Ref;
            m.Id = Id;
            m.Date = Sdate.Value.ToShortDateString();

            for (int i = 0; i < Grid3.Rows.Count; i++)
            {
                // Only rows with both an item serial and a value are saved, so the empty new row
                // and half-filled rows are skipped.
                if (Grid3.Rows[i].Tag != null & Grid3.Rows[i].Cells[2].Value != null)
                {

                    Mony n = new Mony();
                    n.Code = Grid3.Rows[i].Tag.ToString();
                    n.Amount = Grid3.Rows[i].Cells[2].Value.ToString();
                    // Today's date is the default, replaced by column 3 only when that cell parses
                    // as a date.
                    n.Date = DateTime.Now.ToString(App.DateFormat);
                    try
                    {
                        n.Date = DateTime.Parse(Grid3.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                    }
                    catch (Exception)
                    {
                    }
                    if (Grid3.Rows[i].Cells[4].Value != null)
                        n.Comment = Grid3.Rows[i].Cells[4].Value.ToString();

                    if (Grid3.Rows[i].Cells[5].Tag != null)
                        n.Proj = Grid3.Rows[i].Cells[5].Tag.ToString();
                    if (Grid3.Rows[i].Cells[6].Tag != null)
                        n.Phase = Grid3.Rows[i].Cells[6].Tag.ToString();
                    m.Recs.Add(n);
                }
            }
            m.Save();
            this.Cursor = Cursors.Default;
        }
    }
}
