/*
 * Builds the SQL schema the program needs by sending fixed DDL statements, one after another, to
 * several named databases. Single create and alter statements go through DataAccess.Exec. Batches
 * of new columns are gathered in a List<Field> and passed to AlterTable together with a table name
 * and a database name. The one list variable lCols is reused across batches. Some batches start
 * from a new list, while others keep growing the old one, so a later table receives every column
 * of the earlier batch plus the new ones. The method returns nothing and keeps no state of its own
 * between calls; all that persists is what the databases hold.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    public partial class App
    {
        /// <summary>
        /// Builds and widens the schema across several databases: DataName, TransName, UserName,
        /// AlDataName, SchoolName, PrnName, "pictures", and the names formed by prefixing
        /// "requests" or "refs" to TransName. Every statement is issued on every call, with no
        /// existence check in this method other than for the serial columns of the note detail
        /// tables. So on a database that is already set up, most creates
        /// and adds meet an object that already exists. Whether that stops start-up depends on how
        /// DataAccess.Exec and AlterTable handle a failing statement. Statements run strictly in
        /// the order written, and each one goes to the database named by its second argument. A
        /// table with the same name in two databases is two separate tables and needs its own
        /// statements.
        /// </summary>
        public static void AlterSql()

        {


            // timeg has two integer keys. serx is an identity that SQL Server fills on insert, and
            // serial is a plain int whose value the inserting code must supply. An insert must
            // leave serx out of its column list unless IDENTITY_INSERT is switched on for timeg;
            // otherwise SQL Server rejects the row.
            DataAccess.Exec("create table timeg(serx int identity,serial int,edate datetime,descx nvarchar(250),s1 float,s2 float,e1 float,e2 float,gpss1 nvarchar(200),gpse1 nvarchar(200),flag int)", TransName);

            // missions uses the same split as timeg: an assigned serx and a caller-supplied
            // serial. hour and hours are separate int columns. The emp column it also needs is
            // added by a separate alter further down, not by this create.
            DataAccess.Exec("create table missions(serx int identity,serial int,edate datetime,descx nvarchar(250),hour int,hours int,flag int)", TransName);

            // SQL Server runs an ALTER TABLE ADD with several columns as one statement, so if any
            // of the four already exists, none of them is added. serx is added as an identity, and
            // a table may hold only one identity column, so this also needs overtime to have none
            // yet. When SQL Server adds an identity to a table that already has rows, it numbers
            // those rows as part of the add.
            DataAccess.Exec("alter table overtime add serx int identity,edate datetime,descx nvarchar(250),flag int", TransName);

            // descx and workers are text columns and pic is an image column. T-SQL will not
            // compare these large-object types with = or use them in ORDER BY or GROUP BY without
            // a cast, so queries on auths must treat them as whole values.
            DataAccess.Exec("create table auths(serial int identity,endate datetime,authid int,atype int,reason nvarchar(500),sdate datetime,edate datetime,descx text,workers text,unit nvarchar(300),flag int,emp int,pic image,rdate datetime)", TransName);
            // This auths goes to DataName and has a different set of columns from the TransName
            // auths just above. The two are separate tables, so a query gets the layout of
            // whichever database it runs against.
            DataAccess.Exec("create table auths(serial int identity,atype int,phone nvarchar(50),descx nvarchar(100),company nvarchar(250),title nvarchar(250),email nvarchar(100),zip nvarchar(50))", DataName);

            // teckers has an identity serial and four contact columns. Inserts supply only phone,
            // descx, email and zip, and SQL Server numbers the rows.
            DataAccess.Exec("create table teckers(serial int identity,phone nvarchar(50),descx nvarchar(100),email nvarchar(100),zip nvarchar(50))", DataName);

            // offerreq and the three tables after it declare id and ref as plain ints with no
            // identity and no key. Every row's numbering therefore comes from the inserting code,
            // and the database does not stop two rows from sharing the same id and ref.
            DataAccess.Exec("create table offerreq(id int,ref int,edate datetime,person int,comment nvarchar(250))", TransName);
            DataAccess.Exec("create table offerreqd(id int,ref int,rid int,rref int,item int,iref nvarchar(50),descx nvarchar(100),qty float)", TransName);
            DataAccess.Exec("create table offerreqs(id int,ref int,supp int,descx nvarchar(100))", TransName);
            // No column in offersuppd has a default, so a row inserted without done or ordref
            // holds NULL there, not zero. Code that sums or compares these columns has to allow
            // for NULL.
            DataAccess.Exec("create table offersuppd(id int,ref int,item int,supp int,price float,qty float,done int,ordref int)", TransName);

            // Each of these three statements adds emp to a different TransName table. Because they
            // are separate statements, an emp column that already exists on one table does not
            // stop the other two from getting it.
            DataAccess.Exec("alter table vac add emp int", TransName);
            DataAccess.Exec("alter table missions add emp int", TransName);
            DataAccess.Exec("alter table overtime add emp int", TransName);

            // types keys rows on a plain ref int with no unique constraint, so duplicate ref
            // values are not refused. type is bracketed here, and a query may name it with or
            // without brackets.
            DataAccess.Exec("create table types(ref int,descx nvarchar(100),[type] int)",DataName);
            // tecket takes serial from SQL Server, while ref is nvarchar(20) text rather than a
            // number, so ref values compare and sort as strings. memo is a text column and cannot
            // be tested with = in a WHERE clause.
            DataAccess.Exec("create table tecket(serial int identity,edate datetime,emp int,phone nvarchar(20),descx nvarchar(100),ref nvarchar(20),owner int,renter int,cat int,memo text,flag int,cdate datetime)", TransName);
            // tecketd repeats several tecket columns under an assigned serx plus a plain serial
            // int, the same pattern as timeg. serial here holds whatever the inserting code
            // writes.
            DataAccess.Exec("create table tecketd(serx int identity,serial int,edate datetime,emp int,phone nvarchar(20),descx nvarchar(100),memo text,flag int,rdate datetime)", TransName);

            // days and rdate are added in separate statements, so one already being present does
            // not block the other. The email and answer pair below shares one statement, so those
            // two are added together or not at all.
            DataAccess.Exec("alter table tecket add days int", TransName);
            DataAccess.Exec("alter table tecket add rdate datetime", TransName);
            DataAccess.Exec("alter table tecket add email nvarchar(50),answer text", TransName);
            // bids keeps monthly, deposit and raise as float, which stores approximate binary
            // values. rentser and boked are plain ints with no default, so rows inserted without
            // them hold NULL.
            DataAccess.Exec("create table bids(serial int identity,edate datetime,sales int,sdescx nvarchar(100),descx nvarchar(100),ref nvarchar(20),monthly float,deposit float,raise float,flag int,rentser int,boked int)", TransName);

            // runits is widened by three statements: auth, rnt and vac together, then act alone,
            // then six float columns together. Each statement succeeds or fails as one unit, so an
            // existing year1 would keep year2 through service from being added too.
            DataAccess.Exec("alter table runits add auth int,rnt int,vac int",DataName);
            DataAccess.Exec("alter table runits add act int", DataName);
            DataAccess.Exec("alter table runits add year1 float,year2 float,year3 float,year4 float,year5 float,service float", DataName);
            // points and unitr key their rows by ref as nvarchar(20) text. unitrd repeats unitr's
            // columns with an identity serial added, so unitrd rows get a database-assigned number
            // and unitr rows do not.
            DataAccess.Exec("create table points(ref nvarchar(20),points nvarchar(250))", DataName);
            DataAccess.Exec("create table unitr(ref nvarchar(20),sdate datetime,actd nvarchar(100),renter int,descx nvarchar(100),amount float,rentser int)", DataName);
            DataAccess.Exec("create table unitrd(serial int identity,ref nvarchar(20),sdate datetime,actd nvarchar(100),renter int,descx nvarchar(100),amount float,rentser int)", DataName);

            // type and date are bracketed so that SQL Server reads them as column names. chkno is
            // text, so check numbers keep any leading zeros and compare as strings.
            DataAccess.Exec("create table chkpay(id int,ref int,[type] int,descx nvarchar(100),amount float,[date] datetime,chkno nvarchar(100),bank int)", DataName);

            // fileobj is an image column and bal is a text column; neither can be compared with =
            // or sorted. start and limit are not reserved words in T-SQL, so they work without
            // brackets.
            DataAccess.Exec("create table nenterprise(serial int identity,typed int,cid int,pid nvarchar(100),code nvarchar(100),ref nvarchar(100),descx nvarchar(200),comment nvarchar(250),pprice float,sprice float,flag int,fileobj image,bal text,start float,limit float,stax float,payee int)", DataName);
            //ns
            DataAccess.Exec("create table nrequests(serial int identity,edate datetime,etime nvarchar(50),ref nvarchar(50),phone nvarchar(50),descx nvarchar(100),address nvarchar(250),branch int,bname nvarchar(100),comment nvarchar(250),status int,flag int,fileobj image)", "requests" + TransName);

            // noffers and noffersd go to the database named by "requests" in front of TransName,
            // the same one as nrequests above, and apart from the plain TransName tables. reqser
            // is a plain int; the schema puts no constraint tying it to an nrequests serial.
            DataAccess.Exec("create table noffers(serial int identity,edate datetime,etime nvarchar(50),phone nvarchar(50),descx nvarchar(100),total float,amount float,flag int,reqser int)", "requests" + TransName);
            // In noffersd, serial is a plain int, not an identity. Detail rows carry whatever
            // serial the inserting code gives them, and one serial may appear on many rows.
            DataAccess.Exec("create table noffersd(serial int,icode nvarchar(50),descx nvarchar(100),item int,price float,qty float,total float)", "requests" + TransName);


            // norders and nordersd go to TransName itself, not to the requests database, even
            // though they share column names such as ref, phone and icode with the request tables.
            // alld is a text column.
            DataAccess.Exec("create table norders(serial int identity,edate datetime,etime nvarchar(50),ref nvarchar(50),phone nvarchar(50),descx nvarchar(100),address nvarchar(250),qty float,total float,delivery float,branch int,bname nvarchar(100),comment nvarchar(250),status int,flag int,deliv int,alld text)", TransName);
            // nordersd declares serial as a plain int with no key, so the schema allows many
            // detail rows with the same serial.
            DataAccess.Exec("create table nordersd(serial int,ref nvarchar(50),edate datetime,phone nvarchar(50),icode nvarchar(50),descx nvarchar(100),item int,price float,qty float,total float)", TransName);

            // ndaily gets its ref from SQL Server, while ndailyd declares ref as a plain int that
            // the inserting code must fill. In ndailyd, rate is an int, so it can hold only whole
            // numbers, and SQL Server drops the fraction when it converts a decimal value to int.
            DataAccess.Exec("create table ndaily(ref int identity,edate datetime,comment nvarchar(250),debit float,credit float,alld text)", TransName);
            DataAccess.Exec("create table ndailyd(ref int,edate datetime,etime nvarchar(50),branch int,acc int,debit float,credit float,descx nvarchar(150),comment nvarchar(250),code nvarchar(50),curr int,rate int,bref int,brid int)", TransName);

            // npinv, nrpinv, nsinv and nrsinv below share one header layout, column for column,
            // each with ref as an identity. Each create stands alone, so a column added to one of
            // them is not added to the other three.
            DataAccess.Exec("create table npinv(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,store int,ordref int,total float,disc float,stax float,dtax float,amount float,qty float,descx nvarchar(150),comment nvarchar(250),phone nvarchar(50),curr int,rate float,bref int,exref int,latlon nvarchar(100),delivery int,alld text)",TransName);
            // npinvd and its three sibling detail tables share one layout. ref is a plain int
            // there, so a detail row holds whatever ref the inserting code writes.
            DataAccess.Exec("create table npinvd(ref int,edate datetime,etime nvarchar(50),sales int,branch int,payee int,item int,price float,qty float,total float,disc float,stax float,descx nvarchar(150),iref nvarchar(50),phone nvarchar(50),curr int,rate float,store int,bref int)", TransName);


            // nrpinv has the same header layout as npinv but its own identity counter. The ref
            // values of npinv and nrpinv are counted separately, so the same number can appear in
            // both tables.
            DataAccess.Exec("create table nrpinv(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,store int,ordref int,total float,disc float,stax float,dtax float,amount float,qty float,descx nvarchar(150),comment nvarchar(250),phone nvarchar(50),curr int,rate float,bref int,exref int,latlon nvarchar(100),delivery int,alld text)", TransName);
            // nrpinvd has the same detail layout as npinvd, with ref again a plain int filled by
            // the inserting code.
            DataAccess.Exec("create table nrpinvd(ref int,edate datetime,etime nvarchar(50),sales int,branch int,payee int,item int,price float,qty float,total float,disc float,stax float,descx nvarchar(150),iref nvarchar(50),phone nvarchar(50),curr int,rate float,store int,bref int)", TransName);



            // nsinv repeats the header layout. Its identity ref starts at 1 on its own, with no
            // link to the counters of npinv or nrpinv.
            DataAccess.Exec("create table nsinv(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,store int,ordref int,total float,disc float,stax float,dtax float,amount float,qty float,descx nvarchar(150),comment nvarchar(250),phone nvarchar(50),curr int,rate float,bref int,exref int,latlon nvarchar(100),delivery int,alld text)", TransName);
            // nsinvd has the same detail layout as npinvd; store and bref are plain ints with no
            // default.
            DataAccess.Exec("create table nsinvd(ref int,edate datetime,etime nvarchar(50),sales int,branch int,payee int,item int,price float,qty float,total float,disc float,stax float,descx nvarchar(150),iref nvarchar(50),phone nvarchar(50),curr int,rate float,store int,bref int)", TransName);


            // nrsinv is the fourth copy of the header layout, with its own identity ref.
            DataAccess.Exec("create table nrsinv(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,store int,ordref int,total float,disc float,stax float,dtax float,amount float,qty float,descx nvarchar(150),comment nvarchar(250),phone nvarchar(50),curr int,rate float,bref int,exref int,latlon nvarchar(100),delivery int,alld text)", TransName);
            // nrsinvd is the fourth copy of the detail layout; its ref is a plain int.
            DataAccess.Exec("create table nrsinvd(ref int,edate datetime,etime nvarchar(50),sales int,branch int,payee int,item int,price float,qty float,total float,disc float,stax float,descx nvarchar(150),iref nvarchar(50),phone nvarchar(50),curr int,rate float,store int,bref int)", TransName);



            // ncashin and ncashout share one layout with an identity ref. checks is
            // nvarchar(2000), so SQL Server will not store a value longer than 2000 characters
            // there in full.
            DataAccess.Exec("create table ncashin(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,phone nvarchar(50),descx nvarchar(150),amount float,curr int,rate float,ptype int,checks nvarchar(2000),comment nvarchar(250),bref int,exref int)", TransName);

            // ncashout is a separate table from ncashin with its own identity counter, so ref
            // numbers in the two tables can overlap.
            DataAccess.Exec("create table ncashout(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payee int,phone nvarchar(50),descx nvarchar(150),amount float,curr int,rate float,ptype int,checks nvarchar(2000),comment nvarchar(250),bref int,exref int)", TransName);

            // nmonyt pairs columns by a trailing f or t, as in payeef and payeet, phonef and
            // phonet, descf and desct. Each row holds a single amount, curr and rate.
            DataAccess.Exec("create table nmonyt(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,payeef int,payeet int,phonef nvarchar(50),phonet nvarchar(50),descf nvarchar(100),desct nvarchar(100),amount float,curr int,rate float,comment nvarchar(250),bref int,exref int)", TransName);
            // ntrans pairs storef and storet around one item with its price, qty and total. ref is
            // an identity.
            DataAccess.Exec("create table ntrans(ref int identity,edate datetime,etime nvarchar(50),sales int,branch int,storef int,storet int,item int,price float,qty float,total float,comment nvarchar(250),bref int,exref int)", TransName);

            // The loop runs for i from 1 through 9 and stops when i reaches 10. It builds nine
            // numbered copies of each of seven tables, 63 creates in all. For i = 3, the first
            // statement creates nsinv3 in the database named by "refs" in front of TransName. No
            // table numbered 10 or above is created here.
            for (int i = 1; i < 10; i++)
            {
                // Every numbered table has the same four columns: an identity ref, uid, etime and
                // a text alld. Each is a separate table with its own identity counter starting at
                // 1, so ref 1 exists once per table.
                DataAccess.Exec("create table nsinv" + i.ToString() + "(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table nrsinv" + i.ToString() + "(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table npinv" + i.ToString() + "(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table nrpinv" + i.ToString() + "(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table ncashin" + i.ToString () +"(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table ncashout"+i.ToString ()+"(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
                DataAccess.Exec("create table nmonyt"+i.ToString ()+"(ref int identity,uid int,etime nvarchar(50),alld text)", "refs" + TransName);
            }


        //project contracts
            DataAccess.Exec("create table projcontracts(id int,ref int identity,[date] datetime,descx nvarchar(250),sdate datetime,edate datetime,payee int,pdesc nvarchar(100),total float,stax float,atax float,dtax float,amount float,curr int,rate float)", DataName);
            // projcontracts, created just above, makes ref its identity and leaves id to the
            // inserting code. projcontractsd declares both id and ref as plain ints, so its rows
            // carry whatever values the inserting code writes. Both tables go to DataName.
            DataAccess.Exec("create table projcontractsd(id int,ref int,sdate datetime,edate datetime,payee int,code nvarchar(100),item int,descx nvarchar(250),workd nvarchar(250),qty float,price float,total float,curr int,rate float)", DataName);
            // apartchk takes serial from SQL Server; the doubled space before int does not matter
            // to the parser. The pay columns payref, payid, payamt and paydate sit beside ddate
            // and amount in the same row.
            DataAccess.Exec("create table apartchk(serial  int identity,ref int,payee int,pdescx nvarchar(100),uref nvarchar(50),userial int,ddate datetime,amount float,chkno nvarchar(100),proj int,payref int,payid int,payamt float,paydate datetime)", DataName);
            // apartd has no identity and no key. Every column is a plain value, so rows are told
            // apart only by what the inserting code writes.
            DataAccess.Exec("create table apartd(ref int,payee int,pdescx nvarchar(100),uref nvarchar(50),userial int,item int,descx nvarchar(100),amount float,proj int)", DataName);
            // Like projcontracts, apart makes ref the identity and leaves id as a plain int.
            // instcount is an int and instval is a float.
            DataAccess.Exec("create table apart(id int,ref int identity,edate datetime,payee int,pdescx nvarchar(100),uref nvarchar(50),userial int,pref nvarchar(50),pserial int,descx nvarchar(250),meters float,price float,total float,addval float,amount float,deposit float,final float,instcount int,instval float,proj int)",DataName);
            
            // uref and payee go to projects in one statement, so if projects already has either,
            // neither is added.
            DataAccess.Exec("alter table projects add uref nvarchar(50),payee int",DataName);
            // phased gets seven columns in one statement. Because the statement is atomic, an
            // existing uref on phased also keeps typed, meters, estimate, actual and price from
            // being added.
            DataAccess.Exec("alter table phased add uref nvarchar(50),payee int,typed nvarchar(50),meters float,estimate float,actual float,price float",DataName);

            // clientitem has serial as a plain int and ref as nvarchar(50) text, with no key
            // declared.
            DataAccess.Exec("create table clientitem(serial int,ref nvarchar(50),descx nvarchar(100),client int)", DataName); 
        //chat 
        
            DataAccess.Exec("create table messages(topic nvarchar(100),owner int,message nvarchar(250),flag int,edate datetime)", UserName);

            // topics goes to DataName, while messages just above goes to UserName. The two share
            // topic and owner columns but sit in different databases, so a query joining them must
            // name each database.
            DataAccess.Exec("create table topics(topic nvarchar(100),owner int,descx nvarchar(100),message nvarchar(250),flag int,seen int)",DataName);

            // meetattend keys on a plain ref int plus ownerd. Neither column is unique, so one ref
            // can have many attendance rows.
            DataAccess.Exec("create table meetattend(ref int,ownerd int,comment nvarchar(300),edate datetime)", DataName);
            // meetings holds one descx per ref; ref is not declared unique.
            DataAccess.Exec("create table meetings(ref int,descx nvarchar(300),edate datetime)",DataName);
            // meetingsd adds ser next to ref, so several rows can share a ref and differ by ser.
            DataAccess.Exec("create table meetingsd(ref int,ser int,descx nvarchar(300),edate datetime)",DataName);
            DataAccess.Exec("create table(ref int,owner int ,comment nvarchar(250))",DataName);

            // votes stores ref, ser and vote with no key, so the database does not refuse a second
            // row for the same ref and ser.
            DataAccess.Exec("create table votes(ref int,ser int,vote int)", DataName);

            // unitauth takes serial from SQL Server, while ref is nvarchar(50) text.
            DataAccess.Exec("create table unitauth(serial int identity,edate datetime,ref nvarchar(50),owner int,descx nvarchar(150),flag int)", DataName);
            
            //timer
            DataAccess.Exec("alter table custb add edate datetime",DataName);

            // ddate is added on its own, separately from edate above. cancel and cdate below share
            // one statement.
            DataAccess.Exec("alter table custb add ddate datetime", DataName);

            // cancel and cdate are added together, so an existing cancel column keeps cdate from
            // being added in this statement as well.
            DataAccess.Exec("alter table custb add cancel int,cdate datetime", DataName);

            // The four bank columns are added in one statement, so all four appear together or
            // none do.
            DataAccess.Exec("alter table custb add bank nvarchar(100),swift nvarchar(50),iban nvarchar(50),rout nvarchar(50)", DataName);

            // news is created with three columns, and the alter below widens it. On a newly
            // created table, that alter finds neither fname nor typed and adds both. memo is a
            // text column.
            DataAccess.Exec("create table news(serial int identity,edate datetime,memo text)", DataName);

            // fname and typed travel together in one statement.
            DataAccess.Exec("alter table news add fname nvarchar(100),typed int", DataName);

            // rights is nvarchar(250), so a longer value is not stored in full.
            DataAccess.Exec("alter table custb add rights nvarchar(250)", DataName);

            // pterms is created without serial or flag. The alter below adds serial as an
            // identity, which SQL Server accepts because this create declares no other identity
            // column.
            DataAccess.Exec("create table pterms(id int,ref int,descx nvarchar(100),payee int,pdesc nvarchar(100),amount float,edate datetime,ptype int,curr int,rate float,yeard int,chkno nvarchar(100))",DataName);

            // prepnote goes to DataName and brackets date; raw and dep are floats.
            DataAccess.Exec("create table prepnote(id int,ref int,[date] datetime,sales int,raw float,dep float)",DataName);

            // prepnoted goes to TransName while prepnote goes to DataName, so a query joining the
            // two must name each database.
            DataAccess.Exec("create table prepnoted(id int,ref int,[date] datetime,sitem int,sref nvarchar(50),sdesc nvarchar(150),sqty float,sprice float,stotal float,sstore int,ditem int,dref nvarchar(50),ddesc nvarchar(150),dqty float,dprice float,dtotal float,dstore float,dep float)",TransName);

            // If pterms already has rows when serial is added as an identity, SQL Server numbers
            // them during the add.
            DataAccess.Exec("alter table pterms add serial int identity,flag int", DataName);

            // flag is added to contractdue alone; the contractDue create further down has no flag
            // column.
            DataAccess.Exec("alter table contractdue add flag int", DataName);

            // rents brackets no names and keeps money columns total, amount, insure, discv, staxv,
            // ataxv and dtaxv as float.
            DataAccess.Exec("create table rents(id int,ref int,descx nvarchar(250),sdate datetime,edate datetime,payee int,pdesc nvarchar(150),total float,amount float,insure float,actd nvarchar(100),ptype int,discv float,curr int,rate float,staxv float,ataxv float,dtaxv float)",DataName);
            // rentsd is created with seven columns and then widened by the alters below: ptype,
            // then curr with rate, then serial as an identity.
            DataAccess.Exec("create table rentsd(id int,ref int,descx nvarchar(250),payee int,pdesc nvarchar(150),amount float,edate datetime)",DataName);
            DataAccess.Exec("alter table rentsd add ptype int",DataName);
            DataAccess.Exec("alter table rentsd add curr int,rate float",DataName);
            DataAccess.Exec("alter table rentsd add curr int,rate float", DataName);
            // serial is added as an identity. The rentsd create declares none, so this becomes the
            // table's only identity column, and any existing rows are numbered during the add.
            DataAccess.Exec("alter table rentsd add serial int identity", DataName);

            // contractDue has the same seven starting columns as rentsd and is widened in the same
            // steps: ptype, curr with rate, then an identity serial.
            DataAccess.Exec("create table contractDue(id int,ref int,descx nvarchar(250),payee int,pdesc nvarchar(150),amount float,edate datetime)",DataName);
            DataAccess.Exec("alter table contractDue add ptype int", DataName);
            DataAccess.Exec("alter table contractDue add curr int,rate float", DataName);
            // As with rentsd, serial becomes contractDue's only identity column, because its
            // create declares none.
            DataAccess.Exec("alter table contractDue add serial int identity", DataName);

            // unitchg takes serx from SQL Server; runit is nvarchar(20) text.
            DataAccess.Exec("create table unitchg(serx int identity,runit nvarchar(20),edate datetime,owner int,descx nvarchar(100),comment nvarchar(250))", DataName);

            // itemplan keys on a plain serial int; months is a float.
            DataAccess.Exec("create table itemplan(serial int,months float,sdate datetime,edate datetime,ptype int)", TransName);
            // colorpic goes to the database literally named pictures, not to a database held in
            // one of the name fields. pic is an image column.
            DataAccess.Exec("create table colorpic(serial int,color int,pic image)", "pictures");
            // This runits declares serial as a plain int and ref as nvarchar(20). ownerx is added
            // right after as a text column, and floor later as nvarchar(100).
            DataAccess.Exec("create table runits(serial int,ref nvarchar(20),typed nvarchar(50),owner int,descx nvarchar(100),area nvarchar(5),meters float,price float,total float)",DataName);
            DataAccess.Exec("alter table runits add ownerx text",DataName);
            // renters keys on a plain serial and a text ref, with no identity.
            DataAccess.Exec("create table renters(serial int,ref nvarchar(20),descx nvarchar(100),phone nvarchar(50),ctc nvarchar(100))",DataName);
            // comunit is widened below with insure and bname. It has no identity column, and
            // serial is a plain int.
            DataAccess.Exec("create table comunit(serial int,descx nvarchar(100),typed nvarchar(50),renter int,actd nvarchar(100),sdate datetime,edate datetime,meters float,price float,comment nvarchar(250))",DataName);
            // comunitd lists owners and meters per serial; one serial can have many rows.
            DataAccess.Exec("create table comunitd(serial int,ref nvarchar(20),owner int,descx nvarchar(100),meters float)",DataName);
            // comunitdd holds dated amounts per serial with a payee and ptype, with no key
            // declared.
            DataAccess.Exec("create table comunitdd(serial int,descx nvarchar(250),payee int,pdesc nvarchar(150),amount float,edate datetime,ptype int)",DataName);
            // cashbox brackets type and date. The alters below add item alone and then bank
            // through flag as one five-column group.
            DataAccess.Exec("create table cashbox(id int,type int,ref int,[date] datetime,amount float,comunit int,runit nvarchar(20),renter int,owner int,descx nvarchar(100),comment nvarchar(250))",DataName);
            DataAccess.Exec("alter table comunit add insure float",DataName);
            DataAccess.Exec("alter table cashbox add item int",DataName);
            // These five columns are added in one statement, so an existing bank column would keep
            // chkno, ddate, pdate and flag from being added too.
            DataAccess.Exec("alter table cashbox add bank int,chkno nvarchar(100),ddate datetime,pdate datetime,flag int",DataName);
            // floor is added to runits after ownerx; each has its own statement.
            DataAccess.Exec("alter table runits add floor nvarchar(100)",DataName);
            DataAccess.Exec("alter table comunit add bname nvarchar(100)",DataName);
            DataAccess.Exec("alter table unitr add bname nvarchar(100)",DataName);
            DataAccess.Exec("create table colorpic(serial int,color int,pic image)", "pictures");
            // T-SQL keywords are not case-sensitive, so Create works the same as create. sizecolor
            // takes serial from SQL Server.
            DataAccess.Exec("Create table sizecolor(serial int identity,typed int,descx nvarchar(100))", DataName);
            // unitrel links serialf to serialt with a qty. No key is declared, so the same pair
            // can be stored more than once.
            DataAccess.Exec("Create table unitrel(serialf int,serialt int,qty float)", DataName);

            //actc

           DataAccess.Exec("create table plcfg(id int,serial int,descx nvarchar(100),acc int,m1 float,m2 float,m3 float,m4 float,m5 float,m6 float,m7 float,m8 float,m9 float,m10 float,m11 float,m12 float)",DataName);

            //first time
            DataAccess.Exec("create table itypes(serial int,descx nvarchar(100))", DataName);

            //salesprocess
            DataAccess.Exec("create table salesord(id int,ref int,edate datetime,payee int,phone nvarchar(50),pdesc nvarchar(100),descx text,amount float,pydate datetime,pyamount float,pycode nvarchar(50),bank int,prdate datetime,pramount float,prcode nvarchar(50),supp int,cdate datetime,camount float,ccode nvarchar(50),company int,address nvarchar(250),country nvarchar(50),comment nvarchar(250),flag int)", TransName);


            //s2
            DataAccess.Exec("create table visitors(serial int identity,edate datetime,descx nvarchar(100),phone nvarchar(50),id nvarchar(50),email nvarchar(100),specs nvarchar(100),workd nvarchar(100),keyd text,flag int)", UserName);
            // connectd maps a plain serial to acc and descx, with no key.
            DataAccess.Exec("create table connectd(serial int,acc int,descx nvarchar(100))",DataName);

            //specs
            DataAccess.Exec("create table brands(serial int identity,descx nvarchar(100))", AlDataName);

            // spgroup holds percentd as a float next to an identity serial.
            DataAccess.Exec("create table spgroup(serial int identity,descx nvarchar(100),percentd float)", AlDataName);

            // spitem carries spgroup as a plain int, so the database does not check that the value
            // exists in spgroup.
            DataAccess.Exec("create table spitem(serial int identity,spgroup int,descx nvarchar(200),qty float,comment nvarchar(250))", AlDataName);

            // brandcars has an identity serial; ref is nvarchar(50) text and bgroup is a plain
            // int.
            DataAccess.Exec("create table brandcars(serial int identity,ref nvarchar(50),bgroup int,descx nvarchar(100))", AlDataName);

            // brandcardets has its own identity serial, and brand, car and spgroup are plain ints
            // with no constraints.
            DataAccess.Exec("create table brandcardets(serial int identity,brand int,car int,cardesc nvarchar(100),spgroup int,item int,pno nvarchar(50),descx nvarchar(100),qty float,price float,specs nvarchar(200))", AlDataName);

            // pcarinv goes to TransName while its detail pcarinvd goes to AlDataName, so a query
            // that joins them must name each database.
            DataAccess.Exec("create table pcarinv(id int,ref int,typed int,[date] datetime,store int,payee int,pdesc nvarchar(100),total float,staxp float,staxv float,amount float,comment nvarchar(250),curr int,rate float)", TransName);

            // pcarinvd numbers its rows with an identity serial and also holds id and ref as plain
            // ints from the inserting code.
            DataAccess.Exec("create table pcarinvd(serial int identity,id int,ref int,edate datetime,payee int,car int,pno nvarchar(50),descx nvarchar(100),model int,price float,comment nvarchar(250),yeard int,flag int,sell int)", AlDataName);

            // carproc goes to AlDataName with id and ref as plain ints and no identity.
            DataAccess.Exec("create table carproc(id int,ref int,edate datetime,car int,cartype int,pno nvarchar(50),descx nvarchar(100),model int,typed int,pprice float,total float,expenses float,amount float)", AlDataName);

            // carprocd puts its identity on serno in the middle of the column list. Column
            // position has no effect on how SQL Server numbers identity values.
            DataAccess.Exec("create table carprocd(id int,ref int,edate datetime,car int,cartype int,pno nvarchar(50),model int,item int,barcode nvarchar(50),descx nvarchar(100),price float,serno int identity,specs nvarchar(200),invno int,sprice float)", AlDataName);

            // scarinv has the same header columns as pcarinv, goes to TransName, and its detail
            // scarinvd goes to AlDataName.
            DataAccess.Exec("create table scarinv(id int,ref int,typed int,[date] datetime,store int,payee int,pdesc nvarchar(100),total float,staxp float,staxv float,amount float,comment nvarchar(250),curr int,rate float)", TransName);

            // scarinvd numbers its rows with an identity serial, while id and ref are plain ints.
            DataAccess.Exec("create table scarinvd(serial int identity,id int,ref int,edate datetime,payee int,item int,descx nvarchar(100),price float,comment nvarchar(250),yeard int)", AlDataName);

            // ainv is created without dtaxv, ataxv or acc; the two alters below add them.
            DataAccess.Exec("create table ainv(id int,ref int,typed int,serial int,serx int,[date] datetime,store int,payee int,pdesc nvarchar(100),total float,staxp float,staxv float,amount float,comment nvarchar(250),curr int,rate float)", TransName);
            // dtaxv and ataxv share one statement, so they are added together or not at all.
            DataAccess.Exec("alter table ainv add dtaxv float,ataxv float",TransName);
            // acc is added in its own statement, separately from the two tax columns above.
            DataAccess.Exec("alter table ainv add acc int",TransName);


            // rginv and ginv share one header layout in TransName, with type and date bracketed.
            DataAccess.Exec("create table rginv(id int,ref int,typed int,[type] int,[date] datetime,store int,payee int,pdesc nvarchar(100),total float,staxp float,staxv float,amount float,comment nvarchar(250),curr int,rate float)", TransName);
            // rginvd brackets type, date, prop and unit so that SQL Server reads them as column
            // names. batch and expire are added by the next statement.
            DataAccess.Exec("create table rginvd(id int,ref int,typed int,[type] int,[date] datetime,store int,payee int,item int,descx nvarchar(100),price float,qty float,total float,bonus float,[prop] int,[unit] int,curr int,rate float)", TransName);
            // batch and expire are added together in one statement.
            DataAccess.Exec("alter table rginvd add batch nvarchar(50),expire datetime", TransName);

            // ginv repeats the rginv header layout as a separate table.
            DataAccess.Exec("create table ginv(id int,ref int,typed int,[type] int,[date] datetime,store int,payee int,pdesc nvarchar(100),total float,staxp float,staxv float,amount float,comment nvarchar(250),curr int,rate float)", TransName);
            // ginvd repeats the rginvd detail layout, with its own batch and expire added below.
            DataAccess.Exec("create table ginvd(id int,ref int,typed int,[type] int,[date] datetime,store int,payee int,item int,descx nvarchar(100),price float,qty float,total float,bonus float,[prop] int,[unit] int,curr int,rate float)", TransName);
            // batch and expire are added together to ginvd, as they were to rginvd.
            DataAccess.Exec("alter table ginvd add batch nvarchar(50),expire datetime", TransName);
          

                // hotels goes to AlDataName with a plain serial and text ref. The price columns
                // esingle, edouble, nsingle and ndouble are floats.
                DataAccess.Exec("create table hotels(serial int,ref nvarchar(50),descx nvarchar(100),disc float,phone nvarchar(100),esingle float,edouble float,nsingle float,ndouble float)", AlDataName);
            // This clients, in AlDataName, is a separate table from the clients created later in
            // DataName, which has different columns.
            DataAccess.Exec("create table clients(serial int,ref nvarchar(50),descx nvarchar(100),disc float,phone nvarchar(100))", AlDataName);
            // authority has the same five columns as clients in AlDataName.
            DataAccess.Exec("create table authority(serial int,ref nvarchar(50),descx nvarchar(100),disc float,phone nvarchar(100))", AlDataName);
            DataAccess.Exec("alter table authority add serial int", AlDataName);

                // speciality, confnames and hotelnames are ref-and-description lists keyed on a
                // plain ref int.
                DataAccess.Exec("create table speciality(ref int,descx nvarchar(100))", AlDataName);
                DataAccess.Exec("create table confnames(ref int,descx nvarchar(100))", AlDataName);
             // confspec adds serial next to ref, so one serial can group several ref entries.
             DataAccess.Exec("create table confspec(serial int,ref int,descx nvarchar(100))", AlDataName);
            // hotelnames is a separate list from hotels above; nothing in the schema links them.
            DataAccess.Exec("create table hotelnames(ref int,descx nvarchar(100))", AlDataName);
            // conferences takes serial from SQL Server, and conf and speciality are plain ints.
            // picture is added later as an image column.
            DataAccess.Exec("create table conferences(serial int identity,status int,conf int,speciality int,ref nvarchar(50),descx nvarchar(500),sdate datetime,edate datetime,early datetime,rooms int)",AlDataName);
            // confact holds aim as text; fees1 and fees2 are floats.
            DataAccess.Exec("create table confact(serial int identity,conf int,typed int,code nvarchar(50),descx nvarchar(150),edate datetime,duration nvarchar(100),venue nvarchar(100),modorator int,director int,aim text,audiance nvarchar(250),fees1 float,fees2 float)",AlDataName);
            // confactchar and confactlect both use an identity serx, with serial and conf as plain
            // ints.
            DataAccess.Exec("create table confactchar(serx int identity,serial int,conf int,typed int,stype int,doctor int,descx nvarchar(100))",AlDataName);
            // duration is nvarchar(100) text here, not a number, so it sorts as a string.
            DataAccess.Exec("create table confactlect(serx int identity,serial int,conf int,typed int,stype int,duration nvarchar(100),title nvarchar(250),speakers nvarchar(100),visitor int)",AlDataName);
            // confreg gives each row a price between sdate and edate per serial and conf.
            DataAccess.Exec("create table confreg(serx int identity,serial int,conf int,curr int,descx nvarchar(100),sdate datetime,edate datetime,price float)",AlDataName);
            // confacc holds two purchase and two sale prices per hotel row, plus a rooms count.
            DataAccess.Exec("create table confacc(serx int identity,serial int,conf int,curr int,hotel int,descx nvarchar(100),pprice1 float,pprice2 float,sprice1 float,sprice2 float,rooms int)",AlDataName);
            // confitems is a simple priced list with an identity serx.
            DataAccess.Exec("create table confitems(serx int identity,descx nvarchar(100),price float)",AlDataName);

            // picture is added as an image column, so it cannot be compared or sorted in queries.
            DataAccess.Exec("alter table conferences add picture image", AlDataName);
            // confcom has an identity serx; ctype and otype are plain ints.
            DataAccess.Exec("create table confcom(serx int identity,serial int,ctype int,otype int,title nvarchar(100),ref nvarchar(100),visitor int,descx nvarchar(250))",AlDataName);
            // conflectchk keeps stime and etime as floats, while many other tables in this method
            // keep etime as nvarchar(50) text.
            DataAccess.Exec("create table conflectchk(serx int,visitor int,vname nvarchar(100),lect int,lectdesc nvarchar(200),edate datetime,stime float,etime float,cert int)",AlDataName);
            // This visitors goes to AlDataName and is separate from the UserName visitors created
            // earlier. The alter further down widens only this one.
            DataAccess.Exec("create table visitors(serial int,ref nvarchar(50),descx nvarchar(100),nationality int,title nvarchar(100),address nvarchar(255),speciality int,stype int,authority int,phone nvarchar(100),mobile nvarchar(100),id nvarchar(50),email nvarchar(100))",AlDataName);
            // visitorqual holds many qualification rows per serial under an identity serx.
            DataAccess.Exec("create table visitorqual(serx int identity,serial int,descx nvarchar(250))",AlDataName);
            // confsub keeps fees, totals and company as floats and nights as an int. arrival and
            // departure are datetime.
            DataAccess.Exec("create table confsub(serx int identity,edate datetime,serial int,descx nvarchar(100),nationality int,conf int,curr int,rate float,reg int,rtype int,regfees float,hotel int,acc int,atype int,accfees float,workshopfees float,total float,staxv float,amount float,company float,cover float,roomd nvarchar(50),nights int,arrival datetime,departure datetime,net int,nametag int)",AlDataName);
            // confsubd has serx as a plain int, not an identity, so its values come from the
            // inserting code.
            DataAccess.Exec("create table confsubd(serx int,serial int,descx nvarchar(100),visitor int,conf int,price float,curr int,rate float)", AlDataName);
            // confpay takes serial from SQL Server, and conf and visitor are plain ints.
            DataAccess.Exec("create table confpay(serial int identity,conf int,visitor int,edate datetime,total float,amount float,curr int,rate float,company int,comment nvarchar(250))", AlDataName);
            // netser, keyd, flag and message are added to the AlDataName visitors in one
            // statement; keyd is a text column.
            DataAccess.Exec("alter table visitors add netser int,keyd text,flag int,message nvarchar(250)", AlDataName);

            // contracts in DataName holds amounts as float and brackets date. The alters below add
            // months, ptype, sdate and edate, then acc.
            DataAccess.Exec("create table contracts(id int,ref int,[date] datetime,descx nvarchar(250),payee int,pdesc nvarchar(100),total float,amount float,discv float,curr int,rate float,staxv float,ataxv float,dtaxv float,comment nvarchar(250))", DataName);
            // contractsd tracks done as a float next to qty, so partial completion can be stored.
            DataAccess.Exec("create table contractsd(id int,ref int,[date] datetime,payee int,curr int,rate float,serial int,iref nvarchar(50),idesc nvarchar(250),qty float,price float,labour float,total float,done float,ddate datetime)", DataName);
            DataAccess.Exec("alter table contracts add months float,ptype int,sdate datetime,edate datetime", DataName);
            // acc is added on its own, after the four-column group above.
            DataAccess.Exec("alter table contracts add acc int", DataName);

            // trust and trustd key on plain serial and ref ints with no identity.
            DataAccess.Exec("create table trust(serial int,ref int,curr int,rate float,bank int,amount float,flag int)",DataName);
            // trustd stores the rate of each period in the intrest column as a float between sdate
            // and edate.
            DataAccess.Exec("create table trustd(serial int,ref int,sdate datetime,edate datetime,intrest float,curr int,rate float,bank int,comment nvarchar(200),amount float,flag int)",DataName);
            // gpsd pairs gpint with a description; the logger table below carries the same two
            // column names.
            DataAccess.Exec("create table gpsd(gpint int,gpdesc nvarchar(200))", DataName);
            // acclink numbers rows with an identity ser, while serial is a plain int.
            DataAccess.Exec("create table acclink(ser int identity,serial int,code nvarchar(100),descx nvarchar(100))", DataName);
            // actassign goes to TransName with an identity ser; estimate is a float.
            DataAccess.Exec("create table actassign(ser int identity,admin int,actcode nvarchar(100),actdesc nvarchar(200),serial int,descx nvarchar(255),sdate datetime,edate datetime,estimate float,comment nvarchar(250),status int)", TransName);
            // actlog has ser as a plain int, so its value comes from the inserting code; hours,
            // shours and ehours are floats.
            DataAccess.Exec("create table actlog(ser int,serial int,admin int,actcode nvarchar(100),actdesc nvarchar(200),edate datetime,hours float,shours float,ehours float,comment nvarchar(250))", TransName);
            // logger has an identity ser and stores gps as nvarchar(100) text.
            DataAccess.Exec("create table logger(ser int identity,serial int,edate datetime,gps nvarchar(100),gpint int,gpdesc nvarchar(200),etime float,comment nvarchar(250),typed int)", TransName);

            // dinv, dinvd and dinvs go to TransName; only dinvs has an identity, placed last as
            // serial.
            DataAccess.Exec("create table dinv(id int,ref int,code nvarchar(50),[date] datetime,payee int,carrier int,supp int,area int,address nvarchar(250),captain int,pprice float,sprice float,status int,invid int,invref int)", TransName);
            DataAccess.Exec("create table dinvd(id int,ref int,descx nvarchar(250),weight float,cost float,comment nvarchar(250))", TransName);
            // dinvs places its identity serial at the end of the column list.
            DataAccess.Exec("create table dinvs(id int,ref int,descx nvarchar(250),edate datetime,invid int,invref int,serial int identity)", TransName);

            // orders has no key column at all; every row is told apart only by its values.
            DataAccess.Exec("create table orders(flag int,typed int,edate datetime,etime nvarchar(50),address nvarchar(250),name nvarchar(100),phone nvarchar(50),grpname nvarchar(50),icode nvarchar(50),item nvarchar(250),price float,qty float,total float,cnt int,rcnt int)",TransName);

            // itemkeys maps text keyd values to icode and serial.
            DataAccess.Exec("create table itemkeys(keyd nvarchar(50),icode nvarchar(50),serial int)", DataName);
            // licpay keeps keyd as nvarchar(50) text next to cnt and amount.
            DataAccess.Exec("create table licpay(serial int,edate datetime,paydets nvarchar(250),flag int,cnt int,amount float,keyd nvarchar(50))", DataName);
            //itemc
            DataAccess.Exec("create table itemcd(serial int identity,ref int,id int,[date] datetime,qty float,item int,store int,typed int,prop int)", TransName);
            // price and total are added to itemcd together in one statement.
            DataAccess.Exec("alter table itemcd add price float,total float", TransName);
            // amount is added to itemc, which is not created in this method.
            DataAccess.Exec("alter table itemc add amount float",TransName);

            //itemreq
            DataAccess.Exec("create table itemreq(id int,ref int,edate datetime,person int,used nvarchar(250),approved int)",TransName);
            // itemreqd holds dref and flag as plain ints with no default, so rows inserted without
            // them hold NULL.
            DataAccess.Exec("create table itemreqd(id int,ref int,person int,edate datetime,item int,qty float,dref int,flag int)", TransName);


            // webreq goes to UserName with an identity serial and a text descx.
            DataAccess.Exec("create table webreq(serial int identity,descx text,typed int,flag int,edate datetime)", UserName); 
            //create enterprise
            DataAccess.Exec("create table enterprise(serial int identity,status int,ref nvarchar(50),edate datetime,pid nvarchar(50),code nvarchar(50),descx nvarchar(250),[type] int)", "pictures");
            //create banks
            DataAccess.Exec("create table activ(ref int,descx nvarchar(50),disc float)", DataName);
            // banks and bankb are ref-and-description lists; bankb adds a bank column.
            DataAccess.Exec("create table banks(ref int,descx nvarchar(50))", DataName);
            DataAccess.Exec("create table bankb(bank int,ref int,descx nvarchar(50))", DataName);
            // periods is another ref-and-description list in DataName.
            DataAccess.Exec("create table periods(ref int,descx nvarchar(50))",DataName);
            // checks and checksh share one layout column for column; year is bracketed.
            DataAccess.Exec("create table checks(chkno nvarchar(50),bank int,bankb int,edate datetime,taxs int,curr int,amount float,ddate datetime,tt int,[year] int,company int)",DataName);
            // checksh is a separate table from checks, so rows in one are not seen in the other.
            DataAccess.Exec("create table checksh(chkno nvarchar(50),bank int,bankb int,edate datetime,taxs int,curr int,amount float,ddate datetime,tt int,[year] int,company int)", DataName);
            // This clients in DataName has address, stat, fileno, regno and activ, unlike the
            // AlDataName clients.
            DataAccess.Exec("create table clients(ref int,descx nvarchar(100),address nvarchar(200),stat int,fileno nvarchar(50),regno nvarchar(50),activ int)",DataName);
            // taxs stores an address next to ref and descx.
            DataAccess.Exec("create table taxs(ref int,descx nvarchar(100),address nvarchar(200))",DataName);
            // transactions and transh share one layout. xxx is a plain int column name as written.
            DataAccess.Exec("create table transactions(ref int,edate datetime,client int,stat int,total float,disc float,disct nvarchar(100),taxp float,taxv float,amount float,curr int,net float,ttype int,invoice nvarchar(50),xxx int,company int)",DataName);
            // transh is the second copy of the transactions layout, kept as its own table.
            DataAccess.Exec("create table transh(ref int,edate datetime,client int,stat int,total float,disc float,disct nvarchar(100),taxp float,taxv float,amount float,curr int,net float,ttype int,invoice nvarchar(50),xxx int,company int)", DataName);
           

           
           
           

            // keyd, bind, ruled and sysd are added to an enterprise table in DataName in one
            // statement. The enterprise created earlier went to the pictures database instead, so
            // this alter works on a different table.
            DataAccess.Exec("alter table enterprise add keyd nvarchar(250),bind nvarchar(50),ruled int,sysd int", DataName);
           
            // From here on, many column batches go through AlterTable instead of raw alter
            // statements. Each call receives a table name, a list of Field entries that each pair
            // a column name with its SQL type text, and a database name.
            List<Field> lCols = new List<Field>();
            lCols.Add(new Field ("nox","int"));
            // monyt gets nox here; a second batch further down adds five more columns to the same
            // table.
            AlterTable("monyt", lCols, TransName);

            // lCols points at a new list before each unrelated batch. If the new list were left
            // out, the previous batch's columns would be passed again to the next table.
            lCols = new List<Field>();
            lCols.Add(new Field("name", "nvarchar(50)"));
            // serial is passed with the type int identity, so pictures gets a database-numbered
            // serial only if it holds no other identity column.
            lCols.Add(new Field("serial", "int identity"));
            AlterTable("pictures", lCols, "pictures");

            lCols = new List<Field>();
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            // monyr receives serial as an identity together with curr and rate; descx is added to
            // monyr further down in its own batch.
            lCols.Add(new Field("serial", "int identity"));
            AlterTable("monyr", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("cfg", "nvarchar(2000)"));
            lCols.Add(new Field("stime", "float"));
            lCols.Add(new Field("etime", "float"));
            lCols.Add(new Field("mbin", "nvarchar(50)"));
            // person in UserName receives four columns here, and guest and store in a later batch.
            AlterTable("person", lCols, UserName);

            // serhist stores serial as nvarchar(100) text, while serx is the identity.
            DataAccess.Exec("create table serhist(serx int identity,pid nvarchar(100),brand int,supp int,item int,serial nvarchar(100),pdate datetime,pref nvarchar(50),client int,sdate datetime,sref nvarchar(50),psdate datetime,pedate datetime)", DataName);
            // tankd gets serial as a plain int.
            DataAccess.Exec("alter table tankd add serial int", DataName);
           
            //gl
            DataAccess.Exec("create table goldb(pid nvarchar(100),code nvarchar(100),serial int,store int,snum int,sweight float,num int,weight float,price float,total float)",TransName);
            // goldd numbers rows with an identity serx; serial here is a plain int.
            DataAccess.Exec("create table goldd(serx int identity,id int,ref int,typed int,serial int,store int,code nvarchar(50),num int,weight float,price float,inv int,invid int,invtype int)",TransName);
            // goldinvd has id and ref as plain ints with no key.
            DataAccess.Exec("create table goldinvd(id int,ref int,typed int,edate datetime,item int,descx nvarchar(250),store int,num int,weight float,price float,total float,payee int)",TransName); 
            //exp
                DataAccess.Exec("create table currprice(brand int,curr int,edate datetime,rate float,mprice float,bprice float)", DataName);
            //cm
            DataAccess.Exec("create table mentwarn(serial nvarchar(50),item int,idescx nvarchar(100),payee int,pdescx nvarchar(100),start datetime,tdate datetime,period int,ptype int,days int,flag int,nums int,serx int identity(1,1))", DataName);
            // id, ref, typed and yeard are added to mentwarn in one statement. mentwarn's serial
            // is nvarchar(50) text, while its identity is serx.
            DataAccess.Exec("alter table mentwarn add id int,ref int,typed int,yeard int",DataName);

            //insure
            DataAccess.Exec("create table install(serial int identity(1,1),ref1 int,ref2 int,[sdate] datetime,value int,deposit int,interest int,[month] int,payee int,monthly int)", TransName);
            // expired and expiredr share one layout, with month and day bracketed and std as
            // nvarchar(20).
            DataAccess.Exec("create table expired(id int,ref int,[date] datetime,[month] int,[day] int,std nvarchar(20),store int,item int,descx nvarchar(150),qty float,price float,total float,comment nvarchar(250),prop int,unit int)",TransName);
            // expiredr is a separate table from expired.
            DataAccess.Exec("create table expiredr(id int,ref int,[date] datetime,[month] int,[day] int,std nvarchar(20),store int,item int,descx nvarchar(150),qty float,price float,total float,comment nvarchar(250),prop int,unit int)",TransName);
            // expiry numbers rows with identity(1,1), so the first row gets 1 and each later row
            // one more. sold is a float beside qty.
            DataAccess.Exec("create table expiry(serial int identity(1,1),store int,id int,ref int,typed int,item int,qty float,edate datetime,sold float,batch nvarchar(50))",TransName);
			// guids, actlist, actguids, jobacts and depjobs all go to UserName with no identity.
			DataAccess.Exec("create table guids(serial int,descx nvarchar(250))", UserName);
            DataAccess.Exec("create table actlist(unit int,serial int,descx nvarchar(250))", UserName);
			DataAccess.Exec("create table actguids(serial int,gid int,descx nvarchar(250))", UserName);
            // jobacts starts with two columns; code, descx and hours are added two statements
            // below.
            DataAccess.Exec("create table jobacts(serial int,serx int)", UserName);
            DataAccess.Exec("create table depjobs(serial int,serx int,qty int)", UserName);
            // The three jobacts columns are added in one statement.
            DataAccess.Exec("alter table jobacts add code nvarchar(100),descx nvarchar(250),hours float", UserName);
            // actlist, created just above in UserName, receives pid, code and hours in one batch.
            lCols = new List<Field>();
            lCols.Add(new Field("pid", "nvarchar(100)"));
            lCols.Add(new Field("code", "nvarchar(100)"));
            lCols.Add(new Field("hours", "float"));

            AlterTable("actlist", lCols, UserName);
            // pointcfg holds descx as a text column; five int columns are added by the batch
            // below.
            DataAccess.Exec("create table pointcfg(serial int,points int,descx text,done int)", DataName);

            
            lCols = new List<Field>();
            lCols.Add(new Field("curapp", "int"));
            lCols.Add(new Field("total", "int"));
            lCols.Add(new Field("paid", "int"));
            lCols.Add(new Field("cnt", "int"));
            lCols.Add(new Field("monthv", "int"));

            // All five pointcfg columns are declared int, including total and paid, so these
            // columns hold only whole numbers.
            AlterTable("pointcfg",lCols ,DataName);
            // tokens stores token and payer as nvarchar(250) text, and value as a float.
            DataAccess.Exec("create table tokens(token nvarchar(250),payer nvarchar(250),value float,edate datetime)",DataName);
            

            // usetypes has type unbracketed, which T-SQL allows because type is not a reserved
            // word; sysx is added further down.
            DataAccess.Exec("create table usetypes(serial int,id int,descx nvarchar(100),type int,stype int,sys int)",UserName);

            // projdata, projdatad and projitems go to DataName and share ref, id and typed as
            // plain ints.
            DataAccess.Exec("create table projdata(ref int,id int,typed int,sdate datetime,edate datetime,descx nvarchar(250),payee int,amount float,qty float)",DataName);
            // projdatad puts its identity(1,1) on serx at the end of the column list.
            DataAccess.Exec("create table projdatad(ref int,id int,typed int,code nvarchar(50),descx nvarchar(250),total float,qty float,serx int identity(1,1))", DataName);
            // projitems has serx as a plain int, not an identity.
            DataAccess.Exec("create table projitems(ref int,id int,typed int,serx int,item int,descx nvarchar(250),qty float,price float,total float,comment nvarchar(250))", DataName);

            // The same two-entry list goes to projdatad and to projitems, so each gets totald and
            // qtyd; the list does not change between the two calls.
            lCols = new List<Field>();
            lCols.Add(new Field("totald", "float"));
            lCols.Add(new Field("qtyd", "float"));

            AlterTable("projdatad", lCols, DataName);
            AlterTable("projitems", lCols, DataName);

            lCols = new List<Field>();
            lCols.Add(new Field("per", "float"));

            // After per is sent to subjectsd in SchoolName, lCols is replaced on the same line,
            // and the new list holds only maxd, which goes to degrees in TransName.
            AlterTable("subjectsd", lCols, SchoolName); lCols = new List<Field>();
            lCols.Add(new Field("maxd", "float"));

            AlterTable("degrees", lCols, TransName);

            // archive, task, taskd and docs go to the pictures database, each with an
            // identity(1,1) serial; fileobj is an image column.
            DataAccess.Exec("create table archive(id int,ref int,serial int identity(1,1),descx nvarchar(255),edate datetime,fileobj image,sid nvarchar(50),ftype nvarchar(10),yeard nvarchar(10))", "pictures");

            // task brackets flag, read and type; fperson and tperson are plain ints.
            DataAccess.Exec("create table task(id int,ref int,serial int identity(1,1),sdate datetime,edate datetime,subject nvarchar(255),payee int,pdesc nvarchar(50),[flag] int,[read] int,fperson int,tperson int,[type] int,finish int,cdate datetime,rdate datetime,rtime nvarchar(50) )", "pictures");

            // taskd repeats part of the task layout with its own identity serial.
            DataAccess.Exec("create table taskd(id int,ref int,serial int identity(1,1),sdate datetime,edate datetime,descx nvarchar(255),[flag] int,[read] int,fperson int,tperson int)", "pictures");
            // docs holds a file in fileobj with descx limited to 50 characters.
            DataAccess.Exec("create table docs(id int,ref int,descx nvarchar(50),edate datetime,[type] int,serial int identity(1,1),fileobj image)", "pictures");

            DataAccess.Exec("create table passwords(invprint nvarchar(20),invlimit nvarchar(20),inv45d nvarchar(20))", UserName);
            // testgroups, tests and testdets go to AlDataName, keyed on plain ref ints.
            DataAccess.Exec("create table testgroups(ref int,descx nvarchar(100))", AlDataName);
            DataAccess.Exec("create table tests(ref int,descx nvarchar(100),lab int,grp int,price float)", AlDataName);
            // testdets keeps startv and endv as nvarchar(100) text, so range bounds compare as
            // strings, not numbers.
            DataAccess.Exec("create table testdets(ref int,serial int,descx nvarchar(100),startv nvarchar(100),endv nvarchar(100),comment nvarchar(250),xcor int,ycor int)", AlDataName);
            // request and requestd go to TransName; edate is added to requestd further down.
            DataAccess.Exec("create table request(ref int,lab int,patient int,pdesc nvarchar(100),doctor int,edate datetime,phone nvarchar(100),address nvarchar(250),total float,discv float,amount float,person int,flag int)", TransName);
            DataAccess.Exec("create table requestd(ref int,lab int,test int,descx nvarchar(100),price float,flag int)", TransName);
            // samples holds barcode as nvarchar(50) text with plain int links to request and rlab.
            DataAccess.Exec("create table samples(ref int,lab int,edate datetime,patient int,pdesc nvarchar(100),doctor int,company int,test int,tdesc nvarchar(100),barcode nvarchar(50),person int,request int,rlab int,res int)", AlDataName);
            // testres holds report as ntext, which T-SQL will not compare with = or sort.
            DataAccess.Exec("create table testres(ref int,lab int,barcode nvarchar(100),patient int,pdesc nvarchar(100),test int,tdesc nvarchar(100),doctor int,company int,person int,sdate datetime,rdate datetime,report ntext)", AlDataName);
            // testresd stores each result value in vald as nvarchar(100) text.
            DataAccess.Exec("create table testresd(ref int,lab int,serial int,descx nvarchar(100),vald nvarchar(100),comment nvarchar(250))", AlDataName);
            // edate is added to requestd alone.
            DataAccess.Exec("alter table requestd add edate datetime", TransName);
            // invbonus and cinvbonus are created without item, and the alter after each adds it.
            DataAccess.Exec("create table invbonus(ref int,id int,b1 float,b2 float,b3 float)", TransName);
            DataAccess.Exec("alter table invbonus add item int", TransName);
            // cinvbonus has the three bonus columns of invbonus plus cb.
            DataAccess.Exec("create table cinvbonus(ref int,id int,b1 float,b2 float,b3 float,cb float)", TransName);
            DataAccess.Exec("alter table cinvbonus add item int", TransName);


            //subscribe

             DataAccess.Exec("create table suppbonus(supp int,typed int,item int,m1 float,m2 float,m3 float,m4 float,m5 float,m6 float,m7 float,m8 float,m9 float,m10 float,m11 float,m12 float)",TransName);

            // macprog goes to DataName; grp is added by the batch below.
            DataAccess.Exec("create table macprog(serial int,serx int,descx nvarchar(100),sessions int,price float,total float,duration int,intervald int)", DataName);
            // subscribed brackets date and holds mac and prog as plain ints.
            DataAccess.Exec("create table subscribed(id int,ref int,[date] datetime,mac int,prog int,descx nvarchar(100),sessid int,flag int)", TransName);
            // mdets goes to AlDataName with body measurements as floats keyed by serial and date.
            DataAccess.Exec("create table mdets(serial int,[date] datetime,weight float,length float,arc1 float,arc2 float,arc3 float,larg float,rarg float,lleg float,rleg float,lbob float,rbob float)",AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("grp", "int"));
            // macprog gets grp as a plain int.
            AlterTable("macprog", lCols, DataName);
           

            //cleaning
            DataAccess.Exec("create table cleanoptions(ref int,descx nvarchar(100),descy nvarchar(100))",DataName);
            // cleanway and cleanitem repeat the three-column layout of cleanoptions.
            DataAccess.Exec("create table cleanway(ref int,descx nvarchar(100),descy nvarchar(100))", DataName);
            DataAccess.Exec("create table cleanitem(ref int,descx nvarchar(100),descy nvarchar(100))", DataName);
            // itemway prices each item and wayd pair; no key stops duplicate pairs.
            DataAccess.Exec("create table itemway(item int,wayd int,price float)", DataName);
            // custoptions links cust to opref with no key, so the same pair can repeat.
            DataAccess.Exec("create table custoptions(cust int,opref int)", DataName);
            
            // clean brackets date and time and keeps times as nvarchar(50) text next to the
            // datetime columns.
            DataAccess.Exec("create table clean(ref int,id int,[date] datetime,[time] nvarchar(50),payee int,sales int,status int,total float,discv float,staxv float,amount float,comment nvarchar(250),xdate datetime,xtime nvarchar(50),ddate datetime,dtime nvarchar(50))",TransName);
            // cleand brackets color and work; descx is only nvarchar(50).
            DataAccess.Exec("create table cleand(ref int,id int,[date] datetime,payee int,item int,code nvarchar(50),descx nvarchar(50),[color] nvarchar(50),[work] int,workd nvarchar(50),qty float,price float,total float)", TransName);
            // cleanr repeats the clean header columns without the money columns.
            DataAccess.Exec("create table cleanr(ref int,id int,[date] datetime,[time] nvarchar(50),payee int,sales int,status int,comment nvarchar(250),xdate datetime,xtime nvarchar(50))", TransName);
            
            
            // deposit, technican, curr and rate are added to clean in one statement, so all four
            // are added together or none are.
            DataAccess.Exec("alter table clean add deposit float,technican int,curr int,rate float", TransName);
            // cleand gets sales, technican, curr and rate in one statement.
            DataAccess.Exec("alter table cleand add sales int,technican int,curr int,rate float", TransName);
            // serial is dropped first because a table cannot hold two columns of the same name.
            // The next line re-adds it as an IDENTITY NOT NULL. Each call repeats the drop and
            // re-add only while serial is not yet an identity, so existing identity values are
            // kept. This only works
            // while serial is the table's one identity column.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('pnoted'),'serial','IsIdentity')=0 alter table pnoted drop column [serial]", TransName);
            // Traced per state. When serial is a plain int, the first statement drops it,
            // COLUMNPROPERTY then returns NULL, and this one adds the identity. When serial is
            // already an identity, the property is 1, so neither statement acts. When there is no
            // serial column, the property is NULL, NULL = 0 is not true, the drop is skipped, and
            // only this add runs.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('pnoted'),'serial','IsIdentity') is null alter table pnoted add [serial] [int] IDENTITY(1,1) NOT NULL", TransName);

            // rpnoted goes through the same conditional drop and re-add as pnoted.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('rpnoted'),'serial','IsIdentity')=0 alter table rpnoted drop column [serial]", TransName);
            // COLUMNPROPERTY returns NULL both when rpnoted lacks a serial column and when
            // OBJECT_ID finds no rpnoted at all. So the is null test alone does not tell those two
            // cases apart.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('rpnoted'),'serial','IsIdentity') is null alter table rpnoted add [serial] [int] IDENTITY(1,1) NOT NULL", TransName);

            // snoted is handled in the same way.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('snoted'),'serial','IsIdentity')=0 alter table snoted drop column [serial]", TransName);
            // OBJECT_ID resolves snoted in the database the statement runs against, here
            // TransName, so the check and the alter refer to the same table.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('snoted'),'serial','IsIdentity') is null alter table snoted add [serial] [int] IDENTITY(1,1) NOT NULL", TransName);

            // rsnoted is handled in the same way.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('rsnoted'),'serial','IsIdentity')=0 alter table rsnoted drop column [serial]", TransName);
            // Both statements for rsnoted must stay in this order: the add only sees NULL after
            // the drop has removed a plain serial.
            DataAccess.Exec("if COLUMNPROPERTY(OBJECT_ID('rsnoted'),'serial','IsIdentity') is null alter table rsnoted add [serial] [int] IDENTITY(1,1) NOT NULL", TransName);

            //hotel
            DataAccess.Exec("create table mtypes(ref int,descx nvarchar(150))", AlDataName);
            // utypes, views and cats are ref-and-description lists in AlDataName, each keyed on a
            // plain ref int.
            DataAccess.Exec("create table utypes(ref int,descx nvarchar(150))", AlDataName);
            DataAccess.Exec("create table views(ref int,descx nvarchar(150))", AlDataName);
            DataAccess.Exec("create table cats(ref int,descx nvarchar(150))", AlDataName);
            // rates prices each rtype, rcat and curr combination, with no key to stop duplicate
            // rows.
            DataAccess.Exec("create table rates(rtype int,rcat int,curr int,price float)", AlDataName);
            // rooms keeps status, keep and chkin as plain ints; rentref is added further down.
            DataAccess.Exec("create table rooms(ref int,descx nvarchar(150),utype int,uview int,build nvarchar(50),floor nvarchar(50),status int,keep int,arr datetime,dep datetime,sdate datetime,beds int,ext nvarchar(10),chkin int,comment nvarchar(250),section int,price float)", AlDataName);
            // services is a priced ref list.
            DataAccess.Exec("create table services(ref int,descx nvarchar(150),price float)", AlDataName);
            // rcharge and rallow share one layout, with unit bracketed.
            DataAccess.Exec("create table rcharge(ref int,[unit] nvarchar(50),descx nvarchar(150),service int,total float,tax float,amount float,voucher int,edate datetime,chkin int,comments nvarchar(150),guest int,curr int,rate float,flag int)", AlDataName);
            // rallow is a separate table from rcharge with the same columns.
            DataAccess.Exec("create table rallow(ref int,[unit] nvarchar(50),descx nvarchar(150),service int,total float,tax float,amount float,voucher int,edate datetime,chkin int,comments nvarchar(150),guest int,curr int,rate float,flag int)", AlDataName);
            // ptrans moves an amount from funit and fchkin to tunit and tchkin.
            DataAccess.Exec("create table ptrans(ref int,edate datetime,funit nvarchar(50),fchkin int,tunit nvarchar(50),tchkin int,amount float,curr int,rate float,comments nvarchar(150),flag int)", AlDataName);
            // paid brackets unit; rentref is added by a later batch.
            DataAccess.Exec("create table paid(ref int,edate datetime,amount float,descx nvarchar(150),[unit] nvarchar(50),chkin int,comments nvarchar(150),typed int,quest int,curr int,rate float,flag int)",AlDataName);
            // nights stores daily counts as ints, revenue as a float and ctime as text.
            DataAccess.Exec("create table nights(edate datetime,id int,house int,ooo int,hu int,compd int,vac int,av int,tpax int,hupax int,cpax int,stayo int,unexp int,noshow int,cancel int,arr int,dep int,revenue float,status int,ctime nvarchar(50))", AlDataName);
            // guest is created without nid, and the statement below adds it as nvarchar(100).
            DataAccess.Exec("create table guest(ref int,family nvarchar(50),fname nvarchar(150),name nvarchar(50),id int,bdate datetime,phone nvarchar(100),address nvarchar(250),agent int,company int,gtype int,profession int,nationality int,rtype int,segment nvarchar(50))", AlDataName);
            DataAccess.Exec("alter table guest add nid nvarchar(100)", AlDataName);
            // extends stores both odep and ndep for a unit, so the earlier departure date stays on
            // the row.
            DataAccess.Exec("create table extends(ref int,[unit] nvarchar(50),odep datetime,ndep datetime)", AlDataName);
            // deposit links to chkin and paidin as plain ints.
            DataAccess.Exec("create table deposit(ref int,edate datetime,guest int,descx nvarchar(150),comments nvarchar(250),chkin int,amount float,typed int,[unit] nvarchar(50),paidin int)", AlDataName);
            // reservations places an identity(1,1) serial in the middle of its columns. cuser is
            // added by a later batch.
            DataAccess.Exec("create table reservations(ref int,arr datetime,dep datetime,qty int,family nvarchar(50),fname nvarchar(150),name nvarchar(50),price float,statusd int,cdate datetime,edate datetime,nights int,utype int,nationald int,adults int,childs int,company int,agent int,foliod int,gtype int,sourced int,serial int identity(1,1),total float,restype int,package int,amount float,[unit] nvarchar(50),filled int,gcode nvarchar(50),curr int,rate float,breakfast float,lunch float,dinner float,stay float,stype int,rtype int,block int,comments nvarchar(150),segmentid nvarchar(50),guest int)", AlDataName);
            // chkin shares most columns with reservations, adds resref, leave, voucher and timed,
            // and has its own identity serial.
            DataAccess.Exec("create table chkin(ref int,arr datetime,dep datetime,qty int,family nvarchar(50),fname nvarchar(150),name nvarchar(50),price float,statusd int,cdate datetime,edate datetime,nights int,utype int,nationald int,adults int,childs int,company int,agent int,foliod int,gtype int,sourced int,serial int identity(1,1),total float,restype int,package int,amount float,[unit] nvarchar(50),resref int,leave int,gcode nvarchar(50),voucher int,curr int,rate float,timed nvarchar(50),breakfast float,lunch float,dinner float,rtype int,stay float,comments nvarchar(250),segmentd nvarchar(50),guest int,stype int)", AlDataName);
            //nights
            DataAccess.Exec("create table chkind(ref int,arr datetime,dep datetime,service int,qty int,price float,total float,gcode nvarchar(50),serial int)", AlDataName);
            // rment, nationals, company and agent are ref-and-description lists in AlDataName.
            DataAccess.Exec("create table rment(ref int,descx nvarchar(150))", AlDataName);
            DataAccess.Exec("create table nationals(ref int,descx nvarchar(150))", AlDataName);
            DataAccess.Exec("create table company(ref int,descx nvarchar(150))", AlDataName);
            DataAccess.Exec("create table agent(ref int,descx nvarchar(150))", AlDataName);
            // voucher goes to TransName; rooms, ptype, deposit and cuser are added by a later
            // batch.
            DataAccess.Exec("create table voucher(id int,ref int,payee int,edate datetime,total float,discv float,staxv float,amount float,curr int,rate float,visa nvarchar(50),chkno nvarchar(50))", TransName);
            // voucherd holds unit as nvarchar(50) text and refx as a plain int.
            DataAccess.Exec("create table voucherd(id int,ref int,payee int,typed int,refx int,edate datetime,unit nvarchar(50),descx nvarchar(100),total float,curr int,rate float)", TransName);
            // rrent records months as an int and stay and the meal columns as floats.
            DataAccess.Exec("create table rrent(id int,ref int,edate datetime,unit nvarchar(50),descx nvarchar(150),amount float,curr int,rate float,chkin int,guest int,comments nvarchar(250),flag int,arr datetime,dep datetime,months int,stay float,breakfast float,lunch float,dinner float,adults int,childs int)", AlDataName);
            // msub links back through rentref as a plain int.
            DataAccess.Exec("create table msub(id int,ref int,edate datetime,unit nvarchar(50),descx nvarchar(150),amount float,curr int,rate float,chkin int,rentref int,guest int,comments nvarchar(250),flag int,arr datetime,dep datetime,nights int,breakfast float,lunch float,dinner float,adults int,childs int)",AlDataName);
            // prices gives each rtype a set of adult, child and night counts with float amounts.
            DataAccess.Exec("create table prices(id int,ref int,rtype int,descx nvarchar(100),adults int,childs int,nights int,stay float,breakfast float,luunch float,dinner float)", AlDataName);




            lCols = new List<Field>();
            lCols.Add(new Field("rooms", "nvarchar(250)"));
            lCols.Add(new Field("ptype", "int"));
            lCols.Add(new Field("deposit", "float"));
            lCols.Add(new Field("cuser", "int"));
            // voucher receives four columns; deposit is a float here.
            AlterTable("voucher", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("resser", "int"));
            lCols.Add(new Field("cuser", "int"));
            // chkin receives resser and cuser in one batch.
            AlterTable("chkin", lCols, AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("cuser", "int"));
            // reservations gets only cuser.
            AlterTable("reservations", lCols, AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("deposit", "int"));
            AlterTable("id", lCols, AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("rentref", "int"));
            AlterTable("paid", lCols, AlDataName);
            AlterTable("rcharge", lCols, AlDataName);
            // One list holding rentref goes to paid, rcharge and rooms, unchanged between the
            // three calls.
            AlterTable("rooms", lCols, AlDataName);

            lCols = new List<Field>();
            lCols.Add(new Field("line", "int"));
            AlterTable("operf", lCols, TransName);
            // operf and operfd each get line from the same one-entry list.
            AlterTable("operfd", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));
            lCols.Add(new Field("bkord", "float"));

            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("req", "int"));
            lCols.Add(new Field("reqid", "int"));
            lCols.Add(new Field("curr", "int"));
            // pnote, rpnote, snote and rsnote each receive the six columns in the list so far:
            // flag, bkord, rate, req, reqid and curr.
            AlterTable("pnote", lCols, TransName);
            AlterTable("rpnote", lCols, TransName);
            AlterTable("snote", lCols, TransName);
            AlterTable("rsnote", lCols, TransName);
            // The list is extended, not replaced, so each detail table below receives twelve
            // columns: the six above plus expire, batch, delivered, refused, comment and done.
            lCols.Add(new Field("expire", "datetime"));
            lCols.Add(new Field("batch", "nvarchar(50)"));
            lCols.Add(new Field("delivered", "float"));
            lCols.Add(new Field("refused", "float"));
            lCols.Add(new Field("comment", "nvarchar(250)"));
            lCols.Add(new Field("done", "float"));
            AlterTable("pnoted", lCols, TransName);
            AlterTable("rpnoted", lCols, TransName);
            AlterTable("snoted", lCols, TransName);
            AlterTable("rsnoted", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("shift", "int"));
            lCols.Add(new Field("freight", "float"));
            lCols.Add(new Field("customs", "float"));
            lCols.Add(new Field("clear", "float"));
            lCols.Add(new Field("others", "float"));
            lCols.Add(new Field("lc", "int"));
            lCols.Add(new Field("[time]", "nvarchar(50)"));
            lCols.Add(new Field("area", "int"));

            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("[user]", "int"));
            lCols.Add(new Field("bank", "float"));
            lCols.Add(new Field("health", "float"));
            lCols.Add(new Field("labour", "float"));
            lCols.Add(new Field("freighte", "float"));
            lCols.Add(new Field("move", "float"));

            // The same seventeen-entry list goes to pinv, rpinv, sinv and rsinv. time and user are
            // bracketed, and user is a reserved word in T-SQL, so queries must bracket it too.
            AlterTable("pinv", lCols, TransName);
            AlterTable("rpinv", lCols, TransName);
            AlterTable("sinv", lCols, TransName);
            AlterTable("rsinv", lCols, TransName);
          
            lCols = new List<Field>();
            lCols.Add(new Field("iref", "nvarchar(50)"));
            lCols.Add(new Field("taxp", "float"));
            lCols.Add(new Field("tax3", "float"));
            lCols.Add(new Field("disc1", "float"));
            lCols.Add(new Field("disc2", "float"));
            lCols.Add(new Field("expire", "datetime"));
            lCols.Add(new Field("lc", "int"));

            lCols.Add(new Field("netprice", "float"));
            lCols.Add(new Field("pricele", "float"));
            lCols.Add(new Field("fprice", "float"));
            lCols.Add(new Field("expense", "float"));

            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("sales", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("ord", "float"));
            lCols.Add(new Field("bord", "float"));
            lCols.Add(new Field("ordref", "int"));
            lCols.Add(new Field("area", "int"));
            lCols.Add(new Field("batch", "nvarchar(50)"));
            lCols.Add(new Field("noteref", "int"));
            lCols.Add(new Field("noteid", "int"));
            lCols.Add(new Field("ordid", "int"));
            lCols.Add(new Field("unitd", "nvarchar(50)"));

            // pinvd, rpinvd, sinvd and rsinvd each receive the same 23 entries, from iref through
            // unitd.
            AlterTable("pinvd", lCols, TransName);
            AlterTable("rpinvd", lCols, TransName);
            AlterTable("sinvd", lCols, TransName);
            AlterTable("rsinvd", lCols, TransName);
            // units is a ref-and-description list in DataName.
            DataAccess.Exec("create table units(ref int,descx nvarchar(50))", DataName);
         

            lCols = new List<Field>();
            lCols.Add(new Field("sdate", "datetime"));
            lCols.Add(new Field("edate", "datetime"));
            // ibonus gets sdate and edate as datetime.
            AlterTable("ibonus", lCols, DataName);

            lCols = new List<Field>();
            lCols.Add(new Field("price", "float"));
            // clinicdoctor in AlDataName gets price.
            AlterTable("clinicdoctor", lCols, AlDataName);

            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));
            // student in SchoolName gets flag.
            AlterTable("student", lCols, SchoolName); 
            lCols = new List<Field>(); 
            lCols.Add(new Field("flag", "int"));
            // applicant in SchoolName gets flag; the next batch sends flag to a separate applicant
            // table in TransName.
            AlterTable("applicant", lCols, SchoolName);

            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));
            // The TransName applicant is a separate table from the SchoolName one, so each gets
            // flag on its own.
            AlterTable("applicant", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("price", "float"));
            // reserve in TransName gets price as a float.
            AlterTable("reserve", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("speciality", "int"));
            // clinics in AlDataName gets speciality, then lCols is replaced for layout.
            AlterTable("clinics", lCols, AlDataName); 
            lCols = new List<Field>(); 
            lCols.Add(new Field("secd", "int"));
            // layout in TransName gets secd. A layout table is also created in DataName further
            // down, and that one is separate.
            AlterTable("layout", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("fileno", "nvarchar(50)"));
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("sales", "int"));
            lCols.Add(new Field("discv", "float"));
            lCols.Add(new Field("staxv", "float"));
            // tinv receives five columns, fileno as text and the rest as numbers.
            AlterTable("tinv", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("discv", "float"));
            // file gets discv here and a further seven columns later in this method.
            AlterTable("file", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("nights", "float"));
            // filed gets nights here; the later batch for file also goes to filed.
            AlterTable("filed", lCols, TransName);


            lCols = new List<Field>();
            lCols.Add(new Field("payee", "int"));
            lCols.Add(new Field("typed", "int"));
            lCols.Add(new Field("fees", "float"));
            lCols.Add(new Field("staxv", "float"));
            lCols.Add(new Field("owner", "nvarchar(100)"));
            lCols.Add(new Field("number", "nvarchar(100)")); 
            lCols.Add(new Field("fault", "nvarchar(100)")); 
            lCols.Add(new Field("brand", "nvarchar(100)")); 
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            // caroper receives ten columns; owner, number, fault and brand are nvarchar(100) text.
            AlterTable("caroper", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("car", "int"));
            lCols.Add(new Field("way", "int"));
            lCols.Add(new Field("area", "int"));
            // caroper gets car, way and area from a second, new list.
            AlterTable("caroper", lCols, TransName);

            // lCols is not replaced before this call, so caroperd receives the same three columns:
            // car, way and area.
            AlterTable("caroperd", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("nights", "float"));
            // serexecd gets nights as a float.
            AlterTable("serexecd", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("nights", "float"));
            lCols.Add(new Field("fileno", "nvarchar(50)"));
                lCols.Add(new Field("payee", "int"));
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("service", "int"));
            lCols.Add(new Field("sid", "int"));
            // tinvd receives six columns, including payee, branch, service and sid as ints.
            AlterTable("tinvd", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("contract", "int"));
            // pdebit and pcredit each get curr, rate, branch and contract from one list.
            AlterTable("pdebit", lCols, TransName);
            AlterTable("pcredit", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("workd", "nvarchar(250)"));
            // pdebitd and pcreditd each get workd as nvarchar(250).
            AlterTable("pdebitd", lCols, TransName);
            AlterTable("pcreditd", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("serx", "int"));
            lCols.Add(new Field("price", "float"));
            // empact gets serx as a plain int and price.
            AlterTable("empact", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("exproc", "int"));
            lCols.Add(new Field("exref", "int"));
            lCols.Add(new Field("exval", "float"));
            lCols.Add(new Field("sales", "int"));
            lCols.Add(new Field("ddate", "datetime"));
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("person", "int"));
            lCols.Add(new Field("prod", "int"));
            // prod receives eight columns, including one named prod like the table itself.
            AlterTable("prod", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("status", "int"));

            // proddx and proddy each get status.
            AlterTable("proddx", lCols, TransName);
            AlterTable("proddy", lCols, TransName);


            lCols = new List<Field>();
            lCols.Add(new Field("ref", "int"));
            lCols.Add(new Field("branch", "int"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("cost", "float"));
            lCols.Add(new Field("flag", "int"));
            lCols.Add(new Field("comment", "nvarchar(250)"));
            // The same seven-entry list goes to file and filed, on top of the discv and nights
            // columns each received earlier.
            AlterTable("file", lCols, TransName);
            AlterTable("filed", lCols, TransName);
            
            lCols = new List<Field>();
            lCols.Add(new Field("acc", "int"));
            lCols.Add(new Field("typed", "int"));
            lCols.Add(new Field("supp", "int"));
            lCols.Add(new Field("dtax", "float"));
            lCols.Add(new Field("comment", "nvarchar(250)"));
            // asset receives five columns: acc, typed, supp, dtax and comment.
            AlterTable("asset", lCols, DataName);
            lCols.Add(new Field("serx", "int identity"));
            lCols.Add(new Field("dtax", "float"));
            // The list is extended before this call, so assetd receives seven entries: the five
            // sent to asset, then serx as an identity and dtax again.
            AlterTable("assetd", lCols, DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("edate", "datetime"));
            // projects gets edate as datetime.
            AlterTable("projects", lCols, DataName);

            lCols = new List<Field>();
            lCols.Add(new Field("pid", "nvarchar(100)"));
            // phased gets pid as nvarchar(100).
            AlterTable("phased", lCols, DataName);
            
            lCols = new List<Field>();
            lCols.Add(new Field("typed", "int"));
            lCols.Add(new Field("code", "nvarchar(100)"));
            lCols.Add(new Field("pid", "nvarchar(100)"));
            // SQL Server type names are not case-sensitive, so DateTime here is read as datetime.
            lCols.Add(new Field("expire", "DateTime"));
            // bal in TransName receives typed, code, pid and expire.
            AlterTable("bal", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("code", "nvarchar(100)"));
            lCols.Add(new Field("pid", "nvarchar(100)"));
            lCols.Add(new Field("type", "int"));
            // itemtypes in UserName gets code, pid and type. An itemtypes created later in
            // DataName is a different table.
            AlterTable("itemtypes", lCols, UserName);

            lCols = new List<Field>();
            lCols.Add(new Field("typex", "int"));
            lCols.Add(new Field("serx", "int identity"));
            // vac gets typex and an identity serx, which succeeds only while vac has no other
            // identity column.
            AlterTable("vac", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));
            // codes in DataName gets flag.
            AlterTable("codes", lCols, DataName);

            lCols = new List<Field>();
            lCols.Add(new Field("[year]", "int"));
            // rentd gets year, bracketed so that SQL Server reads it as a column name.
            AlterTable("rentd", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("[month]", "int"));
            lCols.Add(new Field("[day]", "int"));
            lCols.Add(new Field("std", "nvarchar(4)"));
            lCols.Add(new Field("pid", "int"));
            lCols.Add(new Field("sales", "int"));
            // monyt receives month, day, std, pid and sales here, on top of nox from the first
            // batch.
            AlterTable("monyt", lCols, TransName);
          

            lCols = new List<Field>();
            lCols.Add(new Field("id", "int"));
            lCols.Add(new Field("descx", "nvarchar(100)"));
            // iteme gets id and descx.
            AlterTable("iteme", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("total", "float"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("discp", "float"));
            lCols.Add(new Field("discv", "float"));
            lCols.Add(new Field("deposit", "float"));
            lCols.Add(new Field("pay", "int"));
            lCols.Add(new Field("payid", "int"));
            lCols.Add(new Field("shift", "int"));
            lCols.Add(new Field("[time]", "nvarchar(50)"));
            lCols.Add(new Field("code", "nvarchar(50)")); 
            lCols.Add(new Field("proj", "int"));
            lCols.Add(new Field("projid", "int"));
            lCols.Add(new Field("phase", "int"));
            lCols.Add(new Field("status", "int"));
            lCols.Add(new Field("cat", "int"));



            // porder, sorder, poffer and soffer each receive the same sixteen columns, from total
            // through cat.
            AlterTable("porder", lCols, TransName);
            AlterTable("sorder", lCols, TransName);
            AlterTable("poffer", lCols, TransName);
            AlterTable("soffer", lCols, TransName);
            
            lCols = new List<Field>();
            lCols.Add(new Field("total", "float"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("oprice", "float"));
            lCols.Add(new Field("disc", "float"));
            lCols.Add(new Field("fprice", "float"));
            lCols.Add(new Field("proj", "int"));
            lCols.Add(new Field("projid", "int"));
            lCols.Add(new Field("phase", "int"));

            // pofferd and sofferd each receive the nine columns listed so far.
            AlterTable("pofferd", lCols, TransName);
            AlterTable("sofferd", lCols, TransName);

            // The list is extended, not replaced, so porderd and sorderd receive nineteen entries:
            // the nine sent to pofferd plus the ten added here.
            lCols.Add(new Field("ofr", "int"));
            lCols.Add(new Field("ofrid", "int"));
            lCols.Add(new Field("ofrqty", "float"));
            lCols.Add(new Field("bkofr", "float"));
            lCols.Add(new Field("[time]", "nvarchar(50)"));
            lCols.Add(new Field("proj", "int"));
            lCols.Add(new Field("projid", "int"));
            lCols.Add(new Field("phase", "int"));
            lCols.Add(new Field("batch", "nvarchar(50)"));
            lCols.Add(new Field("expire", "datetime"));
            AlterTable("porderd", lCols, TransName);
            AlterTable("sorderd", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("expense", "float"));

		    // papin and papout each get expense.
		    AlterTable("papin", lCols, TransName);
            AlterTable("papout", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("tref", "int"));
            lCols.Add(new Field("tid", "int"));
            // ppayin and ppayout each get tref and tid.
            AlterTable("ppayin", lCols, TransName);
            AlterTable("ppayout", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("inv", "int"));
            lCols.Add(new Field("invid", "int"));
            // cashin and cashout each get inv and invid.
            AlterTable("cashin", lCols, TransName);
            AlterTable("cashout", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("userd", "nvarchar(50)"));
            lCols.Add(new Field("taxp", "float"));
            lCols.Add(new Field("tax3", "float"));
            lCols.Add(new Field("disc1", "float"));
            lCols.Add(new Field("disc2", "float"));
            lCols.Add(new Field("expire", "DateTime"));
            lCols.Add(new Field("discv", "float"));
            lCols.Add(new Field("lc", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("userid", "int"));
            // invd in PrnName receives eleven columns, including userd as text and userid as an
            // int.
            AlterTable("invd", lCols, PrnName);

            lCols = new List<Field>();
            lCols.Add(new Field("vtype", "int"));
            lCols.Add(new Field("stype", "int"));
            // forecost gets vtype and stype.
            AlterTable("forecost", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("length", "float"));
            lCols.Add(new Field("width", "float"));
            lCols.Add(new Field("height", "float"));
            lCols.Add(new Field("way", "int"));
            lCols.Add(new Field("supp", "int"));
            lCols.Add(new Field("points", "int"));
            lCols.Add(new Field("maxbal", "int"));
            lCols.Add(new Field("cdisc", "float"));
            lCols.Add(new Field("ptax", "float"));
            lCols.Add(new Field("basic", "float"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("box", "float"));
            lCols.Add(new Field("packet", "float"));
            lCols.Add(new Field("maxd", "float"));
            lCols.Add(new Field("mind", "float"));
            lCols.Add(new Field("cprice", "float"));
            // item in DataName receives sixteen columns; points and maxbal are ints, the rest
            // mostly floats.
            AlterTable("item", lCols, DataName);

            lCols=new List<Field>();
            lCols.Add(new Field("machine", "int"));
            lCols.Add(new Field("ccount", "float"));
            lCols.Add(new Field("fees", "float"));
            lCols.Add(new Field("ftype", "int"));
            lCols.Add(new Field("debits", "int"));
            lCols.Add(new Field("cdebits", "int"));
            lCols.Add(new Field("visits", "int"));
            lCols.Add(new Field("cvisits", "int"));
            lCols.Add(new Field("place", "nvarchar(250)"));
            // mcontract receives nine columns; place is nvarchar(250) text.
            AlterTable("mcontract", lCols, DataName);
            // mcontractd is created with six columns, and the batch right after adds start,
            // fcount, ocount and price.
            DataAccess.Exec("create table mcontractd(id int,ref int,item int,serial nvarchar(100),machine int,ccount int)", DataName);
            lCols=new List<Field>();
            lCols.Add(new Field("start", "int"));
            lCols.Add(new Field("fcount", "int"));
            lCols.Add(new Field("ocount", "int"));
            lCols.Add(new Field("price", "float"));
            // mcontractd gets four more columns, after its create above.
            AlterTable("mcontractd", lCols, DataName);
            // debitsd records ocount and ncount per machine as ints.
            DataAccess.Exec("create table debitsd(id int,ref int,machine int,ocount int,ncount int)", TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("area", "int"));
            // store gets area.
            AlterTable("store", lCols, DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("credit", "int"));
            lCols.Add(new Field("limit", "float"));
            lCols.Add(new Field("sales", "int"));
            // cust gets credit, limit and sales; limit is not reserved in T-SQL and needs no
            // brackets.
            AlterTable("cust", lCols, DataName);
            // These three raw adds put month on addd and moved and vacx on insure in UserName. The
            // AlterTable calls below name the same columns again.
            DataAccess.Exec("alter table addd add [month] int", UserName); 
            DataAccess.Exec("alter table moved add [month] int",UserName);
            DataAccess.Exec("alter table insure add vacx int", UserName);
            lCols = new List<Field>();
            lCols.Add(new Field("guest", "int"));
            lCols.Add(new Field("store", "int"));
            // person in UserName gets guest and store, after the four columns from the earlier
            // batch.
            AlterTable("person", lCols, UserName);

            lCols = new List<Field>();
            lCols.Add(new Field("vacx", "int"));
            // insure gets vacx through AlterTable, the same column the raw add above names.
            AlterTable("insure", lCols, UserName);

            lCols = new List<Field>();
            lCols.Add(new Field("[month]", "int"));
            AlterTable("addd", lCols, UserName);
            // One list holding month goes to addd and to moved.
            AlterTable("moved", lCols, UserName);
            lCols = new List<Field>();
            lCols.Add(new Field("idx", "int"));
            // stat in PrnName gets idx.
            AlterTable("stat", lCols, PrnName);

            lCols = new List<Field>();
            lCols.Add(new Field("id", "int"));
            lCols.Add(new Field("comment", "nvarchar(250)"));
            lCols.Add(new Field("named", "nvarchar(250)"));
            
            // dwork gets id, comment and named.
            AlterTable("dwork", lCols, TransName);
            
            lCols = new List<Field>();
            lCols.Add(new Field("descx", "nvarchar(100)"));
            // monyr gets descx, after curr, rate and serial from the earlier batch.
            AlterTable("monyr", lCols, TransName);

            lCols = new List<Field>();
            lCols.Add(new Field("bal", "int"));
            // sheet gets bal; sheetd gets calc and cons in the next batch.
            AlterTable("sheet", lCols, DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("calc", "int"));
            lCols.Add(new Field("cons", "int"));
            AlterTable("sheetd", lCols, DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("serx", "int"));
            // addd gets serx as a plain int.
            AlterTable("addd", lCols, UserName);
            lCols = new List<Field>();
            lCols.Add(new Field("sysx", "int"));
            // usetypes gets sysx.
            AlterTable("usetypes", lCols, UserName);

            // faults and brandss are ref-and-description lists in DataName.
            DataAccess.Exec("create table faults(ref int,descx nvarchar(100))",DataName);
            DataAccess.Exec("create table brandss(ref int,descx nvarchar(100))",DataName);
            // courses keeps price as a float with curr and rate beside it.
            DataAccess.Exec("create table courses(ref int,descx nvarchar(100),groupd int,price float,curr int,rate float)",DataName);
            // coursesd lists entries per course under their own ref.
            DataAccess.Exec("create table coursesd(ref int,course int,descx nvarchar(100))",DataName);
            DataAccess.Exec("create table coursescat(ref int,descx nvarchar(100))",DataName);
            // diploma keeps disc and total as floats, and diplomad lists priced courses per ref.
            DataAccess.Exec("create table diploma(ref int,descx nvarchar(100),disc float,total float)",DataName);
            DataAccess.Exec("create table diplomad(ref int,course int,descx nvarchar(100),price float)",DataName);
            // teachersd links a teacher serial to a course.
            DataAccess.Exec("create table teachersd(serial int,course int,descx nvarchar(100))",DataName);
            // halld gives each hall a seat count and a price.
            DataAccess.Exec("create table halld(ref int,descx nvarchar(100),seats int,price float)",DataName);
            // students is a ref-and-description list in DataName.
            DataAccess.Exec("create table students(ref int,descx nvarchar(100))",DataName);
            // empbonus goes to TransName with sal and val as floats.
            DataAccess.Exec("create table empbonus(ref int,edate datetime,person int,pref nvarchar(50),descx nvarchar(100),sal float,val float,flag int)",TransName);
            // pcourses keeps days and hourse as ints and fees as a float.
            DataAccess.Exec("create table pcourses(ref int,descx nvarchar(100),course int,sdate datetime,edate datetime,price float,days int,hourse int,fees float,teacher int,room int,client int,curr int,rate float,flag int)",TransName);
            // subscribe brackets date and holds sessions as an int.
            DataAccess.Exec("create table subscribe(id int,ref int,course int,sref int,sdesc nvarchar(100),payee int,pdesc nvarchar(100),[date] datetime,sdate datetime,edate datetime,sessions int,amount float,mac int,prog int,curr int,rate float)",TransName);
            // hallres keeps shour and ehour as ints, so it records whole hours only.
            DataAccess.Exec("create table hallres(ref int,[date] datetime,teacher int,room int,shour int,ehour int,amount float,curr int,rate float,course int)",TransName);
            // attendc records one comment per course, sref and date, with no key.
            DataAccess.Exec("create table attendc(course int,sref int,[date] datetime,comment nvarchar(200))",TransName);
            // coursepay records amounts per sref and course.
            DataAccess.Exec("create table coursepay(id int,ref int,[date] datetime,sref int,course int,amount float,curr int,rate float)",TransName);

            // agentd holds pprice and sprice per serial and service.
            DataAccess.Exec("create table agentd(serial int,service int,id int,descx nvarchar(100),pprice float,sprice float)", DataName);
            // invdisc has only amount and disc columns, with no key.
            DataAccess.Exec("create table invdisc(amount float,disc float)", DataName);


            //tender
            DataAccess.Exec("create table tender(id int,ref int,status int,typed int,cat int,sales int,part int,payee int,pdesc nvarchar(100),[date] datetime,edate datetime,odate datetime,ddate datetime,comment nvarchar(250),sig nvarchar(100),curr int,factor float,amount float)", TransName);
            // tenderd, tenderdd and tenderdc carry item as nvarchar(50) text, so item codes there
            // compare as strings, unlike the int item columns of most other tables.
            DataAccess.Exec("create table tenderd(id int,ref int,part int,ser int,item nvarchar(50),descx nvarchar(250),total float,price int)", TransName);
            DataAccess.Exec("create table tenderdd(id int,ref int,part int,ser int,item nvarchar(50),product int,descx nvarchar(250),factor float,qty float,unit nvarchar(50),price float,total float,repl nvarchar(100),serx int,payee int,edate datetime)", TransName);
            // tenderc links ref and id to compt; ser, product, model and edate are added to it
            // further down.
            DataAccess.Exec("create table tenderc(ref int,id int,compt int)", TransName);
            // tenderdc is created without ser, id or tech, and the three alters below add them.
            DataAccess.Exec("create table tenderdc(ref int,part int,item nvarchar(50),qty float,price float,total float,compt int,product int,model nvarchar(200),comment nvarchar(250))", TransName);
            // ser, id and tech each get their own statement, so one already existing does not
            // block the others.
            DataAccess.Exec("alter table tenderdc add ser int", TransName);
            DataAccess.Exec("alter table tenderdc add id int", TransName);
            DataAccess.Exec("alter table tenderdc add tech int", TransName);

            DataAccess.Exec("alter table tender add amount float", TransName);
            DataAccess.Exec("alter table tender add brand int", TransName);
            DataAccess.Exec("alter table tender add dep int", TransName);
            DataAccess.Exec("alter table tender add person int", TransName);
            DataAccess.Exec("alter table tender add manager int", TransName);
            // userd, comment1 and comment2 are added to tender in one statement, so all three are
            // added together or none are.
            DataAccess.Exec("alter table tender add userd int,comment1 nvarchar(255),comment2 nvarchar(255)", TransName);
            // Six columns are added to tender in one statement; others is ntext and cannot be
            // compared or sorted.
            DataAccess.Exec("alter table tender add price nvarchar(255),payment nvarchar(255),delivery nvarchar(255),validity nvarchar(255),grantee nvarchar(255),others ntext", TransName);
            DataAccess.Exec("alter table tenderdd add serx int", TransName);
            DataAccess.Exec("alter table tenderdd add payee int,edate datetime", TransName);
            // fprice, maxd, mind, taccept and faccept are added together, so an existing fprice
            // would keep the other four from being added.
            DataAccess.Exec("alter table tenderdd add fprice float,maxd float,mind float,taccept int,faccept int", TransName);
            // odate and fdate are added to tenderdd together.
            DataAccess.Exec("alter table tenderdd add odate datetime,fdate datetime", TransName);
            DataAccess.Exec("alter table tenderdd add netprice float", TransName);
            // iref is added to tenderdd as nvarchar(100).
            DataAccess.Exec("alter table tenderdd add iref nvarchar(100)", TransName);

            // ser, product, model and edate are added to tenderc in one statement.
            DataAccess.Exec("alter table tenderc add ser int,product int,model nvarchar(250),edate datetime", TransName);

            // cfg in UserName holds one int setting per column, with no key.
            DataAccess.Exec("create table cfg(price int,disc1 int,disc2 int,bonus int,stax int,offers int,classes int,prop int,unit int)",UserName);
            // pdata, pdatad and udatad share one three-column layout; refs is added to pdatad
            // below.
            DataAccess.Exec("create table pdata(id int,ref int,descx nvarchar(50))", DataName);
            DataAccess.Exec("create table pdatad(id int,ref int,descx nvarchar(50))", DataName);
            DataAccess.Exec("create table udatad(id int,ref int,descx nvarchar(50))", DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("refs", "nvarchar(50)"));
            // pdatad gets refs as nvarchar(50).
            AlterTable("pdatad", lCols, DataName);

            // This itemtypes goes to DataName and is separate from the UserName itemtypes widened
            // earlier.
            DataAccess.Exec("create table itemtypes(ref int,descx nvarchar(100),code nvarchar(100),pid nvarchar(100),[type] int)",DataName);
            // mcontract in DataName holds serial as nvarchar(50) text.
            DataAccess.Exec("create table mcontract(id int,ref int,payee int,item int,serial nvarchar(50),mtype int,sdate datetime,edate datetime,fcount int,price float,start int,person int,flag int)",DataName);
            // gaurantee is created here; conditions, countd, visits and cvisits are added to it
            // further down.
            DataAccess.Exec("create table gaurantee(id int,ref int,payee int,item int,serial nvarchar(50),sdate datetime,edate datetime)",DataName);
            // calls holds status as nvarchar(250) text, while flag is an int; machine is added
            // later.
            DataAccess.Exec("create table calls(id int,ref int,payee int,item int,serial nvarchar(50),edate datetime,etype int,gaurantee int,mcontract int,status nvarchar(250),person int,flag int ,adate datetime)",TransName);
            // mexec goes to TransName; a later batch adds ten columns including machine and
            // counter.
            DataAccess.Exec("create table mexec(id int,ref int,cref int,cid int,payee int,item int,serial nvarchar(50),edate datetime,hours float,price float,gaurantee int,mcontract int,work nvarchar(250),person int,prev int,total float)",TransName);
            // mexecd is created with ten columns; a later batch adds seven more, including serial
            // as nvarchar(50).
            DataAccess.Exec("create table mexecd(id int,ref int,cref int,cid int,payee int,item int,descx nvarchar(100),qty float,price float,total float)",TransName);
            // counters records counterd per cmonth under id and ref.
            DataAccess.Exec("create table counters(id int,ref int,cmonth int,counterd int)",TransName);
            // debits and credits go to TransName with the same layout, date and month bracketed.
            DataAccess.Exec("create table debits(id int,ref int,[date] datetime,[month] int,comment nvarchar(250),typed int,payee int,total float,staxv float,amount float,curr int,rate float)",TransName);
            DataAccess.Exec("create table credits(id int,ref int,[date] datetime,[month] int,comment nvarchar(250),typed int,payee int,total float,staxv float,amount float,curr int,rate float)",TransName);
            // debits and credits are created again in DataName with the same layout. These are
            // separate from the TransName pair, and each pair is widened on its own below.
            DataAccess.Exec("create table debits(id int,ref int,[date] datetime,[month] int,comment nvarchar(250),typed int,payee int,total float,staxv float,amount float,curr int,rate float)",DataName);
            DataAccess.Exec("create table credits(id int,ref int,[date] datetime,[month] int,comment nvarchar(250),typed int,payee int,total float,staxv float,amount float,curr int,rate float)",DataName);
            //MachinsSales
            DataAccess.Exec("create table deals(serial int,gcode nvarchar(100),item int,price float,disc float,qty float)", DataName);

            /* companies */
            DataAccess.Exec("create table visitsplan(serx int identity,typed int,id int,ref int,[date] datetime,[time] nvarchar(50),activity int,actdesc nvarchar(50),speciality int,payee int,pdesc nvarchar(100),contact nvarchar(250),descx nvarchar(250),person int,status int,comment nvarchar(250))",TransName);
            //cashs
            DataAccess.Exec("alter table credits add dtax float",TransName);
            // dtax is added to debits and credits in TransName. The batch below adds dtaxp and
            // dtaxv as further columns, so dtax stays a column of its own beside them.
            DataAccess.Exec("alter table debits add dtax float",TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("acc", "int"));
            lCols.Add(new Field("staxp", "float"));
            lCols.Add(new Field("staxv", "float"));
            lCols.Add(new Field("ataxp", "float"));
            lCols.Add(new Field("ataxv", "float"));
            lCols.Add(new Field("dtaxp", "float"));
            lCols.Add(new Field("dtaxv", "float"));
            // The same seven-entry list goes to debits and credits in TransName, then in DataName,
            // and then to workord.
            AlterTable("debits", lCols, TransName);
            AlterTable("credits", lCols, TransName);

            // These two calls reach the DataName copies of debits and credits, which the TransName
            // calls above did not touch.
            AlterTable("debits", lCols, DataName);
            AlterTable("credits", lCols, DataName);
            // workord gets the same seven columns as debits and credits from the list above.
            AlterTable("workord", lCols, TransName);
            //pics
            DataAccess.Exec("create table adds(ref int,descx nvarchar(100))",UserName);
            //jobcost
            DataAccess.Exec("create table bundel(serial int,ref nvarchar(50),descx nvarchar(100),qty float,item int)",DataName);
            // The batch below is for mexecd; date is bracketed.
            lCols = new List<Field>();
            lCols.Add(new Field("store", "int"));
            lCols.Add(new Field("[date]", "datetime"));
            lCols.Add(new Field("bonus", "int"));
            lCols.Add(new Field("prop", "int"));
            lCols.Add(new Field("unit", "int"));
            lCols.Add(new Field("prev", "int"));
            lCols.Add(new Field("serial", "nvarchar(50)"));
            // mexecd gets store, date, bonus, prop, unit, prev and serial, with serial as
            // nvarchar(50) text.
            AlterTable("mexecd", lCols, TransName);
            //sas
            lCols = new List<Field>();
            // debits in TransName gets ten more columns. The DataName debits gets none of these.
            lCols.Add(new Field("sdate", "datetime"));
            lCols.Add(new Field("edate", "datetime"));
            lCols.Add(new Field("discv", "float"));
            lCols.Add(new Field("item", "int"));
            lCols.Add(new Field("contract", "float"));
            lCols.Add(new Field("oldcount", "float"));
            lCols.Add(new Field("newcount", "int"));
            lCols.Add(new Field("machine", "int"));
            lCols.Add(new Field("cdebits", "int"));
            lCols.Add(new Field("cid", "int"));
            // Only the TransName debits is passed this list; credits is not.
            AlterTable("debits", lCols, TransName);
            //dot
            lCols = new List<Field>();
            // machine in DataName gets pprice, pdate, pline, item and serno.
            lCols.Add(new Field("pprice", "float"));
            lCols.Add(new Field("pdate", "datetime"));
            lCols.Add(new Field("pline", "int"));
            lCols.Add(new Field("item", "int"));
            lCols.Add(new Field("serno", "nvarchar(50)"));
            AlterTable("machine", lCols, DataName);
            //mc 
            lCols = new List<Field>();
            // machined gets frequency as an int.
            lCols.Add(new Field("frequency", "int"));
            AlterTable("machined", lCols, DataName);
         
            lCols = new List<Field>();
            lCols.Add(new Field("countd", "int"));
            lCols.Add(new Field("visits", "int"));
            lCols.Add(new Field("cvisits", "int"));
            // gaurantee gets countd, visits and cvisits.
            AlterTable("gaurantee", lCols, DataName);
            
            lCols = new List<Field>();
            lCols.Add(new Field("machine", "int"));
            // calls gets machine.
            AlterTable("calls",lCols,TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("machine", "int"));
            lCols.Add(new Field("[date]", "datetime"));
            lCols.Add(new Field("amount", "float"));
            lCols.Add(new Field("curr", "int"));
            lCols.Add(new Field("rate", "float"));
            lCols.Add(new Field("flag", "int"));
            lCols.Add(new Field("fol", "int"));
            lCols.Add(new Field("counter", "int"));
            lCols.Add(new Field("black", "int"));
            lCols.Add(new Field("color", "int"));
         

            
            // mexec gets ten columns; counter, black and color are ints.
            AlterTable("mexec", lCols, TransName);

            //clinic
            lCols = new List<Field>();
            lCols.Add(new Field("clinic", "int"));

            // This visits is in AlDataName and gets clinic. The TransName visits created later is
            // a separate table.
            AlterTable("visits",lCols,AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("pass", "nvarchar(50)"));
            // doctore gets pass as nvarchar(50).
            AlterTable("doctore", lCols, AlDataName);
            //daily
            lCols = new List<Field>();
            lCols.Add(new Field("centerd", "nvarchar(50)"));

            lCols.Add(new Field("ser", "int identity"));
            // daily gets centerd and ser as an identity, which works only while daily has no other
            // identity column.
            AlterTable("daily", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("pprice", "float"));
            lCols.Add(new Field("pdate", "datetime"));
            // cars gets pprice and pdate.
            AlterTable("cars", lCols, DataName);
          
            lCols = new List<Field>();
            lCols.Add(new Field("serial", "int"));
            
            // pphase gets serial as a plain int.
            AlterTable("pphase", lCols, DataName);
            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));

            // projectd gets flag.
            AlterTable("projectd", lCols, DataName);
            
            // runexp brackets percent, a reserved word in T-SQL, so queries must bracket it too.
            DataAccess.Exec("create table runexp(serial int,ref nvarchar(50),descx nvarchar(100),[percent] float)",DataName);
            // Eventtypes, parttypes and partobjtypes are ref lists in DataName.
            DataAccess.Exec("create table Eventtypes(ref int,descx nvarchar(100))", DataName);
            DataAccess.Exec("create table parttypes(ref int,descx nvarchar(100))", DataName);
            DataAccess.Exec("create table partobjtypes(ref int,descx nvarchar(100),typed int)", DataName);
            // part gives each serial a sized float, a price and a color.
            DataAccess.Exec("create table part(serial int,descx nvarchar(100),sized float,typed int,edate datetime,price float,color int)", DataName);
            // parts places entries at xcor and ycor with width, length and sized.
            DataAccess.Exec("create table parts(serial int,descx nvarchar(100),ref int,xcor int,ycor int,width float,length float,sized float,color int)", DataName);
            // partobjs places objects per serial and serx by xcor, ycor, width and length.
            DataAccess.Exec("create table partobjs(serial int,serx int,ref int,descx nvarchar(100),typed int,stype int,price float,xcor int,ycor int,width float,length float,edate datetime,color int,flag int)", DataName);
            // objsspecs hangs specs and price off serial, serx, ref and refx.
            DataAccess.Exec("create table objsspecs(serial int,serx int,ref int,refx int,descx nvarchar(100),specs nvarchar(100),price float)", DataName);
            // objspath stores path points per object with xcor and ycor.
            DataAccess.Exec("create table objspath(serial int,serx int,ref int,refx int,xcor int,ycor int,width float,length float,typed int,stype int)", DataName);
            // objsevents records descx up to 1000 characters, with expense and income as floats.
            DataAccess.Exec("create table objsevents(serial int,serx int,ref int,refx int,refy int,descx nvarchar(1000),payee int,typed int,material int,edate datetime,qty float,price float,expense float,income float,ptype int,bank int,chkno nvarchar(50),cid int,cref int)", DataName);
            // This Daily is in DataName, a separate table from the TransName daily widened above.
            DataAccess.Exec("create table Daily(ref int,descx nvarchar(100))", DataName);
           
            
            //carmaintaince
            DataAccess.Exec("create table carsd(serial int,descx nvarchar(100),period int,frequency int)",DataName);
            //work
            DataAccess.Exec("create table jobassign(ref int,code nvarchar(100),owner int,incharge int,sdate datetime,edate datetime,activity int,descx nvarchar(2000),flag int)",TransName);
            // jobact holds descx up to 2000 characters with hours as a float.
            DataAccess.Exec("create table jobact(ref int,serx int,code nvarchar(100),descx nvarchar(2000),hours float,edate datetime,responsible int,owner int,flag int)",TransName);
            // tax in UserName brackets value and holds a tax per value band under ser.
            DataAccess.Exec("create table tax(ser int,[value] float,tax float)", UserName);

            // sheet is created in DataName with calc and bal already in its columns.
            DataAccess.Exec("create table sheet(serial int,rowd int,typed int,descx nvarchar(100),calc int,bal int)", DataName);
            // sheetd is created with calc and cons already in its columns.
            DataAccess.Exec("create table sheetd(serial int,rowd int,typed int,acc int,calc int,cons int)", DataName);

            // exproc brackets date, month and day and holds std as nvarchar(4).
            DataAccess.Exec("create table exproc(id int,typed int,ref int,[date] datetime,[month] int,[day] int,std nvarchar(4),item int,store int,payee int,qty float,qtyx float,shift float,price float,total float,stotal float,amount float,curr int,rate float,stax float,atax float,dtax float,disc float,pack float,packv float,tops int,iqty float,rqty float)", TransName);
            // exprocd and exprocq share one layout; prop and unit are added to both below.
            DataAccess.Exec("create table exprocd(id int,typed int,ref int,[date] datetime,[month] int,[day] int,std nvarchar(4),phase int,item int,itemx int,store int,payee int,qty float,deliver float,request float,tin float,tout float,shift float,price float,total float,amount float,curr int,rate float,comment nvarchar(250),serial int)", TransName);
            // exprocq is a separate table from exprocd with the same columns.
            DataAccess.Exec("create table exprocq(id int,typed int,ref int,[date] datetime,[month] int,[day] int,std nvarchar(4),phase int,item int,itemx int,store int,payee int,qty float,deliver float,request float,tin float,tout float,shift float,price float,total float,amount float,curr int,rate float,comment nvarchar(250),serial int)", TransName);
            DataAccess.Exec("create table expired(id int,ref int,[date] datetime,month int,day int,std nvarchar(4),comment nvarchar(250),store int,item int,descx nvarchar(100),price float,qty float,total float,prop int,unit int)", TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("prop", "int"));
            lCols.Add(new Field("unit", "int"));
            AlterTable("exprocq", lCols, TransName);
            // The same list adds prop and unit to both exprocq and exprocd.
            AlterTable("exprocd", lCols, TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("nvarchar", "250"));
            
            AlterTable("exproc", lCols, TransName);
            //cont
            DataAccess.Exec("create table cont(ref int,edate datetime,pack int,descx nvarchar(250),flag int)", TransName);
            // contd lists pack, ordref, sized, weight and payee per ref.
            DataAccess.Exec("create table contd(ref int,pack int,descx nvarchar(250),ordref int,sized float,weight float,payee int)", TransName);
            // packs keeps flag as a float, with cont as a plain int.
            DataAccess.Exec("create table packs(ref int,edate datetime,pack int,ordref int,weight float,sized float,flag float,payee int,refx int,amount float,curr int,rate float,id int,typed int,cont int)", TransName);
            // packsd holds expiry as datetime and cont as a plain int.
            DataAccess.Exec("create table packsd(ref int,id int,typed int,itemref int,item int,descx nvarchar(150),qty float,expiry datetime,store int,total float,curr int,rate float,price float,payee int,edate datetime,ordref int,cont int)", TransName);
            // This layout goes to DataName and is separate from the TransName layout widened
            // earlier.
            DataAccess.Exec("create table layout(id int,ref nvarchar(10),xcor int,ycor int,width int,height int,typed int,flag int,packs int)", DataName);
            // projcostd stores costs per ref, id, phased and serx.
            DataAccess.Exec("create table projcostd(ref int,id int,phased int,serx int,amount float,comment nvarchar(100),curr int,rate float)", DataName);
            // projcost, projtype and salesadd are serial-and-description lists in DataName.
            DataAccess.Exec("create table projcost(serial int,descx nvarchar(50))", DataName);
            DataAccess.Exec("create table projtype(serial int,descx nvarchar(50))",DataName);
            DataAccess.Exec("create table salesadd(serial int,descx nvarchar(50))", DataName);
            // workord brackets every column name, which T-SQL allows for names that are not
            // reserved as well.
            DataAccess.Exec("create table workord([ref] int,[id] int,[type] int,[date] datetime,[day] int,[month] int,[std] nvarchar(4),[payee] int,[branch] int,[proj] int,[phase] int,[work] nvarchar(250),[sdate] datetime,[edate] datetime,[labour] float,[equipment] float,[expense] float,[material] float,[total] float,[follow] float,[stax] float,[dtax] float,[amount] float,[curr] int,[rate] float)", TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("executed", "float")); 
            // workord gets executed as a float; sales is added by a raw alter near the end.
            AlterTable("workord", lCols, TransName);
            // equips keeps planned dates psdate and pedate beside actual dates asdate and aedate.
            DataAccess.Exec("create table equips(id int,ref int,[date] datetime,serial int,descx nvarchar(100),days float,price float,total float,proj int,phase int,cont int,psdate datetime,pedate datetime,asdate datetime,aedate datetime)",TransName);
            

            //maintenance
            DataAccess.Exec("create table macment(ref int,edate datetime,mac int,mtype int,status int,payee int,amount float,curr int,rate float,fdate datetime,tdate datetime,fhour nvarchar(100),thour nvarchar(100))",TransName);
            // roomment has the same layout as macment, with a text room in place of mac.
            DataAccess.Exec("create table roomment(ref int,edate datetime,room nvarchar(50),mtype int,status int,payee int,amount float,curr int,rate float,fdate datetime,tdate datetime,fhour nvarchar(100),thour nvarchar(100))",TransName);
            //timelect
            DataAccess.Exec("create table groupd(id int,ref nvarchar(50),descx nvarchar(150),code nvarchar(50),pid nvarchar(50))", AlDataName);
            // macchk holds a price and a period per serial and ref.
            DataAccess.Exec("create table macchk(serial int,ref int,descx nvarchar(150),price float,period float)", AlDataName);
            // reserve in TransName takes serial from SQL Server; price is added by the earlier
            // batch.
            DataAccess.Exec("create table reserve(patient int,serial int identity(1,1),edate datetime,doctor int,comment nvarchar(250),descx nvarchar(150),flag int,clinic int)", TransName);
            // chkres has its own identity serial, separate from reserve's.
            DataAccess.Exec("create table chkres(patient int,serial int identity(1,1),edate datetime,doctor int,comment nvarchar(250),descx nvarchar(150),flag int,mac int,chk int)", TransName);
            // chkrec and labrec share one layout. The voucher adds to these two tables further
            // down go to TransName as well.
            DataAccess.Exec("create table chkrec(ref int,id int,mac int,chk int,patient int,descx nvarchar(150),payee int,edate datetime,doctor int,comment nvarchar(250),amount float,curr int,rate float,room nvarchar(10),chkin int)", TransName);
            DataAccess.Exec("create table labrec(ref int,id int,mac int,chk int,patient int,descx nvarchar(150),payee int,edate datetime,doctor int,comment nvarchar(250),amount float,curr int,rate float,room nvarchar(10),chkin int)", TransName);
            //chkcout
            DataAccess.Exec("create table cinv(ref int,id int,[date] datetime,guest int,[unit] nvarchar(50),payee int,doctor int,docfees float,total float,disc float,stax float,atax float,dtax float,amount float,curr int,rate float,descx nvarchar(150))", TransName);
            // cinvd holds priced lines per ref.
            DataAccess.Exec("create table cinvd(ref int,edate datetime,item int,descx nvarchar(150),price float,qty float,total float)",TransName);
            // This visits is in TransName and is separate from the AlDataName visits widened
            // earlier.
            DataAccess.Exec("create table visits(ref int,id int,[date] datetime,payee int,amount float,curr int,rate float)",TransName);
            // package, packaged and packagedd go to AlDataName.
            DataAccess.Exec("create table package(ref int,descx nvarchar(150),amount float,curr int,rate float)",AlDataName);
            DataAccess.Exec("create table packaged(ref int,item int,descx nvarchar(100),price float)",AlDataName);
            // packagedd has serial as a plain int, not an identity.
            DataAccess.Exec("create table packagedd(ref int,item int,serial int,descx nvarchar(100),price float,qty float,total float)", AlDataName);
            lCols = new List<Field>();
            lCols.Add(new Field("subser", "int"));
            lCols.Add(new Field("lastjob", "int"));
            lCols.Add(new Field("person", "int"));
            // track in UserName gets subser, lastjob and person.
            AlterTable("track", lCols, UserName);
            lCols = new List<Field>();
            lCols.Add(new Field("subser", "int"));
            lCols.Add(new Field("timed", "nvarchar(100)"));
            lCols.Add(new Field("stime", "nvarchar(100)"));
            lCols.Add(new Field("edate", "datetime"));
            lCols.Add(new Field("comment", "nvarchar(250)"));
            lCols.Add(new Field("act", "int"));
            lCols.Add(new Field("person", "int"));
            lCols.Add(new Field("sender", "int"));
            // trackd gets eight columns, with timed and stime as nvarchar(100) text.
            AlterTable("trackd", lCols, UserName);
            lCols = new List<Field>();
            lCols.Add(new Field("flag", "int"));
            // teachers in SchoolName gets flag.
            AlterTable("teachers", lCols,SchoolName);
            lCols = new List<Field>();
            lCols.Add(new Field("certificate", "int"));
            lCols.Add(new Field("semister", "int"));
            lCols.Add(new Field("term", "int"));
            lCols.Add(new Field("ttype", "int"));
            lCols.Add(new Field("room", "int"));
            // notice in SchoolName gets certificate, semister, term, ttype and room.
            AlterTable("notice", lCols, SchoolName);
            //School
            DataAccess.Exec("create table aassign(activity int,reference int,description nvarchar(250),comments nvarchar(250))",TransName);
            // absence is created without room, and the batch right after adds it.
            DataAccess.Exec("create table absence(edate datetime,reference int,description nvarchar(100),comment nvarchar(250),certificate int,semister int)",TransName);
            lCols = new List<Field>();
            lCols.Add(new Field("room", "int"));
            // absence gets room as an int.
            AlterTable("absence", lCols, TransName);
            // activities records one row per reference, student and activity.
            DataAccess.Exec("create table activities(reference int,student int,edate datetime,activity int,comments nvarchar(250))",TransName);
            // applicant in TransName is created here with status; flag is added by the earlier
            // batch.
            DataAccess.Exec("create table applicant(reference int,description nvarchar(100),bdate datetime,cyear int,certificate int,semister int,mtype int,class int,status int)",TransName);
            // applicatnta uses the name as written and holds contact text per reference.
            DataAccess.Exec("create table applicatnta(reference int,atype int,name nvarchar(100),job int,address nvarchar(250),phone nvarchar(250),mobile nvarchar(250),mail nvarchar(250),area int)",TransName);
            // assign places a reference in a certificate, semister and room.
            DataAccess.Exec("create table assign(certificate int,semister int,room int,reference int,description nvarchar(100),mtype int)",TransName);
            // balloc holds way as nvarchar(250); driver and teacher are added at the end.
            DataAccess.Exec("create table balloc(bus int,way nvarchar(250),student int,description nvarchar(100),address nvarchar(250),area int)",TransName);
            // bfees records fee amounts per student with curr and rate.
            DataAccess.Exec("create table bfees(reference int,student int,certificate int,semister int,amount float,curr int,rate float,edate datetime,comment nvarchar(250),area int)",TransName);
            // calender spans a number of days per reference and certificate.
            DataAccess.Exec("create table calender(reference int,description nvarchar(250),comments nvarchar(250),edate datetime,days int,certificate int,semister int)",TransName);
            // degrees in TransName stores degree as a float; maxd is added to it by the earlier
            // batch.
            DataAccess.Exec("create table degrees(edate datetime,term int,typed int,certificate int,semister int,room int,subject int,exam int,student int,degree float,secd int,serial int)",TransName);
            // fdegrees keeps maxd and mind as ints, while degree is a float.
            DataAccess.Exec("create table fdegrees(term int,certificate int,semister int,room int,subject int,student int,degree float,maxd int ,mind int)",TransName);
            // evals scores each applicant and reference with a float degree.
            DataAccess.Exec("create table evals(applicant int,reference int,degree float,comments nvarchar(250))",TransName);
            // fees and feesd share certificate, semister and class columns.
            DataAccess.Exec("create table fees(certificate int,semister int,description nvarchar(100),amount float,curr int,rate float,class int)",TransName);
            DataAccess.Exec("create table feesd(certificate int,semister int,edate datetime,amount float,curr int,rate float,description nvarchar(100),class int)",TransName);
            // feespay records payments per student with a typed int.
            DataAccess.Exec("create table feespay(reference int,student int,edate datetime,amount float,curr int,rate float,comment nvarchar(250),typed int)",TransName);
            // lects lays out lessons by certificate, semister, room, wday and lect.
            DataAccess.Exec("create table lects(certificate int,semister int,room int,wday int,lect int,subject int,teacher int,sdesc nvarchar(100),tdesc nvarchar(100),term int,typed int,serial int,flag int)",TransName);
            // prep stores per as a float next to the lects count.
            DataAccess.Exec("create table prep(certificate int,semister int,term int,teacher int,subject int,serial int,lesson nvarchar(250),lects int,per float)",TransName);
            // sevals records a valued text per week, student, teacher and subject.
            DataAccess.Exec("create table sevals(week int,student int,teacher int,subject int,reference int,valued nvarchar(250))",TransName);
            // subjadd records an amount per term, student and subject.
            DataAccess.Exec("create table subjadd(term int,student int,subject int,teacher int,description nvarchar(150),amount float)",TransName);
            // termexams holds maxd, mind and per as floats.
            DataAccess.Exec("create table termexams(reference int,typed int,subject int,exam int,maxd float,mind float,exdate datetime,comment nvarchar(250),certificate int,semister int,serial int,secd int,per float)",TransName);
            // terms holds weeks and lects as ints and mind and maxd as floats.
            DataAccess.Exec("create table terms(reference int,description nvarchar(150),certificate int,semister int,serial int,weeks int,typed int,mind float,maxd float,lects int)",TransName);
            // termsd gives each subject hours, lecture and lab values per reference.
            DataAccess.Exec("create table termsd(reference int,subject int,hours float,lecture int,lab int,maxd float,mind float,descx nvarchar(100),teacher int,typed int)",TransName);
            // gnotice holds descriptions up to 2000 characters with edate and ddate.
            DataAccess.Exec("create table gnotice(flag int,reference int,certificate int,semister int,term int,typed int,subject int,room int,description nvarchar(2000),edate datetime,ddate datetime)",TransName);
            // examt goes to SchoolName, unlike the other school tables here, which go to
            // TransName.
            DataAccess.Exec("create table examt(name nvarchar(50),exam int,maxd float,mind float,exdate datetime,comment nvarchar(250),serial int,per float)",SchoolName);
            // chkout brackets date and holds totals and taxes as floats.
            DataAccess.Exec("create table chkout(ref int,id int,[date] datetime,guest int,descx nvarchar(100),payee int,doctor int,room nvarchar(50),total float,disc float,stax float,atax float,dtax float,amount float,curr int,rate float)", TransName);
            // chkoutd holds debit and credit per row, with room as an int.
            DataAccess.Exec("create table chkoutd(ref int,rf int,typed int,descx nvarchar(150),debit float,credit float,[date] datetime,room int)", TransName);
            DataAccess.Exec("alter table chkrec add voucher int", TransName);
            DataAccess.Exec("alter table labrec add voucher int", TransName);

            // conditions is added to gaurantee as ntext.
            DataAccess.Exec("alter table gaurantee add conditions ntext", DataName);
            // sales is added to workord, after executed from the earlier batch.
            DataAccess.Exec("alter table workord add sales int", TransName);


            // driver and teacher are added to balloc together in one statement.
            DataAccess.Exec("alter table balloc add driver int,teacher int", TransName);



          
        
        }
    }
}
