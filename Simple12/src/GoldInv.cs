/*
 * Edits one gold invoice at a time: a header row in the table picked by Type, plus line rows in
 * goldinvd, both keyed by Id and ref. The constructor picks the table, fills the payee and store
 * combos and the grid columns, then lists the saved refs and loads one if asked. Grid edits
 * resolve an item code to its serial in the row's Tag, and Calc recomputes the line and invoice
 * totals. Cref.Tag holds the loaded ref. Save and Delete undo that invoice's balance effect
 * through Remove, and Save then applies the new amount.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A gold invoice of one kind (type 1 purchase, 2 purchase return, 3 sale, 4 sale return):
    /// the header in that kind's invoice table (pinv, rpinv, sinv, rsinv: id, ref, date, payee,
    /// pdesc, store, total, amount) as the gold invoices report lists it, and one line per piece
    /// group (goldinvd: item, descx, store, num, weight, price per weight unit, total) as the
    /// gold balance and statement count them by kind. The payee's balance moves with the amount:
    /// purchases and sales returns credit it, sales and purchase returns debit it.
    /// </summary>
    public partial class GoldInv : Form
    {
        public int Type = 1;
        /// <summary>
        /// Id keys every header and line query, and it stays "0" when the caller passes an empty
        /// id.
        /// </summary>
        public string Id = "0";
        string Table = "pinv";

        public GoldInv(int type, string id, string rf)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            if (id != "") Id = id;
            string[] tables = { "pinv", "rpinv", "sinv", "rsinv" };
            // Type 1 gives pinv and type 4 gives rsinv, and any other type falls outside the
            // array's range.
            Table = tables[Type - 1];
            Head.Text = Dictionary.GetProgLabel(Table);
            // Types 1 and 2 list payees of kind 4, and types 3 and 4 list payees of kind 5.
            DataBase.FillType(Cpayee, Type < 3 ? "4" : "5");
            DataBase.FillType(Cstore, "1");
            string[] cols = { "code", "desc", "num", "weight", "price", "total" };
            int[] widths = { 110, 330, 80, 100, 100, 120 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            // The description comes from the item lookup and the total from Calc, so neither
            // column is typed in.
            Grid1.Columns[1].ReadOnly = true;
            Grid1.Columns[5].ReadOnly = true;
            LoadRefs();
            Clear();
            if (rf != "") GetRec(rf);
        }

        static double D(object v)
        {
            double d;
            // Null or unparsable cell values count as 0, so an empty weight gives a zero line.
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        static string Num(double d)
        {
            // Invariant culture keeps the decimal point a dot in SQL whatever the locale, so 12.5
            // stays "12.5" and not "12,5".
            return d.ToString(CultureInfo.InvariantCulture);
        }

        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        /// <summary>The sign the invoice's amount moves the payee's balance by.</summary>
        string Sign()
        {
            // Remove uses the opposite of this sign to undo an invoice's effect.
            return Type == 1 || Type == 4 ? "-" : "+";
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            // Refs come from the line table, so the list holds only invoices saved with at least
            // one line.
            List<List<string>> rs = DataAccess.ExecQuary("select distinct ref from goldinvd where id=" + Id + " and typed=" + Type + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            // A null tag marks a new invoice for Save.
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Cstore.SelectedIndex = -1;
            Grid1.Rows.Clear();
            Total.Text = "0";
        }

        double Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow) continue;
                // The line total is weight times price, and the count in column 2 is not part of
                // it: weight 12.5 at price 4 gives 50.
                double v = D(Grid1.Rows[i].Cells[3].Value) * D(Grid1.Rows[i].Cells[4].Value);
                Grid1.Rows[i].Cells[5].Value = v.ToString(App.Format);
                t += v;
            }
            Total.Text = t.ToString(App.Format);
            return t;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],payee,store from " + Table + " where id=" + Id + " and ref=" + rf, App.TransName);
            // An unknown ref leaves the form unchanged, and Cref.Tag is set only after Clear,
            // which would reset it.
            if (rs.Count < 2) return;
            Clear();
            Cref.Tag = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            DataBase.SetComboSelection(Cstore, rs[1][2]);
            List<List<string>> ls = DataAccess.ExecQuary("select item,descx,num,weight,price from goldinvd where id=" + Id + " and typed=" + Type + " and ref=" + rf, App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row's Tag holds the item serial that Save writes, while the code cell shows
                // that item's Ref.
                Grid1.Rows[r].Tag = ls[i][0];
                Grid1.Rows[r].Cells[0].Value = Item.GetBySerial(ls[i][0]).Ref;
                for (int j = 1; j < 5; j++) Grid1.Rows[r].Cells[j].Value = ls[i][j];
            }
            Calc();
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                // A changed code first drops the old item, so an unknown code leaves a row without
                // a Tag, and Save skips that row.
                row.Tag = null;
                row.Cells[1].Value = "";
                if (row.Cells[0].Value != null)
                {
                    Item it = Item.GetByRef(row.Cells[0].Value.ToString(), Type);
                    if (it.Descx != "")
                    {
                        row.Tag = it.Serial;
                        row.Cells[1].Value = it.Descx;
                        if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
                    }
                }
            }
            Calc();
        }

        /// <summary>Takes the invoice off the payee's balance and deletes it.</summary>
        void Remove(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,amount from " + Table + " where id=" + Id + " and ref=" + rf, App.TransName);
            List<string> sqls = new List<string>();
            // The balance is reversed only when the header exists and its payee is neither empty
            // nor 0.
            if (rs.Count > 1 && rs[1][0] != "" && rs[1][0] != "0") sqls.Add(Item.GetUpdateBal(rs[1][0], Num(D(rs[1][1])), Sign() == "-" ? "+" : "-"));
            sqls.Add("delete from " + Table + " where id=" + Id + " and ref=" + rf);
            sqls.Add("delete from goldinvd where id=" + Id + " and typed=" + Type + " and ref=" + rf);
            DataAccess.Exec(sqls, App.TransName);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1 || Cstore.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Payee And Store");
                return;
            }
            // Commits a cell still being edited, so Calc and the inserts see its value.
            Grid1.EndEdit();
            double total = Calc();
            string rf;
            if (Cref.Tag != null)
            {
                rf = Cref.Tag.ToString();
                // An existing invoice is removed, which reverses its balance, and is then written
                // again under the same ref.
                Remove(rf);
            }
            else
            {
                string mx = DataAccess.ExecVal("select max(ref) from goldinvd where id=" + Id + " and typed=" + Type, App.TransName);
                // A new ref is one past the largest line ref for this Id and Type, so 7 gives 8,
                // and none gives 1.
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string payee = DataBase.GetComboSelection(Cpayee);
            string store = DataBase.GetComboSelection(Cstore);
            string date = App.PrepDate(Edate.Value.Date);
            List<string> sqls = new List<string>();
            // Total and amount both get the grid total, with curr and rate fixed at 1, and pdesc
            // stores the payee's shown text.
            sqls.Add("insert into " + Table + "(id,ref,[date],payee,pdesc,store,total,amount,curr,rate) values(" + Id + "," + rf + "," + date + "," + payee + ",'" + Quote(Cpayee.Text) + "'," +
                store + "," + Num(total) + "," + Num(total) + ",1,1)");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Tag == null) continue;
                // The count is cut to a whole number, so 2.7 gives 2, and the line total is worked
                // out again as weight times price.
                sqls.Add("insert into goldinvd(id,ref,typed,edate,item,descx,store,num,weight,price,total,payee) values(" + Id + "," + rf + "," + Type + "," + date + "," + row.Tag.ToString() + ",'" +
                    Quote(row.Cells[1].Value) + "'," + store + "," + (long)D(row.Cells[2].Value) + "," + Num(D(row.Cells[3].Value)) + "," + Num(D(row.Cells[4].Value)) + "," +
                    Num(D(row.Cells[3].Value) * D(row.Cells[4].Value)) + "," + payee + ")");
            }
            // Applies the new amount to the payee's balance with this type's sign.
            sqls.Add(Item.GetUpdateBal(payee, Num(total), Sign()));
            DataAccess.Exec(sqls, App.TransName);
            LoadRefs();
            // When the ref is listed, selecting it fires the change handler, which reloads the
            // saved invoice and sets Cref.Tag.
            Cref.SelectedItem = rf;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only with a loaded invoice and when Wind.Assert returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            Remove(Cref.Tag.ToString());
            Clear();
            LoadRefs();
        }
    }
}
