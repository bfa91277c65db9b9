/*
 * Edits the ordered list of production steps (iphase rows) stored for a product, optionally
 * narrowed to one formula and one production line. Typing or picking a product code resolves it to
 * a serial kept in Itemd.Tag, which loads that product's formulas and the production lines and
 * fills the grid through GetRec. Steps are added by double-clicking the name column to pick from
 * the chosen line's steps, or all at once with the "all" box ticked. Save passes one delete and
 * the inserts for the usable grid rows to a single Exec call, then refreshes the list of products
 * that have steps.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing; using System.Data;
using System.Globalization;

namespace QuaneNix { 

    public partial class bor : Form {
        public bor() {
            InitializeComponent();
App.Rtl(this);
            // ShapGrid must create the four columns before any handler adds rows; loadformula runs
            // here while Itemd.Tag is still null, so at startup it fills only the production
            // lines.
            ShapGrid();
            Itemd.KeyDown += new KeyEventHandler(itemkey);
            loadformula(); Grid1.DoubleClick += new System.EventHandler(gridclick);
            // Clears the form's own Tag, which the designer set to a label text.
            Tag = null;
	LoadList();
        }



        /// <summary>
        /// Rebuilds the product list from each distinct product serial that has steps in iphase,
        /// with one Item.GetBySerial lookup per product. The loop starts at index 1, skipping the
        /// first row of the result, as every query loop in this form does.
        /// </summary>
        void LoadList() {
	listBox1.Items.Clear();

	List<List<string>> t = DataAccess.ExecQuary("select distinct serial from iphase" , App.DataName);
	for (int r = 1; r < t.Count; r++) {
		Item f = Item.GetBySerial(t[r][0]);
		listBox1.Items.Add(f);
		
	}
        }
        void gridclick(object sender, System.EventArgs e) {
            // Only the read-only name column opens the picker. The picker shows Cphase, which
            // Cprod_SelectedIndexChanged fills with the chosen line's steps, so a line must be
            // chosen first for it to offer anything.
            if (Grid1.CurrentCell.ColumnIndex == 1) {
                bigcombo c = new bigcombo(Cphase);
                c.ShowDialog();
                if (Cphase.SelectedItem != null) {
                    // Each pick appends a new row with code in column 0 and name in column 1,
                    // leaving time and cost empty for Save to default to 1.
                    int y = Grid1.Rows.Add();
                    Item u = (Item)Cphase.SelectedItem;
                    Grid1.Rows[y].Cells[1].Value = u.Descx;
                    Grid1.Rows[y].Cells[0].Value = u.Serial;
                    // The row Tag holds the line serial that Save writes to the line column; Save
                    // skips rows without a Tag.
                    Grid1.Rows[y].Tag = u.Ref;
                }
            }
        }

        void itemkey(object sender, KeyEventArgs e) {
            // Insert in the code box opens the same search as both search buttons; setting
            // Itemd.Text then drives the load through Itemd_TextChanged.
            if (e.KeyData.ToString() == "Insert") {
                SearchObj n = new SearchObj(2);
                n.ShowDialog();
                if (App.Choices.Count > 0) {
                    Itemd.Text = App.Choices[0].Ref;
                }

            }
        }


 
        /// <summary>
        /// The column indexes fixed here are used throughout: 0 step code, 1 name, 2 time, 3 cost.
        /// Names can't be typed, so they come only from the picker, a line's step list or the
        /// database.
        /// </summary>
        void ShapGrid() {
            int t = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[t].Width = 100;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[t].Width = 220;
            Grid1.Columns[t].ReadOnly = true;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("time"));
            Grid1.Columns[t].Width = 70;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("cost"));
            Grid1.Columns[t].Width = 70;
        }



        // Line filter used by the last GetRec, so Save replaces only the steps that were shown.
        string shownLine = "";

        /// <summary>
        /// Resetting Itemd.Tag to null marks no product as loaded, which makes Save refuse and
        /// keeps the other handlers from querying.
        /// </summary>
        void Clear() {
            Description.Text = "";
            Grid1.Rows.Clear(); Itemd.Tag = null;
        }

        /// <summary>
        /// Runs on every text change, so each keystroke clears the grid and looks the code up
        /// again; a code whose lookup gives an empty description leaves the form cleared with no
        /// product loaded.
        /// </summary>
        private void Itemd_TextChanged(object sender, System.EventArgs e) {
            Clear();
            if (Itemd.Text != "") {
                Item y = Item.GetByRef(Itemd.Text, 0);
                if (y.Descx != "") {
                    Itemd.Tag = y.Serial;
                    Description.Text = y.Descx;
                    // Reloading the combos drops any formula and line selection, so this GetRec
                    // fetches every step of the product across all formulas and lines.
                    loadformula();
                    GetRec();
                }
            }

        }

        /// <summary>
        /// Fills Formula with the product's formulas only when a product is loaded, and always
        /// refills Cprod with every enterprise row of type 9.
        /// </summary>
        void loadformula() {
            Formula.Items.Clear();
            if (Itemd.Tag != null) {
                List<List<string>> t = DataAccess.ExecQuary("select serial,descx from irown where item=" + Itemd.Tag.ToString(),
                    App.DataName);
                for (int r = 1; r < t.Count; r++) {
                    Item f = new Item(t[r][0], "", t[r][1]);
                    Formula.Items.Add(f);

                }}

            Cprod.Items.Clear();
            List<List<string>> p = DataAccess.ExecQuary("select serial,descx from enterprise where type=9",
                    App.DataName);
            for (int e = 1; e < p.Count; e++) {
                Item f = new Item(p[e][0], "", p[e][1]);
                Cprod.Items.Add(f);

            }

        }
        void GetRec() {
            Grid1.Rows.Clear();
            string n = "";
            if (Formula.SelectedItem != null) {
                Item g = (Item)Formula.SelectedItem;
                n = " and ref=" + g.Serial;
            }
            string l = "";
            if (Cprod.SelectedItem != null) {
                Item g = (Item)Cprod.SelectedItem;
                l = " and line=" + g.Serial;
            }
            shownLine = l;
            List<List<string>> t = DataAccess.ExecQuary("select serx,descx,time,cost,line from iphase where serial="
    + Itemd.Tag.ToString() + n + l + " order by row",
                    App.DataName);
            for (int r = 1; r < t.Count; r++) {
                int y = Grid1.Rows.Add();
                Grid1.Rows[y].Tag = t[r][4];
                Grid1.Rows[y].Cells[0].Value = t[r][0];
                Grid1.Rows[y].Cells[1].Value = t[r][1];
                Grid1.Rows[y].Cells[2].Value = t[r][2];
                Grid1.Rows[y].Cells[3].Value = t[r][3];
            }
        }

        private void Save_Click(object sender, System.EventArgs e) {
            Cursor = Cursors.WaitCursor;
            if (Itemd.Tag == null) {
                MessageBox.Show("Choose Product First");
            } else {
                List<string> t = new List<string>();
                string u = Itemd.Tag.ToString();
                // With no formula chosen the steps are deleted and saved under ref 0.
                string o = "0";
                if (Formula.SelectedItem != null) {
                    Item j = (Item)Formula.SelectedItem;
                    o = j.Serial;
                }
                string p = "0";
                bool valid = true;
                // The delete covers the product and formula pair, limited to the line the grid was
                // loaded for, so steps saved for other lines are kept.
                t.Add("delete from iphase where serial=" +  u + " and ref=" + o + shownLine);
                for (int i = 0; i < Grid1.Rows.Count; i++) {
                    // Rows with no Tag or an empty code are skipped, including the grid's blank
                    // new row; the rows after them are still saved.
                    if (Grid1.Rows[i].Tag == null) continue;
                    if (Grid1.Rows[i].Cells[0].Value == null) continue;
                    if (Grid1.Rows[i].Cells[0].Value.ToString() == "") continue;
                    // Empty time and cost are written back into the grid as 1, so they stay shown
                    // as 1 even if the save then stops on a bad number.
                    if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";
                    if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "1";
                    if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "1";
                    if (Grid1.Rows[i].Cells[3].Value.ToString() == "") Grid1.Rows[i].Cells[3].Value = "1";
                    p = Grid1.Rows[i].Tag.ToString();
                    string y, time, cost;
                    // The first row with a bad number stops the loop and nothing is executed, not
                    // even the delete.
                    if (!TryNumber(Grid1.Rows[i].Cells[0].Value, out y) ||
                        !TryNumber(Grid1.Rows[i].Cells[2].Value, out time) ||
                        !TryNumber(Grid1.Rows[i].Cells[3].Value, out cost)) {
                        MessageBox.Show("Invalid number in row " + (i + 1).ToString());
                        valid = false;
                        break;
                    }
                    // The row column is the grid position plus one, so skipped rows leave gaps: if
                    // the third grid row is skipped, the fourth is saved with row 4. Only the name
                    // is quoted, with its single quotes doubled.
                    string q = "insert into iphase(serial,ref,descx,[time],cost,serx,line,row) values(" +
                        u + "," + o + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "'," +
                        time + "," + cost + ","
                        + y + "," + p + "," + (i+1).ToString() + ")";
                    t.Add(q);

                }
                if (valid) {
                    // The delete is first in the list, so the old steps are removed before the
                    // inserts run.
                    DataAccess.Exec(t, App.DataName);
                    LoadList();
                }
            }
            Cursor = Cursors.Default;
               

        }

        /// <summary>
        /// Parses in invariant culture, allowing sign, decimal point, exponent and surrounding
        /// spaces but no thousands separator, so "1,5" fails while "1e2" gives "100". The decimal
        /// keeps its scale, so "2.50" stays "2.50". Null gives false with null text.
        /// </summary>
        private static bool TryNumber(object value, out string text)
        {
            decimal d;
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                text = d.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            text = null;
            return false;
        }

        private void Psearch_Click(object sender, System.EventArgs e)
        {
            SearchObj n = new SearchObj(2);
            n.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Refills the hidden Cphase list with the chosen line's steps, giving each the line serial
        /// as its Ref for gridclick. With "all" ticked each step is also appended to the grid
        /// without clearing it, time and cost left empty. GetRec is not called, so shownLine keeps
        /// the line filter of the last load.
        /// </summary>
        private void Cprod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Cphase.Items.Clear();
            string l = DataBase.GetComboSelection(Cprod);
            List<List<string>> t = DataAccess.ExecQuary("select serx,descx from prodlined where serial=" + l,
                App.DataName);
            for (int y = 1; y < t.Count; y++)
            {
                Item i = new Item(t[y][0], l, t[y][1]);
                Cphase.Items.Add(i);
                if (checkBox1.Checked)
                {
                    int a = Grid1.Rows.Add();
                    Grid1.Rows[a].Tag = l;
                    Grid1.Rows[a].Cells[0].Value = t[y][0];
                    Grid1.Rows[a].Cells[1].Value = t[y][1];
                }
            }
        }

        private void Formula_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reloads only when a product is loaded, since GetRec needs Itemd.Tag.
            if (Itemd.Tag != null) GetRec();
        }

        private void New_Click(object sender, System.EventArgs e)
        {
            // If the code box is already empty no TextChanged fires, so Clear is also called
            // directly.
            Itemd.Text = "";
            Clear(); 
        }

        /// <summary>
        /// Same search as Psearch_Click; this one is wired to the small button beside the code box,
        /// the other to the header Search button.
        /// </summary>
        private void Psearch_Click_1(object sender, System.EventArgs e)
        {
            SearchObj n = new SearchObj(2);
            n.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Clear();
            if (listBox1.SelectedItem != null) {
                Item b = (Item)listBox1.SelectedItem;
                // Setting Itemd.Text to its current value raises no TextChanged, so the handler is
                // called directly to reload the same product.
                if (Itemd.Text == b.Ref) Itemd_TextChanged(Itemd, System.EventArgs.Empty);
                else Itemd.Text = b.Ref;
                // Runs only when the code resolved to a product, loading formulas, lines and steps
                // again after Itemd_TextChanged has done so.
                if (Itemd.Tag != null) {
        loadformula();
        GetRec();
                }
            }
        }
	} }
