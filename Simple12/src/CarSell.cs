/*
 * Edits used-car sales invoices. The header goes to scarinv in the TransName database and the
 * lines to scarinvd in the AlDataName database; each line points at a purchased car in pcarinvd by
 * serial. The car combo lists unsold cars plus those already on the loaded invoice, choosing a car
 * fills in its purchase price, and Calc keeps the totals current. Saving an existing invoice first
 * runs Remove, which reverses the client balance change, frees the invoice's cars and deletes its
 * rows, then reinserts under the same ref and marks each listed car sold again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A used-car sales invoice: the header (scarinv in the year: ref, date, payee = the client,
    /// total, staxp, staxv, amount, comment) and one line per car sold (scarinvd in the car
    /// database: item = the purchased car (pcarinvd serial), descx, price, comment). A sold car is
    /// marked sold (pcarinvd.sell 1) and leaves the list of cars for sale; the client's balance
    /// is debited with the amount.
    /// </summary>
    public partial class CarSell : Form
    {
        /// <summary>
        /// Every query filters on id. LoadRefs runs in the constructor while this is still "0", so
        /// a caller that sets another value needs LoadRefs to run again.
        /// </summary>
        public string Id = "0";

        public CarSell()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            DataGridViewComboBoxColumn ct = new DataGridViewComboBoxColumn();
            ct.HeaderText = Dictionary.GetProgLabel("car");
            ct.Width = 320;
            // Cells 0 to 2 are car, price and comment; Calc and Save read the price from cell 1.
            Grid1.Columns.Add(ct);
            string[] cols = { "price", "comment" };
            int[] widths = { 120, 300 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            LoadRefs();
            Clear();
        }

        static double D(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The serial must come first and contain no space, because Save and CellEndEdit recover it
        /// with Split(' ')[0]. Example: "17 : desc 4521" gives 17.
        /// </summary>
        static string CarText(string serial, string pno, string descx)
        {
            return serial + " : " + descx + " " + pno;
        }

        /// <summary>The cars for sale, and those already on this invoice.</summary>
        void LoadCars(string rf)
        {
            // Column 0 is the combo column added in the constructor.
            DataGridViewComboBoxColumn ct = (DataGridViewComboBoxColumn)Grid1.Columns[0];
            ct.Items.Clear();
            string w = "sell=0 or sell is null";
            // Cars already on invoice rf stay listed even though they are marked sold, so a loaded
            // invoice can show and keep them. An empty rf lists only unsold cars.
            if (rf != "") w += " or serial in (select item from scarinvd where id=" + Id + " and ref=" + rf + ")";
            List<List<string>> rs = DataAccess.ExecQuary("select serial,pno,descx from pcarinvd where " + w + " order by serial", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) ct.Items.Add(CarText(rs[i][0], rs[i][1], rs[i][2]));
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref from scarinv where id=" + Id + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
            LoadCars("");
            Staxp.Text = "0";
            Calc();
        }

        /// <summary>
        /// Example: prices 5000 and 7000 at Staxp 10 give t 12000, tax 1200 and a return of 13200.
        /// </summary>
        double Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
                if (!Grid1.Rows[i].IsNewRow) t += D(Grid1.Rows[i].Cells[1].Value);
            double tax = Math.Round(t * D(Staxp.Text) / 100, 2);
            Total.Text = t.ToString(App.Format);
            Staxv.Text = tax.ToString(App.Format);
            Amount.Text = (t + tax).ToString(App.Format);
            return t + tax;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],payee,comment,staxp from scarinv where id=" + Id + " and ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            // Replaces the list Clear built, so the invoice's own sold cars are in the combo
            // before rows are filled with their text.
            LoadCars(rf);
            Cref.Tag = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            Comment.Text = rs[1][2];
            Staxp.Text = rs[1][3];
            List<List<string>> ls = DataAccess.ExecQuary("select item,price,comment from scarinvd where id=" + Id + " and ref=" + rf + " order by serial", App.AlDataName);
            for (int i = 1; i < ls.Count; i++)
            {
                // One query per line rebuilds the combo text from the purchase record. If that car
                // row is gone, cell 0 stays empty and Save would skip the line.
                List<List<string>> car = DataAccess.ExecQuary("select pno,descx from pcarinvd where serial=" + ls[i][0], App.AlDataName);
                int r = Grid1.Rows.Add();
                if (car.Count > 1) Grid1.Rows[r].Cells[0].Value = CarText(ls[i][0], car[1][0], car[1][1]);
                Grid1.Rows[r].Cells[1].Value = ls[i][1];
                Grid1.Rows[r].Cells[2].Value = ls[i][2];
            }
            Calc();
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null) GetRec(Cref.SelectedItem.ToString());
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, this call stops here.
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            // Fills the price only when the car cell was edited and the price is still empty, so a
            // price the user typed is not overwritten.
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null && row.Cells[1].Value == null)
            {
                string serial = row.Cells[0].Value.ToString().Split(' ')[0];
                // The filled price is the car's purchase price, copied as text into the price
                // cell.
                row.Cells[1].Value = DataAccess.ExecVal("select price from pcarinvd where serial=" + serial, App.AlDataName);
            }
            Calc();
        }

        private void Staxp_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>Takes the invoice off the client's balance, frees its cars and deletes it.</summary>
        void Remove(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,amount*rate from scarinv where id=" + Id + " and ref=" + rf, App.TransName);
            List<string> sqls = new List<string>();
            // Uses "-", the opposite of Save's "+", to reverse the balance change. A missing,
            // empty or "0" payee skips it.
            if (rs.Count > 1 && rs[1][0] != "" && rs[1][0] != "0") sqls.Add(Item.GetUpdateBal(rs[1][0], Num(D(rs[1][1])), "-"));
            sqls.Add("delete from scarinv where id=" + Id + " and ref=" + rf);
            DataAccess.Exec(sqls, App.TransName);
            // The items are read before the scarinvd rows are deleted, because those rows are the
            // only record of which cars to set back to sell 0.
            List<List<string>> ls = DataAccess.ExecQuary("select item from scarinvd where id=" + Id + " and ref=" + rf, App.AlDataName);
            sqls = new List<string>();
            // Each freed car is listed for sale again the next time LoadCars runs.
            for (int i = 1; i < ls.Count; i++) sqls.Add("update pcarinvd set sell=0 where serial=" + ls[i][0]);
            sqls.Add("delete from scarinvd where id=" + Id + " and ref=" + rf);
            DataAccess.Exec(sqls, App.AlDataName);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client");
                return;
            }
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
                string mx = DataAccess.ExecVal("select max(ref) from scarinv where id=" + Id, App.TransName);
                // Example: a largest ref of 41 gives "42"; with no invoices the query returns ""
                // and the first ref is "1".
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string payee = DataBase.GetComboSelection(Cpayee);
            string date = App.PrepDate(Edate.Value.Date);
            List<string> sqls = new List<string>();
            sqls.Add("insert into scarinv(id,ref,typed,[date],store,payee,pdesc,total,staxp,staxv,amount,comment,curr,rate) values(" + Id + "," + rf + ",3," + date + ",0," + payee + ",'" +
                Quote(Cpayee.Text) + "'," + Num(D(Total.Text)) + "," + Num(D(Staxp.Text)) + "," + Num(D(Staxv.Text)) + "," + Num(amount) + ",'" + Quote(Comment.Text) + "',1,1)");
            sqls.Add(Item.GetUpdateBal(payee, Num(amount), "+"));
            DataAccess.Exec(sqls, App.TransName);
            sqls = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Lines with no car chosen are skipped.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                string car = row.Cells[0].Value.ToString();
                string serial = car.Split(' ')[0];
                // Descx stores the full combo text, not the purchase description.
                sqls.Add("insert into scarinvd(id,ref,edate,payee,item,descx,price,comment) values(" + Id + "," + rf + "," + date + "," + payee + "," + serial + ",'" + Quote(car) + "'," +
                    Num(D(row.Cells[1].Value)) + ",'" + Quote(row.Cells[2].Value) + "')");
                // Remove has already freed the invoice's cars, so a car dropped from the grid
                // during an edit stays at sell 0; only cars still on the invoice are marked sold.
                sqls.Add("update pcarinvd set sell=1 where serial=" + serial);
            }
            DataAccess.Exec(sqls, App.AlDataName);
            LoadRefs();
            // Selecting the ref raises SelectedIndexChanged, so GetRec reloads the saved invoice
            // and its car list.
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
