/*
 * Builds a tax report for the current company. The report covers one currency, one quarter and one
 * year, and pairs the transactions with the matching cheque; it can be shown on screen, printed
 * through a template or exported to Excel. The constructor fills the currency and period combos
 * from the database, sets up the grid columns and loads the company header boxes from a text file.
 * RepGo_Click checks the inputs and calls ShowAll, which fills the labels, the grid and the Ddate,
 * Bank and Bankb fields. RepPrint_Click and Excel_Click only read what ShowAll left behind, so
 * they give empty values until a report has been run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using printing;
using System.IO;
using System.Threading;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
namespace Simple12
{
    public partial class f41 : Form
    {
        public f41()
        {
            InitializeComponent();
            App.Rtl(this);
            // Every query result in this file is read from index 1, so row 0 of a result is never
            // used as data. Each combo item keeps the code and its description, and
            // DataBase.GetComboSelection later reads the selected item to build the query filter.
            List<List<string>> dt = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item it = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Curr.Items.Add(it);
            }
            dt = DataAccess.ExecQuary("select ref,descx from periods", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item it = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Period.Items.Add(it);

            }
            ShapGrid();
            // The year box defaults to the current calendar year, so the user only has to pick a
            // currency and a period.
            Year.Text = DateTime.Now.Year.ToString();
            // The file is opened relative to the working directory and split on '-'. The first
            // line whose first field equals App.CurComp fills the five header boxes, and a
            // matching line needs at least six fields or the indexing throws. If no line matches,
            // the boxes stay empty.
            string[] lines = System.IO.File.ReadAllLines("comps.txt");
            for (int i = 0; i < lines.Length; i++)
            {
                string[] sp = lines[i].Split(char.Parse("-"));
                if (sp[0] == App.CurComp)
                {
                    CompName.Text = sp[1];
                    Address.Text = sp[2];
                    Type.Text = sp[3];
                    TypeNo.Text = sp[4];
                    Phone.Text = sp[5];
                    break;
                }
            }

        }

        /// <summary>
        /// Adds twelve columns in a fixed order. ShowAll writes the cells by index 0 to 11, and
        /// Prep and Excel_Click export the columns in this order, so the column order and the cell
        /// indexes must change together.
        /// </summary>
        void ShapGrid()
        {

            int t = Grid1.Columns.Add("", Dictionary.GetProgLabel("recordno"));
            Grid1.Columns[t].Width = 80;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("fileno"));
            Grid1.Columns[t].Width = 80;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[t].Width = 170;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("address"));
            Grid1.Columns[t].Width = 170;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("taxstation"));
            Grid1.Columns[t].Width = 80;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[t].Width = 90;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("type"));
            Grid1.Columns[t].Width = 80;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[t].Width = 70;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("discp"));
            Grid1.Columns[t].Width = 60;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("net"));
            Grid1.Columns[t].Width = 70;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("percent"));
            Grid1.Columns[t].Width = 60;
            t = Grid1.Columns.Add("", Dictionary.GetProgLabel("tax"));
            Grid1.Columns[t].Width = 70;


        }

        void RepGo_Click(object sender, EventArgs e)
        {
            int yearNo;
            // The year must parse as an integer because Year.Text is placed directly into the SQL
            // filters and into the date strings that ShowAll parses.
            if (Curr.SelectedIndex == -1 || Period.SelectedIndex == -1 || Year.Text == "" || !int.TryParse(Year.Text, out yearNo))
            {
                MessageBox.Show("Complete Data");
                return;
            }

            ShowAll();
        }
        /// <summary>
        /// Resets every output label and field, then fills the cheque labels and the grid for the
        /// selected quarter. The print and export paths show exactly this state.
        /// </summary>
        void ShowAll()
        {
            string edat = "";
            string fdat = "";
            ChkNo.Text = "";
            ChkVal.Text = "";
            Amount.Text = "";
            Ddate = "";
            Bank = "";
            Bankb = "";
            // The bounds are built as day/month/year text and later read in that exact format
            // whatever the current culture; e.g. quarter 1 of 2024 gives 01/04/2024 to 30/06/2024.
            switch (Period.SelectedIndex)
            {
                // Only indexes 0 to 3 are mapped. A period list with a fifth item would leave edat
                // and fdat empty, and DateTime.ParseExact would then throw a FormatException.
                case 0:
                    edat = "01/01/" + Year.Text;
                    fdat = "31/03/" + Year.Text;
                    break;
                case 1:
                    edat = "01/04/" + Year.Text;
                    fdat = "30/06/" + Year.Text;
                    break;
                case 2:
                    edat = "01/07/" + Year.Text;
                    fdat = "30/09/" + Year.Text;
                    break;
                case 3:
                    edat = "01/10/" + Year.Text;
                    fdat = "31/12/" + Year.Text;
                    break;
            }
            // The quarter number stored in the cheque tables is 1 to 4, so the combo index is
            // shifted by one, e.g. index 2 gives tt = "3".
            string tt = (Period.SelectedIndex + 1).ToString();
            List<List<string>> dr = new List<List<string>>();

            // When the box is checked, both this query and the transaction query below use checksh
            // and transh instead of checks and transactions.
            if (checkBox1.Checked)
                dr = DataAccess.ExecQuary("select chkno,amount,ddate,bank,bankb from checksh where tt=" + tt + " and year=" + Year.Text + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
            else
                dr = DataAccess.ExecQuary("select chkno,amount,ddate,bank,bankb from checks where tt=" + tt + " and year=" + Year.Text + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
            if (dr.Count > 1)
            {

                ChkNo.Text = dr[1][0];
                // Only the first cheque row is shown. With this format, 1234567.5 becomes
                // "1,234,567.5" and a zero amount becomes an empty string.
                ChkVal.Text = double.Parse(dr[1][1]).ToString("#,###,###.##");
                // Ddate, Bank and Bankb are kept in fields because the print callback reads them;
                // they are cleared at the start of each run, so they stay empty when no cheque is found.
                Ddate = App.AdjustDate(dr[1][2]);
                // The bank name is looked up by the cheque's bank ref. The branch lookup needs
                // both the bank ref and the branch ref.
                Bank = DataAccess.ExecVal("select descx from banks where ref=" + dr[1][3], App.DataName);
                Bankb = DataAccess.ExecVal("select descx from bankb where bank=" + dr[1][3] + " and ref=" + dr[1][4], App.DataName);

            }
            // tot sums the raw tax value column (index 9) of each transaction row before
            // formatting.
            double tot = 0;
            Grid1.Rows.Clear();
            // Both date bounds are inclusive. They are parsed from day/month/year text and passed
            // through App.PrepDate before being joined into the query.
            if (checkBox1.Checked)
                dr = DataAccess.ExecQuary("select client,stat,edate,ttype,total,disct,disc,amount,taxp,taxv from transh where edate>=" + App.PrepDate(DateTime.ParseExact(edat, "dd/MM/yyyy", CultureInfo.InvariantCulture)) + " and edate<=" + App.PrepDate(DateTime.ParseExact(fdat, "dd/MM/yyyy", CultureInfo.InvariantCulture)) + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
            else
                dr = DataAccess.ExecQuary("select client,stat,edate,ttype,total,disct,disc,amount,taxp,taxv from transactions where edate>=" + App.PrepDate(DateTime.ParseExact(edat, "dd/MM/yyyy", CultureInfo.InvariantCulture)) + " and edate<=" + App.PrepDate(DateTime.ParseExact(fdat, "dd/MM/yyyy", CultureInfo.InvariantCulture)) + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
            // Each transaction row runs up to three more lookups: the client, the tax station and
            // the activity.
            for (int i = 1; i < dr.Count; i++)
            {
                int row = Grid1.Rows.Add();
                // If the client ref is not found, cells 0 to 3 stay null. Prep exports null cells
                // as empty strings and Excel_Click skips them.
                List<List<string>> client = DataAccess.ExecQuary("select regno,fileno,descx,address from clients where ref=" + dr[i][0], App.DataName);
                if (client.Count > 1)
                {
                    Grid1.Rows[row].Cells[0].Value = client[1][0];
                    Grid1.Rows[row].Cells[1].Value = client[1][1];
                    Grid1.Rows[row].Cells[2].Value = client[1][2];
                    Grid1.Rows[row].Cells[3].Value = client[1][3];

                }
                Grid1.Rows[row].Cells[4].Value = DataAccess.ExecVal("select descx from taxs where ref=" + dr[i][1], App.DataName);
                Grid1.Rows[row].Cells[5].Value = App.AdjustDate(dr[i][2]);
                Grid1.Rows[row].Cells[6].Value = DataAccess.ExecVal("select descx from activ where ref=" + dr[i][3], App.DataName);
                Grid1.Rows[row].Cells[7].Value = double.Parse(dr[i][4]).ToString("#,###,###.##");
                // The discount cell takes the seventh selected column (disc) as raw text, while
                // total, net and tax are formatted with thousands separators.
                Grid1.Rows[row].Cells[8].Value = dr[i][6];
                Grid1.Rows[row].Cells[9].Value = double.Parse(dr[i][7]).ToString("#,###,###.##");
                Grid1.Rows[row].Cells[10].Value = "% " + dr[i][8];
                Grid1.Rows[row].Cells[11].Value = double.Parse(dr[i][9]).ToString("#,###,###.##");
                tot += double.Parse(dr[i][9]);

            }
            // Example: two rows with tax 150.25 and 49.75 give tot = 200, which is shown as "200".
            Amount.Text = tot.ToString("#,###,###.##");

        }



        /// <summary>
        /// These fields are written by ShowAll and read by Prep, because the print callback has no
        /// access to the query results.
        /// </summary>
        string Ddate = "";
        string Bank = "";
        string Bankb = "";



        void RepPrint_Click(object sender, EventArgs e)
        {

            // App.RtlFlag picks the template: 0 selects e41rep.xml and any other value selects
            // a41.xml. Prep is handed to prnt, which calls it to fill the report.
            string fn = "a41.xml";
            if (App.RtlFlag == 0)
                fn = "e41rep.xml";
            var frmrep = new prnt(fn, Prep);
            frmrep.MdiParent = this.MdiParent;
            frmrep.Show();

        }
        /// <summary>
        /// Copies the header and footer values and one list per grid row into the PrintReport. The
        /// grid is read when prnt calls this method, so it reflects the last ShowAll run.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            int j = 0;
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Curr", Curr.Text);
            pr.SetVal("RepHeader", "Fatra", Period.Text);
            pr.SetVal("RepHeader", "Year", Year.Text);
            pr.SetVal("RepHeader", "Chkno", ChkNo.Text);
            pr.SetVal("RepHeader", "Amount", Amount.Text);
            pr.SetVal("RepHeader", "Camount", ChkVal.Text);

            pr.SetVal("Sumery", "Camount", ChkVal.Text);
            pr.SetVal("RepHeader", "Ddate", Ddate);
            pr.SetVal("RepHeader", "Bank", Bank);
            pr.SetVal("RepHeader", "Bankb", Bankb);
            pr.SetVal("RepHeader", "CompName", CompName.Text);
            pr.SetVal("RepHeader", "Address", Address.Text);
            pr.SetVal("RepHeader", "Phone", Phone.Text);
            pr.SetVal("RepHeader", "Type", Type.Text);
            pr.SetVal("RepHeader", "TypeNo", TypeNo.Text);
            for (j = 0; j < Grid1.Rows.Count; j++)
            {
                List<string> lipr = new List<string>();
                // Each row list starts with a 1-based sequence number, so it holds thirteen
                // entries for the twelve grid columns.
                lipr.Add((j + 1).ToString());
                for (int k = 0; k < Grid1.Columns.Count; k++)
                {
                    if (Grid1.Rows[j].Cells[k].Value != null)
                        lipr.Add(Grid1.Rows[j].Cells[k].Value.ToString());
                    else
                        lipr.Add("");
                }

                pr.Dvalues.Add(lipr);

            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

        void Excel_Click(object sender, EventArgs e)
        {
            // The thread culture is set to en-US while Excel is driven and restored at the end of
            // the method.
            CultureInfo oldCI = Thread.CurrentThread.CurrentCulture;
            CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentCulture = ci;

            Excel.ApplicationClass exapl = new Excel.ApplicationClass();
            Excel.Workbook wb = null;
            wb = exapl.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Worksheet sht1 = (Excel.Worksheet)wb.Sheets[1];
            // The sheet is shown right to left only when App.Lang is 0.
            if (App.Lang==0)
                sht1.DisplayRightToLeft =true;
            // Header labels and values fill rows 1 to 7. Column 1 holds the labels and column 2
            // holds the values, with some extra pairs further right.
            sht1.Cells[1, 1] = Dictionary.GetProgLabel("company");
            sht1.Cells[1, 2] = CompName.Text;
            sht1.Cells[2, 1] = Dictionary.GetProgLabel("address");
            sht1.Cells[2, 2] = Address.Text;
            sht1.Cells[2, 4] = Dictionary.GetProgLabel("phone");
            sht1.Cells[2, 5] = Phone.Text;
            sht1.Cells[2, 7] = Type.Text;
            sht1.Cells[2, 8] = TypeNo.Text;
            sht1.Cells[4, 1] = Dictionary.GetProgLabel("curr");
            sht1.Cells[4, 2] = Curr.Text;
            sht1.Cells[4, 5] = Dictionary.GetProgLabel("period");
            sht1.Cells[4, 6] = Period.Text;
            sht1.Cells[5, 1] = Dictionary.GetProgLabel("year");
            sht1.Cells[5, 2] = Year.Text;
            sht1.Cells[6, 1] = Dictionary.GetProgLabel("chkno");
            sht1.Cells[6, 2] = ChkNo.Text;
            sht1.Cells[7, 1] = Dictionary.GetProgLabel("amount");
            sht1.Cells[7, 2] = ChkVal.Text;
            // Column headers go on row 10. Data rows start at rw + j + 2, so the first grid row
            // lands on row 12 and row 11 stays blank.
            int rw = 10;
            try
            {
                for (int i = 0; i < Grid1.Columns.Count; i++)
                {
                    sht1.Cells[rw, i + 1] = Grid1.Columns[i].HeaderText;
                }
                int j = 0;
                for (j = 0; j < Grid1.Rows.Count; j++)
                {
                    for (int i = 0; i < Grid1.Columns.Count; i++)
                    {
                        // Null cells are not written, so a row whose client was not found leaves
                        // its first four Excel cells empty.
                        if (Grid1.Rows[j].Cells[i].Value != null)
                            sht1.Cells[rw + j + 2, i + 1] = Grid1.Rows[j].Cells[i].Value.ToString();
                    }
                }

            }
            catch (Exception ee)
            {
                // An error while writing the grid is only reported. The partly filled workbook is
                // still made visible, and the culture is still restored.
                MessageBox.Show(ee.ToString());
            }
            exapl.Visible = true;
            Thread.CurrentThread.CurrentCulture = oldCI;
        }



    }
}
