/*
 * Builds a report form that lists either clients or groups, or their activity records, within a
 * chosen date range, with optional status, client, group and employee filters. Type holds the mode
 * (0 clients, 1 groups) and Ctype.Tag holds the report kind ("0" summary, "1" activity list);
 * FillTypes and Shap turn these into the Types and Stats choice lists and a matching set of grid
 * columns. Picker buttons store the selected key in their Tag, where null means no filter.
 * Go_Click reads the mode, the kind, the tags and the date button texts, then runs one of four
 * query methods that clear the grid and fill it row by row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class crmrep : Form
    {
        /// <summary>
        /// Report mode set by Choose: 0 shows clients, 1 shows groups; FillTypes indexes Types[0],
        /// so any other value leaves Types empty and that access throws.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// The two report kinds for the current mode, rebuilt by FillTypes and offered by
        /// Ctype_Click.
        /// </summary>
        private List<QuaneNix.Item> Types;
        private List<QuaneNix.Item> Emps;
        /// <summary>
        /// Status choices for the current mode, read from clientstatus or groupstatus by FillTypes.
        /// </summary>
        private List<QuaneNix.Item> Stats;
        /// <summary>
        /// Group list for the group picker, loaded once in the constructor from wgroup.
        /// </summary>
        private List<QuaneNix.Item> Grps;
        public crmrep()
        {
            InitializeComponent(); QuaneNix.App.Rtl(this);
            // Seeds the date range from the current month; the query methods later parse
            // Sdate.Text and Edate.Text.
            App.SetDates(Sdate,Edate,Month,DateTime.Now.Month);
            ShapFollow();
            // The designer gives these buttons an empty-string Tag, but the filters treat any
            // non-null Tag as active, so they are reset to null to start with no filters.
            Ctype.Tag = null;
            Payee.Tag = null;
            Group.Tag = null;
            Status.Tag = null;
            Employee.Tag = null;
            Groups.Click += new EventHandler(Choose);
            Clients.Click += new EventHandler(Choose);
            FillTypes();
            Grps = new List<QuaneNix.Item>();
            List<List<string>> g = DataAccess.ExecQuary("select ref,descx from wgroup",App.DataName);
            // The loop starts at index 1, so the first returned row is never used; every query
            // loop in this class follows the same pattern.
            for (int i=1; i < g.Count; i++)
            {
                QuaneNix.Item h = new Item(g[i][0],g[i][0],g[i][1]);
                Grps.Add(h);
            }
        }

        /// <summary>
        /// Shared click handler for the Clients and Groups buttons; it resets both to the header
        /// colour and then highlights the one clicked.
        /// </summary>
        private void Choose(object sender, EventArgs e)
        {
            Clients.BackgroundImageLayout = ImageLayout.None;
            Groups.BackgroundImageLayout = ImageLayout.None;
            Clients.BackColor = Cap.BackColor;
            Groups.BackColor = Cap.BackColor;
            Clients.ForeColor = Color.White;
            Groups.ForeColor = Color.White;
            Button B = (Button)sender;
            switch (B.Name)
            {
                case "Clients": Type = 0; panel2.Visible = false; break;
                // The group picker panel is only shown in groups mode; the Payee button stays
                // visible in both modes.
                case "Groups": Type = 1; panel2.Visible = true; break;
            }
            B.BackgroundImageLayout = ImageLayout.Stretch;
            B.BackColor = Grid1.BackColor;
            B.ForeColor = Color.Black;
            // The status filter is cleared because the status list comes from a different table in
            // each mode, so a key kept from the old mode would filter against the wrong statuses.
            Status.Tag = null;
            Status.Text = "";
            FillTypes();
        }

        private void FillTypes()
        {
            Types = new List<Item>();
            Stats = new List<Item>();
            switch (Type)
            {
                case 0:
                    // App.Lang 0 selects the Arabic labels, any other value the English ones.
                    if(App.Lang==0)
                    {
                        Types.Add(new Item("0","0","العملاء"));
                        Types.Add(new Item("1", "1", "الأنشطة"));
                    }
                    else
                    {
                        Types.Add(new Item("0", "0", "Clients"));
                        Types.Add(new Item("1", "1", "Activities"));
                    }
                    List<List<string>> h = DataAccess.ExecQuary("select ref,descx from clientstatus", App.DataName);
                    for (int i = 1; i < h.Count; i++)
                    {
                        QuaneNix.Item j = new Item(h[i][0], h[i][0], h[i][1]);
                        Stats.Add(j);
                    }
                    break;
                case 1:
                    if (App.Lang == 0)
                    {
                        Types.Add(new Item("0", "0", "المجموعات"));
                        Types.Add(new Item("1", "1", "الأنشطة"));
                    }
                    else
                    {
                        Types.Add(new Item("0", "0", "Groups"));
                        Types.Add(new Item("1", "1", "Activities"));
                    }
                    // This reuses the h declared in case 0, because all sections of a C# switch
                    // share one scope.
                    h = DataAccess.ExecQuary("select ref,descx from groupstatus", App.DataName);
                    for (int i = 1; i < h.Count; i++)
                    {
                        QuaneNix.Item j = new Item(h[i][0], h[i][0], h[i][1]);
                        Stats.Add(j);
                    }
                    break;
            }
            // Preselects the first kind (the summary listing) and reshapes the grid, so a mode
            // change always returns to the summary layout.
            Ctype.Tag = Types[0].Serial; Ctype.Text = Types[0].Descx;
            Shap();
        }

        /// <summary>
        /// Picks the column layout from the selected report kind; the Get methods write cells by
        /// fixed index, so the layout must match what Go_Click will fill (4 columns for "0", 6 for
        /// "1").
        /// </summary>
        private void Shap()
        {
            switch (Ctype.Tag.ToString())
            {
                case "0": ShapGrid(); break;
                case "1": ShapFollow(); break; 
            }
        }

        /// <summary>
        /// Summary layout: number, description, state and activity count, 570 pixels wide in total
        /// (70+270+150+80).
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            int t = Grid1.Columns.Add("",Dictionary.GetProgLabell("num")); Grid1.Columns[t].Width = 70;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("desc")); Grid1.Columns[t].Width = 270;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("state"));
            Grid1.Columns[t].Width = 150;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("activity"));  Grid1.Columns[t].Width = 80;
        }

        private void GetClients()
        {
            Grid1.Rows.Clear();
            // PrepDate formats the parsed button text for the SQL; both bounds are inclusive in
            // the queries below.
            string Beg = App.PrepDate(DateTime.Parse(Sdate.Text));
            string End = App.PrepDate(DateTime.Parse(Edate.Text));
            // Each client with at least one activity in the range appears once; the Payee and
            // Employee filters are not applied here, only the status filter.
            List<List<string>> B = DataAccess.ExecQuary("select distinct payee from clientact where adate>=" + Beg + " and adate<="+End,App.TransName);
            for (int i=1; i < B.Count; i++)
            {
                int State = 0;
                string S = DataAccess.ExecVal("select status from cust where serial="+B[i][0],App.DataName);
                if (Status.Tag != null)
                {
                    // Drops a row when a status filter is set and differs, e.g. Status.Tag "2"
                    // with client status "3" sets State to 1 and the client is skipped.
                    if (Status.Tag.ToString() != S) State = 1;
                }
                if(State==0)
                {
                    int j = Grid1.Rows.Add();

                    Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + B[i][0],App.DataName);
                    Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + B[i][0],App.DataName);
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from clientstatus where ref=" + S,App.DataName);
                    // Counts this client's activities over the same range, taken from the
                    // transaction store while names come from App.DataName.
                    Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select count(*) from clientact where payee=" + B[i][0] + " and adate>=" + Beg + " and adate<=" + End,App.TransName);
                }
            }
        }

        private void GetGroups()
        {
            Grid1.Rows.Clear();
            string Beg = App.PrepDate(DateTime.Parse(Sdate.Text));
            string End = App.PrepDate(DateTime.Parse(Edate.Text));
            // Same flow as GetClients, but keyed by group ref; the ref itself goes into the number
            // column with no extra lookup.
            List<List<string>> B = DataAccess.ExecQuary("select distinct groupd from groupact where adate>=" + Beg + " and adate<=" + End,App.TransName);
            for (int i = 1; i < B.Count; i++)
            {
                int State = 0;
                string S = DataAccess.ExecVal("select status from wgroup where ref=" + B[i][0],App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != S) State = 1;
                }
                if (State == 0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = B[i][0];
                    Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from wgroup where ref=" + B[i][0],App.DataName);
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from groupstatus where ref=" + S,App.DataName);
                    Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select count(*) from groupact where groupd=" + B[i][0] + " and adate>=" + Beg + " and adate<=" + End,App.TransName);
                }
            }
        }

        /// <summary>
        /// Activity layout: number, date, name, follow-up date, description and employee.
        /// </summary>
        private void ShapFollow()
        {
            Grid1.Columns.Clear();
            int t = Grid1.Columns.Add("",Dictionary.GetProgLabell("num"));  Grid1.Columns[t].Width = 60;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));  Grid1.Columns[t].Width = 90;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));  Grid1.Columns[t].Width = 120;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("follow"));  Grid1.Columns[t].Width = 90;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));  Grid1.Columns[t].Width = 220;
            t = Grid1.Columns.Add("",Dictionary.GetProgLabell("employee")); Grid1.Columns[t].Width = 120;
        }

        private void GetClientact()
        {
            Grid1.Rows.Clear();
            string Beg = App.PrepDate(DateTime.Parse(Sdate.Text));
            string End = App.PrepDate(DateTime.Parse(Edate.Text));
            string W = "";
            // Builds optional SQL conditions from the picker tags, e.g. Payee.Tag 15 and
            // Employee.Tag 7 give " and payee=15 and person=7".
            if (Payee.Tag != null) W = " and payee=" + Payee.Tag.ToString();
            if (Employee.Tag != null) W = W + " and person=" + Employee.Tag.ToString();
            // Result columns are used by position: 0 ref, 1 adate, 2 payee, 3 edate, 4 descx, 5
            // person.
            List<List<string>> B = DataAccess.ExecQuary("select ref,adate,payee,edate,descx,person from clientact where adate>=" + Beg + " and adate<=" + End + W,App.TransName);
            for (int i = 1; i < B.Count; i++)
            {
                int S = 0;
                // The status filter is checked per activity against its client's status, so one
                // client's activities are all kept or all dropped.
                string St = DataAccess.ExecVal("select status from cust where serial=" + B[i][2],App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != St) S = 1;
                }
                if(S==0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = B[i][0];
                    // Both dates pass through AdjustDate for display, while the raw strings were
                    // used for filtering.
                    Grid1.Rows[j].Cells[1].Value = App.AdjustDate(B[i][1]);
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + B[i][2],App.DataName);
                    Grid1.Rows[j].Cells[3].Value = App.AdjustDate(B[i][3]);
                    Grid1.Rows[j].Cells[4].Value = B[i][4];
                    // The employee name is looked up in enterprise by the person serial.
                    Grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + B[i][5],App.DataName);
                }
                
            }
        }

        private void GetGroupact()
        {
            Grid1.Rows.Clear();
            string Beg = App.PrepDate(DateTime.Parse(Sdate.Text));
            string End = App.PrepDate(DateTime.Parse(Edate.Text));
            string W = "";
            // Uses the group picker instead of the payee picker; Payee.Tag is ignored in groups
            // mode.
            if (Group.Tag != null) W = " and groupd=" + Group.Tag.ToString();
            if (Employee.Tag != null) W = W + " and person=" + Employee.Tag.ToString();
            List<List<string>> B = DataAccess.ExecQuary("select ref,adate,groupd,edate,descx,person from groupact where adate>=" + Beg + " and adate<=" + End + W,App.TransName);
            for (int i = 1; i < B.Count; i++)
            {
                int S = 0;
                string St = DataAccess.ExecVal("select status from wgroup where ref=" + B[i][2],App.DataName);
                if (Status.Tag != null)
                {
                    if (Status.Tag.ToString() != St) S = 1;
                }
                if(S==0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = B[i][0];
                    Grid1.Rows[j].Cells[1].Value = App.AdjustDate(B[i][1]);
                    // The record name comes from wgroup, but the employee name still comes from
                    // enterprise.
                    Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from wgroup where ref=" + B[i][2],App.DataName);
                    Grid1.Rows[j].Cells[3].Value = App.AdjustDate(B[i][3]);
                    Grid1.Rows[j].Cells[4].Value = B[i][4];
                    Grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + B[i][5],App.DataName);
                }
                
            }
        }


        private void Sdate_Click(object sender, EventArgs e)
        {
            // The button is passed to the dialog; whatever text it holds afterwards is what the
            // query methods parse as the range start.
            Calender B = new Calender(Sdate);
            B.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender B = new Calender(Edate);
            B.ShowDialog();
        }

        private void Month_Click(object sender, EventArgs e)
        {
            // Receives both date buttons and the month button, so a month choice can set the whole
            // range.
            Months B = new Months(Sdate, Edate, Month);
            B.ShowDialog();
        }

        private void Ctype_Click(object sender, EventArgs e)
        {
            Choices B = new Choices(Types, Ctype);
            B.ShowDialog();
            // Reshapes the grid right after the kind changes, because Go_Click never changes the
            // columns itself.
            Shap();
        }

        private void Group_Click(object sender, EventArgs e)
        {
            bigcombo B = new bigcombo(Grps,Group);
            B.ShowDialog();
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            // The picked result is read from the shared App.Choices list; if it is empty the
            // earlier selection and tag are kept.
            SearchObj B = new SearchObj(5);
            B.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Tag = App.Choices[0].Serial;
                Payee.Text = App.Choices[0].Descx;
            }
        }

        private void Status_Click(object sender, EventArgs e)
        {
            // Offers the status list for the current mode; Stats is rebuilt whenever the mode
            // changes.
            Choices B = new Choices(Stats,Status);
            B.ShowDialog();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Dispatches on mode first and then on report kind, giving four queries; the grid was
            // already shaped by Shap for the same kind.
            switch (Type)
            {
                case 0:
                    switch (Ctype.Tag.ToString())
                    {
                        case "0": GetClients(); break;
                        case "1": GetClientact(); break;
                    }
                    break;
                case 1:
                    switch (Ctype.Tag.ToString())
                    {
                        case "0": GetGroups(); break;
                        case "1": GetGroupact(); break;
                    }
                    break;
            }
            Cursor = Cursors.Default;
        }

        private void Employee_Click(object sender, EventArgs e)
        {
            // Same pattern as Payee_Click; the chosen serial becomes the person filter used by
            // both activity queries.
            SearchObj B = new SearchObj(13);
            B.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Employee.Tag = App.Choices[0].Serial;
                Employee.Text = App.Choices[0].Descx;
            }
        }
    }
}
