using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// The settlement of a payment or work order into accounts (monyr): one line (Mony) per
    /// account with its amount, date, comment, project and phase. Each line's amount (times the
    /// rate) is added to its account's balance, as Business.UpdateCsBals counts monyr.
    /// </summary>
    public class Monyr
    {
        public string Ref = "0";
        public string Id = "0";
        public string Date = "";
        public string Proj = "0";
        public string Phase = "0";
        public string Curr = "0";
        public string Rate = "1";
        public List<Mony> Recs = new List<Mony>();

        public Monyr()
        {
        }

        /// <summary>A settlement of the document ref/id; stand is what is left unsettled of it.</summary>
        public Monyr(string stand, string reference, string id)
        {
            Ref = reference;
            Id = id;
        }

        static string Esc(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        static string N(string value, string empty)
        {
            return string.IsNullOrEmpty(value) ? empty : value;
        }

        /// <summary>Loads the lines of the document ref/id.</summary>
        public void GetTrans(string reference, string id)
        {
            Ref = reference;
            Id = id;
            Recs = new List<Mony>();
            List<List<string>> rs = DataAccess.ExecQuary("select code,amount,date,comment,descx,proj,phase,curr,rate from monyr where ref=" + reference + " and id=" + id + " order by serial", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                Mony m = new Mony();
                m.Code = rs[i][0];
                m.Amount = rs[i][1];
                m.Date = App.AdjustDate(rs[i][2]);
                m.Comment = rs[i][3];
                m.Descx = rs[i][4];
                m.Proj = N(rs[i][5], "0");
                m.Phase = N(rs[i][6], "0");
                if (i == 1)
                {
                    Curr = N(rs[i][7], "0");
                    Rate = N(rs[i][8], "1");
                }
                Recs.Add(m);
            }
        }

        /// <summary>
        /// Replaces the saved lines of ref/id with Recs: the old lines' amounts are taken off their
        /// accounts and the new ones added.
        /// </summary>
        public void Save()
        {
            List<string> q = Undo(Ref, Id);
            string rate = N(Rate, "1");
            for (int i = 0; i < Recs.Count; i++)
            {
                Mony m = Recs[i];
                string amount = N(m.Amount, "0");
                q.Add("insert into monyr(ref,id,[date],code,amount,comment,descx,proj,phase,curr,rate) values(" + Ref + "," + Id + ",'" +
                    Esc(N(m.Date, Date)) + "'," + m.Code + "," + amount + ",'" + Esc(m.Comment) + "','" + Esc(m.Descx) + "'," +
                    N(m.Proj, N(Proj, "0")) + "," + N(m.Phase, N(Phase, "0")) + "," + N(Curr, "0") + "," + rate + ")");
                q.Add(Item.GetUpdateBal(m.Code, amount + "*" + rate, "+"));
            }
            DataAccess.Exec(q, App.TransName);
        }

        /// <summary>Deletes the lines of ref/id and takes their amounts off their accounts.</summary>
        public static void Delete(string reference, string id)
        {
            DataAccess.Exec(Undo(reference, id), App.TransName);
        }

        static List<string> Undo(string reference, string id)
        {
            List<string> q = new List<string>();
            List<List<string>> rs = DataAccess.ExecQuary("select code,amount*rate from monyr where ref=" + reference + " and id=" + id, App.TransName);
            for (int i = 1; i < rs.Count; i++)
                if (rs[i][0] != "" && rs[i][1] != "")
                    q.Add(Item.GetUpdateBal(rs[i][0], rs[i][1], "-"));
            q.Add("delete from monyr where ref=" + reference + " and id=" + id);
            return q;
        }
    }
}
