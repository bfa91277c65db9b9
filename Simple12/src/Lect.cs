/*
 * Pairs subject and teacher codes with their descriptions, shown as the two descriptions on
 * separate lines.
 */
using System.Windows.Forms;

using QuaneNix;


namespace Simple12
{
	public class Lect
	{ 
		public string Subject; 
		public string Teacher; 
		public string Sdesc; 
		public string Tdesc; 
		
		public override string ToString()
		{
			return Sdesc +"\r\n" + Tdesc;
		}
	}
}
