/*
 * Edits item prices for each price category held in the priced table. LoadPrices turns each priced
 * row into a Grid1 column whose Tag is the category serial. LoadCats lists the same rows in Grid2,
 * where names are edited, and in Gridx, where a factor is typed for each category. Choosing a
 * group in Cgroup fills Grid1 with that group's items, one row per item with the item serial in
 * its Tag. Save_Click writes each cell to prices keyed by item serial and column Tag (serx).
 * Go_Click and prv_Click compute new prices from each item's pprice and sprice, and only Go_Click
 * writes them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Printing;

namespace QuaneNix
{
    public partial class Prices : Form
    {
        /// <summary>
        /// LoadPrices runs before any group can be picked because Cgroup_SelectedIndexChanged reads
        /// Grid1's column Tags to query prices.
        /// </summary>
        public Prices()
        {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            LoadPrices();
            FillGroup();
            LoadCats();
            label2.Text = Dictionary.GetProgLabel("pricedef");
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a '...' SQL literal, e.g. it's becomes
        /// it''s.
        /// </summary>
        static string SqlText(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and returns the number in invariant form, or "0" when
        /// parsing fails. NumberStyles.Float allows a decimal point but no thousands separator, so
        /// "12.50" gives "12.5" while "1,5" and "abc" both give "0".
        /// </summary>
        static string SqlNumber(string s)
        {
            double v;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                return v.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// One query feeds both Grid2 and Gridx, so their rows come in the same serial order and
        /// carry the same serials in their Tags. Gridx's percent column starts empty and is filled
        /// in by the user.
        /// </summary>
        void LoadCats()
        {
            Grid2.Columns.Clear();
            int d = Grid2.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid2.Columns[d].Width = 200;

            List<List<string>> x = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            // Every result loop here starts at index 1, so entry 0 of the list from ExecQuary is
            // never read as data.
            for (int i = 1; i < x.Count; i++)
            {
                d = Grid2.Rows.Add();
                Grid2.Rows[d].Tag = x[i][0];
                Grid2.Rows[d].Cells[0].Value = x[i][1];
            }
            // defs
            Gridx.Columns.Clear();
            d = Gridx.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Gridx.Columns[d].Width = 200;
            d = Gridx.Columns.Add("", Dictionary.GetProgLabell("percent"));
            Gridx.Columns[d].Width = 70;
            for (int i = 1; i < x.Count; i++)
            {
                d = Gridx.Rows.Add();
                Gridx.Rows[d].Tag = x[i][0];
                Gridx.Rows[d].Cells[0].Value = x[i][1];
            }

        }

        /// <summary>
        /// Column 0 holds the item name. Every later column k maps to one priced row, and its Tag
        /// is used as serx when prices are read or written.
        /// </summary>
        void LoadPrices()
        {
            Grid1.Columns.Clear();
            Grid1.Rows.Clear();

            int d = Grid1.Columns.Add("", Dictionary.GetProgLabell("item"));
            Grid1.Columns[d].Width = 300;

            List<List<string>> x = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            for (int i = 1; i < x.Count; i++)
            {
                d = Grid1.Columns.Add("", x[i][1]);
                Grid1.Columns[d].Width = 70;
                Grid1.Columns[d].Tag = x[i][0];
            }

        }

        void FillGroup()
        {
            // Reads from the "Data" database rather than App.DataName, taking type 0 enterprise
            // rows whose code begins with the prefix from DataItem.GetTypeCode("2").
            List<List<string>> x = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode("2") + "%' order by code", "Data");

            for (int i = 1; i < x.Count; i++)
            {
                // Whole Item objects go into the combo so the selection handler can cast
                // SelectedItem back and use its Code.
                Item j = new Item();
                j.Code = x[i][0];
                j.Ref = x[i][1];
                j.Descx = x[i][2];
                j.Type = x[i][3];
                j.Serial = x[i][4];
                Cgroup.Items.Add(j);
            }
        }

        /// <summary>
        /// Lets the priced table be edited in a data dialog, then rebuilds Grid1's columns from
        /// whatever it now holds.
        /// </summary>
        private void Priced_Click(object sender, EventArgs e)
        {
            data d = new data("serial", "descx", "priced", App.DataName, 1);
            d.ShowDialog();
            LoadPrices();
        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Enabled = true;
            Grid1.Rows.Clear();
            Item j = (Item)Cgroup.SelectedItem;
            // Items are the type 2 enterprise rows whose code starts with the group's code, so
            // picking a group also takes in every code nested beneath it.
            List<List<string>> x = DataAccess.ExecQuary("select serial,descx from enterprise where type=2 and code like '" + SqlText(j.Code) + "%'", App.DataName);
            for (int i = 1; i < x.Count; i++)
            {
                int d = Grid1.Rows.Add();
                Grid1.Rows[d].Tag = x[i][0];
                Grid1.Rows[d].Cells[0].Value = x[i][1];

                // Runs one lookup per item per category, so 50 items under 3 categories cost 150
                // queries.
                for (int k = 1; k < Grid1.Columns.Count; k++)
                {
                    Grid1.Rows[d].Cells[k].Value = DataAccess.ExecVal("select price from prices where serial=" + x[i][0] + " and serx=" + Grid1.Columns[k].Tag.ToString(), App.DataName);
                }

            }

        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                for (int k = 1; k < Grid1.Columns.Count; k++)
                {
                    // An empty cell is set to "0" before saving, so it is stored as a zero price
                    // and also shows as 0 in the grid.
                    if (Grid1.Rows[i].Cells[k].Value == null) Grid1.Rows[i].Cells[k].Value = "0";
                    string x = DataAccess.ExecVal("select price from prices where serial=" + Grid1.Rows[i].Tag.ToString() + " and serx=" + Grid1.Columns[k].Tag.ToString(), App.DataName);
                    // An empty result is taken to mean no stored price for this item and category,
                    // which leads to an insert, and any other result leads to an update.
                    if (x == "")
                    {
                        DataAccess.Exec("insert into prices(serial,serx,price) values(" + Grid1.Rows[i].Tag.ToString() + "," + Grid1.Columns[k].Tag.ToString() + "," + SqlNumber(Grid1.Rows[i].Cells[k].Value.ToString()) + ")", App.DataName);

                    }
                    else
                        DataAccess.Exec("update prices set price=" + SqlNumber(Grid1.Rows[i].Cells[k].Value.ToString()) + " where serial=" + Grid1.Rows[i].Tag.ToString() + " and serx=" + Grid1.Columns[k].Tag.ToString(), App.DataName);

                }
            }
            Cursor = Cursors.Default;
        }

        private void Price_Click(object sender, EventArgs e)
        {
            // The bound stops one short of Rows.Count to leave out Grid2's last row, since Grid2
            // allows added rows.
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                if (Grid2.Rows[i].Tag != null)
                {
                    if (Grid2.Rows[i].Cells[0].Value != null)
                        DataAccess.Exec("update priced set descx='" + SqlText(Grid2.Rows[i].Cells[0].Value.ToString()) + "' where serial=" + Grid2.Rows[i].Tag.ToString(), App.DataName);
                }
                else
                {
                    if (Grid2.Rows[i].Cells[0].Value != null)
                    {
                        // A new category gets the largest serial plus one, or 1 when the query
                        // comes back empty.
                        string y = DataAccess.ExecVal("select max(serial)+1 from priced", App.DataName);
                        if (y == "") y = "1";
                        DataAccess.Exec("insert into priced(serial,descx) values(" + y + ",'" + SqlText(Grid2.Rows[i].Cells[0].Value.ToString()) + "')", App.DataName);
                        // Storing the new serial in the row Tag makes a second click rename this
                        // row rather than insert it again.
                        Grid2.Rows[i].Tag = y;
                    }
                }
            }
            // LoadPrices also clears Grid1's rows, so a group has to be picked again to see prices
            // under the new columns.
            LoadPrices();
        }

        /// <summary>
        /// panel2 starts hidden and holds Gridx with the preview and update buttons, and each click
        /// flips its visibility.
        /// </summary>
        private void Update_Click(object sender, EventArgs e)
        {
            if (panel2.Visible)
                panel2.Visible = false;
                else
                panel2.Visible = true;

        }

        bool check()
        {
            bool good = true;
            double v;
            // Every category row needs a numeric factor before preview or update can run. An
            // empty Gridx passes the check.
            for (int i = 0; i < Gridx.Rows.Count; i++)
            {
                if (Gridx.Rows[i].Cells[1].Value == null)
                {
                    good = false;
                    break;
                }
                // TryParse uses the current culture here, the same as the Double.Parse calls in
                // doIt and showPrev, so a factor that passes this check also parses there.
                if (Gridx.Rows[i].Cells[1].Value.ToString() == "" || !double.TryParse(Gridx.Rows[i].Cells[1].Value.ToString(), out v))
                {
                    good = false;
                    break;
                }
            }
            return good;
        }
        private void Go_Click(object sender, EventArgs e)
        {
            if (check())
                doIt();
            else
                MessageBox.Show("يجب إدخال النسب");
        }


        private void prv_Click(object sender, EventArgs e)
        {
            if (check())
                showPrev();
            else
                MessageBox.Show("يجب إدخال النسب");
            
        }

        /// <summary>
        /// Writes a new price for every item and category pair and lists each pair in gridy, using
        /// the same formula as showPrev, so a change to the formula belongs in both.
        /// </summary>
        void doIt()
        {
            // grid params
            gridy.Columns.Clear();
            int c = gridy.Columns.Add("", "item");
            gridy.Columns[c].Width = 200;
            c = gridy.Columns.Add("", "type");
            gridy.Columns[c].Width = 100;
            c = gridy.Columns.Add("", "pprice");
            gridy.Columns[c].Width = 100;
            c = gridy.Columns.Add("", "sprice");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "diff");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "per");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "newprice");
            gridy.Columns[c].Width = 60;



            // Monitor is a separate window kept on top that shows the count of items handled so
            // far.
            Monitor f = new Monitor();
            f.Show();
            f.TopMost = true;
            List<List<string>> i = DataAccess.ExecQuary("select serial,pprice,sprice from item", App.DataName);
            int o = 0;
            MessageBox.Show("start");
            for (int k = 1; k < i.Count; k++)
            {
                // Items whose pprice or sprice is empty or "0" are skipped, so they get neither a
                // preview row nor a price.
                if (i[k][1] != "" & i[k][2] != "" & i[k][1] != "0" & i[k][2] != "0")
                {
                    string x = DataAccess.ExecVal("select descx from enterprise where serial=" + i[k][0], App.DataName);
                    double p = Double.Parse(i[k][1]);
                    double s = Double.Parse(i[k][2]);
                    double d = s - p;

                    for (int j = 0; j < Gridx.Rows.Count; j++)
                    {
                        string y = Gridx.Rows[j].Tag.ToString();
                        double z = Double.Parse(Gridx.Rows[j].Cells[1].Value.ToString());
                        // The new price adds the factor's share of the margin to the selling
                        // price: pprice 80 and sprice 100 give a diff of 20, so a factor of 0.5
                        // gives 110 and a factor of -0.25 gives 95.
                        double zz = s + (d * z);

                        // preview 
                        int zi = gridy.Rows.Add();
                        gridy.Rows[zi].Cells[0].Value = x;
                        gridy.Rows[zi].Cells[1].Value = Gridx.Rows[j].Cells[0].Value.ToString();
                        gridy.Rows[zi].Cells[2].Value = p.ToString(App.Format);
                        gridy.Rows[zi].Cells[3].Value = s.ToString(App.Format);
                        gridy.Rows[zi].Cells[4].Value = d.ToString(App.Format);
                        gridy.Rows[zi].Cells[5].Value = z.ToString(App.Format);
                        gridy.Rows[zi].Cells[6].Value = zz.ToString(App.Format);
                        // do it
                        string h = DataAccess.ExecVal("select count(*) from prices where serial=" + i[k][0] + " and serx=" + y, App.DataName);
                        if (h == "" || h == "0")
                            DataAccess.Exec("insert into prices(serial,serx,price) values(" + i[k][0] + ","+y+","+zz.ToString(App.Format)+")",App.DataName);
                        else
                            DataAccess.Exec("update prices set price=" + zz.ToString(App.Format) + " where serial="+i[k][0]+" and serx="+y,App.DataName);
                        

                        // Handles pending window messages between rows so the form and the monitor
                        // can repaint during the loop.
                        Application.DoEvents();
                        o++;
                    }

                }

                // i.Count includes entry 0, so with 10 items the label counts up to "10/11".
                f.label1.Text = k.ToString() + "/" + i.Count.ToString();
                f.label1.Refresh();
            }
            f.Close();
        }

        /// <summary>
        /// Computes and lists the same rows as doIt but writes nothing to the database, so the new
        /// prices can be checked before the update runs.
        /// </summary>
        void showPrev()
        {
            // grid params
            gridy.Columns.Clear();
            int c = gridy.Columns.Add("", "item");
            gridy.Columns[c].Width = 200;
            c = gridy.Columns.Add("", "type");
            gridy.Columns[c].Width = 100;
            c = gridy.Columns.Add("", "pprice");
            gridy.Columns[c].Width = 100;
            c = gridy.Columns.Add("", "sprice");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "diff");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "per");
            gridy.Columns[c].Width = 60;
            c = gridy.Columns.Add("", "newprice");
            gridy.Columns[c].Width = 60;



            Monitor f = new Monitor();
            f.Show();
            f.TopMost = true;
            List<List<string>> i = DataAccess.ExecQuary("select serial,pprice,sprice from item", App.DataName);
            int o = 0;
            MessageBox.Show("start");
            for (int k = 1; k < i.Count; k++)
            {
                if (i[k][1] != "" & i[k][2] != "" & i[k][1] != "0" & i[k][2] != "0")
                {
                    string x = DataAccess.ExecVal("select descx from enterprise where serial=" + i[k][0], App.DataName);
                    double p = Double.Parse(i[k][1]);
                    double s = Double.Parse(i[k][2]);
                    double d = s - p;

                    for (int j = 0; j < Gridx.Rows.Count; j++)
                    {
                        double z = Double.Parse(Gridx.Rows[j].Cells[1].Value.ToString());
                        double zz = s + (d * z);
                        int zi = gridy.Rows.Add();
                        gridy.Rows[zi].Cells[0].Value = x;
                        gridy.Rows[zi].Cells[1].Value = Gridx.Rows[j].Cells[0].Value.ToString();
                        gridy.Rows[zi].Cells[2].Value = p.ToString(App.Format);
                        gridy.Rows[zi].Cells[3].Value = s.ToString(App.Format);
                        gridy.Rows[zi].Cells[4].Value = d.ToString(App.Format);
                        gridy.Rows[zi].Cells[5].Value = z.ToString(App.Format);
                        gridy.Rows[zi].Cells[6].Value = zz.ToString(App.Format);
                        Application.DoEvents();
                        o++;
                    }

                }

                f.label1.Text = k.ToString() + "/" + i.Count.ToString();
                f.label1.Refresh();
            }
            f.Close();
        }

    }
}
