/*
 * Loads a semester's terms for a certificate, building one Term per row in serial order; each Term
 * loads its own subjects and exams.
 */
using System;
using System.Collections.Generic;
 
using QuaneNix;


namespace Simple12
{
	public class Semister
	{
		public string Reference;
		public string Certificate;
		public double Max; 
		public double Min;
		public double Degree; 
	    
		public List<Term> Terms;		
		public Semister(string certificate,string reference)
		{
			Reference = reference;
			Certificate = certificate;
			Terms = new List<Term>();
			
			List<List<string>> codes = DataAccess.ExecQuary("select reference,description,mind,maxd,typed from terms where certificate="+ Certificate
			                                                +" and Semister="+Reference+" order by serial",App.TransName); 
			 // Index 0 of the result is skipped; data rows start at 1.
			 for(int i=1;i<codes.Count;i++)
			 {
			 	Item item = new Item(Reference,codes[i][0],codes[i][1]);
			 	item.Code = Certificate;
			 	item.Type = codes[i][4];
			 	Term term = new  Term(item);
			 	// A value that fails to parse keeps whatever the Term constructor set, without
			 	// stopping the load.
			 	try
			 	{
			 		term.Min = double.Parse(codes[i][2]);
			 		term.Max = double.Parse(codes[i][3]);
			 	}
			 	catch(Exception)
			 	{ }
			 	Terms.Add(term);
			 }   
		}
	}
}
