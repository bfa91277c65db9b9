using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A room maintenance entry (roomment): the room, the kind of maintenance (rment), its status,
    /// the period, the contractor and the cost. The maintenance plan shows the entries by month.
    /// </summary>
    public partial class roomment : Form
    {
        public roomment()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Croom.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            LoadTypes();
            Cstatus.Items.Add(Dictionary.GetProgLabel("planned"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("done"));
            DataBase.FillType(Cpayee, "4");
            DataBase.FillCurr(Curr);
            Clear();
        }

        void Clear()
        {
            Reference.Text = "";
            Croom.SelectedIndex = -1;
            Mtype.SelectedIndex = -1;
            Cstatus.SelectedIndex = 0;
            Cpayee.SelectedIndex = -1;
            Fdate.Value = DateTime.Now;
            Tdate.Value = DateTime.Now;
            Fhour.Text = "";
            Thour.Text = "";
            Amount.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
        }

        static void Select(ComboBox c, string serial)
        {
            for (int i = 0; i < c.Items.Count; i++)
                if (((Item)c.Items[i]).Serial == serial) { c.SelectedIndex = i; return; }
        }

        public void SetRoom(string room)
        {
            Select(Croom, room);
        }

        /// <summary>
        /// Puts the period on the first of that month of the year.
        /// </summary>
        public void SetMonth(string month)
        {
            int m;
            if (!int.TryParse(month, out m) || m < 1 || m > 12) return;
            int y;
            if (!int.TryParse(App.TransName, out y)) y = DateTime.Now.Year;
            Fdate.Value = new DateTime(y, m, 1);
            Tdate.Value = Fdate.Value;
        }

        static double Num(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select room,mtype,status,payee,amount,curr,rate,fdate,tdate,fhour,thour from roomment where ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Select(Croom, rs[1][0]);
            Select(Mtype, rs[1][1]);
            int st;
            if (int.TryParse(rs[1][2], out st) && st >= 0 && st < Cstatus.Items.Count) Cstatus.SelectedIndex = st;
            DataBase.SetComboSelection(Cpayee, rs[1][3]);
            Amount.Text = rs[1][4];
            DataBase.SetComboSelection(Curr, rs[1][5]);
            Rate.Text = rs[1][6];
            DateTime d;
            if (DateTime.TryParse(rs[1][7], out d)) Fdate.Value = d;
            if (DateTime.TryParse(rs[1][8], out d)) Tdate.Value = d;
            Fhour.Text = rs[1][9];
            Thour.Text = rs[1][10];
        }

        // The kinds of maintenance (rment) that a saved entry needs are entered here, as the guest
        // profile enters its lists.
        void AddType_Click(object sender, EventArgs e)
        {
            new dataenter(new List<Item> { new Item("rment", App.AlDataName, Dictionary.GetProgLabel("type")) }).ShowDialog();
            LoadTypes();
        }

        void LoadTypes()
        {
            Mtype.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rment order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Mtype.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Croom.SelectedItem == null || Mtype.SelectedItem == null)
            {
                MessageBox.Show("Incomplete Data");
                return;
            }
            Cursor = Cursors.WaitCursor;
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from roomment", App.TransName);
                Reference.Text = mx == "" ? "1" : (int.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from roomment where ref=" + Reference.Text, App.TransName);
            string payee = Cpayee.SelectedIndex == -1 ? "0" : DataBase.GetComboSelection(Cpayee);
            string curr = Curr.SelectedIndex == -1 ? "0" : DataBase.GetComboSelection(Curr);
            DataAccess.Exec("insert into roomment(ref,edate,room,mtype,status,payee,amount,curr,rate,fdate,tdate,fhour,thour) values(" + Reference.Text + ",'" +
                DateTime.Now.ToString(App.DateFormat) + "','" + ((Item)Croom.SelectedItem).Serial.Replace("'", "''") + "'," + ((Item)Mtype.SelectedItem).Serial + "," +
                Cstatus.SelectedIndex + "," + payee + "," + Num(Amount.Text) + "," + curr + "," + (Rate.Text == "" ? 1 : Num(Rate.Text)) + ",'" +
                Fdate.Value.ToString(App.DateFormat) + "','" + Tdate.Value.ToString(App.DateFormat) + "','" + Fhour.Text.Replace("'", "''") + "','" + Thour.Text.Replace("'", "''") + "')", App.TransName);
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from roomment where ref=" + Reference.Text, App.TransName);
                Clear();
            }
        }
    }
}
