namespace QuaneNix
{
    /// <summary>One payment put against an invoice in the aging (CustAge): its ref, date, the days after the invoice and the amount used.</summary>
    public class CustPay
    {
        public string Ref;
        public string Date;
        public int Days;
        public double Amount;
    }
}
