/*
 * Computes one person's monthly pay from database rows and the shared Payroll tables, in two
 * parallel forms: the constructor keeps every figure in public fields, and GetSal runs a
 * near-identical sequence into locals and returns only the factored net. Both clean the serial
 * with SafeSerial, then read the start and end dates and the insurance row, and sum the dated
 * extra amounts. They build one allowance and one deduction per Payroll entry and take absences,
 * penalties, insurance and the yearly exemption share off a taxable base. That base is taxed
 * through the Payroll.Taxs bands, and the result is scaled by a partial-month Factor. When Att is
 * 1 both also walk each day of the month against attendance rows, and GetMonthSalary totals GetSal
 * over the serials it selects.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Security.Cryptography;
using System.Management;

namespace QuaneNix
{
    /// <summary>
    /// Holds the figures of one constructor run. When the person has no start date, or a step
    /// throws, the later fields keep their initial values.
    /// </summary>
    public class Salary
    {
        public string Serial;
        public double Basic;
        public double Adds;
        /// <summary>
        /// After a complete run these lists have one entry per Payroll.Allows and Payroll.Deds
        /// item, in the same order. Items that did not apply hold 0, so index i matches Payroll
        /// item i.
        /// </summary>
        public List<double> Allows = new List<double>(),
            Deducts = new List<double>();
        /// <summary>
        /// Factor starts at 1 and is lowered only when the start date falls inside the requested
        /// month after day 1. Total and Net are multiplied by it.
        /// </summary>
        public double Absval = 0,
            Cinsure = 0,
            Einsure= 0,
            Tax= 0,
            Loan= 0,
            Penality= 0,
            Taxf= 0,
            Fixed= 0,
            Dynamic= 0,
            DaySal= 0,
            TaxAble= 0,
            Net= 0,
            AllowValue= 0,
            DeductValue= 0,
            Total= 0,
            OverTime= 0,
            Factor = 1;

        /// <summary>
        /// Month and Year come in as text and are parsed many times. Att 1 turns on the daily
        /// attendance pass, and Ign decides whether late minutes are charged in that pass.
        /// </summary>
        public Salary(string ser, string Month, string Year, int Att, int Ign)
        {
            string sdate = "", edate = "";
            List<List<string>> Res; DateTime dd;

            // The serial is joined straight into every query string below, so it is first reduced
            // to a plain integer.
            ser = SafeSerial(ser);

            try
            {



                // The code reads only row 1 here and starts every row loop at 1, so row 0 of a
                // result is never used as data.
                Res = DataAccess.ExecQuary("select sdate,edate from person where serial=" + ser, App.UserName);





                if (Res.Count > 1)

                {



                    sdate = Res[1][0]; edate = Res[1][1];



                }



                // With no start date the constructor returns at once, leaving every figure at its
                // initializer.
                if (sdate == "")



                {



                    Application.DoEvents();



                    return;



                }



                dd = DateTime.Parse(sdate);



                // The single & evaluates all three comparisons, so Month and Year are parsed even
                // when the month already differs.
                if (dd.Month == int.Parse(Month) & dd.Year == int.Parse(Year)



                    & dd.Day != 1)



                {



                    double da = dd.Day;



                    // A start on day 10 gives (30 - 10) / 30 = 0.667. A start on day 1 is excluded
                    // above and keeps Factor at 1.
                    Factor = (30 - da) / 30;

                }



                Allows = new List<double>();

                Deducts = new List<double>();







                // DateTime.Parse reads this "01/Month/Year" text using the current culture's date
                // order.
                DateTime ss = DateTime.Parse("01/" + Month + "/" + Year);



                Res = DataAccess.ExecQuary("select salary,taxf,fixed,dynamic from insure where serial=" + ser, App.UserName);



                if (Res.Count > 1)



                {







                    // An empty or "0" cell skips double.Parse and leaves the field at 0, so blank
                    // columns do not throw.
                    if (Res[1][0] != "" & Res[1][0] != "0") Basic = double.Parse(Res[1][0]);



                    if (Res[1][1] != "" & Res[1][1] != "0") Taxf = double.Parse(Res[1][1]);



                    if (Res[1][2] != "" & Res[1][2] != "0") Fixed = double.Parse(Res[1][2]);



                    if (Res[1][3] != "" & Res[1][3] != "0") Dynamic = double.Parse(Res[1][3]);



                }







                Res = DataAccess.ExecQuary("select amount,sdate,edate from addd" +



                    " where serial=" + ser,



                    App.UserName);





                for (int i = 1; i < Res.Count; i++)



                {



                    // The constructor counts an extra amount when the month is on or after its
                    // start date. When an end date is set, the month must also be on or before that
                    // end date.
                    if (ss >= DateTime.Parse(Res[i][1]))



                    {



                        if (Res[i][2] != "")



                        {



                            if (ss <= DateTime.Parse(Res[i][2]))



                                if (Res[i][0] != "" & Res[i][0] != "0")



                                    Adds = Adds + double.Parse(Res[i][0]);



                        }



                        else if (Res[i][0] != "" & Res[i][0] != "0")



                            Adds = Adds + double.Parse(Res[i][0]);



                    }



                }



                // TaxAble starts from Basic plus the extra amounts. Allowances add to it, and
                // deductions, absences, penalties, employee insurance and Taxf / 12 come off it.
                TaxAble = Basic + Adds;



                // The day rate always divides by 30, whatever the month's length. With Basic 3000
                // and Adds 600 it is 120.
                DaySal = (Basic + Adds) / 30;



                for (int i = 0; i < Payroll.Allows.Count; i++)



                {



                    double Am = 0;



                    // For shared items a Value below 1 is a share of Basic and a Value of 1 or
                    // more is a fixed amount. With Basic 3000, Value 0.1 gives 300, and an Llimit
                    // of 500 then raises it to 500. A limit of 0 means no bound on that side.
                    if (Payroll.Allows[i].All == 1)



                    {



                        if (Payroll.Allows[i].Value < 1) Am = Basic * Payroll.Allows[i].Value;



                        else Am = Payroll.Allows[i].Value;



                        if (Payroll.Allows[i].Llimit != 0 & Am < Payroll.Allows[i].Llimit)



                            Am = Payroll.Allows[i].Llimit;



                        if (Payroll.Allows[i].Ulimit != 0 & Am > Payroll.Allows[i].Ulimit)



                            Am = Payroll.Allows[i].Ulimit;



                        // A non-zero Taxv is what enters the taxable base instead of Am, while Am
                        // itself still goes into Allows and so into Net.
                        if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                        else TaxAble += Am;



                    }



                    else



                    {



                        // Items not marked All come from the person's own salaryd row for that
                        // item's Ref. Only the first row returned is used, and Llimit and Ulimit
                        // are not applied to it.
                        Res = DataAccess.ExecQuary("select amount,sdate,edate from salaryd" + " where serial=" + ser +



                            " and allow=" + Payroll.Allows[i].Ref, App.UserName);



                        if (Res.Count > 1)



                        {



                            // An end date that does not parse is blanked, so the row is treated as
                            // having no end.
                            if (!DateTime.TryParse(Res[1][2], out dd)) Res[1][2] = "";



                            // The first branch takes a row with no end date once the month's first
                            // day reaches its start. The else branch takes it only when an end
                            // date exists and the month's first day lies between start and end.
                            // Any other row leaves Am at 0.
                            if (ss >= DateTime.Parse(Res[1][1]) & Res[1][2] == "")



                            {



                                double Val = 0;



                                if (Res[1][0] != "" & Res[1][0] != "0")



                                    Val = double.Parse(Res[1][0]);



                                // The same below-1 rule applies here: a stored 0.05 becomes 5% of
                                // Basic, and a missing amount yields 0.
                                if (Val < 1) Am = Basic * Val;



                                else Am = Val;



                                if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                                else TaxAble += Am;



                            }



                            else



                            {



                                if (Res[1][2] != "")



                                {



                                    if (ss >= DateTime.Parse(Res[1][1])



                                        &



                                        ss <= DateTime.Parse(Res[1][2]))



                                    {



                                        double Val = 0;



                                        if (Res[1][0] != "" & Res[1][0] != "0")



                                            Val = double.Parse(Res[1][0]);



                                        if (Val < 1) Am = Basic * Val;



                                        else Am = Val;



                                        if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                                        else TaxAble += Am;



                                    }



                                }



                            }



                        }



                    }



                    // Am is added even when it stayed 0, which keeps this list aligned with
                    // Payroll.Allows.
                    this.Allows.Add(Am);



                }



                for (int i = 0; i < this.Allows.Count; i++)



                {



                    AllowValue += this.Allows[i];



                }



                // Deductions follow the same rules as allowances but read salarydd and subtract
                // from TaxAble instead of adding.
                for (int i = 0; i < Payroll.Deds.Count; i++)



                {



                    double Am = 0;



                    if (Payroll.Deds[i].All == 1)



                    {



                        if (Payroll.Deds[i].Value < 1) Am = Basic * Payroll.Deds[i].Value;



                        else Am = Payroll.Deds[i].Value;



                        if (Payroll.Deds[i].Llimit != 0 & Am < Payroll.Deds[i].Llimit)



                            Am = Payroll.Deds[i].Llimit;



                        if (Payroll.Deds[i].Ulimit != 0 & Am > Payroll.Deds[i].Ulimit)



                            Am = Payroll.Deds[i].Ulimit;



                        // A non-zero Taxv is what comes off the taxable base in place of the
                        // deduction amount.
                        if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                        else TaxAble -= Am;



                    }



                    else



                    {



                        Res = DataAccess.ExecQuary("select amount,sdate,edate from salarydd" + " where serial=" + ser +



                            " and allow=" + Payroll.Deds[i].Ref, App.UserName);



                        if (Res.Count > 1)



                        {



                            if (!DateTime.TryParse(Res[1][2], out dd)) Res[1][2] = "";



                            if (ss >= DateTime.Parse(Res[1][1]) & Res[1][2] == "")



                            {



                                double Val = 0;



                                if (Res[1][0] != "" & Res[1][0] != "0")



                                    Val = double.Parse(Res[1][0]);



                                if (Val < 1) Am = Basic * Val;



                                else Am = Val;



                                if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                                else TaxAble -= Am;



                            }



                            else



                            {



                                if (Res[1][2] != "")



                                {



                                    if (ss >= DateTime.Parse(Res[1][1])



                                        &



                                        ss <= DateTime.Parse(Res[1][2]))



                                    {



                                        double Val = 0;



                                        if (Res[1][0] != "" & Res[1][0] != "0")



                                            Val = double.Parse(Res[1][0]);



                                        if (Val < 1) Am = Basic * Val;



                                        else Am = Val;



                                        if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                                        else TaxAble -= Am;



                                    }



                                }



                            }



                        }



                    }



                    // A zero entry is still appended, so Deducts stays aligned with Payroll.Deds.
                    Deducts.Add(Am);



                }



                for (int i = 0; i < Deducts.Count; i++)



                {



                    DeductValue += Deducts[i];



                }



                // The days of this month's vac rows with typex 4 are charged at DaySal: 2 days at
                // 120 give 240. Year is passed as the second ExecVal argument.
                var ss1 = DataAccess.ExecVal("select sum(days) from vac where person=" + ser + " and month=" + Month + " and typex=4", Year);



                if (ss1 != "" & ss1 != "0")



                    Absval = double.Parse(ss1) * DaySal;



                TaxAble -= Absval;



                // Loan is the sum of the month's rentd amounts. It reduces Net but is never taken
                // off TaxAble.
                ss1 = DataAccess.ExecVal("select sum(amount) from rentd where person=" + ser + " and month=" + Month, Year);



                if (ss1 != "" & ss1 != "0")



                    Loan = double.Parse(ss1);







                List<List<string>> Pen;



                // Only Att == 1 runs the day-by-day attendance pass. Its absent days and late
                // minutes are added to Absval after the taxable base was already reduced.
                if (Att == 1)



                {



                    string Scher = "", SH = "", EH = "";



                    // Each of the first seven characters of this setting flags one weekday,
                    // starting from Saturday. A "1" appends that day's English name to Scher.
                    ss1 = DataAccess.ExecVal("select descx from gvac where serial=0", App.TransName);



                    if (ss1 != "")



                    {



                        if (ss1.Substring(0, 1) == "1") Scher += "Saturday";



                        if (ss1.Substring(1, 1) == "1") Scher += "Sunday";



                        if (ss1.Substring(2, 1) == "1") Scher += "Monday";



                        if (ss1.Substring(3, 1) == "1") Scher += "Tuesday";



                        if (ss1.Substring(4, 1) == "1") Scher += "Wednesday";



                        if (ss1.Substring(5, 1) == "1") Scher += "Thursday";



                        if (ss1.Substring(6, 1) == "1") Scher += "Friday";



                    }



                    // The payroll row supplies the default shift start SH.
                    Res = DataAccess.ExecQuary("select s1s,s1e from payroll", App.UserName);



                    if (Res.Count > 1)



                    {



                        SH = Res[1][0]; EH = Res[1][1];



                    }



                    Res = DataAccess.ExecQuary("select stime,etime from person" + " where serial=" + ser, App.UserName);



                    if (Res.Count > 1)



                    {



                        // A person's own stime replaces the shift times only when it is neither
                        // empty nor "0".
                        if (Res[1][0] != "" & Res[1][0] != "0")



                        {



                            SH = Res[1][0]; EH = Res[1][1];



                        }



                    }



                    // Late is a threshold in minutes, parsed again for every day it is compared
                    // against.
                    string Late = DataAccess.ExecVal("select late from payroll", App.UserName);



                    double d_day = 0, d_time = 0, d_vac = 0, hsum = 0, nt = 0;







                    // The day walk takes its year from App.TransName, not from the Year argument.
                    DateTime _date = DateTime.Parse("01/" + Month.ToString() + "/" + App.TransName);



                    int mon = int.Parse(Month);



                    // The loop advances one day at a time until the date rolls into the next
                    // month.
                    while (_date.Month == mon)







                    {



                        // DayOfWeek.ToString() gives the English names appended above, so flagged
                        // weekdays are skipped entirely.
                        if (!Scher.Contains(_date.DayOfWeek.ToString()))



                        {



                            // A gvac row for this date marks a holiday, and such a day is neither
                            // charged nor checked.
                            string ss2 = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(_date),



                                App.TransName);



                            if (ss2 == "")



                            {



                                // A vac row covering the date makes it a leave day. Leave days are
                                // counted in d_vac but never charged.
                                ss2 = DataAccess.ExecVal("select ref from vac where person="



                                    + ser + " and sdate<="



                                    + App.PrepDate(_date) + " and edate>="



                                    + App.PrepDate(_date), App.TransName);



                                if (ss2 != "")



                                {



                                    d_vac = d_vac + 1;



                                }



                                else



                                {



                                    ss2 = DataAccess.ExecVal("select s1 from timed where serial="



                                        + ser + " and date="



                                        + App.PrepDate(_date), App.TransName);



                                    // A clock-in of "0" is treated like no record, so the day
                                    // counts as an absence.
                                    if (ss2 == "0") ss2 = "";



                                    if (ss2 == "")



                                    {



                                        d_day = d_day + 1;



                                    }



                                    if (ss2 != "")



                                    {



                                        try



                                        {



                                            ss2 = (double.Parse(ss2).ToString(App.Format));



                                            // DD is the clock-in minus the shift start, both in
                                            // the App.Format number form.
                                            double DD = double.Parse((double.Parse(ss2) -



                                                double.Parse(SH)).ToString(App.Format));







                                            // Arriving early is clamped to zero lateness.
                                            if (DD < 0) DD = 0;



                                            // The text of DD is split at '.' into whole hours and
                                            // the digits after the point. 2.45 becomes "2" and
                                            // "45".
                                            var scs = DD.ToString().Split(char.Parse("."));



                                            DD = 0;



                                            if (scs[0] != "") DD = DD + int.Parse(scs[0]) * 60;



                                            if (scs.Length > 1)



                                            {



                                                // The fraction digits are scaled with integer
                                                // arithmetic: 2.45 gives 2 * 60 + 45 * 60 / 100 =
                                                // 120 + 27 = 147 minutes.
                                                if (scs[1] != "") DD = DD +



                                                            int.Parse(scs[1]) * 60 / 100;







                                            }



                                            // Only days later than the threshold count as late. A
                                            // day exactly at Late counts in nt.
                                            if (DD > double.Parse(Late)) {



                                                d_time++;



                                                hsum += DD;



                                                // With Ign 0 the minutes just added are removed
                                                // again, so late minutes are charged only when Ign
                                                // is non-zero.
                                                if (Ign == 0) hsum -= DD;



                                            }



                                            else



                                            {



                                                nt++;



                                            }



                                        }



                                        catch (Exception ex)



                                        {



                                            // A value that fails to parse counts the day as on
                                            // time.
                                            nt++;



                                        }



                                    }



                                }



                            }



                        }



                        _date = _date.AddDays(1);



                    }



                    // Each absent day is charged one DaySal.
                    Absval = Absval + d_day * DaySal;



                    // Late minutes are charged at DaySal / 480, the rate for one minute of an
                    // 8-hour day. At 120 per day, 147 minutes cost 36.75.
                    Absval = Absval + hsum * (DaySal / 480);



                }







                // A type "0" penalty is counted in days of pay and a type "1" penalty as a flat
                // amount. Rows of any other type are ignored.
                Pen = DataAccess.ExecQuary("select amount,type from penalty where person=" + ser +" and cmonth=" + Month, Year);



                for (int i = 1; i < Pen.Count; i++)



                {



                    if (Pen[i][1] == "0")



                        Penality = Penality + double.Parse(Pen[i][0]) * DaySal;



                    if (Pen[i][1] == "1")



                        Penality = Penality + double.Parse(Pen[i][0]);



                }



                TaxAble -= Penality;







                // Both insurance shares come from Fixed and Dynamic, each multiplied by a Payroll
                // rate. The employee share Einsure comes off the taxable base, but the other share
                // does not.
                Cinsure = Fixed * Payroll.cfi + Dynamic * Payroll.cdi;



                Einsure = Fixed * Payroll.pfi + Dynamic * Payroll.pdi;







                TaxAble -= Einsure;



                // Taxf is spread over twelve months, so a Taxf of 12000 removes 1000 from this
                // month's base.
                TaxAble = TaxAble - Taxf / 12;



                // Band widths are used in list order. With bands of 500 at 0, 1000 at 0.1 and
                // 1000000 at 0.2, a base of 2000 gives 0 + 100 + 500 * 0.2 = 200.
                for (int j = 0; j < Payroll.Taxs.Count; j++)



                {



                    double Amt;



                    if (TaxAble <= 0) break;



                    Amt = TaxAble;



                    if (TaxAble > Payroll.Taxs[j].Value)



                    {



                        Amt = Payroll.Taxs[j].Value;



                        TaxAble = TaxAble - Amt;



                    }
                    else TaxAble = 0;



                    Tax = Tax + Amt * Payroll.Taxs[j].Tax;



                }







                // Total adds Cinsure, while Net subtracts it together with every other charge.
                // Both are then multiplied by Factor.
                Total = (Basic + Adds + AllowValue - DeductValue+Cinsure)*Factor;
                Net = (Basic + Adds+ AllowValue - DeductValue - Absval - Penality - Tax - Einsure - Loan -Cinsure)* Factor;



                // OverTime is the month's sum of hn * hv. It is kept apart and is not part of
                // Total or Net.
                ss1 = DataAccess.ExecVal("select sum(hn*hv) from overtime where serial=" + ser + " and month=" + Month, App.TransName);
                if (ss1 != "" & ss1 != "0")



                    OverTime = double.Parse(ss1);







            }



            catch (Exception ex)



            { }


            // DoEvents processes pending window messages after every run, including one that ended
            // in the catch.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns two strings: how many selected serials gave a non-zero GetSal, and the sum of
        /// all their results.
        /// </summary>
        public static List<string> GetMonthSalary(string Month, string Year)
        {
            List<string> Sals = new List<string>();

            // da starts at 1 so that E1.Count - da leaves out row 0. With five rows, four serials
            // and one zero result, da ends at 2 and the count is 3.
            double Sum = 0;int da = 1;
            var E1 = DataAccess.ExecQuary("select serial from enterprise where type=13", App.DataName);
            for (int i = 1; i < E1.Count; i++)
            {
                // Att and Ign are both 0, so the attendance pass is skipped for every serial.
                var V = Salary.GetSal(E1[i][0], Month, Year, 0,0);
                if (V == 0) da++;
                Sum = Sum + V;
            }
            Sals.Add((E1.Count - da).ToString()); Sals.Add(Sum.ToString());
            return Sals;

        }

        /// <summary>
        /// Follows the same steps as the constructor but returns only Net * Factor. It has no
        /// try/catch, so a parse or query failure reaches the caller, including GetMonthSalary.
        /// </summary>
        public static double GetSal(string ser, string Month, string Year, int Att,int Ign)

        {



            string Serial = ser;
            double Basic = 0,




                Adds = 0,



            Taxf = 0,



            Fixed = 0,



            Dynamic = 0,



            Absval = 0,



            Cinsure = 0,



            Einsure = 0,



            Tax = 0,



            Loan = 0,



            Penality = 0,



            DaySal = 0,



            TaxAble = 0,



            Net = 0,



            AllowValue = 0,



            DeductValue = 0,



            Total = 0,



            OverTime = 0,
            Factor = 1;



            List<double> Allows = new List<double>(),



                Deducts = new List<double>();







            string sdate = "", edate = "";
            List<List<string>> Res; DateTime dd;



            ser = SafeSerial(ser);



            Res = DataAccess.ExecQuary("select sdate,edate from person where serial=" + ser, App.UserName);



            if (Res.Count > 1)



            {



                sdate = Res[1][0]; edate = Res[1][1];



            }



            // A person with no start date yields 0, and GetMonthSalary counts that as a zero
            // result.
            if (sdate == "") return 0;



            if (edate != "")



            {



                dd = DateTime.Parse(edate);



                // Months are compared as Year * 12 + Month. An end in month 5 of the target year
                // is below month 6 of that year, so pay for month 6 is 0.
                if (dd.Year * 12 + dd.Month < int.Parse(Year) * 12 + int.Parse(Month))



                {



                    return 0;



                }



            }



            dd = DateTime.Parse(sdate);



            // A start in a later month than the one requested also yields 0.
            if (dd.Year * 12 + dd.Month > int.Parse(Year) * 12 + int.Parse(Month))



            {



                return 0;



            }



            if (dd.Month == int.Parse(Month) & dd.Year == int.Parse(Year)



                & dd.Day != 1)



            {



                double da = dd.Day;



                Factor = (30 - da) / 30;



            }



            Allows = new List<double>();



            Deducts = new List<double>();



            DateTime ss = DateTime.Parse("01/" + Month + "/" + Year);



            Res = DataAccess.ExecQuary("select salary,taxf,fixed,dynamic from insure" +



                        " where serial=" + ser, App.UserName);



            if (Res.Count > 1)



            {



                if (Res[1][0] != "" & Res[1][0] != "0") Basic = double.Parse(Res[1][0]);



                if (Res[1][1] != "" & Res[1][1] != "0") Taxf = double.Parse(Res[1][1]);



                if (Res[1][2] != "" & Res[1][2] != "0") Fixed = double.Parse(Res[1][2]);



                if (Res[1][3] != "" & Res[1][3] != "0") Dynamic = double.Parse(Res[1][3]);



            }



            Res = DataAccess.ExecQuary("select amount,sdate,edate from addd"+



                " where serial=" + ser,



                App.UserName);



            for (int i = 1; i < Res.Count; i++)



            {



                // As in the constructor, an extra amount counts when the month's first day is on
                // or after its start date and, when an end date is set, on or before that end date.
                if (ss >= DateTime.Parse(Res[i][1]))



                {



                    if (Res[i][2] != "")



                    {



                        if (ss <= DateTime.Parse(Res[i][2]))



                            if (Res[i][0] != "" & Res[i][0] != "0")



                                Adds = Adds + double.Parse(Res[i][0]);



                    }



                    else if (Res[i][0] != "" & Res[i][0] != "0")



                        Adds = Adds + double.Parse(Res[i][0]);



                }



            }



            TaxAble = Basic + Adds;



            DaySal = (Basic + Adds) / 30;



            for (int i = 0; i < Payroll.Allows.Count; i++)



            {



                double Am = 0;



                if (Payroll.Allows[i].All == 1)



                {



                    if (Payroll.Allows[i].Value < 1) Am = Basic * Payroll.Allows[i].Value;



                    else Am = Payroll.Allows[i].Value;



                    if (Payroll.Allows[i].Llimit != 0 & Am < Payroll.Allows[i].Llimit)



                        Am = Payroll.Allows[i].Llimit;



                    if (Payroll.Allows[i].Ulimit != 0 & Am > Payroll.Allows[i].Ulimit)



                        Am = Payroll.Allows[i].Ulimit;



                    if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                    else TaxAble += Am;



                }



                else



                {



                    Res = DataAccess.ExecQuary("select amount,sdate,edate from salaryd" + " where serial=" + ser+



                        " and allow=" + Payroll.Allows[i].Ref, App.UserName);



                    if (Res.Count > 1)



                    {



                        if (!DateTime.TryParse(Res[1][2], out dd)) Res[1][2] = "";



                        if (ss >= DateTime.Parse(Res[1][1]) & Res[1][2] == "")



                        {



                            double Val = 0;



                            if (Res[1][0] != "" & Res[1][0] != "0")



                                Val = double.Parse(Res[1][0]);



                            if (Val < 1) Am = Basic * Val;



                            else Am = Val;



                            if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                            else TaxAble += Am;



                        }



                        else



                        {



                            if (Res[1][2] != "")



                            {



                                if (ss >= DateTime.Parse(Res[1][1])



                                    &



                                    ss <= DateTime.Parse(Res[1][2]))



                                {



                                    double Val = 0;



                                    if (Res[1][0] != "" & Res[1][0] != "0")



                                        Val = double.Parse(Res[1][0]);



                                    if (Val < 1) Am = Basic * Val;



                                    else Am = Val;



                                    if (Payroll.Allows[i].Taxv != 0) TaxAble += Payroll.Allows[i].Taxv;



                                    else TaxAble += Am;



                                }



                            }



                        }



                    }



                }



                Allows.Add(Am);



            }



            for (int i = 0; i < Allows.Count; i++)



            {



                AllowValue += Allows[i];



            }



            for (int i = 0; i < Payroll.Deds.Count; i++)



            {



                double Am = 0;



                if (Payroll.Deds[i].All == 1)



                {



                    if (Payroll.Deds[i].Value < 1) Am = Basic * Payroll.Deds[i].Value;



                    else Am = Payroll.Deds[i].Value;



                    if (Payroll.Deds[i].Llimit != 0 & Am < Payroll.Deds[i].Llimit)



                        Am = Payroll.Deds[i].Llimit;



                    if (Payroll.Deds[i].Ulimit != 0 & Am > Payroll.Deds[i].Ulimit)



                        Am = Payroll.Deds[i].Ulimit;



                    if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                    else TaxAble -= Am;



                }



                else



                {



                    Res = DataAccess.ExecQuary("select amount,sdate,edate from salarydd" + " where serial=" + ser+



                        " and allow=" + Payroll.Deds[i].Ref, App.UserName);



                    if (Res.Count > 1)



                    {



                        if (!DateTime.TryParse(Res[1][2], out dd)) Res[1][2] = "";



                        if (ss >= DateTime.Parse(Res[1][1]) & Res[1][2] == "")



                        {



                            double Val = 0;



                            if (Res[1][0] != "" & Res[1][0] != "0")



                                Val = double.Parse(Res[1][0]);



                            if (Val < 1) Am = Basic * Val;



                            else Am = Val;



                            if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                            else TaxAble -= Am;



                        }



                        else



                        {



                            if (Res[1][2] != "")



                            {



                                if (ss >= DateTime.Parse(Res[1][1])



                                    &



                                    ss <= DateTime.Parse(Res[1][2]))



                                {



                                    double Val = 0;



                                    if (Res[1][0] != "" & Res[1][0] != "0")



                                        Val = double.Parse(Res[1][0]);



                                    if (Val < 1) Am = Basic * Val;



                                    else Am = Val;



                                    if (Payroll.Deds[i].Taxv != 0) TaxAble -= Payroll.Deds[i].Taxv;



                                    else TaxAble -= Am;



                                }



                            }



                        }



                    }



                }



                Deducts.Add(Am);



            }



            for (int i = 0; i < Deducts.Count; i++)



            {



                DeductValue += Deducts[i];



            }



            string ss1 = DataAccess.ExecVal("select sum(days) from vac where person=" +ser+" and month=" + Month+" and typex=4", Year);



            if (ss1 != "" & ss1 != "0")



                Absval = double.Parse(ss1) * DaySal;



            TaxAble -= Absval;



            // This reads the amount column directly, while the constructor sums the same rows.
            ss1 = DataAccess.ExecVal("select amount from rentd" +



               " where person=" + ser + " and month=" + Month, Year);



            if (ss1 != "" & ss1 != "0")



                Loan = double.Parse(ss1);



            List<List<string>> Pen;

            if (Att == 1)



            {



                string Scher = "", SH = "", EH = "";



                ss1 = DataAccess.ExecVal("select descx from gvac where serial=0", App.TransName);



                if (ss1 != "")



                {



                    if (ss1.Substring(0, 1) == "1") Scher += "Saturday";



                    if (ss1.Substring(1, 1) == "1") Scher += "Sunday";



                    if (ss1.Substring(2, 1) == "1") Scher += "Monday";



                    if (ss1.Substring(3, 1) == "1") Scher += "Tuesday";



                    if (ss1.Substring(4, 1) == "1") Scher += "Wednesday";



                    if (ss1.Substring(5, 1) == "1") Scher += "Thursday";



                    if (ss1.Substring(6, 1) == "1") Scher += "Friday";



                }



                // Only the payroll shift start is used here. There is no per-person stime override
                // as in the constructor.
                Res = DataAccess.ExecQuary("select s1s,s1e from payroll", App.UserName);



                if (Res.Count > 1)



                {



                    SH = Res[1][0]; EH = Res[1][1];



                }



                // Late is compared below against the hour difference left in ss1, not against
                // minutes.
                string Late = DataAccess.ExecVal("select late from payroll", App.UserName);
                double d_day = 0, d_time = 0, d_vac = 0;
                DateTime _date = DateTime.Parse("01/" + Month.ToString() + "/" + App.TransName);
                int mon = int.Parse(Month); double hsum = 0, nt = 0;
                while (_date.Month == mon)



                {



                    if (!Scher.Contains(_date.DayOfWeek.ToString()))



                    {



                        string ss2 = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(_date),



                            App.TransName);



                        if (ss2 == "")



                        {



                            // A day counts as leave when a vac row for the person starts on or
                            // before it and ends on or after it.
                            ss2 = DataAccess.ExecVal("select ref from vac where person="



                                + ser + " and sdate<="



                                + App.PrepDate(_date) + " and edate>="



                                + App.PrepDate(_date), App.TransName);



                            if (ss2 != "")



                            {



                                d_vac = d_vac + 1;



                            }



                            else



                            {



                                ss2 = DataAccess.ExecVal("select s1 from timed where serial="





                                    + ser + " and date="



                                    + App.PrepDate(_date), App.TransName);



                                // Unlike the constructor, a stored "0" is not blanked here, so it
                                // goes through the lateness check instead of counting as absent.
                                if (ss2 == "")



                                {



                                    d_day = d_day + 1;



                                }



                                if (ss2 != "")



                                {



                                    ss2 = (double.Parse(ss2).ToString(App.Format));



                                    // ss1 now holds the clock-in minus the shift start as
                                    // formatted text. It is reused from the earlier queries.
                                    ss1 = (double.Parse(ss2) -



                                        double.Parse(SH)).ToString(App.Format);







                                if (ss1 == "") ss1 = "0";



                                // A difference above Late counts the day as late. Anything else,
                                // including an early arrival, adds to nt.
                                if (double.Parse (ss1) > double.Parse(Late))



                                {



                                    d_time = d_time + 1;



                                    // hsum collects the raw difference, in the same units as the
                                    // stored clock-in.
                                    hsum = hsum + double.Parse(ss2) -



                                        double.Parse(SH);



                                    // With Ign 1 the threshold is taken off each late day, so only
                                    // the time beyond it is charged.
                                    if (Ign == 1) hsum = hsum -



                                        double.Parse(Late);







                                }



                                else



                                {



                                    nt = nt + 1;



                                }



                            }







                        }



                    }



                }



                _date = _date.AddDays(1);



            }



                Absval = Absval + d_day * DaySal;



                // hsum is scaled by 100 / 60 and charged at DaySal / 8 per unit. An hsum of 0.5 at
                // 120 per day costs 0.5 * 100 / 60 * 120 / 8 = 12.5.
                Absval = Absval + hsum * 100 / 60 * DaySal / 8;



            }



            





            Pen = DataAccess.ExecQuary("select amount,type from penalty where person=" + ser +







                " and cmonth=" + Month, Year);



            for (int i = 1; i < Pen.Count; i++)



            {



                if (Pen[i][1] == "0")



                    Penality = Penality + double.Parse(Pen[i][0]) * DaySal;



                if (Pen[i][1] == "1")



                    Penality = Penality + double.Parse(Pen[i][0]);



            }



            TaxAble -= Penality;



            Cinsure = Fixed * Payroll.cfi + Dynamic * Payroll.cdi;



            Einsure = Fixed * Payroll.pfi + Dynamic * Payroll.pdi;



            TaxAble -= Einsure;



            TaxAble = TaxAble - Taxf / 12;



            // The bands are applied in list order. Each Value is the width of a band, and the
            // remainder falls into the first band wide enough to hold it. With bands of 1000 at 0
            // and 2000 at 0.1, a base of 1500 gives 500 * 0.1 = 50. A base at or below zero is
            // not taxed.
            for (int j = 0; j < Payroll.Taxs.Count; j++)



            {



                double Amt;



                // The loop stops once the whole base has been taxed (the band that holds the
                // remainder sets it to zero).
                if (TaxAble <= 0) break;



                Amt = TaxAble;



                if (TaxAble > Payroll.Taxs[j].Value)



                {



                    Amt = Payroll.Taxs[j].Value;



                    TaxAble = TaxAble - Amt;



                }
                else TaxAble = 0;



                Tax = Tax + Amt * Payroll.Taxs[j].Tax;



            }



            // Here Total and Net are left unscaled, and Factor is applied only to the returned
            // value.
            Total = Basic + Adds + AllowValue - DeductValue+Cinsure;



            Net = Basic + Adds + AllowValue - DeductValue - Absval - Penality - Tax - Einsure - Loan - Cinsure;

            ss1 = DataAccess.ExecVal("select sum(hn*hv) from overtime where serial=" + ser + " and month=" + Month,App.TransName);
            if (ss1 != "" & ss1 != "0")



                OverTime = double.Parse(ss1);





            // For a start on day 10 and an unscaled Net of 3000, the method returns 3000 * 0.667 =
            // 2000.
            return Net*Factor;



        }

        /// <summary>
        /// Parses the serial as a long with invariant rules, which allow surrounding spaces and a
        /// sign, and returns its canonical digits. For example, " 007" becomes "7", and text that
        /// is not an integer becomes "0". A "0" serial then finds no rows, and the callers treat
        /// that as having no start date.
        /// </summary>
        private static string SafeSerial(string ser)
        {
            long n;
            if (long.TryParse(ser, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "0";
        }



    }







}
