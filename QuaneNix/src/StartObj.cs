using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Opening balance of one account (a cash box, bank, ...): a debit is stored positive and a
    /// credit negative in bal.start, and the current balance moves by the change.
    /// </summary>
    public partial class StartObj : Form
    {
        string Serial;

        public StartObj(string serial)
        {
            Serial = serial;
            InitializeComponent();
            App.Rtl(this);
            Debit.Text = "0";
            Credit.Text = "0";
            if (Serial == "") return;
            Descx.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Serial, App.DataName);
            string st = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            double v;
            if (double.TryParse(st, out v))
            {
                if (v >= 0) Debit.Text = v.ToString();
                else Credit.Text = (-v).ToString();
            }
        }

        /// <summary>
        /// The opening balance the boxes hold: debit minus credit.
        /// </summary>
        public double Start()
        {
            double d, c;
            double.TryParse(Debit.Text, out d);
            double.TryParse(Credit.Text, out c);
            return d - c;
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Serial == "") return;
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
            Close();
        }

        public void SaveRec()
        {
            string bal = Start().ToString();
            string cnt = DataAccess.ExecVal("select count(*) from bal where serial=" + Serial, App.TransName);
            if (cnt != "" && cnt != "0")
                DataAccess.Exec("update bal set bal=bal-start+(" + bal + "),start=" + bal + " where serial=" + Serial, App.TransName);
            else
            {
                List<List<string>> en = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + Serial, App.DataName);
                if (en.Count > 1)
                    DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal) values(" + Serial + ",'" + en[1][0].Replace("'", "''") + "','" + en[1][1].Replace("'", "''") + "'," +
                        en[1][2] + "," + bal + "," + bal + ")", App.TransName);
            }
        }
    }
}
