/*
 * Builds the account for the open stay in a room, either as RoomDet lines or as a single balance.
 * It starts from the roomchkin row with leave=0, then reads charge and payment rows tied to that
 * row's ref through chkin, or through branch in sinv. In normal mode every charge counts in full.
 * In package mode the package price covers allowances from packagedd, and only the amount above
 * each allowance is charged. The static Room field is shared by all instances and by the static
 * methods, so GetNormal and GetPackage read whichever room was last set by GetBal or a
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// One line of the room account; Debit and Credit hold amount*rate, and Date keeps its default
    /// where no date is assigned.
    /// </summary>
    public class RoomDet
    {
        public string Room;
        public string Ref;
        public double Debit;
        public double Credit;
        public DateTime Date;
        /// <summary>
        /// Codes set below: "0" stay or package, "1" sinv item, "2" consumables or typed 0 payment,
        /// "3" medicine or other payment, "4" room charge, "5" chkrec test, "6" lab.
        /// </summary>
        public string Type;
        public string Descx;
    }
    public class RoomDets
    {
        /// <summary>
        /// Static and shared. Each constructor and GetBal overwrite it, and the other static
        /// methods depend on it having been set first.
        /// </summary>
        public static string Room;
        public string Package;
        /// <summary>
        /// Filled in append order by LoadNormal or LoadPackage; only LoadNormal sorts it
        /// afterwards.
        /// </summary>
        public List<RoomDet> Dets;
     
        /// <summary>
        /// An empty package selects the itemized normal account; any other value is used as the
        /// package ref in queries.
        /// </summary>
        public RoomDets(string room,string package)
        {
            Room = room;
            Package = package;
            Dets = new List<RoomDet>();
            if (Package == "")
                LoadNormal();
            else
                LoadPackage();
        }
        public RoomDets(string room)
        {
            Dets = new List<RoomDet>();
            Room = room;
            // The surgery column of the open stay is "0" for normal mode; any other value is taken
            // as the package ref.
            string y = DataAccess.ExecVal("select surgery from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
            if (y == "0")
                LoadNormal();
            else
            {
                Package = y;
                LoadPackage();
            }
        }
        /// <summary>
        /// Sets the shared Room, picks the mode the same way as the one-argument constructor, and
        /// returns the balance as Bal.ToString text in the current culture.
        /// </summary>
        public static string GetBal(string room)
        {
            Room = room;
            string y = DataAccess.ExecVal("select surgery from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
            if (y == "0")
                y = GetNormal();
            else
                y = GetPackage(y);
            return y;

        }
        /// <summary>
        /// Balance equals days × total*rate, plus typed 0 payments, minus other payments, plus
        /// rcharge, chkrec, labrec and sinv amounts. For example, 3 days at 100 gives 300; a typed
        /// 0 payment of 50 and a typed 1 payment of 200 bring it to 150. With no open stay the
        /// result is "0".
        /// </summary>
        public static string GetNormal()
        {
            double Bal=0.0;
            List<List<string>> y = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
            if (y.Count > 1)
            {
                DateTime startDate = DateTime.Parse(y[1][0]);
                string chkIn = y[1][1];
                int x = 0;
                // Counts calendar steps from arrival up to now, inclusive. Arrival at 09:00 three
                // days back and now at 08:00 gives 3; at 10:00 it gives 4.
                for (DateTime i =  startDate; i <= DateTime.Now; i = i.AddDays(1))
                    x++;
                Bal += (x * double.Parse(y[1][2]));
                // chkIn is placed unquoted, as read from the stay row.
                y = DataAccess.ExecQuary("select typed,ref,edate,amount*rate,comments from paid where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                    // Only typed "0" adds; every other typed value subtracts.
                    if (y[i][0] == "0")
                    {
                        Bal += double.Parse(y[i][3]);
                    }
                    else
                    {
                        Bal -=double.Parse(y[i][3]);
                    }
                }
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from rcharge where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                    Bal += (double.Parse(y[i][2]));
                }
                // chkrec and labrec live in App.TransName and are matched by their room column,
                // not unit.
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comment from chkrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    Bal += (double.Parse(y[i][2]));
                }
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comment from labrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    Bal += (double.Parse(y[i][2]));
                }
                // sinv ties to the stay through code = room and branch = chkin.
                y = DataAccess.ExecQuary("select ref,date,amount*rate,id from sinv where code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    Bal += (double.Parse(y[i][2]));
                }
            }
            return Bal.ToString();
        }
        /// <summary>
        /// Package balance. For example, price 1000 with an accommodation allowance of 500 and 4
        /// days at 150 (600) gives 1000 + 100 = 1100. Consumables of 80 against an allowance of 100
        /// add nothing, while 130 would add 30. Room charges count in full, typed 0 payments add
        /// and typed 1 payments subtract.
        /// </summary>
        public static string GetPackage(string Package)
        {
            double Bal = 0.0;
            string sum;
            List<List<string>> y = DataAccess.ExecQuary("select descx,amount from package where ref=" + Package, App.AlDataName);
            if (y.Count > 1)
            {
                string chkIn = "";
                string pName = y[1][0];
                double pPrice = double.Parse(y[1][1]);
                // The item=0 row of packagedd is the accommodation allowance; an empty result
                // counts as 0.
                sum = DataAccess.ExecVal("select total from packagedd where item=0 and ref=" + Package, App.AlDataName);
                double pAccom = 0;
                if (sum != "")
                    pAccom = double.Parse(sum);
                y = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
                if (y.Count > 1)
                {
                    DateTime startDate = DateTime.Parse(y[1][0]);
                    chkIn = y[1][1];
                    int x = 0;
                    for (DateTime i = startDate; i <= DateTime.Now; i = i.AddDays(1))
                        x++;
                    double accom = (x * double.Parse(y[1][2]));
                    // The package price is added only when an open stay row is found.
                    Bal += pPrice;
                    // Only accommodation above the allowance is charged.
                    if (accom > pAccom)
                    {
                        Bal += (accom - pAccom);
                    }
                }
                // Items 2 and 3 are compared with sinv totals for id 2 and 3, item 4 with labrec
                // and item 5 with chkrec. Each adds only the excess over its allowance.
                sum = DataAccess.ExecVal("select total from packagedd where item=2 and ref=" + Package, App.AlDataName);
                double pMed = 0;
                if (sum != "")
                    pMed = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=2 and code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                double Med = 0;
                if (sum != "")
                    Med = double.Parse(sum);
                if (Med > pMed)
                {
                        Bal += (Med- pMed);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=3 and ref=" + Package, App.AlDataName);
                double pMacc = 0;
                if (sum != "")
                    pMacc = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=3 and code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                double Macc = 0;
                if (sum != "")
                    Macc = double.Parse(sum);
                if (Macc > pMacc)
                {
                        Bal += (Macc- pMacc);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=4 and ref=" + Package, App.AlDataName);
                double pLab = 0;
                if (sum != "")
                    pLab = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from labrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                double Lab= 0;
                if (sum != "")
                    Lab= double.Parse(sum);
                if (Lab > pLab)
                {
                        Bal += (Lab - pLab);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=5 and ref=" + Package, App.AlDataName);
                double pTest = 0;
                if (sum != "")
                    pTest = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from chkrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                double Test = 0;
                if (sum != "")
                    Test = double.Parse(sum);
                if (Test > pTest)
                {
                    Bal += (Test - pTest);
                }
                // Room charges have no allowance and are added in full.
                sum = DataAccess.ExecVal("select sum(amount*rate) from rcharge where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                if (sum != "")
                            Bal += (double.Parse(sum));
                sum = DataAccess.ExecVal("select sum(amount*rate) from paid where typed=0 and unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                if (sum != "")
                            Bal += (double.Parse(sum));
                // Unlike GetNormal, only typed=1 payments subtract here; any other typed value
                // besides 0 and 1 is ignored.
                sum = DataAccess.ExecVal("select sum(amount*rate) from paid where typed=1 and unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                if (sum != "")
                            Bal -= (double.Parse(sum));
            }
            return Bal.ToString();
        }
        /// <summary>
        /// Same calculation as GetPackage, producing RoomDet lines instead of a total. The package
        /// and excess lines carry no Date, and Dets is not sorted afterwards.
        /// </summary>
        public void LoadPackage()
        {
            string sum;
            RoomDet t;
            List<List<string>> y = DataAccess.ExecQuary("select descx,amount from package where ref=" + Package, App.AlDataName);
            if (y.Count > 1)
            {
                string chkIn = "";
                string pName = y[1][0];
                double pPrice = double.Parse(y[1][1]);
                sum = DataAccess.ExecVal("select total from packagedd where item=0 and ref=" + Package, App.AlDataName);
                double pAccom = 0;
                if(sum!="")
                    pAccom = double.Parse(sum);
                y = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
                if (y.Count > 1)
                {
                    DateTime startDate = DateTime.Parse(y[1][0]);
                    chkIn = y[1][1];
                    int x = 0;
                    for (DateTime i = startDate; i <= DateTime.Now; i = i.AddDays(1))
                        x++;
                    double accom = (x * double.Parse(y[1][2]));
                    // The package itself is one debit line at its full price.
                    t = new RoomDet();
                    t.Type = "0";
                    t.Descx = pName;
                    t.Debit = pPrice;
                    Dets.Add(t);
                    if (accom > pAccom)
                    {
                        t = new RoomDet();
                        t.Type = "0";
                        // Turns the excess amount back into days. With (600 − 500) / 150 ≈ 0.67,
                        // Convert.ToInt16 rounds to 1; exact halves round to the even value.
                        x =Convert.ToInt16((accom - pAccom) / double.Parse(y[1][2]));
                        t.Descx = Dictionary.GetProgLabel("stay") + " " + x.ToString() + " " + Dictionary.GetProgLabel("day");
                        t.Debit = accom - pAccom;
                        Dets.Add(t);
                    }
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=2 and ref=" + Package, App.AlDataName);
                double pMed = 0;
                if (sum != "")
                    pMed = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=2 and code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                double Med = 0;
                if (sum != "")
                    Med = double.Parse(sum);
                if (Med > pMed)
                {
                        t = new RoomDet();
                        t.Type = "2";
                    // The fixed label is replaced by an English one when App.Lang is 1.
                    t.Descx = "مستهلكات";
                    if (App.Lang == 1)
                        t.Descx = "Consumables";
                    t.Debit = (Med - pMed);
                        Dets.Add(t);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=3 and ref=" + Package, App.AlDataName);
                double pMacc = 0;
                if (sum != "")
                    pMacc = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from sinv where id=3 and code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                double Macc = 0;
                if (sum != "")
                    Macc = double.Parse(sum);
                if (Macc > pMacc)
                {
                        t = new RoomDet();
                        t.Type = "3";
                    t.Descx = "أدوية";
                    if (App.Lang == 1)
                        t.Descx = "Medicine";
                    t.Debit = (Macc - pMacc);
                        Dets.Add(t);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=4 and ref=" + Package, App.AlDataName);
                double pLab = 0;
                if (sum != "")
                    pLab = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from labrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                double Lab= 0;
                if (sum != "")
                    Lab= double.Parse(sum);
                // Lab excess is typed "6" and test excess "5", matching the codes LoadNormal uses
                // for those rows.
                if (Lab > pLab)
                {
                        t = new RoomDet();
                        t.Type = "6";
                    t.Descx = Dictionary.GetProgLabel("lab");
                        t.Debit = (Lab - pLab);
                        Dets.Add(t);
                }
                sum = DataAccess.ExecVal("select total from packagedd where item=5 and ref=" + Package, App.AlDataName);
                double pTest = 0;
                if (sum != "")
                    pTest = double.Parse(sum);
                sum = DataAccess.ExecVal("select sum(amount*rate) from chkrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                double Test = 0;
                if (sum != "")
                    Test = double.Parse(sum);
                if (Test > pTest)
                {
                        t = new RoomDet();
                        t.Type = "5";
                t.Descx = Dictionary.GetProgLabel("test");
                    t.Debit = (Test - pTest);
                        Dets.Add(t);
                }
                 // Room charges are listed one row each, with their own ref and date, at full
                 // amount.
                 y = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from rcharge where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                        t = new RoomDet();
                        t.Ref = (y[i][0]);
                        t.Date = DateTime.Parse(y[i][1]);
                        t.Type = "4";
                        t.Debit = (double.Parse(y[i][2]));
                        t.Descx = Dictionary.GetProgLabel("roomcharge") + " " + y[i][3];
                        Dets.Add(t);
                }
                // Typed "0" payments become debit lines of type "2"; every other typed value
                // becomes a credit line of type "3".
                y = DataAccess.ExecQuary("select typed,ref,edate,amount*rate,comments from paid where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                        t = new RoomDet();
                        t.Ref = (y[i][1]);
                        t.Date = DateTime.Parse(y[i][2]);
                        if (y[i][0] == "0")
                        {
                            t.Type = "2";
                            t.Debit = (double.Parse(y[i][3]));
                        t.Descx = Dictionary.GetProgLabel("pay") + " " + y[i][4];
                        }
                        else
                        {
                            t.Type = "3";
                            t.Credit = (double.Parse(y[i][3]));
                        t.Descx = Dictionary.GetProgLabel("recieve") + " " + y[i][4];
                        }
                        Dets.Add(t);
                }
            }
        }
        /// <summary>
        /// Itemized account: one stay line, then one line per payment, room charge, test, lab and
        /// sinv row, sorted by date at the end.
        /// </summary>
        public void LoadNormal()
        {
            List<List<string>> y = DataAccess.ExecQuary("select arr,ref,total*rate from roomchkin where leave=0 and unit='" + SqlText.Esc(Room) + "'", App.AlDataName);
            if (y.Count > 1)
            {
                DateTime startDate = DateTime.Parse(y[1][0]);
                string chkIn = y[1][1];
                int x = 0;
                for (DateTime i = startDate; i <= DateTime.Now; i = i.AddDays(1))
                    x++;
                RoomDet t = new RoomDet();
                t.Type = "0";
                // The stay line is dated at arrival, and its debit is days × total*rate, counted
                // as in GetNormal.
                t.Date = DateTime.Parse(y[1][0]);
                // Fixed label with the day count; replaced by the English form when App.Lang is 1.
                t.Descx = "إقامة " + x.ToString() + " يوم";
                if (App.Lang == 1)
                    t.Descx = "Stay " + x.ToString() + " Days";
                t.Debit = (x * double.Parse(y[1][2]));
                Dets.Add(t);

                y = DataAccess.ExecQuary("select typed,ref,edate,amount*rate,comments from paid where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                    t = new RoomDet();
                    t.Ref = (y[i][1]);
                    t.Date = DateTime.Parse(y[i][2]);
                    if (y[i][0] == "0")
                    {
                        t.Type = "2";
                        t.Debit = (double.Parse(y[i][3]));
                        t.Descx = Dictionary.GetProgLabel("pay") + " " + y[i][4];
                    }
                    else
                    {
                        t.Type = "3";
                        t.Credit = (double.Parse(y[i][3]));
                        t.Descx = Dictionary.GetProgLabel("recieve") + " " + y[i][4];
                    }
                    Dets.Add(t);
                }
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comments from rcharge where unit='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.AlDataName);
                for (int i = 1; i < y.Count; i++)
                {
                    t = new RoomDet();
                    t.Ref = (y[i][0]);
                    t.Date = DateTime.Parse(y[i][1]);
                    t.Type = "4";
                    t.Debit = (double.Parse(y[i][2]));
                    t.Descx = Dictionary.GetProgLabel("roomcharge") + " " + y[i][3];
                    Dets.Add(t);
                }
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comment from chkrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    t = new RoomDet();
                    t.Ref = (y[i][0]);
                    t.Date = DateTime.Parse(y[i][1]);
                    t.Type = "5";
                    t.Debit = (double.Parse(y[i][2]));
                    t.Descx = Dictionary.GetProgLabel("test") + " " + y[i][3];
                    Dets.Add(t);
                }
                y = DataAccess.ExecQuary("select ref,edate,amount*rate,comment from labrec where room='" + SqlText.Esc(Room) + "' and chkin=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    t = new RoomDet();
                    t.Ref = (y[i][0]);
                    t.Date = DateTime.Parse(y[i][1]);
                    t.Type = "6";
                    t.Debit = (double.Parse(y[i][2]));
                    t.Descx = Dictionary.GetProgLabel("lab") + " " + y[i][3];
                    Dets.Add(t);
                }
                string ss = null;
                y = DataAccess.ExecQuary("select ref,date,amount*rate,id from sinv where code='" + SqlText.Esc(Room) + "' and branch=" + chkIn, App.TransName);
                for (int i = 1; i < y.Count; i++)
                {
                    // Each sinv line takes its description from enterprise, using the row's id
                    // column as serial, which costs one extra query per row.
                    ss = DataAccess.ExecVal("select descx from enterprise where serial=" + y[i][3], App.DataName);
                    t = new RoomDet();
                    t.Ref = (y[i][0]);
                    t.Date = DateTime.Parse(y[i][1]);
                    t.Type = "1";
                    t.Debit = (double.Parse(y[i][2]));
                    t.Descx = ss;
                    Dets.Add(t);
                 
                }
                // Sorting puts the lines in date order, so the stay line dated at arrival comes
                // before later entries.
                Sort();
            }

        }
        /// <summary>
        /// Swaps the contents of two lines in place, so the list keeps the same object references.
        /// RoomDet.Room is not swapped.
        /// </summary>
        public void Replace(RoomDet x, RoomDet y)
        {
            RoomDet t = new RoomDet();
            t.Debit = x.Debit;
            t.Credit = x.Credit;
            t.Ref = x.Ref;
            t.Date = x.Date;
            t.Type = x.Type;
            t.Descx = x.Descx;
            x.Debit = y.Debit;
            x.Credit = y.Credit;
            x.Ref = y.Ref;
            x.Date = y.Date;
            x.Type = y.Type;
            x.Descx = y.Descx;
            y.Debit = t.Debit;
            y.Credit = t.Credit;
            y.Ref = t.Ref;
            y.Date = t.Date;
            y.Type = t.Type;
            y.Descx = t.Descx;
        }
        /// <summary>
        /// Exchange sort by ascending Date in O(n²) that does not keep the order of equal dates.
        /// Dates 3, 1, 2 become 1, 3, 2 after i=0, then 1, 2, 3 after i=1.
        /// </summary>
        public void Sort()
        {
            for (int i = 0; i < Dets.Count; i++)
            {
                for (int j = i+1; j < Dets.Count; j++)
                {
                    if (Dets[j].Date < Dets[i].Date)
                    {
                        Replace(Dets[j], Dets[i]);
                    }
                }
            }
        }
    }
}
