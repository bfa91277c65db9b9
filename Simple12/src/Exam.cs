/*
 * Holds one exam's limits, weight and scores, parsed from text columns.
 */
using System.Collections.Generic;


namespace Simple12
{
	public class Exam
	{
		public string Reference;
		public string Name;
		public double Per;
		public double Max;
		public double Min;
		public double Degree;
		public string Serial;
		
		public List<double> Degrees;
		
		public Exam(string reference,string serial, string name, string max,string min,string per)
		{
			Degrees = new List<double>();
			Reference = reference;
			Name = name;
			Max = double.Parse(max);
			Min = double.Parse(min);
			Serial = serial;
			// Per becomes a fraction of Max: per "20", max "40" gives 0.5; empty per means weight
			// 1.
			if(per != "") Per = double.Parse(per)/Max;
			else Per = 1;
		}
	}
}
