/*
 * Lists stock lots that still have quantity left (qty above sold) and are dated on or before the
 * picked date, and lets the user export, print or pass them to an Expired form. The constructor
 * builds five fixed columns. Go_Click fills the grid by calling Business.UpdateExp, querying the
 * expiry table, and looking up each item and store. Print_Click and Notes_Click only read what
 * Go_Click last put in the grid, so before Go runs they work on an empty grid. Each row's Tag
 * keeps the item serial, which Notes_Click uses to fetch the purchase price.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{

    public partial class ExpireRep : Form
    {
        public ExpireRep()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
        }

        /// <summary>
        /// Column order sets the cell indexes used everywhere else: 0 code, 1 description, 2
        /// quantity, 3 date, 4 store. Go_Click, Prep and Notes_Click all address cells by these
        /// positions.
        /// </summary>
        private void ShapGrid()
        {
            int j = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[j].Width = 80;

            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[j].Width = 350;

            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[j].Width = 80;

            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("edate"));
            Grid1.Columns[j].Width = 100;

            j = Grid1.Columns.Add("", Dictionary.GetProgLabell("store"));
            Grid1.Columns[j].Width = 200;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Clearing first stops repeated clicks from stacking new rows under the old ones.
            Grid1.Rows.Clear();
            // This runs before the query, so the query reads the expiry rows after any change this
            // call makes.
            Business.UpdateExp();
            // Lots come back ordered by date and then by item. The date is placed straight into
            // the SQL text through App.PrepDate, and this query uses App.TransName while the
            // lookups below use App.DataName.
            List<List<string>> Lst = DataAccess.ExecQuary("select item,qty-sold,edate,store from expiry where qty>sold" + " and edate<=" + App.PrepDate(Edate.Value) + " order by edate,item", App.TransName);

            // Row 0 of the result is skipped; lot rows start at index 1. qty-sold is already net
            // of the expired write-offs: saving one lowers the balance that UpdateExp spreads
            // over the lots.
            for (int i = 1; i < Lst.Count; i++)
            {
                // Result columns are 0 item serial, 1 remaining quantity, 2 date and 3 store
                // serial.
                Item It = Item.GetBySerial(Lst[i][0]);
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = Lst[i][0];
                Grid1.Rows[j].Cells[0].Value = It.Ref;
                Grid1.Rows[j].Cells[1].Value = It.Descx;
                Grid1.Rows[j].Cells[2].Value = Lst[i][1];
                Grid1.Rows[j].Cells[3].Value = App.AdjustDate(Lst[i][2]);
                // The store name comes from a separate query for each row, so n rows cost n extra
                // queries plus the item lookups.
                Grid1.Rows[j].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Lst[i][3], App.DataName);
                // Only lots already dated at or before now turn pink. For example, with a picked
                // date a week ahead, a lot dated tomorrow is listed but keeps the default colour.
                if (DateTime.Parse(Lst[i][2]) <= DateTime.Now)
                {
                    Grid1.Rows[j].DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // A zero App.RtlFlag switches from the aexpire.xml layout to eexpire.xml.
            string S = "aexpire.xml";
            if (App.RtlFlag == 0) S = "eexpire.xml";

            prnt printfrm = new prnt(S, new adddata(Prep));
            printfrm.MdiParent = MdiParent;
            printfrm.Show();
        }

        private void Prep(printing.PrintReport pr)
        {
            int i = 0;
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);

            // Each grid row becomes one Dvalues list with one string per column, in column order,
            // and null cells become empty strings.
            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> arr = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null) arr.Add(Grid1.Rows[i].Cells[j].Value.ToString()); else arr.Add("");
                }

                pr.Dvalues.Add(arr);
            }

            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Notes_Click(object sender, EventArgs e)
        {
            Expired Jv = new Expired("0");

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                int j = Jv.Grid1.Rows.Add();
                // The enterprise serial is looked up by the code in column 0, with single quotes
                // doubled so the SQL literal stays intact.
                Jv.Grid1.Rows[j].Tag = DataAccess.ExecVal("select serial from enterprise where ref='" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                Jv.Grid1.Rows[j].Cells[0].Value = Grid1.Rows[i].Cells[0].Value;
                Jv.Grid1.Rows[j].Cells[1].Value = Grid1.Rows[i].Cells[1].Value;
                // The purchase price is read using the item serial stored in the row Tag.
                Jv.Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                Jv.Grid1.Rows[j].Cells[3].Value = Grid1.Rows[i].Cells[2].Value;
            }

            // Calc runs only after every row is copied in, and the form then opens modally.
            Jv.Calc();
            Jv.StartPosition = FormStartPosition.CenterScreen;
            Jv.ShowDialog();
        }
    }
}
