/*
 * Builds a read-only report for one kind of account over the range picked in Sdate and Edate, and
 * fills grid1 with it. The constructor sets the heading and the group list from Sys. Go_Click runs
 * DoTotal when Type is 1, or DoTrans for any other value. Each of those first rebuilds the grid
 * columns and then adds rows. Sys "2" uses a start/add/delivery/balance card layout, and every
 * other Sys uses a debit/credit layout. Excel, Print (through Prep), group scrolling and gridclick
 * all read the grid as the last run left it. gridclick needs the row and cell Tags that DoTrans
 * writes. Cmonth sets both date pickers to one whole month.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuaneNix;

namespace Simple12
{
    public partial class totals : Form
    {
        public int Type;//0 trans 1 totals
        /// <summary>
        /// Kind of account shown. It feeds the SQL type filter in DoTotal and the Statement.Type
        /// match in DoTrans. "2" picks the card layouts and every other value picks the statement
        /// layouts.
        /// </summary>
        public string Sys;
        public totals(string sys,int type)
        {
            Type = type;
            Sys = sys;
            // InitializeComponent has to run first, because App.Rtl, FillMonth and the
            // Head/Cgroup/Check1 calls below all touch controls it creates.
            InitializeComponent();
            App.Rtl(this);
            App.FillMonth(Cmonth);
            if (type == 0)
            {
                Head.Text = Dictionary.GetProgLabel("transrep");
            }
            else
            {
                Head.Text = Dictionary.GetProgLabel("totalsrep");
            }
            // Only Sys "2", "4" and "5" add a suffix to the heading and load Cgroup. Any other Sys
            // leaves Cgroup empty, and Go_Click then fails when it sets index 0.
            switch (sys)
            {
                case "2":
                    Head.Text += "..." + Dictionary.GetProgLabel("items");
                    DataBase.FillItemGroups(sys, Cgroup);
                    break;
                case "4":
                    Head.Text += "..." + Dictionary.GetProgLabel("suppliers");
                    DataBase.FillItemGroups(sys, Cgroup);
                    // Check1 becomes visible only when the current user's Serial equals this exact
                    // literal, and only for Sys "4". While it is checked, DoTotal and DoTrans
                    // switch to type 30 records and ignore the group.
                    if (App.CurUser.Serial == "99999") Check1.Visible = true;
                    break;
                case "5":
                    Head.Text += "..." + Dictionary.GetProgLabel("clients");
                    DataBase.FillItemGroups(sys, Cgroup);
                    break;
            }
        }
        /// <summary>
        /// Opens the source document of a clicked transaction row. The row Tag holds the
        /// transaction type and cell 0's Tag holds the id; DoTrans sets both only on transaction
        /// lines. Account heading rows and DoTotal rows have no cell Tag, so they return here
        /// before the cursor changes.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow.Tag == null || grid1.CurrentRow.Cells[0].Tag == null) return;
            this.Cursor = Cursors.WaitCursor;
            int t = int.Parse(grid1.CurrentRow.Tag.ToString());
            string s = grid1.CurrentRow.Cells[0].Tag.ToString();
            // The document number sits in the "num" column, which is index 5 in the ShapCard
            // layout and index 6 in the ShapStat layout. Sys picks the index to match the layout
            // DoTrans built.
            string f; if (Sys == "2") f = grid1.CurrentRow.Cells[5].Value.ToString(); else f = grid1.CurrentRow.Cells[6].Value.ToString();
            switch (t)
            {
                case 1: case 2: case 3: case 4:
                    if (Application.ProductName == "Reference")
                    {
                        invd op = new invd(t, 0, s); op.GetRec(f); op.Show();
                    }
                    break;
                // Types 5 and 6 map to 1 and 2 through t - 4. For example, type 6 opens payments
                // with 2 when Type is 0, or notes with "2" otherwise.
                case 5: case 6:
                    if (Application.ProductName == "Reference")
                    {
                        if (Type == 0)
                        {
                            payments op = new payments(s, t - 4); op.GetRec(f); op.Show();
                        }
                        else
                        {
                            notes op = new notes((t - 4).ToString(), new List<Item>(), s, 0); op.GetRec(f); op.Show();
                        }
                    }
                    break;
                // Types 7 and 8 give "3" or "4" through t - 4. They open notes only when Type
                // equals 2; every other Type does nothing.
                case 7: case 8:
                    if (Application.ProductName == "Reference")
                    {
                        if (Type != 2) { }
                        else
                        {
                            notes op = new notes((t - 4).ToString(), new List<Item>(), s, 0); op.GetRec(f); op.Show();
                        }
                    }
                    break;
                case 9:
                    {
                        // Type 9 is the only case without the ProductName check. It opens modally,
                        // so the cursor reset below waits until that window closes.
                        monytrans op1 = new monytrans(s); op1.GetRec(f); op1.ShowDialog(); break;
                    }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Column order for the DoTotal statement layout. Cells 2/3 hold the opening debit or
        /// credit, 4/5 the period movements and 6/7 the closing debit or credit; DoTotal writes to
        /// these indexes directly.
        /// </summary>
        public void ShapStatGrid()
        {
            grid1.Columns.Clear(); int j = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("name")); grid1.Columns[j].Width = 220;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("debitstart")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("creditstart")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("debit")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("credit")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal")); grid1.Columns[j].Width = 70;
        }
        /// <summary>
        /// Column order for the DoTotal card layout: start in 2, add in 3, delivery in 4 and
        /// balance in 5.
        /// </summary>
        public void ShapCardGrid()
        {
            grid1.Columns.Clear(); int j = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("name")); grid1.Columns[j].Width = 270;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("start")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("add")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("delivery")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("balance")); grid1.Columns[j].Width = 60;
        }
        /// <summary>
        /// Reloads the groups for the chosen type, using that type's Serial as the Sys argument.
        /// Old entries are cleared first so lists don't pile up.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cgroup.Items.Clear();
            Item t = (Item)Ctype.SelectedItem;
            DataBase.FillItemGroups(t.Serial, Cgroup);
        }
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no group chosen, the first one is used, so DoTotal and DoTrans both see a
            // SelectedItem. If the list is empty, this assignment throws.
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            if (Type == 1) DoTotal(); else DoTrans();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Lists every account matching the group and shows its balance at Sdate plus its movements
        /// from Sdate to Edate. Each account costs one balance call and one movement call, so
        /// runtime grows with the number of accounts.
        /// </summary>
        public void DoTotal()
        {
            grid1.Rows.Clear();
            Item t = (Item)Cgroup.SelectedItem;
            Item ty = (Item)Ctype.SelectedItem;
            string gcode = "";
            // With no group selected, gcode stays "", and LIKE '%' then matches every code of the
            // type.
            if (t != null) gcode = t.Ref;
            // Single quotes are doubled so the code stays inside the SQL string literal. For
            // example, A'B becomes A''B.
            string safeCode = (gcode ?? "").Replace("'", "''");
            if (Sys == "2")
            {
                ShapCardGrid();
                List<List<string>> alist = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and code like '" +
                        safeCode + "%'", App.DataName);
                // The loop starts at index 1, so the first list ExecQuary returns never becomes a
                // row. Each row's Tag is the serial, but cell 0 gets no Tag, so gridclick ignores
                // these rows.
                for (int i = 1; i < alist.Count; i++)
                {
                    int j = grid1.Rows.Add();
                    grid1.Rows[j].Tag = alist[i][0]; grid1.Rows[j].Cells[0].Value = alist[i][1];
                    grid1.Rows[j].Cells[1].Value = alist[i][2];
                    double q = Item.GetItemBalAt(alist[i][0], Sdate.Value, "");
                    if (q != 0) grid1.Rows[j].Cells[2].Value = q.ToString(App.Format);
                    List<double> ss = Item.GetItemTrans(alist[i][0], Sdate.Value, Edate.Value);
                    if (ss[0] != 0) grid1.Rows[j].Cells[3].Value = ss[0].ToString(App.Format);
                    if (ss[1] != 0) grid1.Rows[j].Cells[4].Value = ss[1].ToString(App.Format);
                    // The closing balance is start + add - delivery. For example, a start of 10
                    // with 5 added and 3 delivered gives 12. A zero result leaves the cell blank.
                    q = q + ss[0] - ss[1];
                    if (q != 0) grid1.Rows[j].Cells[5].Value = q.ToString(App.Format);
                    Application.DoEvents();
                }
            }
            else
            {
                ShapStatGrid();
                List<List<string>> alist;
                // While Check1 is checked, the query takes every type 30 record and the group code
                // plays no part.
                if (Check1.Checked) alist = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=30", App.DataName);
                else alist=DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Sys +
                        " and code like '" + safeCode + "%'", App.DataName);
                for (int i = 1; i < alist.Count; i++)
                {
                    int j = grid1.Rows.Add();
                    grid1.Rows[j].Tag = alist[i][0]; grid1.Rows[j].Cells[0].Value = alist[i][1];
                    grid1.Rows[j].Cells[1].Value = alist[i][2];
                    List<double> start = Item.GetCsBalAt(alist[i][0], Sdate.Value);
                    // The opening balance is stored as a debit sum and a credit sum, and only
                    // their net goes into one column. If the two are equal, the else branch writes
                    // a formatted zero into the credit column.
                    if (start[0] > start[1]) grid1.Rows[j].Cells[2].Value = (start[0] - start[1]).ToString(App.Format);
                    else grid1.Rows[j].Cells[3].Value = (start[1] - start[0]).ToString(App.Format);
                    List<double> ss = Item.GetCsTrans(alist[i][0], Sdate.Value, Edate.Value);
                    if (ss[0] != 0) grid1.Rows[j].Cells[4].Value = ss[0].ToString(App.Format);
                    if (ss[1] != 0) grid1.Rows[j].Cells[5].Value = ss[1].ToString(App.Format);
                    // The closing sides add the period movements to the opening sums. For example,
                    // opening debit 100 and credit 40, then debit 20 and credit 90, gives q 120
                    // and z 130. That puts 10 in the closing credit column (index 7).
                    double q = start[0] + ss[0];
                    double z = start[1] + ss[1];
                    if (q > z) grid1.Rows[j].Cells[6].Value = (q - z).ToString(App.Format);
                    else grid1.Rows[j].Cells[7].Value = (z - q).ToString(App.Format);
                    // DoEvents lets the form repaint and take input between accounts during a long
                    // fill.
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Builds a running statement. Each matching account gets a shaded heading row with its
        /// opening balance, then one row per transaction with the balance after it. gcode comes
        /// straight from the selected group, so a group must be selected; Go_Click makes sure of
        /// that.
        /// </summary>
        public void DoTrans()
        {
            grid1.Rows.Clear();
            Item t = (Item)Cgroup.SelectedItem; string gcode = t.Ref;

            Item ty = (Item)Ctype.SelectedItem;
            if (Sys == "2")
            {
                ShapCard();
                string bal = Dictionary.GetProgLabel("startbal");
                List<Statement> SS = Business.GetCards(Sdate.Value, Edate.Value, App.TransName, "", "");
                for (int i = 0; i < SS.Count; i++)
                {
                    if (SS[i].Type != null)
                    {
                        // The code must be strictly longer than the group code. An account whose
                        // code equals the group code exactly is left out here, while the statement
                        // branch below accepts it.
                        if (SS[i].Code.Length > gcode.Length)
                        {
                            // The single & evaluates both sides. Substring is safe here only
                            // because of the length check just above.
                            if (SS[i].Type == "2" & gcode==SS[i].Code.Substring(0,gcode.Length))
                            {
                                int j = grid1.Rows.Add();
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                grid1.Rows[j].Cells[0].Value = SS[i].Ref;
                                grid1.Rows[j].Cells[1].Value = SS[i].Descx;
                                grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                // The description column of the heading row carries the
                                // opening-balance label instead of a transaction description.
                                grid1.Rows[j].Cells[7].Value = bal;
                                for (int q = 0; q < SS[i].States.Count; q++)
                                {
                                    // Card balances rise with Credit and fall with Debit. For
                                    // example, a start of 10, then credit 4, gives 14; a following
                                    // debit 6 gives 8. The running total is written back into
                                    // SS[i].Start, so each Statement's Start ends up as its
                                    // closing balance.
                                    SS[i].Start = SS[i].Start + SS[i].States[q].Credit - SS[i].States[q].Debit;
                                    j = grid1.Rows.Add();
                                    // These Tags are what gridclick reads to choose and open the
                                    // transaction's document.
                                    grid1.Rows[j].Tag = SS[i].States[q].Type;
                                    grid1.Rows[j].Cells[0].Tag = SS[i].States[q].Id;
                                    grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                    if (SS[i].States[q].Credit > 0)
                                        grid1.Rows[j].Cells[3].Value = SS[i].States[q].Credit.ToString(App.Format);
                                    if (SS[i].States[q].Debit > 0)
                                        grid1.Rows[j].Cells[4].Value = SS[i].States[q].Debit.ToString(App.Format);
                                    grid1.Rows[j].Cells[5].Value = SS[i].States[q].Ref;
                                    grid1.Rows[j].Cells[6].Value = SS[i].States[q].Date.ToShortDateString();
                                    grid1.Rows[j].Cells[7].Value = SS[i].States[q].Desc;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                ShapStat();
                string bal = Dictionary.GetProgLabel("startbal");
                List<Statement> SS = Business.GetStatements(Sdate.Value, Edate.Value, App.TransName, "", "");
                if (Check1.Checked)
                {
                    // Checked mode keeps only type 30 statements and skips the group-code filter
                    // entirely.
                    for (int i = 0; i < SS.Count; i++)
                    {
                        try
                        {
                            if (SS[i].Type == "30")
                            {
                                int j = grid1.Rows.Add();
                                grid1.Rows[j].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                grid1.Rows[j].Cells[0].Value = SS[i].Ref;
                                grid1.Rows[j].Cells[1].Value = SS[i].Descx;
                                // A signed balance is split across two columns: zero or positive
                                // goes to debit (2), negative goes as its absolute value to credit
                                // (3). For example, -50 shows 50 under credit.
                                if (SS[i].Start >= 0) grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                else grid1.Rows[j].Cells[3].Value = (-SS[i].Start).ToString(App.Format);
                                grid1.Rows[j].Cells[8].Value = bal;
                                for (int q = 0; q < SS[i].States.Count; q++)
                                {
                                    // Statement balances run the other way from cards, rising with
                                    // Debit and falling with Credit. For example, -50 followed by
                                    // a debit of 80 gives 30, which shows in the debit column.
                                    SS[i].Start = SS[i].Start + SS[i].States[q].Debit - SS[i].States[q].Credit;
                                    j = grid1.Rows.Add();
                                    grid1.Rows[j].Tag = SS[i].States[q].Type;
                                    grid1.Rows[j].Cells[0].Tag = SS[i].States[q].Id;
                                    if (SS[i].Start >= 0) grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                    else grid1.Rows[j].Cells[3].Value = (-SS[i].Start).ToString(App.Format);
                                    if (SS[i].States[q].Debit > 0)
                                        grid1.Rows[j].Cells[4].Value = SS[i].States[q].Debit.ToString(App.Format);
                                    if (SS[i].States[q].Credit > 0)
                                        grid1.Rows[j].Cells[5].Value = SS[i].States[q].Credit.ToString(App.Format);
                                    grid1.Rows[j].Cells[6].Value = SS[i].States[q].Ref;
                                    grid1.Rows[j].Cells[7].Value = SS[i].States[q].Date.ToShortDateString();
                                    grid1.Rows[j].Cells[8].Value = SS[i].States[q].Desc;
                                }
                            }
                        }
                        catch (Exception e) { }
                    }
                }
                else
                {
                    for (int i = 0; i < SS.Count; i++)
                    {
                        try
                        {
                            // A code shorter than the group code makes Substring throw. The catch
                            // then skips that account and the loop moves on.
                            if (SS[i].Type == Sys & gcode == SS[i].Code.Substring(0, gcode.Length))
                            {
                                {
                                    {
                                        int j = grid1.Rows.Add();
                                        grid1.Rows[j].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                        grid1.Rows[j].Cells[0].Value = SS[i].Ref;
                                        grid1.Rows[j].Cells[1].Value = SS[i].Descx;
                                        if (SS[i].Start >= 0) grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                        else grid1.Rows[j].Cells[3].Value = (-SS[i].Start).ToString(App.Format);
                                        grid1.Rows[j].Cells[8].Value = bal;
                                        for (int q = 0; q < SS[i].States.Count; q++)
                                        {
                                            SS[i].Start = SS[i].Start + SS[i].States[q].Debit - SS[i].States[q].Credit;
                                            j = grid1.Rows.Add();
                                            grid1.Rows[j].Tag = SS[i].States[q].Type;
                                            grid1.Rows[j].Cells[0].Tag = SS[i].States[q].Id;
                                            if (SS[i].Start >= 0) grid1.Rows[j].Cells[2].Value = SS[i].Start.ToString(App.Format);
                                            else grid1.Rows[j].Cells[3].Value = (-SS[i].Start).ToString(App.Format);
                                            if (SS[i].States[q].Debit > 0)
                                                grid1.Rows[j].Cells[4].Value = SS[i].States[q].Debit.ToString(App.Format);
                                            if (SS[i].States[q].Credit > 0)
                                                grid1.Rows[j].Cells[5].Value = SS[i].States[q].Credit.ToString(App.Format);
                                            grid1.Rows[j].Cells[6].Value = SS[i].States[q].Ref;
                                            grid1.Rows[j].Cells[7].Value = SS[i].States[q].Date.ToShortDateString();
                                            grid1.Rows[j].Cells[8].Value = SS[i].States[q].Desc;
                                        }
                                    }
                                }

                            }
                        }
                        catch (Exception e) { }
                    }
                }
            }
        }
        /// <summary>
        /// Column order for DoTrans statements. The opening or running balance goes in 2/3,
        /// movements in 4/5, num in 6, date in 7 and description in 8. gridclick reads num at index
        /// 6.
        /// </summary>
        public void ShapStat()
        {
            grid1.Columns.Clear(); int j = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("name")); grid1.Columns[j].Width = 220;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("debit")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("credit")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("num")); grid1.Columns[j].Width = 60;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("date")); grid1.Columns[j].Width = 90;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("descx")); grid1.Columns[j].Width = 180;
        }
        /// <summary>
        /// Column order for DoTrans cards. The running balance goes in 2, add (credit) in 3,
        /// delivery (debit) in 4, num in 5, date in 6 and description in 7. gridclick reads num at
        /// index 5.
        /// </summary>
        public void ShapCard()
        {
            grid1.Columns.Clear(); int j = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("name")); grid1.Columns[j].Width = 220;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("balance")); grid1.Columns[j].Width = 70;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("add")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("delivery")); grid1.Columns[j].Width = 80;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("num")); grid1.Columns[j].Width = 60;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("date")); grid1.Columns[j].Width = 90;
            j = grid1.Columns.Add("", Dictionary.GetProgLabell("descx")); grid1.Columns[j].Width = 280;
        }
        /// <summary>
        /// In totals mode only, the grid scrolls to a row whose name cell matches the chosen
        /// group's text. The loop doesn't stop at the first hit, so the last matching row wins.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Cells[1].Value != null)
                    {
                        if (grid1.Rows[i].Cells[1].Value.ToString() == Cgroup.Text)
                        {
                            grid1.FirstDisplayedScrollingRowIndex = i;
                        }
                    }
                }
            }
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index k becomes month k + 1, in the year currently shown in Sdate. For example,
            // index 1 gives February 1 through February 28, or the 29th in a leap year, because
            // DaysInMonth gives the last day.
            int m = Cmonth.SelectedIndex + 1;
            int y = Sdate.Value.Year;
            Sdate.Value = new DateTime(y, m, 1);
            Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // The layout file depends on two things. Type 0 uses the transr layout and any other
            // Type uses total. RtlFlag 0 picks the e-prefixed file and anything else picks the
            // a-prefixed one.
            string f = "atotal.xml";
            if (App.RtlFlag == 0) f = "etotal.xml";
            if (Type == 0)
            {
                f = "atransr.xml";
                if (App.RtlFlag == 0) f = "etransr.xml";
            }
            // Prep is handed over as a callback, so the print form pulls the grid contents as they
            // are when it calls Prep.
            prnt op = new prnt(f, new adddata(Prep));
            op.MdiParent = this.MdiParent; op.Show();
        }
        /// <summary>
        /// Fills the report: header values first, then one string list per grid row in column
        /// order, then the footer. Empty cells become "", so every row has as many entries as the
        /// grid has columns.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Group", Cgroup.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                List<string> ss = new List<string>();
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Rows[i].Cells[j].Value != null) ss.Add(grid1.Rows[i].Cells[j].Value.ToString());
                    else ss.Add("");
                }
                pr.Dvalues.Add(ss);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
