/*
 * Shows one room's current-stay account. The constructor titles the form with the room and builds
 * six fixed columns. It then walks the RoomDets entries in their given order, adding one grid row
 * per entry and carrying a running balance that ends in the Bal label.
 */
using System;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The account of the guest now in a room: charges and payments of the current stay (from
    /// RoomDets) with the running balance.
    /// </summary>
    public partial class rdetails : Form
    {
        public rdetails(string room)
        {
            InitializeComponent();
            App.Rtl(this);
            Head.Text = Dictionary.GetProgLabel("room") + " " + room;
            string[] cols = { "date", "reference", "desc", "debit", "credit", "balance" };
            int[] widths = { 90, 70, 260, 90, 90, 100 };
            // Headers come from Dictionary.GetProgLabell by key; cols and widths pair by index.
            for (int i = 0; i < cols.Length; i++)
            {
                int n = Grid1.Columns.Add("", Dictionary.GetProgLabell(cols[i]));
                Grid1.Columns[n].Width = widths[i];
            }
            RoomDets rd = new RoomDets(room);
            double bal = 0;
            for (int i = 0; i < rd.Dets.Count; i++)
            {
                RoomDet d = rd.Dets[i];
                // Debits raise and credits lower the balance: a 100 charge then a 40 payment shows
                // 100, then 60; with no entries Bal shows 0.
                bal += d.Debit - d.Credit;
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = d.Date.ToShortDateString();
                Grid1.Rows[r].Cells[1].Value = d.Ref;
                Grid1.Rows[r].Cells[2].Value = d.Descx;
                Grid1.Rows[r].Cells[3].Value = d.Debit.ToString(App.Format);
                Grid1.Rows[r].Cells[4].Value = d.Credit.ToString(App.Format);
                Grid1.Rows[r].Cells[5].Value = bal.ToString(App.Format);
            }
            Bal.Text = bal.ToString(App.Format);
        }
    }
}
