/*
 * Carries one folio detail record as public string fields with no behavior; Due and Paid are also
 * strings.
 */
using System;

namespace Simple12
{
    public class FolioDet
    {
        public string Edate;
        public string Reference;
        public string Description;
        public string Due;
        public string Paid;
        public string Type;
        public string Unit;
    }
} 
