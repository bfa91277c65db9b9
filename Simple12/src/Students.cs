/*
 * Builds a text summary of one date's calendar entries and scheduled term exams, looking up each
 * code's description in the school database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public class Students
	{
		public static string Calender(DateTime dt)
		{
			string  ret = "";
			// First part: each calendar row becomes certificate and semester names plus the
			// entry's own description.
			List<List<string>> codes = DataAccess.ExecQuary("select certificate,semister,description from calender where edate="+ App.PrepDate(dt),App.TransName); 
			// Rows from index 1 are used; index 0 is skipped.
			for(int i=1;i<codes.Count;i++)
			{
				string des = DataAccess.ExecVal("select description from certificates where reference="+codes[i][0],App.SchoolName);
				des += " "+DataAccess.ExecVal("select description from semisters where certificate="+codes[i][0]+" and reference="+codes[i][1],App.SchoolName);
		        ret += des+" "+codes[i][2]+"\n\r"; 
			}
			
			// Second part: each exam scheduled that day is listed by certificate, semester, exam
			// and subject names, one line each.
			codes = DataAccess.ExecQuary("select certificate,semister,exam,subject from termexams where exdate="+ App.PrepDate(dt),App.TransName);  
			for(int i=1;i<codes.Count;i++)
			{
				string des = DataAccess.ExecVal("select description from certificates where reference="+codes[i][0],App.SchoolName);
				des += " "+DataAccess.ExecVal("select description from semisters where certificate="+codes[i][0]+" and reference="+codes[i][1],App.SchoolName);
				des += " "+DataAccess.ExecVal("select description from exams where reference="+codes[i][2],App.SchoolName);
				des += " "+DataAccess.ExecVal("select description from subjects where reference="+codes[i][3],App.SchoolName); 
		        ret += des+"\n\r"; 
			}
			return ret;
		}
	}
}
