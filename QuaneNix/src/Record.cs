using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The receipt record of a receiving note (pnote, pnoted as the receiving notes screen stores
    /// them): the note's date, supplier and store and its items with the quantity received, with
    /// a column for the quantity accepted and one for remarks, filled in on the screen and sent
    /// out with the rest of the record to print.
    /// </summary>
    public partial class Record : Form
    {
        public Record()
        {
            InitializeComponent();
            App.Rtl(this);
            string[] cols = { "code", "desc", "qty", "accepted", "comment" };
            int[] widths = { 110, 330, 90, 90, 200 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
                Grid1.Columns[c].ReadOnly = i < 3;
            }
            Grid1.AllowUserToAddRows = false;
            List<List<string>> rs = DataAccess.ExecQuary("select id,ref from pnote order by [date] desc,ref desc", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][1]));
        }

        static string Desc(string serial)
        {
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        /// <summary>Shows the receiving note's header and items.</summary>
        public void GetRec(string id, string rf)
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select [date],payee,store from pnote where id=" + id + " and ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Rdate.Text = App.AdjustDate(rs[1][0]);
            Payee.Text = Desc(rs[1][1]);
            Store.Text = Desc(rs[1][2]);
            List<List<string>> ls = DataAccess.ExecQuary("select item,qty from pnoted where id=" + id + " and ref=" + rf, App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                Item it = Item.GetBySerial(ls[i][0] == "" ? "0" : ls[i][0]);
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = it.Ref;
                Grid1.Rows[r].Cells[1].Value = it.Descx;
                Grid1.Rows[r].Cells[2].Value = ls[i][1];
                Grid1.Rows[r].Cells[3].Value = ls[i][1];
            }
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item n = Cref.SelectedItem as Item;
            if (n != null) GetRec(n.Serial, n.Ref);
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            Grid1.EndEdit();
            App.ShowExcel(Grid1);
        }
    }
}
