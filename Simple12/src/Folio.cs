/*
 * Builds a folio for a check-in row with leave=0: a list of FolioDet lines for night charges,
 * charges, allowances, point-of-sale items, paid-outs, paid-ins and transfers that have no
 * matching row in voucherd. The constructor stores the room, folio currency and rate, then fills
 * Lst through Loadrm, which covers only the given room, or Loadchk, which covers every unit
 * sharing that room's check-in reference. Both walk day by day from the arrival date up to the
 * current time, running one query per source table per day and one voucherd lookup per candidate
 * line. An amount whose currency differs from Curr is multiplied by its row's rate and divided by
 * Rate. Each line gets a Type code from 1 to 8, the same number used as typed in its voucherd
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneNix;

namespace Simple12
{
  /// <summary>
  /// The header fields are filled from the first chkin row found, and Lst holds the folio lines in
  /// the order they were found: day by day, and within a day, source table by source table.
  /// </summary>
  public class Folio
  {
    /// <summary>
    /// Unit code used in every unit filter of Loadrm and, in Loadchk, to find the check-in
    /// reference.
    /// </summary>
    public string Room;
    public DateTime Arr;
    /// <summary>
    /// Not assigned anywhere in this class.
    /// </summary>
    public string Nights;
    public string Name;
    /// <summary>
    /// Label for the stay type (stype): "Paid" for 1, "Complementary" for 2, "Temporary HU" for 3,
    /// "Permenent HU" for 4; any other value leaves it unchanged.
    /// </summary>
    public string Paid;
    /// <summary>
    /// Check-in reference, spliced unquoted into every SQL filter as chkin, fchkin or tchkin.
    /// </summary>
    public string Reference;
    /// <summary>
    /// Folio currency; a source row whose curr column differs from this has its amount converted.
    /// </summary>
    public string Curr;
    /// <summary>
    /// Divisor for currency conversion, parsed with double.Parse each time it is used, so it must
    /// be numeric and non-zero whenever any row needs converting.
    /// </summary>
    public string Rate;
    /// <summary>
    /// Folio lines; Due holds amounts owed (types 1, 2, 4, 5, 7) and Paid holds credits (types 3,
    /// 6, 8).
    /// </summary>
    public List<FolioDet> Lst;

    /// <summary>
    /// Loading happens in the constructor, so a new Folio already holds its lines; chk equal to 1
    /// chooses the whole check-in, and any other value chooses the single room.
    /// </summary>
    public Folio(string room, int chk, string cur, string rate)
    {
      this.Room = room;
      this.Curr = cur;
      Rate = rate;
      if (chk == 1)
        Loadchk();
      else
        Loadrm();
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL string literal; for
    /// example O'Neil becomes O''Neil. A null value is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds Lst for this.Room alone. st starts at the current time and is moved back to the
    /// arrival date once the chkin row is read, so the while loop below covers one iteration per
    /// calendar day from arrival up to now.
    /// </summary>
    public void Loadrm()
    {
      DateTime st = DateTime.Now;
      Lst = new List<FolioDet>();
      FolioDet f;
      var dname = QuaneNix.App.DataName;
      var tname = QuaneNix.App.TransName;
      // Only chkin rows with leave=0 for this unit are read, and only the row at index 1 is used.
      var ds = QuaneNix.DataAccess.ExecQuary("select family,fname,arr,reference,total,stype,unit,curr,rate,utype from chkin where leave=0 and unit='" + SqlText(this.Room) + "'","Guest");

      // Rows are read from index 1, so Count must be above 1 before ds[1] can be read.
      if (ds.Count > 1)
      {
        // First name followed by family name, for example fname "Sam" and family "Lee" give "Sam
        // Lee".
        Name = ds[1][1] + " " + ds[1][0];
        Arr = DateTime.Parse(ds[1][2]);
        Reference = ds[1][3];
        st = Arr;
        switch (ds[1][5])
        {
          case "1":
            Paid = "Paid";
            break;
          case "2":
            Paid = "Complementary";
            break;
          case "3":
            Paid = "Temporary HU";
            break;
          case "4":
            Paid = "Permenent HU";
            break;
        }
        // A use-type line is added only when utype is not "1" and total is not "0". The single &
        // evaluates both comparisons before combining them.
        if (ds[1][9]!="1"& ds[1][4]!="0")
        {
          // An empty result from ExecVal means voucherd has no typed=1 row for this check-in, unit
          // and arrival date, so the line is added.
          var chk = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st) + " and typed=1", tname);
          if (chk == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = st.ToShortDateString(),
              Reference = ds[1][3],
              Description = QuaneNix.DataAccess.ExecVal("select description from usetypes where reference=" + ds[1][9],dname),
              Due = ds[1][4]
            };
            if (this.Curr != ds[1][7])
            {
              // Conversion example: total 100 at row rate 3.75 with Rate 1 gives 375, formatted as
              // "375". The "######.##" pattern keeps at most two decimals and prints no leading
              // zero, so 0.5 becomes ".5".
              f.Due = ((double.Parse(ds[1][4]) * double.Parse(ds[1][8])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Type = "1";
            Lst.Add(f);
          }
        }
      }
      // DateTime.Now is read again on each test, so the loop includes every day up to and
      // including today.
      while (st <= DateTime.Now)
      {

        var chk = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference+" and unit='"+SqlText(this.Room) + "' and edate=" + App.PrepDate(st) + " and typed=1", tname);
        // A night charge is skipped on the current date and on any date that already has a typed=1
        // voucherd row. On the arrival day this runs in addition to the use-type line above, with
        // the same voucherd check.
        if ((chk == "") & (st.Date != DateTime.Now.Date))
        {
          f = new FolioDet
          {
            Unit = this.Room,
            Edate = st.ToShortDateString(),
            Reference = ds[1][3],
            Description = "Nights Stay",
            Due = ds[1][4]
          };
          if (this.Curr != ds[1][7])
          {
            f.Due = ((double.Parse(ds[1][4]) * double.Parse(ds[1][8])) / double.Parse(Rate)).ToString("######.##");
          }
          f.Type = "1";
          Lst.Add(f);
        }
        // Room charges (rcharge) posted on day st; each one becomes a Due line of Type 2 unless
        // voucherd holds a typed=2 row with its reference.
        var dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from rcharge where chkin=" + Reference + " and unit='"+SqlText(this.Room) + "' and edate=" + App.PrepDate(st),"Guest");

        // Index 0 is skipped here as in every result loop; columns are edate, reference, amount,
        // comments, curr, rate.
        for (int i = 1; i < dr.Count; i++)
        {
         // For charge-type lines, voucherd is matched on ref (the source row's reference) rather
         // than on date.
         var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=2", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Due = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "R.Charge " + dr[i][3];
            f.Type = "2";
            Lst.Add(f);
          }
        }
        // Allowances (rallow) are credits, so the amount goes into Paid rather than Due, with Type
        // 3.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from rallow where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=3", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Paid = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "R. Allow " + dr[i][3];
            f.Type = "3";
            Lst.Add(f);
          }
        }
        // Point-of-sale rows use their description column as the text after "Pos ", with Type 4.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,description,curr,rate from pos where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=4", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Due = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "Pos " + dr[i][3];
            f.Type = "4";
            Lst.Add(f);
          }
        }
        // Paid-out rows (paid) are amounts owed, put into Due with Type 5.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from paid where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=5", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Due = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "Paid Out " + dr[i][3];
            f.Type = "5";
            Lst.Add(f);
          }
        }
        // Paid-in rows (paidin) are credits, put into Paid with Type 6.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate from paidin where chkin=" + Reference + " and unit='"+SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=6",tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Paid = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "Paid In " + dr[i][3];
            f.Type = "6";
            Lst.Add(f);
          }
        }
        // Transfers out of this room: ptrans rows whose from-check-in and from-unit match. The
        // target unit (tunit) is shown in the description, and the amount is Due with Type 7.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,tunit,curr,rate from ptrans where fchkin=" + Reference + " and funit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=7", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Due = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "Transfer To " + dr[i][3];
            f.Type = "7";
            Lst.Add(f);
          }
        }
        // Transfers into this room: ptrans rows whose to-check-in and to-unit match. The source
        // unit (funit) is shown, and the amount is a credit in Paid with Type 8.
        dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,funit,curr,rate from ptrans where tchkin=" + Reference + " and tunit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st), "Guest");

        for (int i = 1; i < dr.Count; i++)
        {
          var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and ref=" + dr[i][1] + " and typed=8", tname);
          if (cdr == "")
          {
            f = new FolioDet
            {
              Unit = this.Room,
              Edate = dr[i][0],
              Reference = dr[i][1],
              Paid = dr[i][2]
            };
            if (this.Curr != dr[i][4])
            {
              f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
            }
            f.Description = "Transfer From " + dr[i][3];
            f.Type = "8";
            Lst.Add(f);
          }
        }
        // Move forward one whole day; the time of day taken from Arr is kept, and the loop ends
        // once st passes the current time.
        st = st.AddDays(1);
      }
    }

    /// <summary>
    /// Builds Lst for every unit under this room's check-in reference. Each night line names its
    /// own unit, and the other tables are filtered by reference and flag=0 instead of by unit.
    /// </summary>
    public void Loadchk()
    {
      DateTime st = DateTime.Now;
      Lst = new List<FolioDet>();
      var dname = QuaneNix.App.DataName;
      var tname = QuaneNix.App.TransName;
      // Finds the reference of this room's chkin row with leave=0. When the result is empty, the
      // body is skipped and Lst stays an empty list.
      Reference = QuaneNix.DataAccess.ExecVal("select reference from chkin where leave=0 and unit='" + SqlText(this.Room) + "'", "Guest");
      if (Reference != "")
      {
        FolioDet f;
        // All chkin rows sharing the reference, one for each unit in the check-in; row 1 supplies
        // the header fields.
        var ds = QuaneNix.DataAccess.ExecQuary("select family,fname,arr,reference,total,stype,unit,curr,rate,utype from chkin where reference=" + Reference, "Guest");

        if (ds.Count > 1)
        {
          Name = ds[1][1] + " " + ds[1][0];
          Arr = DateTime.Parse(ds[1][2]);
          Reference = ds[1][3];
          st = Arr;
          switch (ds[1][5])
          {
            case "1":
              Paid = "Paid";
              break;
            case "2":
              Paid = "Complementary";
              break;
            case "3":
              Paid = "Temporary HU";
              break;
            case "4":
              Paid = "Permenent HU";
              break;
          }
          // The opening use-type line comes only from row 1, and its voucherd check and Unit use
          // this.Room rather than that row's unit.
          if (ds[1][9] != "1" & ds[1][4] != "0")
          {
            var chk = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + SqlText(this.Room) + "' and edate=" + App.PrepDate(st) + " and typed=1", tname);
            if (chk == "")
            {
              f = new FolioDet
              {
                Unit = this.Room,
                Edate = st.ToShortDateString(),
                Reference = ds[1][3],
                Description = QuaneNix.DataAccess.ExecVal("select description from usetypes where reference=" + ds[1][9], dname),
                Due = ds[1][4]
              };
              if (this.Curr != ds[1][7])
              {
                f.Due = ((double.Parse(ds[1][4]) * double.Parse(ds[1][8])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Type = "1";
              Lst.Add(f);
            }
          }
        }
        // For each day, night charges come first for every unit, followed by the shared-reference
        // tables.
        while (st <= DateTime.Now)
        {
          for (var i = 1; i < ds.Count; i++)
          {

            // The night check per unit uses the unit column ds[i][6] from the chkin row, so each
            // room's nights are checked against voucherd separately.
            var chk = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + ds[i][6] + "' and edate=" + App.PrepDate(st) + " and typed=1", tname);
            // As in Loadrm, the current date never gets a night line.
            if ((chk == "") & (st.Date != DateTime.Now.Date))
            {
              f = new FolioDet
              {
                Unit = ds[i][6],
                Edate = st.ToShortDateString(),
                Reference = ds[i][3],
                Description = "Nights Stay Room " + ds[i][6],
                Due = ds[i][4]
              };
              if (this.Curr != ds[i][7])
              {
                f.Due = ((double.Parse(ds[i][4]) * double.Parse(ds[i][8])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Type = "1";
              Lst.Add(f);
            }
          }
          // Unlike Loadrm, this query selects unit as column 6 and keeps only flag=0 rows; Unit
          // and the voucherd lookup both use that column.
          var dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from rcharge where flag=0 and chkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            // The unit read from the row is spliced into the quoted literal without SqlText.
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][6] + "' and ref=" + dr[i][1] + " and typed=2", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][6],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Due = dr[i][2]
              };
              if (this.Curr != dr[i][4])
              {
                f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "R.Charge " + dr[i][3];
              f.Type = "2";
              Lst.Add(f);
            }
          }
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from rallow where flag=0 and chkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][6] + "' and ref=" + dr[i][1] + " and typed=3", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][6],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Paid = dr[i][2]
              };
              if (this.Curr != dr[i][4])
              {
                f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "R. Allow " + dr[i][3];
              f.Type = "3";
              Lst.Add(f);
            }
          }
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,description,curr,rate,unit from pos where flag=0 and chkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][6] + "' and ref=" + dr[i][1] + " and typed=4", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][6],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Due = dr[i][2]
              };
              if (this.Curr != dr[i][4])
              {
                f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "Pos " + dr[i][3];
              f.Type = "4";
              Lst.Add(f);
            }
          }
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from paid where flag=0 and chkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][6] + "' and ref=" + dr[i][1] + " and typed=5", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][6],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Due = dr[i][2]
              };
              if (this.Curr != dr[i][4])
              {
                f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "Paid Out " + dr[i][3];
              f.Type = "5";
              Lst.Add(f);
            }
          }
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,comments,curr,rate,unit from paidin where flag=0 and chkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][6] + "' and ref=" + dr[i][1] + " and typed=6", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][6],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Paid = dr[i][2]
              };
              if (this.Curr != dr[i][4])
              {
                f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][5])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "Paid In " + dr[i][3];
              f.Type = "6";
              Lst.Add(f);
            }
          }
          // The ptrans queries here use a different column order: curr is index 3, rate is 4 and
          // unit is 5, so the conversion reads indexes 3 and 4.
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,curr,rate,funit from ptrans where fchkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            // For outgoing transfers, column 5 is funit, the room that gives the amount; it is
            // used as Unit, in the voucherd check and in the description.
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][5] + "' and ref=" + dr[i][1] + " and typed=7", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][5],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Due = dr[i][2]
              };
              // Compares the folio currency with curr at index 3 in this layout.
              if (this.Curr != dr[i][3])
              {
                f.Due = ((double.Parse(dr[i][2]) * double.Parse(dr[i][4])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "Transfer To " + dr[i][5];
              f.Type = "7";
              Lst.Add(f);
            }
          }
          // For incoming transfers, column 5 is tunit, the receiving room, and the amount is a
          // Paid credit of Type 8.
          dr = QuaneNix.DataAccess.ExecQuary("select edate,reference,amount,curr,rate,tunit from ptrans where tchkin=" + Reference + " and edate=" + App.PrepDate(st), "Guest");

          for (int i = 1; i < dr.Count; i++)
          {
            var cdr = QuaneNix.DataAccess.ExecVal("select chkin from voucherd where chkin=" + Reference + " and unit='" + dr[i][5] + "' and ref=" + dr[i][1] + " and typed=8", tname);
            if (cdr == "")
            {
              f = new FolioDet
              {
                Unit = dr[i][5],
                Edate = dr[i][0],
                Reference = dr[i][1],
                Paid = dr[i][2]
              };
              if (this.Curr != dr[i][3])
              {
                f.Paid = ((double.Parse(dr[i][2]) * double.Parse(dr[i][4])) / double.Parse(Rate)).ToString("######.##");
              }
              f.Description = "Transfere From " + dr[i][5];
              f.Type = "8";
              Lst.Add(f);
            }
          }
          // The per-day loop stops after the last day whose start time is not later than now.
          st = st.AddDays(1);
        }
      }
    }
  }
}
