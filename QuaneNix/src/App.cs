/*
 * Holds application-wide state in static fields, plus static helpers that the rest of the program
 * calls directly. The helpers send mail, fill lists and combo boxes from the enterprise and
 * usetypes tables, and keep accounts linked between the DataName and TransName databases. They
 * also run bulk recalculation passes over balances and invoices, look up help, report backup
 * status and spell amounts out in Arabic or English words. Every query goes through DataAccess,
 * and its result tables are read from index 1 onward, so row 0 is never used as data. Several
 * helpers read shared statics such as Lang, CurUser, Help, DataName and TransName, which must be
 * set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Threading;
namespace QuaneNix
{
    public partial class App
    {
        public static Apps CurApp;
        public static Help CurHelp;
        public static string Company;
        public static string Title;
        public static string Add1;
        public static string Add2;
        public static string Phone;
        public static string Processor;
        public static string ProcessorId;
        public static string ComputerName;
        public static string LicenseTxt = "Demo version: this needs a licence (acccertificate.txt).";
        /// <summary>
        /// FillUnit and GetIds read CurUser.Serial. The value "99999" takes items straight from the
        /// enterprise table; any other serial takes them from that user's rows in usetypes.
        /// </summary>
        public static Item CurUser;
        public static List<Item> Choices;
        public static EventHandler WarnCheck;
        public static EventHandler ShowIt;
        public static EventHandler ChkStart;
        public static EventHandler ShowTreas;
        public static EventHandler PrepClose;
        public static string SCurGuid;
        public static string SCurNum;
        public static string PCurGuid;
        public static string PCurNum;
        public static string GSCurGuid;
        public static string GSCurNum;
        public static string GPCurGuid;
        public static string GPCurNum;
        public static string CurVol;
        public static string Path;
        public static string sPath;
        public static Form Parent;
        public static List<RefApp> Applications;
        public static List<Module> Modules;
        public static List<string> DataOptions;
        public static List<string> TransOptions;
        public static List<string> ReportOptions;
        public static int ox;
        public static int oy;
        public static List<Mitem> ShortMenu;
        public static List<Mitem> CMenu;
        public static Procedure ShowMenu;
        public static Procedure HideMenu;
        /// <summary>
        /// Read by GetHelpNode. Each child of the root needs an Id attribute. A matching child also
        /// needs Aname or Name, plus a first or second child element (depending on Lang) whose
        /// children carry a Value attribute.
        /// </summary>
        public static XmlDocument Help;
        public static string SessionId;
        public static Bitmap Back;
        public static List<Mod> CurModules;
        public static string[] TypeAll;
        public static void SendMail(string server, string username, string password, string from, string to, string subject, string body, string CC, string port, List<string> Att)
        {
            try
            {
                SmtpClient sc = new SmtpClient();
                sc.Host = server;
                // int.Parse throws on an empty or non-numeric port, and like every failure here it
                // lands in the catch below.
                sc.Port = int.Parse(port);
                NetworkCredential nc = new NetworkCredential();
                nc.UserName = username;
                nc.Password = password;
                sc.Credentials = nc;
                // The address doubles as the display name for both sender and recipient.
                MailAddress ad = new MailAddress(from, from);
                MailAddress re = new MailAddress(to, to);
                MailMessage EMail = new MailMessage(ad, re);
                EMail.Subject = subject;
                EMail.Body = body;
                // Att must be non-null. Each entry is a file path opened as an attachment, so a
                // missing file aborts the whole send.
                for (int i = 0; i < Att.Count; i++)
                    EMail.Attachments.Add(new Attachment(Att[i]));
                // A non-empty CC is added as a blind copy, so the To recipient does not see it. An
                // empty string adds nothing.
                if (CC != "") EMail.Bcc.Add(new MailAddress(CC));
                EMail.IsBodyHtml = true;
                sc.Send(EMail);
            }
            catch (Exception ex)
            {
                // Errors are shown as the full exception text in a message box and are not
                // rethrown, so callers cannot tell whether the mail went out.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes val as the start value of account acc in the bal table of TransName. It copies
        /// ref, code and pid from the account's enterprise row in DataName so both databases agree.
        /// Nothing happens when either argument is empty or when no enterprise row exists for acc.
        /// val is spliced into the SQL unquoted, so it must be a plain numeric literal such as
        /// 1500.
        /// </summary>
        public static void SetVal(string acc, string val)
        {
            if ((acc != "") && (val != ""))
            {
                List<List<string>> Accs = DataAccess.ExecQuary("select ref,code,pid from enterprise where serial=" + acc, DataName);
                // Count>1 means there is at least one data row after row 0, and only the first
                // data row is used.
                if (Accs.Count>1)
                {
                    string chk=DataAccess.ExecVal("select count(*) from bal where serial=" + acc, TransName);
                    // An existing bal row is updated. A count of "0" or an empty result falls
                    // through to inserting a new row with store, prop and unit set to 0.
                    if ((chk != "0") && (chk != ""))
                    DataAccess.Exec("update bal set ref='" +Accs[1][0]+
                        "',code='"+Accs[1][1]+"',pid='"+Accs[1][2]+"',start=" 
                        + val + " where serial=" + acc, TransName);
                    else
                        DataAccess.Exec("insert into bal(serial,ref,code,pid,start,store,prop,unit) values(" +
                        acc + ",'" + Accs[1][0] + "','" + Accs[1][1] + "','" + Accs[1][2] + "'," + val + ",0,0,0)", TransName);
                }
            }
        }
        /// <summary>
        /// Recomputes four values and posts each through SetVal to the account named in connectd
        /// rows 24 to 27. The values are the sum of start*sprice over typed=2 balances,
        /// Item.GetStockValue, the sum of every type-24 Asset's CurYear, and the sum of PrevYears
        /// plus CurYear over the same assets.
        /// </summary>
        public static void SetStock()
        {
            string stock = DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2", TransName);
            // The fractional part is cut off, not rounded, so "1234.9" becomes "1234". Any account
            // whose connectd lookup returns empty is skipped by SetVal.
            if (stock.Contains(".")) stock = stock.Split(char.Parse("."))[0];
            string acc;
            acc = DataAccess.ExecVal("select acc from connectd where serial=24", DataName);
            SetVal(acc, stock);
            string soh = Item.GetStockValue().ToString(Format);
            acc = DataAccess.ExecVal("select acc from connectd where serial=25", DataName);
            SetVal(acc, soh);
            double TDep = 0;
            double AD = 0;
            conn c = new conn();
            c.Show();
            c.TopMost = true;
            List<List<string>> Assets = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24", DataName);
            for (int i = 1; i < Assets.Count; i++)
            {
                c.label1.Text = "Processing " + i.ToString() + "/" + Assets.Count.ToString();
                // Each Asset is built for DateTime.Now. Example: assets with CurYear 100 and 50
                // and PrevYears 300 and 0 give TDep 150 and AD 450.
                Asset a = new Asset(Assets[i][0], DateTime.Now);
                TDep = TDep + a.CurYear;
                AD = AD + a.PrevYears + a.CurYear;
            }
            c.Close();
            acc = DataAccess.ExecVal("select acc from connectd where serial=26", DataName);
            SetVal(acc, TDep.ToString(Format));
            acc = DataAccess.ExecVal("select acc from connectd where serial=27", DataName);
            SetVal(acc, AD.ToString(Format));
        }
        /// <summary>
        /// Creates or re-parents the account row linked to enterprise row Serial. The default
        /// parent code comes from the numeric Type. It is replaced by the code of the account
        /// linked to Serial's own parent when one exists. If an account already points back at
        /// Serial through its acc column, that account is recoded under the parent, and daily and
        /// bal in TransName get the new code. Otherwise a new type-15 row is saved and the two rows
        /// are linked through acc.
        /// </summary>
        public static void UpdateAcc(string Type, string Serial, string Ref, string Descx)
        {
            if (Serial != "")
            {
                string pid = "";
                string Sall = "000100090001000200030001";
                string Sret = "00010009000100020002";
                string Pall = "00010009000200020001";
                string Pret = "00010009000400030003";
                string Recv = "0001000900030003";
                string rt = "";
                // int.Parse throws on a non-numeric Type. Leading zeros are accepted, so "07" and
                // "7" both pick Pret here, but the acc table step further down matches only the
                // literal strings "07" and "08". A Type not listed leaves rt empty.
                if (int.Parse(Type) == 4) rt = Pall;
                if (int.Parse(Type) == 5) rt = Sall;
                if (int.Parse(Type) == 35) rt = Pall;
                if (int.Parse(Type) == 37) rt = Sall;
                if (int.Parse(Type) == 6) rt = Sret;
                if (int.Parse(Type) == 7) rt = Pret;
                if (int.Parse(Type) == 8) rt = Recv;
                if (int.Parse(Type) == 30) rt = "0001000900020002";
                if (int.Parse(Type) == 40) rt = "00010009000100020003";
                // rf is the serial of an enterprise row whose acc points at Serial, meaning an
                // account was linked on an earlier call.
                string rf = DataAccess.ExecVal("select serial from enterprise where acc=" + Serial, DataName);
                if (rf != "")
                {
                    pid = rf;
                    // Parent lookup: read Serial's pid, find the row whose code equals it, follow
                    // that row's acc to its linked account and take that account's code. If any
                    // step finds nothing, tr ends empty and the Type-based default stays.
                    string p = DataAccess.ExecVal("select pid from enterprise where serial=" + Serial, DataName);
                    string tr = DataAccess.ExecVal("select acc from enterprise where code='" + p + "'", DataName);
                    tr = DataAccess.ExecVal("select code from enterprise where serial=" + tr, DataName);
                    if (tr != "") rt = tr;
                    // The account's pid and code are set to '0' before Item.GetNewCode(rt) is
                    // called, so its old code is out of the table when the new code under rt is
                    // generated.
                    DataAccess.Exec("update enterprise set pid='0',code='0' where serial=" + rf, DataName);
                    
                    string nc = Item.GetNewCode(rt); 
                    // Ref gets the prefix "015" and Descx the localized "account" label, and both
                    // are quote-escaped; rt and nc go in as generated.
                    DataAccess.Exec("update enterprise set pid='" + rt
                        +"',code='"+nc+"',ref='015"+EscQuote(Ref)+"',descx='"+EscQuote(Dictionary.GetProgLabel("account")+" "+Descx)+"'" +
                        " where serial=" + rf, DataName);
                    // Rows in daily and bal keyed by the account serial must carry the same code
                    // as enterprise, so both are rewritten with nc.
                    DataAccess.Exec("update daily set code='" + nc + "' where serial=" + rf, TransName);
                    DataAccess.Exec("update bal set code='" + nc + "' where serial=" + rf, TransName);

                }
                else
                {
                    //enterprise
                    string p = DataAccess.ExecVal("select pid from enterprise where serial=" + Serial, DataName);
                    string tr = DataAccess.ExecVal("select acc from enterprise where code='" + p + "'", DataName);
                    tr = DataAccess.ExecVal("select code from enterprise where serial=" + tr, DataName);
                    if (tr != "") rt = tr;
                    if (rt != "")
                    {
                        // SaveNew is reached only when some parent code is known. With rt empty,
                        // no account is created and pid stays empty.
                        string Rserial = Item.SaveNew(rt,Dictionary.GetProgLabel("account")+" "+Descx,"15","015"+Ref,"enterprise", DataName);
                        pid = Rserial;
                        // The two updates make the link symmetric: the new account's acc holds
                        // Serial and Serial's acc holds the new account. That is what the rf
                        // lookup above finds on the next call.
                        DataAccess.Exec("update enterprise set acc=" + Serial + " where serial=" + Rserial, DataName);
                        DataAccess.Exec("update enterprise set acc=" + Rserial + " where serial=" + Serial, DataName);
                    }
                  
                }
                // The acc row is deleted and reinserted rather than updated, which leaves exactly
                // one acc row for that serial. Its code holds the escaped Ref without the "015"
                // prefix.
                if ((Type == "07") || (Type == "08"))
                {
                    DataAccess.Exec("delete from acc where serial="+pid,DataName);
                    string saved = "insert into acc(serial,code,descx,[year],atype,[type],curr,ref) values(";
                    saved =saved+pid+",'"+EscQuote(Ref)+"','"+EscQuote(Dictionary.GetProgLabel("account")+" "+Descx)+"',1,0,0,0,'')";
                    DataAccess.Exec(saved, DataName);
                }
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; for example,
        /// it's becomes it''s. A null is returned unchanged.
        /// </summary>
        private static string EscQuote(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// Does the same linking as UpdateAcc, but the parent is given as a code in pid rather than
        /// chosen from a type. When an account already points at Serial, it is recoded under the
        /// code of the account linked to the pid row. When none does, pid is replaced by Serial's
        /// own pid and a new linked account is saved under the matching account code.
        /// </summary>
        public static void UpdateAccPid(string pid, string Serial, string Ref, string Descx)
        {
            if (Serial != "")
            {
                string p = "";
                string rt = "";
                string rf = DataAccess.ExecVal("select serial from enterprise where acc=" + Serial, DataName);
                if (rf != "")
                {
                    rt = rf;

                    string tr = DataAccess.ExecVal("select acc from enterprise where code='" + pid + "'", DataName);
                    tr = DataAccess.ExecVal("select code from enterprise where serial=" + tr, DataName);
                    // If the pid row has no linked account, p stays empty and both GetNewCode and
                    // the update receive an empty parent code.
                    if (tr != "") p = tr;
                    DataAccess.Exec("update enterprise set pid='0',code='0' where serial=" + rf, DataName);
                    
                    string nc = Item.GetNewCode(p);
                    DataAccess.Exec("update enterprise set pid='" + p
                        + "',code='" + nc + "',ref='015" + EscQuote(Ref) + "',descx='"+EscQuote(Dictionary.GetProgLabel("account")+" "+Descx)+"'" +
                        " where serial=" + rf, DataName);
                    DataAccess.Exec("update daily set code='" + nc + "' where serial=" + rf, TransName);
                    DataAccess.Exec("update bal set code='" + nc + "' where serial=" + rf, TransName);

                }
                else
                {
                    //enterprise
                    pid = DataAccess.ExecVal("select pid from enterprise where serial=" + Serial, DataName);
                    string tr = DataAccess.ExecVal("select acc from enterprise where code='" + pid + "'", DataName);
                    tr = DataAccess.ExecVal("select code from enterprise where serial=" + tr, DataName);
                    if (tr != "") p = tr;
                    // Without a linked parent account, nothing is created or linked.
                    if (p != "")
                    {
                        string Rserial = Item.SaveNew(p,Dictionary.GetProgLabel("account")+" " + Descx,"15","015"+Ref,"enterprise",DataName);
                        rt = Rserial;
                        DataAccess.Exec("update enterprise set acc=" + Serial + " where serial=" + Rserial, DataName);
                        DataAccess.Exec("update enterprise set acc=" + Rserial + " where serial=" + Serial, DataName);
                    }

                }
                
            }
        }
        /// <summary>
        /// Translates a report's captions in place by running PrepCells over the RepHeader, Header,
        /// Sumery and Footer cell lists.
        /// </summary>
        public static void PrepRep(printing.PrintReport pr)
        {
            PrepCells(pr.RepHeader);
            PrepCells(pr.Header);
            PrepCells(pr.Sumery);
            PrepCells(pr.Footer);
        }
        public static void PrepCells(List<printing.PrintCell> All)
        {
            for (int i = 0; i < All.Count; i++)
            {
                // Empty values are skipped so blank cells stay blank. Every other value is used as
                // a key for Dictionary.GetProgLabel and replaced by its result.
                if (All[i].Value != "")
                All[i].Value = Dictionary.GetProgLabel(All[i].Value);
            }
        }
        /// <summary>
        /// Adds Items of the given type to comb and selects the first entry. Items are appended to
        /// whatever comb already holds, so a refill needs the combo cleared first.
        /// </summary>
        public static void FillUnit(string type, ComboBox comb)
        {
            if (CurUser.Serial == "99999")
            {
                List<List<string>> data = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + type, DataName);
                for (int i = 1; i < data.Count; i++)
                {
                    Item item = new Item(data[i][0], data[i][1], data[i][2]);
                    comb.Items.Add(item);
                }
            }
            else
            {
                List<List<string>> data = DataAccess.ExecQuary("select id,descx from usetypes where type=" + type + " and serial=" + CurUser.Serial, UserName);
                for (int i = 1; i < data.Count; i++)
                {
                    // usetypes rows carry only id and descx, so id is used for both of the first
                    // two Item arguments.
                    Item item = new Item(data[i][0], data[i][0], data[i][1]);
                    comb.Items.Add(item);
                }
            }
            if (comb.Items.Count > 0) comb.SelectedIndex = 0;
        }
        /// <summary>
        /// Handler for RowsAdded that renumbers every row header from 1, so the numbers stay
        /// consecutive after inserts. Each event rewalks all rows; for example, adding the 100th
        /// row rewrites 100 headers.
        /// </summary>
        public static void Gser(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            for (int i = 0; i < g.Rows.Count; i++)
            {
                g.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
        /// <summary>
        /// Refreshes sprice for every distinct serial/prop pair with typed=2 in bal, using the
        /// database named one below TransName. The price comes from pinvd for the same item and
        /// prop there, or else from that database's bal sprice for the serial. A result of empty or
        /// "0" leaves the current sprice untouched.
        /// </summary>
        public static void UpdateStartPrice()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            // TransName must parse as an integer, and the other database's name is that number
            // minus one; for example, "12" gives "11".
            string op = (int.Parse(TransName) - 1).ToString();
            List<List<string>> Bals = DataAccess.ExecQuary("select distinct serial,prop from bal where typed=2", TransName);
            for (int i = 1; i < Bals.Count; i++)
            {
                string price = DataAccess.ExecVal("select price from pinvd where item=" +
                                    Bals[i][0] + " and prop=" + Bals[i][1], op);
                
                if ((price == "") | (price == "0"))
                {
                    // This fallback matches on serial only and ignores prop.
                    price = DataAccess.ExecVal("select sprice from bal where serial=" + Bals[i][0],op);
                }

                if ((price != "") & (price != "0"))
                {
                    DataAccess.Exec("update bal set sprice=" + price + " where serial=" + Bals[i][0] + 
                        " and prop=" + Bals[i][1], TransName);

                }
                m.label1.Text = (i).ToString() + "/" + Bals.Count.ToString();
                // DoEvents lets the Monitor form repaint its counter during the long loop.
                Application.DoEvents();
            }
            m.Close();
        }
        /// <summary>
        /// Returns true at once when Pass is empty. Otherwise it asks for a password in a modal
        /// dialog and returns true only on an exact, case-sensitive match, showing a localized
        /// error on a mismatch. Lang 0 selects Arabic text and any other value English.
        /// </summary>
        public static bool CheckPass(string Pass)
        {
            bool f = true;
            if (Pass != "")
            {
                string lm = "أدخل كلمة السر";
                if (Lang != 0) lm = "Enter Password";
                TextBox t = new TextBox();
                // t is handed to the dialog, and its Text is compared after ShowDialog returns.
                input i = new input(t, lm);
                i.ShowDialog();
                if (t.Text != Pass)
                {
                    f = false;
                    lm = "خطأ";
                    if (Lang != 0) lm = "Invalid";
                    MessageBox.Show(lm);
                }
            }
            return f;
        }
        /// <summary>
        /// Loads the three invoice passwords from the first row of passwords in UserName. When the
        /// table has no rows, the Passwords fields keep their previous values.
        /// </summary>
        public static void LoadPasswords()
        {
            List<List<string>> P = DataAccess.ExecQuary("select invprint,invlimit,inv45d from passwords", UserName);
            if (P.Count > 1)
            {
                Passwords.InvPrint = P[1][0];
                Passwords.InvLimit = P[1][1];
                Passwords.Inv45d = P[1][2];
            }
        }
        // Folder that the backup screen writes to and GetBackUpStatus looks in.
        public static string BackUpPath()
        {
            // Takes the first three characters of the startup path as the drive root and appends
            // the fixed folder name. For example, D:\Apps\Bin yields a folder under D:\. The
            // startup path must be at least three characters long.
            return System.Windows.Forms.Application.StartupPath.Substring(0, 3) + "CairoBackup\\";
        }
        /// <summary>
        /// Returns a localized message with the date of the most recent backup file found in
        /// BackUpPath, or a not-found message. For any DbType other than Access it returns an empty
        /// string.
        /// </summary>
        public static string GetBackUpStatus()
        {
            string m = "";
            if (DataAccess.DbType == "Access")
            {
                m = "NO Backup Found";
                if (Lang == 0) m = "لا توجد نسخة إحتياطي";
                DateTime last = DateTime.Now;
                string Location = BackUpPath();
                int c = 0;
                // Checks today and then each earlier day. c reaches 8 on the eighth check, so
                // eight dates, from today back to seven days ago, are tried before giving up.
                while (true)
                {
                    c++;
                    // File names join TransName, the day number and GetlMonthDesc of the month.
                    // For example, TransName "5" on day 3 gives "5_3", then that month text, then
                    // ".mdb". The year is not part of the name, so a file from the same day in
                    // another year also matches.
                    string Target = TransName + "_" + last.Day.ToString() + GetlMonthDesc(last.Month);
                    string to = Location + Target + ".mdb";
                    if (File.Exists(to))
                    {
                        m = " آحر إحتياطي " + last.ToShortDateString();
                        if (Lang != 0) m = "Last Backup " + last.ToShortDateString();
                        break;
                    }
                    if (c > 7)
                    {
                        break;
                    }
                    else
                    last = last.AddDays(-1);
                }
            }
            return m;
        }
        /// <summary>
        /// Lists enterprise Items of one type, or of two or three types joined by colons. A colon
        /// list always reads enterprise directly, whoever the user is. Without a colon, user serial
        /// "99999" reads enterprise and any other user reads that user's usetypes rows. Each Item
        /// uses the serial or id for both of its first two arguments and carries the row's type in
        /// Type.
        /// </summary>
        public static List<Item> GetIds(string Type)
        {
            List<Item> P = new List<Item>();
            // Example: "4:5" returns all type-4 rows and then all type-5 rows, each ordered by
            // serial. A third type is appended without ordering, and any further types are
            // ignored.
            if (Type.Contains(":"))
            {
                string[] Types=Type.Split(char.Parse(":"));
                List<List<string>> Pr = DataAccess.ExecQuary("select serial,descx,type from enterprise where type="+Types[0]+" order by serial", DataName);
                for (int i = 1; i < Pr.Count; i++)
                {
                    Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                    d.Type = Pr[i][2];
                    P.Add(d);
                }
                Pr = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + Types[1] + " order by serial", DataName);
                for (int i = 1; i < Pr.Count; i++)
                {
                    Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                    d.Type = Pr[i][2];
                    P.Add(d);
                }
                if (Types.Length > 2)
                {
                    Pr = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + Types[2], DataName);
                    for (int i = 1; i < Pr.Count; i++)
                    {
                        Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                        d.Type = Pr[i][2];
                        P.Add(d);
                    }
                }
            }
            else
            {
                if (CurUser.Serial == "99999")
                {
                    List<List<string>> Pr = DataAccess.ExecQuary("select serial,descx,type from enterprise where type=" + Type, DataName);
                    for (int i = 1; i < Pr.Count; i++)
                    {
                        Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                        d.Type = Pr[i][2];
                        P.Add(d);
                    }
                }
                else
                {
                    List<List<string>> Pr = DataAccess.ExecQuary("select id,descx,type from usetypes where serial=" + CurUser.Serial + " and type=" + Type, UserName);
                    for (int i = 1; i < Pr.Count; i++)
                    {
                        Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                        d.Type = Pr[i][2];
                        P.Add(d);
                    }
                }
            }
            return P;


        }
        /// <summary>
        /// Reads ref and descx from every row of the named table in database dbname. ref serves as
        /// both of the first two Item arguments, so no serial is carried.
        /// </summary>
        public static List<Item> GetIdsr(string table,string dbname)
        {
            List<Item> P = new List<Item>();
                List<List<string>> Pr = DataAccess.ExecQuary("select ref,descx from " + table, dbname);
                for (int i = 1; i < Pr.Count; i++)
                {
                    Item d = new Item(Pr[i][0], Pr[i][0], Pr[i][1]);
                    P.Add(d);
                }
            return P;
        }
        
        /// <summary>
        /// Lets the user pick an image file and loads it into p. Any exception is swallowed and p
        /// keeps its old image. That includes the one raised when the dialog is cancelled and
        /// FileName is still the *.Jpg pattern.
        /// </summary>
        public static void LoadPic(PictureBox p)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.DefaultExt = "*.Jpg";
            f.FileName = "*.Jpg";
            try
            {
                f.ShowDialog();
                p.Image = Image.FromFile(f.FileName);
            }
            catch (Exception){}
        }
        /// <summary>
        /// Returns the help entry whose Id attribute equals Id, with a localized Name and
        /// hyphen-joined help text. With no match it returns a HelpNode with nothing set. For Lang
        /// 0 the name comes from Aname and the text from the second child element; otherwise they
        /// come from Name and the first child.
        /// </summary>
        public static HelpNode GetHelpNode(string Id)
        {
            HelpNode n = new HelpNode();
            for (int i = 0; i < Help.DocumentElement.ChildNodes.Count; i++)
            {
                if (Help.DocumentElement.ChildNodes[i].Attributes["Id"].Value.ToString() == Id)
                {
                    if (Lang == 0) n.Name = Help.DocumentElement.ChildNodes[i].Attributes["Aname"].Value.ToString();
                    else n.Name = Help.DocumentElement.ChildNodes[i].Attributes["Name"].Value.ToString();
                    if (Lang != 0)
                    {
                        for (int h = 0; h < Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes.Count; h++)
                        {
                            // Value attributes are joined with "-"; for example, values Open, Save
                            // and Close give Open-Save-Close.
                            if (h == 0)
                                n.help = Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes[h].Attributes["Value"].Value.ToString();
                            else
                                n.help = n.help + "-" + Help.DocumentElement.ChildNodes[i].ChildNodes[0].ChildNodes[h].Attributes["Value"].Value.ToString();
                        }
                    }
                    else
                    {
                        for (int h = 0; h < Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes.Count; h++)
                        {
                            if (h == 0)
                                n.help = Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes[h].Attributes["Value"].Value.ToString();
                            else
                                n.help = n.help + "-" + Help.DocumentElement.ChildNodes[i].ChildNodes[1].ChildNodes[h].Attributes["Value"].Value.ToString();
                        }
                    }
                    // Only the first entry with a matching Id is used.
                    break;
                }
            }
            return n;
        }
        /// <summary>
        /// Fills in values left empty across the TransName invoice tables. Lines in sinvd and
        /// rsinvd with an empty or zero cost get cost = qty * price. Where it is empty, the pay
        /// column of pinv, rpinv, sinv and rsinv, and the type column of cashin and cashout, is set
        /// from the payee's enterprise type. Each table is read once into memory, then updated row
        /// by row by ref and id.
        /// </summary>
        public static void UpdateFast()
        {
            Monitor m = new Monitor();
            m.Show();
            m.TopMost = true;
            List<List<string>> Data = DataAccess.ExecQuary("select item,date,ref,id,cost from sinvd order by date", TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                // Only costs that are empty or "0" are recomputed. sinvd lines also need a
                // non-empty item and date, a check the rsinvd loop below does not make.
                if ((Data[i][4] == "") || (Data[i][4] == "0"))
                {
                    if ((Data[i][0] != "") & (Data[i][1] != ""))
                    {
                        m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                        // Price chain: first the current price for the item at the line's date. A
                        // "0" falls back to the average price, and an empty or "0" result then
                        // falls back to GetPPrice with an empty second argument. An empty final
                        // price leaves the line unchanged.
                        string price = Item.GetCurPrice(Data[i][0], Data[i][1]);
                        if (price == "0") price=Item.GetAvPrice(Data[i][0]);
                        if ((price == "") || (price == "0"))
                            price = Item.GetPPrice(Data[i][0], "");
                        if (price != "")
                            DataAccess.Exec("update sinvd set cost=qty*" + price + " where item=" + Data[i][0] + " and ref=" + Data[i][2] +
                                " and id=" + Data[i][3], TransName);
                    }
                }

            }
            // Return sales lines get the same price chain as sinvd, ordered by date as well.
            Data = DataAccess.ExecQuary("select item,date,ref,id,cost from rsinvd order by date", TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                if ((Data[i][4] == "") || (Data[i][4] == "0"))
                {
                    m.label1.Text = "Processing Invoices Ret. " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = Item.GetCurPrice(Data[i][0], Data[i][1]);                    
                    if (price == "0") price = Item.GetAvPrice(Data[i][0]);
                    if ((price == "") || (price == "0"))
                        price = Item.GetPPrice(Data[i][0], "");
                    if (price != "")
                        DataAccess.Exec("update rsinvd set cost=qty*" + price + " where item=" + Data[i][0] + " and ref=" + Data[i][2] +
                            " and id=" + Data[i][3], TransName);
                }

            }
            // In these loops, price holds the payee's enterprise type, copied into the header's
            // pay column only where pay is empty. A payee without an enterprise row gives an empty
            // value and is skipped.
            string other = "pinv";
            Data = DataAccess.ExecQuary("select ref,id,payee,pay from " + other , TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                
                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2],DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set pay=" + price  + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            other = "rpinv";
            Data = DataAccess.ExecQuary("select ref,id,payee,pay from " + other, TransName);
            for (int i = 1; i < Data.Count; i++)
            {

                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2], DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set pay=" + price + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            other = "sinv";
            Data = DataAccess.ExecQuary("select ref,id,payee,pay from " + other, TransName);
            for (int i = 1; i < Data.Count; i++)
            {

                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2], DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set pay=" + price + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            other = "rsinv";
            Data = DataAccess.ExecQuary("select ref,id,payee,pay from " + other, TransName);
            for (int i = 1; i < Data.Count; i++)
            {

                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Invoices " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2], DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set pay=" + price + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            // cashin and cashout keep this value in a column named type, which is bracketed in the
            // update.
            other = "cashin";
            Data = DataAccess.ExecQuary("select ref,id,payee,type from " + other, TransName);
            for (int i = 1; i < Data.Count; i++)
            {

                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Cashin " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2], DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set [type]=" + price + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            other = "cashout";
            Data = DataAccess.ExecQuary("select ref,id,payee,type from " + other, TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i][3] == "")
                {
                    m.label1.Text = "Processing Cashout " + i.ToString() + "/" + Data.Count.ToString(); m.Refresh();
                    string price = DataAccess.ExecVal("select type from enterprise where serial=" + Data[i][2], DataName);
                    if (price != "")
                        DataAccess.Exec("update " + other + " set [type]=" + price + " where ref=" + Data[i][0] +
                            " and id=" + Data[i][1], TransName);
                }
            }
            m.Close();
        }
        public static void Cal(object sender, EventArgs e)
        {
            Button b = (Button)sender;
        }
        /// <summary>
        /// Reformats dd with DateFormat. Input that DateTime.Parse rejects under the current
        /// culture yields today's date instead.
        /// </summary>
        public static string GetDate(string dd)
        {
            string d = DateTime.Now.ToString(DateFormat);
            try
            {
                d = DateTime.Parse(dd).ToString(DateFormat);
            }
            catch (Exception) { }
            return d;
        }
        /// <summary>
        /// Spells the whole-number part of Num in words, for up to nine digits, prefixed with the
        /// localized word for only. Num is cut into three-digit groups from the right, and each
        /// group is spelled by Fakat and joined with thousand and million words.
        /// </summary>
        public static string FakatAll(string Num)
        {
            
            // Decimals are dropped without rounding, so "1234.99" becomes "1234".
            if (Num.Contains("."))
                Num = Num.Split(char.Parse("."))[0];
            string All = "";
            List<string> ss = new List<string>();
            // Group order differs by length. With four to six digits, ss[0] holds the last three
            // and ss[1] the leading ones, so "12345" gives "345" and "12". With seven to nine
            // digits, ss runs from the leading group to the last, so "1000500" gives "1", "000",
            // "500". More than nine digits leaves ss empty, and only the prefix is returned.
            if (Num.Length <= 3)
            {
                ss.Add(Num);
            }
            else
                if ((Num.Length > 3) && (Num.Length < 7))
                {
                    ss.Add(Num.Substring(Num.Length - 3));
                    ss.Add(Num.Substring(0, Num.Length - 3));
                }
            if ((Num.Length > 6) && (Num.Length <= 9))
            {
                
                ss.Add(Num.Substring(0, Num.Length - 6));
                ss.Add(Num.Substring(Num.Length - 6, 3));
                ss.Add(Num.Substring(Num.Length - 3, 3));
            }
            string A = " ألف "; string M = " مليون ";
            // The thousand and million words are English only when Lang is 1, while the prefix
            // below is English for any Lang other than 0.
            if (Lang == 1)
            {
                A = " Thousand "; M = " Million ";
            }
            switch (ss.Count)
            {
                case 1:
                    All = Fakat(ss[0]);
                    break;
                case 2:
                    All = Fakat(ss[1]) + A + Fakat(ss[0]);
                    break;                
                case 3:

                        // A middle group of all zeros drops its thousand part, so "1000500"
                        // becomes Fakat("1"), the million word, then Fakat("500").
                        All = Fakat(ss[0]) + M + (ss[1].Trim(char.Parse("0")) != "" ? Fakat(ss[1]) + A : "") + Fakat(ss[2]);
                    break; 
            }
            if (Lang==0)
            All = "فقط " + All;
            else All="Only "+All;
            return All;
        }
        /// <summary>
        /// Spells a group of up to three digits by walking it right to left and joining the pieces.
        /// For each digit it asks the two-argument Fakat overload for the word at position c (1
        /// units, 2 tens, 3 hundreds). Arabic output joins with " و " and keeps units before tens;
        /// English joins with a space and puts each higher position in front.
        /// </summary>
        static string Fakat(string Num)
        {
            string f = "";
            int le = Num.Length;
            string And = " و ";
            if (Lang == 1) And = " ";
            int c = 1;
            // Digits beyond the third get c of 4 or more, match no case and are ignored. FakatAll
            // never passes more than three.
            for (int i = le; i > 0; i--)
            {
                switch (c)
                {
                    case 1:
                    case 2:
                        if (f != "")
                        {
                            string fg = Fakat(Num.Substring(i - 1, 1), c);
                            // A word that comes back empty adds nothing, so no dangling joiner
                            // appears.
                            if (fg != "")
                                f = Lang == 1 ? fg + " " + f : f + And + fg; 
                        }
                        else
                            f = Fakat(Num.Substring(i - 1, 1), c);
                        break;
                    case 3:
                        if (f !="")
                            f = Fakat(Num.Substring(i - 1, 1), c) + And + f;
                        else
                            f = Fakat(Num.Substring(i - 1, 1), c);
                        break;
                }
                c++;
            }
            // These replacements only match Arabic text, so English output passes through
            // unchanged. The general pattern "و عشرة" must run last. Run first, it would strip the
            // joiner from "واحد و عشرة" before the third pattern could match it.
            f = f.Replace("إثنين و عشرة", "إثنا عشر");
            f = f.Replace("إثنين عشرة", "إثنا عشر");
            f = f.Replace("واحد و عشرة", "إحدى عشر");
            f = f.Replace("و عشرة", "عشرة");
            return f;
        }
    }
}
