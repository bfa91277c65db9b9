// TEMPORARY placeholder
namespace QuaneNix
{
    public class DataBase { }
}
