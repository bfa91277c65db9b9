/*
 * Builds per-payee account statements out of transaction tables. Each method queries one table for
 * rows dated from Sdate through Edate and turns every returned row into a Stat holding a date,
 * reference, description and a debit or credit amount. It files that Stat under the Statement in
 * Cs whose Serial equals the row's party column, and creates that Statement when none matches.
 * UpdateStatementsd handles line, cash, payment and general tables, while UpdateStatementsdtax and
 * UpdateStatementsddisc take only the tax or discount values from invoice tables. All three append
 * to the same Cs list, so calling them in turn merges several tables into one set of statements.
 * Each reports progress on the Monitor and closes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix {
    public partial class Business {
        /// <summary>
        /// Fills Cs with one Stat per matching row of Table. Debit == 1 books amounts as debits and
        /// any other value books them as credits, except in the monyt case, which sets the side
        /// itself. Payee "0" means no payee filter. Curr is either empty, in which case amounts are
        /// multiplied by the row's rate column, or extra where-clause text appended verbatim to
        /// each query and passed to every new Statement.
        /// </summary>
        public static void UpdateStatementsd(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate,
                                             string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon) {
            List<List<string>> S;
            // Localized label appended to the description of rows whose lc column is "1".
            string forign = Dictionary.GetProgLabel("forign");

            // Payee filter fragment. It stays empty when Payee is "0", so every payee in the date
            // range is returned; for example, Payee "12" gives " and payee=12".
            string pa = "";
            if (Payee != "0") {
                pa = " and payee=" + Payee;
            }

            // Extra columns (lc and the total) that are requested only for pinv. They are appended
            // after the fixed columns, so for pinv lc lands at index 8 of each row in the detail
            // query.
            string ls = "";
            if (Table == "pinv") {
                if (Curr == "") ls = ",lc,total*rate"; else ls = ",lc,total";
            }

            switch (Table) {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // Switches to the line table, for example "pinv" becomes "pinvd". The header
                    // table is reached again later by trimming this trailing "d".
                    Table += "d";
                    // An empty Curr selects total*rate as the amount. Otherwise the raw total is
                    // taken and Curr narrows the where clause.
                    if (Curr == "") { 
                        S = DataAccess.ExecQuary("select ref,id,date,total*rate,payee,item,qty,price " + ls + 
                            " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,total,payee,item,qty,price " +  ls +
                            " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }
                    // Row 0 of the result is skipped, as in every loop in this file. The progress
                    // text counts against S.Count, which still includes that row, so 5 data rows
                    // show as 1/6 through 5/6.
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat s = new Stat();
                        // Reads lc from the header table, Table without its final "d", for the
                        // same ref and id. This read uses the App.TransName database rather than
                        // DbName.
                        s.Lcx = DataAccess.ExecVal("select lc from " + Table.Substring(0, Table.Length - 1) + " where ref=" +
                        S[i][0] + " and id=" + S[i][1], App.TransName);
                        s.Date = DateTime.Parse(S[i][2]);
                        s.Ref = S[i][0];
                        s.Id = S[i][1];
                        s.Item = S[i][5];
                        s.Qty = S[i][6];
                        s.Price = S[i][7];
                        if (ls != "") s.Desc = Desc; else s.Desc = Desc;
                        if (Table == "sinv") {
                            string xf = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + S[i][0] + " and id=" + S[i][1], App.TransName);
                            if (xf != "" & xf != "0") {
                                s.Desc = Dictionary.GetProgLabel("minv");
                            }
                        }
                        // When the amount does not parse, the exception is caught and neither
                        // Debit nor Credit is assigned, but the Stat is still filed.
                        try {
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        } catch (Exception e) {
                            Exception ex = e;
                        }
                        // Only pinv rows carry lc. A value of "1" adds the foreign label, and the
                        // amount from column 3 is assigned again.
                        if (ls != "") {
                            s.Lc = S[i][8];
                            if (s.Lc == "1") s.Desc += forign;
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        }
                        s.Type = Type;
                        int how = 0;
                        // Linear search for the Statement whose Serial equals this row's payee.
                        // The first match receives the Stat, and the loop breaks so no second
                        // Statement gets it.
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(s);
                                break;
                            }
                        }
                        // No Statement exists for this payee yet, so one is created with Sdate as
                        // its date. Curr is passed only when it is non-empty, and the new
                        // Statement is appended to Cs so later rows of the same payee find it.
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(s);
                            Cs.Add(z);
                        }
                    }
                    break;
                case "dinv":
                    // For dinv the amount is sprice, multiplied by rate when Curr is empty. Only
                    // five columns are selected, so the index-7 check below finds no price column.
                    if (Curr == "") {
                        S = DataAccess.ExecQuary("select ref,id,date,sprice*rate,payee from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,sprice,payee from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat cz = new Stat();
                        cz.Date = DateTime.Parse(S[i][2]);
                        cz.Ref = S[i][0];
                        cz.Id = S[i][1];
                        // Price is copied only when the row has more than seven columns.
                        if (S[i].Count > 7) cz.Price = S[i][7];
                        if (ls != "") cz.Desc = Desc; else cz.Desc = Desc;
                        try {
                            if (Debit == 1) cz.Debit = Double.Parse(S[i][3]); else cz.Credit = Double.Parse(S[i][3]);
                        } catch (Exception e) {
                            Exception ex = e;
                        }
                        cz.Type = Type;
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(cz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(cz);
                            Cs.Add(z);
                        }
                    }
                    break;
                // Makes two passes over the same table. The first groups by payee and books amount
                // as Credit; the second groups by payeex and books amount as Debit. The Debit
                // argument is not consulted in either pass.
                case "monyt":
                    if (Curr == "") {
                        S = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat csz = new Stat();
                        csz.Date = DateTime.Parse(S[i][2]);
                        csz.Ref = S[i][0];
                        csz.Id = S[i][1];
                        try {
                            csz.Credit = Double.Parse(S[i][3]);
                        } catch (Exception e) {
                            Exception ex = e;
                        }
                        csz.Type = Type;
                        // Description is the caller's Desc followed by a space and the row's
                        // comment column.
                        csz.Desc = Desc + " " + S[i][5];
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(csz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(csz);
                            Cs.Add(z);
                        }
                    }
                    // Rebuilds the filter against payeex for the second pass. When Payee is "0",
                    // pa remains empty and the second pass is unfiltered.
                    if (Payee != "0") {
                        pa = " and payeex=" + Payee;
                    }

                    if (Curr == "") {
                        // Same date range and Curr handling as the first pass, but party column 4
                        // is now payeex, so a row can appear on two different statements, once as
                        // credit and once as debit.
                        S = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat csz = new Stat();
                        csz.Date = DateTime.Parse(S[i][2]);
                        csz.Ref = S[i][0];
                        csz.Id = S[i][1];
                        try {
                            csz.Debit = Double.Parse(S[i][3]);
                        } catch (Exception e) {
                            Exception ex = e;
                        }
                        csz.Type = Type;
                        csz.Desc = Desc + " " + S[i][5];
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(csz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(csz);
                            Cs.Add(z);
                        }
                    }
                    break;

                // Payment tables select only date, amount and payee, so the payee sits at index 2
                // and the Stat gets empty Ref and Id.
                case "ppayin":
                case "ppayout":
                    if (Curr == "") {
                        S = DataAccess.ExecQuary("select date,amount*rate,payee" + ls + " from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select date,amount,payee" + ls + " from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }

                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat ssz = new Stat();
                        // Date is column 0 here, not column 2 as in the other cases, because ref
                        // and id are not selected.
                        ssz.Date = DateTime.Parse(S[i][0]);
                        ssz.Ref = "";
                        ssz.Id = "";
                        ssz.Desc = Desc;
                        try {
                            if (Debit == 1) ssz.Debit = Double.Parse(S[i][1]); else ssz.Credit = Double.Parse(S[i][1]);
                        } catch (Exception e) {
                            Exception ex = e;
                        }
                        ssz.Type = Type;
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][2]) {
                                how = 1;
                                Cs[j].States.Add(ssz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z=null;
                            if (Curr == "") z = new Statement(S[i][2], Sdate, "");
                            else z = new Statement(S[i][2], Sdate, "", Curr);
                            z.States.Add(ssz);
                            Cs.Add(z);
                        }
                    }
                    break;
                case "monyr":
                    // Retargets the payee filter to the code column, for example " and payee=12"
                    // becomes " and code=12". Statements are then keyed by code at index 4.
                    pa = pa.Replace("payee", "code");
                    if (Curr == "") {
                        S = DataAccess.ExecQuary("select ref,id,date,amount*rate,code" + ls + ",comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,amount,code" + ls + ",comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    }
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat dsz = new Stat();
                        dsz.Date = DateTime.Parse(S[i][2]);
                        dsz.Ref = S[i][0];
                        dsz.Id = S[i][1];
                        // This parse has no try block, so a non-numeric amount throws out of the
                        // method before mon.Close runs.
                        if (Debit == 1) dsz.Debit = Double.Parse(S[i][3]); else dsz.Credit = Double.Parse(S[i][3]);
                        if (ls != "") {
                            // With no extra columns, index 5 is the comment. The lc branch assigns
                            // a description only when index 5 is "1".
                            if (S[i][5] == "1") dsz.Desc = Desc + " " + S[i][6];
                        } else dsz.Desc = Desc + " " + S[i][5];
                        dsz.Type = Type;
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(dsz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(dsz);
                            Cs.Add(z);
                        }
                    }
                    break;
                default:
                    // se holds an extra where condition, and Ed marks the Cashin and Cashout
                    // tables. Those two tables exclude rows with ptype 5.
                    string se = "";
                    int Ed = 0;
                    if (Table == "Cashin" || Table == "Cashout") {
                        Ed = 1;
                        se = " and ptype<>5";
                    }

                    if (Curr == "") {
                        S = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + ls + ",comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + se, DbName);
                    } else {
                        S = DataAccess.ExecQuary("select ref,id,date,amount,payee" + ls + ",comment from " + Table +
                            " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + se + Curr, DbName);
                    }
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat ssz = new Stat();
                        ssz.Date = DateTime.Parse(S[i][2]);
                        ssz.Ref = S[i][0];
                        ssz.Id = S[i][1];
                        // When a file named concord.txt exists in the current directory and the
                        // table is not Cashin or Cashout, the last column (the comment) is
                        // blanked, so the description becomes Desc plus a trailing space.
                        if (System.IO.File.Exists("concord.txt") & Ed == 0) S[i][S[i].Count - 1] = "";
                        if (ls != "") {
                            if (S[i][5] == "1") ssz.Desc = Desc + " " + S[i][6];
                        } else ssz.Desc = Desc + " " + S[i][5];
                        // Rows with at least one sinvd line whose item is 9999991 under the same
                        // ref and id have their description replaced with the "minv" label.
                        if (Table == "sinv") {
                            string xf = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + S[i][0] + " and id=" + S[i][1], App.TransName);
                            if (xf != "" & xf != "0") {
                                ssz.Desc = Dictionary.GetProgLabel("minv");
                            }
                        }
                        try {
                            // For exproc, the row's typed value is looked up by ref and id. When
                            // it is "1", the debit and credit sides are swapped relative to the
                            // Debit argument.
                            if (Table == "exproc") {
                                string hoptype = DataAccess.ExecVal("select typed from " + Table + " where ref=" + ssz.Ref + " and id=" + ssz.Id, DbName);
                                if (hoptype == "1") {
                                    if (Debit == 1) ssz.Credit = Double.Parse(S[i][3]); else ssz.Debit = Double.Parse(S[i][3]);
                                } else {
                                    if (Debit == 1) ssz.Debit = Double.Parse(S[i][3]); else ssz.Credit = Double.Parse(S[i][3]);
                                }
                            } else {
                                if (Debit == 1) ssz.Debit = Double.Parse(S[i][3]); else ssz.Credit = Double.Parse(S[i][3]);
                            }
                        } catch (Exception e) {
                            Exception ex = e;
                        }

                        // When lc is "1", the foreign label is added and the amount is taken again
                        // from column 6, the extra total column, instead of column 3.
                        if (ls != "") {
                            if (S[i][5] == "1") {
                                ssz.Lc = S[i][5];
                                if (ssz.Lc == "1") ssz.Desc += forign;
                                if (Debit == 1) ssz.Debit = Double.Parse(S[i][6]); else ssz.Credit = Double.Parse(S[i][6]);
                            }
                        }
                        ssz.Type = Type;
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(ssz);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(ssz);
                            Cs.Add(z);
                        }
                    }
                    break;
            }
            // Closes the progress monitor after whichever case ran, including a table whose query
            // returned nothing.
            mon.Close();
        }

        /// <summary>
        /// Books only the sales-tax value (staxv) of invoice headers, and only where it is
        /// non-zero. It uses the same Debit, Payee and grouping rules as UpdateStatementsd, and any
        /// other Table value adds nothing. Curr is appended to the query without a rate branch, so
        /// an empty Curr leaves staxv unconverted.
        /// </summary>
        public static void UpdateStatementsdtax(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate,
                                             string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon) {
            List<List<string>> S;
            string forign = Dictionary.GetProgLabel("forign");

            string pa = "";
            if (Payee != "0") {
                pa = " and payee=" + Payee;
            }

            string ls = "";
            if (Table == "pinv") {
                if (Curr == "") ls = ",lc,total*rate"; else ls = ",lc,total";
            }
            // Localized tax label prefixed to the description when no lc columns are selected, for
            // example "Tax " plus Desc.
            string tax = Dictionary.GetProgLabel("tax");
            switch (Table) {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // For pinv, ls adds lc and the total as columns 5 and 6, after staxv at 3 and
                    // payee at 4.
                    S = DataAccess.ExecQuary("select ref,id,date,staxv,payee" + ls + " from " + Table +
                        " where staxv<>0 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat s = new Stat();
                        s.Date = DateTime.Parse(S[i][2]);
                        s.Ref = S[i][0];
                        s.Id = S[i][1];
                        if (ls != "") s.Desc = Desc; else s.Desc = tax + " " + Desc;
                        // Rows with at least one sinvd line whose item is 9999991 under the same
                        // ref and id have their description replaced with the "minv" label,
                        // overriding the tax prefix.
                        if (Table == "sinv") {
                            string xf = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + S[i][0] + " and id=" + S[i][1], App.TransName);
                            if (xf != "" & xf != "0") {
                                s.Desc = Dictionary.GetProgLabel("minv");
                            }
                        }
                        try {
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        } catch (Exception) { }
                        // For pinv, lc is read at index 5. A value of "1" adds the foreign label,
                        // and the amount stays staxv from column 3.
                        if (ls != "") {
                            s.Lc = S[i][5];
                            if (s.Lc == "1") s.Desc += forign;
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        }
                        s.Type = Type;
                        // Files the tax Stat under the payee's Statement in Cs, creating one with
                        // Sdate and the optional Curr when the payee has none yet.
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(s);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(s);
                            Cs.Add(z);
                        }
                    }
                    break;
            }
            mon.Close();
        }

        /// <summary>
        /// Same flow as UpdateStatementsdtax, but it books the discount value discv of invoice
        /// headers where it is non-zero. The description is prefixed with the "disc" label.
        /// </summary>
        public static void UpdateStatementsddisc(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate,
                                             string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon) {
            List<List<string>> S;
            string forign = Dictionary.GetProgLabel("forign");

            string pa = "";
            if (Payee != "0") {
                pa = " and payee=" + Payee;
            }

            string ls = "";
            if (Table == "pinv") {
                if (Curr == "") ls = ",lc,total*rate"; else ls = ",lc,total";
            }

            // The variable is named tax but holds the discount label, prefixed to Desc when no lc
            // columns are selected.
            string tax = Dictionary.GetProgLabel("disc");
            switch (Table) {
                case "pinv":
                case "rpinv":
                case "sinv":
                case "rsinv":
                    // Discount rows are selected with discv at index 3 and payee at 4. For pinv,
                    // lc and the total follow at 5 and 6.
                    S = DataAccess.ExecQuary("select ref,id,date,discv,payee " + ls +
                        " from " + Table + " where discv<>0 and date>=" + App.PrepDate(Sdate) +
                        " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                    for (int i = 1; i < S.Count; i++) {
                        mon.label1.Text = "Processing " + i.ToString() + "/" + S.Count.ToString();
                        mon.Refresh();
                        Stat s = new Stat();
                        s.Date = DateTime.Parse(S[i][2]);
                        s.Ref = S[i][0];
                        s.Id = S[i][1];
                        if (ls != "") s.Desc = Desc; else s.Desc = tax + " " + Desc;
                        if (Table == "sinv") {
                            string xf = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + S[i][0] + " and id=" + S[i][1], App.TransName);
                            if (xf != "" & xf != "0") {
                                s.Desc = Dictionary.GetProgLabel("minv");
                            }
                        }
                        try {
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        } catch (Exception) { }
                        // For pinv, an lc of "1" adds the foreign label, and the discount from
                        // column 3 is assigned again to the chosen side.
                        if (ls != "") {
                            s.Lc = S[i][5];
                            if (s.Lc == "1") s.Desc += forign;
                            if (Debit == 1) s.Debit = Double.Parse(S[i][3]); else s.Credit = Double.Parse(S[i][3]);
                        }
                        s.Type = Type;
                        // Groups the discount Stat by payee in the shared Cs list, creating a
                        // Statement on the first row for each new payee.
                        int how = 0;
                        for (int j = 0; j < Cs.Count; j++) {
                            if (Cs[j].Serial == S[i][4]) {
                                how = 1;
                                Cs[j].States.Add(s);
                                break;
                            }
                        }
                        if (how == 0) {
                            Statement z;
                            if (Curr == "") z = new Statement(S[i][4], Sdate, "");
                            else z = new Statement(S[i][4], Sdate, "", Curr);
                            z.States.Add(s);
                            Cs.Add(z);
                        }
                    }
                    break;
            }

            // Closes the monitor even when Table is not one of the four invoice tables and nothing
            // was read.
            mon.Close();
        }

    }
}
