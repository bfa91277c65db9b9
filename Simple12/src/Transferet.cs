/*
 * Lists one quarter's transactions for a chosen currency and the current company, sums their tax,
 * and shows the check recorded for that quarter. It can then move those rows into the transh and
 * checksh tables. The constructor fills the currency and period combo boxes and builds the grid
 * columns. It then sets the year, which triggers the first load. Every change of year, period or
 * currency reloads through GetAll. RepPrint_Click compares the Amount and ChkVal texts that GetAll
 * left behind. If they match, it runs TransAll and then GetAll again, so the state shared between
 * calls is the controls' current values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;

using QuaneNix;


namespace Simple12
{
	#region Class Definition
	/// <summary>
	/// A borderless form whose data comes only from DataAccess queries against App.DataName. Each
	/// query is filtered by App.CurComp, so only the current company's rows are read or moved.
	/// </summary>
	public class Transferet : Form
	{
		public Transferet()
		{
			// The controls must exist before App.Rtl adjusts the form and before Curr and Period
			// are filled below.
			InitializeComponent();
            App.Rtl(this);
            List<List<string>> Res = DataAccess.ExecQuary("select code,descx from curr", App.DataName);

            // Row 0 of every ExecQuary result is skipped, so data starts at index 1 and "Count >
            // 1" means at least one row. The currency code is passed as both the first and second
            // Item arguments.
            for (int i = 1; i < Res.Count; i++)
            {
                Item It = new Item(Res[i][0], Res[i][0], Res[i][1]);
                Curr.Items.Add(It);

                
            }
           /// تحميل فترات الحسابات
            Res = DataAccess.ExecQuary("select ref,descx from periods", App.DataName);

            // Period items are loaded in table order, and the code treats their position (0 to 3)
            // as the quarter number, not their ref.
            for (int i = 1; i < Res.Count; i++)
            {
                Item It = new Item(Res[i][0], Res[i][0], Res[i][1]);
                Period.Items.Add(It);


            }
           
            
            ///تحضير الغريد
            ShapGrid();
            // Assigning Year.Text raises Year_TextChanged, so GetAll runs here for the first time.
            // ShapGrid must run before this line, or GetAll would write to cell indexes that do
            // not exist yet.
            Year.Text=DateTime.Now.Year.ToString ();
            // Shows the current company name in the caption bar; every query on this form is
            // filtered by the same company.
            label7.Text = App.CurCompName;

        }
        #region Internal Function
        /// <summary>
        /// Column order here fixes the cell indexes 0 to 7 that GetAll writes to.
        /// </summary>
        private void ShapGrid()
        {
            // Columns.Add(name, header) returns the new column's index, which is reused to set the
            // width. The name is left empty, so columns are reached only by position.
            int Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[Index].Width = 70;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[Index].Width = 90;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[Index].Width = 70;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("client"));
            Grid1.Columns[Index].Width = 220;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("curr"));
            Grid1.Columns[Index].Width = 70;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[Index].Width = 70;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("taxp"));
            Grid1.Columns[Index].Width = 70;
            Index = Grid1.Columns.Add("", Dictionary.GetProgLabel("tax"));
            Grid1.Columns[Index].Width = 70;

        }
        /// <summary>
        /// Reloads the grid, the tax total and the matching check for the selected year, quarter
        /// and currency. It clears the labels first, so an unparsable year leaves an empty screen.
        /// </summary>
        private void GetAll()
        {
            double Tot = 0;
            Grid1.Rows.Clear();
            string FDate = "";
            string TDate = "";
            ChkNo.Text = "";
            ChkVal.Text = "";
            Amount.Text = "";
            // With no period rows loaded, SelectedIndex stays -1 and the date defaults below
            // apply.
            if (Period.Items.Count > 0)
            {
                // Setting SelectedIndex raises Period_SelectedIndexChanged, which calls GetAll
                // again before this call goes on.
                if (Period.SelectedIndex == -1)
                    Period.SelectedIndex = 0;
            }
            int YearNo;
            // TextChanged fires on every keystroke, so partial years such as "20" reach here.
            // Non-numeric text returns with the grid already cleared.
            if (!int.TryParse(Year.Text, out YearNo))
                return;
            // These defaults cover the first quarter, so any index outside 0 to 3 also reads
            // January to March. The strings are day/month/year and are read by DateTime.Parse with
            // the current culture.
            FDate = "01/01/" + Year.Text;
            TDate = "31/03/" + Year.Text;
            // For example, index 1 with year 2023 gives the range 01/04/2023 to 30/06/2023, and
            // both ends are included by the >= and <= in the query.
            switch (Period.SelectedIndex)
            {
                case 0:
                    FDate = "01/01/" + Year.Text;
                    TDate = "31/03/" + Year.Text;
                    break;
                case 1:
                    FDate = "01/04/" + Year.Text;
                    TDate = "30/06/" + Year.Text;
                    break;
                case 2:
                    FDate = "01/07/" + Year.Text;
                    TDate = "30/09/" + Year.Text;
                    break;
                case 3:
                    FDate = "01/10/" + Year.Text;
                    TDate = "31/12/" + Year.Text;
                    break;
            }
            double Tax = 0;
            
                // The result columns are ref, edate, client, curr, amount, taxp and taxv, at
                // indexes 0 to 6. The currency filter uses the Curr combo's current selection, and
                // the company filter uses the current company.
                List<List<string>> Res = DataAccess.ExecQuary("Select ref,edate,client,curr,amount,taxp,taxv from transactions where edate>=" + App.PrepDate(DateTime.Parse(FDate)) + " and edate<=" + App.PrepDate(DateTime.Parse(TDate)) + " and curr=" + DataBase.GetComboSelection(Curr) +" and company="+App.CurComp, App.DataName);
                for (int i = 1; i < Res.Count; i++)
                {
                    int c = Grid1.Rows.Add();
                    Grid1.Rows[c].Cells[0].Value = Res[i][0];
                    Grid1.Rows[c].Cells[1].Value = Res[i][1];
                    Grid1.Rows[c].Cells[2].Value = Res[i][2];
                    // Each row costs two more queries, one for the client's descx and one for the
                    // currency's descx. An unknown ref leaves whatever ExecVal returns in the
                    // cell.
                    Grid1.Rows[c].Cells[3].Value =DataAccess.ExecVal("select descx from clients where ref="+Res[i][2],App.DataName);
                    Grid1.Rows[c].Cells[4].Value = DataAccess.ExecVal("select descx from curr where ref=" + Res[i][3], App.DataName);
                    Grid1.Rows[c].Cells[5].Value = Res[i][4];
                    Grid1.Rows[c].Cells[6].Value = Res[i][5];
                    Grid1.Rows[c].Cells[7].Value = Res[i][6];
                    // Tax is the sum of the taxv column. A non-numeric taxv throws here.
                    Tax += double.Parse(Res[i][6]);
                }
                // The total is formatted with App.Format because RepPrint_Click compares this text
                // with ChkVal.Text.
                Amount.Text = Tax.ToString(App.Format);
                // Quarter index 0 to 3 becomes check type 1 to 4. For example, the third item
                // gives tt=3.
                string TType = (Period.SelectedIndex + 1).ToString();
               
                // Only the first matching check is shown.
                Res = DataAccess.ExecQuary("select chkno,amount from checks where tt="+TType+" and year="+YearNo+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp,App.DataName);
                
                // With no check, ChkNo and ChkVal stay empty from the clearing above. That makes
                // RepPrint_Click refuse the transfer.
                if (Res.Count > 1)
                {
                    ChkNo.Text = Res[1][0];
                    ChkVal.Text = Res[1][1];
                }
               

        }
        /// <summary>
        /// Moves the quarter's transactions for the current company into transh, deletes them from
        /// transactions, and then moves the matching check into checksh. It uses the same quarter
        /// mapping as GetAll.
        /// </summary>
        private void TransAll()
        {
            // Unlike GetAll, there are no default dates here. An index outside 0 to 3 leaves FDate
            // empty, and DateTime.Parse then throws FormatException.
            string FDate = "";
            string TDate = "";
            int YearNo;
            if (!int.TryParse(Year.Text, out YearNo))
                return;
            switch (Period.SelectedIndex)
            {
                case 0:
                    FDate = "01/01/" + Year.Text;
                    TDate = "31/03/" + Year.Text;
                    break;
                case 1:
                    FDate = "01/04/" + Year.Text;
                    TDate = "30/06/" + Year.Text;
                    break;
                case 2:
                    FDate = "01/07/" + Year.Text;
                    TDate = "30/09/" + Year.Text;
                    break;
                case 3:
                    FDate = "01/10/" + Year.Text;
                    TDate = "31/12/" + Year.Text;
                    break;
            }
            // Same mapping as GetAll: the quarter position plus one selects the checks rows to
            // move.
            string TType = (Period.SelectedIndex + 1).ToString();
            // Fifteen columns are read, at indexes 0 to 14. The insert below uses indexes 0 to 13
            // and writes App.CurComp in place of the company column at index 14.
            List<List<string>> Res1 = DataAccess.ExecQuary("Select ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company from transactions where edate>=" + App.PrepDate(DateTime.Parse(FDate)) + " and edate<=" + App.PrepDate(DateTime.Parse(TDate) )+ " and curr=" + DataBase.GetComboSelection(Curr)+" and company="+App.CurComp, App.DataName);
                for (int i = 1; i < Res1.Count; i++)
                {
                    // disc and invoice go into the insert without quotes, so an empty value would
                    // leave a gap in the value list. "0" fills it.
                    if(Res1[i][5]=="")
                         Res1[i][5]="0";
                    if (Res1[i][13] == "")
                        Res1[i][13] = "0";

                    // disct is the only text column, so it is quoted with single quotes doubled.
                    // Dates are rewritten in App.DateFormat.
                    string S = "insert into transh(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company) values("+
                         Res1[i][0] + ",'" + DateTime.Parse(Res1[i][1]).ToString(App.DateFormat)+"'," + Res1[i][2] + "," + Res1[i][3] + "," +
                         Res1[i][4] + "," + Res1[i][5] + ",'" + Res1[i][6].Replace("'", "''") + "'," + Res1[i][7] + "," + Res1[i][8] + "," + Res1[i][9] + "," +
                         Res1[i][10] + "," + Res1[i][11] + "," + Res1[i][12] + "," +Res1[i][13]+","+App.CurComp+")";
                   
                    // Rows are inserted one at a time. A failing insert stops the loop before the
                    // delete below runs.
                    DataAccess.Exec(S, App.DataName);


                } 
                // The originals are deleted only if transh now holds rows for the same quarter,
                // currency and company. With zero rows, nothing is removed and the error box is
                // shown.
                string TCnt = DataAccess.ExecVal("Select count(*) from transh where edate>=" + App.PrepDate(DateTime.Parse(FDate)) + " and edate<=" + App.PrepDate(DateTime.Parse(TDate)) + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                // TCnt counts every transh row in the range, including rows copied by earlier
                // calls, so a non-zero count does not prove that this call copied anything.
                if (TCnt != "" & TCnt != "0")
                {
                    DataAccess.Exec("delete from transactions where edate>=" + App.PrepDate(DateTime.Parse(FDate)) + " and edate<=" + App.PrepDate(DateTime.Parse(TDate)) + " and curr=" + DataBase.GetComboSelection(Curr) + " and company=" + App.CurComp, App.DataName);
                    
                    // The checks are selected by tt, year, currency and company, not by date. The
                    // two date columns, at indexes 3 and 7, are reparsed and written in
                    // App.DateFormat.
                    List<List<string>> Res = DataAccess.ExecQuary("select chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year] from checks where tt="+TType+" and year="+YearNo+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp, App.DataName);
                    for (int i = 1; i < Res.Count; i++)
                    {
                        // Every matching check row is copied before the delete below removes
                        // them.
                        string S = "insert into checksh(chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year],company) values(" +
                        "'" + Res[i][0].Replace("'", "''") + "'," + Res[i][1] + "," + Res[i][2] + ",'" + DateTime.Parse(Res[i][3]).ToString(App.DateFormat) + "'," + Res[i][4] + "," +
                        Res[i][5] + "," + Res[i][6] + ",'" + DateTime.Parse(Res[i][7]).ToString(App.DateFormat) + "'," + Res[i][8] + "," + Res[i][9]+ "," + App.CurComp + ")";
                        DataAccess.Exec(S, App.DataName);
                    }
                    // This delete uses the same filter as the select above, so it removes exactly
                    // the rows that were just copied.
                    DataAccess.Exec("delete from checks where tt=" + TType + " and year=" + YearNo + " and curr=" + DataBase.GetComboSelection(Curr)+ " and company=" + App.CurComp, App.DataName);
                    
                }
                else
                {
                    // Reached when transh has no rows for the range. The transactions and checks
                    // tables are then left unchanged.
                    MessageBox.Show("Error In Transfere");
                }
              
           


            }
           
        
        #endregion
        #region Events Area
        private void RepGo_Click(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// Transfers only when the check value text equals the tax total text exactly, the grid has
        /// rows, and the year parses. The check value comes unformatted from the database, so it
        /// must read the same as Tax.ToString(App.Format).
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            int YearNo;
            // ChkVal is empty when no check exists, and Amount always holds a formatted number
            // after a load, so the mismatch test also blocks quarters without a check. The test is
            // on text, so "100" and "100.00" count as different.
            if (ChkVal.Text != Amount.Text || Grid1.Rows.Count == 0 || !int.TryParse(Year.Text, out YearNo))
            {
                MessageBox.Show("خطأ بقيمة الشيك");

            }
            else
            {
                 // This is the same tt value that GetAll and TransAll derive from
                 // Period.SelectedIndex.
                 string TType = (Period.SelectedIndex + 1).ToString();
                 // An existing checksh row for this quarter, currency and company blocks a second
                 // transfer.
                 List<List<string>> Res = DataAccess.ExecQuary("select chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year] from checksh where tt=" + TType + " and year=" + YearNo + " and curr=" + DataBase.GetComboSelection(Curr)+" and company="+App.CurComp, App.DataName);

                 if (Res.Count > 1)
                 {
                     MessageBox.Show("Already Transfereed");
                 }
                 else
                 {
                     // TransAll reads Year, Period and Curr again at this point, so it moves the
                     // rows for the current selection.
                     TransAll();
                     MessageBox.Show("تم");
                     // Reloading after the transfer shows the now-empty quarter.
                     GetAll();


                 }
                
            }

        }

        /// <summary>
        /// Fires on every edit, so each keystroke reloads the grid and queries the database.
        /// </summary>
        private void Year_TextChanged(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// Also fires when GetAll sets SelectedIndex to 0, which causes a nested reload.
        /// </summary>
        private void Period_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// Changing the currency changes the filter for both the transactions and the checks
        /// queries.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAll();
        }
        #endregion


        #region Disposing
        /// <summary>
        /// Releases the designer container when disposing is true, then lets the Form base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the caption bar, the totals panel, the filter controls and the read-only grid.
        /// RepGo is hidden, so reloads happen only through the year, period and currency events.
        /// panel4 sits one pixel behind Grid1 with the same size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.RepPrint = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.RepGo = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Amount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ChkNo = new System.Windows.Forms.Label();
            this.ChkVal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Period = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.label7);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new System.Drawing.Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(936, 53);
            this.Cap.TabIndex = 0;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(845, 3);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(83, 46);
            this.RepPrint.TabIndex = 639;
            this.RepPrint.Tag = "";
            this.RepPrint.Text = "save";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.Honeydew;
            this.Head.Location = new System.Drawing.Point(15, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(317, 36);
            this.Head.TabIndex = 623;
            this.Head.Tag = "";
            this.Head.Text = "periodtransfere";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(756, 3);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 46);
            this.RepGo.TabIndex = 638;
            this.RepGo.Tag = "";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Visible = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ChkNo);
            this.panel1.Controls.Add(this.ChkVal);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(25, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 37);
            this.panel1.TabIndex = 631;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Amount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Amount.Location = new System.Drawing.Point(800, 6);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(100, 21);
            this.Amount.TabIndex = 636;
            this.Amount.Tag = "قائمة الأصناف";
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(674, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.TabIndex = 632;
            this.label5.Tag = "";
            this.label5.Text = "value";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkNo
            // 
            this.ChkNo.BackColor = System.Drawing.Color.White;
            this.ChkNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChkNo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChkNo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChkNo.Location = new System.Drawing.Point(176, 8);
            this.ChkNo.Name = "ChkNo";
            this.ChkNo.Size = new System.Drawing.Size(195, 21);
            this.ChkNo.TabIndex = 634;
            this.ChkNo.Tag = "قائمة الأصناف";
            this.ChkNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChkVal
            // 
            this.ChkVal.BackColor = System.Drawing.Color.White;
            this.ChkVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChkVal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChkVal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChkVal.Location = new System.Drawing.Point(562, 8);
            this.ChkVal.Name = "ChkVal";
            this.ChkVal.Size = new System.Drawing.Size(100, 21);
            this.ChkVal.TabIndex = 635;
            this.ChkVal.Tag = "قائمة الأصناف";
            this.ChkVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(25, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 633;
            this.label6.Tag = "";
            this.label6.Text = "chkno";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(436, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 631;
            this.label4.Tag = "";
            this.label4.Text = "total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(692, 77);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(101, 21);
            this.Curr.TabIndex = 630;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(547, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 17);
            this.label2.TabIndex = 629;
            this.label2.Tag = "";
            this.label2.Text = "curr";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Period
            // 
            this.Period.FormattingEnabled = true;
            this.Period.Location = new System.Drawing.Point(414, 78);
            this.Period.Name = "Period";
            this.Period.Size = new System.Drawing.Size(100, 21);
            this.Period.TabIndex = 628;
            this.Period.SelectedIndexChanged += new System.EventHandler(this.Period_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(291, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 18);
            this.label1.TabIndex = 627;
            this.label1.Tag = "";
            this.label1.Text = "period";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Year
            // 
            this.Year.Location = new System.Drawing.Point(153, 79);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(101, 20);
            this.Year.TabIndex = 626;
            this.Year.TextChanged += new System.EventHandler(this.Year_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(30, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 21);
            this.label3.TabIndex = 625;
            this.label3.Tag = "";
            this.label3.Text = "year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 27);
            this.Cls.TabIndex = 624;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(25, 150);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(935, 431);
            this.Grid1.TabIndex = 646;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(26, 151);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(935, 431);
            this.panel4.TabIndex = 647;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(347, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(252, 17);
            this.label7.TabIndex = 640;
            this.label7.Tag = "";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Transferet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Period);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Year);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Transferet";
            this.Text = "Transfere";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Defs
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Panel panel1;
        /// <summary>
        /// Its selection is passed to DataBase.GetComboSelection for every currency filter on this
        /// form.
        /// </summary>
        private ComboBox Curr;
        public Label label2;
        /// <summary>
        /// Only the position of the selected item matters: 0 to 3 pick the quarter and tt 1 to 4.
        /// </summary>
        private ComboBox Period;
        public Label label1;
        /// <summary>
        /// Free text; every consumer first checks it with int.TryParse and then splices the text
        /// into the date strings.
        /// </summary>
        private TextBox Year;
        public Label label3;
        public Label label5;
        public Label label4;
        /// <summary>
        /// Holds the tax total formatted with App.Format; RepPrint_Click compares it against
        /// ChkVal.
        /// </summary>
        public Label Amount;
        /// <summary>
        /// Holds the raw amount of the first matching check, or empty when none exists.
        /// </summary>
        public Label ChkVal;
        public Label ChkNo;
        public Label label6;
        private Button RepPrint;
        private Button RepGo;
        /// <summary>
        /// Read-only and AllowUserToAddRows is false, so Rows.Count is exactly the number of loaded
        /// transactions.
        /// </summary>
        public DataGridView Grid1;
        private Panel panel4;
        public Label label7;
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for that.
        /// </summary>
        private IContainer components = null;
        #endregion
    }
	#endregion Class Definition
}
