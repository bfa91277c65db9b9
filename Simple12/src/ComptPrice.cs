/*
 * Edits the model and price each competitor offered for one product line of a tender. The
 * constructor fills Coffer with tenders. Choosing a tender fills Cproduct with its product lines,
 * and choosing a line fills Grid1 with one row per competitor entered for it. Save_Click then
 * replaces that product's stored rows with the grid's contents. Each grid row's Tag carries the
 * competitor serial that Save_Click writes back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The competitors' prices of a tender's products (tenderdc: compt, model, price of a
    /// product line of the tender), for the competitors entered for that tender item (tenderc);
    /// the comparison report lists them beside the product's own price.
    /// </summary>
    public partial class ComptPrice : Form
    {
        public ComptPrice()
        {
            InitializeComponent();
            App.Rtl(this);
            // Only tender rows with id 0 and part 0 are listed, newest date first; every loop in
            // this class starts at index 1, skipping row 0 of each result.
            List<List<string>> da = DataAccess.ExecQuary("select id,ref,payee from tender where id=0 and part=0 order by [date] desc", App.TransName);
            for (int i = 1; i < da.Count; i++)
            {
                // An empty payee is looked up as serial 0, so the SQL never ends in a bare
                // serial=.
                string nm = DataAccess.ExecVal("select descx from enterprise where serial=" + (da[i][2] == "" ? "0" : da[i][2]), App.DataName);
                Coffer.Items.Add(new Item(da[i][0], da[i][1], da[i][1] + ":" + nm));
            }
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("competitors"));
            Grid1.Columns[c].Width = 260;
            // Competitor names come from the enterprise table and are read-only; model and price
            // stay editable.
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("model"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[c].Width = 120;
            // With no blank new row, every grid row comes from tenderc and has a Tag, which
            // Save_Click reads for each row.
            Grid1.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Parses with the current culture and writes the number with the invariant culture, so any
        /// decimal part reaches the SQL with a dot; null, blank or non-numeric input gives 0, e.g.
        /// "abc" gives "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Doubles every apostrophe so the model text stays inside its quoted SQL literal; null
        /// gives an empty string.
        /// </summary>
        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        private void Coffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are cleared first so no line or price of the previous tender stays
            // visible.
            Cproduct.Items.Clear();
            Grid1.Rows.Clear();
            Item t = Coffer.SelectedItem as Item;
            if (t == null) return;
            // The query puts t.Serial into id and t.Ref into ref; product lines come in ser order.
            List<List<string>> dt = DataAccess.ExecQuary("select ser,part,product,descx from tenderdd where id=" + t.Serial + " and ref=" + t.Ref + " order by ser", App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item p = new Item(dt[i][2], dt[i][0], dt[i][0] + " : " + dt[i][3]);
                // Code holds the line's part, which Save_Click writes to tenderdc, turning an
                // empty value into 0.
                p.Code = dt[i][1];
                Cproduct.Items.Add(p);
            }
        }

        private void Cproduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Item t = Coffer.SelectedItem as Item;
            Item p = Cproduct.SelectedItem as Item;
            if (t == null || p == null) return;
            // One grid row is made for each competitor in tenderc for this tender and line (ser is
            // p.Ref).
            List<List<string>> cs = DataAccess.ExecQuary("select compt from tenderc where id=" + t.Serial + " and ref=" + t.Ref + " and ser=" + p.Ref, App.TransName);
            for (int i = 1; i < cs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = cs[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + cs[i][0], App.DataName);
                // Only the first matching tenderdc row is shown; with none, the model and price
                // cells stay empty.
                List<List<string>> v = DataAccess.ExecQuary("select model,price from tenderdc where id=" + t.Serial + " and ref=" + t.Ref + " and ser=" + p.Ref + " and product=" + p.Serial + " and compt=" + cs[i][0], App.TransName);
                if (v.Count > 1)
                {
                    Grid1.Rows[r].Cells[1].Value = v[1][0];
                    Grid1.Rows[r].Cells[2].Value = v[1][1];
                }
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Item t = Coffer.SelectedItem as Item;
            Item p = Cproduct.SelectedItem as Item;
            if (t == null || p == null) return;
            // Commits a cell still being edited so its value is read below.
            Grid1.EndEdit();
            List<string> sqls = new List<string>();
            // Deleting this product's rows before inserting makes saving a replacement, so saving
            // twice leaves one set of rows.
            sqls.Add("delete from tenderdc where id=" + t.Serial + " and ref=" + t.Ref + " and ser=" + p.Ref + " and product=" + p.Serial);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // An empty model stores '' and a blank price stores 0; a model typed as A'1 is
                // written 'A''1'.
                sqls.Add("insert into tenderdc(id,ref,ser,part,product,compt,model,price) values(" + t.Serial + "," + t.Ref + "," + p.Ref + "," + (p.Code == "" ? "0" : p.Code) + "," +
                    p.Serial + "," + row.Tag.ToString() + ",'" + Quote(row.Cells[1].Value) + "'," + Num(row.Cells[2].Value) + ")");
            }
            // The delete and the inserts are passed in one list, delete first.
            DataAccess.Exec(sqls, App.TransName);
        }
    }
}
