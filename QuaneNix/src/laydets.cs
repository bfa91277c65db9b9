using System;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Asks for the number (table or room) of a tile in a layout and writes it into the text box
    /// the caller passed; closing without OK leaves that box empty.
    /// </summary>
    public partial class laydets : Form
    {
        TextBox Tx;

        public laydets(TextBox tx)
        {
            Tx = tx;
            InitializeComponent();
            App.Rtl(this);
            No.Text = Tx.Text;
        }

        void Go_Click(object sender, EventArgs e)
        {
            Tx.Text = No.Text.Trim();
            Close();
        }

        void No_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Go_Click(sender, e);
        }
    }
}
