/*
 * Loads, checks and deletes project records and works out planned against actual cost summaries,
 * each time by building SQL text and passing it to DataAccess against App.DataName, App.TransName
 * or a database name the caller supplies. Proj.GetTrans fills one project's header fields and then
 * its Phase list, running one phased query for each projects row. PhaseAll works at one of two
 * scopes: the string constructor covers a single phase serial and the int constructor a whole
 * project. Each takes planned amounts from projcostd and actual amounts from transaction tables,
 * falling back to workord when those are empty. Phase.Fields and Phase.Values give matching column
 * and value lists for a phase insert.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// Every column is kept as text exactly as DataAccess returns it; Status and Type start at "0"
    /// so they hold a value even when GetTrans finds no header row.
    /// </summary>
    public class Proj
    {
        // Project Details Class
        public string DbName, Id, Ref, Descx, Payee, Pref, Amount, Curr, Rate, Sdate, Edate, Code, Person, Qty, Price, Qdesc, Status = "0", Type = "0";
        public List<Phase> Phases;

        /// <summary>
        /// DbName is fixed here and every query in GetTrans runs against it.
        /// </summary>
        public Proj(string dbName) { DbName = dbName; Phases = new List<Phase>(); }

        public void GetTrans(string rf, string id)
        {
            // rf and id are concatenated without quotes, so they must be numeric text.
            string strSql = "select descx,payee,pref,amount,curr,rate,sdate,edate,code,person,qty,price,qdesc,status,type from projectd where ref=" + rf + " and id=" + id;
            List<List<string>> Res = DataAccess.ExecQuary(strSql, DbName);
            // Row 0 of a DataAccess result is skipped throughout this code and data rows start at
            // index 1, so Count > 1 means at least one row was found; only the first is read.
            if (Res.Count > 1)
            {
                Id = id;
                Ref = rf;
                Descx = Res[1][0]; Payee = Res[1][1]; Pref = Res[1][2]; Amount = Res[1][3]; Curr = Res[1][4]; Rate = Res[1][5]; Sdate = Res[1][6];
                Edate = Res[1][7]; Code = Res[1][8]; Person = Res[1][9]; Qty = Res[1][10]; Price = Res[1][11]; Qdesc = Res[1][12]; Status = Res[1][13]; Type = Res[1][14];
            }

            // Get Phases
            Res = DataAccess.ExecQuary("select serial,descx,type from projects where ref=" + Ref + " and id=" + Id, DbName);
            // The phase query uses the Ref and Id fields, not the parameters, and those are set
            // only when the header row above was found. Each projects row becomes a Phase, but it
            // is added only when a matching phased row exists.
            for (int I = 1; I < Res.Count; I++)
            {
                Phase Item = new Phase();
                Item.Serial = Res[I][0]; Item.Descx = Res[I][1]; Item.Type = Res[I][2];

                strSql = "select person,esdate,eedate,sdate,edate,cpen,cpentotal,ecqty,ecprice,ectotal,cqty,cprice,ctotal,cont,ppen,ppentotal,epqty,epprice,eptotal,pqty,pprice,ptotal,per,memo from phased where serial=" + Item.Serial;
                List<List<string>> Res2 = DataAccess.ExecQuary(strSql, DbName);
                if (Res2.Count > 1)
                {
                    Item.Person = Res2[1][0]; Item.Esdate = Res2[1][1]; Item.Eedate = Res2[1][2]; Item.Sdate = Res2[1][3]; Item.Edate = Res2[1][4]; Item.Cpen = Res2[1][5]; Item.Cpentotal = Res2[1][6]; Item.Ecqty = Res2[1][7];
                    Item.Ecprice = Res2[1][8]; Item.Ectotal = Res2[1][9]; Item.Cqty = Res2[1][10]; Item.Cprice = Res2[1][11]; Item.Ctotal = Res2[1][12]; Item.Cont = Res2[1][13]; Item.Ppen = Res2[1][14]; Item.Ppentotal = Res2[1][15];
                    Item.Epqty = Res2[1][16]; Item.Epprice = Res2[1][17]; Item.Eptotal = Res2[1][18]; Item.Pqty = Res2[1][19]; Item.Pprice = Res2[1][20]; Item.Ptotal = Res2[1][21];
                    Item.Percent = Res2[1][22];
                    Item.Memo = Res2[1][23];
                    Phases.Add(Item);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no equipment matches dt.
        /// </summary>
        public static string MacMovePlan(DateTime dt)
        {
            string strSql = "", strFld = "";

            // Both bounds are inclusive, so equipment whose psdate to pedate range contains dt is
            // listed; proj is read as a projectd ref.
            List<List<string>> Res = DataAccess.ExecQuary("select descx,proj from equips where psdate<=" + App.PrepDate(dt) + " and pedate>=" + App.PrepDate(dt), App.TransName);
            for (int I = 1; I < Res.Count; I++)
            {
                // strFld carries the text built so far, so each row is appended. Rows (A, 5) and
                // (B, 7) give " A\n\r" + desc of ref 5 + " B\n\r" + desc of ref 7.
                strSql = strFld + " " + Res[I][0] + "\n\r" + DataAccess.ExecVal("select descx from projectd where ref=" + Res[I][1], App.DataName);
                strFld = strSql;
            }
            return strSql;
        }

        /// <summary>
        /// A project counts as deletable only when workord, pdebit and pcredit all return an empty
        /// or "0" count for proj = rf; any other count makes it false.
        /// </summary>
        public static bool CheckDelete(string rf, string id)
        {
            bool Valid = true;
            string strVal = DataAccess.ExecVal("select count(*) from workord where proj=" + rf, App.TransName);
            if (strVal != "" & strVal != "0") Valid = false;
            strVal = DataAccess.ExecVal("select count(*) from pdebit where proj=" + rf, App.TransName);
            if (strVal != "" & strVal != "0") Valid = false;
            strVal = DataAccess.ExecVal("select count(*) from pcredit where proj=" + rf, App.TransName);
            if (strVal != "" & strVal != "0") Valid = false;
            return Valid;
        }

        /// <summary>
        /// Runs three separate deletes against App.DataName, header first, then phase rows, then
        /// phase detail rows.
        /// </summary>
        public static void DeleteProj(string rf, string id)
        {
            // delete projectd
            DataAccess.Exec("delete from projectd where ref=" + rf + " and id=" + id, App.DataName);
            // delete projects
            DataAccess.Exec("delete from projects where ref=" + rf + " and id=" + id, App.DataName);
            // delete phased
            DataAccess.Exec("delete from phased where ref=" + rf + " and id=" + id, App.DataName);
        }

        /// <summary>
        /// Reads only projects, so every phase row is returned, including ones GetTrans would skip
        /// for lacking a phased row; the items carry only Serial, Descx and Type.
        /// </summary>
        public static List<Item> GetProjPhases(string rf, string id,string DbName)
        {
            List<Item> Items = new List<Item>();
            List<List<string>> Res = DataAccess.ExecQuary("select serial,descx,type from projects where ref=" + rf + " and id=" + id, DbName);
            for (int I = 1; I < Res.Count; I++)
            {
                Item Itemx = new Item();
                Itemx.Serial = Res[I][0]; 
                Itemx.Descx = Res[I][1];
                Itemx.Type = Res[I][2];
                Items.Add(Itemx);
            }
            return Items;
        }
    }
    
    /// <summary>
    /// P fields hold planned costs and A fields actual costs. Each may end as "" when ExecVal finds
    /// nothing, which the totals treat as zero.
    /// </summary>
    public class PhaseAll
    {
        // Phase all in one place
        public string Proj, Serial, Description, Plabour = "0", Pmaterial = "0", Pexpense = "0", Pequip = "0", Ptotal = "0", Alabour = "0", Amaterial = "0", Aexpense = "0", Aequip = "0", Atotal = "0";
        public string Qty = "0", ExeQty = "0", SCredit = "0", SDebit = "0", CDebit = "0", CCredit = "0";
        
        public PhaseAll(string serial)
        {
            this.Serial = serial;
            // serx 1 to 4 select the planned labour, material, equipment and expense amounts for
            // this phase from projcostd.
            Plabour = DataAccess.ExecVal("select amount from projcostd where phased=" + this.Serial + " and serx=1", App.DataName);
            Pmaterial = DataAccess.ExecVal("select amount from projcostd where phased=" + this.Serial + " and serx=2", App.DataName);
            Pequip = DataAccess.ExecVal("select amount from projcostd where phased=" + this.Serial + " and serx=3", App.DataName);
            Pexpense = DataAccess.ExecVal("select amount from projcostd where phased=" + this.Serial + " and serx=4", App.DataName);
            Alabour = DataAccess.ExecVal("select sum(total) from dwork where phase=" + this.Serial, App.TransName);
            // Labour falls back to workord only when dwork returns "", so a dwork sum of "0" is
            // kept.
            if(Alabour=="") Alabour = DataAccess.ExecVal("select sum(labour) from workord where phase=" + this.Serial, App.TransName);
            // from issue notes 
            string strVal= DataAccess.ExecVal("select sum(amount) from snote where phase=" + this.Serial, App.TransName);
            // Material is issue notes less returned issue notes: snote 500 and rsnote 120 give
            // 380. With no snote and rsnote 120, Amaterial starts at "0" and ends as "-120", which
            // the fallback below leaves alone.
            if (strVal != "" & strVal != "0") Amaterial = double.Parse(strVal).ToString();

            // from R issue notes 
            strVal = DataAccess.ExecVal("select sum(amount) from rsnote where phase=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Amaterial = (double.Parse(Amaterial) - double.Parse(strVal)).ToString();

            // workord material is used only when the net result is empty or exactly "0".
            if (Amaterial == "" || Amaterial == "0")  Amaterial = DataAccess.ExecVal("select sum(material) from workord where phase=" + this.Serial, App.TransName);
            
            // Aequip is still "0" at this point in this constructor, so the equips sum is always
            // queried before the workord fallback.
            if (Aequip == "" || Aequip == "0") Aequip = DataAccess.ExecVal("select sum(total) from equips where phase=" + this.Serial, App.TransName);
            if (Aequip == "" || Aequip == "0") Aequip = DataAccess.ExecVal("select sum(equipment) from workord where phase=" + this.Serial, App.TransName);

            strVal = DataAccess.ExecVal("select sum(amount) from cashout where phase=" + this.Serial, App.TransName);
            // Expense nets cashout against cashin the same way as material, again falling back to
            // workord.expense on "" or "0".
            if (strVal != "" & strVal != "0") Aexpense = double.Parse(strVal).ToString(); 
            strVal = DataAccess.ExecVal("select sum(amount) from cashin where phase=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Aexpense = (double.Parse(Aexpense) - double.Parse(strVal)).ToString();
            if (Aexpense == "" || Aexpense == "0")   Aexpense = DataAccess.ExecVal("select sum(expense) from workord where phase=" + this.Serial, App.TransName);
            Qty = DataAccess.ExecVal("select cqty from phased where serial=" + this.Serial, App.DataName);
            ExeQty = DataAccess.ExecVal("select sum(executed) from workord where phase=" + this.Serial, App.TransName);
            // Executed quantity comes from workord, or from empact when workord gives "" or "0".
            if (ExeQty == "" || ExeQty == "0") ExeQty = DataAccess.ExecVal("select sum(qty) from empact where phase=" + this.Serial, App.TransName);
            
            // Parts that are "" or "0" are skipped, so Plabour "100", Pmaterial "", Pequip "50"
            // and Pexpense "0" give a Ptotal of 150 formatted with App.Format.
            double X = 0;
            if (Plabour != "" & Plabour != "0") X = X + double.Parse(Plabour);
            if (Pmaterial != "" & Pmaterial != "0") X = X + double.Parse(Pmaterial);
            if (Pequip != "" & Pequip != "0") X = X + double.Parse(Pequip);
            if (Pexpense != "" & Pexpense != "0") X = X + double.Parse(Pexpense);
            Ptotal = X.ToString(App.Format);
            X = 0;
            if (Alabour != "" & Alabour != "0") X = X + double.Parse(Alabour);
            if (Amaterial != "" & Amaterial != "0") X = X + double.Parse(Amaterial);
            if (Aequip != "" & Aequip != "0") X = X + double.Parse(Aequip);
            if (Aexpense != "" & Aexpense != "0") X = X + double.Parse(Aexpense);
            Atotal = X.ToString(App.Format);

            // At phase scope the debit and credit totals come from the detail tables, matched by
            // serial.
            CDebit = DataAccess.ExecVal("select sum(total) from pdebitd where serial=" + this.Serial, App.TransName);

            SCredit = DataAccess.ExecVal("select sum(total) from pcreditd where serial=" + this.Serial, App.TransName);
        }
        
        /// <summary>
        /// Serial holds the project number here, and every query filters on ref or proj instead of
        /// phase.
        /// </summary>
        public PhaseAll(int proj)
        {
            this.Serial = proj.ToString();
            Plabour = DataAccess.ExecVal("select amount from projcostd where ref=" + this.Serial + " and serx=1", App.DataName);
            Pmaterial = DataAccess.ExecVal("select amount from projcostd where ref=" + this.Serial + " and serx=2", App.DataName);
            Pequip = DataAccess.ExecVal("select amount from projcostd where ref=" + this.Serial + " and serx=3", App.DataName);
            Pexpense = DataAccess.ExecVal("select amount from projcostd where ref=" + this.Serial + " and serx=4", App.DataName);
            Alabour = DataAccess.ExecVal("select sum(total) from dwork where proj=" + this.Serial, App.TransName);
            
            string strVal = DataAccess.ExecVal("select sum(amount) from snote where proj=" + this.Serial, App.TransName);
            // Unlike the phase constructor, labour also falls back to workord when dwork gives
            // "0".
            if (Alabour == "" || Alabour == "0") Alabour = DataAccess.ExecVal("select sum(labour) from workord where proj=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Amaterial = double.Parse(strVal).ToString(); 
            // from R issue notes 
            strVal = DataAccess.ExecVal("select sum(amount) from rsnote where proj=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Amaterial = (double.Parse(Amaterial) - double.Parse(strVal)).ToString();
            if (Amaterial == "" || Amaterial == "0")  Amaterial = DataAccess.ExecVal("select sum(material) from workord where proj=" + this.Serial, App.TransName);
            
            Aequip = DataAccess.ExecVal("select sum(total) from equips where proj=" + this.Serial, App.TransName);
            if (Aequip == "" || Aequip == "0") Aequip = DataAccess.ExecVal("select sum(equipment) from workord where proj=" + this.Serial, App.TransName);


            strVal = DataAccess.ExecVal("select sum(amount) from cashout where proj=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Aexpense = double.Parse(strVal).ToString();
            strVal = DataAccess.ExecVal("select sum(amount) from cashin where proj=" + this.Serial, App.TransName);
            if (strVal != "" & strVal != "0") Aexpense = (double.Parse(Aexpense) - double.Parse(strVal)).ToString();
            if (Aexpense == "" || Aexpense == "0") Aexpense = DataAccess.ExecVal("select sum(expense) from workord where proj=" + this.Serial, App.TransName);
            // Planned quantity comes from the project header's qty, not from phased.
            Qty = DataAccess.ExecVal("select qty from projectd where ref=" + this.Serial, App.DataName);  
            ExeQty = DataAccess.ExecVal("select sum(executed) from workord where proj=" + this.Serial, App.TransName);
            if (ExeQty == "" || ExeQty == "0")  ExeQty = DataAccess.ExecVal("select sum(qty) from empact where proj=" + this.Serial, App.TransName);

            double X = 0;
            if (Plabour != "" & Plabour != "0") X = X + double.Parse(Plabour);
            if (Pmaterial != "" & Pmaterial != "0") X = X + double.Parse(Pmaterial);
            if (Pequip != "" & Pequip != "0") X = X + double.Parse(Pequip);
            if (Pexpense != "" & Pexpense != "0") X = X + double.Parse(Pexpense);
            Ptotal = X.ToString(App.Format);
            X = 0;

            if (Alabour != "" & Alabour != "0") X = X + double.Parse(Alabour);
            if (Amaterial != "" & Amaterial != "0") X = X + double.Parse(Amaterial);
            if (Aequip != "" & Aequip != "0") X = X + double.Parse(Aequip);
            if (Aexpense != "" & Aexpense != "0") X = X + double.Parse(Aexpense);
            Atotal = X.ToString(App.Format);

            // At project scope the debit and credit totals use the header tables' amount column.
            CDebit = DataAccess.ExecVal("select sum(amount) from pdebit where proj=" + this.Serial, App.TransName);
            
            SCredit = DataAccess.ExecVal("select sum(amount) from pcredit where proj=" + this.Serial, App.TransName);
        }
    }

    /// <summary>
    /// Serial and Type are filled by Proj.GetTrans but are not part of the Fields and Values lists.
    /// </summary>
    public class Phase
    {
        // Project Phases Class
        public string Type, Id, Ref, Serial, Code, Descx, Person, Esdate, Eedate, Sdate, Edate, Cpen, Cpentotal, Ecqty, Ecprice;
        public string Ectotal, Cqty, Cprice, Ctotal, Cont, Ppen, Ppentotal, Epqty, Epprice, Eptotal, Pqty, Pprice, Ptotal, Percent, Memo;

        /// <summary>
        /// Lists 28 columns in the exact order Values emits them; per receives Percent.
        /// </summary>
        public static string Fields()
        {
            string strSql = "id,ref,code,descx,person,esdate,eedate,sdate,edate,cpen,cpentotal,ecqty,ecprice,ectotal,cqty,cprice,ctotal,cont,ppen,";
            strSql = strSql + "ppentotal,epqty,epprice,eptotal,pqty,pprice,ptotal,per,memo";
            return strSql;
        }

        public string Values()
        {
            // code, descx and memo are quoted and passed through SqlText.Escape, and the date
            // fields are quoted as given. All other fields go in unquoted, so they must already be
            // numeric text.
            string strSql = Id + "," + Ref + ",'" + SqlText.Escape(Code) + "','" + SqlText.Escape(Descx) + "'," + Person + ",'" + Esdate + "','" + Eedate + "','" + Sdate + "','" + Edate + "'," + Cpen + "," + Cpentotal + ",";
            strSql = strSql + Ecqty + "," + Ecprice + "," + Ectotal + "," + Cqty + "," + Cprice + "," + Ctotal + "," + Cont + "," + Ppen + "," + Ppentotal + ",";
            strSql = strSql + Epqty + "," + Epprice + "," + Eptotal + "," + Pqty + "," + Pprice + "," + Ptotal + "," + Percent + ",'" + SqlText.Escape(Memo) + "'";
            return strSql;
        }

        /// <summary>
        /// Lets list controls that show items through ToString display the phase description.
        /// </summary>
        public override string ToString() { return Descx; }
    }
}
