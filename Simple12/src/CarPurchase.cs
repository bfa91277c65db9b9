/*
 * Edits used-car purchase invoices. Each invoice has a header row in the TransName database and
 * car lines in the AlDataName database, both keyed by Id and ref. Picking a ref runs GetRec, which
 * fills the form and grid, and Calc keeps the total, tax and amount boxes in step with the grid
 * and tax rate. Saving an existing invoice first runs Remove, which reverses the supplier balance
 * change and deletes the header and lines, then reinserts everything under the same ref.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A used-car purchase invoice: the header (pcarinv in the year: ref, date, payee = the
    /// supplier, total, staxp, staxv, amount, comment) and one line per car bought (pcarinvd in
    /// the car database: car = the car type (brandcars), pno, descx, model, yeard, price, flag 0,
    /// sell 0), the cars that the processing and sales screens take. The supplier's balance is
    /// credited with the amount.
    /// </summary>
    public partial class CarPurchase : Form
    {
        /// <summary>
        /// Every query filters on id. LoadRefs runs in the constructor while this is still "0", so
        /// a caller that sets another value needs LoadRefs to run again before the ref list
        /// matches.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Filled once from brandcars. The grid shows only descriptions, so GetRec maps serial to
        /// description and Save maps description back to serial through this list.
        /// </summary>
        List<Item> Types = new List<Item>();

        public CarPurchase()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "4");
            DataGridViewComboBoxColumn ct = new DataGridViewComboBoxColumn();
            ct.HeaderText = Dictionary.GetProgLabel("cartypes");
            ct.Width = 170;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from brandcars", App.AlDataName);
            // Index 0 of a result set is skipped here and in every loop below, since data rows
            // start at 1; a Count under 2 means no data row came back.
            for (int i = 1; i < rs.Count; i++)
            {
                Types.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
                ct.Items.Add(rs[i][1]);
            }
            Grid1.Columns.Add(ct);
            // With the combo column these make cells 0 to 6: type, pno, desc, model, year, price,
            // comment. Calc and Save read the price from cell 5.
            string[] cols = { "pno", "desc", "model", "year", "price", "comment" };
            int[] widths = { 110, 220, 70, 60, 100, 150 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            LoadRefs();
            Clear();
        }

        /// <summary>
        /// Null or unparsable input becomes 0, so a blank price adds nothing to the total.
        /// </summary>
        static double D(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        /// <summary>
        /// Invariant culture keeps a '.' decimal separator in SQL text whatever the locale, so
        /// 1234.5 stays "1234.5".
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so a'b becomes a''b; null
        /// becomes an empty string.
        /// </summary>
        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref from pcarinv where id=" + Id + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        /// <summary>
        /// A null Cref.Tag marks the form as a new invoice for Save. Setting SelectedIndex to -1
        /// raises SelectedIndexChanged, but with no SelectedItem nothing is loaded.
        /// </summary>
        void Clear()
        {
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
            Staxp.Text = "0";
            Calc();
        }

        /// <summary>
        /// Example: prices 1000 and 2500 with Staxp 14 give t 3500, tax 490 and a return of 3990.
        /// The uncommitted new row is skipped.
        /// </summary>
        double Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
                if (!Grid1.Rows[i].IsNewRow) t += D(Grid1.Rows[i].Cells[5].Value);
            double tax = Math.Round(t * D(Staxp.Text) / 100, 2);
            Total.Text = t.ToString(App.Format);
            Staxv.Text = tax.ToString(App.Format);
            Amount.Text = (t + tax).ToString(App.Format);
            return t + tax;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],payee,comment,staxp from pcarinv where id=" + Id + " and ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            // This is set after Clear, which resets the tag, so Save treats the loaded invoice as
            // an update of this ref.
            Cref.Tag = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            Comment.Text = rs[1][2];
            Staxp.Text = rs[1][3];
            List<List<string>> ls = DataAccess.ExecQuary("select serial,car,pno,descx,model,yeard,price,comment from pcarinvd where id=" + Id + " and ref=" + rf + " order by serial", App.AlDataName);
            for (int i = 1; i < ls.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = ls[i][0];
                // The loop has no break, so if two types share a serial the last one wins; an
                // unknown serial leaves the type cell empty.
                for (int t = 0; t < Types.Count; t++) if (Types[t].Serial == ls[i][1]) Grid1.Rows[r].Cells[0].Value = Types[t].Descx;
                // Query columns 2 to 7 (pno to comment) land in grid cells 1 to 6.
                for (int j = 2; j < 8; j++) Grid1.Rows[r].Cells[j - 1].Value = ls[i][j];
            }
            Calc();
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }

        private void Staxp_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>Takes the invoice off the supplier's balance and deletes it.</summary>
        void Remove(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,amount*rate from pcarinv where id=" + Id + " and ref=" + rf, App.TransName);
            List<string> sqls = new List<string>();
            // Uses "+", the opposite of Save's "-", so removing an invoice reverses its balance
            // change. A missing, empty or "0" payee skips this step.
            if (rs.Count > 1 && rs[1][0] != "" && rs[1][0] != "0") sqls.Add(Item.GetUpdateBal(rs[1][0], Num(D(rs[1][1])), "+"));
            sqls.Add("delete from pcarinv where id=" + Id + " and ref=" + rf);
            DataAccess.Exec(sqls, App.TransName);
            // The lines live in the other database, so they are deleted in a separate Exec after
            // the header.
            DataAccess.Exec("delete from pcarinvd where id=" + Id + " and ref=" + rf, App.AlDataName);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Supplier");
                return;
            }
            // Commits the cell being edited so that Calc and the row loop see its value.
            Grid1.EndEdit();
            double amount = Calc();
            string rf;
            if (Cref.Tag != null)
            {
                rf = Cref.Tag.ToString();
                Remove(rf);
            }
            else
            {
                string mx = DataAccess.ExecVal("select max(ref) from pcarinv where id=" + Id, App.TransName);
                // Example: a largest ref of 41 gives "42"; with no invoices the query returns ""
                // and the first ref is "1".
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string payee = DataBase.GetComboSelection(Cpayee);
            string date = App.PrepDate(Edate.Value.Date);
            List<string> sqls = new List<string>();
            sqls.Add("insert into pcarinv(id,ref,typed,[date],store,payee,pdesc,total,staxp,staxv,amount,comment,curr,rate) values(" + Id + "," + rf + ",1," + date + ",0," + payee + ",'" +
                Quote(Cpayee.Text) + "'," + Num(D(Total.Text)) + "," + Num(D(Staxp.Text)) + "," + Num(D(Staxv.Text)) + "," + Num(amount) + ",'" + Quote(Comment.Text) + "',1,1)");
            sqls.Add(Item.GetUpdateBal(payee, Num(amount), "-"));
            DataAccess.Exec(sqls, App.TransName);
            sqls = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Rows with an empty desc cell are not saved, even if other cells hold values.
                if (row.IsNewRow || row.Cells[2].Value == null) continue;
                string car = "0";
                // An empty or unmatched type cell leaves car as "0".
                for (int t = 0; t < Types.Count; t++) if (row.Cells[0].Value != null && Types[t].Descx == row.Cells[0].Value.ToString()) car = Types[t].Serial;
                // The long cast cuts model and year to whole numbers, so "2019.6" becomes 2019.
                // Sell starts at 0, which is what CarSell's LoadCars lists as for sale.
                sqls.Add("insert into pcarinvd(id,ref,edate,payee,car,pno,descx,model,yeard,price,comment,flag,sell) values(" + Id + "," + rf + "," + date + "," + payee + "," + car + ",'" +
                    Quote(row.Cells[1].Value) + "','" + Quote(row.Cells[2].Value) + "'," + (long)D(row.Cells[3].Value) + "," + (long)D(row.Cells[4].Value) + "," + Num(D(row.Cells[5].Value)) + ",'" +
                    Quote(row.Cells[6].Value) + "',0,0)");
            }
            DataAccess.Exec(sqls, App.AlDataName);
            LoadRefs();
            // Selecting the ref raises SelectedIndexChanged, so GetRec reloads the saved invoice
            // from the database.
            Cref.SelectedItem = rf;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Acts only on a loaded invoice, and only when Wind.Assert returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            Remove(Cref.Tag.ToString());
            Clear();
            LoadRefs();
        }
    }
}
