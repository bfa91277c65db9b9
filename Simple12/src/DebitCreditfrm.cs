using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Debit (type 3, table debits) or credit (type 1, table credits) transaction on an account,
    /// kept in the database DbName. Saving goes through DebitsCredits, which moves the payee's
    /// balance by the amount and writes the daily record.
    /// </summary>
    public partial class DebitCreditfrm : Form
    {
        public int Type = 3;
        public string DbName = App.TransName;
        public string Id = "0";

        public DebitCreditfrm(int type, string dbname)
        {
            Type = type;
            DbName = dbname;
            InitializeComponent();
            App.Rtl(this);
            if (Type == 1) Head.Text = Dictionary.GetProgLabel("credittrans");
            List<DataItem> types = DataItem.GetTypes();
            for (int i = 0; i < types.Count; i++) Ctype.Items.Add(types[i]);
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Clear();
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Total.Text = "0";
            Stax.Text = "0";
            Dtax.Text = "0";
            Rate.Text = "1";
            Comment.Text = "";
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cpayee.Items.Clear();
            if (Ctype.SelectedItem != null)
            {
                DataItem t = (DataItem)Ctype.SelectedItem;
                DataBase.FillType(Cpayee, int.Parse(t.Type).ToString());
            }
        }

        private static double Num(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        /// <summary>
        /// Amount = total + sales tax - deducted tax.
        /// </summary>
        public double Calc()
        {
            double amount = Num(Total.Text) + Num(Stax.Text) - Num(Dtax.Text);
            Amount.Text = amount.ToString(App.Format);
            if (Amount.Text == "") Amount.Text = "0";
            return amount;
        }

        private void Calc_Changed(object sender, EventArgs e)
        {
            Calc();
        }

        public void GetRec(string rf)
        {
            Clear();
            DebitsCredits dc = new DebitsCredits(Type, Id, rf, DbName);
            if (dc.Ref == "") return;
            Reference.Text = dc.Ref;
            DateTime d;
            if (DateTime.TryParse(dc.Date, out d)) Edate.Value = d;
            string ptype = DataAccess.ExecVal("select type from enterprise where serial=" + dc.Payee, App.DataName);
            for (int i = 0; i < Ctype.Items.Count; i++)
            {
                if (ptype != "" && int.Parse(((DataItem)Ctype.Items[i]).Type).ToString() == ptype) { Ctype.SelectedIndex = i; break; }
            }
            DataBase.SetComboSelection(Cpayee, dc.Payee);
            Total.Text = dc.Total;
            Stax.Text = dc.Staxv;
            Dtax.Text = dc.Dtaxv;
            DataBase.SetComboSelection(Curr, dc.Curr);
            Rate.Text = dc.Rate;
            Comment.Text = dc.Comment;
            Calc();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            DebitsCredits dc = new DebitsCredits(Type, Id, DbName);
            dc.Ref = Reference.Text;
            dc.Date = Edate.Value.ToString(App.DateFormat);
            dc.Month = Edate.Value.Month.ToString();
            dc.Payee = DataBase.GetComboSelection(Cpayee);
            dc.Total = Num(Total.Text).ToString();
            dc.Staxv = Num(Stax.Text).ToString();
            dc.Dtaxv = Num(Dtax.Text).ToString();
            dc.Amount = Calc().ToString();
            if (Curr.SelectedIndex != -1) dc.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") dc.Rate = Num(Rate.Text).ToString();
            dc.Comment = Comment.Text;
            Reference.Text = dc.Save();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DebitsCredits.Delete(Id, Reference.Text, "0", Type, DbName);
                Clear();
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            Search s = new Search(Type == 3 ? 110 : 111, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }
    }
}
