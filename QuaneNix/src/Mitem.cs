namespace QuaneNix
{
    /// <summary>
    /// A menu option of a module: its id, text (Descx; Description when it stands for one
    /// document book), record type and sub-type.
    /// </summary>
    public class Mitem
    {
        public string Id = "0";
        public string Descx = "";
        public string Description;
        public string Type = "0";
        public string Stype = "0";

        /// <summary>Saves the option as a row of the user's option list (usetypes).</summary>
        public void SaveOption(string serial)
        {
            string d = Description ?? Descx ?? "";
            DataAccess.Exec("insert into usetypes(serial,id,descx,[type],stype) values(" + serial + "," + Id + ",'" +
                d.Replace("'", "''") + "'," + Type + "," + Stype + ")", App.UserName);
        }
    }
}
