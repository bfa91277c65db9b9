/*
 * Builds tabular reports in Grid1 for contracts, guarantees, calls, preview and execution visits,
 * debits, invoices and notes, using filters the user sets. The constructor fills the month,
 * engineer and type lists. The user then sets the date range directly or through Cmonth, and may
 * narrow it by client, product, engineer, call number or equipment serial. Go_Click picks one Show
 * method by the position selected in Ctype; that method rebuilds the grid columns, appends " and
 * ..." clauses from the filter controls to a SQL string, runs its main query and fills one row per
 * result. Client and product filters travel through Pcode.Tag and Icode.Tag, which the TextChanged
 * handlers set, and the picker buttons feed those boxes through App.Choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report form: the user sets a date range or month, a record type and optional filters, and Go
    /// fills Grid1 with the matching rows.
    /// </summary>
    public class Mreport : Form
    {
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Engineer list filled by DataBase.FillType. ShowExec, ShowCalls and ShowCont add a person
        /// filter only while an entry is selected.
        /// </summary>
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Report type list. Its item positions are the keys of the switch in Go_Click.
        /// </summary>
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Month list. Picking an entry rewrites both date pickers to cover that month.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmonth;
        /// <summary>
        /// Upper date bound, compared with &lt;=, so records on this day are included.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Edate;
        /// <summary>
        /// Lower date bound, compared with &gt;=. ShowGrant and ShowCont ignore both pickers and
        /// compare edate against the current time.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.TextBox Idescription;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Typed product code. Its Tag holds the resolved product serial, or null when the code
        /// does not resolve, and only the Tag is used as a filter.
        /// </summary>
        public System.Windows.Forms.TextBox Icode;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Typed client code. Its Tag holds the resolved client serial, or null, and only the Tag
        /// reaches the queries.
        /// </summary>
        public System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Call number filter, read only by ShowCalls.
        /// </summary>
        public System.Windows.Forms.TextBox Call;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Output grid. Each Show method clears and rebuilds its columns, so its layout depends on
        /// the last type that was run.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Equipment serial. Any text here makes the preview and execution types list detail lines
        /// through ShowExecd instead of ShowExec.
        /// </summary>
        private System.Windows.Forms.TextBox Serial;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Ctype gets its items in a fixed order, and Go_Click switches on the selected index. Any
        /// new type must be added here and in that switch at the same position.
        /// </summary>
        public Mreport()
        {

            // Must run first, because the calls below fill controls that InitializeComponent
            // creates, and those controls are null before it.
            InitializeComponent();
            App.Rtl(this);
            // Cmonth_SelectedIndexChanged turns position n into month n+1, so this list has to be
            // in calendar order starting with January.
            App.FillMonth(Cmonth);
            DataBase.FillType(Csales, "13");
            // Each Item carries the same value ("1".."8") in its first two arguments. Go_Click
            // never reads them; it only looks at the position, so "1" is index 0.
            var i = new Item("1", "1", Dictionary.GetProgLabell("contract"));
            // Adding items does not select one, so Ctype stays at index -1 and Go does nothing
            // until the user picks a type.
            Ctype.Items.Add(i);
            i = new Item("2", "2", Dictionary.GetProgLabell("gaurantee"));
            Ctype.Items.Add(i);
            i = new Item("3", "3", Dictionary.GetProgLabell("calls/entry"));
            Ctype.Items.Add(i);
            i = new Item("4", "4", Dictionary.GetProgLabell("preview"));
            Ctype.Items.Add(i);
            i = new Item("5", "5", Dictionary.GetProgLabell("execution"));
            Ctype.Items.Add(i);
            i = new Item("6", "6", Dictionary.GetProgLabell("debits"));
            Ctype.Items.Add(i);
            i = new Item("7", "7", Dictionary.GetProgLabell("invoices"));
            Ctype.Items.Add(i);
            i = new Item("8", "8", Dictionary.GetProgLabell("deliverynotes"));
            Ctype.Items.Add(i);
        }

        /// <summary>
        /// Lists rows from snote within the date range, optionally for one client. Columns are
        /// built in the same order the cells are filled below.
        /// </summary>
        void ShowNote()
        {

            // Removing all columns also drops every row, so each report starts from an empty grid
            // and old rows never mix with new ones.
            Grid1.Columns.Clear();

                    // Columns.Add returns the new column's index, which x holds just long enough
                    // to set the width. The columns have no names, so cells are addressed only by
                    // position.
                    int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
                    Grid1.Columns[x].Width = 70;
                    x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
                    Grid1.Columns[x].Width = 190;
                    x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
                    Grid1.Columns[x].Width = 90;
                    x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
                    Grid1.Columns[x].Width = 90;
                    x = Grid1.Columns.Add("", Dictionary.GetProgLabel("preview"));
                    Grid1.Columns[x].Width = 90;
            

            // Starts empty because the date conditions already open the WHERE clause, so each
            // optional filter is added as an " and ..." suffix.
            string serx = "";
            
            
            if (Pcode.Tag != null)
                serx += " and payee=" + Pcode.Tag.ToString();
           
            // The query goes to the TransName database. With client serial 42 chosen, the
            // statement ends "... and payee=42"; with no client, it ends at the upper date bound.
            var dt = DataAccess.ExecQuary("select ref,payee,date,amount,comment from snote where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + serx, App.TransName);
            // Rows are read from index 1, so the first entry of the ExecQuary result is never
            // listed. Every Show method follows this rule.
            for (int i = 1; i < dt.Count; i++)
            {

                // Rows.Add returns the index of the new row, so x now names a row instead of a
                // column.
                x = Grid1.Rows.Add();
                {
                    

                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    // Each row runs its own ExecVal lookup against the DataName database, so a
                    // report with n rows makes n extra queries.
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial="+dt[i][1],App.DataName);
                    // The stored date passes through App.AdjustDate before display, as in every
                    // Show method that lists dates.
                    Grid1.Rows[x].Cells[2].Value = App.AdjustDate(dt[i][2]);
                    Grid1.Rows[x].Cells[3].Value = dt[i][3];
                    Grid1.Rows[x].Cells[4].Value = dt[i][4];

                }
            }

        }
        /// <summary>
        /// Lists sinv rows, limited to ids that are enterprise serials with type 59, plus the
        /// optional client filter.
        /// </summary>
        void ShowInv()
        {

            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[x].Width = 200;


            // The id list is built as one OR group. For example, serials 12, 15 and 20 give " and
            // ( id=12 or id=15 or id=20)".
            string serx = " and (";
            // Reads the serials from DataName first. They become the id list for the sinv query,
            // which runs against TransName.
            var dx = DataAccess.ExecQuary("select serial from enterprise where type=59", App.DataName);
            for (int i = 1; i < dx.Count; i++)
            {
                // Only the first id is written without "or", so the group never starts with a
                // dangling operator.
                if (i == 1)
                    serx += " id="+dx[i][0];
                else
                    serx += " or id=" + dx[i][0];
            } 
            serx += ")";
            string payx = "";
            if (Pcode.Tag != null)
                payx = " and payee=" + Pcode.Tag.ToString();

            // The client filter comes before the id group. The group is wrapped in its own
            // parentheses so its ORs do not loosen the date and client conditions.
            var dt = DataAccess.ExecQuary("select ref,payee,date,amount,comment from sinv where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + payx + serx, App.TransName);
            // Rows are added in the order the query returns them, because the statement asks for
            // no sorting.
            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1],App.DataName);
                    Grid1.Rows[x].Cells[2].Value = App.AdjustDate(dt[i][2]);
                    Grid1.Rows[x].Cells[3].Value = dt[i][3];
                    Grid1.Rows[x].Cells[4].Value = dt[i][4];

                }
            }

        }
        /// <summary>
        /// Lists debits with their old and new counter readings. The query selects 8 columns, but
        /// only 7 grid columns exist, because id goes into the row Tag instead.
        /// </summary>
        void ShowDebit()
        {

            Grid1.Columns.Clear();
            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[x].Width = 200;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("counter"));
            Grid1.Columns[x].Width = 80;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("newcounter"));
            Grid1.Columns[x].Width = 80;

            string serx = "";


            if (Pcode.Tag != null)
                serx += " and payee=" + Pcode.Tag.ToString();

            // id sits at result column 5, between comment and oldcount, so the two readings arrive
            // at columns 6 and 7.
            var dt = DataAccess.ExecQuary("select ref,payee,date,amount,comment,id,oldcount,newcount from debits where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + serx, App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid1.Rows.Add();
                {
                    // The row Tag holds the debit id (column 5), so code that handles a row can
                    // tell it apart without a visible column.
                    Grid1.Rows[x].Tag = dt[i][5];

                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1], App.DataName);
                    Grid1.Rows[x].Cells[2].Value = App.AdjustDate(dt[i][2]);
                    Grid1.Rows[x].Cells[3].Value = dt[i][3];
                    Grid1.Rows[x].Cells[4].Value = dt[i][4];
                    // Cell 5 takes result column 6 and cell 6 takes column 7. The skipped column 5
                    // is the id already stored in the row Tag.
                    Grid1.Rows[x].Cells[5].Value = dt[i][6];
                    Grid1.Rows[x].Cells[6].Value = dt[i][7];

                }
            }

        }
        /// <summary>
        /// Lists mexec rows where prev equals type. Go_Click passes 0 for the preview type and 1
        /// for execution. The prev condition is always present, so the other filters can all start
        /// with " and".
        /// </summary>
        void ShowExec(int type)
        {

            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("case"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("engineer"));
            Grid1.Columns[x].Width = 150;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("counter"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("black"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("color"));
            Grid1.Columns[x].Width = 90;

            // For example, type 1 with an engineer whose selection value is 3 and no client or
            // product gives " and prev=1 and person=3".
            string serx = " and prev="+type;
            
            // SelectedIndex -1 means no engineer was chosen, so no person filter is added.
            if (Csales.SelectedIndex != -1)
                serx += " and person=" + DataBase.GetComboSelection(Csales);
            if (Pcode.Tag!=null)
                serx += " and payee=" + Pcode.Tag.ToString();
            // Icode.Tag is set only after a product code resolves, just like Pcode.Tag.
            if (Icode.Tag != null)
                serx += " and item=" + Icode.Tag.ToString();
             // Result columns come in the same order as the grid columns, so cell n takes column
             // n. The date range is inclusive at both ends.
             var dt = DataAccess.ExecQuary("select ref,payee,item,workd,person,total,counterd,black,color from mexec where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + serx, App.TransName);
            for (int i =1; i < dt.Count; i++)
            {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    // Client, product and engineer are stored as serials, so three enterprise
                    // lookups run for each row. workd in cell 3 is shown as stored.
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1],App.DataName);
                    Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2],App.DataName);
                    Grid1.Rows[x].Cells[3].Value = dt[i][3];
                    Grid1.Rows[x].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][4],App.DataName);

                    Grid1.Rows[x].Cells[5].Value = dt[i][5];
                    Grid1.Rows[x].Cells[6].Value = dt[i][6];
                    Grid1.Rows[x].Cells[7].Value = dt[i][7];
                    Grid1.Rows[x].Cells[8].Value = dt[i][8];

                }
            }

        }
        /// <summary>
        /// Lists mexecd detail lines for one equipment serial in the date range. Go_Click calls
        /// this only when Serial has text. The client, product and engineer filters are not applied
        /// here.
        /// </summary>
        void ShowExecd()
        {

            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[x].Width = 100;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("item"));
            Grid1.Columns[x].Width = 290;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[x].Width = 80;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[x].Width = 80;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[x].Width = 90;

            // Single quotes are doubled so the serial text stays inside the SQL string literal.
            // For example, A'1 becomes 'A''1'.
            string serx = " and serial='"+Serial.Text.Replace("'", "''")+"'";
            
                // Only the date range and the serial restrict this query. The Tag and combo
                // filters are not read.
                var dt = DataAccess.ExecQuary("select ref,date,item,qty,price,total from mexecd where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + serx, App.TransName);


             for (int i =1; i < dt.Count; i++)
             {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][1]);
                    // The item serial is turned into its enterprise description. qty, price and
                    // total are shown as stored.
                    Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2],App.DataName);
                    Grid1.Rows[x].Cells[3].Value = dt[i][3];
                    Grid1.Rows[x].Cells[4].Value = dt[i][4];
                    Grid1.Rows[x].Cells[5].Value = dt[i][5];

                }
            }

        }
        /// <summary>
        /// Lists calls by edate (not date) within the range. The status text comes from a separate
        /// mexec lookup.
        /// </summary>
        void ShowCalls()
        {
            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("case"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("engineer"));
            Grid1.Columns[x].Width = 150;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("status"));
            Grid1.Columns[x].Width = 90;

            string serx = "";

            // Assigns instead of appending because serx is still empty at this point. The later
            // filters append.
            if (Csales.SelectedIndex != -1)
                serx = " and person=" + DataBase.GetComboSelection(Csales);
            if (Pcode.Tag!=null)
                serx += " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                serx += " and item=" + Icode.Tag.ToString();
            long callRef;
            // A call number that is not numeric becomes cref=-1. The filter stays active instead
            // of being dropped, so such input does not widen the result to all calls.
            if(Call.Text!="")
                serx += " and cref=" + (long.TryParse(Call.Text.Trim(), out callRef) ? callRef.ToString() : "-1");
            // id is selected as column 6 only to match the mexec row below. It has no grid column.
            var dt = DataAccess.ExecQuary("select ref,edate,payee,item,status,person,id from calls where edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + serx, App.TransName);
            for (int i =1; i < dt.Count;i++)
            {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = App.AdjustDate(dt[i][1]);
                    // Client, product and engineer serials each get their own enterprise lookup,
                    // so three lookups plus the mexec query run per call.
                    Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2],App.DataName);
                    Grid1.Rows[x].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],App.DataName);

                    // status is shown as stored. Cell 6 holds the state derived from mexec
                    // instead.
                    Grid1.Rows[x].Cells[4].Value = dt[i][4];
                    Grid1.Rows[x].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][5],App.DataName);

                    // Matches the mexec row on both the call ref and the call id. Calls with no
                    // mexec row, or with any other prev value, keep the "pend" label.
                    var prev = DataAccess.ExecVal("select prev from mexec where cref=" + dt[i][0]+" and cid="+dt[i][6], App.TransName);
                    var pr = Dictionary.GetProgLabel("pend");
                    // prev "0" shows the preview label and "1" shows done. The comparisons are on
                    // the string ExecVal returns.
                    if (prev == "0")
                    {
                        pr = Dictionary.GetProgLabel("prev");
                    }
                    if(prev=="1")
                    {
                        pr = Dictionary.GetProgLabel("done");
                    }
                    // Writes the label chosen above: pend by default, otherwise prev or done.
                    Grid1.Rows[x].Cells[6].Value = pr;
                }
            }

        }
        /// <summary>
        /// Guarantees ignore Sdate and Edate. Only those still running (edate on or after now) are
        /// listed, and they are read from the DataName database, not TransName.
        /// </summary>
        void ShowGrant()
        {
            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("from"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("to"));
            Grid1.Columns[x].Width = 90;

            string serx = "";
            
            if (Pcode.Tag != null)
                serx += " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                serx += " and item=" + Icode.Tag.ToString();
            // For example, client serial 42 and product serial 7 give the filter tail " and
            // payee=42 and item=7". Csales is not read here.
            var dt = DataAccess.ExecQuary("select ref,payee,item,sdate,edate from gaurantee where edate>=" + App.PrepDate(DateTime.Now) + serx, App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1],App.DataName);
                    Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2],App.DataName);

                    // Both the start and end dates are adjusted for display. ShowCont does the
                    // same.
                    Grid1.Rows[x].Cells[3].Value = App.AdjustDate(dt[i][3]);
                    Grid1.Rows[x].Cells[4].Value = App.AdjustDate(dt[i][4]);


                }
            }
        }
        /// <summary>
        /// Contracts use the same rule as guarantees: still running as of now, the picked dates are
        /// ignored, and the query goes to DataName. The engineer filter is applied here but not for
        /// guarantees.
        /// </summary>
        void ShowCont()
        {
            Grid1.Columns.Clear();

            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[x].Width = 190;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("from"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("to"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[x].Width = 70;

            string serx = "";
            // As in ShowCalls, the first filter assigns because serx is still empty.
            if (Csales.SelectedIndex != -1)
                serx = " and person=" + DataBase.GetComboSelection(Csales);
            if (Pcode.Tag != null)
                serx += " and payee=" + Pcode.Tag.ToString();
            if (Icode.Tag != null)
                serx += " and item=" + Icode.Tag.ToString();
            // fees is result column 5 and is shown as stored in the value cell.
            var dt = DataAccess.ExecQuary("select ref,payee,item,sdate,edate,fees from mcontract where edate>=" + App.PrepDate(DateTime.Now) + serx, App.DataName);

            for (int i = 1; i < dt.Count; i++)
            {

                x = Grid1.Rows.Add();
                {


                    Grid1.Rows[x].Cells[0].Value = dt[i][0];
                    Grid1.Rows[x].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1],App.DataName);
                    Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2],App.DataName);

                    Grid1.Rows[x].Cells[3].Value = App.AdjustDate(dt[i][3]);
                    Grid1.Rows[x].Cells[4].Value = App.AdjustDate(dt[i][4]);
                    Grid1.Rows[x].Cells[5].Value =dt[i][5];

                }
            }

        }
        /// <summary>
        /// Picking a month keeps the year of the current Sdate and spans the whole month. Index 1
        /// gives February 1 to February 28, or to February 29 in a leap year.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means no month is selected, for example after the list is cleared, and then
            // the pickers are left alone.
            if (Cmonth.SelectedIndex != -1)
            {
                // Positions start at 0, so index 0 is January and index 11 is December.
                var month = Cmonth.SelectedIndex + 1;
                // The year comes from Sdate at the moment of the choice. After Sdate is moved to
                // another year, the next month choice keeps that year.
                var year = Sdate.Value.Year;
                Sdate.Value = new DateTime(year, month, 1);
                // DaysInMonth gives the last valid day, so the end date never overflows into the
                // next month.
                Edate.Value = new DateTime(year, month, DateTime.DaysInMonth(year, month));

            }
        }

        /// <summary>
        /// Dispatches on the position in Ctype. Indexes 3 and 4 switch to the detail listing when a
        /// serial is entered. Any index with no case, including -1, leaves the grid as it was.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole run, because each listed row triggers further
            // queries.
            this.Cursor = Cursors.WaitCursor;
            // Type positions are 0 contracts, 1 guarantees, 2 calls, 3 preview, 4 execution, 5
            // debits, 6 invoices and 7 notes, matching the order of items in the constructor.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShowCont();
                    break;
                case 1:
                    ShowGrant();
                    break;
                case 2:
                    ShowCalls();
                    break;
                case 3:
                    // The test is for exactly empty text, so a serial box holding only spaces
                    // still routes to ShowExecd.
                    if (Serial.Text == "")
                        ShowExec(0);
                    else
                        ShowExecd();
                    break;
                case 4:
                    // Same routing as case 3, except that the summary listing uses prev=1.
                    if (Serial.Text == "")
                        ShowExec(1);
                    else
                        ShowExecd();
                    break;
                case 5:
                    ShowDebit();
                    break;
                case 6:
                    ShowInv();
                    break;
                case 7:
                    ShowNote();
                    break;
                  
            }
            // Restores the normal cursor once the grid is filled.
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Clears the columns so a grid laid out for one type is not left under another type's
        /// heading before Go is pressed.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rows go with the columns, so the previous report disappears completely.
            Grid1.Columns.Clear();
        }

        /// <summary>
        /// The Tag is cleared first, so the client serial from earlier text never stays on as a
        /// filter. The Tag is set only when the code resolves to a non-empty description.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pdescription.Text = "";
            Pcode.Tag = null;
            // Empty text leaves both the description and the Tag cleared, which removes the client
            // filter.
            if (Pcode.Text != "")
            {
                // The Show methods read Pcode.Tag (the serial), not the typed code. They filter by
                // client only while a lookup has succeeded.
                var cd = Item.GetByRef(Pcode.Text, 0);
                if (cd.Descx != "")
                {
                    Pdescription.Text = cd.Descx;
                    // The serial, not the typed code, is what the Show methods place after
                    // "payee=".
                    Pcode.Tag = cd.Serial;
                }
            }
        }

        /// <summary>
        /// Same rule as Pcode: Icode.Tag holds the product serial only while the typed code
        /// resolves to a description.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Idescription.Text = "";
            Icode.Tag = null;
            // Empty text leaves the Tag null, which removes the product filter.
            if (Icode.Text != "")
            {
                var cd = Item.GetByRef(Icode.Text, 0);
                if (cd.Descx != "")
                {
                    Idescription.Text = cd.Descx;
                    // The Show methods place this serial after "item=".
                    Icode.Tag = cd.Serial;
                }
            }
        }

        /// <summary>
        /// The picker leaves its result in the shared App.Choices. Only the first choice is used.
        /// Setting Pcode.Text fires Pcode_TextChanged, which fills in the description and the Tag.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            var nd = new newobj(5, DataItem.GetByCode("00010004"));
            nd.Save.Enabled = true;
            // ShowDialog blocks until the picker closes, so App.Choices is read only after the
            // user has chosen.
            nd.ShowDialog();
            if(App.Choices.Count>0)
                Pcode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Product picker. It works like Psearch_Click, but writes into Icode, so Icode_TextChanged
        /// resolves the serial.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var nd = new newobj(2, DataItem.GetByCode("00010002"));
            nd.Save.Enabled = true;
            nd.ShowDialog();
            if (App.Choices.Count > 0)
                Icode.Text = App.Choices[0].Ref;
        }

        protected override void Dispose(bool disposing)
        {
            // With disposing false, no managed objects are touched. Otherwise the container is
            // released before the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, and wires Ctype, Cmonth, Pcode, Icode, Go, Psearch and
        /// button1 to their handlers. Layout stays suspended while properties are set and resumes
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Call = new System.Windows.Forms.TextBox();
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
            this.Ctype = new System.Windows.Forms.ComboBox();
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
            this.Serial = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(501, 173);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 23);
            this.button1.TabIndex = 651;
            this.button1.Tag = "بحث";
            this.button1.Text = "search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(501, 146);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(72, 23);
            this.Psearch.TabIndex = 650;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(586, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 648;
            this.label7.Tag = "رقم البلاغ";
            this.label7.Text = "callref";
            // 
            // Call
            // 
            this.Call.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Call.Location = new System.Drawing.Point(689, 172);
            this.Call.Name = "Call";
            this.Call.Size = new System.Drawing.Size(98, 22);
            this.Call.TabIndex = 649;
            // 
            // Idescription
            // 
            this.Idescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Idescription.Location = new System.Drawing.Point(238, 173);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new System.Drawing.Size(259, 22);
            this.Idescription.TabIndex = 645;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(51, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 643;
            this.label2.Tag = "الجهاز";
            this.label2.Text = "product";
            // 
            // Icode
            // 
            this.Icode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icode.Location = new System.Drawing.Point(158, 173);
            this.Icode.Name = "Icode";
            this.Icode.Size = new System.Drawing.Size(77, 22);
            this.Icode.TabIndex = 644;
            this.Icode.TextChanged += new System.EventHandler(this.Icode_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(238, 147);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(259, 22);
            this.Pdescription.TabIndex = 642;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(51, 149);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 17);
            this.label19.TabIndex = 640;
            this.label19.Tag = "العميل";
            this.label19.Text = "client";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(158, 147);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(77, 22);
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
            this.Go.Location = new System.Drawing.Point(673, 5);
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
            this.Print.Location = new System.Drawing.Point(758, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(843, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(332, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 12;
            this.label6.Tag = "المهندس";
            this.label6.Text = "engineer";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(437, 122);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(136, 21);
            this.Csales.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(51, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(158, 122);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(136, 21);
            this.Ctype.TabIndex = 9;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(332, 97);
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
            this.label4.Location = new System.Drawing.Point(51, 97);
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
            this.label3.Location = new System.Drawing.Point(585, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(689, 95);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(438, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(136, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(158, 97);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(136, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "mreport";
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
            this.Grid1.Location = new System.Drawing.Point(26, 205);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 371);
            this.Grid1.TabIndex = 652;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 206);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 371);
            this.panel4.TabIndex = 653;
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(689, 120);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(172, 20);
            this.Serial.TabIndex = 655;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(585, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 654;
            this.label8.Tag = "المعدة";
            this.label8.Text = "serial";
            // 
            // Mreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Call);
            this.Controls.Add(this.Idescription);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Icode);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mreport";
            this.Text = "Mreport";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
