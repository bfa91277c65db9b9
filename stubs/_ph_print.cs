// TEMPORARY placeholder
namespace printing
{
    public class PrintCell { }
    public class HeadCell { }
}
