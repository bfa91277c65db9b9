/*
 * Sends SQL text to a remote HTTP endpoint and parses the replies with a small hand-written JSON
 * reader. ExecQuary, Exec and ExecVal each build a request with getJs, post it through ExecRemote,
 * and then either return the raw reply or wrap it in a Json tree. While a request runs, ExecRemote
 * shows a conn form. Json splits text into a tree of key/value nodes that can be read, changed and
 * written back with ToString. The image helpers and the date and text converters stand on their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using QuaneNix;
using System.Net;
using System.Text;
using System.Drawing;

namespace Simple12
{
	public class Ket
	{
        /// <summary>
        /// Target of every request; ExecRemote passes it through DataAccess.Route before creating
        /// the request.
        /// </summary>
        public static string url = "https://service.example/refutil.aspx";
		
		public static Json ExecQuary(string sql,string db)
		{
			var totalrequest = getJs("ExecQuary",db,sql);
			string resp = ExecRemote(totalrequest);
			return new Json(resp);
		}
		public static string Exec(string sql,string db)
		{
			var totalrequest = getJs("Exec",db,sql);
			string resp = ExecRemote(totalrequest);
			return resp;
    	}
		public static string ExecVal(string sql,string db)
		{
			string totalrequest = getJs("ExecVal",db,sql);
			// Only the top-level "Val" key is read; a reply without it yields "".
			string resp = new Json(ExecRemote(totalrequest)).getValue("Val");
			return resp;
    	}
		public static void saveImage(string fname,string base64String)
		{
			// Any decoding or writing failure inside the try is swallowed, so a bad image leaves
			// no file and raises no error.
			byte[] imageBytes = Convert.FromBase64String(base64String);
			using (var ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
			{
			try
			{
				Image image = Image.FromStream(ms, true);
				System.IO.File.WriteAllBytes(fname,ImageToByteArray(image));
			}
			catch(Exception ){}			
			}
		}
		public static byte[] Base64ToImage(string base64String)
		{
			byte[] imageBytes = Convert.FromBase64String(base64String);
			using (var ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
			{
				Image image = Image.FromStream(ms, true);
				return ImageToByteArray(image);
			}
		}
		public static byte[] ImageToByteArray(Image imageIn)
		{
			using (var ms = new MemoryStream())
			{
				// Saving in RawFormat re-encodes in the format the bytes were decoded from.
				imageIn.Save(ms,imageIn.RawFormat);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Swaps the first two slash-separated parts and drops everything after the first space,
		/// e.g. "a/b/c 10:00" becomes "b/a/c"; input with fewer than three parts throws.
		/// </summary>
		public static string convertDate(string date)
		{
			date = date.Split(' ')[0];
			string[] sp = date.Split('/');
			string res = sp[1]+"/"+sp[0]+"/"+sp[2];
			return res;
		}
		public static string ExecRemote(string all)
		{
			int i=0;
			conn cs = null;
			// Wraps the payload as the value of one fixed outer key before it is escaped.
			all = "{\"1#2$$3@@@_\":"+all+"}";
			cs = new conn();
			// The conn form is shown, and DoEvents pumps messages so it paints before the call
			// blocks; it is closed at the end on both success and failure.
			cs.Show();	
			cs.label1.Refresh();
			Application.DoEvents();

			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(DataAccess.Route(url));
			string resp="";
			req.Credentials = CredentialCache.DefaultCredentials;
			req.KeepAlive = false;
			req.Timeout = -1;
			req.ProtocolVersion = System.Net.HttpVersion.Version10;
			req.Method = "Post";
			req.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
			try
			{
				all = Escape(all);
				// After escaping, every character is ASCII, so the character count equals the
				// UTF-8 byte count written below.
				req.ContentLength=all.Length;
				Application.DoEvents();
				byte[] bytes;
				try
				{
					bytes = Encoding.UTF8.GetBytes(all);
					using (Stream st = req.GetRequestStream()) 
					{
						st.Write(bytes, 0, bytes.Length);
					}
				}
				catch(Exception ex)
				{
					if(i==0)
						MessageBox.Show(ex.Message);
				}
				// If writing the body failed, the message has already been shown, and GetResponse
				// is still attempted; a WebException then leaves resp as "".
				HttpWebResponse res = (HttpWebResponse)req.GetResponse();
				Stream dataStream = res.GetResponseStream();
				StreamReader reader = new StreamReader(dataStream,Encoding.UTF8);
				resp = reader.ReadToEnd(); 
				reader.Close();
				dataStream.Close();
				res.Close();
			}
			catch(WebException ex)
			{
				if(i==0)
					MessageBox.Show(ex.Message);
			}
			cs.Close();
			return resp;
		}
		public static string Escape(string all)
		{
			string all2 = "";
			// Escapes in chunks of at most 30000 characters; 65000 characters are escaped as
			// 30000, 30000 and 5000 and joined.
			if(all.Length>30000)
			{
				while(all.Length>30000)
				{
					string ss = all.Substring(0,30000);
					all = all.Substring(30000);
					all2 += Uri.EscapeUriString(ss);
				}
				if(all.Length>0)
					all2 += Uri.EscapeUriString(all); 
			}
			else 
				all2 = Uri.EscapeUriString(all);
			return all2;
		}
		public static string getJs(string process,string db,string sql)
		{
			// Values are inserted without escaping, e.g. ("Exec","d","x") gives
			// {"process":"Exec","database":"d","sql":"x"}.
			return "{\"process\":\""+process+"\",\"database\":\""+db+"\",\"sql\":\""+sql+"\"}";
		}
		public static string fromJson(string cfgtxt)
		{
			// Swaps JSON punctuation for other characters; toJson reverses it, which gives the
			// original back only if the text had no ^ [ ] ! | before.
			cfgtxt = cfgtxt.Replace("\"","^");
			cfgtxt = cfgtxt.Replace("{","[");
			cfgtxt = cfgtxt.Replace("}","]");
			cfgtxt = cfgtxt.Replace(":","!");
			cfgtxt = cfgtxt.Replace(",","|");
			return cfgtxt;
		}
		public static string toJson(string cfgtxt)
		{
			cfgtxt = cfgtxt.Replace("^","\"");
			cfgtxt = cfgtxt.Replace("[","{");
			cfgtxt = cfgtxt.Replace("]","}");
			cfgtxt = cfgtxt.Replace("!",":");
			cfgtxt = cfgtxt.Replace("|",",");
			return cfgtxt;
		}
	}
	public class Json
	{
        public Json Parent;
        public string Key="";
        public string Value="";
        public List<Json> Childs;
		public Json(string all)
		{
			all = all.Trim();
			Childs = new List<Json>();
			if(all.StartsWith("{"))
				AddChilds(all);
			else
			{
				// Splits at the first colon; quotes are removed from both Key and Value, and a
				// value starting with "{" also gets children.
				int ind = all.IndexOf(":");
				if(ind!=-1)
				{
					Key = all.Substring(0,ind).Replace("\"","");
					string all1 = all.Substring(ind+1).Trim();
					Value = all1.Replace("\"","");
					if(all1.StartsWith("{"))
						AddChilds(all1);
				}
				else 
					Value = all;
			}
		}
		public void AddChilds(string all)
		{
			all = all.Trim();
			if(all.StartsWith("{"))
			{  
				all = all.Substring(1);
				if(all.EndsWith("}")) 
					all = all.Substring(0,all.Length-1);
				// yes toggles inside quotes, and yes1 and yes2 count brace and bracket depth; a
				// comma splits only when all three are zero.
				int i=0;  int yes=0; int yes1 = 0;  int yes2 = 0;
				while (i<all.Length)
				{
					if(all.Substring(i,1)=="\"")
					{
						if(yes==0) yes=1;
						else yes=0;
					}
					if(all.Substring(i,1)=="[") yes2++;
					if(all.Substring(i,1)=="]") yes2--;
					if(all.Substring(i,1)=="{") yes1++;
					if(all.Substring(i,1)=="}") yes1--;
					if(all.Substring(i,1)==",")
					{
						if(yes1==0 & yes==0 & yes2==0)
						{
							string all2 = all.Substring(0,i);
							all = all.Substring(i+1);
							Childs.Add(new Json(all2));
							// The scan restarts on the shortened remainder, so
							// "a":"1","b":{"c":"2"} gives child a and child b, which has its own
							// child c.
							i=-1;
						}
					}
					i++;
				}  
				if(all!="") Childs.Add(new Json(all));
			}
			else 
			{
				int ind = all.IndexOf(":"); 
				if(ind!=-1)
				{
					// On this path Key keeps its quotes, unlike in the constructor.
					Key = all.Substring(0,ind);
					string all1 = all.Substring(ind+1);
					Value = all1;
					if(all1.StartsWith("{"))
						AddChilds(all1);
				}
				else 
					Value = all; 
			}
	 	}
		public void setValue(string key,string val)
		{
			// Searches only this node and its direct children; a key not found is appended as a
			// new leaf.
			if(Key==key)
				Value = val;
			else
			{                                               
				int found = 0; 
				for(int i=0;i<Childs.Count;i++)
				{
					if(Childs[i].Key==key)
					{
						Childs[i].Value = val;
						found = 1;
						break;
					}
				}
				if(found==0)
				{
					Json jn = new Json("");
					jn.Key= key;
					jn.Value = val;
					Childs.Add(jn);
				}
			}
		}
		public void setValue(string parent,string key,string val)
		{
			// Does nothing when no direct child has the parent key.
			for(int i=0;i<Childs.Count;i++)
			{
				if(Childs[i].Key==parent)
				{
					Childs[i].setValue(key,val);
					return;
				}
			}
		}
		public string getValue(string key)
		{
			string val="";
			if(Key==key)
				return Value;
			else
			{
			   for(int i=0;i<Childs.Count;i++)
			   {
					if(Childs[i].Key==key)
						return Childs[i].Value;
				}
				return val;
			}
		}
		public Json getChild(string key)
		{
			Json val=null;
			// No break, so the last child with a matching key wins; null if none matches.
			for(int i=0;i<Childs.Count;i++)
			{
				if(Childs[i].Key==key)
					val = Childs[i];
			}
			return val;
		}
		public override string ToString()
		{
		  	string all = "";
			// A leaf without a key renders as "", and leaf values are always written quoted.
			if(Childs.Count==0)
			{
				if(Key!="")
				{
					all = "\""+Key+"\":\""+Value+"\"";
				}
			}
			else
			{
				if(Key!="") all = "\""+Key+"\":"; 
				all += "{";
				for(int i=0;i<Childs.Count;i++)
				{
					all += Childs[i].ToString(); 
					if(i<Childs.Count-1) 
						all += ",";
				}
				all += "}";
			}
			return all;
		}
	}
}
