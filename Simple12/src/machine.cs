/*
 * Edits machines. List1 shows the type 10 records, and picking one loads its enterprise record and
 * machine row into the fields. Save writes both back, then reloads the list and the record.
 * Reference.Tag holds the serial of the loaded record and is shared by Clear, GetRec, Save_Click
 * and Delete_Click; null means the fields describe a new machine. The item field is typed as a
 * code, and Icode.Tag holds the serial it resolves to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The machines: enterprise records of type 10 (ref, descx), as the machine planner and the
    /// machine reports list them, with their machine row (serial, serno, item, pprice, pdate,
    /// pline = the production line, type 9). Flag 1 is the maintenance module, whose machines
    /// have no production line.
    /// </summary>
    public partial class machine : Form
    {
        /// <summary>
        /// When 1, the production line field is hidden, so Cline stays unselected and the line is
        /// saved as 0.
        /// </summary>
        public int Flag = 0;

        public machine(int flag)
        {
            InitializeComponent();
            App.Rtl(this);
            Flag = flag;
            DataBase.FillType(Cline, "9");
            if (Flag == 1)
            {
                label7.Visible = false;
                Cline.Visible = false;
            }
            LoadAll();
            Clear();
        }

        /// <summary>
        /// Parses in the current culture and writes the number in invariant form for the SQL; text
        /// that does not parse becomes "0". Under a culture with a comma decimal, "12,5" gives
        /// "12.5".
        /// </summary>
        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        void LoadAll()
        {
            List1.Items.Clear();
            DataBase.FillType(List1, "10");
        }

        /// <summary>
        /// Clearing Icode.Text also fires Icode_TextChanged, which resets Icode.Tag and the item
        /// description.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Reference.Tag = null;
            Descx.Text = "";
            Serno.Text = "";
            Icode.Text = "";
            Pprice.Text = "";
            Pdate.Value = DateTime.Now;
            Cline.SelectedIndex = -1;
        }

        public void GetRec(string serial)
        {
            Clear();
            Item it = Item.GetBySerial(serial);
            if (it.Serial == null) return;
            Reference.Tag = serial;
            Reference.Text = it.Ref;
            Descx.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select serno,item,pprice,pdate,pline from machine where serial=" + serial, App.DataName);
            // A machine may have no machine row; then only its code and name are shown.
            if (rs.Count < 2) return;
            Serno.Text = rs[1][0];
            // The row stores the item's serial, while the field shows its code. Setting the text
            // fires Icode_TextChanged, which looks the code up again to restore Icode.Tag. An
            // empty value or 0 means no item.
            if (rs[1][1] != "" && rs[1][1] != "0") Icode.Text = Item.GetBySerial(rs[1][1]).Ref;
            Pprice.Text = rs[1][2];
            DateTime d;
            if (DateTime.TryParse(rs[1][3], out d)) Pdate.Value = d;
            DataBase.SetComboSelection(Cline, rs[1][4]);
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text == "") return;
            // A code that finds no description leaves Tag null, and Save_Click then stores item 0.
            Item it = Item.GetByRef(Icode.Text, 0);
            if (it.Descx != "")
            {
                Icode.Tag = it.Serial;
                Idescription.Text = it.Descx;
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Not Deifned");
                return;
            }
            string serial;
            if (Reference.Tag == null)
                serial = Item.SaveNew(DataItem.GetTypeCode("10"), Descx.Text, "10", Reference.Text, "enterprise", App.DataName);
            else
            {
                serial = Reference.Tag.ToString();
                DataAccess.Exec("update enterprise set ref='" + Quote(Reference.Text) + "',descx='" + Quote(Descx.Text) + "' where serial=" + serial, App.DataName);
            }
            string line = DataBase.GetComboSelection(Cline);
            List<string> sqls = new List<string>();
            // The machine row is replaced rather than updated, so a machine saved earlier without
            // one gets it now.
            sqls.Add("delete from machine where serial=" + serial);
            sqls.Add("insert into machine(serial,serno,item,pprice,pdate,pline) values(" + serial + ",'" + Quote(Serno.Text) + "'," + (Icode.Tag == null ? "0" : Icode.Tag.ToString()) + "," +
                Num(Pprice.Text) + "," + App.PrepDate(Pdate.Value) + "," + (line == "" ? "0" : line) + ")");
            DataAccess.Exec(sqls, App.DataName);
            LoadAll();
            // Reloading sets Reference.Tag to the serial, so a second save updates this record
            // instead of creating another.
            GetRec(serial);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Tag == null || !Wind.Assert()) return;
            string serial = Reference.Tag.ToString();
            DataAccess.Exec("delete from machine where serial=" + serial, App.DataName);
            DataAccess.Exec("delete from enterprise where serial=" + serial, App.DataName);
            Clear();
            LoadAll();
        }
    }
}
