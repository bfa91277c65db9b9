using System;

namespace QuaneNix
{
    /// <summary>
    /// One line of an account statement (Statement.States): the document (Type, Id, Ref, Date),
    /// its text and the debit or credit it puts on the account. Business.UpdateStatements* and
    /// UpdateCards* fill it; ShowStat, Stat and totals show it.
    /// </summary>
    public class Stat
    {
        public DateTime Date;
        public string Ref = "", Id = "", Desc = "", Code = "";
        public double Debit, Credit;
        public int Type;
        // Lc is the note's foreign-currency flag ("1"), Lcx the invoice's lc value.
        public string Lc = "", Lcx = "";
        // Item line of the document (item serial, quantity, price), its property and cost.
        public string Item = "", Qty = "", Price = "", Prop = "", Cost = "";
    }
}
