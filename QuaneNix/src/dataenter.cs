using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// Editor of a ref/descx lookup table (types, itemtypes, units, labs, speciality, ...): the
    /// data editor with a ref numbered max + 1. With a type, only that type's rows of the table
    /// are edited and new rows get it. The list form takes the tables as Item(table, database,
    /// caption) and edits the first; setCap sets the title.
    /// </summary>
    public class dataenter : data
    {
        public dataenter(string type, string table, string dbname)
            : base("ref", "descx", table, dbname, 1)
        {
            Fname = "type";
            Fvalue = type;
            GetRec();
        }

        public dataenter(List<Item> fields)
            : base("ref", "descx", fields[0].Serial, fields[0].Ref, 1)
        {
            setCap(fields[0].Descx);
        }

        // The records list is empty at every caller; the table named here is edited.
        public dataenter(List<Item> recs, string table, string dbname)
            : base("ref", "descx", table, dbname, 1)
        {
        }

        public void setCap(string caption)
        {
            Head.Text = caption;
        }
    }
}
