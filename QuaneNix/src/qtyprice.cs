namespace QuaneNix
{
    /// <summary>A quantity offer of an item: the price that applies from this quantity on.</summary>
    public class qtyprice
    {
        public double Qty;
        public double Price;

        public qtyprice(double qty, double price)
        {
            Qty = qty;
            Price = price;
        }
    }
}
