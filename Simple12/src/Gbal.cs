using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The gold stock on hand: for each item, its opening pieces and weight (goldb: snum,
    /// sweight, as the gold opening screen stores them) plus purchases and sales returns, less
    /// purchase returns and sales (goldinvd by kind), in one store when chosen. Tot shows the
    /// total weight.
    /// </summary>
    public partial class Gbal : Form
    {
        public Gbal()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cstore, "1");
            string[] cols = { "code", "desc", "num", "weight" };
            int[] widths = { 120, 360, 120, 140 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>Fills the grid and returns the total weight on hand.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string store = Cstore.SelectedIndex == -1 ? "" : " and store=" + DataBase.GetComboSelection(Cstore);
            Dictionary<string, double[]> bal = new Dictionary<string, double[]>();
            List<string> order = new List<string>();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,sum(snum),sum(sweight) from goldb where 1=1" + store + " group by serial", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                if (rs[i][0] == "") continue;
                bal[rs[i][0]] = new double[] { D(rs[i][1]), D(rs[i][2]) };
                order.Add(rs[i][0]);
            }
            rs = DataAccess.ExecQuary("select item,typed,sum(num),sum(weight) from goldinvd where 1=1" + store + " group by item,typed", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                if (rs[i][0] == "") continue;
                if (!bal.ContainsKey(rs[i][0]))
                {
                    bal[rs[i][0]] = new double[] { 0, 0 };
                    order.Add(rs[i][0]);
                }
                double sign = rs[i][1] == "1" || rs[i][1] == "4" ? 1 : -1;
                bal[rs[i][0]][0] += sign * D(rs[i][2]);
                bal[rs[i][0]][1] += sign * D(rs[i][3]);
            }
            double tot = 0;
            foreach (string serial in order)
            {
                Item it = Item.GetBySerial(serial);
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = it.Ref;
                Grid1.Rows[r].Cells[1].Value = it.Descx;
                Grid1.Rows[r].Cells[2].Value = bal[serial][0].ToString();
                Grid1.Rows[r].Cells[3].Value = bal[serial][1].ToString(App.Format);
                tot += bal[serial][1];
            }
            Tot.Text = tot.ToString(App.Format);
            return tot;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetAll();
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
