/*
 * Holds the fields of one check-in as plain strings; ToString returns Reference, so that value is
 * what the object shows as text.
 */
using QuaneNix;

namespace Simple12
{
  public class Room
  {
    public string Reference;
    public string Family;
    public string First;
    public string Arr;
    public string Dep;
    public string Stype;
    public string Total;
    public string Guest;
    public string Chkin;
    public string Rtype;
    public string Utype;

    public override string ToString()
    {
      return this.Reference;
    }
  }
}
