/*
 * Builds a withholding-tax certificate report for one currency, and optionally one client, from
 * the transh table. The constructor fills the currency and client combos and sets the date range;
 * the go button then fills Grid1 in one of two modes. With the checkbox ticked, ShowTot gives one
 * row per client per calendar quarter; with it clear, ShowTrans gives one row per transaction.
 * Both modes look up a check for each row in checksh and write running sums to the Total and Tax
 * labels. The print and Excel buttons only read what is already in Grid1 and those labels, so the
 * go button must be pressed before either of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class Certifictet : Form
    {
       
        public Certifictet()
        {
            InitializeComponent();
            App.Rtl(this);
            // Every ExecQuary loop in this class starts at index 1, so the first returned row is
            // never read as data. Each combo item takes the code twice, then the description.
            List<List<string>> vals = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            for (int I = 1; I < vals.Count; I++)
            {
                Item r = new Item(vals[I][0], vals[I][0], vals[I][1]);
                this.Curr.Items.Add(r);
            }
            // Clients are keyed by ref. DataBase.GetComboSelection(Cclient) later yields the value
            // that is put into the client filters.
            vals = DataAccess.ExecQuary("select ref,descx from clients", App.DataName);
            for (int I = 1; I < vals.Count; I++)
            {
                Item r = new Item(vals[I][0], vals[I][0], vals[I][1]);
                Cclient.Items.Add(r);
            }
            ShapGrid();
            // The default range is the whole current year, from 1 January to 31 December.
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            Edate.Value = new DateTime(DateTime.Now.Year, 12, 31);
        }
        /// <summary>
        /// Defines the six columns in a fixed order: period, total, tax percent, tax, check number
        /// and check date. ShowTot, ShowTrans, Prep and Excel_Click all use cell indexes 0 to 5 in
        /// this order, so adding or moving a column means changing all four.
        /// </summary>
        void ShapGrid()
        {
            Grid1.Columns.Clear();
            int c = 0;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("period"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("taxp"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("tax"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("chkno"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("chkdate"));
            Grid1.Columns[c].Width = 100;
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            // Old rows are cleared first, so pressing go twice does not stack results. The
            // checkbox picks between the per-quarter view and the per-transaction view.
            Grid1.Rows.Clear();
            if (this.checkBox1.Checked)
              ShowTot();
            else
                ShowTrans();
        }
        /// <summary>
        /// Runs the same block four times, once per quarter of Sdate's year: 1 Jan to 31 Mar, 1 Apr
        /// to 30 Jun, 1 Jul to 30 Sep and 1 Oct to 31 Dec. Edate plays no part here. Each block
        /// sums amount and taxv per client in that quarter, adds one grid row per client, and adds
        /// to tot and tax, which run across all four quarters.
        /// </summary>
        void ShowTot()
        {
            double tot = 0;
            double tax = 0;
            string acc = "";
            // With no client selected, acc stays empty and the query covers every client in the
            // chosen currency and company.
            if (Cclient.SelectedItem != null)
            {
                acc = " and client=" + DataBase.GetComboSelection(Cclient);
            }
            // The quarter bounds are built as day/month/year strings and read with DateTime.Parse
            // under the thread's current culture.
            string sd = "01/01/" + Sdate.Value.Year.ToString();
            string ed = "31/03/" + Sdate.Value.Year.ToString();
            // period is the quarter number 1 to 4. It is used both as the ref into periods for the
            // row label and as tt in checksh.
            string period = "1";
            List<List<string>> vals = DataAccess.ExecQuary("select client,sum(amount),sum(taxv) from transh where  edate>=" +App.PrepDate(DateTime.Parse(sd)) + " and edate<=" + App.PrepDate(DateTime.Parse(ed)) + " and curr=" + DataBase.GetComboSelection(Curr) + acc + " and company=" + App.CurComp + " group by client", App.DataName);
            for (int I = 1; I < vals.Count; I++)
            {
                tot += double.Parse(vals[I][1]);
                tax += double.Parse(vals[I][2]);
                // The tax percent comes from a separate single-value query on transh for this
                // client, not from the grouped result.
                string TaxP = DataAccess.ExecVal("select taxp from transh where client=" + vals[I][0], App.DataName);
                int rw = Grid1.Rows.Add();
                // Label example: for Sdate in 2024 and period 1, the cell reads "[2024] " followed
                // by the descx stored for ref 1 in periods.
                Grid1.Rows[rw].Cells[0].Value = "[" + Sdate.Value.Year.ToString() + "] " + DataAccess.ExecVal("select descx from periods where ref=" + period, App.DataName);
                // The custom format "#,###,###.##" groups thousands and drops trailing zeros, so
                // 1234567.5 shows as "1,234,567.5" and 0 shows as an empty string.
                Grid1.Rows[rw].Cells[1].Value = double.Parse(vals[I][1]).ToString("#,###,###.##");
                Grid1.Rows[rw].Cells[2].Value = "% " + TaxP;
                Grid1.Rows[rw].Cells[3].Value = double.Parse(vals[I][2]).ToString("#,###,###.##");
                // Checks are matched by quarter, year, currency and company. When several match,
                // only the first data row, vals2[1], is shown: its chkno and its ddate as passed
                // through App.AdjustDate.
                List<List<string>> vals2 = DataAccess.ExecQuary("select chkno,ddate,bank,bankb from checksh where tt=" + period + " and year=" +Sdate.Value.Year.ToString() + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                if (vals2.Count > 1)
                {
                    Grid1.Rows[rw].Cells[4].Value =vals2[1][0];
                    Grid1.Rows[rw].Cells[5].Value =App.AdjustDate(vals2[1][1]);
                 }
            }

            // The second quarter repeats the first block with the April to June bounds and period
            // 2.
            sd = "01/04/" + Sdate.Value.Year.ToString();
            ed = "30/06/" + Sdate.Value.Year.ToString();
            period = "2";
            vals = DataAccess.ExecQuary("select client,sum(amount),sum(taxv) from transh where  edate>=" + 
                App.PrepDate(DateTime.Parse(sd)) + " and edate<=" + 
                App.PrepDate(DateTime.Parse(ed)) + " and curr=" + DataBase.GetComboSelection(Curr) 
                + acc + " and company=" + App.CurComp + " group by client", App.DataName);
          

            for (int I = 1; I < vals.Count; I++)
            {
                tot += double.Parse(vals[I][1]);
                tax += double.Parse(vals[I][2]);
                string TaxP = DataAccess.ExecVal("select taxp from transh where client=" + vals[I][0], App.DataName);
                int rw = Grid1.Rows.Add();
                Grid1.Rows[rw].Cells[0].Value = "[" + Sdate.Value.Year.ToString() + "] " + DataAccess.ExecVal("select descx from periods where ref=" + period, App.DataName);
                Grid1.Rows[rw].Cells[1].Value = double.Parse(vals[I][1]).ToString("#,###,###.##");
                Grid1.Rows[rw].Cells[2].Value = "% " + TaxP;
                // In this block the tax cell holds the raw string from the query rather than the
                // formatted number.
                Grid1.Rows[rw].Cells[3].Value =vals[I][2];


                List<List<string>> vals2 = DataAccess.ExecQuary("select chkno,ddate,bank,bankb from checksh where tt=" + period + 
                    " and year=" +Sdate.Value.Year.ToString() + " and curr=" +
                     DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                if (vals2.Count > 1)
                {
                    Grid1.Rows[rw].Cells[4].Value =vals2[1][0];
                    Grid1.Rows[rw].Cells[5].Value =App.AdjustDate(vals2[1][1]);
                }
            }

            // The third quarter runs from 1 July to 30 September, with period 3.
            sd = "01/07/" + Sdate.Value.Year.ToString();
            ed = "30/09/" + Sdate.Value.Year.ToString();
            period = "3";
            vals = DataAccess.ExecQuary("select client,sum(amount),sum(taxv) from transh where  edate>=" +
             App.PrepDate(DateTime.Parse(sd)) + " and edate<=" +
              App.PrepDate(DateTime.Parse(ed)) + " and curr=" +
               DataBase.GetComboSelection(Curr) + acc + " and company=" +
                App.CurComp + " group by client", App.DataName);
            for (int I = 1; I < vals.Count; I++)
            {
                tot += double.Parse(vals[I][1]);
                tax += double.Parse(vals[I][2]);
                string TaxP = DataAccess.ExecVal("select taxp from transh where client=" + vals[I][0], App.DataName);
                int rw = Grid1.Rows.Add();
                Grid1.Rows[rw].Cells[0].Value = "[" + Sdate.Value.Year.ToString() + "] " +
                 DataAccess.ExecVal("select descx from periods where ref=" + period, App.DataName);
                Grid1.Rows[rw].Cells[1].Value = double.Parse(vals[I][1]).ToString("#,###,###.##");
                Grid1.Rows[rw].Cells[2].Value = "% " + TaxP;
                Grid1.Rows[rw].Cells[3].Value =vals[I][2];
                List<List<string>> vals2 = DataAccess.ExecQuary("select chkno,ddate,bank,bankb from checksh where tt=" + 
                    period + " and year=" +Sdate.Value.Year.ToString() +
                     " and curr=" +  DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                if (vals2.Count > 1)
                {
                    Grid1.Rows[rw].Cells[4].Value =vals2[1][0];
                    Grid1.Rows[rw].Cells[5].Value =App.AdjustDate(vals2[1][1]);
                }
            }

            // The fourth quarter runs from 1 October to 31 December, with period 4.
            sd = "01/10/" + Sdate.Value.Year.ToString();
            ed = "31/12/" + Sdate.Value.Year.ToString();
            period = "4";
            vals = DataAccess.ExecQuary("select client,sum(amount),sum(taxv) from transh where  edate>=" +
             App.PrepDate(DateTime.Parse(sd)) + " and edate<=" +
              App.PrepDate(DateTime.Parse(ed)) + " and curr=" +
               DataBase.GetComboSelection(Curr) + acc + " and company=" + 
                App.CurComp + " group by client", App.DataName);
            for (int I = 1; I < vals.Count; I++)
            {
                tot += double.Parse(vals[I][1]);
                tax += double.Parse(vals[I][2]);
                string TaxP = DataAccess.ExecVal("select taxp from transh where client=" + vals[I][0], App.DataName);
                int rw = Grid1.Rows.Add();
                Grid1.Rows[rw].Cells[0].Value = "[" + Sdate.Value.Year.ToString() + "] " + DataAccess.ExecVal("select descx from periods where ref=" +
                    period, App.DataName);
                Grid1.Rows[rw].Cells[1].Value = double.Parse(vals[I][1]).ToString("#,###,###.##");
                Grid1.Rows[rw].Cells[2].Value = "% " + TaxP;
                Grid1.Rows[rw].Cells[3].Value =vals[I][2];


                List<List<string>> vals2 = DataAccess.ExecQuary("select chkno,ddate,bank,bankb from checksh where tt=" + period + " and year=" + Sdate.Value.Year.ToString() + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                if (vals2.Count > 1)
                {
                    Grid1.Rows[rw].Cells[4].Value=vals2[1][0];
                    Grid1.Rows[rw].Cells[5].Value =App.AdjustDate(vals2[1][1]);
                }
            }
            // The totals cover every row from all four quarters and use the same number format as
            // the grid cells.
            Total.Text =tot.ToString("#,###,###.##");
            Tax.Text= tax.ToString("#,###,###.##");

            
        }
        /// <summary>
        /// Lists each transaction in the Sdate to Edate range for the chosen currency, company and
        /// optional client, ordered by edate. The period and the check lookup are worked out from
        /// each transaction's own date.
        /// </summary>
        void ShowTrans()
        {
            double tot = 0;
            double tax = 0;
            string acc = "";
            if (Cclient.SelectedItem != null)
            {
                acc = " and client=" + DataBase.GetComboSelection(Cclient);
            }
            List<List<string>> vals = DataAccess.ExecQuary("select client,edate,amount,taxp,taxv from transh where edate>=" + 
                App.PrepDate(Sdate.Value) + " and edate<=" +
                 App.PrepDate(Edate.Value) + " and curr=" +
                  DataBase.GetComboSelection(Curr) + acc + " and company=" + App.CurComp + " order by edate", App.DataName);

            for (int I = 1; I < vals.Count; I++)
            {
                int rw = Grid1.Rows.Add();
                // The bracketed year comes from Sdate, but the quarter comes from the transaction
                // date through getPeriod.
                Grid1.Rows[rw].Cells[0].Value = "[" + Sdate.Value.Year.ToString() + "] " + DataAccess.ExecVal("select descx from periods where ref="  + getPeriod  (DateTime.Parse(vals[I][1])), App.DataName);
                Grid1.Rows[rw].Cells[1].Value = double.Parse(vals[I][2]).ToString("#,###,###.##");
                Grid1.Rows[rw].Cells[2].Value = "% " + vals[I][3];
                Grid1.Rows[rw].Cells[3].Value = double.Parse(vals[I][4]).ToString("#,###,###.##");
                DateTime dt = DateTime.Parse(vals[I][1]);
                string pr= getPeriod  (dt);
             
                // The check lookup uses the transaction's own year and quarter, so a range that
                // crosses years matches each row to its own year's checks.
                List<List<string>> vals2 = DataAccess.ExecQuary("select chkno,ddate,bank,bankb from checksh where tt=" + pr  + " and year=" +dt.Year.ToString() + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                if (vals2.Count > 1)
                {
                    Grid1.Rows[rw].Cells[4].Value = vals2[1][0];
                    Grid1.Rows[rw].Cells[5].Value = App.AdjustDate(vals2[1][1]);
                }
                // Amount and tax are added after the row is written, so Total and Tax equal the
                // sum of the listed rows.
                tot += double.Parse(vals[I][2]);
                tax += double.Parse(vals[I][4]);
            }
            Total.Text = tot.ToString("#,###,###.##");
            Tax.Text = tax.ToString("#,###,###.##");
        }
        /// <summary>
        /// Maps a date to its quarter as a string from "1" to "4" by comparing it with
        /// day/month/year bounds in the same year. For example, 15 May falls between 01/04 and
        /// 30/06 and gives "2". A date that matches no range returns the empty string.
        /// </summary>
        string getPeriod(DateTime dt)
        {
            string x= "";
            string yr = dt.Year.ToString();
            if (dt >= DateTime.Parse("01/01/" + yr) && dt <= DateTime.Parse("31/03/" + yr)) x = "1";
            if (dt >= DateTime.Parse("01/04/" + yr) && dt <= DateTime.Parse("30/06/" + yr)) x = "2";
            if (dt >= DateTime.Parse("01/07/" + yr) && dt <= DateTime.Parse("30/09/" + yr)) x = "3";
            if (dt >= DateTime.Parse("01/10/" + yr) && dt <= DateTime.Parse("31/12/" + yr)) x = "4";
            return x;

        }
        private void RepPrint_Click(object sender, EventArgs e)
        {
            // The report layout file is picked from App.RtlFlag, with the "e" file used when the
            // flag is 0.
            string file = "ataxcert.xml";
            if (App.RtlFlag == 0)
                file = "etaxcert.xml";
            // prnt receives Prep as a callback that fills the PrintReport.
            QuaneNix.prnt dd = new QuaneNix.prnt(file, Prep);
            dd.MdiParent = this.MdiParent;
            dd.Show();
        }
        /// <summary>
        /// Fills the report's RepHeader, Sumery and Footer fields and copies every grid row into
        /// Dvalues. Each copied row begins with a 1-based serial number, followed by one string per
        /// column, with "" for a null cell. Example: a grid with two rows and six columns gives two
        /// lists of seven strings each, starting "1" and "2".
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            int I = 0;
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Sdate",Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate",Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Curr", Curr.Text);
            pr.SetVal("RepHeader", "Payee", Cclient.Text);
            // The client's stat, fileno and regno are looked up by the selected client. The header
            // fields for them are set only when that lookup returns a data row. stat is then
            // resolved to a description through taxs.
            List<List<string>> vals = DataAccess.ExecQuary("select stat,fileno,regno from clients where ref=" + DataBase.GetComboSelection(Cclient), App.DataName);
            if (vals.Count > 1)
            {
                pr.SetVal("RepHeader", "FileNo", vals[1][1]);
                pr.SetVal("RepHeader", "RegNo", vals[1][2]);
                pr.SetVal("RepHeader", "Stat", DataAccess.ExecVal("select descx from taxs where ref=" + vals[1][0], App.DataName));
            }
            for(I=0;I< Grid1.Rows.Count;I++)

            {
                List<string> vals1 = new List<string>();
                vals1.Add((I+1).ToString());
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if(Grid1.Rows[I].Cells[j].Value!=null)
                    vals1.Add(Grid1.Rows[I].Cells[j].Value.ToString());
                    else
                        vals1.Add("");
                }
                pr.Dvalues.Add(vals1);
            }
            pr.SetVal("Sumery", "Total", this.Total.Text);
            pr.SetVal("Sumery", "Tax", this.Tax.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Rebuilding the columns from scratch on each toggle gives both modes the same six-column
        /// layout.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ShapGrid();
        }

        /// <summary>
        /// Opens a new Excel workbook through COM interop and writes the certificate to its first
        /// sheet. The sheet holds fixed heading text, the client details, the date range, the
        /// grid's headers and cells, and the totals. At the end Excel is left visible for the user.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string fileNo="";
            string regno = "";
            string stat = "";
            // This is the same client lookup that Prep does. If it returns nothing, the file
            // number, record and station cells stay empty.
            List<List<string>> vals=DataAccess.ExecQuary("select stat,fileno,regno from clients where ref="+DataBase.GetComboSelection(Cclient),App.DataName);
            if (vals.Count >1)
            {
                fileNo = vals[1][1];
                regno = vals[1][2];
                stat =DataAccess.ExecVal("select descx from taxs where ref="+ vals[1][0],App.DataName);
            }
          
            // The thread culture is switched to en-US while Excel is driven and restored at the
            // end, with the wait cursor.
            System.Globalization.CultureInfo previousCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo newculture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = newculture;


            Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook wb = null;

            wb = app.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];




            // The sheet is shown right to left when App.Lang is 0.
            if (App.Lang == 0) { ws.DisplayRightToLeft = true; }

            string headerMain = "شهادة بيان المبالغ التي تم خصمها طبقاً لأحكام المادة 72 من القانون 91 لسنة 2005 تحت حساب الضرائب";

            ws.Cells[1, 3] = headerMain;
            ws.Cells[3, 1] = Dictionary.GetProgLabel("client");
            ws.Cells[3, 2] =Cclient.Text;
            ws.Cells[3, 5] = Dictionary.GetProgLabel("station");
            ws.Cells[3, 6] = stat;
            ws.Cells[5, 1] = Dictionary.GetProgLabel("fileno");
            ws.Cells[5, 2] =fileNo;
            ws.Cells[5, 5] = Dictionary.GetProgLabel("taxrecord");
            ws.Cells[5, 6] = regno;

            ws.Cells[7, 1] = "تحية طيبة وبعد";
            ws.Cells[8, 2] = "نحيط سيادتكم علماً بأن المبالغ المستقطعة تحت حساب الضريبة قد تم توريدها إلى مصلحة الضرائب - الإدارة العامة لتجميع نماذج الخصم والإضافة تحت حساب الضريبة";
            ws.Cells[10, 1] = "وذلك عن المدة من";
            ws.Cells[11, 1] = Dictionary.GetProgLabel("from") + " " + Dictionary.GetProgLabel("date");
            ws.Cells[11, 2] = Sdate.Value.ToShortDateString();
            ws.Cells[12, 1] = Dictionary.GetProgLabel("to") + " " + Dictionary.GetProgLabel("date");
            ws.Cells[12, 2] =Edate.Value.ToShortDateString();

        
            // Column headers go on row 14 and data rows start at row 16, leaving row 15 blank.
            // Grid column j goes to sheet column j+1.
            int start = 14;
           
            try
            {
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    ws.Cells[start, j+1] = Grid1.Columns[j].HeaderText;

                }
                for (int r = 0; r < Grid1.Rows.Count; r++)
                {
                    for (int c = 0; c < Grid1.Columns.Count; c++)
                    {
                        // Null cells are skipped and left blank on the sheet.
                        if (Grid1.Rows[r].Cells[c].Value != null)
                            ws.Cells[start+r+2, c + 1] = Grid1.Rows[r].Cells[c].Value.ToString();
                    }
                }
            }
            catch (Exception es)
            { MessageBox.Show(es.ToString()); }
            // The totals row sits five rows below the header row plus the row count. For example,
            // with 3 grid rows, the headers are on row 14, the data on rows 16 to 18 and the
            // totals on row 22.
            start = start + Grid1.Rows.Count + 5;
            ws.Cells[start, 3] = "إجمالي قيمة التعامل";
            ws.Cells[start, 4] =Total.Text;
            ws.Cells[start, 7] = "إجمالي قيمة الضريبة";
            ws.Cells[start, 8] = Tax.Text;
            // The closing lines sit at fixed offsets below the totals row.
            ws.Cells[start+2, 8] = "تفضلوا بقبول فائق الاحترام";
            ws.Cells[start+4, 12] = "المدير المالي";
            app.Visible = true;
            System.Threading.Thread.CurrentThread.CurrentCulture = previousCulture;
            this.Cursor = Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // A modal search over clients is opened. The form reads App.Choices after it closes
            // and selects the first chosen ref in Cclient. When App.Choices is empty, the current
            // selection is left as it is.
            SearchObj sr = new SearchObj(0, "clients", App.DataName);
            sr.ShowDialog();
            if (App.Choices.Count > 0)
                DataBase.SetComboSelection(Cclient, App.Choices[0].Ref);
        }
    }
}
