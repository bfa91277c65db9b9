/*
 * Stores and loads journal vouchers in the daily table: a DailyRec holds the voucher header and a
 * list of Daily lines, one row each. Save numbers a new voucher and derives Day, Month and Std
 * from Date. It then copies header values onto each line and replaces all stored rows of the
 * voucher in one Exec call. GetRec and GetRecType read rows back, taking header values from the
 * first row.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Collections.Generic;

namespace QuaneNix
{
    public class Daily
    {
        public string Id;
        public string Ref;
        public string Date;
        public string Month;
        public string Day;
        public string Std;
        public string Descx;
        public string Chkno;
        public string ChkDate;
        public string Code;
        public string Type;
        public string Commenet;
        public string Serial;

        /// <summary>
        /// An instance method, so readers create a spare Daily just to get it; the 24 names match
        /// Values and the indexes used in GetRec.
        /// </summary>
        public string Fields()
        {
            string fi = "id,ref,[date],[month],[day],std,debit,credit,descx,chkno,chkdate,chkbank,curr,rate,code,[type],comment,center,serial,status,centerd,tid,tref,ttype";
            return fi;
        }
        /// <summary>
        /// Overwrites Code with the enterprise code of Serial on every call, so Serial must be set
        /// and each line costs one query. Only descx, chkno, code, comment and centerd have quotes
        /// doubled.
        /// </summary>
        public string Values()
        {
            Code = DataAccess.ExecVal("select code from enterprise where serial=" + Serial, App.DataName);
            string s;
            s = Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Debit + "," + Credit + ",'" + (Descx ?? "").Replace("'", "''") + "','" + (Chkno ?? "").Replace("'", "''") + "','" + ChkDate + "'," + ChkBank + "," + Curr + "," + Rate + ",'" + (Code ?? "").Replace("'", "''") + "'," + Type + ",'" + (Commenet ?? "").Replace("'", "''") + "'," + Center + "," + Serial + "," + Status + ",'"+ (Centerd ?? "").Replace("'", "''") + "'," + tid + "," + tref + "," + ttype;
            return s;
        }

        /// <summary>
        /// Defaults let unset amounts and ids concatenate as valid numbers.
        /// </summary>
        public string Debit = "0";
        public string Credit = "0";
        public string ChkBank = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Center = "0";
        public string Centerd="";
        public string Status = "0";
        public string tid = "0";
        public string tref = "0";
        public string ttype = "0";
        public Daily()
        {
        }
    }
    public class DailyRec
    {
        public string Id;
        public string Date;
        public string Commenet;
        public string Month;
        public string Day;
        public string Std;
        public List<Daily> Recs;
        public string Chkno;
        public string Ref = "";
        public string Type = "0";
        public string Status = "0";

        /// <summary>
        /// Issues the add for the centerd column on every construction so the column Daily.Values
        /// writes is there; Access takes a different text type name.
        /// </summary>
        public DailyRec()
        {
            if (App.DbType == "Access")
                DataAccess.Exec("alter table daily add centerd text(100)", App.TransName);
            else
                DataAccess.Exec("alter table daily add centerd nvarchar(100)", App.TransName);
            Recs = new List<Daily>();
        }
        /// <summary>
        /// Returns the voucher ref; the log type is 1 for a new voucher and 2 when Ref was set.
        /// </summary>
        public string Save()
        {
            string type = "1";
            if (Ref != "")
                type = "2";

            // A new ref is one past the highest for this Id, e.g. max 41 gives 42, or 1 when the
            // Id has none.
            if (Ref == "")
            {
                Ref = "1";
                string s = DataAccess.ExecVal("select max(ref) from daily where id=" + Id, App.TransName);
                if (s != "")
                    Ref = (int.Parse(s) + 1).ToString();
            }
            string[] sp;
            // Date needs at least two slash-separated parts; with dd/MM/yyyy, 5/3/2024 gives Day
            // 5, Month 3 and Std 0305, otherwise the first part is the month.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                sp = Date.Split('/');
                Day = sp[0];
                Month = sp[1];
            }
            else
            {
                sp = Date.Split('/');
                Day = sp[1];
                Month = sp[0];
            }
            string dd = Day;
            if (dd.Length == 1)
                dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1)
                mm = "0" + mm;
            Std = mm + dd;
            List<string> strs = new List<string>();
            // Deleting every row of this ref and Id first makes Save a full overwrite, so lines
            // removed from Recs leave the table too.
            strs.Add("delete from daily where ref=" + Ref + " and id=" + Id);

            for (int i = 0; i < Recs.Count; i++)
            {
                if (Recs[i].Center != "0")
                    Recs[i].Centerd = DataAccess.ExecVal("select code from enterprise where serial=" + Recs[i].Center, App.DataName);
                Recs[i].Ref = Ref;
                Recs[i].Id = Id;
                // Lines with their own Date keep their date parts; only undated lines take the
                // header's.
                if (Recs[i].Date == "" || Recs[i].Date == null)
                {
                    Recs[i].Date = Date;
                    Recs[i].Month = Month;
                    Recs[i].Day = Day;
                    Recs[i].Std = Std;
                }
                // Type, Status and Commenet always come from the header, overwriting line values.
                Recs[i].Type = Type;
                Recs[i].Status = Status;
                Recs[i].Commenet = Commenet;
                // Only a null ChkDate falls back to the header date; an empty one is written as
                // is.
                if (Recs[i].ChkDate == null)
                    Recs[i].ChkDate = Date;
                string rec = "insert into daily(";
                rec += Recs[i].Fields();
                rec += ") values(";
                rec += Recs[i].Values();
                rec += ")";
                strs.Add(rec);
            }
            DataAccess.Exec(strs, App.TransName);
            LogAction.Add("56", "0", Id, Ref, Commenet, type);
            return Ref;
        }
        public static void DelRec(string rf, string id)
        {
            DataAccess.Exec("delete from daily where ref=" + rf + " and id=" + id, App.TransName);
        }

        /// <summary>
        /// Reads only type 0 rows in ser order and appends to Recs without clearing it, so a second
        /// call adds duplicates. Index 19 feeds the header Status only; lines keep their default.
        /// </summary>
        public void GetRec(string rf, string id)
        {
            Daily day = new Daily();
            List<List<string>> rs = DataAccess.ExecQuary("select " + day.Fields() + " from daily where type=0 and ref=" + rf + " and id=" + id + " order by ser", App.TransName);
            if (rs.Count > 1)
            {
                Id = rs[1][0];
                Ref = rs[1][1];
                Date = rs[1][2];
                Commenet = rs[1][16];
                Status = rs[1][19];
            }
            for (int i = 1; i < rs.Count; i++)
            {
                Daily d = new Daily();
                d.Id = rs[i][0];
                d.Ref = rs[i][1];
                d.Date = rs[i][2];
                d.Month = rs[i][3];
                d.Day = rs[i][4];
                d.Std = rs[i][5];
                d.Debit = rs[i][6];
                d.Credit = rs[i][7];
                d.Descx = rs[i][8];
                d.Chkno = rs[i][9];
                d.ChkDate = rs[i][10];
                d.ChkBank = rs[i][11];
                d.Curr = rs[i][12];
                d.Rate = rs[i][13];
                d.Code = rs[i][14];
                d.Type = rs[i][15];
                d.Commenet = rs[i][16];
                d.Center = rs[i][17];
                d.Serial = rs[i][18];
                d.Centerd = rs[i][20];
                d.tid = rs[i][21];
                d.tref = rs[i][22];
                d.ttype = rs[i][23];
                Recs.Add(d);
            }
        }
        /// <summary>
        /// rf is compared with the type column, not ref, so this gathers every line of that type
        /// for the Id across refs. tid, tref and ttype are not read and stay "0".
        /// </summary>
        public void GetRecType(string rf, string id)
        {
            Daily day = new Daily();
            List<List<string>> rs = DataAccess.ExecQuary("select " + day.Fields() + " from daily where type=" + rf + " and id=" + id + " order by ser", App.TransName);
            if (rs.Count > 1)
            {
                Id = rs[1][0];
                Ref = rs[1][1];
                Date = rs[1][2];
                Commenet = rs[1][16];
                Status = rs[1][19];
            }
            for (int i = 1; i < rs.Count; i++)
            {
                Daily d = new Daily();
                d.Id = rs[i][0];
                d.Ref = rs[i][1];
                d.Date = rs[i][2];
                d.Month = rs[i][3];
                d.Day = rs[i][4];
                d.Std = rs[i][5];
                d.Debit = rs[i][6];
                d.Credit = rs[i][7];
                d.Descx = rs[i][8];
                d.Chkno = rs[i][9];
                d.ChkDate = rs[i][10];
                d.ChkBank = rs[i][11];
                d.Curr = rs[i][12];
                d.Rate = rs[i][13];
                d.Code = rs[i][14];
                d.Type = rs[i][15];
                d.Commenet = rs[i][16];
                d.Center = rs[i][17];
                d.Serial = rs[i][18];
                d.Centerd = rs[i][20];
                Recs.Add(d);
            }
        }

    }
}
