/*
 * Windows Forms screen for entering, finding, editing and deleting transaction records. Records
 * live in the transactions table, or in transh when the history box is ticked, and are always
 * filtered by App.CurComp. The constructor fills the lookup combos from clients, activ, curr and
 * taxs and builds the paste grid. Picking a client fills its default Cstate and Cact, picking a
 * Cact fills Taxp, and editing Total, Discp or Taxp reruns Calc to derive Amount, Taxv and Net.
 * Save validates through CheckData, inserts or updates by Ref, then reloads the client list
 * through LoadTrans; button1 and button3 are bulk paths that copy rows from a database named tax
 * and from pasted grid rows.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Printing;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Simple12
{
    public class Transt : System.Windows.Forms.Form
    {
        #region Components
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        /// <summary>
        /// Runs the bulk copy from the tax database; its visibility is decided in the constructor
        /// and reset by LoadTrans.
        /// </summary>
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Net;
        public System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Taxv;
        public System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Taxp;
        public System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Amount;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DiscType;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Discp;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker Edate;
        public System.Windows.Forms.Label label8;
        /// <summary>
        /// Filled from the activ table; each item carries that row's disc value in Disc1, which
        /// becomes the tax percent when the item is picked.
        /// </summary>
        private System.Windows.Forms.ComboBox Cact;
        private System.Windows.Forms.TextBox Total;
        /// <summary>
        /// Filled from clients; each item keeps stat in Disc1 and activ in Disc2 so that selecting
        /// the client can preselect Cstate and Cact.
        /// </summary>
        private System.Windows.Forms.ComboBox Client;
        private System.Windows.Forms.TextBox Rec;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label1;
        /// <summary>
        /// Disabled in the designer, so only code sets it: empty means Save inserts a new record, a
        /// number means Save updates that ref.
        /// </summary>
        private System.Windows.Forms.TextBox Ref;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        public System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox Cstate;
        private System.Windows.Forms.Button Search;
        /// <summary>
        /// Lists the distinct clients that have records in the current table; a selection also
        /// narrows GetRec to that client.
        /// </summary>
        private System.Windows.Forms.ComboBox Ctrans;
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Ticked means every query on this form reads and writes transh instead of transactions,
        /// and Delete is refused.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button ByInv;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Hidden paste panel holding Grid1; it is shown by double-clicking Head and hidden again
        /// by button3.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Column order is fixed by the constructor and read by index in button3_Click, so adding
        /// or reordering columns shifts every imported field.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Button button3;
        #endregion
        #region Constructor
        public Transt()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            // Each lookup loop starts at index 1, so row 0 of an ExecQuary result is never read as
            // data.
            List<List<string>> output = QuaneNix.DataAccess.ExecQuary("select ref,descx,stat,activ from clients", QuaneNix.App.DataName);
            for (int i = 1; i < output.Count; i++)
            {
                Item itm = new QuaneNix.Item(output[i][0], output[i][0], output[i][1]);
                itm.Disc1 = output[i][2];
                itm.Disc2 = output[i][3];
                this.Client.Items.Add(itm);
            }
            output = QuaneNix.DataAccess.ExecQuary("select ref,descx,disc from activ", QuaneNix.App.DataName);
            for (int i = 1; i < output.Count; i++)
            {
                Item itm = new QuaneNix.Item(output[i][0], output[i][0], output[i][1]);
                itm.Disc1 = output[i][2];
                Cact.Items.Add(itm);
            }
            output = QuaneNix.DataAccess.ExecQuary("select code,descx from curr", QuaneNix.App.DataName);
            for (int i = 1; i < output.Count; i++)
            {
                Item itm = new QuaneNix.Item(output[i][0], output[i][0], output[i][1]);
                this.Curr.Items.Add(itm);
            }
            output = QuaneNix.DataAccess.ExecQuary("select ref,descx from taxs", QuaneNix.App.DataName);
            for (int i = 1; i < output.Count; i++)
            {
                Item itm = new QuaneNix.Item(output[i][0], output[i][0], output[i][1]);
                Cstate.Items.Add(itm);
            }
            // LoadTrans runs before the file checks below, so its hiding of button1 can still be
            // overridden by the comps.txt test.
            LoadTrans();
            // compss.txt is looked up relative to the working directory, while comps.txt below is
            // looked up under App.Path.
            if (!File.Exists("compss.txt"))
                button1.Visible = false;
            if (this.Curr.Items.Count > 0)
                this.Curr.SelectedIndex = 0;
            // Whatever was decided above, button1 ends up visible when comps.txt exists and transh
            // has no rows, i.e. the count comes back empty or 0.
            if (File.Exists(App.Path + "comps.txt"))
            {
                string ss = QuaneNix.DataAccess.ExecVal("select count(*) from transh", QuaneNix.App.DataName);
                if (ss == "" || ss == "0")
                    button1.Visible = true;
            }
            Client.KeyPress += new KeyPressEventHandler(refk);
            // Columns are added in the order ref, date, code, name, curr, total, taxp, tax;
            // button3_Click relies on indexes 0 to 7 matching this order.
            int hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[hh].Width = 80;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[hh].Width = 90;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[hh].Width = 80;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[hh].Width = 280;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("curr"));
            Grid1.Columns[hh].Width = 80;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[hh].Width = 80;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("taxp"));
            Grid1.Columns[hh].Width = 80;
            hh = Grid1.Columns.Add("", Dictionary.GetProgLabel("tax"));
            Grid1.Columns[hh].Width = 80;
            // Ctrl+V arrives as KeyChar 22 and is handed to App.GetClipboardData to fill the grid
            // from the clipboard.
            Grid1.KeyPress += new KeyPressEventHandler(gridk);
            this.Tag = null;
            Head.DoubleClick += new EventHandler(ShowGrid);
        }
        #endregion
        /// <summary>
        /// The only way to open the paste-import panel is a double-click on the Head label.
        /// </summary>
        private void ShowGrid(object sender, EventArgs e)
        {
            panel1.Visible = true;
        }
        /// <summary>
        /// Accepts only plain decimals in invariant culture, with optional surrounding whitespace
        /// and a leading sign: " -3.5 " passes, while "1,250", "12%" and null fail. Every SQL value
        /// built on this form is checked with it or comes from a combo or lookup.
        /// </summary>
        private static bool IsNumber(string s)
        {
            decimal d;
            return s != null && decimal.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d);
        }
        private void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)
                App.GetClipboardData(Grid1);
        }
        /// <summary>
        /// Ctrl+L (KeyChar 12) typed in the Client combo opens OldTrans as a modal dialog.
        /// </summary>
        private void refk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 12)
            {
                OldTrans frm = new OldTrans();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Rebuilds Ctrans with one item per distinct client in the current table and company. Each
        /// client costs a separate name query against clients. listBox1 is emptied because its
        /// entries belong to the previously selected client.
        /// </summary>
        private void LoadTrans()
        {
            string tb = "transactions";
            if (checkBox1.Checked)
                tb = "transh";
            Ctrans.Items.Clear();
            listBox1.Items.Clear();
            List<List<string>> output =
            QuaneNix.DataAccess.ExecQuary("select distinct client from " + tb + " where company="+QuaneNix.App.CurComp, QuaneNix.App.DataName);
            for (int j = 1; j < output.Count; j++)
            {
                string clname = QuaneNix.DataAccess.ExecVal(
                "select descx from clients where ref=" + output[j][0], QuaneNix.App.DataName);
                Item itm = new QuaneNix.Item(output[j][0], output[j][0], clname);
                Ctrans.Items.Add(itm);
            }
            // As soon as any client has records, the import button is hidden.
            if (Ctrans.Items.Count > 0)
                button1.Visible = false;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Blanking Total fires Total_TextChanged, and the resulting Calc parse failure is
        /// swallowed. Edate resets to now, and Curr falls back to its first item so a currency is
        /// always chosen when one exists.
        /// </summary>
        private void Clear()
        {
            this.Ref.Text = "";
            this.Client.Text = "";
            this.Edate.Value = DateTime.Now;
            this.Client.SelectedItem = null;
            this.Cstate.Text = "";
            this.Cstate.SelectedItem = null;
            this.Cact.Text = "";
            this.Cact.SelectedItem = null;
            this.Rec.Text = "";
            this.Total.Text = "";
            this.Discp.Text = "";
            this.Amount.Text = "";
            this.Taxv.Text = "";
            this.Curr.Text = "";
            this.Curr.SelectedItem = null;
            this.DiscType.Text = "";
            this.Taxp.Text = "";
            this.Net.Text = "";
            if (this.Curr.Items.Count > 0)
                this.Curr.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the activity's Disc1 into Taxp and recomputes. When the selection is cleared,
        /// Taxp becomes empty and Taxv and Net keep their old values, because Calc only touches
        /// them when Taxp has text.
        /// </summary>
        private void Cact_SelectedIndexChanged(object sender, EventArgs e)
        {
            Taxp.Text = "";
            if (Cact.SelectedItem != null)
            {
                Item itm = (Item)Cact.SelectedItem;
                Taxp.Text = itm.Disc1;
                Calc();
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Every check in CheckData runs and shows its own message, so one Save can raise
            // several boxes before returning.
            if (CheckData())
            {
                string tb = "transactions";
                if (checkBox1.Checked)
                    tb = "transh";
                string sql;
                // An empty discount is stored as 0 so the numeric disc column always receives a
                // value in the SQL.
                if (Discp.Text == "")
                    Discp.Text = "0";
                // With no Ref a new number is max(ref)+1 of the current table, e.g. a max of 41
                // gives 42. When that table is empty or its max is 0, numbering continues from
                // transh, and with both empty it starts at 1.
                if (Ref.Text == "")
                {
                    string maxr = QuaneNix.DataAccess.ExecVal("select max(ref) from " + tb, QuaneNix.App.DataName);
                    if (maxr != "" & maxr != "0")
                        Ref.Text = (int.Parse(maxr) + 1).ToString();
                    else
                    {                          
                        maxr = QuaneNix.DataAccess.ExecVal("select max(ref) from transh", QuaneNix.App.DataName);
                        if (maxr != "" & maxr != "0")
                            Ref.Text = (int.Parse(maxr) + 1).ToString();
                        else
                            Ref.Text = "1";
                    }
                    sql = "insert into " + tb + "(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company) values("
                    + Ref.Text + ",'" + Edate.Value.ToString(QuaneNix.App.DateFormat) + "'," +
                    DataBase.GetComboSelection(this.Client) + "," + DataBase.GetComboSelection(this.Cstate) + "," +
                    Total.Text + "," + Discp.Text + ",'" + DiscType.Text.Replace("'", "''") + "'," + Taxp.Text + "," + Taxv.Text + "," +
                    Amount.Text + "," + DataBase.GetComboSelection(this.Curr) + "," + Net.Text + "," + DataBase.GetComboSelection(Cact) +
                    "," + Rec.Text + "," + App.CurComp + ")";
                    QuaneNix.DataAccess.Exec(sql, QuaneNix.App.DataName);


                }
                else
                {
                    // The update is keyed on ref alone and rewrites every column, company
                    // included, from the current form values.
                    sql = "update " + tb + " set edate='" + Edate.Value.ToString(QuaneNix.App.DateFormat)
                    + "',client=" + DataBase.GetComboSelection(this.Client) + ",stat=" +
                    DataBase.GetComboSelection(this.Cstate) + ",total=" + Total.Text + ",disc=" + Discp.Text + ",disct='" +
                    DiscType.Text.Replace("'", "''") + "',taxp=" + Taxp.Text + ",taxv=" + Taxv.Text + ",amount=" + Amount.Text + ",curr=" +
                    DataBase.GetComboSelection(this.Curr) + ",net=" + Net.Text + ",ttype=" + DataBase.GetComboSelection(Cact) + ",invoice="
                    + Rec.Text + ",company=" + App.CurComp + " where ref=" + Ref.Text;
                    QuaneNix.DataAccess.Exec(sql, QuaneNix.App.DataName);
                }
                // Records the chosen activity as the client's default. The Client combo items
                // loaded in the constructor keep their old Disc2 until the form is reopened.
                if (Cact.SelectedIndex != -1)
                    QuaneNix.DataAccess.Exec("update clients set activ=" + DataBase.GetComboSelection(Cact) + " where ref=" +
                    DataBase.GetComboSelection(Client), QuaneNix.App.DataName);

                LoadTrans();
            }
        }
        /// <summary>
        /// Returns false and shows a message for each failed rule. Ref may be empty for a new
        /// record, and Discp may be empty because Save turns it into 0.
        /// </summary>
        private bool CheckData()
        {
            bool ok = true;
            string t = "";
            // Maps the entry month to a quarter number, e.g. August gives "3", to look up whether
            // that quarter is already closed.
            if (Edate.Value.Month <= 3)
                t = "1";
            if (Edate.Value.Month >= 4 & Edate.Value.Month <= 6)
                t = "2";
            if (Edate.Value.Month >= 7 & Edate.Value.Month <= 9)
                t = "3";
            if (Edate.Value.Month >= 10 & Edate.Value.Month <= 12)
                t = "4";
            // A non-empty chkno for this quarter, year, currency and company blocks saving with
            // "Period Transfered".
            string tt = QuaneNix.DataAccess.ExecVal("select chkno from checksh where tt=" + t + " and year=" + Edate.Value.Year +
            " and curr=" + DataBase.GetComboSelection(Curr)+" and company="+QuaneNix.App.CurComp, QuaneNix.App.DataName);
            if (tt != "")
            {
                MessageBox.Show("Period Transfered");
                ok = false;
            }
            if (this.Client.SelectedItem == null)
            {
                MessageBox.Show("Client Not Defined");
                ok = false;
            }
            if (this.Client.SelectedItem == null)
            {
                MessageBox.Show("Client Not Defined");
                ok = false;
            }
            // Total and Amount must be present and numeric, Net must be numeric, and Discp is
            // checked only when filled.
            if (this.Total.Text == "" || this.Amount.Text == "" || !IsNumber(this.Total.Text) || !IsNumber(this.Amount.Text)
                || !IsNumber(this.Net.Text) || (this.Discp.Text != "" && !IsNumber(this.Discp.Text)))
            {
                MessageBox.Show("Amount Not Defined");
                ok = false;
            }
            if (this.Taxp.Text == "" || this.Taxv.Text == "" || !IsNumber(this.Taxp.Text) || !IsNumber(this.Taxv.Text))
            {
                MessageBox.Show("Tax Not Defined");
                ok = false;
            }
            if (Rec.Text == "" || !IsNumber(Rec.Text))
            {
                MessageBox.Show("Invoice Not Defined");
                ok = false;
            }
            if (Ref.Text != "" && !IsNumber(Ref.Text))
            {
                MessageBox.Show("Ref Not Defined");
                ok = false;
            }
            return ok;
        }

        private void Total_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Amount is Total less Discp percent, Taxv is Amount times Taxp percent, and Net is Amount
        /// less Taxv. For example Total 200 with Discp 10 gives Amount 180; Taxp 5 then gives Taxv
        /// 9 and Net 171. Any parse error is swallowed, and fields already written stay as set.
        /// </summary>
        private void Calc()
        {
            try
            {
                double totv = double.Parse(Total.Text);
                if (Discp.Text != "")
                {
                    double discv = double.Parse(Discp.Text);
                    totv -= (totv * discv) / 100;
                }
                // Amount is written unformatted, while Taxv and Net use App.Format.
                Amount.Text = totv.ToString();
                if (Taxp.Text != "")
                {
                    double taxv = double.Parse(Taxp.Text);
                    double tx = totv * taxv / 100;
                    Taxv.Text = tx.ToString(QuaneNix.App.Format);
                    Net.Text = (totv - tx).ToString(QuaneNix.App.Format);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void Discp_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Copies rows from the database named tax into this database. The filtered transactions
        /// rows go into transactions and the trans_hist rows into transh. Source columns are read
        /// by position: 2 is the client, 3 a tax description, 9 the amount and 10 a currency
        /// description.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            QuaneNix.App.RaiseError = 1;
            // Only source rows from one fixed year are read from transactions; trans_hist below is
            // copied without a date filter.
            List<List<string>> output = QuaneNix.DataAccess.ExecQuary("select ref,date,payee,maname,amount,disc,disctype,taxp,taxv,taxable,cur,net,tt,invoice,xxx,company from transactions where year(date)=2017", "tax");
            for (int i = 1; i < output.Count; i++)
            {
                // Blank disc, tt, invoice, xxx and company values become 0 so the unquoted values
                // in the insert stay valid.
                if (output[i][5] == "")
                    output[i][5] = "0";
                if (output[i][12] == "")
                    output[i][12] = "0";
                if (output[i][13] == "")
                    output[i][13] = "0";
                if (output[i][14] == "")
                    output[i][14] = "0";
                if (output[i][15] == "")
                    output[i][15] = "0";
                // A tax description not yet in taxs is added with max(ref)+1 (starting at 1 on an
                // empty table), and that ref is stored as stat.
                string taxr = QuaneNix.DataAccess.ExecVal("select ref from taxs where descx='"+output[i][3]+"'", App.DataName);
                if (taxr == "")
                {
                    taxr = QuaneNix.DataAccess.ExecVal("select max(ref) from taxs", App.DataName);
                    taxr = (int.Parse(taxr == "" ? "0" : taxr) + 1).ToString();
                    QuaneNix.DataAccess.Exec("insert into taxs(ref,descx) values(" + taxr + ",'" + output[i][3] + "')", App.DataName);                   
                }
                // The currency description is mapped to its code, with 0 when no curr row matches.
                string cc = QuaneNix.DataAccess.ExecVal("select code from curr where descx='"+output[i][10]+"'", App.DataName);
                if (cc == "") cc = "0";
                // Invoice is written quoted while the other copied values are inserted unquoted as
                // read.
                string sql = "insert into transactions(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,xxx,company) values(" + output[i][0] + ",'" +
                DateTime.Parse(output[i][1]).ToString(QuaneNix.App.DateFormat) + "'," + output[i][2] + "," + taxr + "," + output[i][4] + "," + output[i][5] + ",'" + output[i][6] + "'," +
                output[i][7] + "," + output[i][8] + "," + output[i][9] + "," + cc + "," + output[i][11] + "," + output[i][12] + ",'" +
                output[i][13] + "'," + output[i][14] + "," + output[i][15] + ")";
                QuaneNix.DataAccess.Exec(sql, App.DataName);                   
            }
            output = QuaneNix.DataAccess.ExecQuary("select ref,date,payee,maname,amount,disc,disctype,taxp,taxv,taxable,cur,net,tt,invoice,xxx,compny from trans_hist", "tax");
            for (int i = 1; i < output.Count; i++)
            {
                if (output[i][5] == "")
                    output[i][5] = "0";
                if (output[i][12] == "")
                    output[i][12] = "0";
                if (output[i][13] == "")
                    output[i][13] = "0";
                if (output[i][14] == "")
                    output[i][14] = "0";
                if (output[i][15] == "")
                    output[i][15] = "0";
                string taxr = QuaneNix.DataAccess.ExecVal("select ref from taxs where descx='" + output[i][3] + "'", App.DataName);
                if (taxr == "")
                {
                    taxr = QuaneNix.DataAccess.ExecVal("select max(ref) from taxs", App.DataName);
                    taxr = (int.Parse(taxr == "" ? "0" : taxr) + 1).ToString();
                    QuaneNix.DataAccess.Exec("insert into taxs(ref,descx) values(" + taxr + ",'" + output[i][3] + "')", App.DataName);
                }
                string cc = QuaneNix.DataAccess.ExecVal("select code from curr where descx='" + output[i][10] + "'", App.DataName);
                if (cc == "") cc = "0";
                string sql = "insert into transh(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,xxx,company) values(" + output[i][0] + ",'" +
                DateTime.Parse(output[i][1]).ToString(QuaneNix.App.DateFormat) + "'," + output[i][2] + "," + taxr + "," + output[i][4] + "," + output[i][5] + ",'" + output[i][6] + "'," +
                output[i][7] + "," + output[i][8] + "," + output[i][9] + "," + cc + "," + output[i][11] + "," + output[i][12] + ",'" +
                output[i][13] + "'," + output[i][14] + "," + output[i][15] + ")";
                QuaneNix.DataAccess.Exec(sql, App.DataName);
            }
            this.Cursor = Cursors.Default;
            // Reloading the client list after the copy also hides button1 once any client has
            // records.
            LoadTrans();
        }

        /// <summary>
        /// Clears Cstate first so a client without a matching default leaves it empty, then
        /// preselects the client's stored stat and activ. Setting Cact this way also fires
        /// Cact_SelectedIndexChanged and refills Taxp.
        /// </summary>
        private void Client_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cstate.SelectedItem = null;
            if (this.Client.SelectedItem != null)
            {
                Item itm = (Item)this.Client.SelectedItem;
                QuaneNix.DataBase.SetComboSelection(Cstate, itm.Disc1);
                QuaneNix.DataBase.SetComboSelection(Cact, itm.Disc2);
            }
        }

        /// <summary>
        /// The input dialog writes its result into the TextBox it is given, and the text is read
        /// back from that box after it closes.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox tt = new TextBox();
            input inp = new QuaneNix.input(tt);
            inp.ShowDialog();
            if (tt.Text != "")
                GetRec(tt.Text);
        }
        /// <summary>
        /// Always clears the form first, so a non-numeric or unknown ref leaves an empty form
        /// rather than stale values. The lookup includes the Ctrans client when one is selected.
        /// </summary>
        private void GetRec(string rf)
        {
            string cl = "";
            if (Ctrans.SelectedIndex != -1)
                cl = " and client=" + QuaneNix.DataBase.GetComboSelection(Ctrans);
            string tb = "transactions";
            if (checkBox1.Checked)
                tb = "transh";
            Clear();
            if (!IsNumber(rf))
                return;
            List<List<string>> output =
            DataAccess.ExecQuary("select edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice from " + tb + " where ref=" + rf + " and company=" + App.CurComp + cl, QuaneNix.App.DataName);
            if (output.Count > 1)
            {
                Ref.Text = rf;
                try
                {
                    // An unparseable stored date is ignored and Edate keeps the current time set
                    // by Clear.
                    Edate.Value = DateTime.Parse(output[1][0]);
                }
                catch (Exception ex)
                {
                }
                // Setting Client fires its handler, which overwrites Cstate and Cact with client
                // defaults; the next two lines must follow it to restore the record's own values.
                QuaneNix.DataBase.SetComboSelection(this.Client, output[1][1]);
                QuaneNix.DataBase.SetComboSelection(this.Cstate, output[1][2]);
                QuaneNix.DataBase.SetComboSelection(Cact, output[1][11]);
                // Each of Total, Discp and Taxp fires Calc, which rewrites Amount, Taxv and Net.
                // Those three are assigned afterwards, so the stored values are what end up shown.
                Total.Text = output[1][3];
                Discp.Text = output[1][4];
                DiscType.Text = output[1][5];
                Taxp.Text = output[1][6];
                Taxv.Text = output[1][7];
                Amount.Text = output[1][8];
                QuaneNix.DataBase.SetComboSelection(this.Curr, output[1][9]);
                Net.Text = output[1][10];
                Rec.Text = output[1][12];
            }
        }

        private void Taxp_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            LoadTrans();
        }

        /// <summary>
        /// Lists the selected client's records in date order as "date : invoice : amount", keeping
        /// ref as the item key for listBox1.
        /// </summary>
        private void Ctrans_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            if (Ctrans.SelectedItem != null)
            {
                string tb = "transactions";
                if (checkBox1.Checked)
                    tb = "transh";
                Item itm = (Item)Ctrans.SelectedItem;
                List<List<string>> output =
                QuaneNix.DataAccess.ExecQuary("select ref,edate,invoice,amount from " + tb + " where client=" + itm.Ref + " and company=" + App.CurComp + " order by edate", QuaneNix.App.DataName);
                for (int j = 1; j < output.Count; j++)
                {
                    string val = QuaneNix.App.AdjustDate(output[j][1]) + " : " + output[j][2] + " : " + output[j][3];
                    Item itm2 = new QuaneNix.Item(output[j][0], output[j][0], val);
                    listBox1.Items.Add(itm2);
                }
            }
        }

        /// <summary>
        /// Selecting an entry loads its record; GetRec applies the same Ctrans client filter, so
        /// the entry is found.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item itm = (Item)listBox1.SelectedItem;
                GetRec(itm.Ref);
            }
        }

        /// <summary>
        /// Looks up the ref whose invoice equals the typed text, then loads it. With no match,
        /// GetRec receives a non-numeric value and just leaves the form cleared.
        /// </summary>
        private void ByInv_Click(object sender, EventArgs e)
        {
            TextBox tt = new TextBox();
            input inp = new QuaneNix.input(tt);
            inp.ShowDialog();
            if (tt.Text != "")
            {
                string tb = "transactions";
                if (checkBox1.Checked)
                    tb = "transh";
                tt.Text = DataAccess.ExecVal("select ref from " + tb + " where invoice='" + tt.Text.Replace("'", "''") + "'", App.DataName);
                GetRec(tt.Text);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletion is allowed only on the transactions table and only for a loaded record, and
            // it proceeds only when Wind.Assert() returns true.
            if (Ref.Text != "" & checkBox1.Checked == false)
            {
                if (Wind.Assert())
                {
                    // The row must match both ref and the invoice now shown in Rec, so editing Rec
                    // before deleting makes the delete match nothing.
                    QuaneNix.DataAccess.Exec("delete from transactions where ref=" + Ref.Text + " and invoice='" + Rec.Text.Replace("'", "''") + "'", App.DataName);
                    Clear();
                }
            }
        }

        /// <summary>
        /// SearchObj fills App.Choices; the first choice's Ref selects the client, which then
        /// triggers the usual default filling.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SearchObj sr = new SearchObj(0, "clients", App.DataName);
            sr.ShowDialog();
            if (App.Choices.Count > 0)
                DataBase.SetComboSelection(Client, App.Choices[0].Ref);
        }

        /// <summary>
        /// Inserts one transactions row per grid row with a non-empty ref. The date cell must parse
        /// with DateTime.Parse, while the numeric checks cover only the other cells. Rows failing
        /// them are skipped.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                if (Grid1.Rows[j].Cells[0].Value != null)
                {
                    if (Grid1.Rows[j].Cells[0].Value.ToString() != "")
                    {
                        string rf = Grid1.Rows[j].Cells[0].Value.ToString();
                        string dt = DateTime.Parse(Grid1.Rows[j].Cells[1].Value.ToString()).ToString(App.DateFormat);
                        string cl = Grid1.Rows[j].Cells[2].Value.ToString();
                        // The currency text is pushed through the visible Curr combo to get its
                        // code, so the combo is left showing the last row's currency.
                        Curr.Text = Grid1.Rows[j].Cells[4].Value.ToString();
                        string curr = DataBase.GetComboSelection(Curr);
                        // Thousands separators and percent signs are stripped before the number
                        // check, e.g. "1,250.00" becomes "1250.00" and "15%" becomes "15".
                        string amn = Grid1.Rows[j].Cells[5].Value.ToString().Replace(",", "");
                        string taxp = Grid1.Rows[j].Cells[6].Value.ToString().Replace("%","");
                        string taxv = Grid1.Rows[j].Cells[7].Value.ToString().Replace(",","");
                        if (!IsNumber(rf) || !IsNumber(cl) || !IsNumber(amn) || !IsNumber(taxp) || !IsNumber(taxv))
                            continue;
                        // Stat and activity come from the client's stored defaults, with 0 when
                        // the client has none.
                        string tax = DataAccess.ExecVal("select stat from clients where ref=" + cl, App.DataName);
                        string act = DataAccess.ExecVal("select activ from clients where ref=" + cl, App.DataName);
                        if (tax == "")
                            tax = "0";
                        if (act == "")
                            act = "0";
                        // Pasted rows get no discount, an invoice of 0, and the same value for
                        // total, amount and net; the name column is not used.
                        string sql = "insert into transactions(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company) values(" +
                            rf + ",'" + dt + "'," + cl + "," + tax + "," + amn + ",0,'',"+taxp+","+taxv+","+amn+","+curr+","+amn+","+act+",0,"+QuaneNix.App.CurComp+")";
                        QuaneNix.DataAccess.Exec(sql, QuaneNix.App.DataName);
                    }
                }
            }
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
        #region
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.ByInv = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Cstate = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Taxv = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Taxp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiscType = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Discp = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Total = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.Cact = new System.Windows.Forms.ComboBox();
            this.Client = new System.Windows.Forms.ComboBox();
            this.Rec = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Ctrans = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.ByInv);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(934, 54);
            this.Cap.TabIndex = 5;
            // 
            // ByInv
            // 
            this.ByInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.ByInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ByInv.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.ByInv.FlatAppearance.BorderSize = 0;
            this.ByInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ByInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ByInv.ForeColor = System.Drawing.Color.White;
            this.ByInv.Location = new System.Drawing.Point(756, 4);
            this.ByInv.Name = "ByInv";
            this.ByInv.Size = new System.Drawing.Size(83, 46);
            this.ByInv.TabIndex = 631;
            this.ByInv.Tag = "";
            this.ByInv.Text = "invoice";
            this.ByInv.UseVisualStyleBackColor = false;
            this.ByInv.Click += new System.EventHandler(this.ByInv_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(669, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 630;
            this.Search.Tag = "";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(845, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 625;
            this.Delete.Tag = "";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(498, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 624;
            this.New.Tag = "";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(584, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 623;
            this.Save.Tag = "";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Honeydew;
            this.Head.Location = new System.Drawing.Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(168, 41);
            this.Head.TabIndex = 621;
            this.Head.Tag = "";
            this.Head.Text = "transactions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(549, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 36);
            this.button1.TabIndex = 629;
            this.button1.Tag = "حذف";
            this.button1.Text = "تحميل";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cstate
            // 
            this.Cstate.FormattingEnabled = true;
            this.Cstate.Location = new System.Drawing.Point(160, 215);
            this.Cstate.Name = "Cstate";
            this.Cstate.Size = new System.Drawing.Size(127, 21);
            this.Cstate.TabIndex = 653;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.Net);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.Taxv);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.Taxp);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Amount);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.DiscType);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Discp);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Location = new System.Drawing.Point(33, 290);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 133);
            this.panel2.TabIndex = 652;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label13.Location = new System.Drawing.Point(15, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.TabIndex = 651;
            this.label13.Tag = "";
            this.label13.Text = "net";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Net
            // 
            this.Net.Location = new System.Drawing.Point(134, 87);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(127, 20);
            this.Net.TabIndex = 650;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(379, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 16);
            this.label14.TabIndex = 649;
            this.label14.Tag = "قائمة الأصناف";
            this.label14.Text = "tax";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Taxv
            // 
            this.Taxv.Location = new System.Drawing.Point(506, 89);
            this.Taxv.Name = "Taxv";
            this.Taxv.Size = new System.Drawing.Size(100, 20);
            this.Taxv.TabIndex = 648;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(16, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 16);
            this.label12.TabIndex = 647;
            this.label12.Tag = "";
            this.label12.Text = "percent";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Taxp
            // 
            this.Taxp.Location = new System.Drawing.Point(134, 61);
            this.Taxp.Name = "Taxp";
            this.Taxp.Size = new System.Drawing.Size(127, 20);
            this.Taxp.TabIndex = 646;
            this.Taxp.TextChanged += new System.EventHandler(this.Taxp_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(380, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 16);
            this.label7.TabIndex = 645;
            this.label7.Tag = "قائمة الأصناف";
            this.label7.Text = "value";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(506, 63);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(100, 20);
            this.Amount.TabIndex = 644;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(16, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.TabIndex = 643;
            this.label6.Tag = "";
            this.label6.Text = "discount";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiscType
            // 
            this.DiscType.Location = new System.Drawing.Point(134, 35);
            this.DiscType.Name = "DiscType";
            this.DiscType.Size = new System.Drawing.Size(127, 20);
            this.DiscType.TabIndex = 642;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(380, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 16);
            this.label5.TabIndex = 641;
            this.label5.Tag = "قائمة الأصناف";
            this.label5.Text = "discp";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Discp
            // 
            this.Discp.Location = new System.Drawing.Point(506, 37);
            this.Discp.Name = "Discp";
            this.Discp.Size = new System.Drawing.Size(100, 20);
            this.Discp.TabIndex = 640;
            this.Discp.TextChanged += new System.EventHandler(this.Discp_TextChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(16, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 639;
            this.label11.Tag = "";
            this.label11.Text = "curr";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(380, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 16);
            this.label4.TabIndex = 638;
            this.label4.Tag = "قائمة الأصناف";
            this.label4.Text = "total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(134, 11);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(127, 21);
            this.Curr.TabIndex = 637;
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(506, 10);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(100, 20);
            this.Total.TabIndex = 624;
            this.Total.TextChanged += new System.EventHandler(this.Total_TextChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(29, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 16);
            this.label10.TabIndex = 636;
            this.label10.Tag = "";
            this.label10.Text = "type";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(29, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 16);
            this.label9.TabIndex = 635;
            this.label9.Tag = "";
            this.label9.Text = "station";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(160, 186);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(129, 20);
            this.Edate.TabIndex = 634;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(29, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 16);
            this.label8.TabIndex = 633;
            this.label8.Tag = "";
            this.label8.Text = "date";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cact
            // 
            this.Cact.FormattingEnabled = true;
            this.Cact.Location = new System.Drawing.Point(160, 157);
            this.Cact.Name = "Cact";
            this.Cact.Size = new System.Drawing.Size(190, 21);
            this.Cact.TabIndex = 632;
            this.Cact.SelectedIndexChanged += new System.EventHandler(this.Cact_SelectedIndexChanged);
            // 
            // Client
            // 
            this.Client.FormattingEnabled = true;
            this.Client.Location = new System.Drawing.Point(160, 130);
            this.Client.Name = "Client";
            this.Client.Size = new System.Drawing.Size(244, 21);
            this.Client.Sorted = true;
            this.Client.TabIndex = 622;
            this.Client.SelectedIndexChanged += new System.EventHandler(this.Client_SelectedIndexChanged);
            // 
            // Rec
            // 
            this.Rec.Location = new System.Drawing.Point(160, 244);
            this.Rec.Name = "Rec";
            this.Rec.Size = new System.Drawing.Size(127, 20);
            this.Rec.TabIndex = 620;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(29, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 619;
            this.label2.Tag = "";
            this.label2.Text = "invoice";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(29, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 615;
            this.label1.Tag = "";
            this.label1.Text = "client";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ref
            // 
            this.Ref.Enabled = false;
            this.Ref.Location = new System.Drawing.Point(160, 104);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(101, 20);
            this.Ref.TabIndex = 614;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(29, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 613;
            this.label3.Tag = "";
            this.label3.Text = "ref";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(959, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 27);
            this.Cls.TabIndex = 622;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ctrans
            // 
            this.Ctrans.FormattingEnabled = true;
            this.Ctrans.Location = new System.Drawing.Point(682, 90);
            this.Ctrans.Name = "Ctrans";
            this.Ctrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Ctrans.Size = new System.Drawing.Size(276, 21);
            this.Ctrans.Sorted = true;
            this.Ctrans.TabIndex = 629;
            this.Ctrans.SelectedIndexChanged += new System.EventHandler(this.Ctrans_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(682, 120);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(277, 459);
            this.listBox1.TabIndex = 654;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(446, 90);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(97, 24);
            this.checkBox1.TabIndex = 655;
            this.checkBox1.Text = "history";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(410, 124);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(83, 30);
            this.button2.TabIndex = 656;
            this.button2.Tag = "";
            this.button2.Text = "search";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Location = new System.Drawing.Point(28, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 502);
            this.panel1.TabIndex = 657;
            this.panel1.Visible = false;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(8, 6);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(911, 441);
            this.Grid1.TabIndex = 649;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(9, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(911, 441);
            this.panel4.TabIndex = 650;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(838, 451);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(83, 46);
            this.button3.TabIndex = 651;
            this.button3.Tag = "";
            this.button3.Text = "save";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Transt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cstate);
            this.Controls.Add(this.Ctrans);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Rec);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cact);
            this.Controls.Add(this.Client);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ref);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Transt";
            this.Text = "Trans";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
