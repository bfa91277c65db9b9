/*
 * Brings a set of databases up to an expected table layout by issuing a long, fixed run of SQL DDL
 * statements, with no data read or written. Each DataAccess.Exec call pairs one create table or
 * alter table string with a database name, and each AlterTable call passes a table name, a
 * List<Field> of column name and type pairs, and a database name. The statements use Access (Jet)
 * type names such as autoincrement, long, double, memo, image and text(n), and square-bracket
 * names that are SQL keywords. The only local state is a loop counter and one List<Field> variable
 * that is refilled, and sometimes extended, between AlterTable calls. Everything runs strictly in
 * source order, so an alter that needs an earlier create, or a list that needs fields added above
 * it, must stay below that code.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
public partial class App
{
    /// <summary>
    /// Takes no arguments and returns nothing; all of its work is side effects through
    /// DataAccess.Exec and AlterTable. The target databases are named by the static members
    /// TransName, DataName, UserName, AlDataName, SchoolName and PrnName, by the literal
    /// "pictures", and by the concatenations "requests"+TransName and "refs"+TransName. No result
    /// is checked between statements. Whether one statement that cannot apply stops the rest
    /// depends on how DataAccess.Exec and AlterTable handle errors. Because a create for a table
    /// that already exists fails in SQL, running this method again on an existing database relies
    /// on that handling.
    /// </summary>
    public static void AlterAccess()
    {


        // timeg keeps two identifiers. serx is the autoincrement counter that numbers rows, and
        // serial is a plain long with no uniqueness rule in this statement, so several rows may
        // share one serial value. s1, s2, e1 and e2 are doubles, and gpss1 and gpse1 are
        // text(200). descx is declared as ntext(250), while most text columns in this method use
        // text(n).
        DataAccess.Exec("create table timeg(serx autoincrement,serial long,edate datetime,descx ntext(250),s1 double,s2 double,e1 double,e2 double,gpss1 text(200),gpse1 text(200),flag long)", TransName);
        // missions follows the same serx counter plus serial long pattern as timeg, with hour and
        // hours as longs. Its emp column is not in this create statement; it comes from the alter
        // a few statements down, so code that reads missions.emp needs that alter to have applied
        // as well.
        DataAccess.Exec("create table missions(serx autoincrement,serial long,edate datetime,descx text(250),hour long,hours long,flag long)", TransName);
        // One alter can add several columns when their definitions are separated by commas, as
        // here with serx, edate, descx and flag. No statement in this method creates overtime, so
        // these columns, and the emp column added below, apply only where an overtime table
        // already exists in the TransName database.
        DataAccess.Exec("alter table overtime add serx int identity,edate datetime,descx text(250),flag long", TransName);
        // auths in TransName gets an autoincrement serial, three dates (endate, sdate and edate),
        // reason as text(500), and two memo columns, descx and workers, for text longer than the
        // text(n) limits used elsewhere.
        DataAccess.Exec("create table auths(serial autoincrement,endate datetime,authid long,atype long,reason text(500),sdate datetime,edate datetime,descx memo,workers memo,flag long)", TransName);
        // This auths goes to DataName with a wholly different column list (phone, descx, email and
        // zip). Because the database argument differs, it is a separate table from the auths
        // created in TransName just above. The teckers statement that follows repeats the same
        // five columns exactly.
        DataAccess.Exec("create table auths(serial autoincrement,phone text(50),descx text(100),email text(100),zip text(50))", DataName);
        DataAccess.Exec("create table teckers(serial autoincrement,phone text(50),descx text(100),email text(100),zip text(50))", DataName);
        // None of the four offerreq tables declares a counter or key: id and ref are plain longs
        // that whatever code inserts rows must fill itself. offerreqd adds rid and rref beside id
        // and ref. offersuppd carries done and ordref as longs next to the price and qty doubles.
        DataAccess.Exec("create table offerreq(id long,ref long,edate datetime,person long,comment text(250))", TransName);
        DataAccess.Exec("create table offerreqd(id long,ref long,rid long,rref long,item long,iref text(50),descx text(100),qty double)", TransName);
        DataAccess.Exec("create table offerreqs(id long,ref long,supp long,descx text(100))", TransName);
        DataAccess.Exec("create table offersuppd(id long,ref long,item long,supp long,price double,qty double,done long,ordref long)", TransName);
        // Each of these three alters adds an emp long column. missions was created a few
        // statements up without emp, so on a new database the create and this alter together give
        // it its full shape. vac and overtime gain emp only if they already exist in TransName.
        DataAccess.Exec("alter table vac add emp long", TransName);
        DataAccess.Exec("alter table missions add emp long", TransName);
        DataAccess.Exec("alter table overtime add emp long", TransName);
        // Square brackets quote a column name that is also an SQL keyword. [type] here, and
        // [date], [month], [year], [time], [user] and similar names throughout the method, are
        // bracketed for that reason, while ordinary names are left bare.
        DataAccess.Exec("create table types(ref long,descx text(100),[type] long)", DataName);
        // tecket is created with twelve columns, including a counter serial and a memo column
        // named memo. The three alters right after it add days, rdate, email and answer, so its
        // full row shape is this create plus those alters. tecketd on the next line repeats the
        // serx counter plus serial long pattern of timeg, with its own rdate.
        DataAccess.Exec("create table tecket(serial autoincrement,edate datetime,emp long,phone text(20),descx text(100),ref text(20),owner long,renter long,cat long,memo memo,flag long,cdate datetime)", TransName);
        DataAccess.Exec("create table tecketd(serx autoincrement,serial long,edate datetime,emp long,phone text(20),descx text(100),memo memo,flag long,rdate datetime)", TransName);
        DataAccess.Exec("alter table tecket add days long", TransName);
        DataAccess.Exec("alter table tecket add rdate datetime", TransName);
        // A single alter adds two columns here, email as text(50) and answer as memo, separated by
        // a comma.
        DataAccess.Exec("alter table tecket add email text(50),answer memo", TransName);
        DataAccess.Exec("create table points(ref text(20),points text(250))", DataName);
        // chkpay stores a bank long next to chkno text(100). The same bank and chkno pairing
        // recurs in cashbox, through its later alter, and in objsevents near the end of the
        // method.
        DataAccess.Exec("create table chkpay(id long,ref long,[type] long,descx text(100),amount double,[date] datetime,chkno text(100),bank long)", DataName);

        // nenterprise holds binary data in fileobj, declared as image, and a memo column named
        // bal. pprice and sprice are doubles, and so are start, limit and stax. payee is a long.
        DataAccess.Exec("create table nenterprise(serial autoincrement,typed long,cid long,pid text(100),code text(100),ref text(100),descx text(200),comment text(250),pprice double,sprice double,flag long,fileobj image,bal memo,start double,limit double,stax double,payee long)", DataName);
        DataAccess.Exec("create table noffers(seroal autoincrement,edate datetime,pid text(100),pdescx text(250),item long,ref text(100),descx text(200),qty double,price double,oprice double,flag long)", DataName);
        // The next three statements pass "requests"+TransName as the database name, which places
        // the literal requests in front of whatever TransName holds. The noffers created there is
        // unrelated to the noffers just created in DataName: each database argument selects its
        // own set of tables, and the two column lists differ.
        DataAccess.Exec("create table nrequests(serial autoincrement,edate datetime,etime nvarchar(50),ref text(50),phone text(50),descx text(100),address text(250),branch long,bname text(100),comment text(250),status long,flag long,fileobj image)", "requests"+TransName);
        // noffers here is a header with an autoincrement serial, while noffersd declares serial as
        // a plain long, so detail rows can hold the header's counter value. Both tables keep
        // edate, phone and ref. The header adds qty, total and delivery doubles, status, flag and
        // deliv longs, and an alld memo.
        DataAccess.Exec("create table noffers(serial autoincrement,edate datetime,etime text(50),ref text(50),phone text(50),descx text(100),address text(250),qty double,total double,delivery double,branch long,bname text(100),comment text(250),status long,flag long,deliv long,alld memo)", "requests"+TransName);
        DataAccess.Exec("create table noffersd(serial long,ref text(50),edate datetime,phone text(50),icode text(50),descx text(100),item long,price double,qty double,total double)", "requests"+TransName);

        // norders and nordersd repeat the column lists of noffers and noffersd column for column,
        // but they are created in TransName rather than in the requests database.
        DataAccess.Exec("create table norders(serial autoincrement,edate datetime,etime text(50),ref text(50),phone text(50),descx text(100),address text(250),qty double,total double,delivery double,branch long,bname text(100),comment text(250),status long,flag long,deliv long,alld memo)", TransName);
        DataAccess.Exec("create table nordersd(serial long,ref text(50),edate datetime,phone text(50),icode text(50),descx text(100),item long,price double,qty double,total double)", TransName);

        // ndaily is a header with an autoincrement ref and debit and credit totals. ndailyd lines
        // share ref as a plain long and add acc, curr with rate, code, bref and brid, each line
        // carrying its own debit and credit.
        DataAccess.Exec("create table ndaily(ref autoincrement,edate datetime,comment text(250),debit double,credit double)", TransName);
        DataAccess.Exec("create table ndailyd(ref long,edate datetime,etime text(50),branch long,acc long,debit double,credit double,descx text(150),comment text(250),code text(50),curr long,rate double,bref long,brid long)", TransName);

        // npinv, nrpinv, nsinv and nrsinv are created with identical column lists, and so are
        // their d tables npinvd, nrpinvd, nsinvd and nrsinvd. Each header numbers itself with an
        // autoincrement ref, while each d table declares ref as a plain long. The eight statements
        // are separate strings, so a column added to one of them reaches the others only if each
        // string is edited too.
        DataAccess.Exec("create table npinv(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,store long,ordref long,total double,disc double,stax double,dtax double,amount double,qty double,descx text(150),comment text(250),phone text(50),curr long,rate double,bref long,exref long,latlon text(100),delivery long,alld memo)", TransName);
        // Detail rows repeat sales, branch, payee, phone, curr, rate and store, which also appear
        // among the header columns, so each line stores its own copy of those values alongside its
        // item, price, qty, total, disc and stax.
        DataAccess.Exec("create table npinvd(ref long,edate datetime,etime text(50),sales long,branch long,payee long,item long,price double,qty double,total double,disc double,stax double,descx text(150),iref text(50),phone text(50),curr long,rate double,store long,bref long)", TransName);

        DataAccess.Exec("create table nrpinv(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,store long,ordref long,total double,disc double,stax double,dtax double,amount double,qty double,descx text(150),comment text(250),phone text(50),curr long,rate double,bref long,exref long,latlon text(100),delivery long,alld memo)", TransName);
        DataAccess.Exec("create table nrpinvd(ref long,edate datetime,etime text(50),sales long,branch long,payee long,item long,price double,qty double,total double,disc double,stax double,descx text(150),iref text(50),phone text(50),curr long,rate double,store long,bref long)", TransName);

        DataAccess.Exec("create table nsinv(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,store long,ordref long,total double,disc double,stax double,dtax double,amount double,qty double,descx text(150),comment text(250),phone text(50),curr long,rate double,bref long,exref long,latlon text(100),delivery long,alld memo)", TransName);
        DataAccess.Exec("create table nsinvd(ref long,edate datetime,etime text(50),sales long,branch long,payee long,item long,price double,qty double,total double,disc double,stax double,descx text(150),iref text(50),phone text(50),curr long,rate double,store long,bref long)", TransName);

        DataAccess.Exec("create table nrsinv(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,store long,ordref long,total double,disc double,stax double,dtax double,amount double,qty double,descx text(150),comment text(250),phone text(50),curr long,rate double,bref long,exref long,latlon text(100),delivery long,alld memo)", TransName);
        DataAccess.Exec("create table nrsinvd(ref long,edate datetime,etime text(50),sales long,branch long,payee long,item long,price double,qty double,total double,disc double,stax double,descx text(150),iref text(50),phone text(50),curr long,rate double,store long,bref long)", TransName);

        // ncashin and ncashout share one column list. checks is a text(2000) column, far wider
        // than the other text columns in this method, with ptype as a long beside it.
        DataAccess.Exec("create table ncashin(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,phone text(50),descx text(150),amount double,curr long,rate double,ptype long,checks text(2000),comment text(250),bref long,exref long)", TransName);
        DataAccess.Exec("create table ncashout(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payee long,phone text(50),descx text(150),amount double,curr long,rate double,ptype long,checks text(2000),comment text(250),bref long,exref long)", TransName);

        // nmonyt pairs its party columns with f and t suffixes (payeef/payeet, phonef/phonet,
        // descf/desct) around a single amount, curr and rate. ntrans does the same for stores with
        // storef and storet around item, price, qty and total.
        DataAccess.Exec("create table nmonyt(ref autoincrement,edate datetime,etime text(50),sales long,branch long,payeef long,payeet long,phonef text(50),phonet text(50),descf text(100),desct text(100),amount double,curr long,rate double,comment text(250),bref long,exref long)", TransName);
        DataAccess.Exec("create table ntrans(ref autoincrement,edate datetime,etime text(50),sales long,branch long,storef long,storet long,item long,price double,qty double,total double,comment text(250),bref long,exref long)", TransName);
        // X is declared before the loop and is not read after it; when the loop ends it holds 10.
        int X;

        // The loop runs for X = 1 through 9, nine passes, and each pass issues six creates, so 54
        // tables are requested in total. For X = 3 the first statement becomes create table
        // sinv3(...), with the integer turned into text by string concatenation. The same suffix
        // goes onto rsinv, pinv, rpinv, casin and casout.
        for (X = 1; X < 10; X++)
        {
            // All six numbered tables share four columns: an autoincrement ref, uid long, etime
            // text(50) and an alld memo. They all go to the database named by "refs" concatenated
            // with TransName, not to TransName itself.
            DataAccess.Exec("create table sinv" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs"+TransName);
            DataAccess.Exec("create table rsinv" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs"+TransName);
            DataAccess.Exec("create table pinv" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs" + TransName);
            DataAccess.Exec("create table rpinv" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs" + TransName);
            DataAccess.Exec("create table casin" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs" + TransName);
            DataAccess.Exec("create table casout" + X + "(ref autoincrement,uid long,etime text(50),alld memo)", "refs" + TransName);
        }
        // projcontracts numbers its rows with an autoincrement ref beside a plain long id.
        // projcontractsd declares both id and ref as plain longs and repeats sdate, edate, payee,
        // curr and rate on each line, with descx and workd as text(250).
        DataAccess.Exec("create table projcontracts(id long,ref autoincrement,[date] datetime,descx text(250),sdate datetime,edate datetime,payee long,pdesc text(100),total double,stax double,atax double,dtax double,amount double,curr long,rate double)", DataName);
        DataAccess.Exec("create table projcontractsd(id long,ref long,sdate datetime,edate datetime,payee long,code text(100),item long,descx text(250),workd text(250),qty double,price double,total double,curr long,rate double)", DataName);
        // apartchk carries two sets of payment columns: amount with ddate and chkno, and payamt
        // with paydate, payref and payid. proj is a long that also appears in apart and apartd.
        DataAccess.Exec("create table apartchk(serial autoincrement,ref long,payee long,pdescx text(100),uref text(50),userial long,ddate datetime,amount double,chkno text(100),proj long,payref long,payid long,payamt double,paydate datetime)", DataName);

        // apartd is created before apart, and since neither statement declares a constraint
        // between them, the database does not depend on the order of these two creates. apart
        // numbers its rows with an autoincrement ref, while apartd.ref is a plain long.
        DataAccess.Exec("create table apartd(ref long,payee long,pdescx text(100),uref text(50),userial long,item long,descx text(100),amount double,proj long)", DataName);
        // apart keeps meters, price and total, then addval, amount, deposit and final, all as
        // doubles. It also has instcount as a long and instval as a double, along with the
        // pref/pserial and uref/userial pairs.
        DataAccess.Exec("create table apart(id long,ref autoincrement,edate datetime,payee long,pdescx text(100),uref text(50),userial long,pref text(50),pserial long,descx text(250),meters double,price double,total double,addval double,amount double,deposit double,final double,instcount long,instval double,proj long)", DataName);
        
        // projects and phased are not created anywhere in this method. These alters, and the
        // AlterTable calls for the same two tables further down, only extend tables that already
        // exist in DataName.
        DataAccess.Exec("alter table projects add uref text(50),payee long", DataName);
        DataAccess.Exec("alter table phased add uref text(50),payee long,typed text(50),meters double,estimate double,actual double,price double", DataName);


        DataAccess.Exec("create table clientitem(serial long,ref text(50),descx text(100),client long)", DataName);

        // messages goes to the UserName database, while topics goes to DataName. The two share the
        // column names topic, owner, message and flag; topics adds descx and seen, and messages
        // adds edate.
        DataAccess.Exec("create table messages(topic text(100),owner long,message text(250),flag long,edate datetime)", UserName);
        DataAccess.Exec("create table topics(topic text(100),owner long,descx text(100),message text(250),flag long,seen long)", DataName);
        DataAccess.Exec("create table meetings(ref long,descx text(300),edate datetime)", DataName);
        DataAccess.Exec("create table meetingsd(ref long,ser long,descx text(250),edate datetime)", DataName);
        DataAccess.Exec("create table(ref long,owner long ,comment text(250))", DataName);
        // votes holds ref, ser and vote as three longs, with no counter.
        DataAccess.Exec("create table votes(ref long,ser long,vote long)", DataName);
        DataAccess.Exec("create table unitauth(serial autoincrement,edate datetime,ref text(50),owner long,descx text(150),flag long)", DataName);
        // custb gets its new columns through five separate alters: edate; ddate; cancel with
        // cdate; bank, swift, iban and rout; and rights text(250). Because each alter is a
        // statement of its own, whether the later ones still run after an earlier one cannot apply
        // depends only on DataAccess.Exec.
        DataAccess.Exec("alter table custb add edate datetime", DataName);
        DataAccess.Exec("alter table custb add ddate datetime", DataName);
        DataAccess.Exec("alter table custb add cancel long,cdate datetime", DataName);
        DataAccess.Exec("alter table custb add bank text(100),swift text(50),iban text(50),rout text(50)", DataName);
        DataAccess.Exec("alter table custb add rights text(250)", DataName);
        // news holds only a counter, a date and a memo body in a column named memo.
        DataAccess.Exec("create table news(serial autoincrement,edate datetime,memo memo)", DataName);
        // pterms is created without a counter. The alter a few statements down adds serial
        // autoincrement and flag to it, so an existing pterms gains both columns as well.
        DataAccess.Exec("create table pterms(id long,ref long,descx text(100),payee long,pdesc text(100),amount double,edate datetime,ptype long,curr long,rate double,yeard long,chkno text(100))", DataName);
        DataAccess.Exec("create table prepnote(id long,ref long,[date] datetime,sales long,raw double,dep double)", TransName);
        // prepnoted keeps two parallel sets of item columns in one row. One set is prefixed s
        // (sitem, sref, sdesc, sqty, sprice, stotal, sstore) and the other is prefixed d (ditem,
        // dref, ddesc, dqty, dprice, dtotal, dstore), with one dep double shared by the row.
        DataAccess.Exec("create table prepnoted(id long,ref long,[date] datetime,sitem long,sref text(50),sdesc text(150),sqty double,sprice double,stotal double,sstore long,ditem long,dref text(50),ddesc text(150),dqty double,dprice double,dtotal double,dstore long,dep double)", TransName);
        DataAccess.Exec("alter table pterms add serial autoincrement,flag long", DataName);
        // Access table names are not case sensitive, so contractdue in this alter and contractDue
        // in the create further down name the same DataName table.
        DataAccess.Exec("alter table contractdue add flag long", DataName);

        // Rental contracts: rents is the header, and rentsd holds the due entries, with currency,
        // payment type and serial added by the following alters.
        DataAccess.Exec("create table rents(id long,ref long,descx text(250),sdate datetime,edate datetime,payee long,pdesc text(150),total double,amount double,actd text(100),insure double,ptype long,discv double,curr long,rate double,staxv double,ataxv double,dtaxv double)", DataName);
        DataAccess.Exec("create table rentsd(id long,ref long,descx text(250),payee long,pdesc text(150),amount double,edate datetime)", DataName);
        DataAccess.Exec("alter table rentsd add curr long,rate double", DataName);
        DataAccess.Exec("alter table rentsd add ptype long", DataName);
        DataAccess.Exec("alter table rentsd add serial autoincrement", DataName);
        // contractDue is created with the same seven columns as rentsd and then gets the same
        // three alters in the same order (curr with rate, then ptype, then serial autoincrement),
        // so both tables end up with identical column sets. A change made to one group of
        // statements leaves the other table as it was.
        DataAccess.Exec("create table contractDue(id long,ref long,descx text(250),payee long,pdesc text(150),amount double,edate datetime)", DataName);
        DataAccess.Exec("alter table contractDue add curr long,rate double", DataName);
        DataAccess.Exec("alter table contractDue add ptype long", DataName);
        DataAccess.Exec("alter table contractDue add serial autoincrement", DataName);


        // unitchg.runit is text(20), the same width as the ref column in runits and renters, and
        // cashbox.runit below uses that width too.
        DataAccess.Exec("create table unitchg(serx autoincrement,runit text(20),edate datetime,owner long,descx text(100),comment text(250))", DataName);


        // itemplan has no counter; serial long is its only identifier, with months as a double,
        // sdate and edate as dates, and ptype as a long.
        DataAccess.Exec("create table itemplan(serial long,months double,sdate datetime,edate datetime,ptype long)", TransName);

        // colorpic goes to the database literally named pictures and stores a serial, a color long
        // and a binary pic column.
        DataAccess.Exec("create table colorpic(serial long,color long,pic image)", "pictures");

        // runits is the rental unit list. ownerx, the five year columns, service, floor, act and the
        // status columns auth, rnt and vac are added by the alters below.
        DataAccess.Exec("create table runits(serial long,ref text(20),typed text(50),owner long,descx text(100),area text(5),meters double,price double,total double)", DataName);



        DataAccess.Exec("alter table runits add ownerx text(255)", DataName);
        DataAccess.Exec("alter table runits add year1 double,year2 double,year3 double,year4 double,year5 double,service double", DataName);
        // renters and comunitd reuse the ref text(20) width of runits. comunit carries a renter
        // long and an sdate/edate pair. comunitdf lists descx, payee, pdesc, amount and edate rows
        // under a serial long.
        DataAccess.Exec("create table renters(serial long,ref text(20),descx text(100),phone text(50),ctc text(100))", DataName);
        DataAccess.Exec("create table comunit(serial long,descx text(100),typed text(50),renter long,actd text(100),sdate datetime,edate datetime,meters double,price double,comment text(250))", DataName);
        DataAccess.Exec("create table comunitd(serial long,ref text(20),owner long,descx text(100),meters double)", DataName);
        DataAccess.Exec("create table comunitdf(serial long,descx text(250),payee long,pdesc text(150),amount double,edate datetime)", DataName);
        // cashbox relates several other tables by value only: comunit long, runit text(20), renter
        // long and owner long sit beside id, type, ref, date and amount. The alters just below add
        // item, then bank, chkno, ddate, pdate and flag to the same table.
        DataAccess.Exec("create table cashbox(id long,type long,ref long,[date] datetime,amount double,comunit long,runit text(20),renter long,owner long,descx text(100),comment text(250))", DataName);
        // comunit gets insure as a double after its create, matching the insure double that rents
        // declares in its own create statement.
        DataAccess.Exec("alter table comunit add insure double", DataName);
        DataAccess.Exec("alter table cashbox add item long", DataName);
        DataAccess.Exec("alter table cashbox add bank long,chkno text(100),ddate datetime,pdate datetime,flag long", DataName);
        DataAccess.Exec("alter table runits add floor text(100)", DataName);
        DataAccess.Exec("alter table runits add act long", DataName);
        DataAccess.Exec("alter table runits add auth long,rnt long,vac long", DataName);
        // SQL keywords are not case sensitive, so Create here works the same as create elsewhere.
        // sizecolor numbers its rows with a counter, and unitrel holds a serialf/serialt pair with
        // a qty, so each of its rows relates two serial values.
        DataAccess.Exec("Create table sizecolor(serial autoincrement,typed long,descx text(100))", DataName);
        DataAccess.Exec("Create table unitrel(serialf long,serialt long,qty double)", DataName);
        // plcfg spreads twelve values over m1 to m12 as doubles on each row, identified by id,
        // serial and acc. suppbonus further down uses the same m1 to m12 layout.
        DataAccess.Exec("create table plcfg(id long,serial long,descx text(100),acc long,m1 double,m2 double,m3 double,m4 double,m5 double,m6 double,m7 double,m8 double,m9 double,m10 double,m11 double,m12 double)", DataName);
        DataAccess.Exec("create table itypes(serial long,descx text(100))", DataName);

        // salesord keeps three parallel date, amount and code groups: pydate, pyamount and pycode;
        // prdate, pramount and prcode; and cdate, camount and ccode. pyamount is declared float,
        // which Access DDL treats as a synonym of double, the type of the other two amounts.
        DataAccess.Exec("create table salesord(id long,ref long,edate datetime,payee long,phone text(50),pdesc text(100),descx memo,amount double,pydate datetime,pyamount float,pycode text(50),bank long,prdate datetime,pramount double,prcode text(50),supp long,cdate datetime,camount double,ccode text(50),company long,address text(250),country text(50),comment text(250),flag long)",TransName);
        
        // visitors is created here in UserName with a counter serial and a keyd memo. A different
        // visitors table, with its own columns, is created in AlDataName further down, and the
        // later alter that adds netser, keyd, flag and message passes AlDataName, so it targets
        // that one.
        DataAccess.Exec("create table visitors(serial autoincrement,edate datetime,descx text(100),phone text(50),id text(50),email text(100),specs text(100),workd text(100),keyd memo,flag long)",UserName);


        DataAccess.Exec("create table connectd(serial long,acc long,descx text(100))", DataName);
        // brands, spgroup, spitem, brandcars and brandcardets all go to AlDataName, and each
        // numbers its rows with an autoincrement serial. brandcardets carries brand, car, spgroup
        // and item longs, plus its own pno, qty, price and specs.
        DataAccess.Exec("create table brands(serial autoincrement,descx text(100))", AlDataName);
        DataAccess.Exec("create table spgroup(serial autoincrement,descx text(100),percentd double)", AlDataName);
        DataAccess.Exec("create table spitem(serial autoincrement,spgroup long,descx text(200),qty double,comment text(250))", AlDataName);
        DataAccess.Exec("create table brandcars(serial autoincrement,ref text(50),bgroup long,descx text(100))", AlDataName);
        DataAccess.Exec("create table brandcardets(serial autoincrement,brand long,car long,cardesc text(100),spgroup long,item long,pno text(50),descx text(100),qty double,price double,specs text(200))", AlDataName);


        // pcarinv goes to TransName, while its d table pcarinvd goes to AlDataName, so a header
        // and its detail rows with the same id and ref live in different databases. The same split
        // holds for scarinv and scarinvd.
        DataAccess.Exec("create table pcarinv(id long,ref long,typed long,[date] datetime,store long,payee long,pdesc text(100),total double,staxp double,staxv double,amount double,comment text(250),curr long,rate double)", TransName);
        DataAccess.Exec("create table pcarinvd(serial autoincrement,id long,ref long,edate datetime,payee long,car long,pno text(50),descx text(100),model long,price double,comment text(250),yeard long,flag long,sell long)", AlDataName);

        // carproc and carprocd declare cartype as int, while most integer columns in this method
        // are long. carprocd keeps barcode, serno and specs text columns on each line, plus invno
        // and sprice.
        DataAccess.Exec("create table carproc(id long,ref long,edate datetime,car long,cartype int,pno text(50),descx text(100),model long,typed long,pprice double,total double,expenses double,amount double)", AlDataName);
        DataAccess.Exec("create table carprocd(id long,ref long,edate datetime,car long,cartype int,pno text(50),model long,item long,barcode text(50),descx text(100),price double,serno text(50),specs text(200),invno long,sprice double)", AlDataName);

        DataAccess.Exec("create table scarinv(id long,ref long,typed long,[date] datetime,store long,payee long,pdesc text(100),total double,staxp double,staxv double,amount double,comment text(250),curr long,rate double)", TransName);
        DataAccess.Exec("create table scarinvd(serial autoincrement,id long,ref long,edate datetime,payee long,item long,descx text(100),price double,comment text(250),yeard long)", AlDataName);

        // ainv is created with serial and serx longs beside id and ref. The two alters that follow
        // add dtaxv, ataxv and acc.
        DataAccess.Exec("create table ainv(id long,ref long,typed long,serial long,serx long,[date] datetime,store long,payee long,pdesc text(100),total double,staxp double,staxv double,amount double,comment text(250),curr long,rate double)", TransName);
        DataAccess.Exec("alter table ainv add dtaxv double,ataxv double", TransName);
        DataAccess.Exec("alter table ainv add acc long", TransName);

        // rginv/rginvd and ginv/ginvd are two pairs with identical column lists. In the detail
        // tables [prop] and [unit] are bracketed. The alters after each detail create add batch
        // text(50) and expire datetime to rginvd and ginvd alike.
        DataAccess.Exec("create table rginv(id long,ref long,typed long,[type] long,[date] datetime,store long,payee long,pdesc text(100),total double,staxp double,staxv double,amount double,comment text(250),curr long,rate double)", TransName);
        DataAccess.Exec("create table rginvd(id long,ref long,typed long,[type] long,[date] datetime,store long,payee long,item long,descx text(100),price double,qty double,total double,bonus double,[prop] long,[unit] long,curr long,rate double)", TransName);

        DataAccess.Exec("alter table rginvd add batch text(50),expire datetime", TransName);

        DataAccess.Exec("create table ginv(id long,ref long,typed long,[type] long,[date] datetime,store long,payee long,pdesc text(100),total double,staxp double,staxv double,amount double,comment text(250),curr long,rate double)", TransName);
        DataAccess.Exec("create table ginvd(id long,ref long,typed long,[type] long,[date] datetime,store long,payee long,item long,descx text(100),price double,qty double,total double,bonus double,[prop] long,[unit] long,curr long,rate double)", TransName);

        DataAccess.Exec("alter table ginvd add batch text(50),expire datetime", TransName);

        // hotels stores four rate columns, esingle, edouble, nsingle and ndouble, next to disc.
        // authority and clients share the serial, ref, descx, disc and phone shape of hotels,
        // without those rates.
        DataAccess.Exec("create table hotels(serial long,ref text(50),descx text(100),disc double,phone text(100),esingle double,edouble double,nsingle double,ndouble double)", AlDataName);
        DataAccess.Exec("create table authority(serial long,ref text(50),descx text(100),disc double,phone text(100))", AlDataName);
        DataAccess.Exec("alter table authority add serial long", AlDataName);
        DataAccess.Exec("create table clients(serial long,ref text(50),descx text(100),disc double,phone text(100))",AlDataName);
        // speciality, confnames and hotelnames are two-column ref and descx lookups. confspec adds
        // a serial long in front of ref and descx.
        DataAccess.Exec("create table speciality(ref long,descx text(100))", AlDataName);
        DataAccess.Exec("create table confnames(ref long,descx text(100))", AlDataName);
        DataAccess.Exec("create table confspec(serial long,ref long,descx text(100))", AlDataName);
        DataAccess.Exec("create table hotelnames(ref long,descx text(100))", AlDataName);



        // conferences numbers its rows with an autoincrement serial. The tables below (confact,
        // confactchar, confactlect, confreg, confacc and confpay) each carry a long column named
        // conf.
        DataAccess.Exec("create table conferences(serial autoincrement,status long,speciality long,conf long,ref text(50),descx text(250),sdate datetime,edate datetime,early datetime,rooms long)", AlDataName);
        // confact keeps two fee doubles, fees1 and fees2, and an aim memo. confactchar and
        // confactlect both use serx as their own counter, while serial, conf, typed and stype are
        // plain longs in each.
        DataAccess.Exec("create table confact(serial autoincrement,conf long,typed long,code text(50),descx text(150),edate datetime,duration text(100),venue text(100),modorator long,director long,aim memo,audiance text(250),fees1 double,fees2 double)", AlDataName);
        DataAccess.Exec("create table confactchar(serx autoincrement,serial long,conf long,typed long,stype long,doctor long,descx text(100))", AlDataName);
        DataAccess.Exec("create table confactlect(serx autoincrement,serial long,conf long,typed long,stype long,duration text(100),title text(250),speakers text(100),visitor long)", AlDataName);
        DataAccess.Exec("create table confreg(serx autoincrement,serial long,conf long,descx text(100),curr long,sdate datetime,edate datetime,price double)", AlDataName);
        // confacc holds two purchase prices and two sale prices (pprice1, pprice2, sprice1 and
        // sprice2) beside a rooms long. confitems is a flat, counter-numbered price list.
        DataAccess.Exec("create table confacc(serx autoincrement,serial long,conf long,hotel long,descx text(100),curr long,pprice1 double,pprice2 double,sprice1 double,sprice2 double,rooms long)", AlDataName);
        DataAccess.Exec("create table confitems(serx autoincrement,descx text(100),price double)", AlDataName);

        // conferences gains a binary picture column after its create. Rows that existed before
        // this alter hold null in it.
        DataAccess.Exec("alter table conferences add picture image", AlDataName);
        DataAccess.Exec("create table confcom(serx autoincrement,serial long,ctype long,otype long,title text(100),ref text(100),visitor long,descx text(250))", AlDataName);
        // conflectchk stores stime and etime as doubles rather than text, unlike the etime
        // text(50) columns in the invoice tables earlier in this method.
        DataAccess.Exec("create table conflectchk(serx long,visitor long,vname text(100),lect long,lectdesc text(200),edate datetime,stime double,etime double,cert long)", AlDataName);

        // visitors in AlDataName has its own serial long, with ref and the longs nationality,
        // speciality, stype and authority. visitorqual adds text rows under that serial value and
        // uses its own serx counter.
        DataAccess.Exec("create table visitors(serial long,ref text(50),descx text(100),nationality long,title text(100),address text(255),speciality long,stype long,authority long,phone text(100),mobile text(100),id text(50),email text(100))", AlDataName);
        DataAccess.Exec("create table visitorqual(serx autoincrement,serial long,descx text(250))", AlDataName);

        // confsub uses serx as its counter and keeps regfees, accfees and workshopfees as doubles
        // next to total, staxv and amount. It also holds the arrival and departure dates with
        // nights, plus company, cover, net and nametag.
        DataAccess.Exec("create table confsub(serx autoincrement,edate datetime,serial long,descx text(100),nationality long,conf long,curr long,rate double,reg long,rtype int,regfees double,hotel long,acc long,atype long,accfees double,workshopfees double,total double,staxv double,amount double,company long,cover double,roomd text(50),nights long,arrival datetime,departure datetime,net long,nametag long)", AlDataName);
        // confsubd declares serx as long and serial as int, whereas confsub declares serx as the
        // counter. confpay numbers its rows with a serial counter and holds total and amount with
        // curr and rate.
        DataAccess.Exec("create table confsubd(serx long,serial int,descx text(100),visitor long,conf long,price double,curr long,rate double)", AlDataName);
        DataAccess.Exec("create table confpay(serial autoincrement,conf long,visitor long,edate datetime,total double,amount double,curr long,rate double,company long,comment text(250))", AlDataName);


        // This alter adds netser, keyd memo, flag and message to the AlDataName visitors table
        // created a few statements up, not to the visitors in UserName.
        DataAccess.Exec("alter table visitors add netser long,keyd memo,flag long,message text(250)", AlDataName);


        // contracts stores its header totals as doubles (total, amount, discv, staxv, ataxv and
        // dtaxv). contractsd lines hold qty, price, labour and total, with a done double and a
        // ddate.
        DataAccess.Exec("create table contracts(id long,ref long,[date] datetime,descx text(250),payee long,pdesc text(100),total double,amount double,discv double,curr long,rate double,staxv double,ataxv double,dtaxv double,comment text(250))", TransName);
        DataAccess.Exec("create table contractsd(id long,ref long,[date] datetime,payee long,curr long,rate double,serial long,iref text(50),idesc text(250),qty double,price double,labour double,total double,done double,ddate datetime)", TransName);
        DataAccess.Exec("alter table contracts add months double,ptype long,sdate datetime,edate datetime",DataName);
        DataAccess.Exec("alter table contracts add acc long", DataName);

        // trust and trustd share serial, ref, curr, rate, bank, amount and flag. trustd adds an
        // sdate/edate range, an intrest double and a comment.
        DataAccess.Exec("create table trust(serial long,ref long,curr long,rate double,bank long,amount double,flag long)", DataName);
        DataAccess.Exec("create table trustd(serial long,ref long,sdate datetime,edate datetime,intrest double,curr long,rate double,bank long,comment text(200),amount double,flag long)", DataName);



        // gpsd pairs a long gpint with text gpdesc. logger below carries the same gpint and gpdesc
        // next to a gps text(100).
        DataAccess.Exec("create table gpsd(gpint long,gpdesc text(200))", DataName);


        DataAccess.Exec("create table acclink(ser autoincrement,serial long,code text(100),descx text(100))", DataName);

        // actassign numbers its rows with an autoincrement ser. actlog carries ser as a plain long
        // beside the hours, shours and ehours doubles.
        DataAccess.Exec("create table actassign(ser autoincrement,admin long,actcode text(100),actdesc text(200),serial long,descx text(255),sdate datetime,edate datetime,estimate double,comment text(250),status long)", TransName);

        DataAccess.Exec("create table actlog(ser long,serial long,admin long,actcode text(100),actdesc text(100),edate datetime,hours double,shours double,ehours double,comment text(250))", TransName);
        DataAccess.Exec("create table logger(ser autoincrement,serial int,edate datetime,gps text(100),gpint long,gpdesc text(200),etime double,comment text(250),typed long)", TransName);
        // dinv keeps both pprice and sprice, plus invid and invref longs. dinvs repeats invid and
        // invref and, of these three tables, is the only one with a counter, serial.
        DataAccess.Exec("create table dinv(id long,ref long,code text(50),[date] datetime,payee long,carrier long,supp long,area long,address text(250),captain long,pprice double,sprice double,status long,invid long,invref long)", TransName);
        DataAccess.Exec("create table dinvd(id long,ref long,descx text(250),weight double,cost double,comment text(250))", TransName);
        DataAccess.Exec("create table dinvs(id long,ref long,descx text(250),edate datetime,invid long,invref long,serial autoincrement)", TransName);
        // orders declares a column named item as text(250), unlike the other tables here, where
        // item is a long. It keeps cnt and rcnt longs next to price, qty and total.
        DataAccess.Exec("create table orders(flag long,typed long,edate datetime,etime text(50),address text(250),name text(100),phone text(50),grpname text(50),icode text(50),item text(250),price double,qty double,total double,cnt long,rcnt long)", TransName);


        DataAccess.Exec("create table itemkeys(keyd text(50),icode text(50),serial long)", DataName);
        DataAccess.Exec("create table licpay(serial long,edate datetime,paydets text(250),flag long,cnt long,amount double,keyd text(50))", DataName);
        // itemcd is created with a counter serial and then gains price and total doubles. The
        // alter after that adds amount to itemc, a different table.
        DataAccess.Exec("create table itemcd(serial autoincrement,ref long,id long,[date] datetime,qty double,item long,store long,typed long,prop long)", TransName);
        DataAccess.Exec("alter table itemcd add price double,total double", TransName);
        DataAccess.Exec("alter table itemc add amount double", TransName);


        // itemreq and itemreqd share id and ref. The detail carries dref and flag longs beside
        // item and qty, and the header carries an approved long.
        DataAccess.Exec("create table itemreq(id long,ref long,edate datetime,person long,used text(250),approved long)", TransName);
        DataAccess.Exec("create table itemreqd(id long,ref long,person long,edate datetime,item long,qty double,dref long,flag long)", TransName);

        DataAccess.Exec("create table webreq(serial autoincrement,descx memo,typed long,flag long,edate datetime)",UserName);
        
        DataAccess.Exec("create table enterprise(serial autoincrement,status long,ref text(50),edate datetime,pid text(50),code text(50),descx text(250),[type] long)", "pictures");

        // activ, banks, bankb and periods are small lookup tables keyed by a ref long. bankb adds
        // a bank long, so each of its rows sits under a bank value.
        DataAccess.Exec("create table activ(ref long,descx text(50),disc double)", DataName);
        DataAccess.Exec("create table banks(ref long,descx text(50))", DataName);
        DataAccess.Exec("create table bankb(bank long,ref long,descx text(50))", DataName);
        DataAccess.Exec("create table periods(ref long,descx text(50))", DataName);
        // checks and checksh have identical column lists, and so do transactions and transh
        // further down. [year] is bracketed, while tt, taxs and company are plain longs.
        DataAccess.Exec("create table checks(chkno text(50),bank long,bankb long,edate datetime,taxs long,curr long,amount double,ddate datetime,tt long,[year] long,company long)", DataName);
        DataAccess.Exec("create table checksh(chkno text(50),bank long,bankb long,edate datetime,taxs long,curr long,amount double,ddate datetime,tt long,[year] long,company long)", DataName);
        // clients here goes to DataName with stat, fileno, regno and activ. It is a separate table
        // from the clients created in AlDataName earlier.
        DataAccess.Exec("create table clients(ref long,descx text(100),address text(200),stat long,fileno text(50),regno text(50),activ long)", DataName);
        DataAccess.Exec("create table taxs(ref long,descx text(100),address text(200))", DataName);
        // transactions carries both a percentage and a value tax column, taxp and taxv, plus disc
        // and a disct text(100), with net and amount as doubles.
        DataAccess.Exec("create table transactions(ref long,edate datetime,client long,stat long,total double,disc double,disct text(100),taxp double,taxv double,amount double,curr long,net double,ttype long,invoice text(50),xxx long,company long)", DataName);
        DataAccess.Exec("create table transh(ref long,edate datetime,client long,stat long,total double,disc double,disct text(100),taxp double,taxv double,amount double,curr long,net double,ttype long,invoice text(50),xxx long,company long)", DataName);


        DataAccess.Exec("alter table enterprise add keyd text(250),bind text(50),ruled long,sysd long", DataName);
        // From here on, most column additions go through AlterTable. A List<Field> is filled with
        // Field entries, each holding a column name and a type string written with the same Access
        // type names as the raw SQL, and is then passed with a table name and a database name. The
        // same list variable is reused: it is replaced with a new List<Field> before most groups,
        // but where it is not, the next AlterTable call receives every entry added since the last
        // replacement.
        List<Field> list = new List<Field>();

        list.Add(new Field("nox", "long"));
        AlterTable("monyt",list,TransName);



        // For the pictures table in the pictures database, the list holds name text(50) and serial
        // autoincrement. The autoincrement type string is the same one the raw creates use for
        // counters.
        list = new List<Field>();
        list.Add(new Field("name", "text(50)"));
        list.Add(new Field("serial", "autoincrement"));
        AlterTable("pictures", list, "pictures");

        // monyr gets curr long, rate double and a serial counter in one call.
        list = new List<Field>();
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("serial", "autoincrement"));
        AlterTable("monyr", list, TransName);

        // person in UserName gets a cfg memo plus stime, etime and mbin. A second AlterTable for
        // person further down adds guest and store.
        list = new List<Field>();
        list.Add(new Field("cfg", "memo"));
        list.Add(new Field("stime", "double"));
        list.Add(new Field("etime", "dobule"));
        list.Add(new Field("mbin", "text(50)"));
        AlterTable("person", list, UserName);



        // serhist keeps serial as text(100) rather than long, next to brand, supp, item and client
        // longs. It also holds the pdate/pref and sdate/sref pairs and a psdate/pedate range.
        DataAccess.Exec("create table serhist(serx autoincrement,pid text(100),brand long,supp long,item long,serial text(100),pdate datetime,pref text(50),client long,sdate datetime,sref text(50),psdate datetime,pedate datetime)", DataName);
        DataAccess.Exec("alter table tankd add serial long", DataName);

        // goldb and goldd keep counts and weights in separate columns: num is a long count and
        // weight is a double. goldb has an extra snum and sweight pair beside them.
        DataAccess.Exec("create table goldb(pid text(100),code text(100),serial long,store long,snum long,sweight double,num long,weight double,price double,total double)",TransName);
        DataAccess.Exec("create table goldd(serx autoincrement,id long,ref long,typed long,serial long,store long,code text(50),num long,weight double,price double,inv long,invid long,invtype long)",TransName);

// currprice holds mprice and bprice doubles for each brand, curr and edate. goldinvd records num,
// weight, price and total per item and store.
DataAccess.Exec("create table goldinvd(id long,ref long,typed long,edate datetime,item long,descx text(250),store long,num long,weight double,price double,total double,payee long)",TransName);
DataAccess.Exec("create table currprice(brand long,curr long,edate datetime,rate double,mprice double,bprice double)",DataName);

// mentwarn ends its column list with an autoincrement serx and stores serial as text(50). The
// alter that follows adds id, ref, typed and yeard.
DataAccess.Exec("create table mentwarn(serial text(50),item long,idescx text(100),payee long,pdescx text(100),start datetime,tdate datetime,period long,ptype long,days long,flag long,nums long,serx autoincrement)",DataName);
DataAccess.Exec("alter table mentwarn add id long,ref long,typed long,yeard long",DataName);
// install brackets sdate, value and month, and declares value, deposit, interest and monthly as
// float, which Access treats as double.
DataAccess.Exec("create table install(ref long,ref1 long,ref2 long,[sdate] datetime,[value] float,deposit float,interest float,[month] long,payee long,monthly float,id long,typed long)",TransName);
DataAccess.Exec("create table expired(id long,ref long,[date] datetime,[month] long,[day] long,std text(20),store long,item long,descx text(150),qty double,price double,total double,comment text(250),prop long,unit long)",TransName);
// expiry numbers its rows with a counter serial and keeps qty next to sold, with a batch text(50)
// and an edate.
DataAccess.Exec("create table expiry(serial autoincrement,store long,id long,ref long,typed long,item long,qty double,edate datetime,sold double,batch text(50))",TransName);
// guids, actlist, actguids, jobacts and depjobs all go to UserName. jobacts starts with only
// serial and serx and gets code, descx and hours from the alter just below.
DataAccess.Exec("create table guids(serial long,descx text(250))",UserName);
DataAccess.Exec("create table actlist(unit long,serial long,descx text(250))",UserName);
DataAccess.Exec("create table actguids(serial long,gid long,descx text(250))",UserName);
	DataAccess.Exec("create table jobacts(serial long,serx long)",UserName);
DataAccess.Exec("create table depjobs(serial long,serx long,qty long)",UserName);

DataAccess.Exec("alter table jobacts add code text(100),descx text(250),hours double", UserName);

// This list adds pid, code and hours to actlist in UserName, the table created a few statements up
// with unit, serial and descx.
list = new List<Field>();

        list.Add(new Field("pid", "text(100)"));
        list.Add(new Field("code", "text(100)"));
        list.Add(new Field("hours", "double"));
AlterTable("actlist",list,UserName);
        list = new List<Field>();
// pointcfg is created with four columns, and then a fresh list adds six longs to it: curapp,
// total, paid, cnt, monthv and discs. When both steps apply, the table has ten columns in all.
DataAccess.Exec("create table pointcfg(serial long,points long,descx memo,done long)",DataName);
        list = new List<Field>();
        list.Add(new Field("curapp", "long"));
        list.Add(new Field("total", "long"));
        list.Add(new Field("paid", "long"));
        list.Add(new Field("cnt", "long"));
        list.Add(new Field("monthv", "long"));
        list.Add(new Field("discs", "long"));
        AlterTable("pointcfg",list,DataName);

// tokens keeps token and payer as text(250), with a value double and an edate.
DataAccess.Exec("create table tokens(token text(250),payer text(250),value double,edate datetime)",DataName);
// usetypes carries sys and sysx longs beside serial, id, descx, type and stype.
DataAccess.Exec("create table usetypes(serial long,id long,descx text(100),type long,stype long,sys long,sysx long)",UserName);

       // projdata, projdatad and projitems share ref, id and typed longs. Only projdatad has an
       // autoincrement column, serx, while projitems carries serx as a plain long.
       DataAccess.Exec("create table projdata(ref long,id long,typed long,sdate datetime,edate datetime,descx text(250),payee long,amount double,qty double)", DataName);
     DataAccess.Exec("create table projdatad(ref long,id long,typed long,code text(50),descx text(250),total double,qty double,serx autoincrement)", DataName);
  DataAccess.Exec("create table projitems(ref long,id long,typed long,serx long,item long,descx text(250),qty double,price double,total double,comment text(250))", DataName);

// The two Fields totald and qtyd are sent unchanged to both projdatad and projitems, since the
// list is not replaced between the two calls.
list = new List<Field>();
        list.Add(new Field("totald", "double"));
        list.Add(new Field("qtyd", "double"));
AlterTable("projdatad",list,DataName);
AlterTable("projitems",list,DataName);

// subjectsd in SchoolName gets per as a double. SchoolName appears as the database argument in six
// statements in this method.
list = new List<Field>();
        list.Add(new Field("per", "double"));
        AlterTable("subjectsd", list, SchoolName);

// degrees in TransName gets maxd as a double. The degrees create statement near the end of this
// method does not list maxd.
list = new List<Field>();
        list.Add(new Field("maxd", "double"));
        AlterTable("degrees", list, TransName);
// payee long is added to roomchkin in AlDataName.
list = new List<Field>();
        list.Add(new Field("payee", "long"));
        AlterTable("roomchkin", list, AlDataName);
list = new List<Field>();
        list.Add(new Field("payee", "long"));
        AlterTable("roomchkin", list, AlDataName);
// archive, task, taskd and docs all go to the pictures database. archive keeps file content in
// fileobj declared as image, while docs declares its fileobj as memo, a text type.
DataAccess.Exec("create table archive(id long,ref long,serial autoincrement,descx text(255),edate datetime,fileobj image,sid text(50),ftype text(10),yeard text(10))", "pictures");
// task and taskd bracket flag and read, and task also brackets type. Both carry fperson and
// tperson longs on each row. task additionally has finish, cdate, rdate and rtime.
DataAccess.Exec("create table task(id long,ref long,serial autoincrement,sdate datetime,edate datetime,subject text(255),payee long,pdesc text(50),[flag] long,[read] long,fperson long,tperson long,[type] long,finish long,cdate datetime,rdate datetime,rtime text(50) )", "pictures");
DataAccess.Exec("create table taskd(id long,ref long,serial autoincrement,sdate datetime,edate datetime,descx text(255),[flag] long,[read] long,fperson long,tperson long)", "pictures");
DataAccess.Exec("create table docs(id long,ref long,descx text(50),edate datetime,[type] long,serial autoincrement,fileobj memo)","pictures");

DataAccess.Exec("create table passwords(invprint text(20),invlimit text(20),inv45d text(20))",UserName);
// testgroups, tests and testdets go to AlDataName. tests holds lab and grp as longs, and testdets
// holds startv and endv as text(100) plus xcor and ycor longs.
DataAccess.Exec("create table testgroups(ref long,descx text(100))",AlDataName);
DataAccess.Exec("create table tests(ref long,descx text(100),lab long,grp long,price double)",AlDataName);
DataAccess.Exec("create table testdets(ref long,serial long,descx text(100),startv text(100),endv text(100),comment text(250),xcor long,ycor long)",AlDataName);

// request and requestd are created in TransName, while samples, testres and testresd below go to
// AlDataName. All of them carry ref and lab longs, and requestd gains edate from the alter that
// follows.
DataAccess.Exec("create table request(ref long,lab long,patient long,pdesc text(100),doctor long,edate datetime,phone text(100),address text(250),total double,discv double,amount double,person long,flag long)",TransName);
DataAccess.Exec("create table requestd(ref long,lab long,test long,descx text(100),price double,flag long)",TransName);
DataAccess.Exec("create table samples(ref long,lab long,edate datetime,patient long,pdesc text(100),doctor long,company long,test long,tdesc text(100),barcode text(50),person long,request long,rlab long,res long)",AlDataName);
DataAccess.Exec("create table testres(ref long,lab long,barcode text(100),patient long,pdesc text(100),test long,tdesc text(100),doctor long,company long,person long,sdate datetime,rdate datetime,report memo)",AlDataName);
DataAccess.Exec("create table testresd(ref long,lab long,serial long,descx text(100),vald text(100),comment text(250))",AlDataName);
DataAccess.Exec("alter table requestd add edate datetime",TransName);


// invbonus and cinvbonus each hold three bonus doubles, b1, b2 and b3, and each gets an item long
// by alter. cinvbonus has an extra cb double.
DataAccess.Exec("create table invbonus(ref long,id long,b1 double,b2 double,b3 double)", TransName);
DataAccess.Exec("alter table invbonus add item long", TransName);
DataAccess.Exec("create table cinvbonus(ref long,id long,b1 double,b2 double,b3 double,cb double)", TransName);
DataAccess.Exec("alter table cinvbonus add item long", TransName);
DataAccess.Exec("create table suppbonus(supp long,typed long,item long,m1 double,m2 double,m3 double,m4 double,m5 double,m6 double,m7 double,m8 double,m9 double,m10 double,m11 double,m12 double)", TransName);






// macprog is created in DataName and gains grp through AlterTable a few statements down.
// subscribed in TransName carries mac and prog longs plus sessid.
DataAccess.Exec("create table macprog(serial long,serx long,descx text(100),sessions long,price double,total double,duration long,intervald long)",DataName);
DataAccess.Exec("create table subscribed(id long,ref long,[date] datetime,mac long,prog long,descx text(100),sessid long,flag long)",TransName);
// mdets stores thirteen columns: serial, [date], and eleven doubles running from weight to rbob.
DataAccess.Exec("create table mdets(serial long,[date] datetime,weight double,length double,arc1 double,arc2 double,arc3 double,larg double,rarg double,lleg double,rleg double,lbob double,rbob double)",AlDataName);
list =new List<Field>();

list.Add(new Field("grp", "long"));
AlterTable("macprog", list, DataName);


// cleanoptions, cleanway and cleanitem share one shape: ref with descx and descy as text(100).
// itemway relates item and wayd longs with a price, and custoptions relates cust and opref.
DataAccess.Exec("create table cleanoptions(ref long,descx text(100),descy text(100))",DataName);
DataAccess.Exec("create table cleanway(ref long,descx text(100),descy text(100))",DataName);
DataAccess.Exec("create table cleanitem(ref long,descx text(100),descy text(100))",DataName);
DataAccess.Exec("create table itemway(item long,wayd long,price double)",DataName);
DataAccess.Exec("create table custoptions(cust long,opref long)",DataName);
// clean is a header with three date and time pairs, [date]/[time], xdate/xtime and ddate/dtime,
// where each time is text(50). cleand lines hold item, [work] and workd with qty, price and total.
// cleanr repeats the header's first two date and time pairs without the amount columns. The two
// alters below add deposit, technican, curr and rate to clean, and sales, technican, curr and rate
// to cleand.
DataAccess.Exec("create table clean(ref long,id long,[date] datetime,[time] text(50),payee long,sales long,status long,total double,discv double,staxv double,amount double,comment text(250),xdate datetime,xtime text(50),ddate datetime,dtime text(50))",TransName);
DataAccess.Exec("create table cleand(ref long,id long,[date] datetime,payee long,item long,code text(50),descx text(50),[color] text(50),[work] long,workd text(50),qty double,price double,total double)",TransName);
DataAccess.Exec("create table cleanr(ref long,id long,[date] datetime,[time] text(50),payee long,sales long,status long,comment text(250),xdate datetime,xtime text(50))",TransName);
DataAccess.Exec("alter table clean add deposit double,technican long,curr long,rate double",TransName);
DataAccess.Exec("alter table cleand add sales long,technican long,curr long,rate double", TransName);
// mtypes, utypes, views and cats are ref and descx lookups in AlDataName. rates keys a price by
// rtype, rcat and curr.
DataAccess.Exec("create table mtypes(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table utypes(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table views(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table cats(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table rates(rtype long,rcat long,curr long,price double)",AlDataName);
// rooms brackets many of its names ([build], [floor], [status], [keep], [arr], [dep], [beds],
// [ext] and [section]), and keeps a chkin long and a price double.
DataAccess.Exec("create table rooms(ref long,descx text(150),utype long,uview long,[build] text(50),[floor] text(50),[status] long,[keep] long,[arr] datetime,[dep] datetime,sdate datetime,[beds] long,[ext] text(10),chkin long,comment text(250),[section] long,price double)",AlDataName);
DataAccess.Exec("create table services(ref long,descx text(150),price double)",AlDataName);
// reservations and chkin share much of their column list (arr, dep, qty, family, fname, name,
// price, statusd, nights, utype and more), and each numbers its rows with an autoincrement serial.
// chkin adds resref, leave, voucher and timed. Both gain cuser through AlterTable below.
DataAccess.Exec("create table reservations(ref long,id long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate string,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),filled long,gcode text(50),curr long,rate double,breakfast double,lunch double,dinner double,stay double,stype long,rtype long,block long,comments text(150),segmentid text(50),guest long )",AlDataName);
// rcharge and rallow have identical column lists, each row holding total, tax and amount for a
// [unit] text(50) and a chkin long. ptrans pairs funit and fchkin with tunit and tchkin around a
// single amount.
DataAccess.Exec("create table rcharge(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)",AlDataName);
DataAccess.Exec("create table rallow(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)",AlDataName);
DataAccess.Exec("create table ptrans(ref long,edate datetime,funit text(50),fchkin long,tunit text(50),tchkin long,amount double,curr long,rate double,comments text(150),flag long)",AlDataName);
// paid holds a column named quest beside typed. It later gains voucher by a raw alter and rentref
// through AlterTable.
DataAccess.Exec("create table paid(ref long,edate datetime,amount double,descx text(150),[unit] text(50),chkin long,comments text(150),typed long,quest long,curr long,rate double,flag long)", AlDataName);
// nights keeps one row of counts per edate. Apart from edate, revenue as a double and ctime as
// text(50), all of its columns are longs.
DataAccess.Exec("create table nights(edate datetime,id long,house long,ooo long,hu long,compd long,vac long,av long,tpax long,hupax long,cpax long,stayo long,unexp long,noshow long,cancel long,arr long,dep long,revenue double,status long,ctime text(50))", AlDataName);
// guest keeps an id long and gains nid text(100) from the next alter. extends stores an odep/ndep
// pair for each ref and [unit].
DataAccess.Exec("create table guest(ref long,family text(50),fname text(150),name text(50),id long,bdate datetime,phone text(100),address text(250),agent long,company long,gtype long,profession long,nationality long,rtype long,segment text(50))", AlDataName);
DataAccess.Exec("alter table guest add nid text(100)", AlDataName);
DataAccess.Exec("create table extends(ref long,[unit] text(50),odep datetime,ndep datetime)", AlDataName);
// deposit holds paidin and typed longs with an amount for each ref, guest and [unit].
DataAccess.Exec("create table deposit(ref long,edate datetime,guest long,descx text(150),comments text(250),chkin long,amount double,typed long,[unit] text(50),paidin long)", AlDataName);
DataAccess.Exec("create table chkin(ref long,id long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),resref long,leave long,gcode text(50),voucher long,curr long,rate double,timed text(50),breakfast double,lunch double,dinner double,rtype long,stay double,comments text(250),segmentd text(50),guest long,stype long)",AlDataName);
DataAccess.Exec("create table chkind(ref long,id long,arr datetime,dep datetime,service long,qty long,price double,total double,gcode text(50),serial long)",AlDataName);

// rment, nationals, company and agent are ref and descx lookups in AlDataName. voucher and
// voucherd go to TransName, and voucherd rows carry refx and unit text(50).
DataAccess.Exec("create table rment(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table nationals(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table company(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table agent(ref long,descx text(150))",AlDataName);
DataAccess.Exec("create table voucher(id long,ref long,payee long,edate datetime,total double,discv double,staxv double,amount double,curr long,rate double,visa text(50),chkno text(50))",TransName);
DataAccess.Exec("create table voucherd(id long,ref long,payee long,typed long,refx long,edate datetime,unit text(50),descx text(100),total double,curr long,rate double)",TransName);
// rrent and msub share most of their columns (unit, amount, chkin, guest, arr, dep, the breakfast,
// lunch and dinner doubles, adults and childs). rrent has months and stay, where msub has nights
// and rentref.
DataAccess.Exec("create table rrent(id long,ref long,edate datetime,unit text(50),descx text(150),amount double,curr long,rate double,chkin long,guest long,comments text(250),flag long,arr datetime,dep datetime,months long,stay double,breakfast double,lunch double,dinner double,adults long,childs long)",AlDataName);
DataAccess.Exec("create table msub(id long,ref long,edate datetime,unit text(50),descx text(150),amount double,curr long,rate double,chkin long,rentref long,guest long,comments text(250),flag long,arr datetime,dep datetime,nights long,breakfast double,lunch double,dinner double,adults long,childs long)",AlDataName);
// prices keys each row by id, ref and rtype, with adults, childs and nights longs, and stay plus
// three further doubles.
DataAccess.Exec("create table prices(id long,ref long,rtype long,descx text(100),adults long,childs long,nights long,stay double,breakfast double,luunch double,dinner double)",AlDataName);

// voucher receives rooms text(250), ptype long, deposit double and cuser. Here cuser is typed int,
// while chkin and reservations receive cuser as long in the next two calls.
list=new List<Field>();
list.Add(new Field("rooms", "text(250)"));
list.Add(new Field("ptype", "long"));
list.Add(new Field("deposit", "double"));
list.Add(new Field("cuser", "int"));
AlterTable("voucher", list, TransName);
list=new List<Field>();


list.Add(new Field("resser", "long"));
list.Add(new Field("cuser", "long"));
AlterTable("chkin", list, AlDataName);
list=new List<Field>();
list.Add(new Field("cuser", "long"));
AlterTable("reservations", list, AlDataName);



// The table name given here is id, and deposit is added to it as a long.
list = new List<Field>();
list.Add(new Field("deposit", "long"));
AlterTable("id", list, AlDataName);
// mcontract receives nine columns in one call: machine, ccount, fees, ftype, debits, cdebits,
// visits, cvisits and place.
list=new List<Field>();
list.Add(new Field("machine", "long"));
list.Add(new Field("ccount", "double"));
list.Add(new Field("fees", "double"));
list.Add(new Field("ftype", "long"));
list.Add(new Field("debits", "long"));
list.Add(new Field("cdebits", "long"));
list.Add(new Field("visits", "long"));
list.Add(new Field("cvisits", "long"));
list.Add(new Field("place", "text(50)"));
AlterTable("mcontract", list, DataName);

// mcontractd is created here and then gains start, fcount, ocount and price from a fresh list, so
// a new mcontractd ends with ten columns when both steps apply.
DataAccess.Exec("create table mcontractd(id long,ref long,item long,serial text(100),machine long,ccount long)", DataName);
list = new List<Field>();

list.Add(new Field("start", "long"));
list.Add(new Field("fcount", "long"));
list.Add(new Field("ocount", "long"));
list.Add(new Field("price", "double"));
AlterTable("mcontractd", list, DataName);
// debitsd records ocount and ncount longs per machine under id and ref.
DataAccess.Exec("create table debitsd(id long,ref long,machine long,ocount long,ncount long)",TransName);
// The list holding rentref is not replaced before the next two calls, so paid, rcharge and rooms
// all receive the same single rentref long column.
list=new List<Field>();
list.Add(new Field("rentref", "long"));
AlterTable("paid", list, AlDataName);

AlterTable("rcharge", list, AlDataName);
AlterTable("rooms", list, AlDataName);

// line long goes to both operf and operfd through one shared list.
list = new List<Field>();
list.Add(new Field("line", "long"));
AlterTable("operf", list, TransName);
AlterTable("operfd", list, TransName);
// These six fields (flag, bkord, rate, req, reqid and curr) are sent to pnote, rpnote, snote and
// rsnote.
list = new List<Field>();
list.Add(new Field("flag", "long"));
list.Add(new Field("bkord", "double"));
list.Add(new Field("rate", "double"));
        list.Add(new Field("req", "long"));
        list.Add(new Field("reqid", "long"));
        list.Add(new Field("curr", "long"));
AlterTable("pnote", list, TransName);
AlterTable("rpnote", list, TransName);
AlterTable("snote", list, TransName);
AlterTable("rsnote", list, TransName);


        // The list is not replaced here. expire, batch, delivered, refused, comment and done are
        // appended to the six header fields, so each of pnoted, rpnoted, snoted and rsnoted is
        // passed twelve fields, the header's six included.
        list.Add(new Field("expire", "datetime"));
        list.Add(new Field("batch", "text(50)"));

        list.Add(new Field("delivered", "double"));
        list.Add(new Field("refused", "double"));
        list.Add(new Field("comment", "text(250)"));
        list.Add(new Field("done", "double"));
AlterTable("pnoted", list, TransName);
AlterTable("rpnoted", list, TransName);
AlterTable("snoted", list, TransName);
AlterTable("rsnoted", list, TransName);

        // This fresh list of eighteen fields, from branch to move, is passed to pinv, rpinv, sinv
        // and rsinv alike. [time] and [user] keep their brackets inside the name string, in the
        // same way bracketed names appear in the raw SQL.
        list = new List<Field>();
        list.Add(new Field("branch", "long"));
        list.Add(new Field("shift", "long"));
        list.Add(new Field("freight", "double"));
        list.Add(new Field("customs", "double"));
        list.Add(new Field("clear", "double"));
        list.Add(new Field("others", "double"));
        list.Add(new Field("lc", "long"));
        list.Add(new Field("[time]", "text(50)"));
        list.Add(new Field("area", "long"));
        list.Add(new Field("sales", "long"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("[user]", "long"));
        list.Add(new Field("bank", "double"));
         list.Add(new Field("health", "double"));
        list.Add(new Field("labour", "double"));
        list.Add(new Field("freighte", "double"));

        list.Add(new Field("move", "double"));
         AlterTable("pinv", list, TransName);
         AlterTable("rpinv", list, TransName);
         AlterTable("sinv", list, TransName);
         AlterTable("rsinv", list, TransName);
// The detail list holds twenty-three fields, from iref to unitd. It goes to pinvd, rpinvd, sinvd
// and rsinvd in TransName, and then to invd in the PrnName database.
list = new List<Field>();
        list.Add(new Field("iref", "text(50)"));
        list.Add(new Field("taxp", "double"));
        list.Add(new Field("tax3", "double"));
        list.Add(new Field("disc1", "double"));
        list.Add(new Field("disc2", "double"));
        list.Add(new Field("expire", "datetime"));
        list.Add(new Field("lc", "long"));
        list.Add(new Field("netprice", "double"));
        list.Add(new Field("pricele", "double"));
        list.Add(new Field("fprice", "double"));
        list.Add(new Field("expense", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("sales", "long"));
        list.Add(new Field("ord", "double"));
        list.Add(new Field("bord", "double"));
        list.Add(new Field("ordref", "long"));
        list.Add(new Field("area", "long"));
        list.Add(new Field("batch", "text(50)"));
        list.Add(new Field("noteref", "long"));
        list.Add(new Field("noteid", "long"));
        list.Add(new Field("ordid", "long"));
        list.Add(new Field("unitd", "text(50)"));
   AlterTable("pinvd", list, TransName);
   AlterTable("rpinvd", list, TransName);
AlterTable("sinvd", list, TransName);
AlterTable("rsinvd", list, TransName);
  AlterTable("invd", list, PrnName);
       DataAccess.Exec("create table units(ref long,descx text(50))",DataName);
        // Each of the next several groups starts a new list with one to five fields and sends it
        // to a single table. The database argument differs between groups, so same-named tables in
        // different databases, such as applicant in SchoolName and in TransName, are extended
        // separately.
        list = new List<Field>();
                list.Add(new Field("sdate", "datetime"));
        list.Add(new Field("edate", "datetime"));
AlterTable("ibonus", list, DataName);
        list = new List<Field>();
list.Add(new Field("price", "double"));
		AlterTable("clinicdoctor",list,AlDataName);
        list = new List<Field>();
	       list.Add(new Field("flag", "long"));
AlterTable("student",list,SchoolName);
        list = new List<Field>();
	       list.Add(new Field("flag", "long"));
AlterTable("applicant",list,SchoolName);
        list = new List<Field>();
	       list.Add(new Field("flag", "long"));
AlterTable("applicant",list,TransName);
        list = new List<Field>();
	       list.Add(new Field("price", "double"));
AlterTable("reserve",list,TransName);
        list = new List<Field>();
	       list.Add(new Field("speciality", "long"));
AlterTable("clinics",list,AlDataName);
        list = new List<Field>();
	       list.Add(new Field("secd", "long"));
AlterTable("layout",list,DataName);
        // tinv in TransName receives fileno, branch, sales, discv and staxv.
        list = new List<Field>();
	       list.Add(new Field("fileno", "text(50)"));
	       list.Add(new Field("branch", "long"));
	       list.Add(new Field("sales", "long"));
	              list.Add(new Field("discv", "double"));
	              list.Add(new Field("staxv", "double"));

	              AlterTable("tinv",list,TransName);
        list = new List<Field>();
	       list.Add(new Field("discv", "double"));
	              AlterTable("file",list,TransName);
        // nights double goes first to filed and then, with the list unchanged, to serexecd.
        list = new List<Field>();
	       list.Add(new Field("nights", "double"));
	              
	              AlterTable("filed",list,TransName);
                  
AlterTable("serexecd",list,TransName);
                  
      // caroper first gets ten fields, from payee to rate. The next fresh list, holding car, way
      // and area, is then sent to both caroper and caroperd.
      list = new List<Field>();
            list.Add(new Field("payee", "long"));
            list.Add(new Field("typed", "long"));
            list.Add(new Field("fees", "double"));
            list.Add(new Field("staxv", "double"));
	       list.Add(new Field("owner", "text(100)"));
	       list.Add(new Field("number", "text(100)"));
           list.Add(new Field("fault", "text(100)"));
           list.Add(new Field("brand", "text(100)"));
           list.Add(new Field("curr", "long"));
           list.Add(new Field("rate", "double"));
	              
	              AlterTable("caroper",list,TransName);
        list = new List<Field>();
	       list.Add(new Field("car", "long"));
	       list.Add(new Field("way", "long"));
	       list.Add(new Field("area", "long"));
	              
	              
	              AlterTable("caroper",list,TransName);
	              AlterTable("caroperd",list,TransName);


        // tinvd gets payee, nights, fileno, branch, service and sid.
        list = new List<Field>();
	       list.Add(new Field("payee", "long"));
	       list.Add(new Field("nights", "double"));
	       list.Add(new Field("fileno", "text(50)"));
	       list.Add(new Field("branch", "long"));
	       list.Add(new Field("service", "long"));
	       list.Add(new Field("sid", "long"));
	              AlterTable("tinvd",list,TransName);

        // pdebit and pcredit get curr, rate, branch and contract. workd is then appended without
        // replacing the list, so pdebitd and pcreditd each receive those four plus workd, five
        // fields in all.
        list = new List<Field>();
	       list.Add(new Field("curr", "long"));
	       list.Add(new Field("rate", "double"));
	       list.Add(new Field("branch", "long"));
	       list.Add(new Field("contract", "long"));
	              
	              AlterTable("pdebit",list,TransName);
	              AlterTable("pcredit",list,TransName);

	       list.Add(new Field("workd", "text(250)"));
	              
	              AlterTable("pdebitd",list,TransName);
	              AlterTable("pcreditd",list,TransName);

        list = new List<Field>();
	       list.Add(new Field("serx", "long"));
	       list.Add(new Field("price", "double"));

	              AlterTable("empact",list,TransName);


        // prod receives eight fields, among them a column also named prod and the exproc, exref
        // and exval group.
        list = new List<Field>();
	       list.Add(new Field("exproc", "long"));
	       list.Add(new Field("exref", "long"));
	       list.Add(new Field("exval", "double"));
	       list.Add(new Field("sales", "long"));
	       list.Add(new Field("ddate", "datetime"));
	       list.Add(new Field("branch", "long"));
	       list.Add(new Field("person", "long"));
	       list.Add(new Field("prod", "long"));

	              
	              AlterTable("prod",list,TransName);

        // status long goes to both proddx and proddy from one shared list.
        list = new List<Field>();
	       list.Add(new Field("status", "long"));

	              AlterTable("proddx",list,TransName);
	              AlterTable("proddy",list,TransName);

         // file and filed both receive ref, branch, curr, rate, cost, flag and comment. Earlier in
         // this method, file already received discv and filed received nights through separate
         // calls.
         list = new List<Field>();
	       list.Add(new Field("ref", "long"));
	       list.Add(new Field("branch", "long"));
	       list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("cost", "double"));
        list.Add(new Field("flag", "long"));
        list.Add(new Field("comment", "text(250)"));
AlterTable("file", list, TransName);
        AlterTable("filed", list, TransName);
        // asset gets acc, typed, supp, dtax and comment. serx autoincrement and dtax are then
        // appended to the same list, so assetd is passed seven entries.
        list = new List<Field>();
       list.Add(new Field("acc", "long"));
       list.Add(new Field("typed", "long"));
       list.Add(new Field("supp", "long"));
       list.Add(new Field("dtax", "double"));
       list.Add(new Field("comment", "text(250)"));
AlterTable("asset", list, DataName);
       list.Add(new Field("serx", "autoincrement"));
       list.Add(new Field("dtax", "double"));

AlterTable("assetd", list, DataName);
        // projects gets edate and phased gets pid here, on top of the columns added to them by raw
        // alters near the top of the method.
        list = new List<Field>();
	       list.Add(new Field("edate", "datetime"));
AlterTable("projects",list,DataName);
        list = new List<Field>();
	       list.Add(new Field("pid", "text(100)"));
AlterTable("phased",list,DataName);
        // bal in TransName receives typed, code, pid and expire.
        list = new List<Field>();
	       list.Add(new Field("typed", "long"));
	       list.Add(new Field("code", "text(100)"));
	       list.Add(new Field("pid", "text(100)"));
	       list.Add(new Field("expire", "DateTime"));
AlterTable("bal",list,TransName);

        // itemtypes in UserName gets code, pid and an unbracketed type column. An itemtypes table
        // in DataName, with [type] bracketed, is created further down.
        list = new List<Field>();
	       list.Add(new Field("code", "text(100)"));
	       list.Add(new Field("pid", "text(100)"));
	       list.Add(new Field("type", "long"));
AlterTable("itemtypes",list,UserName);
        // vac gets typex long and a serx counter; it received emp by a raw alter near the top of
        // the method.
        list = new List<Field>();
	       list.Add(new Field("typex", "long"));
	       list.Add(new Field("serx", "autoincrement"));

AlterTable("vac",list,TransName);
        list = new List<Field>();
	       list.Add(new Field("flag", "long"));
AlterTable("codes",list,DataName);
        // rentd gets [year]. monyt then gets [month], [day], std text(4), pid and sales, in
        // addition to the nox it received through the first AlterTable call in this method.
        list = new List<Field>();
	       list.Add(new Field("[year]", "long"));
AlterTable("rentd", list, TransName);
        list = new List<Field>();
	       list.Add(new Field("[month]", "long"));
	       list.Add(new Field("[day]", "long"));
	       list.Add(new Field("std", "text(4)"));
	       list.Add(new Field("pid", "long"));
	       list.Add(new Field("sales", "long"));

AlterTable("monyt",list,TransName);

        list = new List<Field>();
	       list.Add(new Field("id", "long"));
	       list.Add(new Field("descx", "text(100)"));

AlterTable("iteme",list,TransName);
        // cashin and cashout get inv and invid longs from one shared list.
        list = new List<Field>();
        list.Add(new Field("inv", "long"));
        list.Add(new Field("invid", "long"));
AlterTable("cashin", list, TransName);
AlterTable("cashout", list, TransName);
        // This list, from total to code, goes to poffer and soffer.
        list = new List<Field>();

        list.Add(new Field("total", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("discp", "double"));
        list.Add(new Field("discv", "double"));
        list.Add(new Field("deposit", "double"));
        list.Add(new Field("deposit", "long"));
        list.Add(new Field("shift", "long"));
        list.Add(new Field("[time]", "text(50)"));
        list.Add(new Field("code", "text(50)"));
AlterTable("poffer", list, TransName);
AlterTable("soffer", list, TransName);
        // Seven more fields, pay through cat, are appended without a new list, so porder and
        // sorder each receive the offer fields as well as these seven, seventeen entries in all.
        list.Add(new Field("pay", "long"));
        list.Add(new Field("payid", "long"));
        list.Add(new Field("proj", "long"));
        list.Add(new Field("projid", "long"));
        list.Add(new Field("phase", "long"));
        list.Add(new Field("status", "long"));
        list.Add(new Field("cat", "long"));
AlterTable("porder", list, TransName);
AlterTable("sorder", list, TransName);
// pofferd and sofferd receive nine fields, total through phase.
list = new List<Field>();
        list.Add(new Field("total", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("oprice", "double"));
        list.Add(new Field("disc", "double"));
        list.Add(new Field("fprice", "double"));
        list.Add(new Field("proj", "long"));
        list.Add(new Field("projid", "long"));
        list.Add(new Field("phase", "long"));
AlterTable("pofferd", list, TransName);
AlterTable("sofferd", list, TransName);
        // Ten more entries, ofr through batch, are appended to the same list, so porderd and
        // sorderd each receive nineteen entries, the nine offer-detail fields included.
        list.Add(new Field("ofr", "long"));
        list.Add(new Field("ofrid", "long"));
        list.Add(new Field("ofrqty", "double"));
        list.Add(new Field("bkofr", "double"));
        list.Add(new Field("[time]", "text(50)"));
        list.Add(new Field("proj", "long"));
        list.Add(new Field("projid", "long"));
        list.Add(new Field("phase", "long"));
        list.Add(new Field("expire", "datetime"));
        list.Add(new Field("batch", "text(50)"));
         AlterTable("porderd", list, TransName);
        AlterTable("sorderd", list, TransName);
        // expense double goes to papin and papout. tref and tid then go to ppayin and ppayout from
        // a fresh list.
        list = new List<Field>();
        list.Add(new Field("expense", "double"));
        AlterTable("papin", list, TransName);

AlterTable("papout", list, TransName);
        list = new List<Field>();
        list.Add(new Field("tref", "long"));
        list.Add(new Field("tid", "long"));
       

        AlterTable("ppayin", list, TransName);
        AlterTable("ppayout", list, TransName);
        // invd in PrnName receives thirteen fields, userd through etime, with stime and etime as
        // text(50).
        list = new List<Field>();
        list.Add(new Field("userd", "text(50)"));
        list.Add(new Field("taxp", "double"));
        list.Add(new Field("tax3", "double"));
        list.Add(new Field("disc1", "double"));
        list.Add(new Field("disc2", "double"));
        list.Add(new Field("expire", "DateTime"));
        list.Add(new Field("discv", "double"));
        list.Add(new Field("lc", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("userid", "long"));
        list.Add(new Field("stime", "text(50)"));
        list.Add(new Field("etime", "text(50)"));
         AlterTable("invd",list,PrnName);


        // forecost gets vtype and stype longs.
        list = new List<Field>();
        list.Add(new Field("vtype", "long"));
        list.Add(new Field("stype", "long"));
          AlterTable("forecost", list,TransName);
// item in DataName receives sixteen fields: length, width, height, way, supp, points, maxbal,
// cdisc, ptax, basic, curr, box, packet, maxd, mind and cprice.
list = new List<Field>();
        list.Add(new Field("length", "double"));
        list.Add(new Field("width", "double"));
        list.Add(new Field("height", "double"));
        list.Add(new Field("way", "long"));

        list.Add(new Field("supp", "long"));
        list.Add(new Field("points", "long"));
        list.Add(new Field("maxbal", "long"));
        list.Add(new Field("cdisc", "double"));
        list.Add(new Field("ptax", "double"));
        list.Add(new Field("basic", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("box", "double"));
        list.Add(new Field("packet", "double"));
        list.Add(new Field("maxd", "double"));
        list.Add(new Field("mind", "double"));
        list.Add(new Field("cprice", "double"));
        AlterTable("item", list, DataName);
        // calls gets machine. mexec then gets ten fields, machine through color, including the
        // counterd, black and color longs.
        list = new List<Field>();
        list.Add(new Field("machine", "long"));
        AlterTable("calls", list, TransName);
        list = new List<Field>();
        list.Add(new Field("machine", "long"));
        list.Add(new Field("[date]", "datetime"));
        list.Add(new Field("amount", "double"));
        list.Add(new Field("curr", "long"));
        list.Add(new Field("rate", "double"));
        list.Add(new Field("flag", "long"));
        list.Add(new Field("fol", "long"));
        list.Add(new Field("counterd", "long"));
        list.Add(new Field("black", "long"));
        list.Add(new Field("color", "long"));
        AlterTable("mexec", list, TransName);

        // store gets area, and cust gets credit, limit and sales, with limit as a double.
        list = new List<Field>();
        list.Add(new Field("area", "long"));

        AlterTable("store", list, DataName);
        list = new List<Field>();
        list.Add(new Field("credit", "long"));
        list.Add(new Field("limit", "double"));
        list.Add(new Field("sales", "long"));
        AlterTable("cust", list, DataName);
        // These three raw alters add [month] to addd and moved, and vacx to insure, all in
        // UserName.
        DataAccess.Exec("alter table addd add [month] long", UserName);
        DataAccess.Exec("alter table moved add [month] long", UserName);
        DataAccess.Exec("alter table insure add vacx long", UserName);
        list = new List<Field>();
        list.Add(new Field("guest", "long"));
        list.Add(new Field("store", "long"));
        // person in UserName gets guest and store; it received cfg, stime, etime and mbin earlier.
        AlterTable("person", list, UserName);
        list = new List<Field>();
        list.Add(new Field("vacx", "long"));
        AlterTable("insure", list, UserName);
        list = new List<Field>();
        list.Add(new Field("[month]", "long"));
        AlterTable("addd", list, UserName);
        AlterTable("moved", list, UserName);
        // stat in PrnName gets idx, dwork gets id, comment and named, and monyr gets descx.
        list = new List<Field>();
        list.Add(new Field("idx", "long"));
        AlterTable("stat", list, PrnName);

        list = new List<Field>();
        list.Add(new Field("id", "long"));
        list.Add(new Field("comment", "text(250)"));
        list.Add(new Field("named", "text(250)"));
        AlterTable("dwork", list, TransName);
        list = new List<Field>();

                list.Add(new Field("descx", "text(100)"));
        AlterTable("monyr", list, TransName);
        // sheet gets bal, and sheetd gets calc and cons.
        list = new List<Field>();
        list.Add(new Field("bal", "long"));
        AlterTable("sheet", list, DataName);
        list = new List<Field>();
        list.Add(new Field("calc", "long"));
        list.Add(new Field("cons", "long"));
        AlterTable("sheetd", list, DataName);
 // addd gets serx, and usetypes gets sysx.
 list = new List<Field>();
        list.Add(new Field("serx", "long"));
        AlterTable("addd", list, UserName);
        list = new List<Field>();
        list.Add(new Field("sysx", "long"));
AlterTable("usetypes", list, UserName);
        // track gets subser, lastjob and person. trackd gets eight fields, subser through sender,
        // with timed and stime as text(100).
        list = new List<Field>();

        list.Add(new Field("subser", "long"));
        list.Add(new Field("lastjob", "long"));
        list.Add(new Field("person", "long"));
        AlterTable("track", list, UserName);

        list = new List<Field>();

        list.Add(new Field("subser", "long"));
        list.Add(new Field("timed", "text(100)"));
        list.Add(new Field("stime", "text(100)"));
        list.Add(new Field("edate", "datetime"));
        list.Add(new Field("comment", "text(250)"));
        list.Add(new Field("act", "long"));
        list.Add(new Field("person", "long"));
        list.Add(new Field("sender", "long"));
        AlterTable("trackd", list, UserName);
        // wgroup and wgroupd share ref and id, and wgroupd lists one person per row. groupact and
        // clientact in TransName have the same columns, except that groupact has groupd where
        // clientact has payee.
        DataAccess.Exec("create table wgroup(ref long,descx text(200),manager long,status long,id long)", DataName);
        DataAccess.Exec("create table wgroupd(ref long,person long,comment text(255),id long)", DataName);
        DataAccess.Exec("create table clientstatus(ref long,descx text(100))", DataName);
        DataAccess.Exec("create table groupstatus(ref long,descx text(100))", DataName);
        DataAccess.Exec("create table Business(ref long,descx text(100))", DataName);
        DataAccess.Exec("create table clientproduct(client long,serial long,descx text(100))", DataName);
        DataAccess.Exec("create table groupact(code text(50),id long,ref long,groupd long,descx text(255),person long,adate datetime,edate datetime,flag long)", TransName);
        DataAccess.Exec("create table clientact(code text(50),id long,ref long,payee long,descx text(255),person long,adate datetime,edate datetime,flag long)", TransName);
        DataAccess.Exec("create table faults(ref long,descx text(100))", DataName);
        DataAccess.Exec("create table brandss(ref long,descx text(100))", DataName);

        // courses, coursesd, coursescat, diploma, diplomad, teachersd, halld and students are
        // DataName tables built around ref or serial longs. diploma carries disc and total, and
        // diplomad a price per course.
        DataAccess.Exec("create table courses(ref long,descx text(100),groupd long,price double,curr long,rate double)", DataName);
        DataAccess.Exec("create table coursesd(ref long,course long,descx text(100))", DataName);
        DataAccess.Exec("create table coursescat(ref long,descx text(100))", DataName);
        DataAccess.Exec("create table diploma(ref long,descx text(100),disc double,total double)", DataName);
        DataAccess.Exec("create table diplomad(ref long,course long,descx text(100),price double)", DataName);
        DataAccess.Exec("create table teachersd(serial long,course long,descx text(100))", DataName);
        DataAccess.Exec("create table halld(ref long,descx text(100),seats long,price double)", DataName);
        DataAccess.Exec("create table students(ref long,descx text(100))", DataName);
        // empbonus keeps sal and val doubles with a person and pref on each row.
        DataAccess.Exec("create table empbonus(ref long,edate datetime,person long,pref text(50),descx text(100),sal double,val double,flag long)", TransName);

        // pcourses, subscribe, hallres, attendc and coursepay go to TransName. subscribe declares
        // sessions as int, and hallres stores shour and ehour as longs.
        DataAccess.Exec("create table pcourses(ref long,descx text(100),course long,sdate datetime,edate datetime,price double,days long,hourse long,fees double,teacher long,room long,client long,curr long,rate double,flag long)", TransName);
       DataAccess.Exec("create table subscribe(id long,ref long,course long,sref long,sdesc text(100),payee long,pdesc text(100),[date] datetime,sdate datetime,edate datetime,sessions int,amount double,mac long,prog long,curr long,rate double)",TransName);
        DataAccess.Exec("create table hallres(ref long,[date] datetime,teacher long,room long,shour long,ehour long,amount double,curr long,rate double,course long)", TransName);
        DataAccess.Exec("create table attendc(course long,sref long,[date] datetime,comment text(200))", TransName);
        DataAccess.Exec("create table coursepay(id long,ref long,[date] datetime,sref long,course long,amount double,curr long,rate double)", TransName);

        // agentd holds pprice and sprice per service. invdisc is a two-column table of amount and
        // disc doubles.
        DataAccess.Exec("create table agentd(serial long,service long,id long,descx text(100),pprice double,sprice double)", DataName);
        DataAccess.Exec("create table invdisc(amount double,disc double)", DataName);
        // tender headers hold factor and amount with four dates ([date], edate, odate and ddate).
        // tenderd, tenderdd and tenderdc store item as text(50) beside part. tenderdd also carries
        // factor, qty, unit and repl.
        DataAccess.Exec("create table tender(id long,ref long,status long,typed long,cat long,sales long,part long,payee long,pdesc text(100),[date] datetime,edate datetime,odate datetime,ddate datetime,comment text(250),sig text(100),curr long,factor double,amount double)", TransName);
        DataAccess.Exec("create table tenderd(id long,ref long,part long,ser long,item text(50),descx text(250),total double,price long)", TransName);

        DataAccess.Exec("create table tenderdd(id long,ref long,part long,ser long,item text(50),product long,descx text(250),factor double,qty double,unit text(50),price double,total double,repl text(100),serx long,payee long,edate datetime)", TransName);
        DataAccess.Exec("create table tenderc(ref long,id long,compt long)", TransName);
        DataAccess.Exec("create table tenderdc(ref long,part long,item text(50),qty double,price double,total double,compt long,product long,model text(200),comment text(250))", TransName);
        // The alters from here down to the cfg create widen tenderdc, tender, tenderdd and tenderc
        // a few columns at a time. tender gains brand, dep, person, manager, userd and two
        // comments, then the text columns price, payment, delivery, validity and grantee, and an
        // others memo.
        DataAccess.Exec("alter table tenderdc add ser long", TransName);
        DataAccess.Exec("alter table tenderdc add id long", TransName);
        DataAccess.Exec("alter table tenderdc add tech long", TransName);
        DataAccess.Exec("alter table tender add amount double", TransName);
        DataAccess.Exec("alter table tender add brand long", TransName);
        DataAccess.Exec("alter table tender add dep long", TransName);
        DataAccess.Exec("alter table tender add person long", TransName);
        DataAccess.Exec("alter table tender add manager long", TransName);
        DataAccess.Exec("alter table tender add userd long,comment1 text(255),comment2 text(255)", TransName);
        DataAccess.Exec("alter table tender add price text(255),payment text(255),delivery text(255),validity text(255),grantee text(255),others memo", TransName);
        DataAccess.Exec("alter table tenderdd add serx long", TransName);
        DataAccess.Exec("alter table tenderdd add payee long,edate datetime", TransName);
        DataAccess.Exec("alter table tenderc add ser long,product long,model text(250),edate datetime", TransName);

        // tenderdd gains fprice, maxd, mind, taccept and faccept, then odate and fdate, then
        // netprice, and finally iref text(100).
        DataAccess.Exec("alter table tenderdd add fprice double,maxd double,mind double,taccept long,faccept long", TransName);
        DataAccess.Exec("alter table tenderdd add odate datetime,fdate datetime", TransName);

        DataAccess.Exec("alter table tenderdd add netprice double", TransName);
        DataAccess.Exec("alter table tenderdd add iref text(100)",TransName);
        // cfg in UserName holds nine longs, price through unit.
        DataAccess.Exec("create table cfg(price long,disc1 long,disc2 long,bonus long,stax long,offers long,classes long,prop long,unit long)", UserName);

        // pdata, pdatad and udatad share id, ref and descx text(50). pdatad then gains refs
        // text(50) through AlterTable.
        DataAccess.Exec("create table pdata(id long,ref long,descx text(50))", DataName);
        DataAccess.Exec("create table pdatad(id long,ref long,descx text(50))", DataName);
         DataAccess.Exec("create table udatad(id long,ref long,descx text(50))", DataName);


list = new List<Field>();
list.Add(new Field("refs", "text(50)"));
AlterTable("pdatad", list, DataName);

// itemtypes here is created in DataName with [type] bracketed, separate from the itemtypes in
// UserName extended earlier.
DataAccess.Exec("create table itemtypes(ref long,descx text(100),code text(100),pid text(100),[type] long)", DataName);
// mcontract and gaurantee both tie a payee, item and serial text(50) to an sdate/edate range.
// calls and mexec in TransName carry gaurantee and mcontract longs.
DataAccess.Exec("create table mcontract(id long,ref long,payee long,item long,serial text(50),mtype long,sdate datetime,edate datetime,fcount long,price double,start long,person long,flag long)", DataName);
DataAccess.Exec("create table gaurantee(id long,ref long,payee long,item long,serial text(50),sdate datetime,edate datetime)", DataName);
// calls keeps status as text(250), with an adate besides edate. mexec stores hours, price and
// total with a prev long. mexecd lists descx, qty, price and total per line under id, ref, cref
// and cid.
DataAccess.Exec("create table calls(id long,ref long,payee long,item long,serial text(50),edate datetime,etype long,gaurantee long,mcontract long,status text(250),person long,flag long ,adate datetime)", TransName);
DataAccess.Exec("create table mexec(id long,ref long,cref long,cid long,payee long,item long,serial text(50),edate datetime,hours double,price double,gaurantee long,mcontract long,workd text(250),person long,prev long,total double)", TransName);
DataAccess.Exec("create table mexecd(id long,ref long,cref long,cid long,payee long,item long,descx text(100),qty double,price double,total double)", TransName);
// visitsplan numbers its rows with a serx counter and brackets [date] and [time]. counters holds
// one counterd per cmonth under id and ref.
DataAccess.Exec("create table visitsplan(serx autoincrement,typed long,id long,ref long,[date] datetime,[time] text(50),activity long,actdesc text(100),speciality long,payee long,pdesc text(100),contact text(250),descx text(250),person long,status long,comment text(250))", TransName);
DataAccess.Exec("create table counters(id long,ref long,cmonth long,counterd long)", TransName);
// debits and credits are created with the same column list in both TransName and DataName, four
// tables in all. The next alters add dtax only to the TransName pair, and the AlterTable calls
// after them add seven tax fields to all four.
DataAccess.Exec("create table debits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)",TransName);
DataAccess.Exec("create table credits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)",TransName);
DataAccess.Exec("create table debits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)",DataName);
DataAccess.Exec("create table credits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)",DataName);
DataAccess.Exec("alter table sinv add voucher long", TransName);
DataAccess.Exec("alter table paid add voucher long", AlDataName);

DataAccess.Exec("alter table credits add dtax double", TransName);
DataAccess.Exec("alter table debits add dtax double", TransName);
// The seven fields acc, staxp, staxv, ataxp, ataxv, dtaxp and dtaxv go to debits and credits in
// TransName, to the same two names in DataName, and to workord in TransName: five calls with one
// list.
list= new List<Field>();
list.Add(new Field("acc", "long"));
list.Add(new Field("staxp", "double"));
list.Add(new Field("staxv", "double"));
list.Add(new Field("ataxp", "double"));
list.Add(new Field("ataxv", "double"));
list.Add(new Field("dtaxp", "double"));
list.Add(new Field("dtaxv", "double"));
AlterTable("debits", list, TransName);
        AlterTable("credits", list, TransName);
		AlterTable("debits", list, DataName);
        AlterTable("credits", list, DataName);
		AlterTable("workord",list,TransName);

// deals keeps price, disc and qty for each serial, gcode and item. bundel lists a qty of an item
// under serial and ref. adds goes to UserName.
DataAccess.Exec("create table deals(serial long,gcode text(100),item long,price double,disc double,qty double)", DataName);
DataAccess.Exec("create table adds(ref long,descx text(100))", UserName);
DataAccess.Exec("create table bundel(serial long,ref text(50),descx text(100),qty double,item long)", DataName);
// machine in DataName gets pprice, pdate, pline, item and serno. cars later gets pprice and pdate
// from its own list.
list=new List<Field>();
        list.Add(new Field("pprice", "double"));
        list.Add(new Field("pdate", "datetime"));
        list.Add(new Field("pline", "long"));
        list.Add(new Field("item", "long"));
        list.Add(new Field("serno", "text(50)"));
AlterTable("machine", list, DataName);
// mexecd gets seven fields, store through serial, with serial typed text(50).
list=new List<Field>();
list.Add(new Field("store", "long"));
list.Add(new Field("[date]", "datetime"));
list.Add(new Field("bonus", "long"));
list.Add(new Field("prop", "long"));
list.Add(new Field("unit", "long"));
    list.Add(new Field("prev", "long"));

    list.Add(new Field("serial", "text(50)"));
AlterTable("mexecd",list,TransName);

        // Only debits in TransName receives these ten fields, sdate through cid; the DataName
        // debits does not.
        list = new List<Field>();
	       list.Add(new Field("sdate", "datetime"));
	       list.Add(new Field("edate", "datetime"));
	       list.Add(new Field("discv", "double"));
	       list.Add(new Field("item", "long"));
	       list.Add(new Field("contract", "long"));
	       list.Add(new Field("oldcount", "double"));
	       list.Add(new Field("newcount", "double"));
	       list.Add(new Field("machine", "long"));
	       list.Add(new Field("cdebits", "long"));
	       list.Add(new Field("cid", "long"));
AlterTable("debits",list,TransName);
// machined gets frequency, gaurantee gets countd, visits and cvisits, visits in AlDataName gets
// clinic, doctore gets pass, and daily in TransName gets centerd plus an autoincrement ser.
list = new List<Field>();
        list.Add(new Field("frequency", "long"));
AlterTable("machined",list,DataName);
		list = new List<Field>();
        list.Add(new Field("countd", "long"));
        list.Add(new Field("visits", "long"));
	       list.Add(new Field("cvisits", "long"));
AlterTable("gaurantee",list,DataName);
        list = new List<Field>();
	       list.Add(new Field("clinic", "long"));
AlterTable("visits",list,AlDataName);
        list = new List<Field>();
	       list.Add(new Field("pass", "text(50)"));
AlterTable("doctore",list,AlDataName);
        list = new List<Field>();
	       list.Add(new Field("centerd", "text(50)"));
	       list.Add(new Field("ser", "autoincrement"));
AlterTable("daily",list,TransName);
// cars gets pprice and pdate, pphase gets serial, and projectd gets flag, each from its own list
// in DataName.
list = new List<Field>();
list.Add(new Field("pprice", "double"));
list.Add(new Field("pdate", "datetime"));
		AlterTable("cars",list,DataName);
		list = new List<Field>();
list.Add(new Field("serial", "long"));
		AlterTable("pphase",list,DataName);
list = new List<Field>();
        list.Add(new Field("flag", "long"));
		AlterTable("projectd",list,DataName);
// runexp brackets [percent]. Among the part tables, parts holds serial and ref, partobjs adds
// serx, objsspecs and objspath add refx, and objsevents adds refy. xcor, ycor, width and length
// appear in parts, partobjs and objspath.
DataAccess.Exec("create table runexp(serial long,ref text(50),descx text(100),[percent] double)",DataName);
DataAccess.Exec("create table Eventtypes(ref long,descx text(100))",DataName);
DataAccess.Exec("create table parttypes(ref long,descx text(100))",DataName);
DataAccess.Exec("create table partobjtypes(ref long,descx text(100),typed long)",DataName);
DataAccess.Exec("create table part(serial long,descx text(100),sized double,typed long,edate datetime,price double,color long)",DataName);
DataAccess.Exec("create table parts(serial long,descx text(100),ref long,xcor long,ycor long,width double,length double,sized double,color long)",DataName);
DataAccess.Exec("create table partobjs(serial long,serx long,ref long,descx text(100),typed long,stype long,price double,xcor long,ycor long,width double,length double,edate datetime,color long,flag long)",DataName);
DataAccess.Exec("create table objsspecs(serial long,serx long,ref long,refx long,descx text(100),specs text(100),price double)",DataName);
DataAccess.Exec("create table objspath(serial long,serx long,ref long,refx long,xcor long,ycor long,width double,length double,typed long,stype long)",DataName);
// objsevents holds both expense and income doubles, plus ptype, bank, chkno, cid and cref, next to
// a memo descx.
DataAccess.Exec("create table objsevents(serial long,serx long,ref long,refx long,refy long,descx memo,payee long,typed long,material long,edate datetime,qty double,price double,expense double,income double,ptype long,bank long,chkno text(50),cid long,cref long)",DataName);
// daily in DataName is a ref and descx table, separate from the daily in TransName that got
// centerd and ser earlier.
DataAccess.Exec("create table daily(ref long,descx text(100))",DataName);
// warn in TransName keeps a memo column named memo, with bal and flag for each serial.
DataAccess.Exec("create table warn(edate datetime,memo memo,serial long,bal double,flag long)", TransName);

DataAccess.Exec("create table carsd(serial long,descx text(100),period long,frequency long)", DataName);

// jobassign and jobact share ref and code, with descx as a memo. jobact adds serx, hours and
// responsible. tax in UserName holds [value] and tax doubles for each ser.
DataAccess.Exec("create table jobassign(ref long,code text(100),owner long,incharge long,sdate datetime,edate datetime,activity long,descx memo,flag long)", TransName);
DataAccess.Exec("create table jobact(ref long,serx long,code text(100),descx memo,hours double,edate datetime,responsible long,owner long,flag long)", TransName);
DataAccess.Exec("create table tax(ser long,[value] double,tax double)", UserName);


// sheet and sheetd share serial, rowd and typed, and sheetd adds an acc on each row.
DataAccess.Exec("create table sheet(serial long,rowd long,typed long,descx text(100),calc long,bal long)", DataName);
DataAccess.Exec("create table sheetd(serial long,rowd long,typed long,acc long,calc long,cons long)", DataName);
// exproc, exprocd and exprocq carry [date] with [month], [day] and std text(4). exprocd and
// exprocq have identical column lists, including comment as nvarchar(250). Both then receive prop
// and unit, while exproc gets comment.
DataAccess.Exec("create table exproc(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),payee long,store long,item long,qty double,qtyx double,shift double,price double,total double,stotal double,amount double,curr long,rate double,stax double,atax double,dtax double,disc double,pack double,packv double,tops long,iqty double,rqty double)", TransName);
DataAccess.Exec("create table exprocd(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),phase long,item long,itemx long,store long,payee long,qty double,deliver double,request double,tin double,tout double,shift double,price double,total double,amount double,curr long,rate double,comment nvarchar(250),serial long)", TransName);
DataAccess.Exec("create table exprocq(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),phase long,item long,itemx long,store long,payee long,qty double,deliver double,request double,tin double,tout double,shift double,price double,total double,amount double,curr long,rate double,comment nvarchar(250),serial long)", TransName);
DataAccess.Exec("create table expired(id long,ref long,[date] datetime,month long,day long,std text(4),comment text(250),store long,item long,descx text(100),price double,qty double,total double,prop long,unit long)", TransName);
list = new List<Field>();
        list.Add(new Field("prop", "long"));
        list.Add(new Field("unit", "long"));
    AlterTable("exprocq", list, TransName);
        AlterTable("exprocd", list, TransName);



        list = new List<Field>();
 list.Add(new Field("comment", "text(250)"));
    AlterTable("exproc", list, TransName);
	// cont/contd and packs/packsd share pack or cont longs. packs holds weight, sized and amount,
	// and packsd holds qty, price, total and expiry for each item.
	DataAccess.Exec("create table cont(ref long,edate datetime,pack long,descx text(250),flag long)", TransName);
		DataAccess.Exec("create table contd(ref long,pack long,descx text(250),ordref long,sized double,weight double,payee long)", TransName);
		DataAccess.Exec("create table packs(ref long,edate datetime,pack long,ordref long,weight double,sized double,flag long,payee long,refx long,amount double,curr long,rate double,id long,typed long,cont long)", TransName);
		DataAccess.Exec("create table packsd(ref long,id long,typed long,itemref long,item long,descx text(150),qty double,expiry datetime,store long,total double,curr long,rate double,price double,payee long,edate datetime,ordref long,cont long)", TransName);
		// layout positions its rows with xcor, ycor, width and height longs and a packs count; it
		// gained secd earlier through AlterTable.
		DataAccess.Exec("create table layout(id long,ref text(10),xcor long,ycor long,width long,height long,typed long,flag long,packs long)", DataName);
		// projcostd records an amount with curr and rate for each phased and serx. projcost,
		// projtype and salesadd are serial and descx lookups.
		DataAccess.Exec("create table projcostd(ref long,id long,phased long,serx long,amount double,comment text(150),curr long,rate double)", DataName);
		DataAccess.Exec("create table projcost(serial long,descx text(50))", DataName);
		DataAccess.Exec("create table projtype(serial long,descx text(50))", DataName);
		DataAccess.Exec("create table salesadd(serial long,descx text(50))", DataName);
		// workord brackets every column name, not only keywords. It gains executed here, sales by
		// a raw alter at the end, and the seven tax fields earlier.
		DataAccess.Exec("create table workord([ref] long,[id] long,[type] long,[date] datetime,[day] long,[month] long,[std] text(4),[payee] long,[branch] long,[proj] long,[phase] long,[work] text(250),[sdate] datetime,[edate] datetime,[labour] double,[equipment] double,[expense] double,[material] double,[total] double,[follow] double,[stax] double,[dtax] double,[amount] double,[curr] long,[rate] double)", TransName);
list = new List<Field>();
        list.Add(new Field("executed", "double"));
	    AlterTable("workord",list,TransName);
		// equips keeps two date pairs, psdate/pedate and asdate/aedate, beside days, price and
		// total.
		DataAccess.Exec("create table equips(id long,ref long,[date] datetime,serial long,descx text(100),days double,price double,total double,proj long,phase long,cont long,psdate datetime,pedate datetime,asdate datetime,aedate datetime)", TransName);
		// macment and roomment share one column list, except that macment has a mac long where
		// roomment has room text(50). Both keep fdate/tdate with fhour/thour as text(100).
		DataAccess.Exec("create table macment(ref long,edate datetime,mac long,mtype long,status long,payee long,amount double,curr long,rate double,fdate datetime,tdate datetime,fhour text(100),thour text(100))", TransName);
		DataAccess.Exec("create table roomment(ref long,edate datetime,room text(50),mtype long,status long,payee long,amount double,curr long,rate double,fdate datetime,tdate datetime,fhour text(100),thour text(100))", TransName);
		DataAccess.Exec("create table groupd(id long,ref text(50),descx text(150),code text(50),pid text(50))", AlDataName);
		DataAccess.Exec("create table macchk(serial long,ref long,descx text(150),price double,period double)", AlDataName);
		// reserve and chkres number their rows with a serial counter and hold patient and doctor
		// longs. chkrec and labrec have identical column lists, and both gain voucher by the
		// alters below.
		DataAccess.Exec("create table reserve(patient long,serial autoincrement,edate datetime,doctor long,comment text(250),descx text(150),flag long,clinic long)", TransName);
		DataAccess.Exec("create table chkres(patient long,serial autoincrement,edate datetime,doctor long,comment text(250),descx text(150),flag long,mac long,chk long)", TransName);
		DataAccess.Exec("create table chkrec(ref long,id long,mac long,chk long,patient long,descx text(150),payee long,edate datetime,doctor long,comment text(250),amount double,curr long,rate double,room text(10),chkin long)", TransName);
		DataAccess.Exec("create table labrec(ref long,id long,mac long,chk long,patient long,descx text(150),payee long,edate datetime,doctor long,comment text(250),amount double,curr long,rate double,room text(10),chkin long)", TransName);

		// cinv holds docfees with total, disc and three tax doubles for each guest and [unit].
		// cinvd lines carry price, qty and total, and visits keeps id, ref, payee and amount.
		DataAccess.Exec("create table cinv(ref long,id long,[date] datetime,guest long,[unit] text(50),payee long,doctor long,docfees double,total double,disc double,stax double,atax double,dtax double,amount double,curr long,rate double,descx text(150))", TransName);
		DataAccess.Exec("create table cinvd(ref long,edate datetime,item long,descx text(150),price double,qty double,total double)", TransName);
		DataAccess.Exec("create table visits(ref long,id long,[date] datetime,payee long,amount double,curr long,rate double)", TransName);
		// package, packaged and packagedd in AlDataName share ref. packaged lists item prices, and
		// packagedd adds serial, qty and total.
		DataAccess.Exec("create table package(ref long,descx text(150),amount double,curr long,rate double)", AlDataName);
		DataAccess.Exec("create table packaged(ref long,item long,descx text(100),price double)", AlDataName);
		DataAccess.Exec("create table packagedd(ref long,item long,serial long,descx text(100),price double,qty double,total double)", AlDataName);
		// chkout has the same disc and three tax doubles as cinv, with room as text(50). chkoutd
		// rows hold debit and credit, with an rf long and a room long.
		DataAccess.Exec("create table chkout(ref long,id long,[date] datetime,guest long,descx text(100),payee long,doctor long,room text(50),total double,disc double,stax double,atax double,dtax double,amount double,curr long,rate double)", TransName);
		DataAccess.Exec("create table chkoutd(ref long,rf long,typed long,descx text(150),debit double,credit double,[date] datetime,room long)", TransName);
DataAccess.Exec("alter table chkrec add voucher long", TransName);
DataAccess.Exec("alter table labrec add voucher long", TransName);
  // teachers in SchoolName gets flag. notice gets the five longs certificate, semister, term,
  // ttype and room.
  list = new List<Field>();
list.Add(new Field("flag", "long"));
AlterTable("teachers",list,SchoolName);
list = new List<Field>();
list.Add(new Field("certificate", "long"));
list.Add(new Field("semister", "long"));
list.Add(new Field("term", "long"));
list.Add(new Field("ttype", "long"));
list.Add(new Field("room", "long"));
		AlterTable("notice",list,SchoolName);
		// The school tables from aassign to gnotice go to TransName and mostly use reference and
		// description instead of ref and descx. certificate and semister longs recur across
		// absence, applicant, assign, bfees, calender, degrees, fdegrees, fees, feesd, lects,
		// prep, termexams, terms and gnotice.
		DataAccess.Exec("create table aassign(activity long,reference long,description text(250),comments text(250))", TransName);
		DataAccess.Exec("create table absence(edate datetime,reference long,description text(100),comment text(250),certificate long,semister long)", TransName);
        // absence gets room long right after its create.
        list = new List<Field>();
list.Add(new Field("room", "long"));
		AlterTable("absence",list,TransName);
		DataAccess.Exec("create table activities(reference long,student long,edate datetime,activity long,comments text(250))", TransName);
		DataAccess.Exec("create table applicant(reference long,description text(100),bdate datetime,cyear long,certificate long,semister long,mtype long,class long,status long)", TransName);
		DataAccess.Exec("create table applicatnta(reference long,atype long,name text(100),job long,address text(250),phone text(250),mobile text(250),mail text(250),area long)", TransName);
		DataAccess.Exec("create table assign(certificate long,semister long,room long,reference long,description text(100),mtype long)", TransName);
		DataAccess.Exec("create table balloc(bus long,way text(250),student long,description text(100),address text(250),area long)", TransName);
		DataAccess.Exec("create table bfees(reference long,student long,certificate long,semister long,amount double,curr long,rate double,edate datetime,comment text(250),area long)", TransName);
		DataAccess.Exec("create table calender(reference long,description text(250),comments text(250),edate datetime,days long,certificate long,semister long)", TransName);
		// degrees holds degree as a double for each student, subject and exam. fdegrees keeps maxd
		// and mind as longs, while termexams, terms and termsd hold them as doubles.
		DataAccess.Exec("create table degrees(edate datetime,term long,typed long,certificate long,semister long,room long,subject long,exam long,student long,degree double,secd long,serial long)", TransName);
		DataAccess.Exec("create table fdegrees(term long,certificate long,semister long,room long,subject long,student long,degree double,maxd long ,mind long)", TransName);
		DataAccess.Exec("create table evals(applicant long,reference long,degree double,comments text(250))", TransName);
		DataAccess.Exec("create table fees(certificate long,semister long,description text(100),amount double,curr long,rate double,class long)", TransName);
		DataAccess.Exec("create table feesd(certificate long,semister long,edate datetime,amount double,curr long,rate double,description text(100),class long)", TransName);
		DataAccess.Exec("create table feespay(reference long,student long,edate datetime,amount double,curr long,rate double,comment text(250),typed long)", TransName);
		// lects places a subject and teacher by wday and lect longs, with text copies in sdesc and
		// tdesc.
		DataAccess.Exec("create table lects(certificate long,semister long,room long,wday long,lect long,subject long,teacher long,sdesc text(100),tdesc text(100),term long,typed long,serial long,flag long)", TransName);
		DataAccess.Exec("create table prep(certificate long,semister long,term long,teacher long,subject long,serial long,lesson text(250),lects long,per double)", TransName);
		DataAccess.Exec("create table sevals(week long,student long,teacher long,subject long,reference long,valued text(250))", TransName);
		DataAccess.Exec("create table subjadd(term long,student long,subject long,teacher long,description text(150),amount double)", TransName);
		DataAccess.Exec("create table termexams(reference long,typed long,subject long,exam long,maxd double,mind double,exdate datetime,comment text(250),certificate long,semister long,serial long,secd long,per double)", TransName);
		DataAccess.Exec("create table terms(reference long,description text(150),certificate long,semister long,serial long,weeks long,typed long,mind double,maxd double,lects long)", TransName);
		DataAccess.Exec("create table termsd(reference long,subject long,hours double,lecture long,lab long,maxd double,mind double,descx text(100),teacher long,typed long)", TransName);
		DataAccess.Exec("create table gnotice(flag long,reference long,certificate long,semister long,term long,typed long,subject long,room long,description memo,edate datetime,ddate datetime)", TransName);
		// examt is the only table of this block created in SchoolName.
		DataAccess.Exec("create table examt(name text(50),exam long,maxd double,mind double,exdate datetime,comment text(250),serial long,per double)", SchoolName);

		// pumbd in DataName has a tank long beside ser. tanks and pumbs in TransName store [start]
		// and [end] longs for each edate and shift, and pumbs adds dif, ret and sales.
		DataAccess.Exec("create table tankd(id long,ref long,descx text(50),price double)", DataName);
		DataAccess.Exec("create table pumbd(id long,ref long,ser long,tank long,descx text(50))", DataName);
		DataAccess.Exec("create table tanks(edate datetime,shift long,id long,ref long,[start] long,[end] long,num long)", TransName);
		DataAccess.Exec("create table pumbs(edate datetime,shift long,id long,ref long,ser long,tank long,[start] long,[end] long,dif long,ret long,sales long)", TransName);
		
		// oils and totals also key their rows by edate and shift. oils keeps [start], recieve,
		// total, deliver and qty as longs, with price and amount as doubles.
		DataAccess.Exec("create table oils(edate datetime,shift long,typ long,ref long,id long,item long,descx text(100),[start] long,recieve long,total long,deliver long,qty long,price double,amount double)", TransName);
		
		DataAccess.Exec("create table totals(edate datetime,shift long,id long,ref long,descx text(50),qty double,price double,amount double)", TransName);

		// The last three alters add a conditions memo to gaurantee, sales to workord, and driver
		// with teacher to balloc.
		DataAccess.Exec("alter table gaurantee add conditions memo", DataName);
		DataAccess.Exec("alter table workord add sales long", TransName);
		DataAccess.Exec("alter table balloc add driver long,teacher long", TransName);
	}

}
}
