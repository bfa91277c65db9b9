using System;

namespace QuaneNix
{
    /// <summary>
    /// The action log of documents and payments (translog in the users database, read by the
    /// user report userep).
    /// </summary>
    public class LogAction
    {
        /// <summary>
        /// Logs one action by the current user, now: the log type (53 invoice, 54 payment, ...)
        /// and sub-type, the document's book id and ref, a text, and the operation (1 save,
        /// 2 update, 3 delete).
        /// </summary>
        public static void Add(string type, string subtype, string id, string reference, string descx, string oper)
        {
            string user = App.CurUser != null && !string.IsNullOrEmpty(App.CurUser.Serial) ? App.CurUser.Serial : "0";
            DataAccess.Exec("insert into translog(type,subtype,oper,ref,[date],[time],[user],id,descx) values(" +
                N(type) + "," + N(subtype) + "," + N(oper) + ",'" + Esc(reference) + "'," + App.PrepDate(DateTime.Now) + ",'" +
                DateTime.Now.ToShortTimeString() + "'," + user + "," + N(id) + ",'" + Esc(descx) + "')", App.UserName);
        }

        static string Esc(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        static string N(string value)
        {
            return string.IsNullOrEmpty(value) ? "0" : value;
        }
    }
}
