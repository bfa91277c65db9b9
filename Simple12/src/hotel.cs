/*
 * Creates a hotel database schema in Access and converts room status between numeric codes "0" to
 * "6", localized labels and fixed display strings. AlterDbase checks DataAccess.DbType and, only
 * for "Access", runs AlterAccess. AlterAccess sends one CREATE TABLE statement per table through
 * DataAccess.Exec against App.AlDataName. FillStatus and GetStatus build the same code-to-label
 * list. ParseStatusCode turns a code into a label, and ParseStatusDescx turns one of seven fixed
 * strings back into its code.
 */
using System.Data;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
    /// <summary>
    /// Holds static helpers only, so callers use it without creating an instance.
    /// </summary>
    public class hotel
    {
        /// <summary>
        /// Any DbType other than exactly "Access" makes this do nothing, so no tables are created
        /// for other back ends.
        /// </summary>
        public static void AlterDbase()
        {
            if (DataAccess.DbType == "Access")
                AlterAccess();
        }
        /// <summary>
        /// Runs the statements in a fixed order and does not check whether a table already exists.
        /// Every call sends its statement to DataAccess.Exec with the same App.AlDataName target.
        /// Column types use Access DDL: long, double, datetime, and text(n) for a string of at most
        /// n characters.
        /// </summary>
        public static void AlterAccess()
        { 
          DataAccess.Exec("create table utypes(ref long,descx text(150))", App.AlDataName);
          DataAccess.Exec("create table views(ref long,descx text(150))", App.AlDataName);
          DataAccess.Exec("create table rooms(ref long,descx text(150),utype long,uview long,build text(50),floor text(50),status long,keep long,arr datetime,dep datetime,sdate datetime,beds long,ext text(10),chkin long,comment text(250),section long)", App.AlDataName);
          DataAccess.Exec("create table services(ref long,descx text(150),price double)", App.AlDataName);
          // serial is an autoincrement column, so the database assigns its value on insert. The
          // brackets around [unit] quote that column name in Access SQL.
          DataAccess.Exec("create table reservations(ref long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),filled long,gcode text(50),curr long,rate double,breakfast double,lunch double,dinner double,stay double,stype long,rtype long,block long,comments text(150),segmentid text(50),guest long )", App.AlDataName);
          DataAccess.Exec("create table rcharge(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)", App.AlDataName);
          // rallow has exactly the same columns as rcharge, so a change to one layout usually
          // needs the same change in the other.
          DataAccess.Exec("create table rallow(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)", App.AlDataName);
          DataAccess.Exec("create table ptrans(ref long,edate datetime,funit text(50),fchkin long,tunit text(50),tchkin long,amount double,curr long,rate double,comments text(150),flag long)", App.AlDataName);
          DataAccess.Exec("create table paid(ref long,edate datetime,amount double,descx text(150),[unit] text(50),chkin long,comments text(150),typed long,quest long,curr long,rate double,flag long)", App.AlDataName);
          // nights has no ref column. Each row is keyed by edate and id and holds per-day counters
          // and revenue.
          DataAccess.Exec("create table nights(edate datetime,id long,house long,ooo long,hu long,compd long,vac long,av long,tpax long,hupax long,cpax long,stayo long,unexp long,noshow long,cancel long,arr long,dep long,revenue double,status long,ctime text(50))", App.AlDataName);
          DataAccess.Exec("create table guest(ref long,family text(50),fname text(150),name text(50),id long,bdate datetime,phone text(100),address text(250),agent long,company long,gtype long,profession long,nationality long,rtype long,segment text(50))", App.AlDataName);
          DataAccess.Exec("create table extends(ref long,[unit] text(50),odep datetime,ndep datetime)", App.AlDataName);
          DataAccess.Exec("create table deposit(ref long,edate datetime,guest long,descx text(150),comments text(250),chkin long,amount double,typed long,[unit] text(50),paidin long)", App.AlDataName);
          // chkin repeats most of the reservations columns and adds resref, leave, voucher and
          // timed. It also has its own autoincrement serial.
          DataAccess.Exec("create table chkin(ref long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),resref long,leave long,gcode text(50),voucher long,curr long,rate double,timed text(50),breakfast double,lunch double,dinner double,rtype long,stay double,comments text(250),segmentd text(50),guest long,stype long)", App.AlDataName);
          // Here serial is a plain long rather than autoincrement, so whatever inserts the row
          // must supply the value.
          DataAccess.Exec("create table chkind(ref long,arr datetime,dep datetime,service long,qty long,price double,total double,gcode text(50),serial long)", App.AlDataName);
          DataAccess.Exec("create table rment(ref long,descx text(150))", App.AlDataName);
          DataAccess.Exec("create table nationals(ref long,descx text(150))", App.AlDataName);
          DataAccess.Exec("create table company(ref long,descx text(150))", App.AlDataName);
          DataAccess.Exec("create table agent(ref long,descx text(150))", App.AlDataName);
        }
        /// <summary>
        /// Appends seven entries in code order 0 to 6 to the combo's existing items without
        /// clearing them, so calling it twice duplicates the list. Each Item gets the code twice
        /// plus a label fetched through Dictionary.GetProgLabell.
        /// </summary>
        public static void FillStatus(System.Windows.Forms.ComboBox comb)
        {
         Item it=new Item("0","0", Dictionary.GetProgLabell("busy"));
         comb.Items.Add(it);          
         it = new Item("1","1", Dictionary.GetProgLabell("vacant"));
         comb.Items.Add(it);
         it = new Item("2","2", Dictionary.GetProgLabell("complementary"));
         comb.Items.Add(it);
         it = new Item("3","3", Dictionary.GetProgLabell("outoforder"));
         comb.Items.Add(it);
         it = new Item("4","4", Dictionary.GetProgLabell("stayover"));
         comb.Items.Add(it);
         it = new Item("5","5", Dictionary.GetProgLabell("houseusetemp"));
         comb.Items.Add(it);
         it = new Item("6","6", Dictionary.GetProgLabell("houseuseper"));
         comb.Items.Add(it);         
        }
        /// <summary>
        /// Builds the same seven entries as FillStatus in a new list. Change both methods together
        /// to keep the codes and labels matched.
        /// </summary>
        public static List<Item> GetStatus()
        {
         List<Item>its=new List<Item>();
         Item it=new Item("0","0", Dictionary.GetProgLabell("busy"));
         its.Add(it);          
         it = new Item("1","1", Dictionary.GetProgLabell("vacant"));
         its.Add(it);
         it = new Item("2","2", Dictionary.GetProgLabell("complementary"));
         its.Add(it);
         it = new Item("3","3", Dictionary.GetProgLabell("outoforder"));
         its.Add(it);
         it = new Item("4","4", Dictionary.GetProgLabell("stayover"));
         its.Add(it);
         it = new Item("5","5", Dictionary.GetProgLabell("houseusetemp"));
         its.Add(it);
         it = new Item("6","6", Dictionary.GetProgLabell("houseuseper"));
         its.Add(it);          
         return its;
        }
        /// <summary>
        /// Looks up the label through Dictionary.GetProgLabel, a different method from the
        /// GetProgLabell used by the list builders. For example, "4" yields the label for key
        /// "stayover". null, "7" or " 4" match no case and return an empty string.
        /// </summary>
        public static string ParseStatusCode(string status)
        {
         string res = "";
         switch (status)
         {
          case "0":
               res = QuaneNix.Dictionary.GetProgLabel("busy");
               break;
          case "1":
               res = QuaneNix.Dictionary.GetProgLabel("vacant");
               break;
          case "2":
               res = QuaneNix.Dictionary.GetProgLabel("complementary");
               break;
          case "3":
               res = QuaneNix.Dictionary.GetProgLabel("outoforder");
               break;
          case "4":
               res = QuaneNix.Dictionary.GetProgLabel("stayover");
               break;
          case "5":
               res = QuaneNix.Dictionary.GetProgLabel("houseusetemp");
               break;
          case "6":
               res = QuaneNix.Dictionary.GetProgLabel("houseuseper");
               break;
          }
          return res;
         }
        /// <summary>
        /// Reverse lookup from seven fixed display strings to the codes "0" to "6". A C# string
        /// switch matches exactly and ordinally, so any other text, including null, returns an
        /// empty string.
        /// </summary>
        public static string ParseStatusDescx(string status)
        {
         string res = "";
         switch (status)
         {
          case "مشعولة":
               res = "0";
               break;
          case "خالية":
               res = "1";
               break;
          case "مجاملة":
               res = "2";
               break;
          case "خارج العمل":
               res = "3";
               break;
          case "مد إقائمة":
               res = "4";
               break;
          case "إشعالية عمل مؤقت":
               res = "5";
               break;
          case "إشعالية عمل دائم":
               res = "6";
               break;
          }
          return res;
         }
        }
} 
