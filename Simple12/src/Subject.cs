/*
 * Loads one subject within a term, with its maximum, section names and exams, and computes a
 * student's scaled degree. Term builds it, then calls Clear and SetDegree for each student.
 * SetDegree keeps Degrees in step with Exams, weights each exam by Per, and rescales the sum from
 * ExMax to Max.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
	public class Subject
	{
		public string Term;
		public string Reference;
		public string Name;
		public double Max;
		public double ExMax;
		public double Min;
		public int Sections;
		public double Degree;
		
		public List<string> SecNames;
		public List<double> Degrees;
		public List<Exam> Exams;
		
		public Subject(string Ref, string term,string type)
		{
			Reference = Ref;
			Term = term;
			Degrees = new List<double>();
			SecNames = new List<string>();
			Exams = new List<Exam>();
			
			// Max comes from the term's subject row; if there is none it stays 0, and the final
			// degree is then 0.
			string val = DataAccess.ExecVal("select maxd from termsd where reference=" + term+" and subject=" + Ref,App.TransName);
			if(val != "") Max = double.Parse(val);
			
			// Sections counts section rows; with sections, each exam score is the average over
			// them.
			val = DataAccess.ExecVal("select count(*) from subjectsd where reference="+Reference,App.SchoolName);
			if(val != "") Sections  = int.Parse(val);
			
			if(Sections > 0)
			{
				List<List<string>> codes = DataAccess.ExecQuary("select description from subjectsd where reference=" + Reference+" order by serial" ,App.SchoolName); 
				for(int i=1;i<codes.Count;i++) 
					SecNames.Add(codes[i][0]); 
			}
			
			List<List<string>> stage = DataAccess.ExecQuary("select exam,serial,maxd,mind,per from termexams where reference="
			                                                +Term+" and typed="+type+" and subject="+Reference,App.TransName); 

			Exam exam;
			for(int i=1;i<stage.Count;i++)
			{
				exam = new Exam(stage[i][0],stage[i][1],DataAccess.ExecVal("select description from exams where reference="+stage[i][0],App.SchoolName),stage[i][2],stage[i][3],stage[i][4]);  
				Exams.Add(exam);
			} 
			 
			// ExMax sums every exam's Max and is the scale the weighted total is divided by.
			ExMax = 0;
			for(int i=0;i<Exams.Count;i++)
			   ExMax += Exams[i].Max;
		}
		
		/// <summary>
		/// Must run before SetDegree, which appends to each exam's Degrees without clearing them.
		/// </summary>
		public void Clear()
		{
			Degree = 0;
			Degrees.Clear();
			
			for(int e = 0;e<Exams.Count;e++)
			{ 
				Exams[e].Degree = 0;
				Exams[e].Degrees.Clear();
			}
		}
		
		public void SetDegree(string student,string exam)
		{ 
		    // Degrees gets exactly one entry per exam, so Degrees[e] matches Exams[e] in the
		    // second loop.
		    Degrees.Clear();
			
			for(int e = 0;e<Exams.Count;e++)
			{
				// An empty exam code selects all exams; otherwise non-matching exams get 0.
				if(Exams[e].Reference == exam || exam == "")
				{
					if(Sections == 0)
					{
						string stage = DataAccess.ExecVal("select degree from degrees where subject=" + Reference+" and student=" + student+
						                                  " and term="+Term+" and exam="+Exams[e].Reference+" and serial="+Exams[e].Serial,App.TransName); 
						if(stage != "")
						{
						   Degrees.Add(double.Parse(stage));  
						   Exams[e].Degree = double.Parse(stage);
						}
						else 
						{
							Degrees.Add(0); 
						    Exams[e].Degree = 0;
						}
					}
					else
					{double dv = 0;
						for(int i=1;i<=Sections;i++)
						{
							string stage = DataAccess.ExecVal("select degree from degrees where subject=" + Reference+" and student=" + student+
						                                  " and term="+Term+" and exam="+Exams[e].Reference+" and serial="+Exams[e].Serial+" and secd="+i,App.TransName); 
						    // A zero or missing section score adds 0 but still counts in the
						    // divisor: sections 10, 0, 8 average 6.
						    if(stage != "0" & stage != "")
						    {
						       Exams[e].Degrees.Add(double.Parse(stage));  
						       dv += double.Parse(stage);
						    }
						    else 
							{
							   Exams[e].Degrees.Add(0);  
							}
						}
						int zz=Sections;
						Exams[e].Degree = dv/zz;
					    Degrees.Add(dv/zz);  
					}
				}
				else 
					{
						Degrees.Add(0); 
						Exams[e].Degree = 0;
					}
			}
			
			Degree = 0;
			for(int e = 0;e<Exams.Count;e++)
			{
				double val = 0;
				if(Exams[e].Reference == exam || exam == "")
				{
				   val = Degrees[e];
			       // A Per of 0 leaves the raw score unweighted.
			       if(Exams[e].Per != 0) val = val*Exams[e].Per;
				}
			   Degree += val; 
			}
			
			// Example: exam maxima 40 and 60, Per 1, scores 30 and 45, subject Max 50: (75*50)/100
			// = 37.5.
			Degree = ExMax != 0 ? (Degree * Max)/ExMax : 0;
		}
	}
}
