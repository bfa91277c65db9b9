/*
 * Collects item movement rows from several transaction tables within a date range and turns each
 * row into a Stat entry filed under a Statement card in the caller's list `Cs`. UpdateCards picks
 * a query shape by table name: itemc and itemcd read two passes, one for credits and one for
 * debits. Its trans and prep branches only run when a store filter is given, and every other table
 * goes through a shared default branch. UpdateCardsp repeats the iteme, trans and default paths
 * with extra `prop` and `unit` filters and passes those values to the Statement constructor. Both
 * methods change `Cs` in place: an existing card with a matching Serial receives the entry,
 * otherwise a new card is appended, and the Monitor label is refreshed for each row.
 */
using System;using System.Collections.Generic;using System.Text;using System.Windows.Forms;
namespace QuaneNix
{
public partial class Business
{    
    /// <summary>
    /// Appends one Stat per matching row to the cards in `Cs`; nothing is returned. `Qty`
    /// multiplies every quantity read. `Debit` (1 or not) picks the side in the trans and default
    /// branches, while the other branches fix the side themselves. `Store`, `Payee` and `Bonus` are
    /// concatenated straight into SQL text, so `Store` is normally either empty or a fragment
    /// starting with " and ".
    /// </summary>
    public static void UpdateCards(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Store, string Bonus, double Qty, string Payeex, Monitor mon)
    {
        
        // Suffix added to the description of rows whose lc column is "1"; only pinvd reads that
        // column.
        string ds=Dictionary.GetProgLabel("forign");
        mon.Refresh();
        List<List<string>> x;
        string t = "";
        // A Payee of "0" means no item filter; any other value is appended as-is to the where
        // clause.
        if (Payee != "0")
        {
            t = " and item=" + Payee;
        }
        string u = "";
        // Only pinvd selects the extra lc column; a non-empty `u` later tells the default branch
        // that column index 7 exists.
        if (Table == "pinvd") u = ",lc";
        int j;
        Stat s;
        string m;
        int f, g;
        Statement c;
        switch (Table)
        {
            // Column indexes for this query: 0 ref, 1 id, 2 date, 3 qty, 4 item, 5 type.
            case "iteme":
                x = DataAccess.ExecQuary("select ref,id,date,qty,item,type from " + Table + " where date>=" +  App.PrepDate (Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store, DbName);
                // The loop starts at 1, so the first row returned by ExecQuary is never turned
                // into an entry.
                for (j = 1; j < x.Count; j++)
                {
                    // The scaled quantity is written back as text and parsed again below. For
                    // example, "2.5" with Qty -1 becomes "-2.5".
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    // The label shows j over the full row count including row 0, so 10 returned
                    // rows display 1/10 up to 9/10.
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref = x[j][0];
                    s.Id = x[j][1];
                    // A type column of "1" puts the quantity on the debit side; any other value
                    // puts it on the credit side.
                    if (x[j][5] == "1") s.Debit = double.Parse(x[j][3]); else s.Credit = double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    s.Desc = Desc +m;
                    f = 0;g = 0;
                    // This is a linear search that stops at the first card whose Serial equals
                    // Payeex or this row's item. Rows for the same item therefore share one card,
                    // at a cost of rows times cards comparisons.
                    for (; g < Cs.Count; g++)
                    {
                        if (Cs[g].Serial == Payeex || Cs[g].Serial == x[j][4])
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        // When a store filter is present the new card is built from Payeex and
                        // Store; otherwise it is built from the row's item with an empty store.
                        if (Store != "") c = new Statement(Payeex, Sdate, Store); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }        
                }
                break;
            // itemc is read twice. The qtyf pass is recorded as credits under `item`, then the
            // qtyt pass is recorded as debits under `itemx`.
            case "itemc":
                x = DataAccess.ExecQuary("select ref,id,date,qtyf,item from " + Table + " where date>=" + App.PrepDate(Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store, DbName);

                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref= x[j][0];
                    s.Id= x[j][1];
                    s.Credit= double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    s.Desc= Desc + m;
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        // Unlike iteme, this lookup matches Payeex only, not the row's item.
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        if (Store != "") c = new Statement(Payeex, Sdate, Store); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }   
                }
                // Rewrites the item filter to target the itemx column, so the second pass selects
                // rows by their destination item. When Payee is "0", `t` is empty and stays empty.
                t = t.Replace("item", "itemx");
                x = DataAccess.ExecQuary("select ref,id,date,qtyt,itemx from " + Table + " where date>=" + App.PrepDate(Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store, DbName);
                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref= x[j][0];
                    s.Id= x[j][1];
                    s.Debit= double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    s.Desc= Desc + m;
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        if (Store != "") c = new Statement(Payeex, Sdate, Store); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }        
                }
                break;
            // itemcd rows with typed=0 become debits, and a second query for typed=1 becomes
            // credits.
            case "itemcd":
                x = DataAccess.ExecQuary("select ref,id,date,qty,item from " + Table + " where typed=0 and date>=" + App.PrepDate(Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store, DbName);

                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref= x[j][0];
                    s.Id= x[j][1];
                    s.Debit= double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    s.Desc= Desc + m;
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        if (Store != "") c = new Statement(Payeex, Sdate, Store); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }   
                }
                x = DataAccess.ExecQuary("select ref,id,date,qty,item from " + Table + " where typed=1 and date>=" + App.PrepDate(Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store, DbName);
                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref= x[j][0];
                    s.Id= x[j][1];
                    s.Credit= double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    s.Desc= Desc + m;
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        if (Store != "") c = new Statement(Payeex, Sdate, Store); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }
                }
                break;
            // trans runs only when Store is not "0". If the Store fragment mentions "tox", the
            // query reads the tox column and `dir` becomes 1; otherwise it reads fromx.
            case "trans":
                if (Store != "0")
                {
                    int dir = 0;string a = ",fromx" ;
                    if (Store.Contains("tox"))
                    {
                        a = ",tox";
                        dir = 1;
                    }
                    x = DataAccess.ExecQuary("select ref,id,date,qty,item" + a + ",prop from " + Table + " where date>=" +  App.PrepDate(Sdate) +
                        " and date<=" + App.PrepDate(Edate) + t + Store , DbName);
                    for (j = 1; j < x.Count; j++)
                    {
                        // An empty qty is treated as 0 so double.Parse does not throw.
                        if (x[j][3] == "") x[j][3] = "0";
                        x[j][3] = (double.Parse(x[j][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                        s = new Stat();
                        s.Date = DateTime.Parse(x[j][2]);
                        s.Ref = x[j][0];
                        s.Id = x[j][1];
                        if (Debit == 1) s.Debit = double.Parse(x[j][3]); else s.Credit = double.Parse(x[j][3]);
                        s.Type = Type;
                        m = "";
                        // A prop other than "0" is stored on the entry, and its descx from pdatad
                        // is appended to the description.
                        if (x[j][6] != "0")
                        {
                            s.Prop = x[j][6];
                            m = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + x[j][6] , App .DataName);
                        }
                        // A lookup that returns "0" is treated as no description.
                        if (m == "0") m = "";
                        s.Desc = Desc + " " + m;
                        string tmp = "";
                        // Reads the opposite end of the transfer (tox when filtering by fromx, and
                        // the reverse). That serial's enterprise descx is then appended, so the
                        // description names the other party.
                        if (dir == 0) tmp = DataAccess.ExecVal("select tox from trans where ref=" + x[j][0] + " and id=" + x[j][1], App.TransName);
                        else tmp = DataAccess.ExecVal("select fromx from trans where ref=" + x[j][0] + " and id=" + x[j][1]  , App .TransName );
                        s.Desc = s.Desc + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + tmp , App .DataName );
                        f = 0; g = 0;
                        for (; g < Cs.Count; g++)
                        {
                            if (Cs[g].Serial == Payeex)
                            {
                                f = 1;
                                Cs[g].States.Add(s);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            // The new card takes the row's item and the Store fragment.
                            if (Store != "0") c = new Statement(x[j][4], Sdate, Store); else c = new Statement(Payeex, Sdate, "");
                            c.States.Add(s);
                            Cs.Add(c);
                        }
                    }
                }
                break;
            // prep rows carry a source side (sitem, sstore, sqty) and a destination side (ditem,
            // dstore, dqty). This branch builds its own filter in place of `t`, uses Payee and
            // Store as bare values, and always queries App.DataName instead of DbName.
            case "prep" :
                if (Store != "")
                {
                  
                    f = 0;
                    // Selects rows where either side uses the item and either side uses the store.
                    // The sides are checked individually below.
                    t = " and (sitem=" + Payee + " or ditem=" + Payee + ") and (sstore=" + Store + " or dstore=" + Store + ")";
                    x = DataAccess.ExecQuary("select ref,id,date,sqty,dqty,sitem,ditem,sstore,dstore from " + Table + " where date>=" + App.PrepDate(Sdate) +
                              " and date<=" + App.PrepDate(Edate) + t  ,App .DataName );
                    for (j = 1; j < x.Count; j++)
                    {
                        // Empty quantities on either side become 0 before parsing. Qty is not
                        // applied in this branch.
                        if (x[j][3] == "") x[j][3] = "0";
                        if (x[j][4] == "") x[j][4] = "0";
                        
                        // A row whose source side matches item and store yields a debit of sqty.
                        // If its destination side also matches, the block below adds a second
                        // credit entry for the same row.
                        if ( x[j][5] == Payee && x[j][7] == Store)
                        {
                            
                            mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString(); mon.Refresh();
                            s = new Stat();
                            s.Date = DateTime.Parse(x[j][2]);
                            s.Ref = x[j][0];
                            s.Id = x[j][1];
                            
                            s.Debit = double.Parse(x[j][3]);
                            s.Type = Type;
                            m = "";
                            s.Desc = Desc + " " + m;
                            f = 0; g = 0;
                            for (; g < Cs.Count; g++)
                            {
                                if (Cs[g].Serial == Payeex)
                                {
                                    f = 1;
                                    Cs[g].States.Add(s);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                // The new card uses the row's source item and source store.
                                if (Store != "") c = new Statement(x[j][5], Sdate, x[j][7]); else c = new Statement(Payeex, Sdate, "");
                                c.States.Add(s);
                                Cs.Add(c);
                            }
                        }
                        // When the destination side matches, dqty is recorded as a credit.
                        if (x[j][6] == Payee && x[j][8] == Store)
                        {
                            
                            mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                            s = new Stat();
                            s.Date = DateTime.Parse(x[j][2]);
                            s.Ref = x[j][0];
                            s.Id = x[j][1];
                            
                            s.Credit = double.Parse(x[j][4]);
                            s.Type = Type;
                            m = "";
                            s.Desc = Desc + " " + m;
                            f = 0; g = 0;
                            for (; g < Cs.Count; g++)
                            {
                                if (Cs[g].Serial == Payeex)
                                {
                                    f = 1;
                                    Cs[g].States.Add(s);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                // The new card uses the row's destination item and destination
                                // store.
                                if (Store != "") c = new Statement(x[j][6], Sdate, x[j][8]); else c = new Statement(Payeex, Sdate, "");
                                c.States.Add(s);
                                Cs.Add(c);
                            }
                        }
                    }
                }
                break;
        // The default branch builds extra filters. mexecd keeps prev=1 rows, and proddx/proddy
        // keep status=0 rows. For Types 11–12 and 13–14 the `y` filter becomes typed=1 or typed=2,
        // overwriting any status filter because those assignments come later; for example, proddx
        // with Type 11 filters only by typed=1.
        default:
        string y="";string e="";
        if (Table == "mexecd") e = " and prev=1";
        if (Table == "proddx" || Table == "proddy") y = " and status=0";
        if (Type == 11 || Type == 12) y = " and typed=1";
                if (Type == 13 || Type == 14) y = " and typed=2";
                 // `Bonus` is joined directly onto "qty" to form the quantity column name, and an
                 // empty Bonus reads qty itself. Columns: 0 ref, 1 id, 2 date, 3 quantity, 4 item,
                 // 5 store, 6 prop, and 7 lc when `u` is set.
                 x = DataAccess.ExecQuary("select ref,id,date,qty" + Bonus + ",item,store,prop"+u+" from " + Table + " where date>=" +  App.PrepDate (Sdate) +
                    " and date<=" + App.PrepDate (Edate) + t + Store + y+e, DbName);
                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref = x[j][0];
                    s.Id = x[j][1];
                    // Per-table lookups keyed by ref, id and item in App.TransName. Note tables
                    // add the payee's enterprise name. Invoice tables set Cost from total or cost,
                    // and pinvd/rpinvd also read lc from the table named without the last
                    // character (pinvd reads pinv).
                    switch (Table)
                    {
                        case "pnoted":
                        case "rpnoted":
                        case "snoted":
                        case "rsnoted":
                            string ff = DataAccess.ExecVal("select payee from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4] , App.TransName) ;
                            s.Desc = s.Desc + " " + DataAccess.ExecVal("select descx from enterprise where serial=" +
                                ff, App.DataName);
                            break;
                        case "pinvd":
                        case "rpinvd":
                            s.Cost = DataAccess.ExecVal("select total from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4],App .TransName );
                            ff = DataAccess.ExecVal("select payee from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4], App.TransName);
                            s.Desc = s.Desc + " " + DataAccess.ExecVal("select descx from enterprise where serial=" +
                                ff , App .DataName );
                             s.Lcx = DataAccess.ExecVal("select lc from " + Table.Substring(0, Table.Length - 1) +
                                " where ref=" + x[j][0] +
                                " and id=" + x[j][1],App .TransName);
                            break;
                        case "sinvd":
                        case "rsinvd":
                            s.Cost = DataAccess.ExecVal("select cost from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4],App .TransName );
                            ff = DataAccess.ExecVal("select payee from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4], App.TransName);
                            s.Desc = s.Desc + " " + DataAccess.ExecVal("select descx from enterprise where serial=" +
                                ff , App .DataName );
                            break;
                       
                    }
                    // For Types 11–14, a negative quantity is treated as a return: the sign is
                    // dropped, the side opposite to Debit is used, and the return label is
                    // prefixed. For example, "-3" with Debit 1 gives Credit 3.
                    if (Type >= 11 & Type <= 14 && x[j][3].StartsWith("-"))
                    {
                        x[j][3] = x[j][3].Substring(1);
                        if (Debit == 1) s.Credit = double.Parse(x[j][3]); else s.Debit = double.Parse(x[j][3]);
                        string retx=Dictionary.GetProgLabel ("return")+" ";
                        s.Desc = retx + s.Desc;
                    }
                    else
                    {
                        if (Debit == 1 ) s.Debit = double.Parse(x[j][3]); else s.Credit = double.Parse(x[j][3]);
                    }
                    s.Type = Type;
                    m = "";
                    if (x[j][6] != "0")
                    {
                        s.Prop = x[j][6];
                        m = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + x[j][6], App.DataName);
                    }
                    // A snoted row whose snote header has flag "1" has its description replaced by
                    // the reserve label, which discards any payee name added above.
                    if (Table == "snoted" )
                    {
                        string flag = DataAccess.ExecVal("select flag from snote where ref="+x[j][0] +" and id="+x[j][1],App .TransName);
                        if (flag == "1")
                        {
                            s.Desc = Dictionary.GetProgLabel("reserve");
                        }
                    }
                    if (m == "0") m = "";
                    // The description ends as the table-specific text, then Desc, then the prop
                    // description.
                    s.Desc = s.Desc + " " + Desc + m;
                    // Only when lc was selected: the value is stored on the entry, and a "1"
                    // appends the `ds` label.
                    if(u!="") {s.Lc=x[j][7]; if (s.Lc=="1") s.Desc=s.Desc +ds;}
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        // Matches Payeex or the row's item, as in the iteme branch.
                        if (Cs[g].Serial == Payeex || Cs[g].Serial == x[j][4])
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        // With a store filter, the new card takes Payeex and the row's own store
                        // column; without one, it is keyed by the row's item.
                        if (Store != "") c = new Statement(Payeex, Sdate, x[j][5]); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }
                }
                break;
                 
        }
    }
    /// <summary>
    /// Mirrors UpdateCards for iteme, trans and the default path, with every query further
    /// restricted to the given prop and unit. Cards created under a store filter receive `prop` and
    /// `unit` through the five-argument Statement constructor. Other table names, including itemc,
    /// itemcd and prep, fall into the default branch here.
    /// </summary>
    public static void UpdateCardsp(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Store, string Bonus, double Qty, string Payeex, Monitor mon, int prop,int unit)
    {
        
        string ds = Dictionary.GetProgLabel("forign");
        mon.Refresh();
        List<List<string>> x;
        string t = "";
        if (Payee != "0")
        {
            t = " and item=" + Payee;
        }
        string u = "";
        if (Table == "pinvd") u = ",lc";
        int j;
        Stat s;
        string m;
        int f, g;
        Statement c;
        switch (Table)
        {
            case "iteme":
                // Column indexes: 0 ref, 1 id, 2 date, 3 qty, 4 item, 5 type, 6 store, 7 prop.
                x = DataAccess.ExecQuary("select ref,id,date,qty,item,type,store,prop from " + Table + " where date>=" +  App.PrepDate (Sdate) +
                    " and date<=" + App.PrepDate(Edate) + t + Store + " and prop=" + prop +" and unit="+unit, DbName);
                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref = x[j][0];
                    s.Id = x[j][1];
                    if (x[j][5]=="1") s.Debit = double.Parse(x[j][3]); else s.Credit = double.Parse(x[j][3]);
                    s.Type= Type;
                    m = "";
                    // Unlike the other branches, a pdatad result of "0" is not cleared here.
                    if (x[j][7] != "0") m = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + x[j][7],App.DataName );
                    s.Desc = Desc +m;
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        // Lookup matches Payeex only, in every branch of this method.
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        // The new card takes the row's store column together with prop and unit.
                        if (Store != "") c = new Statement(Payeex, Sdate, x[j][6],prop,unit); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }        
                }
                break;
            case "trans":
                // The guard here tests for an empty Store rather than "0", and no counterpart
                // enterprise name is looked up.
                if (Store != "")
                {
                    string a = ",fromx" ;
                    if (Store.Contains("tox"))  a = ",tox";
                    x = DataAccess.ExecQuary("select ref,id,date,qty,item" + a+",prop from " + Table + " where date>=" +  App.PrepDate (Sdate) +
                        " and date<=" + App.PrepDate(Edate) + t + Store +" and prop=" + prop +" and unit=" + unit , DbName);
                    for (j = 1; j < x.Count; j++)
                    {
                        if (x[j][3] == "") x[j][3] = "0";
                        x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                        mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                        s = new Stat();
                        s.Date= DateTime.Parse(x[j][2]);
                        s.Ref = x[j][0];
                        s.Id = x[j][1];
                        if(Debit==1) s.Debit = double.Parse(x[j][3]);else s.Credit = double.Parse(x[j][3]);
                        s.Type= Type ;
                        m = "";
                        if (x[j][6] != "0")
                        {
                            s.Prop = x[j][6];
                            m = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + x[j][6], App.DataName);
                        }
                        if (m == "0") m = "";
                        s.Desc = Desc + " " + m;
                        f = 0;g = 0;
                        for (; g < Cs.Count; g++)
                        {
                            if (Cs[g].Serial == Payeex)
                            {
                                f = 1;
                                Cs[g].States.Add(s);
                                break;
                            }
                        }
                        if (f == 0)
                        {
                            // The new card uses the row's item and the selected fromx or tox value
                            // as its store argument.
                            if (Store != "") c = new Statement(x[j][4], Sdate, x[j][5], prop, unit); else c = new Statement(Payeex, Sdate, "");
                            c.States.Add(s);
                            Cs.Add(c);
                        }        
                    }
                }
                break;
        
            default:
		// The default path has only the proddx/proddy status filter; there is no typed, prev or
		// return handling.
		string y="";
                if (Table == "proddx" || Table == "proddy") y = " and status=0";
                 x = DataAccess.ExecQuary("select ref,id,date,qty" + Bonus + ",item,store,prop"+u+" from " + Table + " where date>=" +  App.PrepDate (Sdate) +
                    " and date<=" + App.PrepDate (Edate) + t + Store + y+" and prop=" + prop +" and unit=" + unit , DbName);
                for (j = 1; j < x.Count; j++)
                {
                    x[j][3]=(double.Parse(x[j][3])*Qty).ToString ();
                    mon.label1.Text = "Processing " + j.ToString()+ "/"+x.Count .ToString();mon.Refresh();
                    s = new Stat();
                    s.Date= DateTime.Parse(x[j][2]);
                    s.Ref = x[j][0];
                    s.Id = x[j][1];
                    // Only Cost is looked up here; no payee name or lc header value is added to
                    // the entry.
                    switch (Table)
                    {
                        case "pinvd":
                        case "rpinvd":
                            s.Cost = DataAccess.ExecVal("select total from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4], App.TransName);
                            break;
                        case "sinvd":
                        case "rsinvd":
                            s.Cost = DataAccess.ExecVal("select cost from " + Table + " where ref=" + x[j][0] +
                                " and id=" + x[j][1] + " and item=" + x[j][4], App.TransName);
                            break;
                       
                    }
                    if (Debit == 1) s.Debit = double.Parse(x[j][3]); else s.Credit = double.Parse(x[j][3]);
                    s.Type= Type ;
                    m = "";
                    if (x[j][6] != "0")
                    {
                        s.Prop = x[j][6];
                        m = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + x[j][6], App.DataName);
                    }
                    if (m == "0") m = "";
                    // The description is Desc plus the prop description, without the leading
                    // per-table text used in UpdateCards.
                    s.Desc = Desc + m;
                    if(u!="") {s.Lc=x[j][7]; if (s.Lc=="1") s.Desc=s.Desc +ds;}
                    f = 0;g = 0;
                    for (; g < Cs.Count; g++)
                    {
                        if (Cs[g].Serial == Payeex)
                        {
                            f = 1;
                            Cs[g].States.Add(s);
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        // The new card takes Payeex, the row's store column, prop and unit;
                        // without a store filter it is keyed by the row's item.
                        if (Store != "") c = new Statement(Payeex, Sdate, x[j][5], prop, unit); else c = new Statement(x[j][4], Sdate, "");
                        c.States.Add(s);
                        Cs.Add(c);
                    }
                }
                break;
                 
        }
    }



}
}
