/*
 * Plain data holders: Field pairs a name with a value and a type tag, Prep and PrepDets carry
 * string fields, and Field.GetValue looks up a value in two parallel lists.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    public class Field
    {
        public string Name;
        public string Value;
        public string Type;
        public Field(string name, string value)
        {
            Name = name;
            Value = value;
            Type = "N";
        }
        public Field(string name, string value, string type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        /// <summary>
        /// Returns the value at the first index where names matches name, so duplicates resolve to
        /// the earliest; no match yields an empty string. Vals must be at least as long as names.
        /// </summary>
        public static string GetValue(string name, List<string> names, List<string> Vals)
        {
            string s = "";
            for (int i = 0; i < names.Count; i++)
            {
                if (names[i] == name)
                {
                    s = Vals[i];
                    break;
                }
            }
            return s;
        }
    }

    public class Prep
    {
        public string Id = "0";
        public string Ref = "";
        public string Date; 
        public string Month; 
        public string Comment;
        public string Sales;
        public string raw = "0";
        public string dep = "0";
        public Prep()
        { }
    }

    public class PrepDets
    {
        public string Id, Ref, Dare;
        public string sitem, sprice, sqty, stotal, sstore;
        public string ditem, dprice, dqty, dtotal, dstore;
        public PrepDets()
        { }

    }
}
