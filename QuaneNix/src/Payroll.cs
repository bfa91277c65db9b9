using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// The payroll rules that Salary applies (users database): the allowances (allowd) and
    /// deductions (discd), the income tax brackets (tax) and the insurance rates of the company
    /// and the employee on the fixed and the dynamic salary (payroll: cfi, cdi, pfi, pdi).
    /// Init loads them; the salary screens call it before they build salaries.
    /// </summary>
    public class Payroll
    {
        /// <summary>
        /// An allowance or deduction. All 1: it applies to every employee (else only to those
        /// given it in salaryd / salarydd). Value below 1 is a share of the basic salary, else an
        /// amount; Llimit and Ulimit (when not 0) bound the result; Taxv (when not 0) is the part
        /// that counts for tax instead of the whole amount.
        /// </summary>
        public class Rule
        {
            public string Ref;
            public string Descx;
            public int All;
            public double Value;
            public double Llimit;
            public double Ulimit;
            public double Taxv;
        }

        /// <summary>A tax bracket: the next Value of taxable income is taxed at the rate Tax.</summary>
        public class Bracket
        {
            public double Value;
            public double Tax;
        }

        public static List<Rule> Allows = new List<Rule>();
        public static List<Rule> Deds = new List<Rule>();
        public static List<Bracket> Taxs = new List<Bracket>();
        public static double cfi, cdi, pfi, pdi;

        static double D(string value)
        {
            if (value == "True") return 1;
            double d;
            if (value != null && double.TryParse(value, out d)) return d;
            return 0;
        }

        public static void Init()
        {
            Allows = Rules("allowd");
            Deds = Rules("discd");
            Taxs = new List<Bracket>();
            List<List<string>> rs = DataAccess.ExecQuary("select [value],tax from tax order by ser", App.UserName);
            for (int i = 1; i < rs.Count; i++)
            {
                Bracket b = new Bracket();
                b.Value = D(rs[i][0]);
                b.Tax = D(rs[i][1]);
                Taxs.Add(b);
            }
            cfi = cdi = pfi = pdi = 0;
            rs = DataAccess.ExecQuary("select cfi,cdi,pfi,pdi from payroll", App.UserName);
            if (rs.Count > 1)
            {
                cfi = D(rs[1][0]);
                cdi = D(rs[1][1]);
                pfi = D(rs[1][2]);
                pdi = D(rs[1][3]);
            }
        }

        static List<Rule> Rules(string table)
        {
            List<Rule> l = new List<Rule>();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,[all],[value],llimit,ulimit,taxv from " + table + " order by ref", App.UserName);
            for (int i = 1; i < rs.Count; i++)
            {
                Rule r = new Rule();
                r.Ref = rs[i][0];
                r.Descx = rs[i][1];
                r.All = (int)D(rs[i][2]);
                r.Value = D(rs[i][3]);
                r.Llimit = D(rs[i][4]);
                r.Ulimit = D(rs[i][5]);
                r.Taxv = D(rs[i][6]);
                l.Add(r);
            }
            return l;
        }
    }
}
