/*
 * Keeps the cars as enterprise records of type 3, with their maintenance rows in carsd. Each car
 * is also mirrored into the bus table of App.AlDataName. List1 is filled by DataBase.FillType, and
 * choosing an entry calls GetRec. GetRec clears the form, stores the car's serial in Reference.Tag
 * and loads its carsd rows. A null Reference.Tag marks a new car: Save inserts it, and otherwise
 * updates it. Save then replaces all carsd rows and the bus row and reloads. Delete removes the
 * car from all three tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The cars (and school buses): enterprise records of type 3 (ref = the plate, descx), which
    /// the trips, the car notes and the car reports choose from, with the car's periodic
    /// maintenance (carsd: serial = the car, descx, period, frequency).
    /// </summary>
    public partial class car : Form
    {
        public car()
        {
            InitializeComponent();
            App.Rtl(this);
            string[] cols = { "desc", "period", "frequency" };
            int[] widths = { 250, 90, 90 };
            for (int i = 0; i < cols.Length; i++)
            {
                // Column order (desc, period, frequency) must match the select in GetRec and the
                // insert in Save.
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            LoadAll();
        }

        /// <summary>
        /// Turns a cell or text into a whole number for SQL. For example "12.7" gives "12", and the
        /// cast truncates toward zero, so "-3.9" gives "-3". Null or unparsable text such as "AB12"
        /// gives "0". Parsing uses the current culture, while output is invariant.
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return ((long)d).ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Doubles single quotes for SQL literals; null becomes an empty string.
        /// </summary>
        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        void LoadAll()
        {
            List1.Items.Clear();
            DataBase.FillType(List1, "3");
        }

        /// <summary>
        /// Clearing Reference.Tag is what makes the next Save insert a new car.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Reference.Tag = null;
            Descx.Text = "";
            Grid1.Rows.Clear();
        }

        public void GetRec(string serial)
        {
            Clear();
            Item it = Item.GetBySerial(serial);
            // An unknown serial leaves the form cleared with Reference.Tag null.
            if (it.Serial == null) return;
            Reference.Tag = serial;
            Reference.Text = it.Ref;
            Descx.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select descx,period,frequency from carsd where serial=" + serial, App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only the description is required; a car with an empty reference can still be saved.
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Not Deifned");
                return;
            }
            // Commits a cell still being edited so its value is in the rows read below.
            Grid1.EndEdit();
            string serial;
            // For a new car, Item.SaveNew returns the serial that the carsd rows are then keyed
            // on.
            if (Reference.Tag == null)
                serial = Item.SaveNew(DataItem.GetTypeCode("3"), Descx.Text, "3", Reference.Text, "enterprise", App.DataName);
            else
            {
                serial = Reference.Tag.ToString();
                DataAccess.Exec("update enterprise set ref='" + Quote(Reference.Text) + "',descx='" + Quote(Descx.Text) + "' where serial=" + serial, App.DataName);
            }
            List<string> sqls = new List<string>();
            // The car's maintenance rows are replaced as a whole, so deleted grid rows vanish from
            // carsd.
            sqls.Add("delete from carsd where serial=" + serial);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Rows without a description are skipped; a blank period or frequency is stored as
                // 0.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                sqls.Add("insert into carsd(serial,descx,period,frequency) values(" + serial + ",'" + Quote(row.Cells[0].Value) + "'," + Num(row.Cells[1].Value) + "," + Num(row.Cells[2].Value) + ")");
            }
            DataAccess.Exec(sqls, App.DataName);
            // The school's bus register (the bus's name by its number), which the bus allocation reads.
            DataAccess.Exec(new List<string> { "delete from bus where ref=" + Num(Reference.Text), "insert into bus(Description,ref) values('" + Quote(Descx.Text) + "'," + Num(Reference.Text) + ")" }, App.AlDataName);
            // Reloading through GetRec shows what was stored and sets Reference.Tag for a new car,
            // so a second Save updates instead of inserting again.
            LoadAll();
            GetRec(serial);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a car is loaded and Wind.Assert returns true.
            if (Reference.Tag == null || !Wind.Assert()) return;
            string serial = Reference.Tag.ToString();
            DataAccess.Exec("delete from carsd where serial=" + serial, App.DataName);
            DataAccess.Exec("delete from enterprise where serial=" + serial, App.DataName);
            // The bus row is matched on the number in the reference box as currently shown.
            DataAccess.Exec("delete from bus where ref=" + Num(Reference.Text), App.AlDataName);
            Clear();
            LoadAll();
        }
    }
}
