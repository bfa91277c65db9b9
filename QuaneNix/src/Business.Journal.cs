/*
 * Rebuilds the journal record for one business transaction from its source document. Drecord first
 * deletes any daily rows already stored for the transaction, keeping their ref. It then takes
 * account serials from fixed enterprise codes, lets connectd override them, reads the document
 * that ttype selects, and fills a main cr/dr pair plus optional tax, freight, import-cost and
 * extra rent lines. Quote and Number shape tref and tid before they are spliced into SQL text, as
 * quoted text or as bare numbers. Finally the lines get currency, rate and the transaction keys, a
 * date is read from the source table, and the DailyRec is saved only when both an amount and a
 * date were found.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
namespace QuaneNix
{
	public partial class Business
	{
	
		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
		/// so O'Neil becomes O''Neil; null gives "" instead of throwing. Used for cheque numbers
		/// and for the text tref of ttype 7.
		/// </summary>
		private static string Quote(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Returns the value unchanged when it parses as a plain decimal under the invariant
		/// culture, otherwise the SQL keyword NULL. Only a leading sign and a decimal point are
		/// accepted: "-12.50" stays as it is, while "1,000", " 5", "1e3", "" and null all become
		/// NULL. In SQL a comparison such as tid=NULL matches no row, so a bad key selects or
		/// deletes nothing.
		/// </summary>
		private static string Number(string value)
		{
			decimal d;
			return decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d) ? value : "NULL";
		}

		/// <summary>
		/// ttype picks the source table and the posting pattern (cases 1 to 25). tid and tref
		/// identify the document; for 13, 14, 24 and 25 tref is a cheque number. curr and rate are
		/// stamped on the main lines.
		/// </summary>
		public static void Drecord(int ttype,string tref,string tid,string curr,string rate)
		{

			// Both operands are bool, so the non-short-circuit & gives the same result as &&. The
			// file name is relative and resolves against the process's current directory. Only the
			// combination of a missing file and App.Demo 0 leaves the data untouched.
			if (System.IO.File.Exists("dailyrecs.txt")==false & App.Demo==0)
			{
				// DoEvents lets the Windows Forms message loop handle pending messages, as the
				// normal path does at the end.
				Application.DoEvents();
				return;
			}
			
			
			// refer saves the ref of the rows about to be deleted so the rebuilt record can carry
			// it again. The select must run before the delete, or nothing would be left to read.
			string refer="";
			// Cheque types 13 and 14 are keyed by the text cheque number in chkno; every other
			// type is keyed by numeric tid and tref plus ttype. The delete runs before the
			// posting-link check below, so when that check fails the old rows are removed and
			// nothing replaces them.
			if ((ttype==13)||(ttype==14)) 
			{
					refer=DataAccess.ExecVal("select ref from daily where chkno='"+Quote(tref)+"' and ttype="+ttype,App.TransName);					
					DataAccess.Exec("delete from daily where chkno='"+Quote(tref)+"' and ttype="+ttype,App.TransName);
			}
			else
			{
					// Number turns a non-numeric tid or tref into NULL, which makes both
					// statements match no row.
					refer=DataAccess.ExecVal("select ref from daily where tid="+Number(tid)+" and tref="+Number(tref)+" and ttype="+ttype,App.TransName);					
					DataAccess.Exec("delete from daily where tid="+Number(tid)+" and tref="+Number(tref)+" and ttype="+ttype,App.TransName);
			}

			// From here on, tid and tref are pasted unquoted into SQL text, so they pass through
			// Number. The four cheque types keep tref and tid as given, because their queries
			// quote tref with Quote. ttype 7 keeps tref as text for the same reason, but its tid
			// is still normalised.
			if (ttype!=13 && ttype!=14 && ttype!=24 && ttype!=25)
			{
				tid=Number(tid);
				if (ttype!=7) tref=Number(tref);
			}

			// Posting happens only when enterprise holds at least one type 15 row. A count of "0"
			// or an empty result skips straight to the final DoEvents.
			string linktrans=DataAccess.ExecVal("select count(*) from enterprise where type=15",App.DataName);
			if ((linktrans!="")&&(linktrans!="0"))
			{
			// Default account serials, each looked up by a fixed enterprise code. Any of them may
			// come back empty when its code row is absent.
			string monSales=DataAccess.ExecVal("select serial from enterprise where code='0001000900040001'",App.DataName);
			string monIncome=DataAccess.ExecVal("select serial from enterprise where code='0001000900040002'",App.DataName);
			string monCatg=DataAccess.ExecVal("select serial from enterprise where code='0001000900030001'",App.DataName);
			string monService=DataAccess.ExecVal("select serial from enterprise where code='0001000900030002'",App.DataName);
			string taFrOut=DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030001'",App.DataName);
			string sup=DataAccess.ExecVal("select serial from enterprise where code='00010009000200020001'",App.DataName);
			string cs=DataAccess.ExecVal("select serial from enterprise where code='00010009000100020001'",App.DataName);	
			string csdr=DataAccess.ExecVal("select serial from enterprise where code='00010009000100020002'",App.DataName);	
			string supdr=DataAccess.ExecVal("select serial from enterprise where code='00010009000200020002'",App.DataName);	
			string taFrIn=DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030002'",App.DataName);	
			string taIn=DataAccess.ExecVal("select serial from enterprise where code='00010009000400030003'",App.DataName);	
			string taOut=DataAccess.ExecVal("select serial from enterprise where code='0001000900030003'",App.DataName);	
			string cusdr=DataAccess.ExecVal("select serial from enterprise where code='00010009000200020003'",App.DataName);
			string cuscr=DataAccess.ExecVal("select serial from enterprise where code='00010009000200020004'",App.DataName);
			string taFrTa=DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030003'",App.DataName);
			string tsStax=DataAccess.ExecVal("select serial from enterprise where code='000100090004000300020001'",App.DataName);
			string tsAtax=DataAccess.ExecVal("select serial from enterprise where code='000100090004000300020003'",App.DataName);			
			string tsDtax=DataAccess.ExecVal("select serial from enterprise where code='000100090004000300040001'",App.DataName);			
			string proDcus=DataAccess.ExecVal("select serial from enterprise where code='00010009000200020005'",App.DataName);			
			string taFrAs=DataAccess.ExecVal("select serial from enterprise where code='000100090001000200030004'",App.DataName);		
			// JunS, JunR and JunEx get their defaults here, before the connectd overrides. They
			// therefore start from the enterprise values of monSales, monCatg and taFrAs, not from
			// connectd rows 1, 3 and 20. They are overridden separately by rows 22, 23 and 21.
			string JunS=monSales;
			string JunR=monCatg,JunEx=taFrAs;

			// connectd rows 1 to 23 each override one default, and only when that row's acc is
			// non-empty. The loop runs to 29, so rows 24 to 29 are queried but change no variable.
			// Example: a connectd row with serial 6 and acc "4101" replaces sup; with no serial 6
			// row, sup keeps its enterprise value.
			for (int jj=1;jj<30;jj++)
			{
			string acc=DataAccess.ExecVal("select acc from connectd where serial="+jj.ToString(),App.DataName);
			if (acc!="" && jj==1) monSales=acc;
			if (acc!="" && jj==2) monService=acc;
			if (acc!="" && jj==3) monCatg=acc;
			if (acc!="" && jj==4) monIncome=acc;
			if (acc!="" && jj==5) taFrOut=acc;
			if (acc!="" && jj==6) sup=acc;
			if (acc!="" && jj==7) cs=acc;
			if (acc!="" && jj==8) csdr=acc;
			if (acc!="" && jj==9) supdr=acc;
			if (acc!="" && jj==10) taFrIn=acc;
			if (acc!="" && jj==11) taIn=acc;
			if (acc!="" && jj==12) taOut=acc;
			if (acc!="" && jj==13) cusdr=acc;
			if (acc!="" && jj==14) cuscr=acc;
			if (acc!="" && jj==15) taFrTa=acc;
			if (acc!="" && jj==16) tsStax=acc;
			if (acc!="" && jj==17) tsAtax=acc;
			if (acc!="" && jj==18) tsDtax=acc;
			if (acc!="" && jj==19) proDcus=acc;
			if (acc!="" && jj==20) taFrAs=acc;
			if (acc!="" && jj==21) JunEx=acc;
			if (acc!="" && jj==22) JunS=acc;
			if (acc!="" && jj==23) JunR=acc;
			}

			// Id comes from the enterprise row of type 56; Recs, Ref, Date and Commenet are filled
			// further down.
			DailyRec j=new DailyRec();
			j.Id=DataAccess.ExecVal("select serial from enterprise where type=56",App.DataName);
						
			// comm is the header text each case builds. comm1 is set only in case 1, from pinv.lc,
			// and "1" selects the import path. comm2 holds the source document's own comment.
			string comm="";
			// cr and dr are the main pair, named as they stand. In most cases the amount on cr
			// goes into Debit and the amount on dr into Credit; cases 15, 24 and 25 fill the
			// opposite fields.
			Daily cr=new Daily();
            Daily dr = new Daily();
            // Holds the debit rows of ttype 15 after the first rent row, which goes into dr.
            List<Daily> extrow = new List<Daily>();
			// Optional lines: txdr/txcr carry staxv, totdr/totcr carry ataxv and fdr/fcr carry
			// dtaxv. icr carries freight, and ccr, clcr, ecr, bkcr, hcr, lcr and mcr carry the
			// import costs of case 1. Each is added to the record only when its amount field is
			// not the string "0".
			Daily txdr=new Daily();
			Daily txcr=new Daily();
			Daily totdr=new Daily();
			Daily totcr=new Daily();
			Daily fdr=new Daily();
			Daily fcr=new Daily();
			Daily icr=new Daily();
			Daily ccr=new Daily();
			Daily clcr=new Daily();
			Daily ecr=new Daily();
			Daily bkcr=new Daily();
			Daily hcr=new Daily();
			Daily lcr=new Daily();
            Daily mcr = new Daily();

			// tab names the source table. The date lookup after the switch reads from it for every
			// type except 19.
			string tab="";
			string type="",comm1="",comm2="",kind="",payee="",taxv="",amount="";
			string freight;
			switch(ttype){
				case 1:
					//purchase
					tab="pinv";
					// comm1 from lc decides the path: "0" or empty takes the local freight branch,
					// "1" the import branch. Any other value takes neither freight branch but
					// still uses the non-import posting below.
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm1=DataAccess.ExecVal("select lc from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+" : "+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total-discv from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					// Without import, the stored freight becomes a credit line against tsDtax with
					// Curr fixed to "1".
					if (comm1=="0" ||comm1=="")
					{
						freight=DataAccess.ExecVal("select freight from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						icr.Curr="1";
						icr.Credit=freight;
						icr.Serial=tsDtax;
					}
					// taAmount collects the import adjustment to amount. It subtracts staxv and
					// adds each cost column that has both a non-zero value and a configured
					// acclink account.
					double taAmount=0;
					if (comm1=="1")
					{
						// On the import path amount is re-read already multiplied by the document
						// rate.
						amount=DataAccess.ExecVal("select amount*rate from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						List<List<string>> ar=DataAccess.ExecQuary("select freight,customs,clear,others,bank,health,labour,staxv,move from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						// The code reads data at row index 1 and guards it with Count>1. When no
						// document row matches, amount stays at amount*rate.
						if (ar.Count>1)
						{
							// double.Parse uses the current culture and throws on text that does
							// not parse in that culture.
							if (!string.IsNullOrEmpty(ar[1][7])) taAmount=taAmount-double.Parse(ar[1][7]);
							// Each cost column (freight, customs, clear, others, bank, health,
							// labour, move) fills its own credit line with Curr "1", posted to the
							// acclink account whose descx matches. A column without an account is
							// neither posted nor added to taAmount.
							string acc=DataAccess.ExecVal("select serial from acclink where descx='freightle'",App.DataName);
							if (ar[1][0]!="" &&ar[1][0]!="0"&&acc!="")
							{
								icr.Curr="1";
								icr.Credit=ar[1][0];
								icr.Serial=acc;
								taAmount=taAmount+double.Parse(ar[1][0]);
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='customs'",App.DataName);
							if (ar[1][1]!="" &&ar[1][1]!="0"&&acc!="")
							{
								ccr.Curr="1";
								ccr.Credit=ar[1][1];
								ccr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][1]);						
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='clearance'",App.DataName);
							if (ar[1][2]!="" &&ar[1][2]!="0"&&acc!="")
							{
								clcr.Curr="1";
								clcr.Credit=ar[1][2];
								clcr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][2]);														
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='expenses'",App.DataName);
							if (ar[1][3]!="" &&ar[1][3]!="0"&&acc!="")
							{
								ecr.Curr="1";
								ecr.Credit=ar[1][3];
								ecr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][3]);														
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='bank'",App.DataName);
							if (ar[1][4]!="" &&ar[1][4]!="0"&&acc!="")
							{
								bkcr.Curr="1";
								bkcr.Credit=ar[1][4];
								bkcr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][4]);														
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='health'",App.DataName);
							if (ar[1][5]!="" &&ar[1][5]!="0"&&acc!="")
							{
								hcr.Curr="1";
								hcr.Credit=ar[1][5];
								hcr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][5]);														
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='labour'",App.DataName);
							if (ar[1][6]!="" &&ar[1][6]!="0"&&acc!="")
							{
								lcr.Curr="1";
								lcr.Credit=ar[1][6];
								lcr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][6]);														
							}
							acc=DataAccess.ExecVal("select serial from acclink where descx='move'",App.DataName);
							if (ar[1][8]!="" &&ar[1][8]!="0"&&acc!="")
							{
								mcr.Curr="1";
								mcr.Credit=ar[1][8];
								mcr.Serial=acc;	
								taAmount=taAmount+double.Parse(ar[1][8]);														
							}
							// Example: amount*rate = 1000, staxv = 50, freight = 100, customs =
							// 30, all other columns zero. Then taAmount = -50 + 100 + 30 = 80 and
							// amount becomes "1080", formatted in the current culture.
							amount=(double.Parse(amount)+taAmount).ToString();
						}
					}
					// A payee that maps to an enterprise acc replaces sup for this posting only.
					if (payee!="") sup=payee;
					// Local path: cr (monSales) takes taxv as Debit and dr (sup) takes amount as
					// Credit. Import path: the values swap, so cr takes the adjusted amount with
					// Curr "1" and dr takes taxv.
					if (comm1!="1")
					{
						cr.Serial=monSales;
						cr.Debit=taxv;
						dr.Serial=sup;
						dr.Credit=amount;
					}
					else
					{
						cr.Curr="1";
						cr.Serial=monSales;
						cr.Debit=amount;
						dr.Serial=sup;
						dr.Credit=taxv;
					}

					// Each tax value that is non-empty and not "0" fills one line: staxv debits
					// cusdr, ataxv debits cuscr, and dtaxv credits taFrTa.
					List<List<string>> rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv,freight,customs,clear from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}
					}
							
					break;
				case 2:	
					//purchase return
					tab="rpinv";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total-discv from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") sup=payee;

					dr.Serial=monService;
					dr.Credit=taxv;
					cr.Serial=sup;
					cr.Debit=amount;

					// comm1 is assigned only in case 1, so here it is empty and the freight line
					// is always filled. Freight goes into Debit, which is why icr is tested on
					// both sides when lines are added.
					if (comm1=="0" ||comm1=="")
					{
						freight=DataAccess.ExecVal("select freight from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						icr.Curr="1";
						icr.Debit=freight;
						icr.Serial=tsDtax;
					}
					
					// The tax lines are the reverse of case 1: staxv credits cusdr, ataxv credits
					// cuscr, and dtaxv debits taFrTa.
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
						}
						
					}									
					break;
				case 3:
					//sales invoice
					tab="sinv";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total-discv from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;

					dr.Serial=monCatg;
					dr.Credit=taxv;
					cr.Serial=taFrOut;
					cr.Debit=amount;

					if (comm1=="0" ||comm1=="")
					{
						freight=DataAccess.ExecVal("select freight from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						icr.Curr="1";
						icr.Credit=freight;
						icr.Serial=tsStax;
					}
					
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
						}						
					}																
					break;
				case 4:
					//sales return
					tab="rsinv";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total-discv from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;

					cr.Serial=monIncome;
					cr.Debit=taxv;
					dr.Serial=taFrOut;
					dr.Credit=amount;

					if (comm1=="0" ||comm1=="")
					{
						freight=DataAccess.ExecVal("select freight from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
						icr.Curr="1";
						icr.Credit=freight;
						icr.Serial=tsStax;
					}
					
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}						
					}									
					break;
				case 5:
					//cash out
					tab="cashout";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdescx from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select ptype from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					kind=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					if (kind=="4") cr.Serial=sup;
					if (kind=="5") cr.Serial=taFrOut;
					if (kind=="7") cr.Serial=taIn;
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") cr.Serial=payee;
					cr.Debit=amount;
					// dr defaults to cs; ptype "1" replaces it with supdr and ptype "2" with
					// proDcus. Both lines carry the same amount.
					dr.Serial=cs;
					dr.Credit=amount;
					if (type=="1") dr.Serial=supdr;
					if (type=="2") dr.Serial=proDcus;
					break;
				case 6:
					//cash in
					tab="cashin";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdescx from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					type=DataAccess.ExecVal("select ptype from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					kind=DataAccess.ExecVal("select type from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					if (kind=="4") dr.Serial=sup;
					if (kind=="5") dr.Serial=taFrOut;
					if (kind=="7") dr.Serial=taIn;
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") dr.Serial=payee;
					dr.Credit=amount;
					cr.Debit=amount;
					cr.Serial=cs;
					if (type=="2") cr.Serial=taFrAs;
					if (type=="1") cr.Serial=taFrIn;
					break;
				case 7:
					//monay transfer
					tab="monyt";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+Number(tref),App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref='"+Quote(tref)+"' and id="+tid,App.DataName);
					//dr
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref='"+Quote(tref)+"'",App.TransName);
					// refout and payee choose the dr account, using the same kind codes 4, 5 and 7
					// as cash out and cash in. refin and payeex below choose cr, and both sides
					// carry the same amount.
					kind=DataAccess.ExecVal("select refout from "+tab+" where id="+tid+" and ref='"+Quote(tref)+"'",App.TransName);
					if (kind=="4") dr.Serial=sup;
					if (kind=="5") dr.Serial=taFrOut;
					if (kind=="7") dr.Serial=taIn;
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") dr.Serial=payee;
					dr.Credit=amount;
					cr.Debit=amount;
					kind=DataAccess.ExecVal("select refin from "+tab+" where id="+tid+" and ref='"+Quote(tref)+"'",App.TransName);			
					//cr
					if (kind=="4") cr.Serial=sup;
					if (kind=="5") cr.Serial=taFrOut;
					if (kind=="7") cr.Serial=taIn;
					payee=DataAccess.ExecVal("select payeex from "+tab+" where id="+tid+" and ref='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") cr.Serial=payee;
					break;
				case 8:
				//	purchase debit
					tab="pdebit";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					// This first payee read keeps the raw enterprise serial for the description
					// lookup. It is read again further down and mapped to acc for posting.
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;
					dr.Serial=monCatg;
					dr.Credit=amount;
					cr.Serial=taFrOut;
					cr.Debit=amount;
					
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=monCatg;
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=monCatg;
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
							fcr.Credit=rs[1][2];
							fcr.Serial=monCatg;
						}						
					}																									
					break;
				case 9:
				//	purchase credit
					tab="pcredit";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") sup=payee;
					cr.Serial=monSales;
					cr.Debit=amount;
					dr.Serial=sup;
					dr.Credit=amount;
					
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
							txcr.Credit=rs[1][0];
							txcr.Serial=monSales;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
							totcr.Credit=rs[1][1];
							totcr.Serial=monSales;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=monSales;
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}
						
					}
					
					break;
				case 10:
					//sales debit
					tab="debits";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;
					cr.Serial=monCatg;
					cr.Debit=amount;
					dr.Serial=taFrOut;
					dr.Credit=amount;
					
					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=monCatg;
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=monCatg;
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
							fcr.Credit=rs[1][2];
							fcr.Serial=monCatg;
						}
						
					}
					
					break;
				case 11:
					//sales Credit
					tab="credits";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") sup=payee;
					cr.Serial=monSales;
					cr.Debit=amount;
					dr.Serial=sup;
					dr.Credit=amount;

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
							txcr.Credit=rs[1][0];
							txcr.Serial=monSales;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
							totcr.Credit=rs[1][1];
							totcr.Serial=monSales;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=monSales;
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}
						
					}
				
					
					break;
				case 12:
					//job orders
					tab="workord";
					comm2=DataAccess.ExecVal("select comment from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;
					cr.Serial=monCatg;
					cr.Debit=amount;
					dr.Serial=taFrOut;
					dr.Credit=amount;

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=monCatg;
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=monCatg;
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
							fcr.Credit=rs[1][2];
							fcr.Serial=monCatg;
						}
						
					}
					break;
				case 13:
					//post dated cheques out
					tab="ppayout";
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					amount=DataAccess.ExecVal("select amount from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") 
						dr.Serial=payee;
					else
						payee=cs;
					dr.Chkno=tref;
					cr.Chkno=tref;
					dr.Credit=amount;
					cr.Debit=amount;
					dr.Serial=payee;
					cr.Serial=supdr;
					cr.Chkno=tref;
					dr.Chkno=tref;
					// tref becomes "0" after the lookups, so every line is stored with tref "0"
					// and the date lookup finds the cheque through cr.Chkno instead.
					tref="0";
					break;
				case 14:
					//post dated cheques in
					tab="ppayin";
					comm=Dictionary.GetProgLabel(tab)+":"+tref;
					amount=DataAccess.ExecVal("select amount from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") 
						dr.Serial=payee;
					else
						payee=cs;
					dr.Chkno=tref;
					cr.Chkno=tref;
					dr.Credit=amount;
					cr.Debit=amount;
					cr.Serial=payee;
					dr.Serial=taFrIn;
					cr.Chkno=tref;
					dr.Chkno=tref;
					tref="0";
					break;
				case 15:
					//monthly ren
					tab="monyr";
					payee=DataAccess.ExecVal("select payee from cashout where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select sum(amount) from monyr where "+" ref="+tref+" and id="+tid,App.TransName);
					cr.Serial=payee;
					cr.Credit=amount;
					List<List<string>> mp=DataAccess.ExecQuary("select amount,code from monyr where "+" ref="+tref+" and id="+tid,App.TransName);
					// The rows start at index 1, as elsewhere. Each code column is replaced in
					// place by its enterprise acc.
					for (int i=1;i<mp.Count;i++)
					{
						mp[i][1]=DataAccess.ExecVal("select acc from enterprise where serial="+mp[i][1],App.DataName);
						if (i==1) 
						{
							dr.Serial=mp[i][1];
							dr.Debit=mp[i][0];
						}
						else
						{
                            Daily rr = new Daily();
                            rr.Serial = mp[i][1];
                            rr.Debit = mp[i][0];
                            extrow.Add(rr);
						}
					}					
					break;
				case 16:
					//contracts
					tab="contracts";
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.DataName);
					taxv=DataAccess.ExecVal("select total from "+tab+" where id="+tid+" and ref="+tref,App.DataName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.DataName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") sup=payee;
					monSales=DataAccess.ExecVal("select acc from "+tab+" where id="+tid+" and ref="+tref,App.DataName);
					cr.Serial=monSales;
					cr.Debit=taxv;
					dr.Serial=sup;
					dr.Credit=amount;

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.DataName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}
						
					}
					
					break;
				case 17:
					//insurance contracts
					tab="ginv";
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);

					dr.Serial=monSales;
					dr.Credit=amount;
					cr.Debit=amount;
					cr.Serial=tsAtax;
					break;
				case 18:
					//inspection contracts
					tab="ainv";
					comm=Dictionary.GetProgLabel(tab)+" : "+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select amount-dtaxv from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee=="") payee=sup;
					
					type=DataAccess.ExecVal("select typed from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					string accno=DataAccess.ExecVal("select acc from "+tab+" where id="+tid+" and ref="+tref,App.TransName);

					cr.Curr="1";
					cr.Serial=accno;
					cr.Debit=amount;
					dr.Serial=payee;
					dr.Credit=taxv;

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}
						
					}					
					break;
				case 19:
					//plege contracts
					break;
				// JunR is replaced by the debit's own acc. dr (JunR) takes total as Credit and cr
				// (taFrOut or payee) takes amount as Debit; the tax lines follow case 2.
				case 20://debit transactions
					tab="debits";
					comm=Dictionary.GetProgLabel("debittrans")+":"+tref;
					JunR=DataAccess.ExecVal("select acc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") taFrOut=payee;
					dr.Serial=JunR;
					dr.Credit=taxv;
					cr.Serial=taFrOut;
					cr.Debit=amount;					

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txcr.Credit=rs[1][0];
							txcr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totcr.Credit=rs[1][1];
							totcr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fdr.Debit=rs[1][2];
							fdr.Serial=taFrTa;
						}
						
					}
					break;
				// JunS is replaced by the credit's own acc. cr (JunS) takes total as Debit and dr
				// (sup or payee) takes amount as Credit; the tax lines follow case 1.
				case 21://credit transactions
					tab="credits";
					comm=Dictionary.GetProgLabel("credittrans")+":"+tref;
					JunS=DataAccess.ExecVal("select acc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					comm=comm+" : "+DataAccess.ExecVal("select descx from enterprise where serial="+payee,App.DataName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					taxv=DataAccess.ExecVal("select total from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where id="+tid+" and ref="+tref,App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") sup=payee;
					cr.Serial=JunS;
					cr.Debit=taxv;
					dr.Serial=sup;
					dr.Credit=amount;

					rs=DataAccess.ExecQuary("select staxv,ataxv,dtaxv from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					if (rs.Count>1)
					{
						if (rs[1][0]!="" && rs[1][0]!="0")
                        {
							txdr.Debit=rs[1][0];
							txdr.Serial=cusdr;
						}
						if (rs[1][1]!="" && rs[1][1]!="0")
                        {
							totdr.Debit=rs[1][1];
							totdr.Serial=cuscr;
						}
						if (rs[1][2]!="" && rs[1][2]!="0")
                        {
							fcr.Credit=rs[1][2];
							fcr.Serial=taFrTa;
						}						
					}					
					break;

				case 22:
					//insurance recive contracts
					tab="rginv";
					comm=Dictionary.GetProgLabel(tab)+":"+tref+" : "+DataAccess.ExecVal("select pdesc from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					amount=DataAccess.ExecVal("select amount from "+tab+" where id="+tid+" and ref="+tref,App.TransName);

					dr.Serial=tsAtax;
					dr.Credit=amount;
					cr.Debit=amount;
					cr.Serial=monSales;					
					break;
				case 23:
					//expire
					tab="expired";
					comm=Dictionary.GetProgLabel("expire")+":"+tref;
					amount=DataAccess.ExecVal("select sum(total) from "+tab+" where id="+tid+" and ref="+tref,App.TransName);

					dr.Serial=monSales;
					dr.Credit=amount;
					cr.Debit=amount;
					cr.Serial=JunEx;					
					break;
					
				case 24:
					//returned cheques out
					tab="papout";
					comm=Dictionary.GetProgLabel("returned")+":"+tref;
					amount=DataAccess.ExecVal("select amount from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") 
						dr.Serial=payee;
					else
						payee=cs;
					dr.Chkno=tref;
					cr.Chkno=tref;
					dr.Debit=amount;
					cr.Credit=amount;
					dr.Serial=supdr;
					cr.Serial=payee;
					cr.Chkno=tref;
					dr.Chkno=tref;
					tref="0";
					break;
				case 25:
					//returned cheques in
					tab="papin";
					comm=Dictionary.GetProgLabel("returned")+":"+tref;
					amount=DataAccess.ExecVal("select amount from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select payee from "+tab+" where chkno='"+Quote(tref)+"'",App.TransName);
					payee=DataAccess.ExecVal("select acc from enterprise where serial="+payee,App.DataName);
					if (payee!="") 
						dr.Serial=payee;
					else
						payee=cs;
					dr.Chkno=tref;
					cr.Chkno=tref;
					dr.Debit=amount;
					cr.Credit=amount;
					cr.Serial=taFrIn;
					dr.Serial=payee;
					cr.Chkno=tref;
					dr.Chkno=tref;
					tref="0";
					break;

			}
			// On the import path cr keeps the Curr "1" set in case 1 and gets no rate from the
			// caller; otherwise it takes curr and rate. dr takes the caller's curr and rate in
			// every case.
			if (comm1!="1")
			{
			cr.Curr=curr;
			cr.Rate=rate;
			}
			
			// Every line carries ttype, tid and tref, the keys the delete at the top matches. For
			// cheque types tref is "0" and chkno carries the key.
			cr.ttype=ttype.ToString();
			cr.tid=tid;
			cr.tref=tref;
			cr.Commenet=comm;
	
			dr.Curr=curr;
			dr.Rate=rate;
			dr.ttype=ttype.ToString();
			dr.tid=tid;
			dr.tref=tref;
			dr.Commenet=comm;

			// comm2 is added to dr's comment only when it fits. comm of 200 characters and comm2
			// of 49 sum to 249, so the result is 250 characters including the space; a comm2 of 50
			// leaves dr with comm alone. cr keeps comm.
			if (comm2.Length+comm.Length<250)
				dr.Commenet=comm+" "+ comm2;
			// Recs are added in a fixed order: cr, dr, each optional line in turn, then the extra
			// rent rows.
			j.Recs.Add(cr);
			j.Recs.Add(dr);

			// txdr follows the main debit line: local currency at rate 1 for imports, otherwise
			// the caller's currency and rate.
			if (txdr.Debit!="0")
			{
				txdr.Curr=comm1=="1" ? "1" : curr;
				txdr.Rate=comm1=="1" ? "1" : rate;
				txdr.ttype=ttype.ToString();
				txdr.tid=tid;
				txdr.tref=tref;
				j.Recs.Add(txdr);
			}
			// The remaining tax lines use the caller's currency and rate whatever comm1 holds, and
			// like txdr they get no comment text.
			if (txcr.Credit!="0")
			{
				txcr.Curr=curr;
				txcr.Rate=rate;
				txcr.ttype=ttype.ToString();
				txcr.tid=tid;
				txcr.tref=tref;
				j.Recs.Add(txcr);
			}
			if (totdr.Debit!="0")
			{
				totdr.Curr=curr;
				totdr.Rate=rate;
				totdr.ttype=ttype.ToString();
				totdr.tid=tid;
				totdr.tref=tref;
				j.Recs.Add(totdr);
			}
			if (totcr.Credit!="0")
			{
				totcr.Curr=curr;
				totcr.Rate=rate;
				totcr.ttype=ttype.ToString();
				totcr.tid=tid;
				totcr.tref=tref;
				j.Recs.Add(totcr);
			}			
			if (fdr.Debit!="0")
			{
				fdr.Curr=curr;
				fdr.Rate=rate;
				fdr.ttype=ttype.ToString();
				fdr.tid=tid;
				fdr.tref=tref;
				j.Recs.Add(fdr);
			}			
			if (fcr.Credit!="0")
			{
				fcr.Curr=curr;
				fcr.Rate=rate;
				fcr.ttype=ttype.ToString();
				fcr.tid=tid;
				fcr.tref=tref;
				j.Recs.Add(fcr);
			}			
			// icr is tested on both sides because purchase returns put freight in Debit. It keeps
			// the Curr "1" set in the switch, and no rate is assigned here. Freight is posted
			// unless the stored value is exactly "0".
			if (icr.Credit!="0" || icr.Debit!="0")
			{
				icr.ttype=ttype.ToString();
				icr.tid=tid;
				icr.tref=tref;
				j.Recs.Add(icr);
			}
			// The import-cost lines keep Curr "1" from case 1 and only ever receive credits, so
			// only Credit is tested. They are assigned only on the import path of ttype 1.
			if (ccr.Credit!="0")
			{
				ccr.ttype=ttype.ToString();
				ccr.tid=tid;
				ccr.tref=tref;
				j.Recs.Add(ccr);
			}
			if (clcr.Credit!="0")
			{
				clcr.ttype=ttype.ToString();
				clcr.tid=tid;
				clcr.tref=tref;
				j.Recs.Add(clcr);
			}
			if (ecr.Credit!="0")
			{
				ecr.ttype=ttype.ToString();
				ecr.tid=tid;
				ecr.tref=tref;
				j.Recs.Add(ecr);
			}
			if (bkcr.Credit!="0")
			{
				bkcr.ttype=ttype.ToString();
				bkcr.tid=tid;
				bkcr.tref=tref;
				j.Recs.Add(bkcr);
			}
			if (hcr.Credit!="0")
			{
				hcr.ttype=ttype.ToString();
				hcr.tid=tid;
				hcr.tref=tref;
				j.Recs.Add(hcr);
			}
			if (lcr.Credit!="0")
			{
				lcr.ttype=ttype.ToString();
				lcr.tid=tid;
				lcr.tref=tref;
				j.Recs.Add(lcr);
			}
			if (mcr.Credit!="0")
			{
				mcr.ttype=ttype.ToString();
				mcr.tid=tid;
				mcr.tref=tref;
				j.Recs.Add(mcr);
			}
			// Extra rent rows get no comment.
			for (int i=0;i<extrow.Count;i++)
			{
				extrow[i].Curr=curr;
				extrow[i].Rate=rate;
				extrow[i].ttype=ttype.ToString();
				extrow[i].tid=tid;
				extrow[i].tref=tref;
				j.Recs.Add(extrow[i]);
			}
			// Reuses the ref of the rows deleted at the start, so a rebuilt entry keeps its
			// earlier ref.
			j.Ref=refer;
			// The date comes from the source document. Contracts read from App.DataName, 19 reads
			// expired.edate, cheque types search by cr.Chkno because tref is now "0", type 7 uses
			// the quoted tref, and all other types use numeric keys.
			switch (ttype)
			{
				case 16:
					j.Date=DataAccess.ExecVal("select [date] from "+tab+" where ref="+tref+" and id="+tid,App.DataName);
					break;
				case 19:
					j.Date=DataAccess.ExecVal("select [edate] from expired where ref='"+Quote(tref)+"' and id="+tid,App.TransName);
					break;
				case 13:
				case 14:
				case 24:
				case 25:
					j.Date=DataAccess.ExecVal("select [date] from "+tab+" where chkno='"+Quote(cr.Chkno)+"'",App.TransName);
					break;
				case 7:
					j.Date=DataAccess.ExecVal("select [date] from "+tab+" where ref='"+Quote(tref)+"' and id="+tid,App.TransName);
					break;
				default:
					j.Date=DataAccess.ExecVal("select [date] from "+tab+" where ref="+tref+" and id="+tid,App.TransName);
					break;
			}

			// Saves only when both an amount and a date were found; & on two bools acts like &&.
			// DateTime.Parse uses the current culture, and the date is rewritten in
			// App.DateFormat. The record's comment is comm2 when present, otherwise comm.
			if (amount!="" & j.Date!="")
			{
				j.Date=DateTime.Parse(j.Date).ToString(App.DateFormat);
				j.Commenet=comm;
				if (comm2!="") j.Commenet=comm2;
				j.Save();
			}
			}
			// Runs whether or not anything was posted, so pending UI messages are handled after
			// every call.
			Application.DoEvents();
			
		}

	}
}
