using System;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Adds an activity under Parent in a unit's activity tree (actlist), or edits Act when it is
    /// given. A child's code is its parent's code plus a four-digit number and its pid is the
    /// parent's code; the unit root has code "0".
    /// </summary>
    public partial class ActAdd : Form
    {
        string Unit;
        Item Papa;
        Item Act;

        public ActAdd(string unit, Item parent, Item act)
        {
            Unit = unit;
            Papa = parent;
            Act = act;
            InitializeComponent();
            App.Rtl(this);
            Parentd.Text = Papa.Descx;
            Hours.Text = "0";
            if (Act != null)
            {
                Descx.Text = Act.Descx;
                string h = DataAccess.ExecVal("select hours from actlist where serial=" + Act.Serial, App.UserName);
                if (h != "") Hours.Text = h;
            }
        }

        /// <summary>
        /// The next free child code under the parent code.
        /// </summary>
        public static string NewCode(string unit, string pcode)
        {
            string head = pcode == "0" ? "" : pcode;
            int n = 1;
            string c = DataAccess.ExecVal("select count(*) from actlist where unit=" + unit + " and code='" + (head + n.ToString("0000")).Replace("'", "''") + "'", App.UserName);
            while (c != "" && c != "0")
            {
                n++;
                c = DataAccess.ExecVal("select count(*) from actlist where unit=" + unit + " and code='" + (head + n.ToString("0000")).Replace("'", "''") + "'", App.UserName);
            }
            return head + n.ToString("0000");
        }

        void Save_Click(object sender, EventArgs e)
        {
            double hours;
            if (Descx.Text == "") return;
            if (!double.TryParse(Hours.Text, out hours)) hours = 0;
            string d = Descx.Text.Replace("'", "''");
            if (Act != null)
                DataAccess.Exec("update actlist set descx='" + d + "',hours=" + hours + " where serial=" + Act.Serial, App.UserName);
            else
            {
                string mx = DataAccess.ExecVal("select max(serial) from actlist", App.UserName);
                string serial = mx == "" ? "1" : (int.Parse(mx) + 1).ToString();
                string pcode = Papa.Code ?? "0";
                DataAccess.Exec("insert into actlist(unit,serial,descx,pid,code,hours) values(" + Unit + "," + serial + ",'" + d + "','" + pcode.Replace("'", "''") + "','" +
                    NewCode(Unit, pcode) + "'," + hours + ")", App.UserName);
            }
            Close();
        }
    }
}
