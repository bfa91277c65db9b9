/*
 * Builds item stock-card and payee statement reports from the transaction tables. For an item,
 * ProcessItemCard adds and subtracts totals from GetTransQty and GetTransCount to get the quantity
 * before the start date. It then empties the card table in the print database and refills it
 * through ProcessCard and ProcessCardCount with each movement in the date range. ProcessPayeeState
 * does the same for a payee, using GetTransValue and ProcessState against the stat table.
 * GetMonthState gives a per-month pair of value totals, and GetTableDesc supplies the label
 * written into each row's comment. Each Process call empties its report table before filling it,
 * so a later call replaces the rows of an earlier one.
 */
namespace QuaneNix
{
using System;
using System.Collections.Generic;
using System.IO;

public partial class Business
{

/// <summary>
/// Returns 13 rows of two doubles. Row 0 holds the payee's opening balance from bal. Rows 1 to 12
/// hold, for months 1 to 12, the amount*rate total of pinv, cashin and rsinv in the first column,
/// and of sinv, cashout and rpinv in the second. Months match on month(date) alone, so the same
/// month from different years lands in one row.
/// </summary>
public static List<List<double>> GetMonthState(String payee)
{
    List<List<double>> MyRep = new List<List<double>>();
    double PayeeStart = 0;
    List<double> singl = new List<double>();

    List<List<String>> x;

    // Index 0 of the query result is never read as data. The start value comes from index 1, and
    // an empty cell or a one-row result leaves the opening balance at 0.
    x = DataAccess.ExecQuary("select start from bal where serial=" + payee, App.TransName);
    if (x.Count > 1)
    {
         if (x[1][0]!="" ) PayeeStart = double.Parse(x[1][0]);
    }
    // A positive start goes in the first column. Zero or a negative start goes in the second
    // column with its sign kept. For example, 200 gives [200, 0] and -150 gives [0, -150].
    if (PayeeStart > 0)
    {
       singl.Add(PayeeStart);
        singl.Add(0);
    }
    else
    {
       singl.Add(0);
       singl.Add(PayeeStart);
    }
    MyRep.Add(singl);

    for (int i = 1; i < 13; i++)
    {
        double Balance = 0;
        double Balance2 = 0;
        singl = new List<double>();
        // An empty string from ExecVal means there is no total for that table and month, so
        // nothing is added. A month with no movement therefore gives [0, 0].
        String readerS = DataAccess.ExecVal("select sum(amount*rate) from pinv where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance = double.Parse(readerS);
        readerS = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance += double.Parse(readerS);
        readerS = DataAccess.ExecVal("select sum(amount*rate) from rsinv where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance += double.Parse(readerS);
        singl.Add(Balance); 
        readerS = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance2 = double.Parse(readerS);
        readerS = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance2 += double.Parse(readerS);
        readerS =  DataAccess.ExecVal("select sum(amount*rate) from rpinv where payee=" + payee + " and month(date)=" + i, App.TransName);
        if (readerS != "") Balance2 += double.Parse(readerS);
        singl.Add(Balance2); 
        MyRep.Add(singl);
    }
    return MyRep;
}
/// <summary>
/// Maps a table name, including the detail names ending in d, to its Dictionary.GetProgLabel text,
/// mostly with a trailing space. Any other name, such as iteme, rmad or monyt, returns an empty
/// string, so rows from those tables get no label prefix.
/// </summary>
public static String GetTableDesc(String Table)
{
    String field = "";
    switch (Table)
    {
       case "trans":
            field = Dictionary.GetProgLabel("transfere") + " ";
            break;
        case "pnoted":
            field = Dictionary.GetProgLabel("pnote") + " ";
            break;
        case "rpnoted":
            field = Dictionary.GetProgLabel("rpnote") + " ";
            break;
        case "snoted":
            field = Dictionary.GetProgLabel("snote") + " ";
            break;
        case "rsnoted":
            field = Dictionary.GetProgLabel("rsnote") + " ";
            break;
        case "pinv":
        case "pinvd":
            field = Dictionary.GetProgLabel("pinv");
            break;
        case "rpinv":
        case "rpinvd":
            field = Dictionary.GetProgLabel("rpinv") + " ";
            break;
        case "sinv":
        case "sinvd":
            field = Dictionary.GetProgLabel("sinv") + " ";
            break;
        case "rsinv":
        case "rsinvd":
            field = Dictionary.GetProgLabel("rsinv") + " ";
            break;
        case "cashin":
            field = Dictionary.GetProgLabel("cashin") + " ";
            break;
        case "cashout":
            field = Dictionary.GetProgLabel("cashout") + " ";
            break;
    }
    return field;
}
/// <summary>
/// Returns the item's quantity before Sdate, for one store or for all stores when store is empty.
/// As a side effect it rebuilds the card table in App.PrnName with the movements between Sdate and
/// Edate. For tables used in both halves, the sign of a term here matches the column ProcessCard
/// writes: [add] for terms that are added and sub for terms that are subtracted.
/// </summary>
public static double ProcessItemCard(String item, String store, DateTime Sdate, DateTime Edate,String DbName)
{
    List<List<String>> x;
    
    Double Balance = 0;

    // The opening quantity comes from bal. Every later term uses the same Sdate cutoff, so the
    // total describes stock just before the report window.
    Balance = GetTransQty(item, "bal", Sdate, store,"",DbName);
    Balance += GetTransQty(item, "pinvd", Sdate, store, "",DbName);
    Balance -= GetTransQty(item, "rpinvd", Sdate, store, "",DbName);
    Balance -= GetTransQty(item, "sinvd", Sdate, store, "",DbName);
    Balance += GetTransQty(item, "rsinvd", Sdate, store, "",DbName);
    Balance += GetTransQty(item, "pnoted", Sdate, store, "",DbName);
    Balance -= GetTransQty(item, "rpnoted", Sdate, store, "",DbName);
    Balance -= GetTransQty(item, "snoted", Sdate, store, "",DbName);
    Balance += GetTransQty(item, "rsnoted", Sdate, store, "",DbName);
    // iteme holds both directions, told apart by the type argument: type 1 rows add and type 2
    // rows subtract.
    Balance += GetTransQty(item, "iteme", Sdate, store, "1",DbName);
    Balance -= GetTransQty(item, "iteme", Sdate, store, "2",DbName);
    // GetTransQty already nets incoming minus outgoing transfers for the store, so trans is added
    // once.
    Balance += GetTransQty(item, "trans", Sdate, store, "",DbName);
    // These tables are counted rather than summed, so each matching row moves one unit. Only
    // mnotesdx is narrowed, to rows with state 2.
    Balance -= GetTransCount(item, "rmad", Sdate, store, "",DbName);
    Balance -= GetTransCount(item, "mnotesdy", Sdate, store, "",DbName);
    Balance += GetTransCount(item, "mnotesdx", Sdate, store, "2",DbName);
    Balance += GetTransQty(item, "proddx", Sdate, store, "",DbName) ;
    Balance -= GetTransQty(item, "proddy", Sdate, store, "",DbName) ;
    // The exproc terms are included only when a file named exproc.txt exists, resolved against the
    // process's current directory at call time.
    if (System.IO.File.Exists("exproc.txt"))
    {
        Balance -= GetTransQty(item, "exproc", Sdate, store, "", DbName);
        Balance += GetTransQty(item, "exprocd", Sdate, store, "", DbName);
    }
    // Clearing every card row first leaves only this item's movements in the table.
    DataAccess.Exec("delete from card", App.PrnName);
    // The field argument is pasted in as the target column name, which is why add is bracketed as
    // [add] while sub is not.
    ProcessCard(item, "pinvd", Sdate, Edate, store,"[add]","",DbName);
    ProcessCard(item, "rpinvd", Sdate, Edate, store,  "sub", "",DbName);
    ProcessCard(item, "sinvd", Sdate, Edate, store,  "sub", "", DbName);
    ProcessCard(item, "rsinvd", Sdate, Edate, store, "[add]", "", DbName);
    ProcessCard(item, "pnoted", Sdate, Edate, store,  "[add]", "1", DbName);
    ProcessCard(item, "rpnoted", Sdate, Edate, store,  "sub", "1", DbName);
    ProcessCard(item, "snoted", Sdate, Edate, store,  "sub", "1", DbName);
    ProcessCard(item, "rsnoted", Sdate, Edate, store,  "[add]", "1", DbName);
    ProcessCard(item, "iteme", Sdate, Edate, store, "[add]", "1", DbName);
    ProcessCard(item, "iteme", Sdate, Edate, store, "sub", "2", DbName);
    // The trans case in ProcessCard ignores field and type and picks [add] or sub from the
    // direction of the transfer.
    ProcessCard(item, "trans", Sdate, Edate, store, "", "2", DbName);
    ProcessCardCount(item, "rmad", Sdate, Edate, store, "sub", "", DbName);
    ProcessCardCount(item, "mnotesdy", Sdate, Edate, store, "sub", "", DbName);
    ProcessCardCount(item, "mnotesdx", Sdate, Edate, store, "[add]", "2", DbName);
    return Balance;
}

/// <summary>
/// Counts the item's rows in Table before the Edate cutoff, optionally narrowed to one store and
/// one state. Returns 0 when ExecVal gives an empty string. store and state are inserted without
/// quotes.
/// </summary>
public static double GetTransCount(String item, String Table, DateTime Edate, String store, String state, String DbName)
{
    double Balance = 0;

    String StrSt = "";
    String StrExtra = "";

    if (state != "") StrExtra = " and state=" + state;

    if (store != "") StrSt = " and store=" + store;
    String result = DataAccess.ExecVal("select count(*) from " + Table + " where item=" + item + StrSt + StrExtra + " and " + App.PrepGdates(Edate, "<"), DbName);
    if (result != "") Balance = double.Parse(result);
    return Balance;
}

/// <summary>
/// Writes one card row per matching row of Table in the date range. Each row gets 1 in the column
/// named by field, the source ref and date, an empty comment and id 0.
/// </summary>
public static void ProcessCardCount(String item, String Table, DateTime Sdate, DateTime Edate, String store, String field, String state, String DbName)
{
    List<List<String>> x;
    String StrSt = "";
    String StrExtra = "";

    if (state != "") StrExtra = " and state=" + state;

    if (store != "") StrSt = " and store=" + store;


    // state is passed as "2" only for mnotesdx. The other counted tables are filtered by item,
    // store and date only.
    x = DataAccess.ExecQuary("select ref,date from " + Table + " where item=" + item + StrSt + StrExtra + " and " + App.PrepGdate(Sdate, Edate), DbName);
    
    for (int i = 1; i < x.Count; i++)
    {
        String sql = "insert into card(" + field + ",ref,[date],comment,id) values(1," + x[i][0] + ",'" + x[i][1] + "','',0)";
        DataAccess.Exec(sql,App.PrnName);
    }
}
/// <summary>
/// Copies each movement of Table for the item between Sdate and Edate into the card table, with the
/// quantity in the column named by field. trans rows are split by direction. Other tables write qty
/// plus bonus with enterprise descriptions when type is empty, and qty alone with the table label
/// when type is set.
/// </summary>
public static void ProcessCard(String item, String Table, DateTime Sdate, DateTime Edate, String store, String field, String type, String DbName)
{
    List<List<String>> x = new List<List<String>>();
    int i;
    String sql;
    Double Value;
    String StrSt = "";
    String tableDescription=  GetTableDesc(Table);
    if (store != "") StrSt = " and store=" + store;
    String Description;
    switch (Table)
    {
        case "trans":
            // The store filter is rebuilt for each direction, replacing the store condition set
            // above. With store 3, rows with tox=3 go to [add] and rows with fromx=3 go to sub.
            // With an empty store, both queries match every trans row, so each transfer appears
            // once in each column.
            if (store != "") StrSt = " and tox=" + store;
     
            x = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdate(Sdate, Edate),DbName);
            for (i = 1; i < x.Count; i++)
            {
                sql = "insert into card([add],ref,[date],comment,id) values(" + x[i][0] + "," + x[i][1] + ",'" + x[i][2] + "','" + tableDescription + "'," +x[i][3] + ")";
                DataAccess.Exec(sql,App.PrnName);
            }
            if (store != "") StrSt = " and fromx=" + store;

            x = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdate(Sdate, Edate), DbName);

            for (i = 1; i < x.Count; i++)
            {
                sql = "insert into card(sub,ref,[date],comment,id) values(" + x[i][0] + "," + x[i][1] + ",'" +x[i][2] + "','" + tableDescription + "'," + x[i][3] + ")";
                DataAccess.Exec(sql, App.PrnName);
            }
            break;
        default:
           // An empty type selects qty and bonus, and a blank cell counts as 0. For example, qty
           // 10 with a blank bonus writes 10.
           if (type == "") {
             x = DataAccess.ExecQuary("select qty,bonus,ref,date,id,payee from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdate(Sdate, Edate), DbName);
           
            for (i = 1; i < x.Count; i++)
            {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 if (x[i][1] != "") Value += double.Parse(x[i][1]);
                // The comment joins the table label with enterprise descx values looked up by the
                // row's id and payee columns. Quotes are doubled so the text fits inside the SQL
                // string literal.
                Description=tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][4],App.DataName) + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][5],App.DataName);
                sql = "insert into card(idx," + field + ",ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][2] + ",'" +x[i][3] + "','" + Description.Replace("'", "''") + "'," + x[i][4] + ")";
                DataAccess.Exec(sql, App.PrnName);
                
            }
           }
           else
           {
             // The type condition is added only for iteme. The note tables, which ProcessItemCard
             // calls with type 1, take all rows regardless of type.
             x = DataAccess.ExecQuary("select qty,ref,date,id from " + Table + " where item=" + item + StrSt + (Table == "iteme" ? " and type=" + type : "") + " and " + App.PrepGdate(Sdate, Edate), DbName);
           
            for (i = 1; i < x.Count; i++)
            {
                sql = "insert into card(" + field + ",ref,[date],comment,id) values(" + x[i][0] +  "," + x[i][1] + ",'" + x[i][2] + "','" + tableDescription + "'," + x[i][3] + ")";
                DataAccess.Exec(sql, App.PrnName);
                
            }
           }
            break;
    }
}
/// <summary>
/// Returns the item's quantity in Table before the Edate cutoff. bal gives the opening quantity,
/// trans nets incoming minus outgoing, and the note tables sum qty. Other tables sum qty plus bonus
/// when type is empty, or qty alone filtered by type otherwise.
/// </summary>
public static double GetTransQty(string item, string Table, DateTime Edate, string store, string type,string DbName)
{
    Double Balance = 0;
    
    string StrSt = "";

    if (store != "") StrSt = " and store=" + store;
    List<List<String>> x = new List<List<String>>();
    switch (Table)
    {
         case "bal":
            String result = "";
            if (store == "")
            {
                // Without a store, the start values of all the item's bal rows are summed. With a
                // store, that store's start is read directly.
                result = DataAccess.ExecVal("select sum(start) from bal where serial=" + item, DbName);
            }
            else
            {
                result = DataAccess.ExecVal("select start from bal where serial=" + item + " and store=" + store, DbName);
            }
            if (result != "") Balance = double.Parse(result);
            break;
        case "trans":
            // With store 3, rows with tox=3 add and rows with fromx=3 subtract, so 50 in and 20
            // out give 30. With an empty store, StrSt stays empty for both queries, so the same
            // sum is added and then subtracted, giving 0.
            if (store != "") StrSt = " and tox=" + store;
            x=  DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdates(Edate, "<"), DbName);
                if (x.Count > 1)
                {
                    if (x[1][0] != "") Balance += double.Parse(x[1][0]);
                  
                }
            if (store != "") StrSt = " and fromx=" + store;

            x = DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + StrSt +  " and " + App.PrepGdates(Edate, "<"), DbName);
                if (x.Count > 1)
                {
                    if (x[1][0] != "") Balance -= double.Parse(x[1][0]);
                   
                }
                break;
        case "pnoted":
        case "rpnoted":
        case "snoted":
        case "rsnoted":
           if (type == "")
           { 
            x = DataAccess.ExecQuary("select sum(qty) from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdates(Edate, "<"), DbName);
            if (x.Count > 1)
            {
                if (x[1][0] != "") Balance += double.Parse(x[1][0]);
              
            }
           }
           else
           {
               // Unlike ProcessCard, a non-empty type does filter the note tables here.
               x = DataAccess.ExecQuary("select sum(qty) from " + Table + " where type=" +type+" and item=" + item + StrSt + " and " + App.PrepGdates(Edate, "<"), DbName);
               if (x.Count > 1)
               {
                   if (x[1][0] != "") Balance += double.Parse(x[1][0]);
               }
           }
            break;
         default:
             if (type == "")
             {
            // Bonus quantity counts toward stock the same way as qty, matching the qty plus bonus
            // written on the card.
            x = DataAccess.ExecQuary("select sum(qty),sum(bonus) from " + Table + " where item=" + item + StrSt + " and " + App.PrepGdates(Edate, "<"), DbName);
            if (x.Count > 1)
                {
                    if (x[1][0] != "") Balance += double.Parse(x[1][0]);
                    if (x[1][1] != "") Balance += double.Parse(x[1][1]);
                }
             }
             else
             {
               x = DataAccess.ExecQuary("select sum(qty) from " + Table + " where type="+type + " and item=" + item + StrSt + " and " + App.PrepGdates(Edate, "<"), DbName);
               if (x.Count > 1)
               {
                   if (x[1][0] != "") Balance += double.Parse(x[1][0]);
               }
             }
                break;
    }

    return Balance;
}
/// <summary>
/// Returns the payee's balance before Sdate, converted by rate or in the single currency Cur. It
/// then rebuilds the stat table in App.PrnName with the payee's entries between Sdate and Edate.
/// For example, bal 1000, sinv 500 and cashin 300 with nothing else gives 1000 + 500 - 300 = 1200.
/// </summary>
public static double ProcessPayeeState(String payee, DateTime Sdate, DateTime Edate, String Cur, String DbName)
{
    Double Balance = 0;
    List<List<String>> x = new List<List<String>>();
    Balance = GetTransValue(payee, "bal", Sdate, Cur,DbName);
    Balance -= GetTransValue(payee, "pinv", Sdate, Cur,DbName);
    Balance += GetTransValue(payee, "rpinv", Sdate, Cur,DbName);
    Balance += GetTransValue(payee, "sinv", Sdate, Cur,DbName);
    Balance -= GetTransValue(payee, "rsinv", Sdate, Cur,DbName);
    Balance -= GetTransValue(payee, "cashin", Sdate, Cur,DbName);
    Balance += GetTransValue(payee, "cashout", Sdate, Cur,DbName);
    // exproc is added only when exproc.txt exists in the current directory.
    if (System.IO.File.Exists("exproc.txt"))
    {
        Balance += GetTransValue(payee, "exproc", Sdate, Cur, DbName);
    }
    // field chooses the credit or debit column for each table. monyt picks its own columns, and
    // papin writes only its ret=1 rows.
    DataAccess.Exec("delete from stat", App.PrnName);
    ProcessState(payee, "pinv", Sdate, Edate, "credit", Cur, DbName);
    ProcessState(payee, "rpinv", Sdate, Edate, "debit", Cur,DbName);
    ProcessState(payee, "sinv", Sdate, Edate, "debit", Cur,DbName);
    ProcessState(payee, "rsinv", Sdate, Edate, "credit", Cur,DbName);
    ProcessState(payee, "cashin", Sdate, Edate, "credit", Cur,DbName);
    ProcessState(payee, "cashout", Sdate, Edate, "debit", Cur,DbName);
    ProcessState(payee, "monyt", Sdate, Edate, "debit", Cur, DbName);
    ProcessState(payee, "papin", Sdate, Edate, "debit", Cur, DbName);
    return Balance;
}

/// <summary>
/// Inserts one stat row per entry of Table for the payee in the date range, with the value in the
/// column named by field. With an empty Cur the value is amount*rate. With a currency given, the
/// raw amount is used and rows are limited to curr=Cur.
/// </summary>
public static void ProcessState(String payee, String Table, DateTime Sdate, DateTime Edate, String field, String Cur,  String DbName)
{
    List<List<String>> x = new List<List<String>>();
    int i;
    String sql;
    Double Value;
    String StrCur = "";
    String tableDescription = GetTableDesc(Table);
    if (Cur != "") StrCur = " and curr=" + Cur;
     String Description;
    switch (Table)
    { 
        // monyt is read twice. Rows naming the payee in payee go to credit, and rows naming it in
        // payeex go to debit, so a row with the payee on both sides yields one line of each.
        case "monyt":
        if (Cur == "")
        {
             x = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
       }
        else
        {
             x = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + StrCur, DbName);
        }
             for (i = 1; i < x.Count; i++)
             {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 Description = tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][3], App.DataName);
                 // idx is written as 0 and id comes from the source row, as in every other stat
                 // insert here.
                 sql = "insert into stat(idx,credit,ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][1] + ",'" +x[i][2] + "','" + Description.Replace("'", "''") + "'," + x[i][3] + ")";
                 DataAccess.Exec(sql, App.PrnName);

             }
             if (Cur == "")
             {
                 x = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payeex=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
             }
             else
             {
                 x = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payeex=" + payee + " and " + App.PrepGdate(Sdate, Edate) + StrCur, DbName);
             }
             for (i = 1; i < x.Count; i++)
             {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 Description = tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][3] + StrCur, App.DataName);
                 sql = "insert into stat(idx,debit,ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][1] + ",'" + x[i][2] + "','" + Description.Replace("'", "''") + "'," + x[i][3] + ")";
                 DataAccess.Exec(sql, App.PrnName);

             }
             break;

            case "cashin":
        case "cashout":
            if (Cur == "")
            {
             // The same ptype<>5 condition appears in GetTransValue, so the opening balance and
             // the listed lines use the same set of cash rows.
             x = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
            }
            else
            {
                x = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + StrCur, DbName);
            }
            for (i = 1; i < x.Count; i++)
            {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 Description = tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][3],App.DataName);
                sql = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][1] + ",'" + x[i][2] + "','" + Description.Replace("'", "''") + "'," + x[i][3] + ")";
                DataAccess.Exec(sql,App.PrnName);
                
            }
            break;
        case "papin":
             if (Cur == "")
            {
                 // Only papin rows with ret=1 are listed.
                 x = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where ret=1 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
            }
            else
            {
                 x = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where ret=1 and payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + StrCur, DbName);
            }
             for (i = 1; i < x.Count; i++)
             {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 Description = tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][3],App.DataName);
                 sql = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][1] + ",'" + x[i][2] + "','" + Description.Replace("'", "''") + "'," + x[i][3] + ")";
                 DataAccess.Exec(sql, App.PrnName);

             }
             break;
        default:
            if (Cur == "")
            {
                x = DataAccess.ExecQuary("select amount*rate,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate), DbName);
               }
            else
            {
                x = DataAccess.ExecQuary("select amount,ref,date,id from " + Table + " where payee=" + payee + " and " + App.PrepGdate(Sdate, Edate) + StrCur, DbName);
            }
            for (i = 1; i < x.Count; i++)
            {
                 Value = 0;
                 if (x[i][0] != "") Value += double.Parse(x[i][0]);
                 Description = tableDescription + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + x[i][3],App.DataName);
                 sql = "insert into stat(idx," + field + ",ref,[date],comment,id) values(0," + Value.ToString() + "," + x[i][1] + ",'" +x[i][2] + "','" + Description.Replace("'", "''") + "'," + x[i][3] + ")";
                 DataAccess.Exec(sql,App.PrnName);

            }
            break;
    }
}

/// <summary>
/// Sums the payee's amounts in Table before the Edate cutoff. The sum is converted by rate when Cur
/// is empty, and otherwise uses the raw amount filtered by curr. Returns 0 when no value comes
/// back.
/// </summary>
public static double GetTransValue(String payee, String Table, DateTime Edate, String Cur,String DbName)
{
    Double Balance = 0;
    String StrCur = "";
    if (Cur != "") StrCur = " and curr=" + Cur;
    List<List<String>> x = new List<List<String>>();
    switch (Table)
    {
         case "bal":
           String result = "";
                // The bal start value ignores both the Edate cutoff and Cur.
                result = DataAccess.ExecVal("select start from bal where serial=" + payee, DbName);
            if (result != "") Balance = double.Parse(result);
            break;
        case "cashin":
        case "cashout":
            if (Cur == "")
            {
            x= DataAccess.ExecQuary ("select sum(amount*rate) from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdates(Edate, "<"), DbName);
            }
            else
            {
            x = DataAccess.ExecQuary ("select sum(amount) from " + Table + " where ptype<>5 and payee=" + payee + " and " + App.PrepGdates(Edate, "<") + StrCur, DbName);
            }
            if (x.Count > 1)
            {
                if (x[1][0] != "") Balance += double.Parse(x[1][0]);
            }

            break;
        default:
             if (Cur == "")
            {
            x= DataAccess.ExecQuary ("select sum(amount*rate) from " + Table + " where payee=" + payee + " and " + App.PrepGdates(Edate, "<"), DbName);
            }
            else
            {
            x = DataAccess.ExecQuary ("select sum(amount) from " + Table + " where payee=" + payee + " and " + App.PrepGdates(Edate, "<") + StrCur, DbName);
            }
            if (x.Count > 1)
            {
                if (x[1][0] != "") Balance += double.Parse(x[1][0]);
            }
            break;
    }
    return Balance;
}
}
}
