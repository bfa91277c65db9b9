namespace QuaneNix
{
    /// <summary>One employee's clock day read from the attendance log: device number, date, first in and last out.</summary>
    public class Time
    {
        public string No;
        public string Date;
        public string In = "";
        public string Out = "";
    }
}
