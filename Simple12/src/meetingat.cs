/*
 * Records one owner's attendance at the highest-ref meeting and prints sheets for it. The
 * constructor picks the meeting into Mtxt, typing a unit ref in Ref fills the owner's name, units
 * and meters total, and enables Save only if no attendance row exists yet for that meeting and
 * owner. Save inserts the row and then prints, while Print only prints. printIt runs one prnt per
 * meetingsd row, and each prnt calls back into Prep, which reads Band and the labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using printing;
using app=QuaneNix.App;
using DataAccess = QuaneNix.DataAccess;

namespace Simple12
{
    public partial class meetingat : Form
    {
        private string Band = "";
        public meetingat()
        {
            InitializeComponent();
            App.Rtl(this);
            // Rows come back highest ref first, and the code skips row 0, so x[1] is the first
            // data row; Mtxt.Tag keeps that meeting's ref for the check, Save and printIt.
            var x = DataAccess.ExecQuary("select ref,descx from meetings order by ref desc", app.DataName);
            if (x.Count > 1)
            {
                Mtxt.Text = x[1][1];
                Mtxt.Tag = x[1][0];
            }
        }

        private void Ref_TextChanged(object sender, EventArgs e)
        {
            // All fields are cleared first so that a ref with no owner, which returns at the next
            // check, leaves nothing from the previous lookup on screen.
            Owner.Text = "";
            Descx.Text = "";
            Unitd.Text = "";
            Meters.Text = "";
            Comment.Text = "";

            Owner.Text = DataAccess.ExecVal("select owner from runits where ref='" + Ref.Text.Replace("'", "''") + "'", app.DataName );
            if (Owner.Text == "") return;
            Descx.Text = DataAccess.ExecVal("select descx from custb where serial=" + Owner.Text, app.DataName );
            string T = "";
            double M=0;
            var x = DataAccess.ExecQuary("select ref,meters from runits where owner=" + Owner.Text, app.DataName);
            // Units A1 with 120 meters and A2 with blank meters give "A1(120)\nA2()" and M = 120,
            // since blank meters are skipped rather than parsed.
            for (int i = 1;i< x.Count;i++)
            {
                if (T != "") T += "\n";
                T += x[i][0] + "(" + x[i][1] + ")";
                if (x[i][1] != "") M += double.Parse(x[i][1]);
            }
            Unitd.Text = T;
            Meters.Text=M.ToString(app.Format);
            if (Mtxt.Tag == null) return;
            string N = DataAccess.ExecVal("select count(*) from meetattend where ref="+Mtxt.Tag.ToString()+
                " and ownerd="+Owner.Text, app.DataName);
            // A count of 0 or an empty result allows Save, so a second attendance row for the same
            // meeting and owner is blocked.
            if (N == "0" || N=="") Save.Enabled = true;
            else Save.Enabled = false;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Mtxt.Text != "" & Descx.Text != "")
            {
                // Save stays disabled after the insert until Ref changes and the count check runs
                // again.
                Save.Enabled = false;
                string cmd = "insert into meetattend(ref,ownerd,comment,edate) values(" + Mtxt.Tag.ToString() + "," + Owner.Text
               + ",'" + Comment.Text.Replace("'", "''") + "','" + DateTime.Now.ToString(app.DateFormat) + "')";
                DataAccess.Exec(cmd, app.DataName );
                printIt();
            }
            else
                MessageBox.Show("خطأ بالبيانات");
        }

        private void Print_Click(object sender, EventArgs e)
        {
            if (Mtxt.Text != "" & Descx.Text != "")
            {
                printIt();
            }
            else
                MessageBox.Show("خطأ بالبيانات");
        }
        /// <summary>
        /// The prnt instance calls Prep to fill its fields, so Band is read as it stands at that
        /// moment.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Meet", Mtxt.Text);
            pr.SetVal("RepHeader", "Band", Band);
            pr.SetVal("RepHeader", "Name", Descx.Text);
            pr.SetVal("RepHeader", "Units", Unitd.Text);
            pr.SetVal("RepHeader", "Meters", Meters.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("Sumery", "paid", "");
        }
        private void printIt()
        {
            Band = Descx.Text;
            var x = DataAccess.ExecQuary("select ser,descx from meetingsd where ref=" + Mtxt.Tag.ToString(), app.DataName);
            for (int i = 1; i < x.Count; i++)
            {
                // Row i uses template band{i}.xml with Band set to that row's descx, so with no
                // meetingsd rows nothing prints.
                Band = x[i][1];
                var R = new prnt("band" + i.ToString() + ".xml", Prep);
                R.MdiParent = this.MdiParent;
                R.Print(1);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Mtxt.Text != "" & Descx.Text != "")
            { }
            else
                MessageBox.Show("خطأ بالبيانات");

        }

        private void Rep_Click(object sender, EventArgs e)
        {
            var p = new meetrep();
            p.StartPosition = FormStartPosition.CenterScreen;
            p.ShowDialog();
        }
    }
}
