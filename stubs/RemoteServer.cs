// Stand-in for the outside servers that the program names by URL and that can't be had here:
// - the maker's "AccessRemote" database page (DataAccess.GetResponse: a form POST of sql, db and type);
// - the refutil.aspx pages of Ket and of the owners' sync (Ket.ExecRemote, DataAccess.PrepRemote: the escaped JSON
//   {"1#2$$3@@@_":{"process":...,"database":...,"sql":...}}, answered as Json);
// - the B2B portal btob.aspx?all=COMMAND@... (DataAccess.GetRemote: Base.Url and DataAccess.URL + "btob.aspx");
// - the SMS gateways (DataAccess.ExecAll: sendSMS.php?...&to=&msg=; DataAccess.ExecKeys: form mobile, message);
// - the notification service (Program.SendNotification/Subscribe/UnSubscribe: fcm/send, iid/v1:batchAdd/Remove).
// One HTTP server on 127.0.0.1 answers them all. SQL runs on the databases of its folder (App.Path) through the
// program's own data layer; the portal keeps what it is sent in remote.txt there and hands it back when asked; the
// SMS, portal messages and notifications it is sent are written to sent.txt there.
// Start: mono Simple12.exe --remote-server PORT [folder]; services.txt, dbpath.txt and notify.txt point the program
// at it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class RemoteServer
    {
        HttpListener Listener = new HttpListener();
        String Folder, Root;
        Dictionary<String, String> Store = new Dictionary<String, String>();
        /// <summary>What it was sent to pass on (SMS, portal messages, notifications), each "kind\tto\ttext".</summary>
        public List<String> Sent = new List<String>();

        /// <summary>"--remote-server PORT [folder]" on the command line: serves until the process ends.</summary>
        public static bool Run(String[] Args)
        {
            int i = Array.IndexOf(Args, "--remote-server");
            if (i < 0) return false;
            App.Path = (Args.Length > i + 2 ? Args[i + 2] : Application.StartupPath) + "\\";
            RemoteServer S = new RemoteServer(int.Parse(Args[i + 1]));
            Console.WriteLine("remote server: http://127.0.0.1:" + Args[i + 1] + "/ on " + S.Root);
            S.Serve();
            return true;
        }

        /// <summary>Listens on 127.0.0.1:Port, over the databases and files in App.Path.</summary>
        public RemoteServer(int Port)
        {
            Folder = App.Path;
            Root = App.Path.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(Root + "remote.txt"))
                foreach (String Line in File.ReadAllLines(Root + "remote.txt", Encoding.UTF8))
                {
                    int T = Line.IndexOf('\t');
                    if (T > 0) Store[Unesc(Line.Substring(0, T))] = Unesc(Line.Substring(T + 1));
                }
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Listener.Start();
        }

        public void Start()
        {
            Thread T = new Thread(Serve);
            T.IsBackground = true;
            T.Start();
        }

        public void Stop()
        {
            Listener.Close();
        }

        // One request at a time: the data layer's connections are shared.
        void Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext C;
                try { C = Listener.GetContext(); }
                catch (Exception) { return; }
                String Res;
                try { Res = Answer(C.Request); }
                catch (Exception E) { Res = E.Message; C.Response.StatusCode = 500; }
                try
                {
                    byte[] B = Encoding.UTF8.GetBytes(Res);
                    C.Response.ContentType = "text/plain; charset=utf-8";
                    C.Response.ContentLength64 = B.Length;
                    C.Response.OutputStream.Write(B, 0, B.Length);
                    C.Response.Close();
                }
                catch (Exception) { }
            }
        }

        String Answer(HttpListenerRequest R)
        {
            String Body = new StreamReader(R.InputStream, Encoding.UTF8).ReadToEnd();
            int Q = R.RawUrl.IndexOf('?');
            String Page = Q < 0 ? R.RawUrl : R.RawUrl.Substring(0, Q);
            Dictionary<String, String> F = Form(Q < 0 ? Body : R.RawUrl.Substring(Q + 1) + "&" + Body);
            if (Page.EndsWith("btob.aspx")) return Portal(Field(F, "all"));
            if (Page.EndsWith("refutil.aspx")) return Refutil(Uri.UnescapeDataString(Body));
            if (Page.EndsWith("sendSMS.php") || Page.Contains("/webapi")) return Record("sms", Field(F, "to") + Field(F, "mobile"), Field(F, "msg") + Field(F, "message"));
            if (Page.EndsWith("fcm/send")) return Notify(Body);
            if (Page.EndsWith("iid/v1:batchAdd") || Page.EndsWith("iid/v1:batchRemove")) return Topic(Body, Page.EndsWith("batchAdd"));
            if (F.ContainsKey("sql")) return Sql(F["sql"], Field(F, "db"), Field(F, "type"));
            return "";   // any other page: the site answers (DataAccess.isConnectionAvailable)
        }

        // "AccessRemote": type "1" answers one row per line, fields parted by tabs, the first row ExecQuary's header.
        String Sql(String Sql, String Db, String Type)
        {
            App.Path = Folder;
            if (Type != "1")
            {
                DataAccess.Exec(Sql, Db, "Access");
                return "";
            }
            StringBuilder B = new StringBuilder();
            foreach (List<String> Row in DataAccess.ExecQuary(Sql, Db, "Access"))
            {
                for (int i = 0; i < Row.Count; i++) B.Append((i > 0 ? "\t" : "") + Esc(Row[i]));
                B.Append("\n");
            }
            return B.ToString();
        }

        // Ket and the owners' sync: "folder+name" is the database name in that folder; ExecQuary answers one child per
        // row keyed by the column names, ExecVal {"Val":value}.
        String Refutil(String All)
        {
            Json Req = new Json(All).getChild("1#2$$3@@@_");
            String Sql = Req.getValue("sql"), Db = Req.getValue("database").Replace('+', '\\');
            Json Res = new Json("");
            App.Path = Folder;
            switch (Req.getValue("process"))
            {
                case "ExecQuary":
                    List<List<String>> L = DataAccess.ExecQuary(Sql, Db, "Access");
                    for (int i = 1; i < L.Count; i++)
                    {
                        Json Row = new Json("");
                        Row.Key = i.ToString();
                        for (int j = 0; j < L[0].Count; j++) Row.setValue(L[0][j].Substring(0, L[0][j].LastIndexOf(':')), L[i][j]);
                        Res.Childs.Add(Row);
                    }
                    break;
                case "ExecVal":
                    Res.setValue("Val", DataAccess.ExecVal(Sql, Db, "Access"));
                    break;
                case "Exec":
                    DataAccess.Exec(Sql, Db, "Access");
                    break;
            }
            return Res.ToString();
        }

        // The portal: requests of Base.Url begin with "@"; the parts are parted by '@'.
        String Portal(String All)
        {
            if (All.StartsWith("@")) All = All.Substring(1);
            String[] P = All.Split('@');
            String Last = P[P.Length - 1];
            switch (P[0])
            {
                case "Read":
                    return Get(P[1]);
                case "Write":   // Write@key@value
                    Put(P[1], All.Substring(P[0].Length + P[1].Length + 2));
                    return "ok";
                case "Send":   // Send@kind@phone@text: passed on to the phone
                    return Record(P[1], P[2], All.Substring(P[0].Length + P[1].Length + P[2].Length + 3));
                case "SaveOrder":   // SaveOrder@seller dir@phone@order@address: kept for the seller with date, phone, number
                    {
                        String N = Next("orders#" + P[1]);
                        Add("orders:" + P[1], DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ">" + P[2] + ">" + N + ">" + P[3]);
                        return N;
                    }
                case "GetMarketOrders":   // the seller's orders, handed over once
                    {
                        String O = Get("orders:" + P[1]);
                        Put("orders:" + P[1], "");
                        return O;
                    }
                case "GetSeller":   // balance!from!to!comment!switch
                    return Get("seller:" + P[1] + "@" + P[2]);
                case "SaveSeller":   // SaveSeller@dir@seller@from!to!switch!fr!comment
                    {
                        String[] F = P[3].Split('!');
                        Put("seller:" + P[1] + "@" + P[2], Seller(P)[0] + "!" + F[0] + "!" + F[1] + "!" + F[4] + "!" + F[2]);
                        return "ok";
                    }
                case "UpdateSellerBal":   // UpdateSellerBal@dir@seller@charge
                    {
                        String[] S = Seller(P);
                        S[0] = (double.Parse(S[0], CultureInfo.InvariantCulture) - double.Parse(P[3], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
                        Put("seller:" + P[1] + "@" + P[2], String.Join("!", S));
                        return S[0];
                    }
                case "GetsAddress":   // GetsAddress@dir@spec@phone: "name!address" of a business that sent its profile
                    {
                        String A = Get("address:" + P[1] + "@" + P[2] + P[3]);
                        return A == "" ? "no" : A;
                    }
                case "UpdateBusiness":   // UpdateBusiness@kind@profile@data
                    {
                        String[] F = Profile(P, 2);
                        Put("business:" + F[2] + ":" + P[1], Last);
                        Put("address:" + F[0] + "@" + F[2], F[4] + "!" + F[3]);
                        return "ok";
                    }
                case "PutRequest":
                    return Post("requests", P, Last);
                case "PutOffer":
                    return Post("offers", P, Last);
                case "UpdateRequest":
                    return Reply(P, Last);
                case "GetRequests":
                case "GetOffers":
                    {
                        String L = Get(P[0] == "GetRequests" ? "requests" : "offers");
                        return L == "" ? "No" : L;
                    }
            }
            return "";
        }

        // PutRequest/PutOffer@profile@desc!qty!value!picture: kept as "head>desc!qty!value!picture!id!date!owner!name",
        // the head being id!owner!name!address!dir!lat!lon!bin!s5!notice!date!kind!picture of the sender.
        String Post(String List, String[] P, String Ts)
        {
            String[] F = Profile(P, 1);
            String[] L = (F[1] + "!").Split('!');
            String N = Next("id"), Date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            String Head = N + "!" + F[2] + "!" + F[4] + "!" + F[3] + "!" + F[0] + "!" + L[0] + "!" + L[1] + "!" + F[5] + "!" + F[6] + "!" + F[8] + "!" + Date + "!" + List + "!" + F[7];
            Add(List, Head + ">" + Ts + "!" + N + "!" + Date + "!" + F[2] + "!" + F[4]);
            return N;
        }

        // UpdateRequest@profile@the request's desc!qty!value!picture!id!date!name and the offer's desc!qty!value!picture:
        // added after a '#' to the request of that id, with the sender's owner and name.
        String Reply(String[] P, String Ts)
        {
            String[] F = Profile(P, 1);
            String Id = Ts.Split('!')[4];
            String[] R = Get("requests").Split('@');
            for (int i = 0; i < R.Length; i++)
            {
                int H = R[i].IndexOf('#');
                String[] Head = (H > 0 ? R[i].Substring(0, H) : R[i]).Split('>');
                if (Head.Length > 1 && Head[1].Split('!')[4] == Id) R[i] += "#" + Ts + "!" + F[2] + "!" + F[4];
            }
            Put("requests", String.Join("@", R));
            return Id;
        }

        // The sender's profile dir@lat!lon@spec+phone@address@name@bin@s5@picture@notice: P[From] up to the last part.
        static String[] Profile(String[] P, int From)
        {
            String[] F = new String[9];
            for (int i = 0; i < 9; i++) F[i] = From + i < P.Length - 1 ? P[From + i] : "";
            return F;
        }

        String[] Seller(String[] P)
        {
            String S = Get("seller:" + P[1] + "@" + P[2]);
            return (S == "" ? "0!!!!0" : S).Split('!');
        }

        // fcm/send {"to":token or "/topics/name","notification":{"body":...}}: to the token, or to each token of the
        // topic; the answer carries the message id.
        String Notify(String Body)
        {
            String To = JsonText(Body, "to"), Text = JsonText(Body, "body"), Id = "";
            if (!To.StartsWith("/topics/")) Id = Record("notify", To, Text);
            else foreach (String T in Get("topic:" + To.Substring(8)).Split(','))
                    if (T != "") Id = Record("notify", T, Text);
            return "{\"message_id\":\"" + Id + "\"}";
        }

        // iid/v1:batchAdd / batchRemove {"to":"/topics/name","registration_tokens":[...]}
        String Topic(String Body, bool Join)
        {
            String Key = "topic:" + JsonText(Body, "to").Replace("/topics/", "");
            List<String> T = new List<String>(Get(Key).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            String Res = "";
            String Tokens = Regex.Match(Body, "\"registration_tokens\"\\s*:\\s*\\[([^\\]]*)\\]").Groups[1].Value;
            foreach (Match M in Regex.Matches(Tokens, "\"((?:[^\"\\\\]|\\\\.)*)\""))
            {
                String Tok = Regex.Unescape(M.Groups[1].Value);
                T.Remove(Tok);
                if (Join) T.Add(Tok);
                Res += (Res == "" ? "{}" : ",{}");
            }
            Put(Key, String.Join(",", T));
            return "{\"results\":[" + Res + "]}";
        }

        static String JsonText(String Json, String Name)
        {
            Match M = Regex.Match(Json, "\"" + Name + "\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
            return M.Success ? Regex.Unescape(M.Groups[1].Value) : "";
        }

        // A message passed on: kept in Sent and in sent.txt; its number is the answer.
        String Record(String Kind, String To, String Text)
        {
            Sent.Add(Kind + "\t" + To + "\t" + Text);
            File.AppendAllText(Root + "sent.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Kind + "\t" + Esc(To) + "\t" + Esc(Text) + "\n", Encoding.UTF8);
            return Sent.Count.ToString();
        }

        String Get(String Key)
        {
            String V;
            return Store.TryGetValue(Key, out V) ? V : "";
        }

        void Put(String Key, String Value)
        {
            if (Value == "") Store.Remove(Key);
            else Store[Key] = Value;
            StringBuilder B = new StringBuilder();
            foreach (KeyValuePair<String, String> K in Store) B.Append(Esc(K.Key) + "\t" + Esc(K.Value) + "\n");
            File.WriteAllText(Root + "remote.txt", B.ToString(), Encoding.UTF8);
        }

        void Add(String Key, String Record)
        {
            String V = Get(Key);
            Put(Key, V == "" ? Record : V + "@" + Record);
        }

        String Next(String Key)
        {
            String N = Get(Key);
            N = ((N == "" ? 0 : int.Parse(N)) + 1).ToString();
            Put(Key, N);
            return N;
        }

        static Dictionary<String, String> Form(String Text)
        {
            Dictionary<String, String> F = new Dictionary<String, String>();
            foreach (String Pair in Text.Split('&'))
            {
                int Eq = Pair.IndexOf('=');
                if (Eq > 0) F[Pair.Substring(0, Eq)] = Uri.UnescapeDataString(Pair.Substring(Eq + 1).Replace('+', ' '));
            }
            return F;
        }

        static String Field(Dictionary<String, String> F, String Name)
        {
            String V;
            return F.TryGetValue(Name, out V) ? V : "";
        }

        static String Esc(String S)
        {
            return S.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static String Unesc(String S)
        {
            return S.Replace("\\\\", "\u0001").Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\r", "\r").Replace("\u0001", "\\");
        }
    }
}
