// TEMPORARY placeholder so the compiler reaches its second pass; each helper removes its types when the real ones exist.
namespace QuaneNix
{
    public class Item { }
    public class Statement { }
    public class Monitor { }
    public class Mitem { }
    public class Bal { }
    public class qtyprice { }
    public class Time { }
    public class Monyr { }
    public class CustAge { }
}
