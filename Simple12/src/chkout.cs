/*
 * Checks a room out. Croom lists the rooms of open check-ins. Choosing one, or changing the
 * check-out date, rebuilds Lst from the check-in and its unsettled room charges, meals, payments
 * and deposits, shows it in Grid1 and totals its balance. Calc derives the amount to pay from that
 * balance, Disc and Stax whenever they change. Saving writes a voucher header and one voucherd
 * line per folio entry on the TransName database, then closes the check-in, frees the room and
 * marks its entries settled on the AlDataName database. Chkin, Payee and Lst carry state from
 * GetRoom to SaveRec, so a room must be loaded before saving.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Hotel check-out of a room: the folio of its open check-in (its total for the nights stayed of those booked, room
    /// charges, meal subscriptions and payments out as due; payments in and unused deposits as
    /// paid, all at their rates) and the voucher for the balance (voucher, lines in voucherd
    /// with the folio types: 1 stay, 2 room charge, 5 paid out, 6 paid in, 9 meals, 10 deposit).
    /// Saving closes the check-in (leave 1), settles its entries (flag 1, deposits paidin 1)
    /// and frees the room.
    /// </summary>
    public partial class chkout : Form
    {
        /// <summary>
        /// Chkin holds the ref of the loaded open check-in, or empty when none is loaded, which
        /// Save_Click refuses; Payee holds its company ref as numeric text, 0 by default, and is
        /// written into the voucher.
        /// </summary>
        string Chkin = "", Payee = "0";
        /// <summary>
        /// Folio entries built by GetRoom; SaveRec turns each into one voucherd line.
        /// </summary>
        List<FolioDet> Lst = new List<FolioDet>();

        public chkout()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            string[] h = { "date", "desc", "debit", "credit" };
            int[] w = { 90, 300, 100, 100 };
            // Column order date, description, debit, credit matches the cells GetRoom fills.
            for (int i = 0; i < h.Length; i++) Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell(h[i]))].Width = w[i];
            Disc.TextChanged += new EventHandler(Calc);
            Stax.TextChanged += new EventHandler(Calc);
            // A new check-out date reloads the folio so the night count and stay charge follow it.
            Edate.ValueChanged += new EventHandler(Reload);
            Clear();
        }

        static string Num(string s)
        {
            double d;
            // Gives the trimmed text only when it parses as an invariant-culture number, else 0,
            // so values spliced into SQL or passed to Val are numeric; e.g. " 12.5 " gives "12.5"
            // and "12,5" or null gives "0".
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        static double Val(string s)
        {
            return double.Parse(Num(s), CultureInfo.InvariantCulture);
        }

        static string Esc(string s)
        {
            // Doubles single quotes for use inside quoted SQL literals; null becomes empty.
            return s == null ? "" : s.Replace("'", "''");
        }

        void LoadRooms()
        {
            Croom.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select [unit],name from chkin where leave=0 order by [unit]", App.AlDataName);
            // Starts at 1 because the first returned row is not data, as every query loop in this
            // class assumes; each open check-in's unit is listed with its name.
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            LoadRooms();
            Croom.SelectedIndex = -1;
            Reference.Text = "";
            Guest.Text = "";
            Company.Text = "";
            // Runs after the room selection is cleared, so the reload its ValueChanged triggers
            // finds no room and does nothing.
            Edate.Value = DateTime.Now;
            Grid1.Rows.Clear();
            Lst.Clear();
            Total.Text = "0";
            Disc.Text = "0";
            Stax.Text = "0";
            Amount.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Visa.Text = "";
            Chkno.Text = "";
            Chkin = "";
            Payee = "0";
        }

        void Calc(object sender, EventArgs e)
        {
            // Unparseable fields count as 0; e.g. Total 500, Disc 50, Stax 25 gives 475.
            Amount.Text = (Val(Total.Text) - Val(Disc.Text) + Val(Stax.Text)).ToString(CultureInfo.InvariantCulture);
        }

        void Add(string type, string rf, string date, string descx, double due, double paid)
        {
            FolioDet f = new FolioDet();
            f.Type = type;
            f.Reference = rf;
            f.Edate = date;
            f.Description = descx;
            f.Due = due.ToString(CultureInfo.InvariantCulture);
            f.Paid = paid.ToString(CultureInfo.InvariantCulture);
            // Every entry takes the room currently selected.
            f.Unit = DataBase.GetComboSelection(Croom);
            Lst.Add(f);
        }

        /// <summary>
        /// Each query must return ref, date, amount and description in that order; credit puts the
        /// amount in Paid, otherwise in Due.
        /// </summary>
        void Rows(string type, string sql, bool credit)
        {
            List<List<string>> rs = DataAccess.ExecQuary(sql, App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                double v = Val(rs[i][2]);
                Add(type, rs[i][0], App.AdjustDate(rs[i][1]), rs[i][3], credit ? 0 : v, credit ? v : 0);
            }
        }

        /// <summary>
        /// Builds the folio of the room's open check-in up to the check-out date.
        /// </summary>
        public void GetRoom(string unit)
        {
            Grid1.Rows.Clear();
            Lst.Clear();
            Chkin = "";
            string u = Esc(unit);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,name,arr,total*rate,company,dep from chkin where leave=0 and [unit]='" + u + "'", App.AlDataName);
            // With no open check-in for the unit, Chkin stays empty and the grid stays empty, so
            // saving is refused.
            if (rs.Count < 2) return;
            Chkin = Num(rs[1][0]);
            Guest.Text = rs[1][1];
            Payee = Num(rs[1][4]);
            // Payee went through Num, so the company lookup gets a number.
            Company.Text = DataAccess.ExecVal("select descx from company where ref=" + Payee, App.AlDataName);
            DateTime arr;
            if (!DateTime.TryParse(rs[1][2], out arr)) arr = Edate.Value;
            // Nights run from the arrival date to the check-out date, at least 1; an unreadable
            // arrival date uses the check-out date and so gives 1.
            int nights = (Edate.Value.Date - arr.Date).Days;
            if (nights < 1) nights = 1;
            DateTime dep;
            // Booked nights come from the stored departure, at least 1, or equal nights when it is
            // unreadable, so the full total is charged.
            int booked = DateTime.TryParse(rs[1][5], out dep) ? Math.Max(1, (dep.Date - arr.Date).Days) : nights;
            // The stay charge is total*rate prorated by nights over booked: a total of 900 booked
            // for 3 nights and left after 2 gives 900*2/3 = 600.
            Add("1", Chkin, App.AdjustDate(rs[1][2]), Dictionary.GetProgLabel("stay") + " " + nights, Val(rs[1][3]) * nights / booked, 0);
            string w = " where chkin=" + Chkin + " and [unit]='" + u + "'";
            // Only entries of this check-in and unit that are not yet settled are taken; a null
            // flag counts as unsettled.
            Rows("2", "select ref,edate,amount*rate,comments from rcharge" + w + " and (flag=0 or flag is null)", false);
            Rows("9", "select ref,edate,amount*rate,descx from msub" + w + " and (flag=0 or flag is null)", false);
            Rows("5", "select ref,edate,amount*rate,comments from paid" + w + " and typed=0 and (flag=0 or flag is null)", false);
            Rows("6", "select ref,edate,amount*rate,comments from paid" + w + " and typed=1 and (flag=0 or flag is null)", true);
            // Deposit amounts are taken as stored, without multiplying by a rate.
            Rows("10", "select ref,edate,amount,comments from deposit" + w + " and (paidin=0 or paidin is null)", true);
            double tot = 0;
            for (int i = 0; i < Lst.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Lst[i].Edate;
                Grid1.Rows[r].Cells[1].Value = Lst[i].Description;
                Grid1.Rows[r].Cells[2].Value = Lst[i].Due;
                Grid1.Rows[r].Cells[3].Value = Lst[i].Paid;
                // Balance is dues minus payments, so credits lower it and it can go negative.
                tot += Val(Lst[i].Due) - Val(Lst[i].Paid);
            }
            Total.Text = tot.ToString(CultureInfo.InvariantCulture);
            Calc(null, null);
        }

        public string SaveRec()
        {
            string unit = DataBase.GetComboSelection(Croom);
            string mx = DataAccess.ExecVal("select max(ref) from voucher where id=0", App.TransName);
            // The next voucher number is the highest ref with id 0 plus 1, or 1 when there is
            // none.
            Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            string rf = Reference.Text;
            string dt = App.PrepDate(Edate.Value);
            string curr = Num(DataBase.GetComboSelection(Curr));
            string rate = Rate.Text == "" ? "1" : Num(Rate.Text);
            double dep = 0;
            List<string> sql = new List<string>();
            for (int i = 0; i < Lst.Count; i++)
            {
                // Deposit entries are summed from Paid into the header's deposit column.
                if (Lst[i].Type == "10") dep += Val(Lst[i].Paid);
                // Line total is Due minus Paid, positive for charges and negative for payments in
                // and deposits.
                sql.Add("insert into voucherd(id,ref,payee,typed,refx,edate,[unit],descx,total,curr,rate) values(0," + rf + "," + Payee + "," + Lst[i].Type + "," +
                    Num(Lst[i].Reference) + "," + dt + ",'" + Esc(unit) + "','" + Esc(Lst[i].Description) + "'," +
                    (Val(Lst[i].Due) - Val(Lst[i].Paid)).ToString(CultureInfo.InvariantCulture) + "," + curr + "," + rate + ")");
            }
            // The header is inserted first in the batch, ahead of its lines.
            sql.Insert(0, "insert into voucher(id,ref,payee,edate,total,discv,staxv,amount,curr,rate,visa,chkno,rooms,ptype,deposit,cuser) values(0," + rf + "," +
                Payee + "," + dt + "," + Num(Total.Text) + "," + Num(Disc.Text) + "," + Num(Stax.Text) + "," + Num(Amount.Text) + "," + curr + "," + rate + ",'" +
                Esc(Visa.Text) + "','" + Esc(Chkno.Text) + "','" + Esc(unit) + "',0," + dep.ToString(CultureInfo.InvariantCulture) + "," +
                (App.CurUser == null ? "0" : Num(App.CurUser.Serial)) + ")");
            DataAccess.Exec(sql, App.TransName);
            string w = " where chkin=" + Chkin + " and [unit]='" + Esc(unit) + "'";
            List<string> upd = new List<string>();
            // Leave=1 drops the check-in from LoadRooms, and dep becomes the actual check-out
            // date.
            upd.Add("update chkin set leave=1,dep=" + dt + " where ref=" + Chkin + " and [unit]='" + Esc(unit) + "'");
            upd.Add("update rooms set status=1,chkin=0 where ref=" + Num(unit));
            // Marks every entry of this check-in and unit settled, using the same chkin and unit
            // filter that GetRoom used.
            upd.Add("update rcharge set flag=1" + w);
            upd.Add("update paid set flag=1" + w);
            upd.Add("update msub set flag=1" + w);
            upd.Add("update deposit set paidin=1" + w);
            // Closing runs as a second batch on the AlDataName database, after the voucher batch
            // on TransName.
            DataAccess.Exec(upd, App.AlDataName);
            return rf;
        }

        void Reload(object sender, EventArgs e)
        {
            if (Croom.SelectedItem != null) GetRoom(DataBase.GetComboSelection(Croom));
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            Reload(null, null);
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Chkin is empty until GetRoom finds an open check-in for the selected room.
            if (Croom.SelectedItem == null || Chkin == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            string rf = SaveRec();
            // Clear reloads the room list without the closed check-in and blanks Reference, so the
            // saved number is put back afterwards.
            Clear();
            Reference.Text = rf;
            Cursor = Cursors.Default;
        }
    }
}
