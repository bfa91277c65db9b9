/*
 * Records the payment of due cheques into a bank, undoes it, or marks a cheque as returned. The
 * constructor fills the bank and fee combos, and loadChecks lists cheques from apartchk due by
 * today, each carrying its payid in Stax. Save_Click accepts a cheque only while that payid is
 * empty or 0. It then writes a payment row to Table, points payid at the bank serial, lowers that
 * bank's bal by amount minus fee, and can save a cash entry for the fee. DelChk reverses these
 * steps, and button1_Click sets payid to -1 or 0.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Simple12
{
    public partial class instpay : Form
    {
        /// <summary>
        /// Table receives payment rows in Save_Click and is read and deleted from in DelChk, always
        /// through App.TransName.
        /// </summary>
        public string Table="ppayin";
        public string Tabled="papin";
        public int chkflag = 0;
        
        public instpay()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cbank, "6");
            DataBase.FillType(Cexpense, "7");
            loadChecks();
        }
        /// <summary>
        /// Id is written as-is into the id column of each inserted payment row.
        /// </summary>
        public string Id = "0";

        /// <summary>
        /// Doubles single quotes so a cheque number stays inside its quoted SQL literal; null
        /// becomes an empty string.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        
        private void Chkno_SelectedIndexChanged(object sender, EventArgs e)
        {
            Amount.Text = "";
            Ddate.Text = "";
            Payee.Text = "";
            // The fields are blanked first so an empty selection leaves nothing stale; Stax holds
            // payid, and -1 ticks checkBox1.
            if (Chkno.SelectedIndex != -1)
            {
                Item it = (Item)Chkno.SelectedItem;
                Amount.Text = it.Price;
                Ddate.Text = it.Disc1;
                Payee.Tag = it.Ref;
                Payee.Text = it.Limit;
                checkBox1.Checked = it.Stax == "-1";
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Because & binds tighter than &&, the casts run only once SelectedItem is non-null; a
            // payid already set to a bank serial or -1 skips saving with no message.
            if (Chkno.Text != "" & Chkno.SelectedItem != null && (string.IsNullOrEmpty(((Item)Chkno.SelectedItem).Stax) || ((Item)Chkno.SelectedItem).Stax == "0"))
            {
                if (Cbank.SelectedIndex == -1)
                {
                    string tt = "يجب تحديد بنك";
                    if (App.Lang == 1)
                        tt = "Bank  Should Be Defined";
                    MessageBox.Show(tt);
                }
                else
                {
                    // An empty fee becomes "0" so double.Parse succeeds and the later "0" checks
                    // read it as no fee.
                    if (Expense.Text == "")
                        Expense.Text = "0";
                    string dd = Pdate.Value.Day.ToString();
                    string mm = Pdate.Value.Month.ToString();
                    string sdd = dd;
                    if (sdd.Length == 1) sdd = "0" + sdd;
                    string smm = mm;
                    if (smm.Length == 1) smm = "0" + smm;
                    // Example: 5 March gives stmz "0305", while [month] and [day] get the unpadded
                    // 3 and 5.
                    string stmz = smm + sdd;

                    string std = "0";
                    string ss;
                    if (Cbank.SelectedIndex != -1)
                        std = DataBase.GetComboSelection(Cbank);
                    string curr = "0";
                    List<string> trans = new List<string>();
                    ss = "insert into " + Table + "(id,chkno,[date],payee,amount,expense,curr,rate,std,[month],[day]) values(" +
                          Id + ",'" +
                          Esc(Chkno.Text) + "','" + Pdate.Value.ToString(App.DateFormat) + "'," +
                          std + "," + double.Parse(Amount.Text).ToString() + "," + double.Parse(Expense.Text).ToString() + "," + curr + ",1,'" + stmz + "'," +
                          mm + "," + dd + ")";
                    trans.Add(ss);

                    // Runs at once on App.DataName, apart from the trans list; payamt is copied
                    // from apartchk's own amount column.
                    ss = "update apartchk set payid=" + std + ",payamt=amount where chkno='" + Esc(Chkno.Text) + "'";
                    DataAccess.Exec(ss, App.DataName);

                    double Amt = double.Parse(Amount.Text);
                    // Example: an amount of 1000 with a fee of 25 lowers the bank's bal by 975.
                    if (Expense.Text != "" & Expense.Text != "0")
                        Amt -= double.Parse(Expense.Text);
                    string cnt = "-";
                    ss = "update bal set bal=bal" + cnt + Amt.ToString() + " where serial=" + std;
                    trans.Add(ss);
                    // Sends the payment insert and the balance update together on App.TransName.
                    DataAccess.Exec(trans, App.TransName);

                    // A fee entry is made only when the fee is not "0" and both a bank and a fee
                    // type are chosen; its Ref and the enterprise serial are then stored as tref
                    // and tid on the payment row.
                    if (Expense.Text != "0" &
                        !(Cexpense.SelectedIndex == -1) & !(Cbank.SelectedIndex == -1))
                    { 
                        string trefid = DataAccess.ExecVal("select serial from enterprise where type=94",App.DataName);
                        MonyTrans mt = new MonyTrans(App.TransName);
                        mt.Amount = Expense.Text;
                        mt.Id = trefid;
                        mt.Date = Pdate.Value.ToString(App.DateFormat);
                        mt.Payee = DataBase.GetComboSelection(Cbank);
                        mt.Payeex = DataBase.GetComboSelection(Cexpense);
                        mt.Desc = Cbank.Text;
                        mt.Pdesc = Cexpense.Text;
                        mt.Comment = Dictionary.GetProgLabel("fees");
                        mt.Save();
                        string RRef = mt.Ref;
                        ss = "update " + Table + " set tref=" + RRef + ",tid=" + trefid + " where chkno='" + Esc(Chkno.Text) + "'";
                        DataAccess.Exec(ss, App.TransName);
                    }
                    string tx = "Done";
                    if (App.Lang == 0)
                        tx = "تم";

                    MessageBox.Show(tx);
                    // Reloading refreshes each item's Stax, so the cheque just paid now fails the
                    // payid check in Save_Click.
                    loadChecks();
                }
            }
            this.Cursor = Cursors.Default;
        }
        
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Chkno.Text != "")
            {
                DelChk();
                Clear();
                loadChecks();
            }
        }
        private void Clear()
        {
            checkBox1.Checked = false;
            Chkno.Text = "";
            Amount.Text = "";
            Ddate.Text = "";
            Payee.Tag = null;
            Payee.Text = "";
            Cbank.Text = "";
            Cbank.SelectedIndex = -1;
            Pdate.Value = DateTime.Now;
            Expense.Text = "";
        }
        /// <summary>
        /// Gives the bank back the amount the payment took from it, removes the fee's cash entry
        /// and the payment row and resets payid and payamt to 0, which also clears a returned mark
        /// of -1.
        /// </summary>
        private void DelChk()
        {
            List<List<string>> rows = DataAccess.ExecQuary("select payee,amount,expense,tref,tid from " + Table + " where chkno='" + Esc(Chkno.Text) + "'", App.TransName);
            // Row 0 is skipped as in loadChecks; payee holds the bank serial that Save_Click wrote
            // as std, so the same bank gets back amount minus fee.
            for (int i = 1; i < rows.Count; i++)
            {
                double Amt = double.Parse(rows[i][1]);
                if (rows[i][2] != "")
                    Amt -= double.Parse(rows[i][2]);
                DataAccess.Exec("update bal set bal=bal+" + Amt.ToString() + " where serial=" + rows[i][0], App.TransName);
                // An empty tref means no fee entry was made for this payment.
                if (rows[i][3] != "")
                    Business.DeleteMony(rows[i][3], rows[i][4], 0);
            }
            string ss = "delete from " + Table + " where chkno='" + Esc(Chkno.Text) + "'";
            DataAccess.Exec(ss, App.TransName);
            ss = "update apartchk set payid=0,payamt=0 where chkno='" + Esc(Chkno.Text) + "'";
            DataAccess.Exec(ss, App.DataName);
        }

        private void loadChecks()
        {
            Chkno.Items.Clear();
            // Lists only cheques due by today, whether paid or not; Item takes serial, payee and
            // chkno, with ddate, amount, pdescx and payid stored in Disc1, Price, Limit and Stax.
            List<List<string>> l = DataAccess.ExecQuary("select serial,payee,ddate,amount,chkno,pdescx,payid from apartchk where ddate<=" + App.PrepDate(DateTime.Now), App.DataName);
            for (int i = 1; i < l.Count; i++)
            {
                Item it = new Item(l[i][0], l[i][1], l[i][4]);
                it.Disc1 = l[i][2];
                it.Price = l[i][3];
                it.Limit = l[i][5];
                it.Stax = l[i][6];
                Chkno.Items.Add(it);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Chkno.Text != "")
            {
                string paid = "0";
                // Only payid changes here; no payment row or balance is touched.
                if (checkBox1.Checked)
                    paid = "-1";
                string ss = "update apartchk set payid=" + paid + " where chkno='" + Esc(Chkno.Text) + "'";
                DataAccess.Exec(ss, App.DataName);
                MessageBox.Show("done");
            }
        }
    }
}
