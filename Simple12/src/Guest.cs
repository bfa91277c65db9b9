/*
 * Holds one guest's booking details as public string fields, most defaulting to "0"; ToString
 * joins family and first name with a space.
 */
using System;

namespace Simple12
{
    public class Guest
    {
        public string Reference, Name, Family, First, Room;
        public string Package = "0",  Rtype="0",  Adults="1",  Children="0";
        public string Stay="0", Breakfast="0", Lunch="0", Dinner="0",  Total="0",  Curr="0",
            Rate="1",    Agent="0",    Company="0",  Nationality="0",
             Gtype="0",  Segment="0",  Block="0", Use="0",  ResSer="0";
        /// <summary>
        /// Both dates start as the moment the object is created.
        /// </summary>
        public DateTime Adate = DateTime.Now, Ddate = DateTime.Now;

        public override string ToString()
        {
            return Family + " " + First;
        }

   
    }
}
