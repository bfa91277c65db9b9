/*
 * Edits client records: picking a list entry loads it through GetRec, Save writes the fields
 * through Client, and Delete removes rows by serial. The Serial label links these steps, so GetRec
 * sets it, Save sends and replaces it, and Delete parses it. Saving or deleting reloads the list
 * and clears the fields.
 */
using System;
using QuaneNix;
using System.Windows.Forms;

namespace Simple12
{
    /// <summary>
    /// Summary description for Clientd.
    /// </summary>
    public partial class Clientd : System.Windows.Forms.Form
    {
        public Clientd()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            App.Rtl(this);
            // Runs after InitializeComponent because it fills listBox1, which must already exist.
            LoadAuth();
        }

        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Discount.Text = "";
            Phone.Text = "";
            Serial.Text = "";
            Descx.Focus();
        }

        public void GetRec(string rf)
        {
            Cursor = Cursors.WaitCursor;
            // Clear runs first so no field keeps a value from the previous record, and it leaves
            // focus on Descx.
            Clear();
            var enter = new Client(rf);
            Serial.Text = rf;
            Ref.Text = enter.Ref;
            Descx.Text = enter.Descx;
            Discount.Text = enter.Discount;
            Phone.Text = enter.phone;
            Cursor = Cursors.Default;
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            var enter = new Client();
            enter.Serial = Serial.Text;
            enter.Ref = Ref.Text;
            enter.Descx = Descx.Text;
            // An empty Discount box is not assigned, so the Client keeps its own default.
            if (Discount.Text != "") enter.Discount = Discount.Text;
            enter.phone = Phone.Text;

            // Serial and Ref are refreshed from the saved Client before UpdateAcc reads them, and
            // only then cleared.
            Serial.Text = enter.Save();
            Ref.Text = enter.Ref;
            App.UpdateAcc("37", Serial.Text, Ref.Text, Descx.Text);
            LoadAuth();
            Clear();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // With & the right side is evaluated even when Ref is empty, so Wind.Assert() always
            // runs.
            if (Ref.Text != "" & Wind.Assert())
            {
                long serial;
                // Only a parsed long reaches the SQL text; if parsing fails nothing is deleted but
                // the list still reloads.
                if (long.TryParse(Serial.Text, out serial))
                {
                    DataAccess.Exec("delete from clients where serial=" + serial, App.AlDataName);
                    DataAccess.Exec("delete from enterprise where serial=" + serial, App.DataName);
                }
                LoadAuth();
            }

            Clear();
            Cursor = Cursors.Default;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var xx = (Item)listBox1.SelectedItem;
            if (xx == null) return;
            GetRec(xx.Ref);
        }

        private void LoadAuth()
        {
            listBox1.Items.Clear();

            var dt = DataAccess.ExecQuary("select serial,descx from clients", App.AlDataName);
            // Row 0 is skipped, so a 3-row result adds two items.
            for(var i = 1;i < dt.Count;i++)
            {
                var item = new Item(dt[i][0], dt[i][0], dt[i][1]);
                listBox1.Items.Add(item);
            }
        }
    }
}
