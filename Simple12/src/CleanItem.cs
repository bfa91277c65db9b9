/*
 * Holds one row of item data entirely as public string fields, including quantity, price and
 * total, with no behavior.
 */
namespace  Simple12
{
    public class CleanItem
    {
        public string Item;
        public string Code;
        public string Descx;
        public string Color;
        public string Work;
        public string Workd;
        public string Qty;
        public string Price;
        public string Total;

    }
}
