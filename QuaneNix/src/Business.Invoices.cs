/*
 * Reverses and re-applies the balance effects of saved documents: invoices and their returns,
 * contracts, store transfers, expiry records, notes and exproc records. Each Update method reads a
 * document's rows and queues balance statements, mostly built by Item.GetUpdateBal. Each Delete
 * method queues statements with the opposite signs and then queues deletes of the document's rows.
 * Statements collect in a list and run through one DataAccess.Exec call at the end, so every
 * lookup made while building them sees balances as they stood before the batch. With opt 0, every
 * Delete method writes a LogAction entry after the batch, and the invoice and contract deletes
 * also call DelRecord first.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    public partial class Business
    {

        /// <summary>
        /// Undoes an invoice of the given Type. The default uses pinv/pinvd with porderd and
        /// pnoted, Type 2 uses rpinv, Type 3 uses sinv with sorderd and snoted, and Type 4 uses
        /// rsinv with the default order and note tables. The payee moves by cmd and each line's
        /// stock by cmdr, the opposite signs of UpdateInvoice, so a posted then deleted invoice
        /// leaves the balances as they were.
        /// </summary>
        public static void DeleteInvoice(string Ref, string Id, int Type, int opt, string usemonth)
        {
            if (opt == 0)
                DelRecord(Type, Ref, Id);

            // A usemonth of "0" or "" means no month filter. Any other value limits every query
            // and delete on the invoice tables to that month, e.g. "3" appends " and
            // month(date)=3".
            string mnt = "";
            if ((usemonth != "0") & (usemonth != ""))
                mnt = " and month(date)=" + usemonth;


            string invtable = "pinv";
            string invtableDetail = "pinvd";
            string ordtable = "porderd";
            string notetable = "pnoted";
            int sn = 2;

            // cmd signs the payee's amount and cmdr each line's quantity. Type 4, and any Type not
            // listed, keeps this default pair.
            string cmd = "+";
            string cmdr = "-";

            switch (Type)
            {
                case 2:
                    cmd = "-";
                    cmdr = "+";
                    invtable = "rpinv";
                    invtableDetail = "rpinvd";
                    sn = 1;
                    break;
                case 3:
                    cmd = "-";
                    cmdr = "+";
                    invtable = "sinv";
                    invtableDetail = "sinvd";
                    ordtable = "sorderd";
                    notetable = "snoted";
                    sn = 1;
                    break;
                case 4:
                    invtable = "rsinv";
                    invtableDetail = "rsinvd";
                    sn = 2;
                    break;
            }


            List<string> trn = new List<string>();

            string cmdText = "";

            // Reads the invoice header: payee, the amount converted by rate, and the pay/payid
            // pair. Example: an amount of 100 at rate 1.5 gives 150.
            List<List<string>> ret=DataAccess.ExecQuary("select payee,amount*rate,pay,payid from "+
                invtable 
                  + " where ref=" + Ref + " and id=" + Id+mnt,App.TransName);
            
            // Row 0 is never read as data here, so Count > 1 means a header matched. Without a
            // header no header delete is queued, but the detail lines below are still reversed.
            if (ret.Count > 1)
            {
                // A payee of "0" means there is no account to adjust, so only the header delete is
                // queued.
                if (ret[1][0] != "0")
                {
                    if ((ret[1][2] != "") & (ret[1][3] != ""))
                        DeletePayment(ret[1][2], ret[1][3], Type, 1);

                    // The count decides between adjusting the payee's existing bal row and
                    // creating one. An empty or "0" result takes the insert path.
                    string oldbal = DataAccess.ExecVal("select count(*) from bal where serial=" + ret[1][0],App.TransName);
                    if ((oldbal != "")&(oldbal!="0"))
                    {
                        // Example: a sales invoice (Type 3, cmd "-") worth 150 gives "update bal
                        // set bal=bal-150 where serial=<payee>".
                        cmdText = "update bal set bal=bal" + cmd +
                              ret[1][1]
                               + " where serial=" + ret[1][0];
                        trn.Add(cmdText);
                    }
                    else
                    {
                        // The enterprise type is read from App.DataName, while the bal row goes to
                        // App.TransName. The new row starts at the signed amount itself, e.g.
                        // -150, with start 0.
                        string enttype = DataAccess.ExecVal("select type from enterprise where serial=" + ret[1][0],App.DataName);
                        cmdText = "insert into bal(serial,typed,bal,start) values(" +
                         ret[1][0] + "," + enttype + "," + cmd + ret[1][1] + ",0)";
                        trn.Add(cmdText);
                    }

                    // pay holds the payee's type until a payment is linked (Invoice.Save), so
                    // only a linked payment (pay and payid) is deleted.
                    if ((ret[1][2] != "") & (ret[1][3] != ""))
                        DeletePayment(ret[1][2], ret[1][3], Type, 1);

                }
                
                // The header delete is queued after its balance statement, so both run in the same
                // Exec batch.
                trn.Add("delete from "+invtable+" where ref=" + Ref
                    + " and id=" + Id + mnt);

            }
            // qty+bonus is the quantity reversed, so bonus units move together with the counted
            // ones.
            ret = DataAccess.ExecQuary("select item,qty+bonus,store,ordref,prop,unit,ordid,noteref,noteid from " +
                invtableDetail
                + " where ref=" + Ref + " and id=" + Id + mnt,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                // When properties or units are enabled, the prop/unit overload is used with the
                // line's prop and unit. Otherwise only item, store and quantity are passed.
                if (App.UseProp == 1 || App.UseUnit == 1)
                    trn.Add(Item.GetUpdateBal(ret[i][0],ret[i][4], ret[i][5],ret[i][2], ret[i][1], cmdr));
                else
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], cmdr));

                // A nonzero ordref links the line to an order line. Its done quantity drops by the
                // same qty+bonus that UpdateInvoice added.
                if (ret[i][3] != "0")
                {
                    cmdText = "update " + ordtable + " set done=done-" + ret[i][1]
                        + " where item=" + ret[i][0]
                        + " and ref=" + ret[i][3] + " and id=" + ret[i][6];
                        trn.Add(cmdText);
                }

                // A linked note line is handled the same way, matched through noteref and noteid.
                if (ret[i][7] != "0")
                {
                    cmdText = "update " + notetable + " set done=done-" + ret[i][1]
                    + " where item=" + ret[i][0]
                    + " and ref=" + ret[i][7] + " and id=" + ret[i][8];
                    trn.Add(cmdText);
                }


                // This delete is queued once per line, after that line's balance and order
                // statements. The first copy removes all of the invoice's detail rows and later
                // copies match nothing. No copy is queued when the invoice has no lines.
                trn.Add("delete from " + invtableDetail + " where ref=" + Ref + " and id=" + Id + mnt);

            }
            // Runs every queued statement on App.TransName in the order it was added.
            DataAccess.Exec(trn,App.TransName);
            // The deletion is logged only when opt is 0, and only after the batch has run.
            if (opt == 0)
                LogAction.Add("53", Type.ToString(), Id, Ref, "", "3");

        }


        /// <summary>
        /// Removes a contract's balance effect. It reads payee and amount*rate from the pinv row
        /// with this ref and id, adds the amount back to the payee's bal row (or creates the row
        /// with the positive amount), and queues the delete of that row. The "+" sign mirrors the
        /// "-" in UpdateContracts. With opt 0 it calls DelRecord with 16 and logs under "16".
        /// </summary>
        public static void DeleteContract(string Ref, string Id, int opt)
        {
            if (opt == 0)
                DelRecord(16, Ref, Id);

            string mnt = "";

            string invtable = "pinv";
            int sn = 2;

            string cmd = "+";
            string cmdr = "-";

            List<string> trn = new List<string>();

            string cmdText = "";

            List<List<string>> ret = DataAccess.ExecQuary("select payee,amount*rate from " +
                invtable
                  + " where ref=" + Ref + " and id=" + Id,App.TransName);

            if (ret.Count > 1)
            {
                if (ret[1][0] != "0")
                {
                    // This is the same existing-row test as in DeleteInvoice: an empty or "0"
                    // count inserts a new bal row instead of updating one.
                    string oldbal = DataAccess.ExecVal("select count(*) from bal where serial=" + ret[1][0],App.TransName);
                    if ((oldbal != "") & (oldbal != "0"))
                    {
                        cmdText = "update bal set bal=bal" + cmd +
                              ret[1][1]
                               + " where serial=" + ret[1][0];
                        trn.Add(cmdText);
                    }
                    else
                    {
                        string enttype = DataAccess.ExecVal("select type from enterprise where serial=" + ret[1][0],App.DataName);
                        cmdText = "insert into bal(serial,typed,bal,start) values(" +
                         ret[1][0] + "," + enttype + "," + cmd + ret[1][1] + ",0)";
                        trn.Add(cmdText);
                    }


                }

                // This delete is queued only when a pinv row matched; mnt is empty, so no month
                // filter applies.
                trn.Add("delete from " + invtable + " where ref=" + Ref
                    + " and id=" + Id + mnt);

            }
            DataAccess.Exec(trn,App.TransName);
            if (opt == 0)
                LogAction.Add("53", "16", Id, Ref, "", "3");
        }

        /// <summary>
        /// Reverses a store transfer. Each trans line's qty goes back into its fromx store and out
        /// of its tox store, mirroring UpdateTransfere. Example: 5 units moved from store 1 to
        /// store 2 give +5 on store 1 and -5 on store 2. The rows are then deleted in the same
        /// batch, and opt 0 logs under "75".
        /// </summary>
        public static void DeleteTransfere(string Ref, string Id, int opt)
        {
            string mnt = "";

            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                // The prop/unit overload is used when either feature is on. Both halves of the
                // move use the same prop and unit.
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][4],ret[i][5], ret[i][2], ret[i][1], "+"));
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][4], ret[i][5], ret[i][3], ret[i][1], "-"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][3], ret[i][1], "-"));
                }
            }

            // This delete is queued once, whether or not any trans rows matched.
            trn.Add("delete from trans where ref=" + Ref + " and id=" + Id );

            DataAccess.Exec(trn,App.TransName);
            if (opt == 0)
                LogAction.Add("75", "0", Id, Ref, "", "3");

        }

        /// <summary>
        /// Reverses an expiry record. Lines in expired return to their store (+qty) and lines in
        /// expiredr are taken out again (-qty), mirroring UpdateExpired. Both tables' rows are
        /// deleted in the same batch, and opt 0 logs under "86".
        /// </summary>
        public static void DeleteExpired(string Ref, string Id, int opt)
        {
            string mnt = "";
            
            List<string> trn = new List<string>();
           
            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,store,prop,unit from expired where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0],ret[i][3], ret[i][4],ret[i][2], ret[i][1], "+"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
                }
            }

            // expiredr is read with the same column order, so indexes 3 and 4 are prop and unit
            // here too.
            ret = DataAccess.ExecQuary("select item,qty,store,prop,unit from expiredr where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][3],ret[i][4],ret[i][2], ret[i][1], "-"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
                }
            }

            trn.Add("delete from expired where ref=" + Ref
                       + " and id=" + Id);

            trn.Add("delete from expiredr where ref=" + Ref
                    + " and id=" + Id);

            

            DataAccess.Exec(trn,App.TransName);

            if (opt == 0)
                LogAction.Add("86", "0", Id, Ref, "", "3");
        }
       

        /// <summary>
        /// Reverses a note. The default uses pnote/pnoted, "2" rpnote, "3" snote and "4" rsnote.
        /// cmdr is the opposite of UpdateNote's sign for the same Type, e.g. a default note that
        /// added 10 units now subtracts 10. It writes the bal updates itself rather than through
        /// Item.GetUpdateBal.
        /// </summary>
        public static void DeleteNote(string Ref, string Id,string Type, int opt)
        {
            string notetable = "pnote";
            string notetableDetail = "pnoted";
            
            string cmdr = "-";

            switch (Type)
            {
                case "2":
                    cmdr = "+";
                    notetable = "rpnote";
                    notetableDetail = "rpnoted";
                    break;
                case "3":
                    cmdr = "+";
                    notetable = "snote";
                    notetableDetail = "snoted";
                    break;
                case "4":
                    cmdr = "-";
                    notetable = "rsnote";
                    notetableDetail = "rsnoted";
                    break;
            }

            string cmdText = "";
                        
            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,store,payee,prop,unit from "+
                 notetableDetail + " where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                // a line of a property or a unit was posted to its own balance row (UpdateNote)
                string pu = "";
                // Example: prop 2 and unit 0 add " and prop=2 and unit=0", so only the row with
                // that prop and unit is changed. When both are "0", only serial and store filter
                // the update.
                if (ret[i][4] != "0" | ret[i][5] != "0") pu = " and prop=" + ret[i][4] + " and unit=" + ret[i][5];
                string oldbal = DataAccess.ExecVal("select count(*) from bal where serial=" + ret[i][0]+" and store="+ret[i][2]+pu,App.TransName);
                // When no matching bal row exists, the line is skipped; no balance row is created
                // for it.
                if ((oldbal != "") & (oldbal != "0"))
                {
                    cmdText = "update bal set bal=bal" + cmdr +
                          ret[i][1]
                           + " where serial=" + ret[i][0]+" and store="+ret[i][2]+pu;
                    trn.Add(cmdText);
                }
               
            }
            // The header and detail deletes are queued after all balance updates, and are queued
            // even when the note has no lines.
            trn.Add("delete from " + notetable + " where ref=" + Ref
                     + " and id=" + Id);
            trn.Add("delete from " + notetableDetail + " where ref=" + Ref
                    + " and id=" + Id );

            

            DataAccess.Exec(trn,App.TransName);
            if (opt == 0)
                LogAction.Add("52", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Posts a saved note's lines to stock. The default and "4" add qty, while "2" and "3"
        /// subtract it. The choice of GetUpdateBal overload follows the line's own prop and unit
        /// values, not App.UseProp or App.UseUnit. No header posting, log entry or Drecord call is
        /// made here.
        /// </summary>
        public static void UpdateNote(string Ref, string Id, string Type)
        {
            string notetable = "pnote";
            string notetableDetail = "pnoted";
            string cmd = "+";

            switch (Type)
            {
                case "2":
                    cmd = "-";
                    notetable = "rpnote";
                    notetableDetail = "rpnoted";
                    break;
                case "3":
                    cmd = "-";
                    notetable = "snote";
                    notetableDetail = "snoted";
                    break;
                case "4":
                    cmd = "+";
                    notetable = "rsnote";
                    notetableDetail = "rsnoted";
                    break;
            }

           
            string cmdText = "";


            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,store,payee,prop,unit from " +
                notetableDetail + " where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                // The two conditions are complements, so each line gets exactly one statement. The
                // prop/unit overload is used when either value is nonzero, the plain one when both
                // are "0".
                if (ret[i][4] != "0" | ret[i][5] != "0")
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][4], ret[i][5], ret[i][2], ret[i][1], cmd));
                }
                if (ret[i][4] == "0" & ret[i][5] == "0")
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], cmd));
                }
            }
            DataAccess.Exec(trn,App.TransName);
        }

        /// <summary>
        /// Posts a transfer. Each trans line's qty leaves the fromx store and enters the tox store.
        /// The rows are left in place, so DeleteTransfere can read them later and reverse the same
        /// amounts.
        /// </summary>
        public static void UpdateTransfere(string Ref, string Id)
        {
            string mnt = "";

            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][4],ret[i][5], ret[i][2], ret[i][1], "-"));
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][4], ret[i][5], ret[i][3], ret[i][1], "+"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][3], ret[i][1], "+"));
                }
            }

            DataAccess.Exec(trn,App.TransName);
        }

        /// <summary>
        /// Posts an expiry record. Expired lines leave their store and expiredr lines are added
        /// back. After the batch, Drecord is called with 19 and "1" in the two places where
        /// UpdateInvoice passes curr and rate.
        /// </summary>
        public static void UpdateExpired(string Ref, string Id)
        {
            string mnt = "";

            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select item,qty,store,prop,unit from expired where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0],ret[i][3], ret[i][4],ret[i][2], ret[i][1], "-"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
                }
            }

            ret = DataAccess.ExecQuary("select item,qty,store,prop,unit from expiredr where ref=" + Ref + " and id=" + Id,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][3],ret[i][4],ret[i][2], ret[i][1], "+"));
                }
                else
                {
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
                }
            }

           
            DataAccess.Exec(trn,App.TransName);

            Drecord(19, Ref, Id, "1", "1");
        }

        /// <summary>
        /// Posts an exproc record of the given Type. Every query filters on typed=Type, and each
        /// row's typed value picks the signs. With typed "1", the payee goes down, exprocq
        /// quantities leave their store and exprocd quantities enter it. Any other typed value
        /// flips all three, and DeleteExproc uses the opposite sign for each table.
        /// </summary>
        public static void UpdateExproc(string Ref, string Id, int Type)
        {
            string exproctable = "exproc";
            string exprocTableDetail = "exprocd";
            string expquan = "exprocq";
            string cmd = "-";
            string cmdd = "-";
            string cmdq = "+";
            if (Type == 2)
            {
                cmd = "+";
                cmdd = "+";
                cmdq = "-";
                
            }


            string cmdText = "";


            List<string> trn = new List<string>();

            // The header gives payee and amount*rate. The payee is posted with the three-argument
            // overload, which takes no store.
            List<List<string>> ret = DataAccess.ExecQuary("select payee,amount*rate,typed from " +
                exproctable + " where ref=" + Ref + " and id=" + Id+" and typed="+Type.ToString(),App.TransName);

            if (ret.Count > 1)
            {
                if (ret[1][0] != "0")
                {
                    // Example: typed "1" with amount 40 at rate 1 queues a "-" posting of 40 for
                    // the payee.
                    if (ret[1][2] == "1")
                        trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], "-"));
                    else
                        trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], "+"));

                }

            }

            // exprocq lines with typed "1" take their qty out of the store, e.g. 3 units leave
            // store 1.
            ret = DataAccess.ExecQuary("select item,qty,store,typed from " +
               expquan + " where ref=" + Ref + " and id=" + Id +" and typed="+Type.ToString(),App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (ret[i][3] == "1")
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
                 else
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
            }

            // exprocd lines move in the opposite direction from exprocq lines for the same typed
            // value.
            ret = DataAccess.ExecQuary("select item,qty,store,typed from " +
               exprocTableDetail + " where ref=" + Ref + " and id=" + Id+ " and typed="+Type.ToString(),App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (ret[i][3] == "1")
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
                else
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
            }
            DataAccess.Exec(trn,App.TransName);
        }


        /// <summary>
        /// Reverses UpdateExproc by flipping each table's sign. It then queues deletes of the
        /// exproc, exprocd and exprocq rows with this ref, id and typed, all in one batch. With opt
        /// 0 it logs under "67" with the Type.
        /// </summary>
        public static void DeleteExproc(string Ref, string Id,int Type, int opt)
        {
            string exproctable = "exproc";
            string exprocTableDetail = "exprocd";
            string expquan = "exprocq";
            string cmd = "+";
            string cmdd = "+";
            string cmdq = "-";
            if (Type == 2)
            {
                cmd = "-";
                cmdd = "-";
                cmdq = "+";

            }

            string cmdText = "";


            List<string> trn = new List<string>();

            List<List<string>> ret = DataAccess.ExecQuary("select payee,amount*rate,typed from " +
                exproctable + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type.ToString(),App.TransName);
            

            if (ret.Count > 1)
            {
                if (ret[1][0] != "0")
                {
                    if (ret[1][2] == "1")
                        trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], "+"));
                    else
                        trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], "-"));


                }
            }
            ret = DataAccess.ExecQuary("select item,qty,store,typed from " +
               expquan + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type.ToString(),App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                if (ret[i][3] == "1")
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
                else
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
            }

            ret = DataAccess.ExecQuary("select item,qty,store,typed from " +
               exprocTableDetail + " where ref=" + Ref + " and id=" + Id + " and typed=" + Type.ToString(),App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {

                if (ret[i][3] == "1")
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "-"));
                else
                    trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], "+"));
            }

            // Every delete is limited to this typed value, so rows sharing ref and id under
            // another typed value remain.
            trn.Add("delete from exproc where ref=" + Ref
                    + " and id=" + Id + " and typed=" + Type.ToString());
            trn.Add("delete from exprocd where ref=" + Ref
                   + " and id=" + Id + " and typed=" + Type.ToString());
            trn.Add("delete from exprocq where ref=" + Ref
                  + " and id=" + Id + " and typed=" + Type.ToString());
            DataAccess.Exec(trn,App.TransName);

            if (opt == 0)
                LogAction.Add("67", Type.ToString(), Id, Ref, "", "3");
        }

       
        /// <summary>
        /// Posts a saved invoice. The payee moves by cmd and each line's stock by cmdr, linked
        /// order and note lines gain done quantity, and price lists are refreshed. Price changes
        /// run at once on App.DataName, line by line, while balance statements wait in trn and run
        /// together on App.TransName. After the batch it may run UpdateCost, then calls Drecord
        /// with curr and rate.
        /// </summary>
        public static void UpdateInvoice(string Ref, string Id, int Type,string usemonth,string curr,string rate)
        {

            string mnt = "";
            if ((usemonth != "0") & (usemonth != ""))
                mnt = " and month(date)=" + usemonth;


            string invtable = "pinv";
            string invtableDetail = "pinvd";
            string ordtable = "porderd";
            string notetable = "pnoted";
            int sn = 2;

            string cmd = "-";
            string cmdr = "+";

            // The Type mapping matches DeleteInvoice with the signs reversed, e.g. a sales invoice
            // (3) adds to the payee and subtracts stock.
            switch (Type)
            {
                case 2:
                    cmd = "+";
                    cmdr = "-";
                    invtable = "rpinv";
                    invtableDetail = "rpinvd";
                    sn = 1;
                    break;
                case 3:
                    cmd = "+";
                    cmdr = "-";
                    invtable = "sinv";
                    invtableDetail = "sinvd";
                    ordtable = "sorderd";
                    notetable = "snoted";
                    sn = 1;
                    break;
                case 4:
                    invtable = "rsinv";
                    invtableDetail = "rsinvd";
                    sn = 2;
                    break;
            }


            List<string> trn = new List<string>();

            string cmdText = "";
            string payee = "";

            // payee keeps the header's account for the price-list updates below. It stays "" when
            // no header matched or its payee is "0".
            List<List<string>> ret = DataAccess.ExecQuary("select payee,amount*rate from " +
                invtable
                + " where ref=" + Ref + " and id=" + Id + mnt,App.TransName);

            if (ret.Count > 1)
            {
                if (ret[1][0] != "0")
                {
                payee = ret[1][0];

                    trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], cmd));
                }

            }
            // The columns are item, qty+bonus, store, ordref, date, prop, unit, price, ordid and
            // discv. These indexes differ from DeleteInvoice's detail query.
            ret = DataAccess.ExecQuary("select item,qty+bonus,store,ordref,date,prop,unit,price,ordid,discv from " +
               invtableDetail
                + " where ref=" + Ref + " and id=" + Id + mnt,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {
                // Only lines with a price refresh the price list.
                if (ret[i][7]!=""&ret[i][7]!="0")
                {
                    // invprice is looked up by payee and item. A missing row is created with the
                    // line's price as both prices, e.g. a price of 12.5 gives pprice 12.5 and
                    // sprice 12.5.
                    string pk=DataAccess.ExecVal("select serial from invprice where item="+ret[i][0]+" and serial="+payee,App.DataName);
                    if (pk == "")
                    {
                        cmdText = "insert into invprice(serial,item,pprice,sprice) values(" + 
                            payee + "," + ret[i][0] + "," + ret[i][7] + "," + ret[i][7] + ")";
                        DataAccess.Exec(cmdText, App.DataName);
                    }
                    else
                    {
                        // An existing row gets one column changed: sprice for sinvd lines, and
                        // pprice for every other detail table, returns included.
                        pk = "pprice";
                        if (invtableDetail == "sinvd")
                            pk = "sprice";
                        cmdText = "update invprice set " + pk + "=" +
                            ret[i][7] + " where serial=" + payee + " and item=" + ret[i][0];
                        DataAccess.Exec(cmdText, App.DataName);

                    }

                    // Purchase lines whose discv is "0" also set the item's pprice and its supp to
                    // this payee.
                    if ((invtableDetail == "pinvd")&(ret[i][9]=="0"))
                    {
                        cmdText = "update item set pprice=" + ret[i][7] + ",supp="+payee+" where serial=" + ret[i][0];
                        DataAccess.Exec(cmdText, App.DataName);
                    }

                }

                // When bundel lists components for the item, stock is posted to each component
                // instead of the item itself.
                List<List<string>> retb = DataAccess.ExecQuary("select item,qty from bundel where serial=" +
                    ret[i][0],App.DataName);

                if (retb.Count>1)
                {

                    for (int j = 1; j < retb.Count;j++)
                    { 
                        
                        string qtyy="0";
                        try
                        {
                            // The component quantity is the line quantity times the per-bundle
                            // quantity, e.g. 3 bundles of 2 give "6". If either value fails to
                            // parse, "0" is posted.
                            qtyy = (double.Parse(ret[i][1]) *double.Parse( retb[j][1])).ToString(); ;
                        }

                        catch (Exception exp) { };

                        // Component postings use the plain item-and-store overload with no prop or
                        // unit, and get no balv update.
                        trn.Add(Item.GetUpdateBal(retb[j][0], ret[i][2],
                            qtyy, cmdr));

                       }
                }
                else
                {
                    if (App.UseProp == 1 || App.UseUnit == 1)
                        trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][5], ret[i][6], ret[i][2], ret[i][1], cmdr));
                    else
                        trn.Add(Item.GetUpdateBal(ret[i][0], ret[i][2], ret[i][1], cmdr));


                    // Cost only decides whether balv is rewritten. With UseProp 0, a current price
                    // of "0" falls back to the average price; the other branch has no fallback.
                    string Cost = "0";
                    string avpr = "0";

                    if (App.UseProp == 0)
                    {
                        // ret[i][4] is the line's date, so the current price is looked up with the
                        // invoice line's date.
                        Cost = Item.GetCurPrice(ret[i][0], ret[i][4]);
                        if (Cost == "0")
                            Cost = Item.GetAvPrice(ret[i][0]);
                        avpr = Item.GetAvPrice(ret[i][0]);
                    }
                    else
                    {
                        Cost = Item.GetCurPrice(ret[i][0], ret[i][4], ret[i][5]);
                        avpr = Item.GetAvPrice(ret[i][0], ret[i][5]);

                    }

                    if (Cost != "" & Cost != "0")
                    {
                        // This is queued after the line's stock statement, so bal here is the
                        // quantity after this posting, while avpr was read before the batch. It
                        // covers every bal row of the item, e.g. bal 20 and avpr 4 give balv 80.
                        trn.Add("update bal set balv=bal*" + avpr
                            + " where serial=" + ret[i][0]);
                    }

                }

                // done grows by qty+bonus, which DeleteInvoice subtracts again.
                if (ret[i][3] != "0")
                {
                    cmdText = "update " + ordtable + " set done=done+" + ret[i][1]
                        + " where item=" + ret[i][0]
                        + " and ref=" + ret[i][3] + " and id=" + ret[i][8];
                    trn.Add(cmdText);
                }

            }


            // Note links are handled in a second pass over the same detail rows. Their statements
            // are queued after all line and order statements.
            ret = DataAccess.ExecQuary("select item,qty+bonus,noteref,noteid from " +
               invtableDetail
                + " where ref=" + Ref + " and id=" + Id + mnt,App.TransName);

            for (int i = 1; i < ret.Count; i++)
            {

                if (ret[i][2] != "0")
                {
                    cmdText = "update " + notetable + " set done=done+" + ret[i][1]
                    + " where item=" + ret[i][0]
                    + " and ref=" + ret[i][2] + " and id=" + ret[i][3];
                    trn.Add(cmdText);
                }
            }
            DataAccess.Exec(trn,App.TransName);

            // When App.PriceUpdate is 0, UpdateCost runs on the sales or sales-return lines, after
            // the batch has been executed.
            if (App.PriceUpdate == 0)
            {
                if (Type == 3)
                    UpdateCost("sinvd", Ref, Id);
                if (Type == 4)
                    UpdateCost("rsinvd", Ref, Id);
            }

            // Drecord comes last, with the Type and the curr and rate passed in.
            Drecord(Type, Ref, Id, curr,rate);
        }



        /// <summary>
        /// Posts a contract. payee and amount*rate come from contracts on App.DataName, and the
        /// payee goes down by that amount on App.TransName. Drecord is then called with 16.
        /// </summary>
        public static void UpdateContracts(string Ref, string Id, string curr, string rate)
        {
            string invtable = "contracts";
            int sn = 2;

            string cmd = "-";
            string cmdr = "+";

            List<string> trn = new List<string>();

            string payee = "";

            List<List<string>> ret = DataAccess.ExecQuary("select payee,amount*rate from " +
                invtable
                + " where ref=" + Ref + " and id=" + Id,App.DataName);

            if (ret.Count > 1)
            {
                if (ret[1][0] != "0")
                {
                    payee = ret[1][0];

                    trn.Add(Item.GetUpdateBal(ret[1][0], ret[1][1], cmd));
                }

            }
            DataAccess.Exec(trn,App.TransName);
            Drecord(16, Ref, Id, curr, rate);
        }

        
    }
}
