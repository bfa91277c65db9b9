/*
 * Pairs a code and a description with a numeric value, and sorts lists of these by value, largest
 * first.
 */
using System.Collections.Generic;

namespace QuaneNix
{
    public class Val
    {
        public string Code;
        public double Value;
        public string Desc;
        public Val(string code, string desc, double value)
        {
            Code = code;
            Value = value;
            Desc = desc;
        }
        /// <summary>
        /// Sorts in place, descending: each later element with a strictly greater Value is swapped
        /// into position i. Fields are swapped rather than list entries, so each object stays in
        /// its slot while its contents change. For example, 2,5,3 becomes 5,2,3 and then 5,3,2.
        /// </summary>
        public static void Sort(List<Val> Va)
        {
            for (int i = 0; i < Va.Count; i++)
            {
                for (int j = i + 1; j < Va.Count; j++)
                {
                    if (Va[j].Value > Va[i].Value)
                    {
                        string tempCode = Va[i].Code;
                        string tempDesc = Va[i].Desc;
                        double tempValue = Va[i].Value;

                        Va[i].Code = Va[j].Code;
                        Va[i].Desc = Va[j].Desc;
                        Va[i].Value = Va[j].Value;

                        Va[j].Code = tempCode;
                        Va[j].Desc = tempDesc;
                        Va[j].Value = tempValue;
                    }
                }
            }
        }
    }
}
