using System;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Balance repair: rebuilds the item balances and/or the account balances of the year from
    /// the transactions up to the chosen date.
    /// </summary>
    public partial class Fixx : Form
    {
        public Fixx()
        {
            InitializeComponent();
            App.Rtl(this);
            Edate.Value = new DateTime(int.Parse(App.TransName), 12, 31);
            Items.Checked = true;
            Accounts.Checked = true;
        }

        void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Items.Checked) Business.UpdateItemsBals(Edate.Value);
            if (Accounts.Checked) Business.UpdateCsBals(Edate.Value);
            Cursor = Cursors.Default;
            MessageBox.Show(App.Lang == 0 ? "تم" : "Done");
        }
    }
}
