using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Money transfer screen: moves an amount from one account (bank, cash, client, ...) to
    /// another. Id is the serial of the transfer kind (enterprise type 94); the record is kept
    /// and posted by MonyTrans.
    /// </summary>
    public partial class monytrans : Form
    {
        public string Id = "0";

        public monytrans(string id)
        {
            Id = id;
            // An empty or "0" id falls back to the serial of the enterprise row of type 94. If no
            // such row exists, the next line turns the empty result back into "0".
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=94", App.DataName);
            if (Id == "") Id = "0";
            InitializeComponent();
            App.Rtl(this);
            List<DataItem> types = DataItem.GetTypes();
            for (int i = 0; i < types.Count; i++)
            {
                Ctypef.Items.Add(types[i]);
                Ctypet.Items.Add(types[i]);
            }
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Clear();
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cfrom.SelectedIndex = -1;
            Cto.SelectedIndex = -1;
            Amount.Text = "0";
            Rate.Text = "1";
            Comment.Text = "";
        }

        private void Ctypef_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cfrom.Items.Clear();
            // The type is run through int.Parse and back to text so the filter gets it without
            // leading zeros, e.g. "03" becomes "3".
            if (Ctypef.SelectedItem != null)
                DataBase.FillType(Cfrom, int.Parse(((DataItem)Ctypef.SelectedItem).Type).ToString());
        }

        private void Ctypet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cto.Items.Clear();
            if (Ctypet.SelectedItem != null)
                DataBase.FillType(Cto, int.Parse(((DataItem)Ctypet.SelectedItem).Type).ToString());
        }

        private static void SetType(ComboBox types, string serial)
        {
            string t = DataAccess.ExecVal("select type from enterprise where serial=" + serial, App.DataName);
            for (int i = 0; i < types.Items.Count; i++)
            {
                // The item type is normalised the same way before it is compared with the stored
                // type. An empty stored type selects nothing.
                if (t != "" && int.Parse(((DataItem)types.Items[i]).Type).ToString() == t) { types.SelectedIndex = i; break; }
            }
        }

        public void GetRec(string rf)
        {
            Clear();
            MonyTrans mt = new MonyTrans(App.TransName, Id, rf);
            // An empty Ref means no record was found, and the form stays cleared.
            if (mt.Ref == "") return;
            Reference.Text = mt.Ref;
            DateTime d;
            if (DateTime.TryParse(mt.Date, out d)) Edate.Value = d;
            // The type is set before the payee so that Cfrom holds that type's accounts when the
            // payee is looked up in it.
            SetType(Ctypef, mt.Payee);
            DataBase.SetComboSelection(Cfrom, mt.Payee);
            SetType(Ctypet, mt.Payeex);
            DataBase.SetComboSelection(Cto, mt.Payeex);
            Amount.Text = mt.Amount;
            DataBase.SetComboSelection(Curr, mt.Curr);
            Rate.Text = mt.Rate;
            Comment.Text = mt.Comment;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            double amount;
            // Both accounts must be chosen and the amount must parse. An empty rate or currency is
            // allowed.
            if (Cfrom.SelectedIndex == -1 || Cto.SelectedIndex == -1 || !double.TryParse(Amount.Text, out amount))
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            MonyTrans mt = new MonyTrans(App.TransName);
            mt.Id = Id;
            mt.Ref = Reference.Text;
            mt.Date = Edate.Value.ToString(App.DateFormat);
            mt.Payee = DataBase.GetComboSelection(Cfrom);
            mt.Payeex = DataBase.GetComboSelection(Cto);
            mt.Amount = amount.ToString();
            if (Curr.SelectedIndex != -1) mt.Curr = DataBase.GetComboSelection(Curr);
            double rate;
            if (double.TryParse(Rate.Text, out rate)) mt.Rate = rate.ToString();
            mt.Desc = Cfrom.Text;
            mt.Pdesc = Cto.Text;
            mt.Comment = Comment.Text;
            mt.Save();
            Reference.Text = mt.Ref;
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                Business.DeleteMony(Reference.Text, Id, 0);
                Clear();
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The search dialog writes the chosen reference into this throwaway box. Empty text
            // means nothing was picked.
            TextBox t = new TextBox();
            Search s = new Search(8, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }
    }
}
