/*
 * Builds and saves a work order: one header row in workord plus the child objects Items, Workers,
 * Monyrs and Equips, all tied to the same id and ref. Save derives day, month and a sort key from
 * Date and either picks a new ref or passes the old one to Business.DeleteWorkOrder. It then
 * writes the header, calls Business.UpdateWorkOrder, and copies ref, id, date, project and phase
 * into each child before saving it. GetTrans loads the header for the current Type and, only when
 * the header is found, the four children. Equipments and DailyWorkers store their lines by
 * deleting every row under the key and inserting the list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuaneNix
{
    public class WorkOrder
    {
        public string Ref;
        public string Id;
        public string Type;
        public string Date;
        public string Day;
        public string Month;
        /// <summary>
        /// Std is the month-then-day key built by Save, for example "0305" for the 5th of March.
        /// </summary>
        public string Std;
        public string Work;
        public string Sdate;
        public string Edate;
        /// <summary>
        /// Numeric fields go into SQL without quotes, so they need numeric text; the "0" and "1"
        /// defaults give valid values when they are unset.
        /// </summary>
        public string Sales = "0";
        public string Payee = "0";
        public string Proj = "0";
        public string Phase = "0";
        public string Labour = "0";
        public string Equipment = "0";
        public string Expense = "0";
        public string Material = "0";
        public string Total = "0";
        public string Follow = "0";
        public string Stax = "0";
        public string Dtax = "0";
        public string Amount = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Branch = "0";
        public string Executed = "0";

        /// <summary>
        /// Store is not written with the header; Save hands it to Items.
        /// </summary>
        public string Store = "0";

        /// <summary>
        /// Child objects, saved after the header under its ref and id.
        /// </summary>
        public ItemNote Items;
        public DailyWorkers Workers;
        public Monyr Monyrs;
        public Equipments Equips;

        public WorkOrder()
        {
            // Items is created with Id as it is at construction, which is null; Save sets Items.Id
            // before it calls Items.Save.
            Items = new ItemNote(Id, "3");
            Workers = new DailyWorkers();
            Monyrs = new Monyr();
            Equips = new Equipments();
        }

        /// <summary>
        /// Ref must be "" for a new order, because a null Ref is not equal to "": it would be
        /// logged as an edit and passed to Business.DeleteWorkOrder.
        /// </summary>
        public void Save()
        {
            string Menu = "1";
            if (Ref != "") Menu = "2";

            string[] Parts = Date.Split('/');
            // With dd/MM/yyyy, "05/03/2024" gives Day "5" and Month "3"; with any other format the
            // first part is the month. Non-numeric parts make int.Parse throw.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                Day = int.Parse(Parts[0]).ToString();
                Month = int.Parse(Parts[1]).ToString();
            }
            else
            {
                Day = int.Parse(Parts[1]).ToString();
                Month = int.Parse(Parts[0]).ToString();
            }

            string Dd = Day;
            // Both parts are padded back to two digits, so the example gives Std "0305".
            if (Dd.Length == 1) Dd = "0" + Dd;
            string Mm = Month;
            if (Mm.Length == 1) Mm = "0" + Mm;
            Std = Mm + Dd;

            List<string> sqls = new List<string>();

            if (Ref == "")
            {
                // Numbers count per id and type; for example, a highest ref of 11 gives 12, and no
                // rows gives 1.
                string val1 = DataAccess.ExecVal("select max(ref) from workord where id=" + Id + " and type=" + Type, App.TransName);
                if (val1 != "")
                {
                    Ref = (int.Parse(val1) + 1).ToString();
                }
                else Ref = "1";
            }
            else
                Business.DeleteWorkOrder(Ref, Id, 1);

            // Text columns go through SqlText.Escape inside quotes; Sdate and Edate are stored as
            // the text given.
            string sqle = "insert into workord(ref,id,[type],[date],[day],[month],std,payee,branch,proj,phase,[work],sdate,";
            sqle = sqle + "edate,[labour],[equipment],[expense],[material],total,[follow],staxv,dtaxv,amount,curr,rate,executed,sales) values(";
            sqle = sqle + Ref + "," + Id + "," + Type + ",'" + SqlText.Escape(Date) + "'," + Day + "," + Month + ",'" + SqlText.Escape(Std) + "'," + Payee + "," + Branch + ",";
            sqle = sqle + Proj + "," + Phase + ",'" + SqlText.Escape(Work) + "','" + SqlText.Escape(Sdate) + "','" + SqlText.Escape(Edate) + "'," + Labour + ",";
            sqle = sqle + Equipment + "," + Expense + "," + Material + "," + Total + "," + Follow + ",";
            sqle = sqle + Stax + "," + Dtax + "," + Amount + "," + Curr + "," + Rate + "," + Executed + "," + Sales + ")";
            sqls.Add(sqle);
            // The header is executed on its own, before any child writes its rows.
            DataAccess.Exec(sqls, App.TransName);

            Business.UpdateWorkOrder(Ref, Id);

            Items.Ref = Ref;
            Items.Id = Id;
            Items.Store = Store;
            // Items receives the payee as Tox and the material cost as its Total.
            Items.Tox = Payee;
            Items.Date = Date;
            Items.Proj = Proj;
            Items.Phase = Phase;
            Items.Total = Material;
            Items.Save();

            Workers.Ref = Ref;
            Workers.Id = Id;
            Workers.Date = Date;
            Workers.Proj = Proj;
            Workers.Phase = Phase;
            // Workers are saved by ref, replacing every dwork row for this ref and id.
            Workers.SaveRef();

            Monyrs.Ref = Ref;
            Monyrs.Id = Id;
            Monyrs.Date = Date;
            Monyrs.Proj = Proj;
            Monyrs.Phase = Phase;
            Monyrs.Save();

            Equips.Ref = Ref;
            Equips.Id = Id;
            Equips.Date = Date;
            Equips.Proj = Proj;
            Equips.Phase = Phase;
            // Equipment lines replace the equips rows for this ref and id in the same way.
            Equips.Save();
            string Title = "Work Order";
            if (App.Lang == 0)
                Title = "أمر شغل";
            LogAction.Add("952", "0", Id, Ref, "" + Title + "", Menu);// Transactions Log
        }

        /// <summary>
        /// Type is part of the filter but is not a parameter, so it must be set before this call.
        /// Fields change only when the order exists.
        /// </summary>
        public void GetTrans(string rf, string id)
        {
            List<List<string>> rs1 = DataAccess.ExecQuary("select date,payee,branch,proj,phase,work,sdate,edate,labour,equipment,expense,material,total,follow,staxv,dtaxv,amount,curr,rate,executed,sales from workord where ref=" + rf + " and id=" + id + " and type=" + Type, App.TransName);
            if (rs1.Count > 1)
            {
                Ref = rf;
                Id = id;
                Date = rs1[1][0];
                Payee = rs1[1][1];
                Branch = rs1[1][2];
                Proj = rs1[1][3];
                Phase = rs1[1][4];
                Work = rs1[1][5];
                Sdate = rs1[1][6];
                Edate = rs1[1][7];
                Labour = rs1[1][8];
                Equipment = rs1[1][9];
                Expense = rs1[1][10];
                Material = rs1[1][11];
                Total = rs1[1][12];
                Follow = rs1[1][13];
                Stax = rs1[1][14];
                Dtax = rs1[1][15];
                Amount = rs1[1][16];
                Curr = rs1[1][17];
                Rate = rs1[1][18];
                Executed = rs1[1][19];
                Sales = rs1[1][20];

                // ItemNote.GetTrans takes id then ref, while the other three take ref then id.
                Items.GetTrans(Id, Ref);
                Workers.GetByRef(Ref, Id);
                Monyrs.GetTrans(Ref, Id);
                Equips.GetTrans(Ref, Id);
            }
        }
    }

    /// <summary>
    /// One equipment line as stored in equips; Descx is written quoted and the other values without
    /// quotes.
    /// </summary>
    public class Equipment
    {
        public string Serial ;
        public string Descx;
        public string Days;
        public string Price;
        public string Total;
    }

    public class Equipments
    {
        public string Ref;
        public string Date;
        public string Proj;
        public string Phase;
        public string Id;

        public List<Equipment> Equips;

        public Equipments()
        {
            Equips = new List<Equipment>();
        }

        /// <summary>
        /// Replaces every equips row for Ref and Id with the current list, and an empty list just
        /// clears them. Ref and Id must be set first, as WorkOrder.Save does.
        /// </summary>
        public void Save()
        {
            List<string> sqls=new List<string>();

            sqls.Add("delete from equips where ref=" + Ref + " and id=" + Id);
            for (int i = 0; i < Equips.Count; i++)
            {
                string sqle = "insert into equips(id,ref,[date],serial,descx,days,price,total,proj,phase) values(";
                // Date, Proj and Phase come from the collection rather than the line, so every
                // line shares them.
                sqle = sqle + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Equips[i].Serial + ",'" + SqlText.Escape(Equips[i].Descx) + "'," + Equips[i].Days + ",";
                sqle = sqle + Equips[i].Price + "," + Equips[i].Total + "," + Proj +","+Phase+")";
                sqls.Add(sqle);
            }
            DataAccess.Exec(sqls, App.TransName);
        }


        /// <summary>
        /// Clears the list and reloads it; Proj, Phase and Date come from the first row and keep
        /// their old values when no row matches.
        /// </summary>
        public void GetTrans(string rf, string id)
        {
            Ref = rf;
            Id = id;

            Equips = new List<Equipment>();

            List<List<string>> rs1 = DataAccess.ExecQuary("select serial,descx,days,price,total,proj,phase,date from equips where ref=" + Ref + " and id="+id, App.TransName);
            if (rs1.Count > 1)
            {
                Proj = rs1[1][5];
                Phase = rs1[1][6];
                Date = rs1[1][7];
            }
            for (int i = 1; i < rs1.Count; i++)
            {
                Equipment Eq = new Equipment();
                Eq.Serial = rs1[i][0];
                Eq.Descx = rs1[i][1];
                Eq.Days = rs1[i][2];
                Eq.Price = rs1[i][3];
                Eq.Total = rs1[i][4];
                Equips.Add(Eq);
            }
        }
    }

    /// <summary>
    /// One daily-worker line; Day and Days are written without quotes.
    /// </summary>
    public class Worker
    {
        public string Serial ;
        public string Descx;
        public string Day;
        public string Days;
        public string Total;
    }

    public class DailyWorkers
    {
        public string Ref;
        public string Date;
        public string Proj;
        public string Phase;
        public string Id;

        public List<Worker> Workers;

        public DailyWorkers()
        {
            Workers = new List<Worker>();
        }

        /// <summary>
        /// Replaces every dwork row for this ref and id with the current list, and an empty list
        /// just clears them.
        /// </summary>
        public void SaveRef()
        {
            List<string> sqls = new List<string>();

            sqls.Add("delete from dwork where ref='" + SqlText.Escape(Ref) + "' and id=" + Id);
            for (int i = 0; i < Workers.Count; i++)
            {
                string sqle = "insert into dwork(id,ref,[date],serial,descx,[day],days,total,proj,phase) values(";
                sqle = sqle + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Workers[i].Serial + ",'" + SqlText.Escape(Workers[i].Descx) + "',";
                sqle = sqle + Workers[i].Day + "," + Workers[i].Days + ",";
                sqle = sqle + Workers[i].Total + "," + Proj + "," + Phase + ")";
                sqls.Add(sqle);
            }
            DataAccess.Exec(sqls, App.TransName);
        }

        /// <summary>
        /// Replaces every dwork row for this id on Date, whatever its ref. The delete parses Date
        /// with DateTime.Parse, which follows the current culture, and formats it with
        /// App.PrepDate, while the inserts store Date as the quoted text given.
        /// </summary>
        public void SaveDate()
        {
            List<string> sqls = new List<string>();

            sqls.Add("delete from dwork where date=" + App.PrepDate(DateTime.Parse(Date)) + " and id=" + Id);
            for (int i = 0; i < Workers.Count; i++)
            {
                string sqle = "insert into dwork(id,ref,[date],serial,descx,day,days,total,proj,phase) values(";
                sqle = sqle + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Workers[i].Serial + ",'" + SqlText.Escape(Workers[i].Descx) + "',";
                sqle = sqle + Workers[i].Day + "," + Workers[i].Days + ",";
                sqle = sqle + Workers[i].Total + "," + Proj + "," + Phase + ")";
                sqls.Add(sqle);
            }
            DataAccess.Exec(sqls, App.TransName);
        }


        /// <summary>
        /// Reloads the workers for one ref; Proj, Phase and Date come from the first row and keep
        /// their old values when no row matches.
        /// </summary>
        public void GetByRef(string rf,string id)
        {
            Ref = rf;
            Id = id;

            Workers = new List<Worker>();

            List<List<string>> rs1 = DataAccess.ExecQuary("select serial,descx,day,days,total,proj,phase,date from dwork where ref=" + Ref + " and id=" +id, App.TransName);
            if (rs1.Count > 1)
            {
                Proj = rs1[1][5];
                Phase = rs1[1][6];
                Date = rs1[1][7];
            }

            for (int i = 1; i < rs1.Count; i++)
            {
                Worker Wo = new Worker();
                Wo.Serial = rs1[i][0];
                Wo.Descx = rs1[i][1];
                Wo.Day = rs1[i][2];
                Wo.Days = rs1[i][3];
                Wo.Total = rs1[i][4];
                Workers.Add(Wo);
            }
        }

        /// <summary>
        /// Loads by date instead; Ref comes from the first row, so when rows under several refs
        /// share the day, all of them load but only one ref is kept.
        /// </summary>
        public void GetByDate(string date,string id)
        {
            Date = date;
            Id = id;

            Workers = new List<Worker>();

            List<List<string>> rs1 = DataAccess.ExecQuary("select serial,descx,day,days,total,proj,phase,ref from dwork where date=" + App.PrepDate(DateTime.Parse(date)) + " and id=" + id, App.TransName);
            if (rs1.Count > 1)
            {
                Proj = rs1[1][5];
                Phase = rs1[1][6];
                Ref = rs1[1][7];
            }

            for (int i = 1; i < rs1.Count; i++)
            {
                Worker Wo = new Worker();
                Wo.Serial = rs1[i][0];
                Wo.Descx = rs1[i][1];
                Wo.Day = rs1[i][2];
                Wo.Days = rs1[i][3];
                Wo.Total = rs1[i][4];
                Workers.Add(Wo);
            }
        }
    }

    /// <summary>
    /// Plain data holder; Proj and Phase default to "0" like the other numeric keys in this file.
    /// </summary>
    public class Mony 
    {
        public string Code;
        public string Amount;
        public string Descx;
        public string Date;
        public string Comment;
        public string Proj = "0";
        public string Phase = "0";
    }
}
