using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The specification lines (name and value) of a data record, kept in objsspecs under the
    /// record's serial as ref, the way the farm objects keep theirs.
    /// </summary>
    public partial class objdets : Form
    {
        int Type;
        string Serial;

        public objdets(int type, string serial)
        {
            Type = type;
            Serial = serial;
            InitializeComponent();
            App.Rtl(this);
            Descx.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Serial, App.DataName);
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[n].Width = 220;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 360;
            List<List<string>> rs = DataAccess.ExecQuary("select descx,specs from objsspecs where serial=0 and serx=0 and ref=" + Serial + " order by refx", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
            }
        }

        void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<string> sqls = new List<string>();
            sqls.Add("delete from objsspecs where serial=0 and serx=0 and ref=" + Serial);
            int k = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                k++;
                sqls.Add("insert into objsspecs(serial,serx,ref,refx,descx,specs) values(0,0," + Serial + "," + k + ",'" + r.Cells[0].Value.ToString().Replace("'", "''") + "','" +
                    Convert.ToString(r.Cells[1].Value).Replace("'", "''") + "')");
            }
            DataAccess.Exec(sqls, App.DataName);
            Cursor = Cursors.Default;
            Close();
        }
    }
}
