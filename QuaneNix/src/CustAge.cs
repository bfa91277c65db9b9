using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// The aging of one customer's (or supplier's) invoices from Sdate to Edate: each invoice
    /// (Invs) with its credit days, amount, what was paid of it and when. Payments linked to an
    /// invoice (inv, invid) go to that invoice; the others pay the oldest debt first, beginning
    /// with the opening balance.
    /// </summary>
    public class CustAge
    {
        public string Serial;
        public string Ref;
        public string Name;
        public List<Inv> Invs = new List<Inv>();

        public class Inv
        {
            public string Ref;
            public string Id;
            public DateTime Date;
            public int Credit;
            public string Sales;
            public double Amount;
            public double Paid;
            // Days from the invoice to its payments, weighted by the amounts paid.
            public double Average;
            public List<CustPay> Pays = new List<CustPay>();
        }

        static double D(string value)
        {
            double d;
            if (value != null && double.TryParse(value, out d)) return d;
            return 0;
        }

        /// <param name="supp">1: purchase invoices and payments out (a supplier); 0: sales and payments in.</param>
        /// <param name="cash">1: cash invoices too; 0: only invoices on credit (type 0).</param>
        /// <param name="curr">1: amounts in the invoice currency; 0: in local currency (times rate).</param>
        public CustAge(string serial, DateTime sdate, DateTime edate, int supp, int cash, int curr)
        {
            Serial = serial;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + serial, App.DataName);
            if (rs.Count > 1)
            {
                Ref = rs[1][0];
                Name = rs[1][1];
            }
            string inv = supp == 1 ? "pinv" : "sinv";
            string pay = supp == 1 ? "cashout" : "cashin";
            string amount = curr == 1 ? "amount" : "amount*rate";
            string dates = " and date>=" + App.PrepDate(sdate) + " and date<" + App.PrepDate(edate.Date.AddDays(1));

            rs = DataAccess.ExecQuary("select ref,id,date,credit,sales," + amount + ",type from " + inv + " where payee=" + serial + dates + " order by date,ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                if (cash == 0 && rs[i][6] != "0" && rs[i][6] != "") continue;
                Inv v = new Inv();
                v.Ref = rs[i][0];
                v.Id = rs[i][1];
                v.Date = DateTime.Parse(rs[i][2]);
                v.Credit = (int)D(rs[i][3]);
                v.Sales = rs[i][4];
                v.Amount = D(rs[i][5]);
                Invs.Add(v);
            }

            // Opening debt is the oldest: payments not linked to an invoice settle it first.
            double opening = D(DataAccess.ExecVal("select sum(start) from bal where serial=" + serial, App.TransName));
            if (supp == 1) opening = -opening;
            if (opening < 0) opening = 0;

            List<List<string>> pays = DataAccess.ExecQuary("select ref,date," + amount + ",inv,invid from " + pay + " where ptype<>5 and payee=" + serial + dates + " order by date,ref", App.TransName);
            List<double> left = new List<double>();
            for (int p = 1; p < pays.Count; p++) left.Add(D(pays[p][2]));
            // Linked payments first.
            for (int p = 1; p < pays.Count; p++)
            {
                if (pays[p][3] == "" || pays[p][3] == "0") continue;
                for (int i = 0; i < Invs.Count; i++)
                    if (Invs[i].Ref == pays[p][3] && Invs[i].Id == pays[p][4])
                        left[p - 1] = Apply(Invs[i], pays[p], left[p - 1]);
            }
            // Then the rest, oldest debt first.
            for (int p = 1; p < pays.Count; p++)
            {
                double a = left[p - 1];
                double o = Math.Min(opening, a);
                opening -= o;
                a -= o;
                for (int i = 0; i < Invs.Count && a > 0; i++) a = Apply(Invs[i], pays[p], a);
                left[p - 1] = a;
            }
            for (int i = 0; i < Invs.Count; i++)
            {
                double w = 0;
                for (int k = 0; k < Invs[i].Pays.Count; k++) w += Invs[i].Pays[k].Days * Invs[i].Pays[k].Amount;
                if (Invs[i].Paid != 0) Invs[i].Average = w / Invs[i].Paid;
            }
        }

        // Puts up to a of the payment on what is still open of the invoice; returns what is left of a.
        static double Apply(Inv v, List<string> pay, double a)
        {
            double open = v.Amount - v.Paid;
            if (open <= 0 || a <= 0) return a;
            double used = Math.Min(open, a);
            DateTime d = DateTime.Parse(pay[1]);
            CustPay cp = new CustPay();
            cp.Ref = pay[0];
            cp.Date = d.ToShortDateString();
            cp.Days = (int)(d.Date - v.Date.Date).TotalDays;
            cp.Amount = used;
            v.Pays.Add(cp);
            v.Paid += used;
            return a - used;
        }
    }
}
