/*
 * Holds one material line of a production note, stored in proddy; Brk, Prop and Unit default to
 * "0".
 */
namespace QuaneNix
{
   public class ProdNoteRdet
    {
        public string Item;
        public string Descx;
        public string Qty;
        public string Price;
        public string Total;
        public string Store;
        public string Brk = "0";
        public string Prop = "0";
        public string Unit = "0";
    }
   
   
}
