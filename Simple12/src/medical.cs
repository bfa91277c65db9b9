/*
 * Creates the clinic and hospital schema in an Access database, running one create table statement
 * per table through DataAccess.Exec against App.AlDataName. AlterDbase is the entry point and
 * calls AlterAccess only when DataAccess.DbType equals "Access"; for any other value it does
 * nothing. AlterAccess issues its statements in a fixed order. It checks neither whether a table
 * already exists nor anything Exec returns, so a failure in one statement is left to
 * DataAccess.Exec.
 */
using System.Windows.Forms;
using QuaneNix;
using System.Data.SqlClient;
namespace Simple12
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance.
    /// </summary>
    public  class medical
    {
        public static void AlterDbase()
        {
            if (DataAccess.DbType == "Access") AlterAccess();
        
        }
        public static void AlterAccess()
        {
            // Column types use Access DDL: long and double are numeric, text(n) limits a value to
            // n characters, memo holds long text and datetime holds dates.
            DataAccess.Exec("create table clinics(ref long,descx text(150),speciality long)", App.AlDataName);
            DataAccess.Exec("create table clinicdoctor(ref long,serial long,descx text(150),comment text(150))", App.AlDataName);
            DataAccess.Exec("create table surgery(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table speciality(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table sections(ref long,descx text(150),speciality long,manager long)", App.AlDataName);
            DataAccess.Exec("create table drugcomp(ref long,descx text(150))", App.AlDataName);
            DataAccess.Exec("create table Authority(ref long,descx text(150),disc double,phone text(150))", App.AlDataName);
            DataAccess.Exec("create table doctors(ref long,descx text(150),speciality long,phone text(150),sec long)", App.AlDataName);
            DataAccess.Exec("create table parms(ref long,serial long,descx text(200))", App.AlDataName);
            DataAccess.Exec("create table labs(ref long,serial long,descx text(200))", App.AlDataName);
            // parmval, reports and visits get an autoincrement serial, so the database numbers
            // their rows. Other tables carry serial or ref as a plain long that the caller
            // supplies.
            DataAccess.Exec("create table parmval(patient long,parameter long,edate datetime,serial autoincrement,valued memo)", App.AlDataName);
            DataAccess.Exec("create table reports(patient long,edate datetime,serial autoincrement,valued memo)", App.AlDataName);
            DataAccess.Exec("create table patient(ref long,descx text(100),address text(250),title text(150),six long,marital long,bdate datetime,phone text(100),comment text(250),place long,doctor long,id text(50))", App.AlDataName);
            DataAccess.Exec("create table drugs(ref long,descx text(100),company long,speciality long)", App.AlDataName);
            DataAccess.Exec("create table opers(patient long,serial long,descx text(150),doctor text(150),comments text(250),edate datetime)", App.AlDataName);
            DataAccess.Exec("create table drugsd(ref long,dose text(250))", App.AlDataName);
            // visits keeps days as a long and fees as a double beside two date columns, edate and
            // dates.
            DataAccess.Exec("create table visits(ref long,edate datetime,patient long,doctor long,status text(250),serial autoincrement,days long,dates datetime,fees double)", App.AlDataName);
            DataAccess.Exec("create table visitd(ref long,patient long,drug long,dose text(150),drugt text(150),edate datetime)", App.AlDataName);
            DataAccess.Exec("create table visitr(ref long,patient long,ray long,descx text(150),edate datetime)", App.AlDataName);
            // roomres and roomchkin share their first eleven columns. roomres ends with chkin,
            // while roomchkin adds company, the double columns stay, breakfast, lunch, dinner and
            // total, then curr, rate, res and leave.
            DataAccess.Exec("create table roomres(ref long,arr datetime,dep datetime,patient long,descx text(150),doctor long,sec long,surgery long,comment text(250),utype long,[unit] text(10),chkin long)", App.AlDataName);
            DataAccess.Exec("create table roomchkin(ref long,arr datetime,dep datetime,patient long,descx text(150),doctor long,sec long,surgery long,comment text(250),utype long,[unit] text(10),company long,stay double,breakfast double,lunch double,dinner double,total double,curr long,rate double,res long,leave long)", App.AlDataName);
            // paid, like roomchkin, pairs its money column with curr and rate; unit is bracketed
            // in every statement that declares it.
            DataAccess.Exec("create table paid(typed long,ref long,edate datetime,[unit] text(50),descx text(150),amount double,comment text(250),curr long,rate double)", App.AlDataName);
            DataAccess.Exec("create table invdets(ref long,descx text(150),price double)", App.AlDataName);
            DataAccess.Exec("create table macchk(serial long,ref long,descx text(150),price double,period double)", App.AlDataName);

        }
    }
}
