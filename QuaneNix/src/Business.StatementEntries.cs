/*
 * Builds per-account statement entries from transaction tables. UpdateStatements runs a
 * date-ranged query on the table named by Table and turns each result row into a Stat. Each Stat
 * is filed under the Statement in Cs whose Serial matches the row's payee or code column, and a
 * new Statement is created when none matches. Table decides the columns, extra filters and whether
 * an amount lands on the debit or credit side. An empty Curr selects rate-converted amounts;
 * otherwise Curr is appended to the WHERE clause. A Monitor shows row progress and is closed at
 * the end, and QuoteText escapes check numbers for the ppayin/ppayout lookups.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;
using System.Management;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Threading;
using System.Net.Security;
using System.Net.Mail;

namespace QuaneNix
{
  public partial class Business
  {
    /// <summary>
    /// Wraps a value as a SQL string literal by doubling embedded single quotes, so O'Neil becomes
    /// 'O''Neil'; a null value gives ''.
    /// </summary>
    private static string QuoteText(string value)
    {
      return "'" + (value ?? "").Replace("'", "''") + "'";
    }

    /// <summary>
    /// Cs is read and extended in place, so Statements already in the list (for example from
    /// earlier calls for other tables) receive new entries instead of being duplicated. Type is
    /// copied onto every Stat, Desc prefixes each description, Debit == 1 selects the debit side
    /// where a case uses it, and mon must be open because its label is updated for each row.
    /// </summary>
    public static void UpdateStatements(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon)
    {
      List<List<string>> ss;
      // Label appended to descriptions of rows flagged lc = 1 in the default branch.
      string ut = Dictionary.GetProgLabel("forign");
      string filt = "";
      // Payee "0" means no payee filter; otherwise the value is spliced into the SQL unquoted, so
      // it must be numeric text.
      if (Payee != "0")
      {
        filt = " and payee=" + Payee;
      }
      string mcurr = "";
      // Only pinv gets these extra columns, so only the default branch ever reads lc and total.
      // Rows then come back as ref,id,date,amount,payee,lc,total,comment: lc at 5, total at 6,
      // comment at 7. With an empty Curr the total is multiplied by rate.
      if (Table == "pinv")
      {
        if (Curr == "")
          mcurr = ",lc,total*rate";
        else
          mcurr = ",lc,total";
      }
      switch (Table)
      {
        // Transfers are read twice: the first pass credits the payee column, the second debits the
        // payeex column. The Debit argument is ignored here.
        case "monyt":
          if (Curr == "")
            ss = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          // Index 0 of the result is skipped, so the progress text shows the full count, e.g. 3
          // data rows display 1/4 through 3/4.
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][2]);
            st.Ref = ss[i][0];
            st.Id = ss[i][1];
            // A non-numeric amount is swallowed and Credit stays unset, but the entry is still
            // filed.
            try
            {
              st.Credit = double.Parse(ss[i][3]);
            }
            catch (Exception)
            {
            }
            st.Type = Type;
            st.Desc = Desc + " " + ss[i][5];
            // A linear search by Serial; the first matching Statement receives the entry.
            int fo = 0;
            for (int k = 0; k < Cs.Count; k++)
            {
              if (Cs[k].Serial == ss[i][4])
              {
                fo = 1;
                Cs[k].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              // Passing Curr here gives a new Statement the same currency that filtered the query.
              Statement s;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][4], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][4], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          // The payee filter must be rebuilt against payeex, otherwise the second query would
          // filter on the wrong column.
          if (Payee != "0")
          {
            filt = " and payeex=" + Payee;
          }
          if (Curr == "")
            ss = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][2]);
            st.Ref = ss[i][0];
            st.Id = ss[i][1];
            try
            {
              // Same amount as the first pass but on the debit side, so each transfer shows on
              // both accounts.
              st.Debit = double.Parse(ss[i][3]);
            }
            catch (Exception)
            {
            }
            st.Type = Type;
            st.Desc = Desc + " " + ss[i][5];
            int fo = 0;
            for (int k = 0; k < Cs.Count; k++)
            {
              if (Cs[k].Serial == ss[i][4])
              {
                fo = 1;
                Cs[k].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              Statement s;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][4], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][4], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          break;

        // Only rows with ret = 1 are taken. Entries carry no ref or id, and the payee sits at
        // column 2.
        case "papin":
          if (Curr == "")
            ss = DataAccess.ExecQuary("select date,amount*rate,payee,chkno" + mcurr + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select date,amount,payee,chkno" + mcurr + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][0]);
            st.Ref = "";
            st.Id = "";
            st.Desc = Desc;
            try
            {
              // Debit chooses the side for every row of this table.
              if (Debit == 1)
                st.Debit = double.Parse(ss[i][1]);
              else
                st.Credit = double.Parse(ss[i][1]);
            }
            catch (Exception)
            {
            }
            st.Type = Type;
            int fo = 0;
            for (int j = 0; j < Cs.Count; j++)
            {
              if (Cs[j].Serial == ss[i][2])
              {
                fo = 1;
                Cs[j].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              Statement s = null;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][2], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][2], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          break;
        // Same handling as papin, applied to papout.
        case "papout":
          if (Curr == "")
            ss = DataAccess.ExecQuary("select date,amount*rate,payee,chkno" + mcurr + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select date,amount,payee,chkno" + mcurr + " from " + Table + " where ret=1 and date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][0]);
            st.Ref = "";
            st.Id = "";
            st.Desc = Desc;
            try
            {
              if (Debit == 1)
                st.Debit = double.Parse(ss[i][1]);
              else
                st.Credit = double.Parse(ss[i][1]);
            }
            catch (Exception)
            {
            }
            st.Type = Type;
            int fo = 0;
            for (int j = 0; j < Cs.Count; j++)
            {
              if (Cs[j].Serial == ss[i][2])
              {
                fo = 1;
                Cs[j].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              Statement s = null;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][2], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][2], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          break;
        // These rows are not limited by ret. Each check number is used to find a description in
        // the paired papin/papout table.
        case "ppayin":
        case "ppayout":
          // ppayin is paired with papin and ppayout with papout.
          string h = "papin";
          if (Table == "ppayout")
            h = "papout";
          if (Curr == "")
            ss = DataAccess.ExecQuary("select date,amount*rate,payee,chkno" + mcurr + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select date,amount,payee,chkno" + mcurr + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][0]);
            st.Ref = "";
            st.Id = "";
            st.Desc = Desc;
            // Check numbers are text, so they are quoted before being placed in the lookups.
            string chk = QuoteText(ss[i][3]);
            string deb = DataAccess.ExecVal("select payee from " + h + " where chkno=" + chk, App.TransName);
            // If the paired table has a payee for this check, that enterprise's descx is appended;
            // otherwise pdescx from apartchk is used.
            if (deb != "")
              st.Desc += "-" + DataAccess.ExecVal("select descx from enterprise where serial=" + deb, App.DataName);
            else
              st.Desc += "-" + DataAccess.ExecVal("select pdescx from apartchk where chkno=" + chk, App.DataName);
            try
            {
              if (Debit == 1)
                st.Debit = double.Parse(ss[i][1]);
              else
                st.Credit = double.Parse(ss[i][1]);
            }
            catch (Exception)
            {
            }
            st.Type = Type;
            int fo = 0;
            for (int j = 0; j < Cs.Count; j++)
            {
              if (Cs[j].Serial == ss[i][2])
              {
                fo = 1;
                Cs[j].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              Statement s = null;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][2], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][2], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          break;
        case "monyr":
          // This table keys accounts by code, so the payee filter is retargeted; with no filter
          // the empty string is unchanged.
          filt = filt.Replace("payee", "code");
          if (Curr == "")
            ss = DataAccess.ExecQuary("select ref,id,date,amount*rate,code" + mcurr + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt, DbName);
          else
            ss = DataAccess.ExecQuary("select ref,id,date,amount,code" + mcurr + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + Curr, DbName);
          for (int i = 1; i < ss.Count; i++)
          {
            mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
            mon.Refresh();
            Stat st = new Stat();
            st.Date = DateTime.Parse(ss[i][2]);
            st.Ref = ss[i][0];
            st.Id = ss[i][1];
            // This parse is outside any try, so a non-numeric amount raises an exception out of
            // the method.
            if (Debit == 1)
              st.Debit = double.Parse(ss[i][3]);
            else
              st.Credit = double.Parse(ss[i][3]);
            // mcurr is set only for pinv, so here the comment at column 5 is normally what gets
            // used.
            if (mcurr != "")
            {
              if (ss[i][5] == "1")
                st.Desc = Desc + " " + ss[i][6];
              else
                st.Desc = Desc + " " + ss[i][7];
            }
            else
              st.Desc = Desc + " " + ss[i][5];
            st.Type = Type;
            int fo = 0;
            for (int k = 0; k < Cs.Count; k++)
            {
              if (Cs[k].Serial == ss[i][4])
              {
                fo = 1;
                Cs[k].States.Add(st);
                break;
              }
            }
            if (fo == 0)
            {
              Statement s;
              if (Curr == "")
                s = new QuaneNix.Statement(ss[i][4], Sdate, "");
              else
                s = new QuaneNix.Statement(ss[i][4], Sdate, "", Curr);
              s.States.Add(st);
              Cs.Add(s);
            }
          }
          break;
        // Generic invoice/cash tables, which share the ref,id,date,amount,payee,comment layout
        // with per-table adjustments.
        default:
          {
            string colcom = "";
            string colcomw = "comment";
            string tagf = "";
            // For mexec only rows with prev = 1 are taken, and the workd column replaces comment.
            if (Table == "mexec")
            {
              tagf = " and prev=1";
              colcomw = "workd";
            }
            int idcom = 0;
            // Cash tables exclude ptype 5 and are exempt from the concord.txt comment blanking
            // below.
            if (Table == "Cashin" || Table == "Cashout")
            {
              idcom = 1;
              colcom = " and ptype<>5";
            }
            // In the currency query Curr comes before the mexec tag, keeping each fragment's
            // leading "and" valid.
            if (Curr == "")
              ss = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + mcurr + "," + colcomw + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + colcom + tagf, DbName);
            else
              ss = DataAccess.ExecQuary("select ref,id,date,amount,payee" + mcurr + "," + colcomw + " from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + filt + colcom + Curr + tagf, DbName);

            for (int i = 1; i < ss.Count; i++)
            {
              mon.label1.Text = "Processing " + i.ToString() + "/" + ss.Count.ToString();
              mon.Refresh();
              Stat st = new Stat();
              // Read from App.TransName rather than DbName; an empty result is normalised to "0".
              st.Lcx = DataAccess.ExecVal("select lc from " + Table + " where ref=" + ss[i][0] + " and id=" + ss[i][1], App.TransName);
              if (st.Lcx == "")
                st.Lcx = "0";
              st.Date = DateTime.Parse(ss[i][2]);
              st.Ref = ss[i][0];
              st.Id = ss[i][1];
              // One extra query per row fetches the code for the same ref/id.
              st.Code = DataAccess.ExecVal("select code from " + Table + " where ref=" + st.Ref + " and id=" + st.Id, DbName);
              // When concord.txt exists in the working directory, the comment column (7 with the
              // pinv layout, else 5) is blanked, so the description becomes just Desc plus a
              // space.
              if (System.IO.File.Exists("concord.txt") && idcom == 0)
                ss[i][mcurr != "" ? 7 : 5] = "";
              // With the pinv layout, lc = "1" takes column 6 (the total) into the description;
              // otherwise column 7, the comment, is used.
              if (mcurr != "")
              {
                if (ss[i][5] == "1")
                  st.Desc = Desc + " " + ss[i][6];
                else
                  st.Desc = Desc + " " + ss[i][7];
              }
              else
                st.Desc = Desc + " " + ss[i][5];

              // A sinvd line with item 9999991 for this invoice replaces the whole description,
              // prefix included, with the "minv" label.
              if (Table == "sinv")
              {
                string sn = DataAccess.ExecVal("select count(*) from sinvd where item=9999991 and ref=" + ss[i][0] + " and id=" + ss[i][1], App.TransName);
                if (sn != "" && sn != "0")
                {
                  st.Desc = Dictionary.GetProgLabel("minv");

                }
              }

              try
              {
                // exproc rows with typed = "1" swap sides: with Debit = 1 the amount becomes a
                // credit, and with Debit = 0 a debit.
                if (Table == "exproc")
                {
                  string ty = DataAccess.ExecVal("select typed from " + Table + " where ref=" + st.Ref + " and id=" + st.Id, DbName);
                  if (ty == "1")
                  {
                    if (Debit == 1)
                      st.Credit = double.Parse(ss[i][3]);
                    else
                      st.Debit = double.Parse(ss[i][3]);
                  }
                  else
                  {
                    if (Debit == 1)
                      st.Debit = double.Parse(ss[i][3]);
                    else
                      st.Credit = double.Parse(ss[i][3]);
                  }

                }
                else
                {
                  if (Debit == 1)
                    st.Debit = double.Parse(ss[i][3]);
                  else
                    st.Credit = double.Parse(ss[i][3]);
                }
              }
              catch (Exception)
              {
              }
              // For pinv rows with lc = 1, the foreign label is appended and the amount is
              // overwritten by the total column. With an empty Curr that total is total*rate. This
              // parse is not guarded.
              if (mcurr != "")
              {
                if (ss[i][5] == "1")
                {
                  st.Lc = ss[i][5];
                  if (st.Lc == "1")
                    st.Desc += ut;

                  if (Debit == 1)
                    st.Debit = double.Parse(ss[i][6]);
                  else
                    st.Credit = double.Parse(ss[i][6]);
                }
              }
              st.Type = Type;
              // Grouping is by the payee column at index 4 in both layouts.
              int fo = 0;
              for (int j = 0; j < Cs.Count; j++)
              {
                if (Cs[j].Serial == ss[i][4])
                {
                  fo = 1;
                  Cs[j].States.Add(st);
                  break;
                }
              }
              if (fo == 0)
              {
                Statement s;
                if (Curr == "")
                  s = new QuaneNix.Statement(ss[i][4], Sdate, "");
                else
                  s = new QuaneNix.Statement(ss[i][4], Sdate, "", Curr);
                s.States.Add(st);
                Cs.Add(s);
              }
            }
          }
          break;
      }
      // Closed after whichever branch ran; an exception thrown earlier skips this call.
      mon.Close();
    }
  }
}
