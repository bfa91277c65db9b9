/*
 * Edits packed boxes. The constructor fills the lookup lists and the grid columns. Picking a box
 * in Cref loads it through GetRec, picking a customer lists that customer's orders that are still
 * open, and picking an order fills the grid with one row per order line. Cord.Tag carries a loaded
 * box's quantities into the order handler only while GetRec selects the order. Save and Delete
 * each build one list of statements and pass it to a single DataAccess.Exec call; an edit first
 * reverses the old box through Remove.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A packed box (packs: ref = reference = the box number, edate, pack = the box type (packd),
    /// payee, ordref = the customer's sales order (ordersd, typed 3), cont = the container, weight,
    /// sized) with the quantities of the order's items packed in it (packsd). Packing adds the
    /// quantities to the order lines' done, as the pending report takes them back off when it
    /// deletes a box; the packing lists read the boxes by container and customer.
    /// </summary>
    public partial class packs : Form
    {
        public packs()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from packd order by reference", App.DataName);
            // Every query here reads from index 1 and skips row 0; GetRec needs a Count of at
            // least 2 to have one record.
            for (int i = 1; i < rs.Count; i++) Cpack.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            // Only containers with flag 0 are offered, and the highest reference comes first.
            rs = DataAccess.ExecQuary("select ref,descx from cont where flag=0 order by ref desc", App.TransName);
            for (int i = 1; i < rs.Count; i++) Ccont.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " : " + rs[i][1]));
            string[] cols = { "product", "sorders", "bal", "qty" };
            int[] widths = { 380, 100, 100, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
                // Only the last column, qty, can be edited; the product, ordered and balance
                // columns are read-only.
                Grid1.Columns[c].ReadOnly = i < 3;
            }
            Grid1.AllowUserToAddRows = false;
            LoadRefs();
            Clear();
        }

        /// <summary>
        /// Parses with the current culture, while Num writes with the invariant culture. Null or
        /// unparsable input, such as an empty text box, gives 0.
        /// </summary>
        static double D(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d;
            return 0;
        }

        /// <summary>
        /// The invariant culture keeps a dot as the decimal separator in the SQL text, so 2.5 is
        /// written as "2.5" on any locale.
        /// </summary>
        static string Num(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns an empty value into "0", so the statement still has a number in that position.
        /// </summary>
        static string Key(string v)
        {
            return v == "" ? "0" : v;
        }

        void LoadRefs()
        {
            Cref.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref from packs order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cref.Items.Add(rs[i][0]);
        }

        void Clear()
        {
            Cref.Tag = null;
            Cref.SelectedIndex = -1;
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Cord.Items.Clear();
            Cpack.SelectedIndex = -1;
            Ccont.SelectedIndex = -1;
            Weight.Text = "";
            Sized.Text = "";
            Grid1.Rows.Clear();
        }

        void LoadOrder(string ordref, Dictionary<string, string> packed)
        {
            Grid1.Rows.Clear();
            // The third column is what is still open on the line: ordered qty minus done minus
            // cqty.
            List<List<string>> rs = DataAccess.ExecQuary("select item,qty,qty-done-cqty from ordersd where typed=3 and reference=" + ordref, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = Item.GetBySerial(rs[i][0]).Descx;
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                string q;
                // For items not in the box, q stays null, D(null) is 0 and the qty cell stays
                // empty.
                packed.TryGetValue(rs[i][0], out q);
                // Adds this box's own quantity back, because done already includes it. For
                // example, 10 ordered, done 6 (4 of them from this box) and cqty 0 gives 4 + 4 =
                // 8.
                Grid1.Rows[r].Cells[2].Value = Num(D(rs[i][2]) + D(q));
                Grid1.Rows[r].Cells[3].Value = q;
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select edate,payee,ordref,pack,cont,weight,sized from packs where ref=" + rf, App.TransName);
            // An unknown reference returns here before Clear runs, so the form keeps what it
            // showed.
            if (rs.Count < 2) return;
            Clear();
            // Cref.Tag holds the loaded box's reference. Save and Delete treat it as edit mode,
            // and Cref_SelectedIndexChanged uses it to skip a reload when the next line selects
            // the same item.
            Cref.Tag = rf;
            Cref.SelectedItem = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            DataBase.SetComboSelection(Cpack, rs[1][3]);
            DataBase.SetComboSelection(Ccont, rs[1][4]);
            Weight.Text = rs[1][5];
            Sized.Text = rs[1][6];
            Dictionary<string, string> packed = new Dictionary<string, string>();
            List<List<string>> ls = DataAccess.ExecQuary("select item,qty from packsd where ref=" + rf, App.TransName);
            for (int i = 1; i < ls.Count; i++) packed[ls[i][0]] = ls[i][1];
            // When Cpayee's handler fills Cord, it lists only orders with an open balance, so the
            // box's order is added here if it is missing.
            if (!Cord.Items.Contains(rs[1][2])) Cord.Items.Add(rs[1][2]);
            // The tag is set only around this selection, so a later manual choice of order starts
            // with empty quantities.
            Cord.Tag = packed;
            Cord.SelectedItem = rs[1][2];
            Cord.Tag = null;
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Equals compares by value, so selecting the box that is already loaded does not
            // reload it.
            if (Cref.SelectedItem != null && !Equals(Cref.SelectedItem, Cref.Tag)) GetRec(Cref.SelectedItem.ToString());
        }

        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cord.Items.Clear();
            Grid1.Rows.Clear();
            string payee = DataBase.GetComboSelection(Cpayee);
            if (payee == "0") return;
            // Lists each order once, and only if at least one of its lines still has qty-done-cqty
            // above 0.
            List<List<string>> rs = DataAccess.ExecQuary("select distinct reference from ordersd where typed=3 and payee=" + payee + " and qty-done-cqty>0", App.TransName);
            for (int i = 1; i < rs.Count; i++) Cord.Items.Add(rs[i][0]);
        }

        private void Cord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cord.SelectedItem == null) return;
            Dictionary<string, string> packed = Cord.Tag as Dictionary<string, string>;
            LoadOrder(Cord.SelectedItem.ToString(), packed ?? new Dictionary<string, string>());
        }

        /// <summary>Takes a box's quantities back off its order lines and deletes the box.</summary>
        static List<string> Remove(string rf)
        {
            List<string> sqls = new List<string>();
            // Reads the stored packsd rows before the delete statements are queued, because they
            // supply the amounts to subtract. For example, a box holding 4 of an item lowers that
            // line's done from 6 to 2. Nothing runs here; the caller executes the list.
            List<List<string>> u = DataAccess.ExecQuary("select item,qty,ordref from packsd where ref=" + rf, App.TransName);
            for (int j = 1; j < u.Count; j++)
                sqls.Add("update ordersd set done=done-(" + Num(D(u[j][1])) + ") where typed=3 and item=" + Key(u[j][0]) + " and reference=" + Key(u[j][2]));
            sqls.Add("delete from packs where ref=" + rf);
            sqls.Add("delete from packsd where ref=" + rf);
            return sqls;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Pack type, weight and size may be left empty.
            if (Cpayee.SelectedIndex == -1 || Cord.SelectedItem == null || Ccont.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client, Order And Container");
                return;
            }
            Grid1.EndEdit();
            string rf;
            List<string> sqls = new List<string>();
            // When editing, the old box's reversal and deletes come before the new inserts in the
            // same list. This keeps done from being counted twice and frees the reused ref.
            if (Cref.Tag != null)
            {
                rf = Cref.Tag.ToString();
                sqls.AddRange(Remove(rf));
            }
            else
            {
                string mx = DataAccess.ExecVal("select max(ref) from packs", App.TransName);
                // A new box gets the highest ref plus 1, or "1" when the table is empty; for
                // example, 41 gives 42.
                rf = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string payee = DataBase.GetComboSelection(Cpayee);
            string ord = Cord.SelectedItem.ToString();
            string cont = DataBase.GetComboSelection(Ccont);
            string date = App.PrepDate(Edate.Value.Date);
            // ref and reference both get the box number; id, typed and flag are fixed at 0, 3 and
            // 0.
            sqls.Add("insert into packs(ref,reference,id,typed,edate,pack,ordref,weight,sized,flag,payee,cont) values(" + rf + "," + rf + ",0,3," + date + "," +
                Key(DataBase.GetComboSelection(Cpack)) + "," + ord + "," + Num(D(Weight.Text)) + "," + Num(D(Sized.Text)) + ",0," + payee + "," + cont + ")");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                double q = D(row.Cells[3].Value);
                // Rows with an empty or zero qty add no packsd row and leave done unchanged.
                if (q == 0) continue;
                sqls.Add("insert into packsd(ref,reference,id,typed,item,descx,qty,payee,edate,ordref,cont) values(" + rf + "," + rf + ",0,3," + row.Tag.ToString() + ",'" +
                    (row.Cells[0].Value ?? "").ToString().Replace("'", "''") + "'," + Num(q) + "," + payee + "," + date + "," + ord + "," + cont + ")");
                sqls.Add("update ordersd set done=done+(" + Num(q) + ") where typed=3 and item=" + row.Tag.ToString() + " and reference=" + ord);
            }
            DataAccess.Exec(sqls, App.TransName);
            LoadRefs();
            // After a new box, Cref.Tag is still null, so this selection runs GetRec and reloads
            // the saved box from the database. After an edit, the tag already equals rf and the
            // form is not reloaded.
            Cref.SelectedItem = rf;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Does nothing unless a saved box is loaded and Wind.Assert() returns true.
            if (Cref.Tag == null || !Wind.Assert()) return;
            DataAccess.Exec(Remove(Cref.Tag.ToString()), App.TransName);
            Clear();
            LoadRefs();
        }
    }
}
