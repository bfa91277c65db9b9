using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Gifts given to a client (typed 3, tables ginv/ginvd) or gifts returned (typed 4, tables
    /// rginv/rginvd). The kind is 1 presents, 2 samples, 3 bonus. A gift takes its items out of
    /// the store, a returned gift puts them back.
    /// </summary>
    public partial class Gifts : Form
    {
        public string Typed = "3";
        public string Id = "0";
        string Table = "ginv", Tabled = "ginvd";

        public Gifts(string typed)
        {
            Typed = typed;
            if (Typed == "4")
            {
                Table = "rginv";
                Tabled = "rginvd";
            }
            InitializeComponent();
            App.Rtl(this);
            if (Typed == "4") Head.Text = Dictionary.GetProgLabel("giftsret");
            Ctype.Items.Add(Dictionary.GetProgLabel("presents"));
            Ctype.Items.Add(Dictionary.GetProgLabel("samples"));
            Ctype.Items.Add(Dictionary.GetProgLabel("bonus"));
            DataBase.FillType(Cstore, "1");
            DataBase.FillType(Cpayee, "5");
            ShapGrid();
            Clear();
        }

        void ShapGrid()
        {
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[n].Width = 100;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 400;
            Grid1.Columns[n].ReadOnly = true;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[n].Width = 100;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[n].Width = 100;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[n].Width = 120;
            Grid1.Columns[n].ReadOnly = true;
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Ctype.SelectedIndex = 0;
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            Cpayee.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "0";
        }

        static double Num(object v)
        {
            double d;
            if (v == null) return 0;
            double.TryParse(v.ToString(), out d);
            return d;
        }

        void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0 && row.Cells[0].Value != null)
            {
                Item it = Item.GetByRef(row.Cells[0].Value.ToString(), 3);
                if (it.Serial != null && it.Serial != "")
                {
                    row.Tag = it.Serial;
                    row.Cells[1].Value = it.Descx;
                    if (row.Cells[2].Value == null) row.Cells[2].Value = "1";
                    if (row.Cells[3].Value == null) row.Cells[3].Value = it.Price;
                }
            }
            Calc();
        }

        /// <summary>
        /// Line total = qty x price; the header total is their sum.
        /// </summary>
        public double Calc()
        {
            double total = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Tag == null) continue;
                double t = Num(Grid1.Rows[i].Cells[2].Value) * Num(Grid1.Rows[i].Cells[3].Value);
                Grid1.Rows[i].Cells[4].Value = t.ToString(App.Format);
                total += t;
            }
            Total.Text = total.ToString(App.Format);
            if (Total.Text == "") Total.Text = "0";
            return total;
        }

        /// <summary>
        /// The store balance statements for the saved lines of a note: sign "-" takes the
        /// quantities out, "+" puts them back.
        /// </summary>
        List<string> BalSqls(string rf, string sign)
        {
            List<string> sqls = new List<string>();
            List<List<string>> rs = DataAccess.ExecQuary("select item,store,qty+bonus,prop,unit from " + Tabled + " where id=" + Id + " and ref=" + rf, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                    sqls.Add(Item.GetUpdateBal(rs[i][0], rs[i][3], rs[i][4], rs[i][1], rs[i][2], sign));
                else
                    sqls.Add(Item.GetUpdateBal(rs[i][0], rs[i][1], rs[i][2], sign));
            }
            return sqls;
        }

        string Out { get { return Typed == "4" ? "+" : "-"; } }
        string Back { get { return Typed == "4" ? "-" : "+"; } }

        public void DeleteRec(string rf)
        {
            List<string> sqls = BalSqls(rf, Back);
            sqls.Add("delete from " + Table + " where id=" + Id + " and ref=" + rf);
            sqls.Add("delete from " + Tabled + " where id=" + Id + " and ref=" + rf);
            DataAccess.Exec(sqls, App.TransName);
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select date,type,store,payee,comment,total from " + Table + " where id=" + Id + " and ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            int k;
            if (int.TryParse(rs[1][1], out k) && k > 0 && k <= Ctype.Items.Count) Ctype.SelectedIndex = k - 1;
            DataBase.SetComboSelection(Cstore, rs[1][2]);
            DataBase.SetComboSelection(Cpayee, rs[1][3]);
            Comment.Text = rs[1][4];
            rs = DataAccess.ExecQuary("select item,descx,qty,price,total from " + Tabled + " where id=" + Id + " and ref=" + rf, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = rs[i][0];
                Grid1.Rows[n].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + rs[i][0], App.DataName);
                Grid1.Rows[n].Cells[1].Value = rs[i][1];
                Grid1.Rows[n].Cells[2].Value = rs[i][2];
                Grid1.Rows[n].Cells[3].Value = rs[i][3];
                Grid1.Rows[n].Cells[4].Value = rs[i][4];
            }
            Calc();
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Cstore.SelectedIndex == -1 || Cpayee.SelectedIndex == -1 || Grid1.Rows.Count < 2)
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the note and its lines (replacing the saved ones) and moves the store balances.
        /// </summary>
        public void SaveRec()
        {
            double total = Calc();
            if (Reference.Text != "") DeleteRec(Reference.Text);
            else
            {
                string mx = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                Reference.Text = mx == "" ? "1" : (int.Parse(mx) + 1).ToString();
            }
            string rf = Reference.Text;
            string date = Edate.Value.ToString(App.DateFormat);
            string kind = (Ctype.SelectedIndex + 1).ToString();
            string store = DataBase.GetComboSelection(Cstore);
            string payee = DataBase.GetComboSelection(Cpayee);
            List<string> sqls = new List<string>();
            sqls.Add("insert into " + Table + "(id,ref,typed,[type],[date],store,payee,pdesc,total,staxp,staxv,amount,comment,curr,rate) values(" + Id + "," + rf + "," + Typed + "," + kind +
                ",'" + date + "'," + store + "," + payee + ",'" + Cpayee.Text.Replace("'", "''") + "'," + total + ",0,0," + total + ",'" + Comment.Text.Replace("'", "''") + "',0,1)");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.Tag == null) continue;
                sqls.Add("insert into " + Tabled + "(id,ref,typed,[type],[date],store,payee,item,descx,price,qty,total,bonus,[prop],[unit],curr,rate) values(" + Id + "," + rf + "," + Typed + "," + kind +
                    ",'" + date + "'," + store + "," + payee + "," + r.Tag + ",'" + Convert.ToString(r.Cells[1].Value).Replace("'", "''") + "'," + Num(r.Cells[3].Value) + "," + Num(r.Cells[2].Value) + "," +
                    Num(r.Cells[4].Value) + ",0,0,0,0,1)");
            }
            DataAccess.Exec(sqls, App.TransName);
            DataAccess.Exec(BalSqls(rf, Out), App.TransName);
        }

        void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DeleteRec(Reference.Text);
                Clear();
            }
        }

        void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            Search s = new Search(Typed == "4" ? 99 : 9, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }
    }
}
