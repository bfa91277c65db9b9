namespace QuaneNix
{
    /// <summary>
    /// One stock balance being rebuilt (Business.UpdateItemBal / UpdateCsBal): the item or
    /// account, its store, property and unit, the quantity counted so far (CBal) and its value
    /// (Balv).
    /// </summary>
    public class Bal
    {
        public string Serial;
        public string Store = "0";
        public string Prop = "0";
        public string Unit = "0";
        public double CBal = 0;
        public string Balv = "0";
    }
}
