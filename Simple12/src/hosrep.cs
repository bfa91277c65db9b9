/*
 * A borderless report window that lists visits, test records, lab records, two kinds of invoices
 * or room occupancy in one read-only grid. The constructor fills the filter combos from the
 * database, loads the six report types, then fixes the type passed in and disables that choice.
 * Changing Ctype's selection rebuilds grid1's columns through Ctype_SelectedIndexChanged. Go_Click
 * clears the rows and calls the Do method for the same index, which filters by the Sdate–Edate
 * range and the optional company, doctor and clinic selections, looks up names with one query per
 * row, and writes the amount total into label2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public class hosrep : Form
    {
        private Panel panel3;
        private Label label5;
        private Button Print;
        private Label label4;
        private Label label3;
        private Button Excel;
        /// <summary>
        /// Month picker; selecting an entry rewrites Sdate and Edate to span that month.
        /// </summary>
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Button Go;
        /// <summary>
        /// Report type; its index, 0 to 5, picks both the column layout and the Do method run by
        /// Go_Click.
        /// </summary>
        public ComboBox Ctype;
        private Label label6;
        /// <summary>
        /// Boxed label that receives the total of the amount column after each report except rooms.
        /// </summary>
        private Label label2;
        private Label label1;
        private Label label8;
        public ComboBox Curr;

        public ComboBox Cplace;
        private Label label9;
        public ComboBox Cdoctor;
        private Label label7;
        /// <summary>
        /// Its items depend on the report type: clinics by default, macchk rows for type 1, labs
        /// rows for type 2; hidden for types 3 to 5.
        /// </summary>
        public ComboBox Cclinic;
        private Label label10;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Every Do method writes cells 0 to 5, so every layout except ShapStat adds exactly six
        /// columns.
        /// </summary>
        private DataGridView grid1;
        private Panel panel4;
        private IContainer components = null;

        /// <summary>
        /// type must be -1 to 5, because it becomes Ctype's SelectedIndex and only six items exist.
        /// The default branch below runs for -1, 3, 4 and 5.
        /// </summary>
        public hosrep(int type)
        {
            
            InitializeComponent();
            App.Rtl(this);
            App.FillMonth(Cmonth);
            DataBase.FillCurr(this.Curr);
            DataBase.FillType(Cplace, "36");
            DataBase.FillType(Cdoctor, "9");
  
            // Doctor rows are appended after whatever FillType already put in Cdoctor. Loops here
            // and below start at 1, so the first row of every result list is never shown.
            List<List<string>> L = DataAccess.ExecQuary("select ref,descx from doctors",App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                Item it = new Item(L[i][0], L[i][0], L[i][1]);
                Cdoctor.Items.Add(it);
            }
            // Must run before Ctype.SelectedIndex is set, since the items have to exist. Its
            // selection of index 0 fires Ctype_SelectedIndexChanged, which is wired in
            // InitializeComponent, so the visits columns are built here.
            ShapGrid();

            // Re-selecting index 0 raises no change event; the assignment at 73 overrides this
            // selection anyway.
            if (App.CurApplication == 9)
            {
                Ctype.SelectedIndex = 0;
                Ctype.Enabled = false;
            }

            L = DataAccess.ExecQuary("select ref,descx from clinics", App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                Item it = new Item(L[i][0],L[i][0], L[i][1]);
                Cclinic.Items.Add(it);
            }

            // For a type other than 0 this fires the change handler again and replaces the visits
            // columns. Disabling the combo keeps the layout matched to the report for the life of
            // the form.
            Ctype.SelectedIndex = type;
            Ctype.Enabled = false;
        
                switch (type)
                {
                    case 0:
                        break;
                    // The clinic items are swapped for macchk rows keyed by ref, the same key
                    // DoChecks uses for its chk filter and its name lookup.
                    case 1://test
                        label10.Text = Dictionary.GetProgLabel("test");
                        Cclinic.Items.Clear();
                        L = DataAccess.ExecQuary("select ref,descx from macchk", App.AlDataName);
                        for (int i = 1; i < L.Count; i++)
                        {
                            Item it = new Item(L[i][0], L[i][0], L[i][1]);
                            Cclinic.Items.Add(it);
                        }
                        break;
                    // Labs are keyed by serial, matching the chk filter and the labs lookup in
                    // DoLabs.
                    case 2: //lab
                        label10.Text = Dictionary.GetProgLabel("lab");
                        Cclinic.Items.Clear();
                        L = DataAccess.ExecQuary("select serial,descx from labs", App.AlDataName);
                        for (int i = 1; i < L.Count; i++)
                        {
                            Item it = new Item(L[i][0], L[i][0], L[i][1]);
                            Cclinic.Items.Add(it);
                        }
                        break;
                    default:
                        label10.Visible = false;
                        Cclinic.Visible = false;
                        break;
                }
         
            
        }

        /// <summary>
        /// Item order matters: each position is the index that Ctype_SelectedIndexChanged and
        /// Go_Click switch on.
        /// </summary>
        private void ShapGrid()
        {
            int h = 0;
            Ctype.Items.Add(Dictionary.GetProgLabel("visits"));
            Ctype.Items.Add(Dictionary.GetProgLabel("tests"));
            Ctype.Items.Add(Dictionary.GetProgLabel("labs"));
            Ctype.Items.Add(Dictionary.GetProgLabel("surgeryinvoices"));
            Ctype.Items.Add(Dictionary.GetProgLabel("checkoutinvoices"));
            Ctype.Items.Add(Dictionary.GetProgLabel("rooms"));    
            Ctype.SelectedIndex = h;
            
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the month selection leaves both dates untouched.
            if (Cmonth.SelectedIndex == -1) return;
            // The index is taken as month number minus one, and both pickers use Sdate's current
            // year. For example, index 1 gives month 2, so in a leap year Edate becomes day 29.
            int ym = Cmonth.SelectedIndex+1;
            int y = Sdate.Value.Year;
            Sdate.Value = new DateTime(y, ym, 1);
            Edate.Value = new DateTime(y, ym, DateTime.DaysInMonth(y, ym));
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the columns also removes all rows, so a type change never leaves old data
            // under new headers.
            grid1.Columns.Clear();
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShapVisits();
                    break;
                // Tests and labs share one layout whose last column shows the check or lab name;
                // invoices and checkouts share another.
                case 1:
                case 2:
                    ShapChecks();
                    break;
                case 3:
                    ShapInvs();
                    break;
                case 4:
                    ShapInvs();
                    break;
                case 5:
                    ShapRooms();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Columns.Add returns the new column's index, which is then used to set its width. Headers
        /// come from the program's label dictionary.
        /// </summary>
        private void ShapVisits()
        {
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("company"));
            grid1.Columns[c].Width = 120;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("diagnose"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("fees"));
            grid1.Columns[c].Width = 60;
        }

        /// <summary>
        /// Matches DoRooms: room, guest, doctor, company, arrival and balance due.
        /// </summary>
        private void ShapRooms()
        {
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("doctor"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("company"));
            grid1.Columns[c].Width = 120;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("arrival"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("due"));
            grid1.Columns[c].Width = 80;
        }
        private void ShapInvs()
        {
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("company"));
            grid1.Columns[c].Width = 120;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("curr"));
            grid1.Columns[c].Width = 80;
        }
        private void ShapChecks()
        {
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[c].Width = 160;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("company"));
            grid1.Columns[c].Width = 120;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("check"));
            grid1.Columns[c].Width = 80;
        }


        /// <summary>
        /// Builds a seven-column layout of balances, movements, number, date and description; no
        /// case in Ctype_SelectedIndexChanged selects it.
        /// </summary>
        private void ShapStat()
        {
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal"));
            grid1.Columns[c].Width = 70;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            grid1.Columns[c].Width = 80;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[c].Width = 60;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[c].Width = 90;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[c].Width = 180;
        }



        /// <summary>
        /// Rows are cleared here and again inside DoRooms; the column layout set for the type is
        /// kept.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            // The wait cursor covers the per-row lookup queries, which can make a report slow.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            switch (Ctype.SelectedIndex)
            {
                case 0: //visits
                    DoVisits();
                    break;
                case 1: //Checks
                    DoChecks();
                    break;
                case 2: //Labs
                    DoLabs();
                    break;
                case 3: //Invoices
                    DoInvs();
                    break;
                case 4: //Invoices
                    DoChkout();
                    break;
                case 5: //Rooms
                    DoRooms();
                    break;
                default:
                    break;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Lists every room, with no date, company or doctor filter, and does not update label2.
        /// </summary>
        public void DoRooms()
        {
            grid1.Rows.Clear();
            int lastRow;
           
            List<List<string>> L = DataAccess.ExecQuary("select ref,descx,chkin,arr from rooms", App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][1];
                // A chkin value of "0" is treated as an empty room, so only the room's description
                // is filled in.
                if (L[i][2] != "0")
                {
                    // A result with only its first row means the check-in record was not found, so
                    // the guest, doctor and company cells stay empty while arrival and balance are
                    // still filled.
                    List<List<string>> L2 = DataAccess.ExecQuary("select descx,doctor,company from roomchkin where ref=" + L[i][2], App.AlDataName);
                    if (L2.Count > 1)
                    {
                        grid1.Rows[lastRow].Cells[1].Value = L2[1][0];
                        grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from doctors where ref=" + L2[1][1], App.AlDataName);
                        grid1.Rows[lastRow].Cells[3].Value = DataAccess.ExecVal("select descx from authority where serial=" + L2[1][2], App.AlDataName);
                    }
                    grid1.Rows[lastRow].Cells[4].Value = App.AdjustDate(L[i][3]);
                    // The balance is computed per room from its ref by RoomDets.GetBal.
                    grid1.Rows[lastRow].Cells[5].Value = RoomDets.GetBal(L[i][0]);
                }
            }
        }

        /// <summary>
        /// Unlike the other reports, visits are filtered by company and doctor after the query,
        /// using the patient's own place and doctor rather than columns on the visit.
        /// </summary>
        public void DoVisits()
        {
            string place = "";
            if (Cplace.SelectedIndex != -1) place = DataBase.GetComboSelection(Cplace);
            string doctor = "";
            if (Cdoctor.SelectedIndex != -1) doctor = DataBase.GetComboSelection(Cdoctor);
            double tot = 0;

            // Both bounds are inclusive and are passed through App.PrepDate for the SQL text.
            List<List<string>> L = DataAccess.ExecQuary("select patient,edate,status,fees from visits where edate>=" + App.PrepDate(Sdate.Value) +
                          " and edate<=" + App.PrepDate(Edate.Value), App.AlDataName);
            for (int i = 1; i < L.Count; i++)
            {
                string comp="";
                // Per visit, the patient's place supplies the company shown in cell 2 and is
                // compared with the filters below.
                List<List<string>> L2 = DataAccess.ExecQuary("select place,doctor,bdate from patient where ref=" + L[i][0], App.AlDataName);
                if (L2.Count > 1)
                {
                    comp=L2[1][0];
                    // A visit whose patient is not found skips both filter checks and is listed
                    // with an empty company.
                    if (place != "" & place != L2[1][0]) continue;
                    if (doctor != "" & doctor != L2[1][1]) continue;
                }

                int lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][0];
                grid1.Rows[lastRow].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][0], App.AlDataName);

                // Company names are read from App.DataName, while patient data comes from
                // App.AlDataName.
                grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + comp, App.DataName);
                grid1.Rows[lastRow].Cells[3].Value = L[i][1];
                grid1.Rows[lastRow].Cells[4].Value = L[i][2];
                grid1.Rows[lastRow].Cells[5].Value = L[i][3];
                // Fees that do not parse as a double are shown but left out of the total.
                try
                {
                    tot = tot + double.Parse(L[i][3]);
                }
                catch (Exception ex)
                { }
            }
            // The total shows "0" when there are no rows or no parsable amounts.
            if (tot != 0)
                label2.Text = tot.ToString();
            else
                label2.Text = "0";
        }

        /// <summary>
        /// Company and doctor filters become extra AND conditions on cinv's payee and doctor
        /// columns; the query runs against App.TransName.
        /// </summary>
        public void DoInvs()
        {
            string place = "";
            if (Cplace.SelectedIndex != -1) place = DataBase.GetComboSelection(Cplace);
            string doctor = "";
            if (Cdoctor.SelectedIndex != -1) doctor = DataBase.GetComboSelection(Cdoctor);
            // For example, company 4 and doctor 7 give " and payee=4 and doctor=7"; with neither
            // selected only the date range applies.
            string whr = "";
            if (place != "") whr = " and payee=" + place;
            if (doctor != "") whr += " and doctor=" + doctor;
            
            double tot = 0;

            List<List<string>> L = DataAccess.ExecQuary("select ref,guest,payee,date,amount,curr from cinv where date>=" + App.PrepDate(Sdate.Value) +
                          " and date<=" + App.PrepDate(Edate.Value)+whr, App.TransName);
            for (int i = 1; i < L.Count; i++)
            {
                int lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][0];
                grid1.Rows[lastRow].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);

                grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);

                grid1.Rows[lastRow].Cells[3].Value = L[i][3];
                grid1.Rows[lastRow].Cells[4].Value = L[i][4];
                // The currency code is turned into its description from the curr table; the total
                // adds raw amounts whatever their currency.
                grid1.Rows[lastRow].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + L[i][5], App.DataName);
                try
                {
                    tot = tot + double.Parse(L[i][4]);
                }
                catch (Exception ex)
                { }
            }
            if (tot != 0)
                label2.Text = tot.ToString();
            else
                label2.Text = "0";
        }

        /// <summary>
        /// Same as DoInvs but over chkout, and the date cell goes through App.AdjustDate instead of
        /// showing the raw value.
        /// </summary>
        public void DoChkout()
        {
            string place = "";
            if (Cplace.SelectedIndex != -1) place = DataBase.GetComboSelection(Cplace);
            string doctor = "";
            if (Cdoctor.SelectedIndex != -1) doctor = DataBase.GetComboSelection(Cdoctor);
            string whr = "";
            if (place != "") whr = " and payee=" + place;
            if (doctor != "") whr += " and doctor=" + doctor;

            double tot = 0;

            List<List<string>> L = DataAccess.ExecQuary("select ref,guest,payee,date,amount,curr from chkout where date>=" + App.PrepDate(Sdate.Value) +
                          " and date<=" + App.PrepDate(Edate.Value) + whr, App.TransName);
            for (int i = 1; i < L.Count; i++)
            {
                int lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][0];
                grid1.Rows[lastRow].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);

                grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);

                grid1.Rows[lastRow].Cells[3].Value = App.AdjustDate(L[i][3]);
                grid1.Rows[lastRow].Cells[4].Value = L[i][4];
                grid1.Rows[lastRow].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + L[i][5], App.DataName);
                try
                {
                    tot = tot + double.Parse(L[i][4]);
                }
                catch (Exception ex)
                { }
            }
            if (tot != 0)
                label2.Text = tot.ToString();
            else
                label2.Text = "0";
        }

        /// <summary>
        /// Test records from chkrec, filtered like invoices plus an optional check type from
        /// Cclinic.
        /// </summary>
        public void DoChecks()
        {
            string place = "";
            if (Cplace.SelectedIndex != -1) place = DataBase.GetComboSelection(Cplace);
            string doctor = "";
            if (Cdoctor.SelectedIndex != -1) doctor = DataBase.GetComboSelection(Cdoctor);
            string whr = "";
            if (place != "") whr = " and payee=" + place;
            if (doctor != "") whr += " and doctor=" + doctor;
            // Valid because, for report type 1, the constructor filled Cclinic with macchk refs.
            if (Cclinic.SelectedIndex != -1) whr += " and chk=" + DataBase.GetComboSelection(Cclinic);

            double tot = 0;

            List<List<string>> L = DataAccess.ExecQuary("select ref,patient,payee,edate,amount,chk from chkrec where edate>=" + App.PrepDate(Sdate.Value) +
                          " and edate<=" + App.PrepDate(Edate.Value) + whr, App.TransName);
            for (int i = 1; i < L.Count; i++)
            {
                int lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][0];
                grid1.Rows[lastRow].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
                grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
                grid1.Rows[lastRow].Cells[3].Value = L[i][3];
                grid1.Rows[lastRow].Cells[4].Value = L[i][4];
                // The check name is looked up by the same ref that the chk filter compares
                // against.
                grid1.Rows[lastRow].Cells[5].Value = DataAccess.ExecVal("select descx from macchk where ref=" + L[i][5], App.AlDataName);
                try
                {
                    tot = tot + double.Parse(L[i][4]);
                }
                catch (Exception ex)
                { }
            }
            if (tot != 0)
                label2.Text = tot.ToString();
            else
                label2.Text = "0";
        }

        /// <summary>
        /// Lab records from labrec; the chk column here holds a labs serial, matching the Cclinic
        /// items loaded for type 2.
        /// </summary>
        public void DoLabs()
        {
            string place = "";
            if (Cplace.SelectedIndex != -1) place = DataBase.GetComboSelection(Cplace);
            string doctor = "";
            if (Cdoctor.SelectedIndex != -1) doctor = DataBase.GetComboSelection(Cdoctor);
            string whr = "";
            if (place != "") whr = " and payee=" + place;
            if (doctor != "") whr += " and doctor=" + doctor;
            if (Cclinic.SelectedIndex != -1) whr += " and chk=" + DataBase.GetComboSelection(Cclinic);

            double tot = 0;

            List<List<string>> L = DataAccess.ExecQuary("select ref,patient,payee,edate,amount,chk from labrec where edate>=" + App.PrepDate(Sdate.Value) +
                          " and edate<=" + App.PrepDate(Edate.Value) + whr, App.TransName);
            for (int i = 1; i < L.Count; i++)
            {
                int lastRow = grid1.Rows.Add();
                grid1.Rows[lastRow].Cells[0].Value = L[i][0];
                grid1.Rows[lastRow].Cells[1].Value = DataAccess.ExecVal("select descx from patient where ref=" + L[i][1], App.AlDataName);
                grid1.Rows[lastRow].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + L[i][2], App.DataName);
                grid1.Rows[lastRow].Cells[3].Value = L[i][3];
                grid1.Rows[lastRow].Cells[4].Value = L[i][4];
                // Looked up by serial, the key the constructor used for the lab items.
                grid1.Rows[lastRow].Cells[5].Value = DataAccess.ExecVal("select descx from labs where serial=" + L[i][5], App.AlDataName);

                try
                {
                    tot = tot + double.Parse(L[i][4]);
                }
                catch (Exception ex)
                { }
            }
            if (tot != 0)
                label2.Text = tot.ToString();
            else
                label2.Text = "0";
        }

        /// <summary>
        /// components is never assigned a container here, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the Cmonth, Ctype and Go handlers; because the
        /// wiring happens here, the constructor's later Ctype selections already build grid
        /// columns. grid1 is read-only with row headers hidden, and panel4 sits one pixel behind it
        /// at the same size.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.Cclinic = new ComboBox();
            this.label10 = new Label();
            this.Cplace = new ComboBox();
            this.label2 = new Label();
            this.label9 = new Label();
            this.Cdoctor = new ComboBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.Curr = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.Ctype = new ComboBox();
            this.label6 = new Label();
            this.Print = new Button();
            this.Excel = new Button();
            this.Go = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(11, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 399;
            this.label1.Tag = "الإجمالي";
            this.label1.Text = "total";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.Controls.Add(this.Cclinic);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Cplace);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.Cdoctor);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.Cmonth);
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.Sdate);
            this.panel3.Controls.Add(this.Ctype);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new Point(26, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(932, 92);
            this.panel3.TabIndex = 630;
            // 
            // Cclinic
            // 
            this.Cclinic.BackColor = Color.White;
            this.Cclinic.FlatStyle = FlatStyle.Flat;
            this.Cclinic.FormattingEnabled = true;
            this.Cclinic.Location = new Point(419, 38);
            this.Cclinic.Name = "Cclinic";
            this.Cclinic.Size = new Size(143, 21);
            this.Cclinic.TabIndex = 408;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(294, 40);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 407;
            this.label10.Tag = "العيادة";
            this.label10.Text = "clinic";
            // 
            // Cplace
            // 
            this.Cplace.BackColor = Color.White;
            this.Cplace.FlatStyle = FlatStyle.Flat;
            this.Cplace.FormattingEnabled = true;
            this.Cplace.Location = new Point(419, 10);
            this.Cplace.Name = "Cplace";
            this.Cplace.Size = new Size(143, 21);
            this.Cplace.TabIndex = 406;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(117, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(143, 23);
            this.label2.TabIndex = 400;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(293, 10);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 405;
            this.label9.Tag = "الهيئة";
            this.label9.Text = "company";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = Color.White;
            this.Cdoctor.FlatStyle = FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.Location = new Point(117, 37);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new Size(143, 21);
            this.Cdoctor.TabIndex = 404;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(8, 39);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 403;
            this.label7.Tag = "الطبيب";
            this.label7.Text = "doctor";
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(293, 68);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 402;
            this.label8.Tag = "العملة";
            this.label8.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(419, 65);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(143, 21);
            this.Curr.TabIndex = 401;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(710, 36);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(710, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(710, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(816, 58);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(108, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(816, 33);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(108, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(816, 7);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(108, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = Color.White;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(117, 10);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(143, 21);
            this.Ctype.TabIndex = 190;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(7, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 189;
            this.label6.Tag = "النوع";
            this.label6.Text = "type";
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(758, 5);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 355;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(843, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 354;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(673, 5);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 353;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 632;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "patientrep";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 631;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(26, 181);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(932, 373);
            this.grid1.TabIndex = 633;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(27, 182);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(932, 373);
            this.panel4.TabIndex = 634;
            // 
            // hosrep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "hosrep";
            this.Text = "hosrep";
            this.panel3.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
        
    }   
}
