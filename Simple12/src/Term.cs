/*
 * Loads a term's limits and the subjects that have exams of the term's type, then scores a student
 * across them. Each Subject queries its own exams when built, so constructing a Term issues
 * several queries per subject.
 */
using System;
using System.Collections.Generic; 

using QuaneNix;


namespace Simple12
{	
	public class Term
	{
		public string Reference;
		public string Semister;
		public double Max;
		public double Min;
		public double Degree;
		
		public List<Subject> Subjects;
		
		public Item ThisTerm;
		
		public Term(Item thisterm)
		{
			ThisTerm = thisterm;
			Subjects = new List<Subject>(); 
			
			List<List<string>>codes  = DataAccess.ExecQuary("select mind,maxd from terms where reference=" + ThisTerm.Ref+
			                                                " and certificate="+ThisTerm.Code+" and semister="+ThisTerm.Serial + " and typed="+ThisTerm.Type,App.TransName);
			// Only the first matching row is read.
			if(codes.Count > 1)
			{
				// Blank or zero limits are ignored, leaving Min or Max at 0.
				if(codes[1][0] != "" & codes[1][0] !="0") Min = double.Parse(codes[1][0]);
				if(codes[1][1] != "" & codes[1][1] != "0") Max = double.Parse(codes[1][1]);
			}
			
			List<List<string>> stage = DataAccess.ExecQuary("select subject,mind,maxd from termsd where reference=" + ThisTerm.Ref+" and typed="+ThisTerm.Type,App.TransName); 
			  
			for(int i=1;i<stage.Count;i++)
			{
				// Each subject row of this term and type becomes a Subject; its Min and Max are
				// overridden only by nonzero values.
				Subject sub=new Subject(stage[i][0],ThisTerm.Ref,ThisTerm.Type);
				sub.Name = DataAccess.ExecVal("select description from subjects where reference="+stage[i][0],App.SchoolName);
				
				if(stage[i][1] != "0" & stage[i][1] != "") sub.Min = double.Parse(stage[i][1]);
				if(stage[i][2] != "0" & stage[i][2] != "") sub.Max = double.Parse(stage[i][2]);
				
				// Subjects with no matching termexams rows are constructed but dropped.
				string flag = DataAccess.ExecVal("select count(*) from termexams where subject="+stage[i][0]+
				                                 " and reference="+ThisTerm.Ref+" and certificate="+ThisTerm.Code+
				                                 " and semister="+ThisTerm.Serial + " and typed="+ ThisTerm.Type ,App.TransName);
				if(flag != "0" & flag != "") Subjects.Add(sub);
			}    
		} 
		
		public void SetDegree(string Student,string Exam)
		{
			for( int i=0;i<Subjects.Count;i++)
			{
				// Clear runs first so section scores from a previous student do not accumulate.
				Subjects[i].Clear();
				Subjects[i].SetDegree(Student, Exam);
			}
		}
	}
}
