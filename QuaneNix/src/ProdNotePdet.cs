/*
 * Holds one product line of a production note, stored in proddx; Formula, Run, Prop and Unit
 * default to "0".
 */
namespace QuaneNix
{
    public class ProdNotePdet
    {
        public string Item;
        public string Descx;
        public string Formula = "0";
        public string Qty;
        public string Row;
        public string Run="0";
        public string Price;
        public string Total;
        public string Store;
        public string Prop = "0";
        public string Unit = "0";

    }
}
