/*
 * Runs tour and invoice reports in a Windows Forms window. The user sets a date range, a report
 * type and optional client, service and agent filters on buttons. RepGo builds one SQL query from
 * these, runs it on the transaction database and fills the grid one row at a time, looking up
 * names by serial in the data database. Choice is the shared state: ShapGrid uses it to build the
 * columns and RepGo uses it to pick the query. Each filter lives in its button's Tag, and a null
 * Tag means the filter is off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report form that lists daily tours, customer invoices or agent invoices for a date range,
    /// with optional client, service and agent filters.
    /// </summary>
    public class ToursRep : Form
    {
        /// <summary>
        /// The report types offered by the Type dialog. Each item's serial becomes Choice.
        /// </summary>
        List<Item> Chos;
        /// <summary>
        /// The service items offered by the Service dialog. Service_Click hands the list to that
        /// dialog.
        /// </summary>
        List<Item> Servs;
        private Label label2;
        private Button Payee;
        private Button RepExcel;
        private Button RepPrint;
        private Button RepGo;
        private Label Debit;
        private Label label8;
        private Button Month;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Button Type;
        private Label label5;
        private Label label3;
        private Button Agent;
        private Label label1;
        private Button Service;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Panel panel4;
        /// <summary>
        /// Starts as "1" to match Chos[0], which the constructor shows on the Type button, so the
        /// first grid layout and query agree.
        /// </summary>
        private string Choice="1";
        private IContainer components = null;
        public ToursRep()
        {
            InitializeComponent();
            App.Rtl(this);
            Chos = new List<Item>();
            Servs = new List<Item>();
            // The designer sets these Tags to "", and RepGo treats any non-null Tag as an active
            // filter. Resetting them to null means no filter is applied until the user picks one.
            Payee.Tag = null;
            Service.Tag = null;
            Agent.Tag = null;

            // Both ids of each item are the same digit, and that digit ends up as Choice. It must
            // therefore match a case label in ShapGrid and RepGo, or the grid gets no columns and
            // the query branch is skipped.
            Item It = new Item("1","1", Dictionary.GetProgLabell("dailytours"));
            Chos.Add(It);
            It = new Item("2","2", Dictionary.GetProgLabell("customersinvoices"));
            Chos.Add(It);
            It = new Item("3","3", Dictionary.GetProgLabell("agentsinvoices"));
            Chos.Add(It);
            Servs = App.GetIds("24");
            Type.Text = Chos[0].Descx;
            Type.Tag = Chos[0].Serial;
            // Fills the start and end date buttons for the current month. RepGo parses their text,
            // so they must always hold a date.
            App.SetDates(Sdate,Edate,Month,DateTime.Now.Month);
            
            // Builds the grid columns for the starting choice. RepGo writes cells 0 to 6, so the
            // columns must exist before any query runs.
            ShapGrid();
        }
        /// <summary>
        /// Rebuilds the columns for the current Choice. Each layout has exactly seven columns,
        /// matching the seven fields each RepGo query selects.
        /// </summary>
        private void ShapGrid()
        {
            // Clearing the columns also empties the rows, so switching the report type discards
            // the previous results.
            Grid1.Columns.Clear();
            int I;
            switch (Choice)
            {
                case "1":
                    I = Grid1.Columns.Add("", Dictionary.GetProgLabell("service"));
                    Grid1.Columns[I].Width =150;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("type"));
                    Grid1.Columns[I].Width =150;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("number"));
                    Grid1.Columns[I].Width =70;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("nights"));
                    Grid1.Columns[I].Width =50;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("file"));
                    Grid1.Columns[I].Width =60;                    
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("client"));
                    Grid1.Columns[I].Width =150;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("agent"));
                    Grid1.Columns[I].Width =150;
                break;
                // Customer and agent invoices share one layout because their queries return the
                // same seven fields in the same order.
                case "2":case "3":                    
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("num"));
                    Grid1.Columns[I].Width =60;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("date"));
                    Grid1.Columns[I].Width =90;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("value"));
                    Grid1.Columns[I].Width =60;                    
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("discount"));
                    Grid1.Columns[I].Width =60;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("tax"));
                    Grid1.Columns[I].Width =60;                    
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("name"));
                    Grid1.Columns[I].Width =160;
                    I = Grid1.Columns.Add("",  Dictionary.GetProgLabell("comment"));
                    Grid1.Columns[I].Width =260;
               break;
            }
        }
        private void Sdate_Click(object sender, EventArgs e)
        {
            // The calendar dialog receives the button itself, and RepGo later parses the chosen
            // date from Sdate.Text.
            Calender Cal = new Calender(Sdate);
            Cal.ShowDialog();
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender Cal = new Calender(Edate);
            Cal.ShowDialog();
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            // The filter is cleared before the search opens. If the user picks nothing, the client
            // filter stays off instead of keeping the old value.
            Payee.Tag = null;
            Payee.Text = "";
            // The search dialog reports its result through the shared App.Choices list. Only the
            // first entry is used.
            SearchObj S = new SearchObj(5);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }

        private void Month_Click(object sender, EventArgs e)
        {
            // The month dialog receives both date buttons, so picking a month replaces the whole
            // range at once.
            Months m = new Months(Sdate, Edate, Month);
            m.ShowDialog();
        }

        private void Type_Click(object sender, EventArgs e)
        {
            // The dialog receives the Type button, and the button's Tag is read afterwards as the
            // new report type.
            Choices c = new Choices(Chos,Type);
            c.ShowDialog();            
            // If the dialog leaves Tag null, this falls back to the first report type so that
            // Choice below never dereferences null.
            if(Type.Tag==null)
            {
                Type.Text=Chos[0].Descx;
                Type.Tag=Chos[0].Serial;
            }
            // Choice and the grid layout are updated together. RepGo's cell indices rely on the
            // columns matching the chosen report.
            Choice=Type.Tag.ToString();
            ShapGrid();
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            DateTime Dat1, Dat2;
            // Parse throws if the button text is not a date. Both ends of the range are inclusive
            // in the queries below.
            Dat1 = DateTime.Parse(Sdate.Text);
            Dat2 = DateTime.Parse(Edate.Text);
            // With no filters chosen, Filter stays empty and only the date range applies. For
            // example, in the daily report with Payee.Tag 12 and Agent.Tag 40, Filter becomes "
            // and payee=12 and supp=40".
            string Filter = "";
            List<List<string>> LL = new List<List<string>>();
            int I, Row;
            string table;
            string Q1;
            switch (Choice)
            {
                case "1":
                    Grid1.Rows.Clear();
                    if (Payee.Tag != null)
                        Filter = " and payee=" + Payee.Tag.ToString();
                    if (Service.Tag != null)
                        Filter = Filter + " and Service=" + Service.Tag.ToString();
                    if (Agent.Tag != null)
                        Filter = Filter + " and supp=" + Agent.Tag.ToString();
                    // The seven selected fields line up with grid cells 0 to 6. Service, payee and
                    // supp are serials that are resolved to names below.
                    Q1="select service,sid,qty,nights,ref,payee,supp from filed where date>="
                    +App.PrepDate(Dat1)+" and date<="+App.PrepDate(Dat2)+Filter;
                    // The report rows come from App.TransName, while every name lookup below goes
                    // to App.DataName.
                    LL = DataAccess.ExecQuary(Q1, App.TransName); 
                    // Index 0 of the query result is skipped, and grid rows are filled from index
                    // 1. With no matches, the grid is simply left empty.
                    for (I = 1; I < LL.Count; I++)
                    {
                        // Each result row costs four extra ExecVal queries (cells 0, 1, 5 and 6),
                        // so N matches run 4N lookups.
                        Row = Grid1.Rows.Add();
                        // Field 0 is used twice: as the enterprise serial for the service name,
                        // and together with sid as the key into servicesd for the type name.
                        Grid1.Rows[Row].Cells[0].Value = DataAccess.ExecVal("Select descx from enterprise where serial="+LL[I][0],App.DataName);
                        Grid1.Rows[Row].Cells[1].Value = DataAccess.ExecVal("Select descx from servicesd where serial="+LL[I][0]+" and id="+LL[I][1],App.DataName);
                        Grid1.Rows[Row].Cells[2].Value = LL[I][2];
                        Grid1.Rows[Row].Cells[3].Value = LL[I][3];
                        Grid1.Rows[Row].Cells[4].Value = LL[I][4];
                        Grid1.Rows[Row].Cells[5].Value =DataAccess.ExecVal("Select descx from enterprise where serial="+LL[I][5],App.DataName);
                        Grid1.Rows[Row].Cells[6].Value =DataAccess.ExecVal("Select descx from enterprise where serial="+LL[I][6],App.DataName);
                    }
                    break;
                case "2" :case "3":
                    // Both invoice reports select the same seven columns. Only the table differs:
                    // tinv for customers and serexec for agents.
                    table="tinv";
                    if(Choice=="3")
                        table="serexec";
                    // The rows are cleared only inside a matching case. An unknown Choice leaves
                    // the grid untouched.
                    Grid1.Rows.Clear();
                    // In the invoice reports the payee column is the client in tinv and the agent
                    // in serexec, so the client or the agent selection filters it. The service
                    // selection is ignored here.
                    if (Choice == "2" && Payee.Tag != null)
                        Filter = " and payee=" + Payee.Tag.ToString();
                    if (Choice == "3" && Agent.Tag != null)
                        Filter = " and payee=" + Agent.Tag.ToString();
                    // For example, with Choice "3" and Agent.Tag 40, the query reads from serexec
                    // and ends with " and payee=40".
                    Q1="select ref,date,amount,discv,staxv,payee,comment from "+table+" where date>="
                    +App.PrepDate(Dat1)+" and date<="+App.PrepDate(Dat2)+Filter;
                    LL = DataAccess.ExecQuary(Q1, App.TransName); 
                    // As in the daily report, index 0 of the result is skipped. Each remaining
                    // entry must hold the seven selected fields.
                    for (I = 1; I < LL.Count; I++)
                    {
                        Row = Grid1.Rows.Add();
                        Grid1.Rows[Row].Cells[0].Value = LL[I][0];
                        // The raw date field is passed through App.AdjustDate before display.
                        Grid1.Rows[Row].Cells[1].Value =App.AdjustDate(LL[I][1]);
                        Grid1.Rows[Row].Cells[2].Value =LL[I][2];
                        Grid1.Rows[Row].Cells[3].Value = LL[I][3];
                        Grid1.Rows[Row].Cells[4].Value = LL[I][4];
                        // Only the payee column needs a lookup, so each invoice row costs one
                        // extra query.
                        Grid1.Rows[Row].Cells[5].Value =DataAccess.ExecVal("select descx from enterprise where serial="+LL[I][5],App.DataName);
                        Grid1.Rows[Row].Cells[6].Value =LL[I][6];
                    }
                    break;
            }
        }

        private void Agent_Click(object sender, EventArgs e)
        {
            // As in Payee_Click, the agent filter is cleared first, so a search with no choice
            // removes it.
            Agent.Tag = null;
            Agent.Text = "";
            // The result is read from App.Choices exactly as in Payee_Click. Only the search
            // argument differs.
            SearchObj S = new SearchObj(26);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Agent.Text = App.Choices[0].Descx;
                Agent.Tag = App.Choices[0].Serial;
            }
        }

        private void Service_Click(object sender, EventArgs e)
        {
            // The service list comes from App.GetIds("24"), which is loaded once in the
            // constructor.
            Choices c = new Choices(Servs, Service);
            // Service.Tag is set only through this dialog, and RepGo uses it only in the daily
            // tours report.
            c.ShowDialog();            
        }

        /// <summary>
        /// Releases the designer container if one exists, then lets the base form dispose its
        /// controls.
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
        /// Builds every control, its position and its handler. Many controls carry a localized
        /// caption in Tag next to a short key in Text. Payee, Service, Agent, Type, Sdate and Edate
        /// get an empty Tag, which the constructor replaces. The grid is read-only. Its default
        /// cell style sets white text, but the row template sets black, and the row style takes
        /// precedence, so cells show black. panel4 matches Grid1's size, sits one pixel offset and
        /// is added after it, so it lies behind the grid.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            this.label3 = new Label();
            this.Agent = new Button();
            this.label1 = new Label();
            this.Service = new Button();
            this.Type = new Button();
            this.label5 = new Label();
            this.label2 = new Label();
            this.Payee = new Button();
            this.RepExcel = new Button();
            this.RepPrint = new Button();
            this.RepGo = new Button();
            this.Debit = new Label();
            this.label8 = new Label();
            this.Month = new Button();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(30, 156);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 508;
            this.label3.Tag = "الوكيل";
            this.label3.Text = "agent";
            // 
            // Agent
            // 
            this.Agent.BackColor = Color.DimGray;
            this.Agent.BackgroundImageLayout = ImageLayout.Stretch;
            this.Agent.FlatAppearance.BorderColor = Color.DimGray;
            this.Agent.FlatAppearance.BorderSize = 0;
            this.Agent.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Agent.FlatStyle = FlatStyle.Flat;
            this.Agent.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Agent.ForeColor = Color.White;
            this.Agent.Location = new Point(136, 152);
            this.Agent.Name = "Agent";
            this.Agent.Size = new Size(189, 25);
            this.Agent.TabIndex = 507;
            this.Agent.Tag = "";
            this.Agent.UseVisualStyleBackColor = false;
            this.Agent.Click += new EventHandler(this.Agent_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(651, 122);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 506;
            this.label1.Tag = "الخدمة";
            this.label1.Text = "service";
            // 
            // Service
            // 
            this.Service.BackColor = Color.DimGray;
            this.Service.BackgroundImageLayout = ImageLayout.Stretch;
            this.Service.FlatAppearance.BorderColor = Color.DimGray;
            this.Service.FlatAppearance.BorderSize = 0;
            this.Service.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Service.FlatStyle = FlatStyle.Flat;
            this.Service.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Service.ForeColor = Color.White;
            this.Service.Location = new Point(778, 116);
            this.Service.Name = "Service";
            this.Service.Size = new Size(172, 25);
            this.Service.TabIndex = 505;
            this.Service.Tag = "";
            this.Service.UseVisualStyleBackColor = false;
            this.Service.Click += new EventHandler(this.Service_Click);
            // 
            // Type
            // 
            this.Type.BackColor = Color.DimGray;
            this.Type.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = Color.DimGray;
            this.Type.FlatAppearance.BorderSize = 0;
            this.Type.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Type.FlatStyle = FlatStyle.Flat;
            this.Type.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = Color.White;
            this.Type.Location = new Point(489, 147);
            this.Type.Name = "Type";
            this.Type.Size = new Size(121, 25);
            this.Type.TabIndex = 504;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(363, 152);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 503;
            this.label5.Tag = "النوع";
            this.label5.Text = "type";
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(30, 126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 501;
            this.label2.Tag = "العميل";
            this.label2.Text = "client";
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.DimGray;
            this.Payee.BackgroundImageLayout = ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = Color.DimGray;
            this.Payee.FlatAppearance.BorderSize = 0;
            this.Payee.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(136, 122);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(189, 25);
            this.Payee.TabIndex = 500;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = Color.FromArgb(3, 94, 162);
            this.RepExcel.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = Color.DimGray;
            this.RepExcel.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepExcel.FlatStyle = FlatStyle.Flat;
            this.RepExcel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = Color.White;
            this.RepExcel.Location = new Point(844, 5);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new Size(80, 46);
            this.RepExcel.TabIndex = 478;
            this.RepExcel.Tag = "إكسيل";
            this.RepExcel.Text = "excel";
            this.RepExcel.UseVisualStyleBackColor = false;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = Color.FromArgb(3, 94, 162);
            this.RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepPrint.FlatStyle = FlatStyle.Flat;
            this.RepPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = Color.White;
            this.RepPrint.Location = new Point(760, 5);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new Size(80, 46);
            this.RepPrint.TabIndex = 477;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = Color.FromArgb(3, 94, 162);
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = Color.White;
            this.RepGo.Location = new Point(676, 5);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new Size(80, 46);
            this.RepGo.TabIndex = 476;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            // 
            // Debit
            // 
            this.Debit.BackColor = Color.White;
            this.Debit.BorderStyle = BorderStyle.FixedSingle;
            this.Debit.ForeColor = Color.Black;
            this.Debit.Location = new Point(145, 556);
            this.Debit.Name = "Debit";
            this.Debit.Size = new Size(115, 24);
            this.Debit.TabIndex = 486;
            this.Debit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(40, 560);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 485;
            this.label8.Tag = "إجمالي";
            this.label8.Text = "total";
            // 
            // Month
            // 
            this.Month.BackColor = Color.DimGray;
            this.Month.BackgroundImageLayout = ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = Color.DimGray;
            this.Month.FlatAppearance.BorderSize = 0;
            this.Month.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Month.FlatStyle = FlatStyle.Flat;
            this.Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = Color.White;
            this.Month.Location = new Point(489, 117);
            this.Month.Name = "Month";
            this.Month.Size = new Size(121, 25);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new EventHandler(this.Month_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(363, 92);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DimGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.BorderSize = 0;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(489, 88);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 25);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(31, 97);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.DimGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = Color.DimGray;
            this.Sdate.FlatAppearance.BorderSize = 0;
            this.Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = Color.White;
            this.Sdate.Location = new Point(137, 92);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(121, 25);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new EventHandler(this.Sdate_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.RepExcel);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new Point(26, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 57);
            this.Cap.TabIndex = 592;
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
            this.Head.Text = "toursrep";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Tahoma", 8F);
            gridCellStyle.ForeColor = Color.White;
            gridCellStyle.SelectionBackColor = Color.WhiteSmoke;
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = gridCellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(26, 183);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(932, 356);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(27, 184);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(932, 356);
            this.panel4.TabIndex = 594;
            // 
            // ToursRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.Service);
            this.Controls.Add(this.Agent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Month);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Debit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ToursRep";
            this.Text = "ToursRep";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
