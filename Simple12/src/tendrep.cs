/*
 * Builds a filterable report of tender records into one grid, reading tenders from the source
 * named by App.TransName and names from the one named by App.DataName, with print and Excel
 * export. Go rebuilds the columns with ShapAll and then runs either GetAll, which reads whole bids
 * from tender, or GetDets, which reads product lines from tenderdd; the client and product group
 * combos skip Go and run their own per-client or per-product queries. State passes between
 * handlers through the Id field, set from the radio pair, and through the Tag of the client and
 * product code boxes, set by their TextChanged handlers. Status numbers become text by position in
 * Cstatus, and every loader writes cells by column index, so layout and loader must agree. Print
 * and Excel take whatever the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using QuaneNix;


namespace Simple12
{
    public class tendrep : Form
    {
        private Button Isearch;
        private Button Psearch;
        private TextBox Idescription;
        private Label label2;
        public TextBox Icode;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private Button Go;
        private Button Print;
        private Button Excel;
        private Label label6;
        public ComboBox Csales;
        private Label label1;
        public ComboBox Cstatus;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        /// <summary>
        /// Check1 decides both the column layout and which loader Go runs; the two group handlers
        /// set it themselves before building columns.
        /// </summary>
        private CheckBox Check1;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public DataGridView Grid1;
        private Panel panel4;
        private Label label21;
        private ComboBox Cdep;
        private RadioButton Radio1;
        private RadioButton Radio2;
        private Label label7;
        public ComboBox Cperson;
        private Label label8;
        private ComboBox Igroup;
        private Label label9;
        public ComboBox Cgroup;
        /// <summary>
        /// checkBox1 adds the expiry cutoff and checkBox2 the accept flags; neither is read by the
        /// product-group handler.
        /// </summary>
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        /// <summary>
        /// Starts at "0" because the designer checks Radio1 and the Radio handler is attached only
        /// after InitializeComponent, so no CheckedChanged fires to set it on load. It is
        /// concatenated straight into the tender queries as the id value.
        /// </summary>
        private string Id = "0";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The default range is a July-to-June year taken from App.TransName, which must parse as
        /// an integer. For example, "2023" gives 01/07/2023 to 30/06/2024.
        /// </summary>
        public tendrep()
        {
            InitializeComponent();
            App.Rtl(this);
            // ShapGrid must run before any loader, since loaders index Cstatus.Items by stored
            // status.
            ShapGrid();
            App.FillMonth(Cmonth);
            DataBase.FillType(Csales,"13");
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Cdep, "27");
            // Both radios share one handler; it reads Radio1.Checked rather than sender, so it
            // gives the same result whether it fires for the button being checked or the one being
            // cleared.
            Radio1.CheckedChanged += new EventHandler(Radio);
            Radio2.CheckedChanged += new EventHandler(Radio);
            DataBase.FillItemGroups("5", Cgroup);
            DataBase.FillItemGroups("2", Igroup);
            // DateTime.Parse reads these strings with the current culture, so they land as 1 July
            // and 30 June only where that culture puts the day first.
            Sdate.Value = DateTime.Parse("01/07/" + App.TransName);
            Edate.Value = DateTime.Parse("30/06/" + (int.Parse(App.TransName) + 1));
            Grid1.DoubleClick += new EventHandler(gridclick);
          }
        /// <summary>
        /// Cell 0 holds the record ref. The form that opens depends on which radio button is
        /// checked when the row is double-clicked.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
         {
            if (Grid1.CurrentRow != null)
             {
                // Grid1 has AllowUserToAddRows off, so every row comes from a loader and cell 0
                // holds a ref from a query; the null check covers a current row with no value in
                // it.
                if (Grid1.CurrentRow.Cells[0].Value != null)
                  {
                    // This local Id shadows the form's Id field; here it is the clicked row's ref,
                    // not the 0 or 99 flag.
                    string Id = Grid1.CurrentRow.Cells[0].Value.ToString();
                    // The radio is read at click time, not at query time, so switching it after a
                    // run sends the listed refs to the other form. The product-group report lists
                    // lines of both kinds, yet still opens them by the current radio.
                    if (Radio1.Checked)
                    {
                     if (Id != "")
                         {
                            tendfrm frm = new tendfrm();
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.GetRec(Id);
                            frm.ShowDialog();
                         }
                   }
                   else {
                    if (Id != "")
                        {
                        TendOffer frm = new TendOffer();
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.GetRec(Id);
                        frm.ShowDialog();
                        }
                   }
                 }
             }
        
        }
        /// <summary>
        /// Keeps Id in step with the radio pair: "0" for Radio1 and "99" for Radio2. The bid-level
        /// queries filter tender.id by this value, so it must change whenever either radio button
        /// does.
        /// </summary>
        private void Radio(object sender, EventArgs e)
        {
            if (Radio1.Checked) 
                Id = "0";
           else
                Id = "99";
        }
        /// <summary>
        /// The order of these items is load-bearing. An item's index is the numeric status stored
        /// in tender.status, and rows turn a stored status back into text with
        /// Cstatus.Items[status]. The same index is also used as the status filter. Inserting or
        /// reordering items changes what every stored value means.
        /// </summary>
        private void ShapGrid()
        {
            Cstatus.Items.Add(Dictionary.GetProgLabel("record"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("delivered"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("technical"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("financial"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("canceled"));
      
        }
        /// <summary>
        /// Rebuilds the columns for the current Check1 state. Check1 must already be set before
        /// this runs. The per-product layout and the per-bid layout both have eight columns, and
        /// the loaders write by position.
        /// </summary>
        private void ShapAll()
        {
            int d;
            // Both layouts give every column an empty name, so cells are reached only by index 0
            // to 7.
            Grid1.Columns.Clear();
            if (Check1.Checked)
            {

                // Columns.Add returns the new column's index, which d carries to set its width.
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
                Grid1.Columns[d].Width = 80;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
                Grid1.Columns[d].Width = 250;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
                Grid1.Columns[d].Width = 250;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("status"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
                Grid1.Columns[d].Width = 90;

            }
            else
            {
                // Bid layout: cells 3 to 7 are status, expiry, amount, salesman and department,
                // matching GetAll's select list after ref, date and payee.
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
                Grid1.Columns[d].Width = 80;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
                Grid1.Columns[d].Width = 250;
             
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("status"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("expire"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
                Grid1.Columns[d].Width = 90;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("salesman"));
                Grid1.Columns[d].Width = 160;
                d = Grid1.Columns.Add("", Dictionary.GetProgLabell("dep"));
                Grid1.Columns[d].Width = 160;


            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // ShapAll must come first: both loaders write Cells[0] to Cells[7] and need the eight
            // columns of the matching layout in place.
            ShapAll();
            if (Check1.Checked)
                GetDets();
            else
                GetAll();
            Cursor = Cursors.Default;
           
      
        }
        /// <summary>
        /// Bid-level report from tender. Every filter is ANDed onto the fixed id and date-range
        /// clause, and an unset combo (index -1) or an unresolved code (null Tag) adds nothing. The
        /// loop starts at 1, so the first returned row is never shown.
        /// </summary>
        private void GetAll()
        {
            Grid1.Rows.Clear();
            string Sqrs = "";
            // Example: the third status item selected gives " and status=2".
            if (Cstatus.SelectedIndex != -1)
                Sqrs = " and status=" + Cstatus.SelectedIndex.ToString();
            // Status 2 and status 3 with the accept box ticked filter on the acceptance flag
            // instead of the status value.
            if(checkBox2.Checked)
            {
                // These assignments replace Sqrs rather than append, which is why they sit before
                // the sales, person, department and client clauses; placed after them they would
                // wipe those filters. Any other status with the box ticked keeps the plain status
                // clause.
                if (Cstatus.SelectedIndex == 2)
                    Sqrs = " and taccept=1";
                if (Cstatus.SelectedIndex == 3)
                    Sqrs = " and faccept=1";
            }
            if (Csales.SelectedIndex != -1)
                Sqrs = Sqrs + " and sales=" + DataBase.GetComboSelection(Csales);
            if (Cperson.SelectedIndex != -1)
                Sqrs = Sqrs + " and person=" + DataBase.GetComboSelection(Cperson);
            if (Cdep.SelectedIndex != -1)
                Sqrs = Sqrs + " and dep=" + DataBase.GetComboSelection(Cdep);
            // Only the client code applies at bid level; Icode.Tag is read by GetDets alone.
            if (Pcode.Tag != null)
                Sqrs = Sqrs + " and payee=" + Pcode.Tag.ToString();
            // Keeps only bids whose expiry is on or before the moment the query runs.
            if (checkBox1.Checked)
                Sqrs = Sqrs + " and edate<=" + App.PrepDate(System.DateTime.Now);
            // Select order fixes the Arr[i] indices: 0 ref, 1 date, 2 payee, 3 status, 4 edate, 5
            // amount, 6 sales, 7 dep. Payee, sales and dep are serials, turned into names
            // afterwards from enterprise in App.DataName.
            List<List<string>> Arr = DataAccess.ExecQuary("select ref,date,payee,status,edate,amount,sales,dep from tender where id=" + Id
                + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Sqrs, App.TransName);
            int i, r;
            for (i = 1; i < Arr.Count; i++)
            {

                r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Arr[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(Arr[i][1]);
                // Each row costs three extra ExecVal round trips, one per enterprise name, so load
                // time grows with the row count.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                         + Arr[i][2], App.DataName);
                // This throws if a stored status is past the last Cstatus item.
                int ind = int.Parse(Arr[i][3]);
                Grid1.Rows[r].Cells[3].Value = Cstatus.Items[ind].ToString();
                Grid1.Rows[r].Cells[4].Value = App.AdjustDate(Arr[i][4]);
                Grid1.Rows[r].Cells[5].Value = Arr[i][5] ;
                Grid1.Rows[r].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                         + Arr[i][6], App.DataName);
                Grid1.Rows[r].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                         + Arr[i][7], App.DataName);

            }
        }
        /// <summary>
        /// Product-line report from tenderdd. Here the date range applies to tenderdd.edate, not to
        /// the bid date. A line is shown only when its parent tender's status equals the selected
        /// Cstatus index, so with no status chosen no line matches any listed status.
        /// </summary>
        private void GetDets()
        {
            Grid1.Rows.Clear();
            string Sqrs = "";
            // This layout applies the product and client codes, the radio split and the accept
            // flags, but not sales, person, department or the expiry box.
            if (Icode.Tag != null)
                Sqrs = Sqrs + " and product=" + Icode.Tag.ToString();
            if (Pcode.Tag != null)
                Sqrs = Sqrs + " and payee=" + Pcode.Tag.ToString();
            // This is the same 0 or 99 split that Id carries for the bid-level queries.
            if (Radio1.Checked)
                Sqrs =  Sqrs+" and id=0";
            if (Radio2.Checked)
                Sqrs = Sqrs + " and id=99";
            // Here the accept clauses are appended to the tenderdd query, and the status itself is
            // checked per line below rather than in SQL.
            if (checkBox2.Checked)
            {
                if (Cstatus.SelectedIndex == 2)
                    Sqrs = Sqrs + " and taccept=1";
                if (Cstatus.SelectedIndex == 3)
                    Sqrs = Sqrs + " and faccept=1";
            }
            // Arr[i] indices follow the select list: 0 ref, 1 id, 2 edate, 3 payee, 4 product, 5
            // qty, 6 price, 7 total. The ref and id pair is what links a line back to its tender
            // row.
            List<List<string>> Arr = DataAccess.ExecQuary("select ref,id,edate,payee,product,qty,price,total from tenderdd where edate>=" + App.PrepDate(Sdate.Value)
                + " and edate<=" + App.PrepDate(Edate.Value) + Sqrs,App.TransName);
            int i, r;
            for (i = 1; i < Arr.Count; i++)
            {
                // One lookup per line to reach the parent tender's status, matched on both ref and
                // id.
                string Ss = DataAccess.ExecVal("select status from tender where ref=" + Arr[i][0] + " and id=" + Arr[i][1], App.TransName);
                // Example: with the second status item selected (index 1), a line whose tender
                // holds status 1 is shown and one holding 3 is skipped. Filtering happens after
                // fetching, so the date range and SQL filters alone decide how many lookups run.
                if (int.Parse(Ss) == Cstatus.SelectedIndex)
                {
                    r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = Arr[i][0];
                    // Column 1 shows the line's edate, in the slot the header calls date.
                    Grid1.Rows[r].Cells[1].Value = App.AdjustDate(Arr[i][2]);
                    Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                             + Arr[i][3], App.DataName);
                    Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                             + Arr[i][4], App.DataName);
                    // The parent status is read a second time for the display text, using the same
                    // ref and id match as the filter above.
                    string tt = DataAccess.ExecVal("select status from tender where ref=" + Arr[i][0] + " and id=" + Arr[i][1], App.TransName);
                    Grid1.Rows[r].Cells[4].Value = Cstatus.Items[int.Parse(tt)].ToString();
                    // Quantity, price and total are shown as the query returned them, with no
                    // formatting.
                    Grid1.Rows[r].Cells[5].Value = Arr[i][5];
                    Grid1.Rows[r].Cells[6].Value = Arr[i][6];
                    Grid1.Rows[r].Cells[7].Value = Arr[i][7];
                }

            }
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports the grid in whichever layout it was last built with.
            App.ShowExcel(Grid1);
        }
       
        /// <summary>
        /// Any edit first clears Tag, so the client filter applies only while the typed code
        /// resolves to an entry with a non-empty description. Tag then holds the serial that the
        /// queries compare against payee.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            Pcode.Tag = null;
            // Clearing the text leaves Tag null, which turns the client filter off for GetAll and
            // GetDets and blanks the client line that Prep prints.
            if (Pcode.Text != "")
            {
                Item Co = Item.GetByRef(Pcode.Text,0);
                if (Co.Descx != "")
                {
                    Pdescription.Text = Co.Descx;
                    Pcode.Tag = Co.Serial;
                }
            }
        }
        /// <summary>
        /// Same rule as the client code: Tag holds the product serial only while the code resolves.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Idescription.Text = "";
            Icode.Tag = null;
            // Icode.Tag feeds only GetDets; the product-group handler builds its own product
            // filter and ignores it.
            if (Icode.Text != "")
            {
                Item Co = Item.GetByRef(Icode.Text,0);
                if (Co.Descx != "")
                {
                    Idescription.Text = Co.Descx;
                    Icode.Tag = Co.Serial;
                }
            }
        }
        /// <summary>
        /// Sets the range to the whole chosen month in the year already in Sdate. The dates are
        /// built directly from year, month and day. For example, with index 1 and the
        /// year 2024, DaysInMonth gives 29, so the range runs from 1 February 2024 to 29 February 2024.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cmonth.SelectedIndex != -1)
            {
                // SelectedIndex plus one is used as the month number, so the combo items must run
                // from January in calendar order; an index of 12 or more would make the DateTime
                // constructor throw.
                int i = Cmonth.SelectedIndex + 1;
                // The year comes from Sdate, not App.TransName. With the default range for 2023,
                // Sdate is 1 July 2023, so choosing the first month gives 1 to 31 January 2023,
                // not January 2024. Picking a month only moves the dates; the report runs on Go.
                int iy = Sdate.Value.Year;
                Sdate.Value = new System.DateTime(iy, i, 1);
                Edate.Value = new System.DateTime(iy, i, System.DateTime.DaysInMonth(iy, i));
            }
           }
        /// <summary>
        /// SearchObj leaves its picks in App.Choices. Writing the ref into Pcode.Text fires
        /// Pcode_TextChanged, which does the lookup and sets Tag.
        /// </summary>
        private void Psearch_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The 5 passed here is the same value the client-group query uses as the enterprise
            // type; the product search passes 2 to match its group query.
            SearchObj frm = new SearchObj(5);
            frm.ShowDialog();
            // Only the first pick is used; with no pick the code box and its Tag stay as they
            // were.
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
            Cursor = Cursors.Default;

        }
        private void Isearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SearchObj frm = new SearchObj(2);
            frm.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Icode.Text = App.Choices[0].Ref;
            }
            Cursor = Cursors.Default;
        }
        private void Print_Click(object sender, EventArgs e)
        {
            string fi = "atendrep.xml";
            // A zero App.RtlFlag picks the e-prefixed template, any other value the a-prefixed
            // one.
            if (App.RtlFlag == 0) fi = "etendrep.xml";
            // prnt gets Prep as its adddata callback to fill the report fields from this form; the
            // print window opens modeless under the same MDI parent.
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        private void Prep(printing.PrintReport pr)
        {
            // Header values are the controls' current texts at the time Prep is called, not
            // necessarily the filters used for the rows in the grid.
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Client", Pdescription.Text);
            pr.SetVal("RepHeader", "Status", Cstatus.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // The list by product has other columns than the list of tenders, so the print heads
            // are the grid's own.
            for (int j = 0; j < Grid1.Columns.Count; j++)
                pr.SetVal("Header", "C" + j, Grid1.Columns[j].HeaderText);
            // AddRows receives the grid as it stands, in either layout.
            pr.AddRows(Grid1);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Choosing a client group switches to the bid layout and runs straight away, with no Go
        /// click. It matches clients whose code starts with the group's Ref, with quotes doubled
        /// for the LIKE literal. It runs one tender query per matching client, applying only the
        /// id, date-range and expiry filters.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            // Check1 has to be cleared before ShapAll, because ShapAll picks its layout from
            // Check1.
            Check1.Checked = false;
            ShapAll();
            if (Cgroup.SelectedItem != null)
            {
                string Sqr = "";
                Item It =(Item) Cgroup.SelectedItem;
                // A null Ref becomes an empty prefix, so the pattern is just '%' and every
                // non-null type 5 code matches; a Ref of A'B becomes 'A''B%'.
                List<List<string>> Arr = DataAccess.ExecQuary("select serial from enterprise where type=5 and code like '" + (It.Ref ?? "").Replace("'", "''") + "%'", App.DataName);
                for (int t = 1; t < Arr.Count; t++)
                {
                    // Sqr is reassigned for each client, so clauses never carry over from the
                    // previous one; rows from all clients pile into one grid in the order Arr
                    // lists the clients.
                    Sqr = " and payee=" + Arr[t][0];
                    if (checkBox1.Checked)
                        Sqr = Sqr + " and edate<=" + App.PrepDate(System.DateTime.Now);
                    // Id still comes from the radio pair, so this report lists tenders or offers,
                    // not both.
                    List<List<string>> Arr1 = DataAccess.ExecQuary("select ref,date,payee,status,edate,amount,sales,dep from tender where id=" + Id
                   + " and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + Sqr, App.TransName);
                    int i, r;
                    for (i = 1; i < Arr1.Count; i++)
                    {

                        r = Grid1.Rows.Add();
                        Grid1.Rows[r].Cells[0].Value = Arr1[i][0];
                        Grid1.Rows[r].Cells[1].Value = App.AdjustDate(Arr1[i][1]);
                        Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                                 + Arr1[i][2], App.DataName);
                        // Same positional status lookup as GetAll, with the same limit on stored
                        // values.
                        int ind = int.Parse(Arr1[i][3]);
                        Grid1.Rows[r].Cells[3].Value = Cstatus.Items[ind].ToString();
                        Grid1.Rows[r].Cells[4].Value = App.AdjustDate(Arr1[i][4]);
                        Grid1.Rows[r].Cells[5].Value = Arr1[i][5];
                        Grid1.Rows[r].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                                 + Arr1[i][6], App.DataName);
                        Grid1.Rows[r].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                                 + Arr1[i][7], App.DataName);

                    }
                }
            }
        }

        /// <summary>
        /// Choosing a product group switches to the per-product layout and runs straight away. It
        /// makes one tenderdd query per product whose code starts with the group's Ref. Unlike
        /// GetDets, no status filter is applied here.
        /// </summary>
        private void Igroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is set before ShapAll for the same reason as in the client-group handler.
            Check1.Checked = true;
            ShapAll();
            Grid1.Rows.Clear();
            if (Igroup.SelectedItem != null)
            {
                string Sqr = "";
                Item It = (Item)Igroup.SelectedItem;
                // Type 2 pairs with the product search here, as type 5 does with clients in the
                // client-group handler; the same null-Ref and quote-doubling rules apply.
                List<List<string>> Arr = DataAccess.ExecQuary("select serial from enterprise where type=2 and code like '" + (It.Ref ?? "").Replace("'", "''") + "%'", App.DataName);
                for (int t = 1; t < Arr.Count; t++)
                {
                    Sqr = " and product=" + Arr[t][0];
                    // No id clause is added, so lines under both radio values appear together.
                    List<List<string>> Arr1 = DataAccess.ExecQuary("select ref,id,edate,payee,product,qty,price,total from tenderdd where edate>=" + App.PrepDate(Sdate.Value)
                + " and edate<=" + App.PrepDate(Edate.Value) + Sqr, App.TransName);
                    int i, r;
                    for (i = 1; i < Arr1.Count; i++)
                    {
                        r = Grid1.Rows.Add();
                        Grid1.Rows[r].Cells[0].Value = Arr1[i][0];
                        Grid1.Rows[r].Cells[1].Value = App.AdjustDate(Arr1[i][2]);
                        Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                                 + Arr1[i][3], App.DataName);
                        Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial="
                                 + Arr1[i][4], App.DataName);
                        string tt = DataAccess.ExecVal("select status from tender where ref=" + Arr1[i][0] + " and id=" + Arr1[i][1], App.TransName);
                        // Status text comes from the parent tender, looked up per line by ref and
                        // id.
                        Grid1.Rows[r].Cells[4].Value = Cstatus.Items[int.Parse(tt)].ToString();
                        Grid1.Rows[r].Cells[5].Value = Arr1[i][5];
                        Grid1.Rows[r].Cells[6].Value = Arr1[i][6];
                        Grid1.Rows[r].Cells[7].Value = Arr1[i][7];

                    }
                }
             }

        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Radio1 starts checked here, which the Id field's initial "0" relies on. Most controls
        /// carry an English caption in Text and an Arabic one in Tag, and the constructor calls
        /// App.Rtl on the finished form. Grid1 is read-only with user-added rows turned off, so
        /// every row comes from a loader.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Isearch = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.Idescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Icode = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cstatus = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.Cdep = new System.Windows.Forms.ComboBox();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Igroup = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Check1
            // 
            this.Check1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check1.ForeColor = System.Drawing.Color.Maroon;
            this.Check1.Location = new System.Drawing.Point(456, 125);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(86, 17);
            this.Check1.TabIndex = 652;
            this.Check1.Tag = "بالصنف";
            this.Check1.Text = "byproduct";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Isearch
            // 
            this.Isearch.BackColor = System.Drawing.Color.DimGray;
            this.Isearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Isearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Isearch.FlatAppearance.BorderSize = 0;
            this.Isearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Isearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Isearch.ForeColor = System.Drawing.Color.White;
            this.Isearch.Location = new System.Drawing.Point(481, 174);
            this.Isearch.Name = "Isearch";
            this.Isearch.Size = new System.Drawing.Size(62, 23);
            this.Isearch.TabIndex = 651;
            this.Isearch.Tag = "بحث";
            this.Isearch.Text = "search";
            this.Isearch.UseVisualStyleBackColor = false;
            this.Isearch.Click += new System.EventHandler(this.Isearch_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(481, 148);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(62, 23);
            this.Psearch.TabIndex = 650;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Idescription
            // 
            this.Idescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Idescription.Location = new System.Drawing.Point(225, 174);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new System.Drawing.Size(253, 22);
            this.Idescription.TabIndex = 645;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(52, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 643;
            this.label2.Tag = "الجهاز";
            this.label2.Text = "product";
            // 
            // Icode
            // 
            this.Icode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icode.Location = new System.Drawing.Point(154, 174);
            this.Icode.Name = "Icode";
            this.Icode.Size = new System.Drawing.Size(67, 22);
            this.Icode.TabIndex = 644;
            this.Icode.TextChanged += new System.EventHandler(this.Icode_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(225, 149);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(253, 22);
            this.Pdescription.TabIndex = 642;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(52, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 17);
            this.label19.TabIndex = 640;
            this.label19.Tag = "العميل";
            this.label19.Text = "client";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(154, 149);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(67, 22);
            this.Pcode.TabIndex = 641;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(675, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 355;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(761, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(846, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(557, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 12;
            this.label6.Tag = "المندوب";
            this.label6.Text = "sales";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(662, 148);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(297, 21);
            this.Csales.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(52, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "status";
            // 
            // Cstatus
            // 
            this.Cstatus.FormattingEnabled = true;
            this.Cstatus.Location = new System.Drawing.Point(154, 124);
            this.Cstatus.Name = "Cstatus";
            this.Cstatus.Size = new System.Drawing.Size(136, 21);
            this.Cstatus.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(302, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(52, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(557, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(662, 97);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(406, 98);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(136, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(154, 99);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(136, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "tendrep";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(26, 234);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 337);
            this.Grid1.TabIndex = 670;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 235);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 337);
            this.panel4.TabIndex = 671;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(557, 176);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 677;
            this.label21.Tag = "الوحدة";
            this.label21.Text = "dep";
            // 
            // Cdep
            // 
            this.Cdep.FormattingEnabled = true;
            this.Cdep.Location = new System.Drawing.Point(661, 173);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new System.Drawing.Size(298, 21);
            this.Cdep.TabIndex = 678;
            // 
            // Radio1
            // 
            this.Radio1.Checked = true;
            this.Radio1.Location = new System.Drawing.Point(829, 96);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(127, 18);
            this.Radio1.TabIndex = 679;
            this.Radio1.TabStop = true;
            this.Radio1.Text = "tenders";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // Radio2
            // 
            this.Radio2.Location = new System.Drawing.Point(828, 126);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(127, 18);
            this.Radio2.TabIndex = 680;
            this.Radio2.TabStop = true;
            this.Radio2.Text = "offers";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(557, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 682;
            this.label7.Tag = "المندوب";
            this.label7.Text = "person";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(662, 122);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(152, 21);
            this.Cperson.TabIndex = 681;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(557, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 685;
            this.label8.Tag = "الوحدة";
            this.label8.Text = "group";
            // 
            // Igroup
            // 
            this.Igroup.FormattingEnabled = true;
            this.Igroup.Location = new System.Drawing.Point(661, 200);
            this.Igroup.Name = "Igroup";
            this.Igroup.Size = new System.Drawing.Size(298, 21);
            this.Igroup.TabIndex = 686;
            this.Igroup.SelectedIndexChanged += new System.EventHandler(this.Igroup_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(52, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 684;
            this.label9.Tag = "المندوب";
            this.label9.Text = "group";
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(154, 200);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(297, 21);
            this.Cgroup.TabIndex = 683;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(376, 125);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(75, 17);
            this.checkBox1.TabIndex = 687;
            this.checkBox1.Tag = "بالصنف";
            this.checkBox1.Text = "expire";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox2.Location = new System.Drawing.Point(298, 125);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(71, 17);
            this.checkBox2.TabIndex = 688;
            this.checkBox2.Tag = "بالصنف";
            this.checkBox2.Text = "accept";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // tendrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Igroup);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Cdep);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Check1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Isearch);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Idescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Icode);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cstatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Csales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tendrep";
            this.Text = "tendrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
