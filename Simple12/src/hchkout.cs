/*
 * Checks a patient out of a room. The room list holds only units with an open check-in. Picking
 * one loads that check-in and its account rows from RoomDets into the grid, and Total is their
 * net. Disc and Stax edits then recompute Amount. Saving writes the invoice header and its lines
 * to the transaction database, then updates roomchkin and rooms in the other database. Chkin,
 * Guest, Payee and Doctor carry the loaded check-in's keys from GetRoom to SaveRec, and Clear
 * resets them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Hospital check-out: the open check-in of the chosen room, its account as RoomDets draws it
    /// (stay, medicines, tests, labs, charges, payments), and the check-out invoice (chkout, lines
    /// in chkoutd) for the balance. Saving closes the check-in (leave 1) and frees the room.
    /// </summary>
    public partial class hchkout : Form
    {
        /// <summary>
        /// Chkin "" means no check-in is loaded, and Save_Click refuses to save then. The "0"
        /// defaults keep the numeric SQL values valid.
        /// </summary>
        string Chkin = "", Guest = "0", Payee = "0", Doctor = "0";

        public hchkout()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            // The column order (date, description, debit, credit) matches the cell indexes 0 to 3
            // that GetRoom fills.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Grid1.Columns[c].Width = 90;
            // Clear sets Disc and Stax to "0", which also runs Calc through these handlers.
            Disc.TextChanged += new EventHandler(Calc);
            Stax.TextChanged += new EventHandler(Calc);
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text if it parses as an invariant-culture number, else "0", so the
        /// result can be put into SQL unquoted. For example, " 12.5 " gives "12.5", while "abc" or
        /// "" gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// A failed parse leaves d at 0, so bad text counts as zero.
        /// </summary>
        static double Val(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        void LoadRooms()
        {
            Croom.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select [unit],descx from roomchkin where leave=0 order by [unit]", App.AlDataName);
            // Row 0 of the result is skipped here and in GetRoom, which reads its data from row 1.
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            LoadRooms();
            // Croom_SelectedIndexChanged ignores a null selection, so no room is loaded here.
            Croom.SelectedIndex = -1;
            Reference.Text = "";
            Patient.Text = "";
            Company.Text = "";
            Edate.Value = DateTime.Now;
            Grid1.Rows.Clear();
            Total.Text = "0";
            Disc.Text = "0";
            Stax.Text = "0";
            Amount.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Chkin = "";
            Guest = "0";
            Payee = "0";
            Doctor = "0";
        }

        void Calc(object sender, EventArgs e)
        {
            // Total 500, Disc 50 and Stax 15 give 500 - 50 + 15 = 465.
            Amount.Text = (Val(Total.Text) - Val(Disc.Text) + Val(Stax.Text)).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fills the account of the room's open check-in; Total is its debits less its credits.
        /// </summary>
        public void GetRoom(string unit)
        {
            Grid1.Rows.Clear();
            Chkin = "";
            // With no open check-in for the unit, the method returns with Chkin still "", which
            // blocks saving.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,patient,descx,company,doctor from roomchkin where leave=0 and [unit]='" + unit.Replace("'", "''") + "'", App.AlDataName);
            if (rs.Count < 2) return;
            Chkin = rs[1][0];
            Guest = Num(rs[1][1]);
            Patient.Text = rs[1][2];
            Payee = Num(rs[1][3]);
            Doctor = Num(rs[1][4]);
            // Payee has already passed through Num, so the lookup gets a number.
            Company.Text = DataAccess.ExecVal("select descx from authority where serial=" + Payee, App.AlDataName);
            RoomDets rd = new RoomDets(unit);
            double tot = 0;
            for (int i = 0; i < rd.Dets.Count; i++)
            {
                RoomDet d = rd.Dets[i];
                int r = Grid1.Rows.Add();
                // The RoomDet kept in Tag is what SaveRec turns into invoice lines.
                Grid1.Rows[r].Tag = d;
                Grid1.Rows[r].Cells[0].Value = d.Date == DateTime.MinValue ? "" : d.Date.ToShortDateString();
                Grid1.Rows[r].Cells[1].Value = d.Descx;
                Grid1.Rows[r].Cells[2].Value = d.Debit;
                Grid1.Rows[r].Cells[3].Value = d.Credit;
                // Two rows, one with debit 300 and one with credit 100, give a Total of 200.
                tot += d.Debit - d.Credit;
            }
            Total.Text = tot.ToString(CultureInfo.InvariantCulture);
            // Total has no TextChanged handler, so Amount must be refreshed here.
            Calc(null, null);
        }

        public string SaveRec()
        {
            string unit = DataBase.GetComboSelection(Croom);
            // The next reference is the current maximum plus 1, or 1 for an empty table; a maximum
            // of 41 gives 42.
            string mx = DataAccess.ExecVal("select max(ref) from chkout", App.TransName);
            Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            string rf = Reference.Text;
            string dt = App.PrepDate(Edate.Value);
            List<string> sql = new List<string>();
            // atax and dtax are always 0, and an empty Rate is stored as 1.
            sql.Add("insert into chkout(ref,id,[date],guest,descx,payee,doctor,room,total,disc,stax,atax,dtax,amount,curr,rate) values(" +
                rf + ",0," + dt + "," + Guest + ",'" + Patient.Text.Replace("'", "''") + "'," + Payee + "," + Doctor + ",'" +
                unit.Replace("'", "''") + "'," + Num(Total.Text) + "," + Num(Disc.Text) + "," + Num(Stax.Text) + ",0,0," +
                Num(Amount.Text) + "," + Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ")");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                RoomDet d = Grid1.Rows[i].Tag as RoomDet;
                if (d == null) continue;
                // Each line keeps the row's own date, and a row without a date takes the check-out
                // date.
                sql.Add("insert into chkoutd(ref,rf,typed,descx,debit,credit,[date],room) values(" + rf + "," + Num(d.Ref) + "," +
                    Num(d.Type) + ",'" + (d.Descx ?? "").Replace("'", "''") + "'," + d.Debit.ToString(CultureInfo.InvariantCulture) + "," +
                    d.Credit.ToString(CultureInfo.InvariantCulture) + "," + App.PrepDate(d.Date == DateTime.MinValue ? Edate.Value : d.Date) + "," + Num(unit) + ")");
            }
            // The header and all lines go to TransName in one Exec call. The two updates below go
            // separately to AlDataName.
            DataAccess.Exec(sql, App.TransName);
            // Stamps the check-out date as the departure of the loaded check-in.
            DataAccess.Exec("update roomchkin set leave=1,dep=" + dt + " where ref=" + Num(Chkin), App.AlDataName);
            DataAccess.Exec("update rooms set status=1,chkin=0 where ref=" + Num(unit), App.AlDataName);
            return rf;
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Croom.SelectedItem != null) GetRoom(DataBase.GetComboSelection(Croom));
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
            if (Croom.SelectedItem == null || Chkin == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            string rf = SaveRec();
            // Clear reloads the room list, so the checked-out unit no longer appears. It also
            // blanks Reference, so the saved number is shown again afterwards.
            Clear();
            Reference.Text = rf;
            Cursor = Cursors.Default;
        }
    }
}
