/*
 * Runs SQL against one of three back ends: a local Access file over OleDb, SQL Server, or
 * "AccessRemote", where the statement is posted over HTTP to a web page and the tab-separated
 * reply is parsed back into rows. The back end for a database name comes from ModeOf, and
 * connection text from GetConnectionString, both keyed on CurrentAccess, which picks either the
 * plain or the s-prefixed server, credentials and path. Database failures are caught and shown in
 * a message box only when App.RaiseError is 1; the caller just gets "", an empty list or nothing.
 * Every outgoing web request passes through Route, so ReadServices must have run for host
 * redirection to apply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
namespace QuaneNix
{
    public partial class DataAccess
    {
        /// <summary>
        /// SQL Server address and login of the first connection set, used while CurrentAccess is 0.
        /// </summary>
        public static String Server = "";
        public static String UserId = "";
        public static String Password = "";
        /// <summary>
        /// The same for the second connection set, used when CurrentAccess is nonzero.
        /// </summary>
        public static String sServer = "";
        public static String sUserId = "";
        public static String sPassword = "";

        // prndb is always a local Access file; the others follow the current connection set (as ExecQuary)
        static String ModeOf(String DbName)
        {
            if (DbName == "prndb") return "Access";
            if (CurrentAccess == 0) return DbType;
            return sDbType;
        }

        public static String GetConnectionString(String DbName, String DbType)
        {
            // a name may already carry the extension (archive files "arc7.mdb")
            String Name = DbName;
            // Stripping and then adding App.DbExt keeps the extension from doubling; with ".mdb",
            // both "arc7" and "arc7.mdb" end as "arc7.mdb".
            if (Name.EndsWith(App.DbExt)) Name = Name.Substring(0, Name.Length - App.DbExt.Length);
            switch (DbType)
            {
                case "Access":
                    {
                        String Dir = App.Path;
                        if (CurrentAccess != 0) Dir = App.sPath;
                        // The Jet database password is left empty, and the folder follows the same
                        // CurrentAccess switch as the SQL Server branch.
                        return "Provider=" + App.Provider + ";Data Source=" + Dir + Name + App.DbExt + ";Persist Security Info=True;Jet OLEDB:Database Password=";
                    }
                case "SqlServer":
                    {
                        if (CurrentAccess == 0)
                            return "Data Source=" + Server + ";Initial Catalog=" + DataApprev + Name + ";User ID=" + UserId + ";Password=" + Password;
                        return "Data Source=" + sServer + ";Initial Catalog=" + sDataApprev + Name + ";User ID=" + sUserId + ";Password=" + sPassword;
                    }
            }
            // An unknown type gives an empty connection string.
            return "";
        }

        public static void CloseAll()
        {
            foreach (DataBase DB in DbList)
            {
                // Close errors are ignored so that one broken connection does not stop the rest
                // from closing.
                try { DB.Conn.Close(); } catch (Exception E1) { }
            }
            foreach (DataBase DB in sDbList)
            {
                try { DB.Conn.Close(); } catch (Exception E1) { }
            }
            // Both lists are emptied after closing, so no closed connection remains in them.
            DbList.Clear();
            sDbList.Clear();
        }

        public static void Exec(String Sql, String DbName, String MDbType)
        {
            DataBase DB = null;
            // The remote mode opens no connection; everything goes through GetResponse.
            if (MDbType != "AccessRemote") DB = DataBase.ValidateAccess(DbName, DbList, MDbType);
            switch (MDbType)
            {
                case "Access":
                    try
                    {
                        System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand(Sql, (System.Data.OleDb.OleDbConnection)DB.Conn);
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception E1)
                    {
                        // The error is swallowed; with RaiseError other than 1 a failed statement
                        // is silent and the caller cannot tell.
                        if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                    }
                    break;
                case "SqlServer":
                    try
                    {
                        System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(Sql, (System.Data.SqlClient.SqlConnection)DB.Conn);
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception E1)
                    {
                        if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                    }
                    break;
                case "AccessRemote":
                    // Type "0" marks a statement, so GetResponse does not parse the reply.
                    GetResponse(Sql, DbName + ".mdb", "0");
                    break;
            }
        }
        public static void Exec(String Sql, String DbName)
        {
            Exec(Sql, DbName, ModeOf(DbName));
        }

        // The statements of one save run together: all of them or, when one fails, none.
        public static void Exec(List<String> Sql, String DbName, String MDbType)
        {
            DataBase DB = null;
            if (MDbType != "AccessRemote") DB = DataBase.ValidateAccess(DbName, DbList, MDbType);
            switch (MDbType)
            {
                case "Access":
                    {
                        System.Data.OleDb.OleDbTransaction tr = null;
                        try
                        {
                            System.Data.OleDb.OleDbConnection cn = (System.Data.OleDb.OleDbConnection)DB.Conn;
                            // Every statement is given the same transaction; the commit is reached
                            // only when all of them ran without throwing.
                            tr = cn.BeginTransaction();
                            for (int i = 0; i < Sql.Count; i++)
                                new System.Data.OleDb.OleDbCommand(Sql[i], cn, tr).ExecuteNonQuery();
                            tr.Commit();
                        }
                        catch (Exception E1)
                        {
                            // If the failure came before BeginTransaction, tr is still null and
                            // Rollback throws; that second error is ignored so the first one is
                            // the one reported.
                            try { tr.Rollback(); } catch (Exception E2) { }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;
                case "SqlServer":
                    {
                        System.Data.SqlClient.SqlTransaction tr = null;
                        try
                        {
                            System.Data.SqlClient.SqlConnection cn = (System.Data.SqlClient.SqlConnection)DB.Conn;
                            tr = cn.BeginTransaction();
                            for (int i = 0; i < Sql.Count; i++)
                                new System.Data.SqlClient.SqlCommand(Sql[i], cn, tr).ExecuteNonQuery();
                            tr.Commit();
                        }
                        catch (Exception E1)
                        {
                            try { tr.Rollback(); } catch (Exception E2) { }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;
                case "AccessRemote":
                    // Each statement is posted in its own request, in order; a failed post is not
                    // rolled back and does not stop the later ones.
                    for (int i = 0; i < Sql.Count; i++) GetResponse(Sql[i], DbName + ".mdb", "0");
                    break;
            }
        }
        public static void Exec(List<String> Sql, String DbName)
        {
            Exec(Sql, DbName, ModeOf(DbName));
        }

        // The first column of the first row as text, "" when there is none.
        public static String ExecVal(String Sql, String DbName, String MDbType)
        {
            String S = "";
            DataBase DB = null;
            if (MDbType != "AccessRemote") DB = DataBase.ValidateAccess(DbName, DbList, MDbType);
            switch (MDbType)
            {
                case "Access":
                    {
                        System.Data.OleDb.OleDbDataReader dbreader = null;
                        try
                        {
                            System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand(Sql, (System.Data.OleDb.OleDbConnection)DB.Conn);
                            dbreader = cm.ExecuteReader();
                            // Only the first row is read; a database null turns into "" through
                            // ToString, the same as no row at all.
                            if (dbreader.Read()) S = dbreader[0].ToString();
                            dbreader.Close();
                        }
                        catch (Exception E1)
                        {
                            // The reader can be null here when the command itself failed; the
                            // resulting exception is ignored.
                            try { dbreader.Close(); } catch (Exception E2) { }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;
                case "SqlServer":
                    {
                        System.Data.SqlClient.SqlDataReader dbreader1 = null;
                        try
                        {
                            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(Sql, (System.Data.SqlClient.SqlConnection)DB.Conn);
                            dbreader1 = cm.ExecuteReader();
                            if (dbreader1.Read()) S = dbreader1[0].ToString();
                            dbreader1.Close();
                        }
                        catch (Exception E1)
                        {
                            try { dbreader1.Close(); } catch (Exception E2) { }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;
                case "AccessRemote":
                    {
                        List<List<String>> List = GetResponse(Sql, DbName + ".mdb", "1");
                        // Index 1 skips the header row that the reply carries first.
                        if (List.Count > 1 && List[1].Count > 0) S = List[1][0];
                    }
                    break;
            }
            return S;
        }
        public static String ExecVal(String Sql, String DbName)
        {
            return ExecVal(Sql, DbName, ModeOf(DbName));
        }

        // "AccessRemote": the statement goes by POST to DataAccess.URL as the form fields sql, db (URLLoc + file
        // name) and type ("1" a query, "0" a statement), with the App.WebHead header. The reply holds one row
        // per line, the fields parted by tabs (\\, \t, \n and \r escaped with a backslash); its first row is
        // the header "name:type" as ExecQuary gives it. A statement's reply is not read.
        public static List<List<String>> GetResponse(String Sql, String DbName, String Type)
        {
            List<List<String>> List = new List<List<String>>();
            String Body = "sql=" + Uri.EscapeDataString(Sql) + "&db=" + Uri.EscapeDataString(URLLoc + DbName) + "&type=" + Type;
            // Ln is 0 (show failures) only when RaiseError is 1, so remote failures follow the
            // same reporting rule as local ones.
            String Res = Post(Address(URL), Body, true, App.RaiseError == 1 ? 0 : 1);
            // A failed post gives "", which yields an empty list, the same as a query with no
            // header.
            if (Type != "1" || Res == "") return List;
            Res = Res.Replace("\r\n", "\n");
            // The trailing newline is dropped so that splitting does not add an empty last row.
            if (Res.EndsWith("\n")) Res = Res.Substring(0, Res.Length - 1);
            foreach (String Line in Res.Split('\n'))
            {
                List<String> S = new List<String>();
                foreach (String Field in Line.Split('\t'))
                    S.Add(Field.Replace("\\\\", "\u0001").Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\r", "\r").Replace("\u0001", "\\"));
                List.Add(S);
            }
            return List;
        }

        // The reply of a GET to Url (a page address ending in "...=" followed by the request), "" when it fails;
        // Ln 0 shows the failure.
        public static String GetRemote(String Url, int Ln)
        {
            int Eq = Url.IndexOf('=');
            // Only the text after the first '=' is escaped; for example "btob.aspx?all=Read@specs"
            // is sent as "btob.aspx?all=Read%40specs".
            if (Eq > 0) Url = Url.Substring(0, Eq + 1) + Uri.EscapeDataString(Url.Substring(Eq + 1));
            String Res = "";
            try
            {
                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(Address(Url));
                Req.Method = "GET";
                Req.KeepAlive = false;
                using (HttpWebResponse Rs = (HttpWebResponse)Req.GetResponse())
                using (StreamReader Rd = new StreamReader(Rs.GetResponseStream(), Encoding.UTF8))
                    Res = Rd.ReadToEnd();
            }
            catch (Exception E1)
            {
                // The failure is shown only when Ln is 0; either way the result stays "".
                if (Ln == 0) MessageBox.Show(E1.Message);
            }
            return Res;
        }
        // A request to a page of the site at DataAccess.URL, e.g. GetRemote("Read@specs", "btob.aspx").
        public static String GetRemote(String Request, String Page)
        {
            // This overload always passes Ln 0, so its failures are shown.
            return GetRemote(URL + Page + "?all=" + Request, 0);
        }

        // Sends process (Exec, ExecVal, ExecQuary) with its SQL and database to a refutil page, in the form
        // Simple12.Ket uses; ExecVal gives the value, the others the reply.
        public static String PrepRemote(String Process, String Sql, String DbName, String Url)
        {
            String All = Simple12.Ket.Escape("{\"1#2$$3@@@_\":" + Simple12.Ket.getJs(Process, DbName, Sql) + "}");
            // Posted with the App.WebHead header and Ln 0, so a failed send is shown and Res is
            // "".
            String Res = Post(Address(Url), All, true, 0);
            if (Process == "ExecVal") return new Simple12.Json(Res).getValue("Val");
            return Res;
        }

        // A GET of Url followed by the query (SMS gateways); the reply. A failed send throws (the callers mark the
        // row as not sent).
        public static String ExecAll(String Url, String Query)
        {
            // Route adds no scheme, unlike Address, and the query is appended as given, without
            // escaping.
            HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(Route(Url + Query));
            using (HttpWebResponse Rs = (HttpWebResponse)Req.GetResponse())
            using (StreamReader Rd = new StreamReader(Rs.GetResponseStream(), Encoding.UTF8))
                return Rd.ReadToEnd();
        }

        // A form POST of the key/value pairs to Url; the reply. A failed send throws, as ExecAll.
        public static String ExecKeys(String Url, List<List<String>> Keys)
        {
            String Body = "";
            for (int i = 0; i < Keys.Count; i++)
            {
                if (Body != "") Body += "&";
                // Keys and values are escaped separately; for example the key "to" with value
                // "+966 5" becomes "to=%2B966%205".
                Body += Uri.EscapeDataString(Keys[i][0]) + "=" + Uri.EscapeDataString(Keys[i][1]);
            }
            // WebHead is false, so the App.WebHead header is not sent to these outside addresses.
            return Send(Route(Url), Body, false);
        }

        // Whether the site at DataAccess.URL answers.
        public static bool isConnectionAvailable()
        {
            try
            {
                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(Address(URL));
                // The check gives up after 5000 milliseconds.
                Req.Timeout = 5000;
                using (WebResponse Rs = Req.GetResponse()) return true;
            }
            catch (WebException E1)
            {
                // An HTTP error status still carries a response, so the site counts as answering;
                // a timeout or name failure has none and gives false.
                return E1.Response != null;
            }
            catch (Exception E1)
            {
                return false;
            }
        }

        static String Address(String Url)
        {
            if (Url.StartsWith("http://") || Url.StartsWith("https://")) return Route(Url);
            // An address with no scheme is taken as http before routing.
            return Route("http://" + Url);
        }

        // Outside servers moved by a setting: services.txt beside the program, one "host=address" a line (the host
        // as the code names it, the server that answers in its place), e.g. api.unifonic.com=http://127.0.0.1:8765
        static Dictionary<String, String> Services = new Dictionary<String, String>();
        public static void ReadServices()
        {
            // The map is cleared first, so rereading the file drops entries that were removed from
            // it.
            Services.Clear();
            if (!File.Exists("services.txt")) return;
            foreach (String Line in File.ReadAllLines("services.txt"))
            {
                int Eq = Line.IndexOf('=');
                // Lines without '=', with '=' first, or beginning with "#" are skipped; a host
                // listed twice keeps its later address.
                if (Eq > 0 && !Line.StartsWith("#")) Services[Line.Substring(0, Eq).Trim()] = Line.Substring(Eq + 1).Trim();
            }
        }
        // Url with its scheme and host replaced by the address services.txt gives for that host.
        public static String Route(String Url)
        {
            int S = Url.IndexOf("://");
            // With no "://", the host is taken from the start of the text.
            S = S < 0 ? 0 : S + 3;
            int E = Url.IndexOfAny(new char[] { '/', '?' }, S);
            if (E < 0) E = Url.Length;
            String To;
            if (Services.TryGetValue(Url.Substring(S, E - S), out To)) return To.TrimEnd('/') + Url.Substring(E);
            return Url;
        }

        // A form POST (with the App.WebHead header to the maker's pages); the reply, "" when it fails (Ln 0 shows why).
        static String Post(String Url, String Body, bool WebHead, int Ln)
        {
            try
            {
                return Send(Url, Body, WebHead);
            }
            catch (Exception E1)
            {
                // Errors are swallowed here, unlike Send, which throws to its callers.
                if (Ln == 0) MessageBox.Show(E1.Message);
            }
            return "";
        }
        static String Send(String Url, String Body, bool WebHead)
        {
            HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(Url);
            Req.Method = "POST";
            Req.KeepAlive = false;
            Req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            String[] Head = App.WebHead.Split(':');
            // The header is added only when asked for and App.WebHead holds a colon; the text
            // before the first colon is the name and the text up to the next colon is the value.
            if (WebHead && Head.Length > 1) Req.Headers.Add(Head[0], Head[1]);
            byte[] Bytes = Encoding.UTF8.GetBytes(Body);
            // The length counts UTF-8 bytes, not characters, so text outside ASCII is sent whole.
            Req.ContentLength = Bytes.Length;
            using (Stream St = Req.GetRequestStream()) St.Write(Bytes, 0, Bytes.Length);
            using (HttpWebResponse Rs = (HttpWebResponse)Req.GetResponse())
            using (StreamReader Rd = new StreamReader(Rs.GetResponseStream(), Encoding.UTF8))
                return Rd.ReadToEnd();
        }
    }
}
