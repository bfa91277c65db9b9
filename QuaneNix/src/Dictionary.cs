/*
 * Translates program label keys into display text, using per-language dictionaries read from the
 * langs table on first use and cached in static arrays for the rest of the run. GetProgLabel reads
 * the dictionary for App.Lang, and GetProgLabele reads the one with serial 1. GetProgLabell joins
 * both on two lines when the current language is not serial 1. The month and weekday helpers build
 * their names through GetProgLabel, so they share its cache and fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class Dictionary
    {
        /// <summary>
        /// Entries of the form key:value from the langs row whose serial is App.Lang; null until
        /// the first lookup fills it.
        /// </summary>
        public static string [] CurDic;
        /// <summary>
        /// Same layout, from the langs row with serial 1; filled in the same step as CurDic.
        /// </summary>
        public static string[] EngDic;
        /// <summary>
        /// Index 1 to 12 maps to a month key; any other index returns an empty string rather than a
        /// key.
        /// </summary>
        public static string GetMonthName(int index)
        {
            string rets = "";
            switch(index)
            {
                case 1:
                    rets = GetProgLabel("january");
                    break;
                case 2:
                    rets = GetProgLabel("february");
                    break;
                case 3:
                    rets = GetProgLabel("march");
                    break;
                case 4:
                    rets = GetProgLabel("april");
                    break;
                case 5:
                    rets = GetProgLabel("may");
                    break;
                case 6:
                    rets = GetProgLabel("june");
                    break;
                case 7:
                    rets = GetProgLabel("july");
                    break;
                case 8:
                    rets = GetProgLabel("august");
                    break;
                case 9:
                    rets = GetProgLabel("september");
                    break;
                case 10:
                    rets = GetProgLabel("october");
                    break;
                case 11:
                    rets = GetProgLabel("november");
                    break;
                case 12:
                    rets = GetProgLabel("december");
                    break;
           }
            return rets;
        }
        /// <summary>
        /// Seven labels starting with Sunday, so position 0 is Sunday and position 6 is Saturday.
        /// </summary>
        public static List<string> GetWeekDays()
        {
            List<string> rets = new List<string>();
            rets.Add(GetProgLabel("sunday"));
            rets.Add(GetProgLabel("monday"));
            rets.Add(GetProgLabel("tuesday"));
            rets.Add(GetProgLabel("wednesday"));
            rets.Add(GetProgLabel("thursday"));
            rets.Add(GetProgLabel("friday"));
            rets.Add(GetProgLabel("saturday"));
            return rets;

        }
        public static string GetProgLabel(string namex)
        {
            // Both arrays are loaded together here, so checking CurDic alone is enough; each
            // stored text is split on ';' into entries.
            if (CurDic == null)
            {
                string dd = DataAccess.ExecVal("select alld from langs where serial=" + App.Lang.ToString(), App.UserName);
                CurDic = dd.Split(char.Parse(";"));
                dd = DataAccess.ExecVal("select alld from langs where serial=1", App.UserName);
                EngDic = dd.Split(char.Parse(";"));
            }

            string nn = "";
            for (int i = 0; i < CurDic.Length; i++)
            {
                // Matching on the key plus a colon keeps "may" from matching an entry such as
                // "mayor:...", and the first match wins. Example: the entry "march:Marzo" gives
                // "Marzo".
                if (CurDic[i].StartsWith(namex + ":"))
                {
                    // Only the text between the first colon and any second colon is taken.
                    nn = CurDic[i].Split(char.Parse(":"))[1];
                    break;
                }
            }
            // A missing key, or one with an empty value, returns the key itself so the UI still
            // shows something.
            if (nn == "")
                nn = namex;
            return nn;
        }
        public static string GetProgLabell(string namex)
        {
            string ret = "";
            // Example: with App.Lang 2 and the key "june", the result is the current-language
            // text, a CRLF line break, then the serial-1 text.
            if (App.Lang != 1)
                ret = GetProgLabel(namex) + "\r\n" + GetProgLabele(namex);
            else
                ret = GetProgLabel(namex);

            return ret;
        }
        public static string GetProgLabele(string namex)
        {
            // Same lazy load as in GetProgLabel, so whichever lookup runs first fills both arrays.
            if (CurDic == null)
            {
                string dd = DataAccess.ExecVal("select alld from langs where serial=" + App.Lang.ToString(), App.UserName);
                CurDic = dd.Split(char.Parse(";"));
                dd = DataAccess.ExecVal("select alld from langs where serial=1", App.UserName);
                EngDic = dd.Split(char.Parse(";"));
            }
            string nn = "";
            for (int i = 0; i < EngDic.Length; i++)
            {
                if (EngDic[i].StartsWith(namex + ":"))
                {
                    nn = EngDic[i].Split(char.Parse(":"))[1];
                    break;
                }
            }
            if (nn == "")
                nn = namex;
            return nn;
        }
   
    }
}
