/*
 * Fills Windows Forms grids with balance reports read through DataAccess. GetBal lists stored
 * balances from the bal table for one account type. ShowCard lists an item's movements with a
 * running balance, and ShowStat does the same for a payee statement with debit and credit columns.
 * GetBal first calls ShapBal so the grid has the columns it is about to write into, then runs one
 * query and walks its rows, filtering each serial and adding one grid row for each serial that
 * passes. ShowCard and ShowStat take an opening balance from ProcessItemCard or ProcessPayeeState,
 * read the card or stat table from App.PrnName, then save the closing balance through SetBal and
 * fill a monthly summary grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace QuaneNix
{
    public partial class Business
    {
        /// <summary>
        /// Returns the signed total of the listed balances, formatted with App.Format. The
        /// parameters work as follows: st filters by store, and gg is appended as-is to each WHERE
        /// clause, so it must be empty or start with " and". zero picks the balance sign filter,
        /// and sum=1 groups type 1 rows by serial. price picks where the unit price comes from,
        /// sales and supp compare against cust.sales or item.supp, and trans="1" keeps only serials
        /// with invoice activity.
        /// </summary>
        public static string GetBal(DataGridView grid1, int type, string st, int sum, string gg, int zero, string price,string sales,string supp,string trans)
        {
            // When any balance row has a nonzero ref, detail rows are ordered by ref then prop,
            // otherwise by code then prop; an empty count result counts as no such rows.
            string c = DataAccess.ExecVal("select count(*) from bal where ref<>0", App.TransName);
            string t = " code,prop";
            if (c != "" && c != "0")
                t = " ref,prop";
            double val = 0;
            // ShapBal must run before any row is added, because the cell indexes below assume its
            // layout: for type 1 that is cells 2 to 4, plus cell 5 when price is not "3".
            ShapBal(grid1, type, price);
            List<List<string>> quary;
            string w = "";
            // The store filter is built here, but only the type 1 queries use it.
            if (st != "")
                w = " and store=" + st;
            string b = "";
            // zero maps to a sign filter on bal: 0 gives nonzero, 1 positive, 2 exactly zero and 3
            // negative; any other value applies no filter.
            if (zero == 0)
                b = " and bal<>0";
            if (zero == 1)
                b = " and bal>0";
            if (zero == 2)
                b = " and bal=0";
            if (zero == 3)
                b = " and bal<0";
            // Builds a semicolon-joined list of enterprise serials with sprice=1, e.g. "12;40;".
            // The checks below wrap both sides in semicolons, so serial 4 looks for ";4;" and does
            // not match inside ";12;40;".
            string private_item = "";
            List<List<string>> q = DataAccess.ExecQuary("select serial from enterprise where sprice=1",App.DataName);
            // This loop and the ones below start at index 1, skipping the first row of each
            // ExecQuary result.
            for (int n=1;n<q.Count;n++)
                private_item+=q[n][0]+";";
            switch (type)
            {
                // Type 1 lists item quantities from bal rows with typed=2. With sum=1 the query
                // returns only serial, summed bal and summed balv, so the prop and unit values at
                // indexes 3 and 4 exist only in detail mode. That is why every read of them sits
                // behind a sum==0 check.
                case 1:
                    if (sum == 1)
                        quary = DataAccess.ExecQuary("select serial,sum(bal),sum(balv) from bal where typed=2" + w + gg + b + " group by serial order by serial",App.TransName);
                    else
                        quary = DataAccess.ExecQuary("select serial,bal,balv,prop,unit from bal where typed=2" + w + gg + b + " order by " + t,App.TransName);
                    for (int i = 1; i < quary.Count; i++)
                    {
                        // With trans="1", an item is kept only if at least one sinvd line refers
                        // to it.
                        if (trans == "1")
                        {
                            string cnti=DataAccess.ExecVal("select count(*) from sinvd where item=" + quary[i][0], App.TransName);
                            if (cnti == "" || cnti == "0")
                                continue;
                        }
                        // The list check applies only when App.Adminf is 0, while the CheckPrivate
                        // call below queries the enterprise row for every user other than 99999.
                        if(App.CurUser.Serial !="99999"& App.Adminf==0 && (";" + private_item).Contains(";" + quary[i][0] + ";"))
                        {
                            continue;
                        }
                        // A non-empty supp keeps only items whose item.supp equals it exactly as a
                        // string.
                        if(supp !="")
                        {
                             string sp=DataAccess.ExecVal("select supp from item where serial="+quary[i][0],App.DataName);
                             if(sp != supp)
                                 continue;
                        }
                        if (App.CurUser.Serial != "99999" && CheckPrivate(quary[i][0]) == 1)
                            continue;
                        // The row Tag holds the bal serial while cell 0 shows Item.Ref, so the two
                        // can differ.
                        int v = grid1.Rows.Add();
                        grid1.Rows[v].Tag = quary[i][0];
                        Item it = Item.GetBySerial(quary[i][0]);
                        // In detail mode the name gets the pdatad description appended for a
                        // nonzero prop, and the udatad description for a nonzero unit, each after
                        // a space.
                        if (sum == 0)
                        {
                            if (quary[i][3] != "0")
                                it.Descx = it.Descx + " " + DataAccess.ExecVal("select descx from pdatad where ref=" + quary[i][3], App.DataName);
                            if (quary[i][4] != "0")
                                it.Descx = it.Descx + " " + DataAccess.ExecVal("select descx from udatad where ref=" + quary[i][4], App.DataName);
                        }    
                        grid1.Rows[v].Cells[0].Value = it.Ref;
                        grid1.Rows[v].Cells[1].Value = it.Descx;
                        // The quantity is reformatted with App.Format unless it is "0" or empty;
                        // those pass through unchanged.
                        if (quary[i][1] != "0" && quary[i][1] != "")
                        {
                            quary[i][1] = double.Parse(quary[i][1]).ToString(App.Format);
                        }
                        grid1.Rows[v].Cells[2].Value = quary[i][1];
                        // m is the unit price. By default it is the average cost, taken per prop
                        // when the detail row has one; price "1" uses item.pprice instead and
                        // price "2" uses item.sprice.
                        string pp=DataAccess.ExecVal("select sprice from item where serial="+quary[i][0],App.DataName);
                        string m = "0";
                        if (sum == 0)
                        {
                            if (quary[i][3] != "0" & quary[i][3] != "")
                                m = Item.GetAvPrice(quary[i][0], quary[i][3]);
                            else
                                m = Item.GetAvPrice(quary[i][0]);
                           
                        }
                        else
                            m = Item.GetAvPrice(quary[i][0]);
                        if (price == "1")
                            m = DataAccess.ExecVal("select pprice from item where serial=" + quary[i][0], App.DataName);
                        if (price == "2")
                            m = pp;
                        // Cell 3 defaults to Item.GetItemValue for the quantity; if the quantity
                        // cannot be parsed, the exception is swallowed and "0" is shown.
                        string q1 = "0";
                        try
                        {
                            q1 = Item.GetItemValue(quary[i][0], double.Parse(quary[i][1])).ToString(App.Format);
                        }
                        catch (Exception)
                        {
                        }
                        grid1.Rows[v].Cells[3].Value = q1;
                        // Any price other than "0" replaces that value with unit price times
                        // quantity, e.g. 2.5 x 4 = 10, and puts the unit price in cell 4; an empty
                        // price counts as 0.
                        if (price != "0")
                        {
                            pp = m;
                            if (pp == "")
                                pp = "0";
                            grid1.Rows[v].Cells[3].Value = (double.Parse(pp) * double.Parse(grid1.Rows[v].Cells[2].Value.ToString())).ToString();
                            grid1.Rows[v].Cells[4].Value = (pp).ToString();

                        }
                        else
                            try
                            {
                                // With price "0" the unit figure is derived instead as value
                                // divided by quantity, e.g. 10 / 4 = 2.5; parse failures leave
                                // cell 4 blank.
                                grid1.Rows[v].Cells[4].Value = (double.Parse(grid1.Rows[v].Cells[3].Value.ToString()) / double.Parse(grid1.Rows[v].Cells[2].Value.ToString())).ToString(App.Format); 
                            }
                            catch (Exception)
                            {
                            }
                        // Net sold is the sinvd quantity plus bonus minus the same sum from
                        // rsinvd, e.g. 50 - 8 = 42. If either sum is empty, the subtraction is
                        // skipped and q2 keeps the raw sinvd result.
                        string q2 = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + quary[i][0] ,App.TransName );
                        string q3 = DataAccess.ExecVal("select sum(qty+bonus) from rsinvd where item=" + quary[i][0], App.TransName);
                       
                        if (q2 != "" && q3 != "")
                        {
                            try
                            {
                                q2 = (double.Parse(q2) - double.Parse(q3)).ToString();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Only the six-column layout has a sold column; with price "3", ShapBal
                        // builds five columns.
                        if (grid1.Columns.Count > 5)
                            grid1.Rows[v].Cells[5].Value = q2;
                        // DoEvents lets the window handle pending messages between rows, since
                        // each row may run several queries.
                        Application.DoEvents();
                    }
                    break;
                // Type 2 reads bal rows with typed=4. With trans="1" it keeps only serials that
                // appear as payee on a pinv row, and a non-empty sales keeps only serials whose
                // cust.sales matches.
                case 2:
                    quary = DataAccess.ExecQuary("select serial,bal from bal where typed=4" + gg + b + " order by serial",App.TransName);
                    for (int i = 1; i < quary.Count; i++)
                    {
                        if (trans == "1")
                        {
                            string cnti = DataAccess.ExecVal("select count(*) from pinv where payee=" + quary[i][0],App.TransName);
                            if (cnti == "" || cnti == "0")
                                continue;
                        }
                        if (App.CurUser.Serial != "99999" & App.Adminf == 0 && (";" + private_item).Contains(";" + quary[i][0] + ";"))
                        {
                            continue;
                        }
                        // flag becomes 1 once any filter rejects the serial; CheckPrivate is not
                        // queried when the sales filter has already rejected it.
                        int flag=0;
                        if (sales != "")
                        {
                            string sl=DataAccess.ExecVal("select sales from cust where  serial="+quary[i][0],App.DataName);
                            if (sl != sales)
                                flag=1;
                        }
                        if (flag == 0 && App.CurUser.Serial != "99999")
                           flag=CheckPrivate(quary[i][0]);
                        if (flag == 0)
                        {
                            int v = grid1.Rows.Add();
                            grid1.Rows[v].Tag = quary[i][0];
                            Item it = Item.GetBySerial(quary[i][0]);
                            grid1.Rows[v].Cells[0].Value = it.Ref;
                            grid1.Rows[v].Cells[1].Value = it.Descx;
                            double b1 = 0 ;
                            if ( quary[i][1] != "")
                                b1=double.Parse(quary[i][1]);
                            // Balances are split by sign: zero or positive goes to cell 2, and
                            // negative goes to cell 3 as its absolute value, e.g. -150 shows 150.
                            // val still adds the signed amount, so rows of 200 and -150 return 50.
                            if (b1 >= 0)
                                grid1.Rows[v].Cells[2].Value = b1.ToString(App.Format);
                            else
                                grid1.Rows[v].Cells[3].Value = (-b1).ToString(App.Format);
                            val += b1;
                        }
                        Application.DoEvents();
                    }
                    break;
                // Works like type 2, but reads typed=5 rows, and trans="1" checks sinv payees
                // instead of pinv payees.
                case 3:
                    quary = DataAccess.ExecQuary("select serial,bal from bal where typed=5" + gg + b + " order by serial",App.TransName);
                    for (int i = 1; i < quary.Count; i++)
                    {
                        if (trans == "1")
                        {
                            string cnti = DataAccess.ExecVal("select count(*) from sinv where payee=" + quary[i][0],App.TransName);
                            if (cnti == "" || cnti == "0")
                                continue;
                        }
                        if (App.CurUser.Serial != "99999" & App.Adminf == 0 && (";" + private_item).Contains(";" + quary[i][0] + ";"))
                        {
                            continue;
                        }
                        int flag=0;
                        if (sales != "")
                        {
                            string sl=DataAccess.ExecVal("select sales from cust where  serial="+quary[i][0],App.DataName);
                            if (sl != sales)
                                flag=1;
                        }
                        if (flag == 0 && App.CurUser.Serial != "99999")
                           flag=CheckPrivate(quary[i][0]);
                        if (flag == 0)
                        {
                            int v = grid1.Rows.Add();
                            grid1.Rows[v].Tag = quary[i][0];
                            Item it = Item.GetBySerial(quary[i][0]);
                            grid1.Rows[v].Cells[0].Value = it.Ref;
                            grid1.Rows[v].Cells[1].Value = it.Descx;
                            double b1 =0;
                            if (quary[i][1] != "")
                                b1=double.Parse(quary[i][1]);
                            if (b1 >= 0)
                                grid1.Rows[v].Cells[2].Value = b1.ToString(App.Format);
                            else
                                grid1.Rows[v].Cells[3].Value = (-b1).ToString(App.Format);
                            val += b1;
                        }
                        Application.DoEvents();
                    }
                    break;
                // Type 4 reads typed=6 rows with no trans, sales or supp filter, only the two
                // privacy checks.
                case 4:
                    quary = DataAccess.ExecQuary("select serial,bal from bal where typed=6" + gg + b + " order by serial",App.TransName);
                    for (int i = 1; i < quary.Count; i++)
                    {
                        if (App.CurUser.Serial != "99999" & App.Adminf == 0 && (";" + private_item).Contains(";" + quary[i][0] + ";"))
                        {
                            continue;
                        }
                        if (App.CurUser.Serial != "99999" && CheckPrivate(quary[i][0]) == 1)
                            continue;
                        int v = grid1.Rows.Add();
                        grid1.Rows[v].Tag = quary[i][0];
                        Item it = Item.GetBySerial(quary[i][0]);
                        grid1.Rows[v].Cells[0].Value = it.Ref;
                        grid1.Rows[v].Cells[1].Value = it.Descx;
                        double b1 = 0;
                        if (quary[i][1] != "")
                            b1 = double.Parse(quary[i][1]);
                        if (b1 >= 0)
                            grid1.Rows[v].Cells[2].Value = b1.ToString(App.Format);
                        else
                            grid1.Rows[v].Cells[3].Value = (-b1).ToString(App.Format);
                        val += b1;
                        Application.DoEvents();
                    }
                    break;
                // Any other type reads bal rows whose typed equals type itself, with the same
                // privacy checks and sign split as type 4.
                default:
                    quary = DataAccess.ExecQuary("select serial,bal from bal where typed=" + type + gg + b + " order by serial",App.TransName);
                    for (int i = 1; i < quary.Count; i++)
                    {
                        if (App.CurUser.Serial != "99999" & App.Adminf == 0 && (";" + private_item).Contains(";" + quary[i][0] + ";"))
                        {
                            continue;
                        }
                        if (App.CurUser.Serial != "99999" && CheckPrivate(quary[i][0]) == 1)
                            continue;
                        int v = grid1.Rows.Add();
                        grid1.Rows[v].Tag = quary[i][0];
                        Item it = Item.GetBySerial(quary[i][0]);
                        grid1.Rows[v].Cells[0].Value = it.Ref;
                        grid1.Rows[v].Cells[1].Value = it.Descx;
                        double b1 = 0;
                        if (quary[i][1] != "")
                            b1 = double.Parse(quary[i][1]);
                        if (b1 >= 0)
                            grid1.Rows[v].Cells[2].Value = b1.ToString(App.Format);
                        else
                            grid1.Rows[v].Cells[3].Value = (-b1).ToString(App.Format);
                        val += b1;
                        Application.DoEvents();
                    }
                    break;
            }
            // Types 2 and above return the signed total of the rows shown; type 1 never adds to
            // val, so it returns 0 formatted.
            return val.ToString(App.Format);
        }
        /// <summary>
        /// Returns 1 when the enterprise row for serial has sprice exactly "1", and 0 for any other
        /// value, including an empty one.
        /// </summary>
        public static int CheckPrivate(string serial)
        {
            string v = DataAccess.ExecVal("select sprice from enterprise where serial=" + serial, App.DataName);
            if (v == "1")
                return 1;
            else
                return 0;
        }
        /// <summary>
        /// Rebuilds grid1's columns only when its Tag is "1" or it has fewer columns than the type
        /// 1 layout needs: five when price is "3", six otherwise. Every layout starts with code and
        /// name; type 1 adds quantity and price or value columns, and other types add debit and
        /// credit. Non-type-1 layouts have four columns, so they always fail the column check and
        /// are rebuilt on each call.
        /// </summary>
        public static void ShapBal(DataGridView grid1, int type,string price)
        {
            int n;
            int f=0;
            if (price == "3" & grid1.Columns.Count < 5) f = 1;
            if (price != "3" & grid1.Columns.Count < 6) f = 1;
            if (grid1.Tag.ToString() == "1" || f==1)
            {
            grid1.Columns.Clear();
            n = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[n].Width = 90;
            n = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[n].Width = 300;
            if (type == 1)
            {
                if (price == "3")
                {
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
                    grid1.Columns[n].Width = 90;
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("pprice"));
                    grid1.Columns[n].Width = 90;
                    // For users other than 99999, the purchase price column gets black background
                    // and black selection colours; the sales price column below gets the same.
                    if (App.CurUser.Serial != "99999")
                    {
                        grid1.Columns[n].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("sprice"));
                    grid1.Columns[n].Width = 90;
                    if (App.CurUser.Serial != "99999")
                    {
                        grid1.Columns[n].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }

                }
                else
                {
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
                    grid1.Columns[n].Width = 90;
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
                    // For users other than 99999, the value column and the cost column below get
                    // black background and selection colours.
                    if (App.CurUser.Serial != "99999")
                    {
                        grid1.Columns[n].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
          
                    grid1.Columns[n].Width = 90;
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("cost"));
                    grid1.Columns[n].Width = 90;
                    if (App.CurUser.Serial != "99999")
                    {
                        grid1.Columns[n].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
                        grid1.Columns[n].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    n = grid1.Columns.Add("", Dictionary.GetProgLabell("sold"));
                    grid1.Columns[n].Width = 90;

                }
            }
            else
            {
                n = grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
                grid1.Columns[n].Width = 90;
                n = grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
                grid1.Columns[n].Width = 90;
            }
            }
        }
        /// <summary>
        /// ProcessItemCard returns the opening balance, which goes on the first row with the
        /// startbal label. Each card row, in date order, then raises the running balance by add and
        /// lowers it by sub; e.g. an opening 10 with add 5 and sub 3 gives 12 on that row. Cell 0
        /// holds the running balance unformatted.
        /// </summary>
        public static void ShowCard(DataGridView grid1, DataGridView grid2, string Store, string Payee,
                                     DateTime Sdate, DateTime Edate,string DbName)
        {
            ShapCardGrid(grid1, grid2);
            double b = ProcessItemCard(Payee, Store, Sdate, Edate, DbName);
            string g = Dictionary.GetProgLabel("startbal");
            int t = grid1.Rows.Add();
            grid1.Rows[t].Cells[0].Value = b.ToString();
            grid1.Rows[t].Cells[5].Value = g;
            double x = 0;
            double y = 0;
            List<List<string>> w = DataAccess.ExecQuary("select add,sub,ref,date,comment from card order by date",App.PrnName);
            for (int i = 1; i < w.Count; i++)
            {
                // Empty add or sub values are skipped rather than parsed, so a row can carry only
                // one side.
                if (w[i][0] != "")
                    x += double.Parse(w[i][0]);
                if (w[i][1] != "")
                    y += double.Parse(w[i][1]);
                if (w[i][0] != "")
                    b += double.Parse(w[i][0]);
                if (w[i][1] != "")
                    b -= double.Parse(w[i][1]);
                t = grid1.Rows.Add();
                grid1.Rows[t].Cells[0].Value = b.ToString();
                if (w[i][0] != "")
                    grid1.Rows[t].Cells[1].Value =w [i][0];
                if (w[i][1] != "")
                    grid1.Rows[t].Cells[2].Value = w[i][1];
                grid1.Rows[t].Cells[3].Value =w [i][2];
                grid1.Rows[t].Cells[4].Value = DateTime.Parse(w[i][3]).ToString(App.DateFormat);
                grid1.Rows[t].Cells[5].Value = w[i][4];
            }
            // The closing balance is stored through SetBal only when a store is given.
            if (Store != "")
                SetBal(Payee, Store, b.ToString(App.Format));
            // Each GetMonthCard entry fills columns 1 onward. Columns 5 and 6 show the running
            // totals of entry 0 minus entry 2 and entry 1 minus entry 3; e.g. values 100 and 30,
            // then 20 and 50, show 70 then 40. The "#######.##" format prints zero as an empty
            // string.
            List<List<double>> v = GetMonthCard(Payee);
            double sum = 0;
            double sumv = 0;
            for (int i = 0; i < v.Count; i++)
            {
                t = grid2.Rows.Add();
                grid2.Rows[t].Cells[0].Value = App.GetlMonthDesc(i);
                for (int x2 = 0; x2 < v[0].Count; x2++)
                {
                    grid2.Rows[t].Cells[x2 + 1].Value = v[i][x2].ToString("#######.##");
                }
                sum = sum + v[i][0] - v[i][2];
                sumv = sumv + v[i][1] - v[i][3];
                grid2.Rows[t].Cells[5].Value = sum.ToString();
                grid2.Rows[t].Cells[6].Value = sumv.ToString("#######.##");
            }

        }
        /// <summary>
        /// ProcessPayeeState returns the opening balance for the payee, currency and date range.
        /// Each stat row, in date order, adds its debit and subtracts its credit. Each running
        /// balance goes to cell 0 when positive and otherwise to cell 1 as its absolute value, so a
        /// zero balance shows in cell 1.
        /// </summary>
        public static void ShowStat(DataGridView grid1, DataGridView grid2, string Payee,
                                      DateTime Sdate, DateTime Edate, string Cur,string DbName)
        {
            ShapStatGrid(grid1, grid2, 0);
            double b = ProcessPayeeState(Payee, Sdate, Edate, Cur,DbName);
            string g = Dictionary.GetProgLabel("startbal");
            int t = grid1.Rows.Add();
            if (b > 0)
            {
                grid1.Rows[t].Cells[0].Value = b.ToString(App.Format);
            }
            else
                grid1.Rows[t].Cells[1].Value = (-b).ToString(App.Format);
            grid1.Rows[t].Cells[6].Value = g;
            double x = 0;
            double y = 0;
            List<List<string>> w = DataAccess.ExecQuary("select debit,credit,ref,date,comment from stat order by date",App.PrnName);
            for (int i = 1; i < w.Count; i++)
            {
                if (w[i][0] != "")
                    x += double.Parse(w[i][0]);
                if (w[i][1] != "")
                    y += double.Parse(w[i][1]);
                if (w[i][0] != "")
                    b += double.Parse(w[i][0]);
                if (w[i][1] != "")
                    b -= double.Parse(w[i][1]);
                t = grid1.Rows.Add();
                if (b > 0)
                    grid1.Rows[t].Cells[0].Value = (b).ToString(App.Format);
                else
                    grid1.Rows[t].Cells[1].Value = (-b).ToString(App.Format);
                if (w[i][0] != "")
                    grid1.Rows[t].Cells[2].Value = w[i][0];
                if (w[i][1] != "")
                    grid1.Rows[t].Cells[3].Value = w[i][1];
                grid1.Rows[t].Cells[4].Value = w[i][2];
                // Rows with an empty date leave the date cell blank instead of reaching
                // DateTime.Parse.
                if (w[i][3] != "")
                    grid1.Rows[t].Cells[5].Value = DateTime.Parse(w[i][3]).ToString(App.DateFormat);
                grid1.Rows[t].Cells[6].Value = w[i][4];
            }
            // Unlike ShowCard, the closing balance is always saved, through the two-argument
            // SetBal.
            SetBal(Payee, b.ToString( App.Format));
            // Passing grid2 as null skips the monthly summary.
            if (grid2 != null)
            {
                List<List<double>> v = GetMonthState(Payee);
                double sum = 0;
                for (int i = 0; i < v.Count; i++)
                {
                    t = grid2.Rows.Add();
                    grid2.Rows[t].Cells[0].Value = App.GetlMonthDesc(i);
                    for (int x2 = 0; x2 < v[0].Count; x2++)
                    {
                        grid2.Rows[t].Cells[x2 + 1].Value = v[i][x2].ToString(App.Format);
                    }
                    // The running monthly net is entry 0 minus entry 1. Positive totals go to cell
                    // 3 and all others to cell 4 with their sign kept, e.g. 100 - 130 shows -30 in
                    // cell 4.
                    sum = sum + v[i][0] - v[i][1];
                    if (sum > 0)
                        grid2.Rows[t].Cells[3].Value = sum.ToString(App.Format);
                    else 
                        grid2.Rows[t].Cells[4].Value = sum.ToString(App.Format);
                }
            }
        }
    }
}
