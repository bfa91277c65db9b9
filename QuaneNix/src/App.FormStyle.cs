/*
 * Static helpers shared by the application's forms: loading picture blobs by key from Access or
 * SQL Server, counting days between dates, saving and reading nested string lists as delimited
 * text, building SQL date literals and date filters, filling combo boxes, keeping certificate text
 * files and a status row keyed by the processor id, and restyling forms. The database helpers
 * choose their provider from DataAccess.DbType (or sDbType), and SecEnable switches DbType while
 * it runs. Form setup goes through Rtl, which mirrors the layout when RtlFlag is 1 and then calls
 * LoadConfig. LoadConfig translates captions, keeps alternate labels in Tag and hooks FlipTip so
 * hovering swaps the two. Reposition scales child positions and widths to Mwidth.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace QuaneNix
{
    public partial class App
    {
        /// <summary>
        /// Looks up the picture column of Table where Field equals Value and shows it as p's
        /// background image. When term is null or empty the key is parsed as an invariant-culture
        /// decimal, so "12.5" gives 12.5 and "1,000" gives 1000; otherwise the raw string is bound
        /// and a null Value becomes "". Table and Field are concatenated into the SQL text, while
        /// the key is bound as a parameter. The blob passes through test.jpg in the startup folder,
        /// and each call overwrites that file.
        /// </summary>
        public static void ReadImage(string DbName, string Table, string Field, string Value, Control p,string term)
        {
            try
            {
                // The background is cleared first, so a missing row, an empty picture, an
                // unhandled DbType or an exception anywhere below leaves the control with no
                // background rather than the previous image.
                p.BackgroundImage = null;
                string fileName = System.Windows.Forms.Application.StartupPath + @"\test.jpg";
                object keyValue;
                if (string.IsNullOrEmpty(term))
                    keyValue = decimal.Parse(Value, NumberStyles.Number, CultureInfo.InvariantCulture);
                else
                    keyValue = Value ?? "";
                // Only "Access" and "SqlServer" have cases; any other DbType value, such as
                // "AccessRemote", skips the lookup and leaves the background cleared.
                switch (DataAccess.DbType)
                {
                    case "Access":                       
                        OleDbConnection connectionx = new OleDbConnection();
                        connectionx.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        connectionx.Open();
                        // OleDb binds parameters by position, so the single ? takes the one
                        // parameter added below regardless of its name.
                        string commandStringx = "select picture from " + Table +  " where "+  Field + "=?";
                        OleDbCommand commandx = new OleDbCommand(commandStringx, connectionx);
                        commandx.Parameters.AddWithValue("@value", keyValue);
                        OleDbDataReader readerx = commandx.ExecuteReader();
                        if (readerx.Read())
                        {
                            // A database NULL reads back as DBNull, whose ToString() is empty, so
                            // rows without a picture skip the load.
                            if (readerx[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] MyData;
                                    MyData = null;
                                    // GetBytes with a null buffer returns the field's total length
                                    // without copying. That length sizes the array, and the second
                                    // call fills it from offset 0.
                                    MyData = new byte[readerx.GetBytes(0, 0, MyData, 0, Int32.MaxValue)];
                                    readerx.GetBytes(0, 0, MyData, 0, MyData.Length);
                                    FileStream fs;
                                    fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                                    fs.Write(MyData, 0, MyData.Length);
                                    fs.Close();
                                    // The temporary PictureBox loads the file written just above,
                                    // so the stream must be closed before Load runs; its Image is
                                    // then handed to p.
                                    PictureBox pb = new PictureBox();
                                    pb.Load(fileName);
                                    // Only this branch sets Stretch; the SQL Server branch keeps
                                    // whatever BackgroundImageLayout p already has.
                                    p.BackgroundImageLayout = ImageLayout.Stretch;
                                    p.BackgroundImage = pb.Image;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        readerx.Close();
                        connectionx.Close();
                        break;
                    case "SqlServer":
                        SqlConnection connection = new SqlConnection();
                        connection.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        connection.Open();
                        // Same query as the Access branch, but with a named @value parameter that
                        // SqlClient matches by name.
                        string commandString = "select picture from " + Table + " where " + Field + "=@value";
                        SqlCommand command = new SqlCommand(commandString, connection);
                        command.Parameters.AddWithValue("@value", keyValue);
                        SqlDataReader reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (reader[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] MyData;
                                    MyData = null;
                                    MyData = new byte[reader.GetBytes(0, 0, MyData, 0, Int32.MaxValue)];
                                    reader.GetBytes(0, 0, MyData, 0, MyData.Length);
                                    FileStream fs;
                                    fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                                    fs.Write(MyData, 0, MyData.Length);
                                    fs.Close();
                                    PictureBox pb = new PictureBox();
                                    pb.Load(fileName);
                                    p.BackgroundImage = pb.Image;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        reader.Close();
                        connection.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the picture bytes from the fixed pictures table in the "pictures" database,
        /// matched on reference. The result is null when Value does not parse, no row matches, the
        /// column is NULL, DbType is neither "Access" nor "SqlServer", or any exception is raised.
        /// </summary>
        public static byte[] ReadImageArray(string Value)
        {
            byte[] MyData = null;
            try
            {               
                // A null or non-numeric Value makes Parse throw; the outer catch then returns the
                // still-null MyData.
                decimal reference = decimal.Parse(Value, NumberStyles.Number, CultureInfo.InvariantCulture);
                switch (DataAccess.DbType)
                {
                    case "Access":                       
                        OleDbConnection connectionx = new OleDbConnection();
                        connectionx.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        connectionx.Open();
                        string commandStringx = "select picture from pictures where reference=?";
                        OleDbCommand commandx = new OleDbCommand(commandStringx, connectionx);
                        commandx.Parameters.AddWithValue("@reference", reference);
                        OleDbDataReader readerx = commandx.ExecuteReader();
                        if (readerx.Read())
                        {
                            if (readerx[0].ToString() != "")
                            {
                                try
                                {
                                    // MyData is still null at this point, so this GetBytes call
                                    // only reports the length used to size the array.
                                    MyData = new byte[readerx.GetBytes(0, 0, MyData, 0, Int32.MaxValue)];
                                    readerx.GetBytes(0, 0, MyData, 0, MyData.Length);
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        readerx.Close();
                        connectionx.Close();
                        break;
                    case "SqlServer":
                        SqlConnection connection = new SqlConnection();
                        connection.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        connection.Open();
                        string commandString = "select picture from pictures where reference=@reference";
                        SqlCommand command = new SqlCommand(commandString, connection);
                        command.Parameters.AddWithValue("@reference", reference);
                        SqlDataReader reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (reader[0].ToString() != "")
                            {
                                try
                                {
                                    MyData = new byte[reader.GetBytes(0, 0, MyData, 0, Int32.MaxValue)];
                                    reader.GetBytes(0, 0, MyData, 0, MyData.Length);
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        reader.Close();
                        connection.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
            }
            // A row found with a NULL picture returns null, the same as no row at all.
            return MyData;
        }
        /// <summary>
        /// Counts days by stepping the earlier date forward one day at a time until it reaches the
        /// later date's month and day, then subtracts one. For example, from day 1 to day 5 of the
        /// same month takes 4 steps and returns 3, and equal dates return -1. Only year, month and
        /// day are compared, never the time of day.
        /// </summary>
        public static int DateDiff(DateTime sd, DateTime ed)
        {
            int Diff = 0; int Sign = 0;
            // Sign becomes 1 only when sd is in a later year, or in a later month of the same
            // year. A later day in the same month leaves Sign at 0: sd on day 5 and ed on day 1 of
            // one month break out at once and return -1.
            if (sd.Year>ed.Year) Sign=1;
            if (sd.Year == ed.Year & sd.Month > ed.Month) Sign=1;
            if (Sign == 0)
            {
                while (sd.Year<=ed.Year)
                {
                    if (sd.Year == ed.Year & sd.Month > ed.Month)
                    {
                        break;
                    }
                    if (sd.Year == ed.Year & sd.Month == ed.Month & sd.Day >= ed.Day)
                    {
                        break;
                    }
                    Diff++;
                    sd = sd.AddDays(1);
                }
            }
            else
            {
                // Mirror of the loop above, with ed stepped toward sd. The count is negated and
                // then one more is subtracted: ed on the 31st and sd on the 3rd of the next month
                // take 3 steps, become -3 and return -4.
                while (ed.Year <= sd.Year)
                {
                    if (sd.Year == ed.Year & ed.Month > sd.Month)
                    {
                        break;
                    }
                    if (sd.Year == ed.Year & sd.Month == ed.Month & ed.Day >= sd.Day)
                    {
                        break;
                    }
                    Diff++;
                    ed = ed.AddDays(1);
                }
                Diff = Diff *-1;
            }
            return Diff - 1;
        }
        /// <summary>
        /// Writes lst as one string: values inside an inner list are joined by ":", inner lists are
        /// joined by ";", and there is no trailing separator. For example, [["a","b"],["c"]]
        /// becomes "a:b;c". Values must not contain ":" or ";" to read back unchanged through
        /// ReadList, and the file is overwritten each time.
        /// </summary>
        public static void SaveList(List<List<string>> lst, string Fname)
        {
            string recs = "";
            for (int i = 0; i < lst.Count; i++)
            {
                for (int j = 0; j < lst[i].Count; j++)
                {
                    recs = recs + lst[i][j];
                    if (lst[i].Count - 1 > j) recs = recs + ":";
                }
                if (lst.Count - 1 > i) recs = recs + ";";
            }
            File.WriteAllText(Fname,recs);
        }
        /// <summary>
        /// Reverses SaveList by splitting on ";" and then on ":", so "a:b;c" gives
        /// [["a","b"],["c"]]. Splitting an empty string returns one empty element, so a saved empty
        /// list reads back as [[""]].
        /// </summary>
        public static List<List<string>> ReadList(string Fname)
        {
            
            List<List<string>> lst = new List<List<string>>();
            string Lst = File.ReadAllText(Fname);
            string[] MLst = Lst.Split(char.Parse(";"));
            for (int i=0;i<MLst.Length;i++)
            {
                string[] MList = MLst[i].Split(char.Parse(":"));
                List<string> mlst = new List<string>();
                for (int j = 0; j < MList.Length; j++)
                {
                    mlst.Add(MList[j]);
                }
                lst.Add(mlst);
            }
            return lst;
        }
        /// <summary>
        /// Only an exactly empty Text becomes "0"; whitespace or any other text is left as it is.
        /// </summary>
        public static void CheckNull(Control Crtl)
        {
            if (Crtl.Text == "") Crtl.Text = "0";
        }
        /// <summary>
        /// Maps a serial to a fixed number through the table below. Several serials share a number,
        /// and any serial without a case, such as 0 or 26, returns 0.
        /// </summary>
        public static int GetSysId(int Serial)
        {
            int s = 0;
            switch (Serial)
            {
                case 1:
                    ////GL JVNO
                    s = 1;                    
                    break;
                case 2:
                    ////GL Journal
                    s = 1;
                    break;
                case 3:
                    ////PV
                    s = 8;
                    break;
                case 4:
                    ////IV
                    s = 2;
                    break;
                case 5:
                    ////BR
                    s = 3;
                    break;
                case 6:
                    ////OP;
                    s = 4;
                    break;
                case 7:
                    ////IP
                    s = 4;
                    break;
                case 8:
                    ////IF
                    s = 4;
                    break;
                case 9:
                    ////OC
                    s = 7;
                    break;
                case 10:
                    ////IC
                    s = 7;
                    break;
                case 11:
                    ////BP
                    s = 1;
                    break;
                case 12:
                    ////CP
                    s = 1;
                    break;
                case 13:
                    ////OS
                    s = 6;
                    break;
                case 14:
                    ////BC
                    s = 3;
                    break;
                case 15:
                    ////CC
                    s = 5;
                    break;
                case 16:
                    ////BIV
                    s = 0;
                    break;
                case 17:
                    ////BOV
                    s = 0;
                    break;
                case 18:
                    ////CIV
                    s = 0;
                    break;
                case 19:
                    ////JV
                    s = 3;
                    break;
                case 20:
                    ////DN
                    s = 3;
                    break;
                case 21:
                    ////FF
                    s = 6;
                    break;
                case 22:
                    ////OV
                    s = 3;
                    break;
                case 23:
                    ////FCO
                    s = 5;
                    break;
                case 24:
                    ////FCI
                    s = 5;
                    break;
                case 25:
                    ////OVO
                    s = 5;
                    break;
                case 27:
                    ////RF
                    s = 6;
                    break;
                case 33:
                    ////SP
                    s = 10;
                    break;
                case 51:
                    ////OC
                    s = 7;
                    break;
                case 52:
                    ////BJ
                    s = 1;
                    break;
                case 53:
                    ////BPS
                    s = 23;
                    break;
                case 54:
                    ////AR
                    s = 4;
                    break;
                case 55:
                    ////IA
                    s = 3;
                    break;
                case 56:
                    ////AC
                    s = 5;
                    break;
                case 57:
                    ////BPE
                    s = 23;
                    break;
                case 58:
                    ////RP
                    s = 9;
                    break;
                case 59:
                    ////CN
                    s = 3;
                    break;
                case 60:
                    ////CR
                    s = 3;
                    break;
                case 61:
                    ////BSL
                    s = 123;
                    break;
                case 62:
                    ////RV
                    s = 1;
                    break;
                case 63:
                    ////BSD
                    s = 1;
                    break;
                case 64:
                    ////CIS
                    s = 4;
                    break;
                case 65:
                    ////INVZ
                    s = 1;
                    break;
                case 68:
                    ////RMV
                    s = 6;
                    break;
                case 69:
                    ////PMV
                    s = 6;
                    break;
                case 70:
                    ////SMV
                    s = 6;
                    break;
                case 72:
                    ////BPSS
                    s = 9;
                    break;
                case 73:
                    ////BPSC
                    s = 9;
                    break;
                case 74:
                    ////BSS
                    s = 4;
                    break;
                case 75:
                    ////BDJ
                    s = 1;
                    break;
                case 76:
                    ////BCDJ
                    s = 6;
                    break;
                case 77:
                    ////COI
                    s = 3;
                    break;
                case 80:
                    ////CD
                    s = 6;
                    break;
                case 82:
                    ////WO
                    s = 9;
                    break;
                case 83:
                    ////BWO
                    s = 4;
                    break;
                case 84:
                    ////CBTI
                    s = 2;
                    break;
                case 85:
                    ////CBTI
                    s = 2;
                    break;
                case 86:
                    ////VPV
                    s = 9;
                    break;
                case 87:
                    ////VO
                    s = 7;
                    break;
                case 88:
                    ////VOO
                    s = 10;
                    break;
                case 96:
                    ////PF
                    s = 69;
                    break;
                case 101:
                    ////BOSL
                    s = 123;
                    break;
                case 102:
                    ////OSO
                    s = 23;
                    break;
                case 103:
                    ////BROP
                    s = 1;
                    break;
                case 104:
                    ////OSISL
                    s = 23;
                    break;
                case 105:
                    ////ISIOP
                    s = 3;
                    break;
                case 106:
                    ////IIOP
                    s = 4;
                    break;
                case 107:
                    ////OOIP
                    s = 4;
                    break;
                case 108:
                    ////BOQ
                    s = 11;
                    break;
                case 109:
                    ////OORN
                    s = 5;
                    break;
                case 110:
                    ////BCINVZN
                    s = 1;
                    break;
                case 111:
                    ////CCINVZN
                    s = 1;
                    break;
                case 112:
                    ////BCINVO
                    s = 34;
                    break;
                case 113:
                    ////CCINVO
                    s = 34;
                    break;
                case 114:
                    ////ICIS
                    s = 5;
                    break;
                case 115:
                    ////OCR
                    s = 5;
                    break;
                case 116:
                    ////CBTO
                    s = 3;
                    break;
                case 117:
                    ////BCBRN
                    s = 6;
                    break;
                case 118:
                    ////GOSC
                    s = 5;
                    break;
                case 119:
                    ////OS2S
                    s = 6;
                    break;
                case 120:
                    ////BRSSC
                    s = 9;
                    break;
                case 121:
                    ////CRSSC
                    s = 9;
                    break;
                case 122:
                    ////PRIO
                    s = 7;
                    break;
                case 123:
                    ////OSL
                    s = 123;
                    break;
                case 125:
                    ////BCS
                    s = 6;
                    break;
                case 126:
                    ////BCPO
                    s = 3;
                    break;
                case 127:
                    ////CDEL
                    s = 6;
                    break;
                case 128:
                    ////POL
                    s = 7;
                    break;
                case 129:
                    ////BCBP
                    s = 3;
                    break;
                case 130:
                    ////SOL
                    s = 7;
                    break;
                case 131:
                    ////SOL
                    s = 7;
                    break;
                case 132:
                    ////SOL
                    s = 7;
                    break;
                case 133:
                    ////GREC
                    s = 4;
                    break;
                case 134:
                    ////BEX
                    s = 5;
                    break;
                case 135:
                    ////PVSL
                    s = 8;
                    break;
                case 136:
                    ////VSP
                    s = 10;
                    break;
                case 137:
                    ////REC
                    s = 7;
                    break;
                case 138:
                    ////CBTE
                    s = 2;
                    break;
                case 140:
                    ////OPI
                    s = 8;
                    break;
                case 141:
                    ////ISO
                    s = 5;
                    break;
                case 145:
                    ////OMMI
                    s = 5;
                    break;
                case 146:
                    ////VO
                    s = 9;
                    break;
                case 147:
                    ////POS
                    s = 23;
                    break;
                case 148:
                    ////IPI
                    s = 4;
                    break;
                case 149:
                    ////CCO
                    s = 3;
                    break;
                case 150:
                    ////BCINVO-1
                    s = 1;
                    break;

            }
            return s;
        }
        /// <summary>
        /// Returns the position of the first entry whose text before its first ":" equals Name; an
        /// entry with no ":" is compared whole. With ["A:x","B:y"], "B" gives 1.
        /// </summary>
        public static int GetIndex(string Name, List<string> lst)
        {
            int i = 0;
            for (i=0;i<lst.Count;i++)
            {
                string Item = lst[i]; string Code;
                Code = Item.Split(char.Parse(":"))[0];
                if(Code==Name)
                {
                    break;
                }
            }
            // When nothing matches, the loop ends with i equal to Count and 0 is returned, the
            // same result as a match on the first entry; an empty list also gives 0.
            if (i == lst.Count) i = 0;
            return i;
        }

        /// <summary>
        /// Builds a quoted month-and-day literal with no year, padding each part to two digits, so
        /// the 5th of March gives '0305'. Because both parts have fixed width, these strings sort
        /// in calendar order within a year.
        /// </summary>
        public static string PrepStd(DateTime dd)
        {           
            string mm =dd.Month.ToString();
            if (mm.Length == 1) mm = "0" + mm;
            string dz = dd.Day.ToString();
            if (dz.Length == 1) dz = "0"+dz;
            return "'" + mm + dz +"'";

        }        

        /// <summary>
        /// When Std is 1 the range is tested on the std column as MMDD strings, so the years of
        /// Sdate and Edate play no part. A range crossing a year end, such as '1201' to '0131',
        /// matches nothing. Otherwise the date column is compared with PrepDate literals for the
        /// current database. Both bounds are inclusive, and the result begins with a space.
        /// </summary>
        public static string PrepGdate(DateTime Sdate, DateTime Edate)
        {
            string ss = "";
            if (Std == 1)
                ss = " std>=" + PrepStd(Sdate) + " and std<=" + PrepStd(Edate); else
                ss = " date>=" + PrepDate(Sdate) + " and date<=" + PrepDate(Edate);


            return ss;
        }
        /// <summary>
        /// Single-bound form of PrepGdate: Sign is placed verbatim between the column and the
        /// literal, so "&gt;=" gives " date&gt;=" followed by the literal, or " std&gt;='0305'"
        /// when Std is 1.
        /// </summary>
        public static string PrepGdates(DateTime Sdate,string Sign)
        {
            string ss = "";
            if (Std == 1)
                ss = " std" + Sign + PrepStd(Sdate); else
                ss = " date" + Sign + PrepDate(Sdate);


            return ss;
        }
        /// <summary>
        /// Formats dd as a SQL date literal for the database type in use: DbType when
        /// DataAccess.CurrentAccess is 0, otherwise sDbType. Access uses #month/day/year#,
        /// AccessRemote uses #day/month/year#, SqlServer uses 'month/day/year', and ODBC and Oracle
        /// use 'day/month/year'. Parts are not zero-padded and no time is included. An unlisted
        /// type returns an empty string.
        /// </summary>
        public static string PrepDate(DateTime dd)
        {
            string cmd="";
            if (DataAccess.CurrentAccess == 0)
            {
                if (DataAccess.DbType == "Access") cmd="#" +dd.Month.ToString()+"/"+dd.Day.ToString()+"/"+dd.Year.ToString()+"#";
                if (DataAccess.DbType == "AccessRemote") cmd = "#" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "#";
                if (DataAccess.DbType == "SqlServer") cmd = "'" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "'";
                if (DataAccess.DbType == "ODBC") cmd = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                if (DataAccess.DbType == "Oracle") cmd = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
            }
            else

            {
                if (DataAccess.sDbType == "Access") cmd = "#" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "#";
                if (DataAccess.sDbType == "AccessRemote") cmd = "#" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "#";
                if (DataAccess.sDbType == "SqlServer") cmd = "'" + dd.Month.ToString() + "/" + dd.Day.ToString() + "/" + dd.Year.ToString() + "'";
                if (DataAccess.sDbType == "ODBC") cmd = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
                if (DataAccess.sDbType == "Oracle") cmd = "'" + dd.Day.ToString() + "/" + dd.Month.ToString() + "/" + dd.Year.ToString() + "'";
            }
            return cmd;
        }
        /// <summary>
        /// Adds one Item per row of the itemtypes query, passing ref as the first two arguments and
        /// descx as the third. Existing combo entries are kept.
        /// </summary>
        public static void FillClassItems(ComboBox comb)
        {
            List<List<string>> lst = DataAccess.ExecQuary("select ref,descx from itemtypes", UserName);
            // The loop starts at index 1, so the first row ExecQuary returns is never added.
            for (int i = 1; i < lst.Count; i++)
            {
                Item item = new Item(lst[i][0],lst[i][0],lst[i][1]);
                comb.Items.Add(item);
            }             
        }
        /// <summary>
        /// Lists the type-0 enterprise rows whose code starts with DataItem.GetTypeCode(type),
        /// ordered by code, leaving out the row whose code is exactly "0001". Each Item starts with
        /// Total, Qty and Price set to "0" and carries type. As in FillClassItems, result row 0 is
        /// skipped.
        /// </summary>
        public static List<Item> GetItemGroups(string type)
        {
            string xtype = "0001";
            List<Item> lst=new List<Item>();
            List<List<string>> lsgs = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '" + DataItem.GetTypeCode(type) + "%' order by code", DataName);
            for (int i = 1; i < lsgs.Count; i++)
            {
                if (lsgs[i][0] != xtype)
                {
                    Item item = new Item(lsgs[i][0], lsgs[i][0], lsgs[i][1]);
                    item.Total = "0";
                    item.Qty = "0";
                    item.Price = "0";
                    item.Type = type;
                    lst.Add(item);
                }
            }
            return lst;
        }
        /// <summary>
        /// Appends six fixed entries to comb. Lang 0 selects the Arabic captions and any other
        /// value the English ones, with the same two codes per entry in the same order, so a
        /// selected index maps to the same codes in either language.
        /// </summary>
        public static  void FillBroItems(ComboBox comb)
        {
            List<Item> lst = new List<Item>();
            Item item;
            if (Lang == 0)
            {                
                    item = new Item("02", "00010002", "أصناف");
                    comb.Items.Add(item);
                    item = new Item("04", "00010003", "موردين");
                    comb.Items.Add(item);
                    item = new Item("05", "00010004", "عملاء");
                    comb.Items.Add(item);
                    item = new Item("06", "00010005", "بنوك");
                    comb.Items.Add(item);
                    item = new Item("07", "00010006", "بنود صرف");
                    comb.Items.Add(item);
                    item = new Item("15", "00010009", "الحسابات");
                    comb.Items.Add(item);                                
            }
            else
            {
                 item = new Item("02", "00010002", "Products");
                 comb.Items.Add(item);
                 item = new Item("04", "00010003", "Suppliers");
                 comb.Items.Add(item);
                 item = new Item("05", "00010004", "Customers");
                 comb.Items.Add(item);
                 item = new Item("06", "00010005", "Banks");
                 comb.Items.Add(item);
                 item = new Item("07", "00010006", "Expenses");
                 comb.Items.Add(item);
                 item = new Item("15", "00010009", "Ledger Accounts");
                 comb.Items.Add(item); 
            }
        }
        /// <summary>
        /// Prepends the current P pair (Type 0) or S pair (any other Type) as "guid:num!" to
        /// acccertificate.txt, resolved against the working directory, so entries build up newest
        /// first; a missing file is simply created. It then stores Type as the status of the
        /// enterprise row whose profile is the processor id.
        /// </summary>
        public  static  void SecEnable(int Type)
        {
            string Fname = "acccertificate.txt"; string txt = ""; 
            if(File.Exists(Fname))
            {
                txt = File.ReadAllText(Fname);
            }
            
            if(Type==0)
            {
                txt=PCurGuid+":"+PCurNum+"!"+txt;
            }
            else
            {
                txt=SCurGuid+":"+SCurNum+"!"+txt;
            }
            File.WriteAllText(Fname,txt);            

            // DbType is switched to Dbt for the query and the write. The final statement then sets
            // it to "AccessRemote" regardless of its value before the call, and an exception from
            // either query leaves it at Dbt.
            DataAccess.DbType = Dbt;
            // Single quotes in the processor id are doubled so it fits inside the quoted SQL
            // literals below; a null id becomes an empty string.
            string pid = (App.ProcessorId ?? "").Replace("'", "''");
            string v=DataAccess.ExecVal("select descx from enterprise where profile='"+pid+"'",DataName);
            // When ExecVal returns an empty string, a row is inserted with status Type and the id
            // stored in both descx and profile; otherwise only status is updated.
            if(v=="")
            {
                 DataAccess.Exec("insert into enterprise(status,ref,descx,profile) values("+Type+",'1','" + pid + "','" + pid + "')", DataName);
            }
            else
            {
                 DataAccess.Exec("update enterprise set status="+Type+" where profile='" + pid + "'", DataName);
            }
            DataAccess.DbType = "AccessRemote";
        }

        /// <summary>
        /// Type 0 prepends the GP pair as "guid:num!" to allcertificate.txt. Any other Type reads
        /// allcertificate.txt but writes its contents, led by the GS pair, to finalcertificate.txt,
        /// replacing whatever that file held and leaving allcertificate.txt unchanged. Both names
        /// are resolved against the working directory.
        /// </summary>
        public static void GadSecEnable(int Type)
        {
            string Fname = "allcertificate.txt"; string txt = "";
            if (File.Exists(Fname))
            {
                txt =  File.ReadAllText(Fname);
            }

            if (Type == 0)
            {
                txt = GPCurGuid + ":" + GPCurNum + "!" + txt;
            }
            else
            {
                Fname = "finalcertificate.txt";
                txt = GSCurGuid + ":" + GSCurNum + "!" + txt;
            }
            File.WriteAllText(Fname, txt);
        }

        /// <summary>
        /// Rewrites Path\acccertificate.txt, keeping each "!"-separated piece except one whose guid
        /// and number equal both the P pair and the S pair; each kept piece is written back
        /// followed by "!". A missing file is created empty. SecEnable writes the same name
        /// relative to the working directory, so the two reach one file only when that directory is
        /// Path.
        /// </summary>
        public static void SecDisable()
        {
            {
                string Fname = Path + "\\acccertificate.txt";
                string txt = "";
                if (File.Exists(Fname))
                {
                 string t = File.ReadAllText(Fname);

                string[] Num = t.Split(char.Parse("!"));
                for (int i = 0; i < Num.Length; i++)
                {
                    string[] Num1 = Num[i].Split(char.Parse(":"));
                    if(!(Num1[0]==PCurGuid && Num1[1]==PCurNum && Num1[0]==SCurGuid && Num1[1]==SCurNum))
                    {
                        txt = txt + Num[i] + "!";
                    }
                }
                }
                    File.WriteAllText(Fname, txt);
                
            }
        }
        /// <summary>
        /// Scales the horizontal layout of frm's children for a screen width of Mwidth against a
        /// 1000-pixel design: each child's Left and Width are multiplied by Mwidth/1000, and
        /// containers are handled recursively. A Form 1000 pixels wide or narrower is left as it
        /// is. A wider Form that is narrower than Mwidth is widened to Mwidth first. Tops and
        /// heights are not changed.
        /// </summary>
        public static void Reposition(Control frm)
        {

            if (frm is Form & frm.Width <= 1000)
            {
                // Pending window messages are processed before the early return, just as at the
                // end of the scaling path.
                Application.DoEvents();
                return;
            }
            // With Mwidth 1280, wr is 1.28, so a child at Left 100 with Width 50 moves to 128 and
            // becomes 64 wide, since Left + Left*(wr-1) equals Left*wr. Convert.ToInt16 rounds,
            // and the converted values must fit in a short or it throws OverflowException.
            double wr = Convert.ToDouble( Mwidth) / 1000;            
            double hr = Convert.ToDouble(LocalHeight) / 600;
            if (frm is Form & frm.Width < Mwidth)
            {
                frm.Width = Mwidth;
            }
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                frm.Controls[i].Left = frm.Controls[i].Left + Convert.ToInt16(frm.Controls[i].Left*(wr-1));
                frm.Controls[i].Width = Convert.ToInt16(frm.Controls[i].Width * wr);

                // Nested controls are not Forms, so the width test at the top never stops this
                // recursion. Their positions are relative to their container, which was itself
                // scaled by wr, so each level gets the same factor.
                if (frm.Controls[i].Controls.Count > 0) Reposition(frm.Controls[i]);
            }
            Application.DoEvents();
        }
        
        /// <summary>
        /// For a Form, first adds 1-pixel WhiteSmoke panels along the bottom and right edges. When
        /// RtlFlag is 1 it sets every child to RightToLeft and mirrors its Left within the parent,
        /// recursing into children, then gives Buttons and tagged Labels the Arabic font. A Form is
        /// finally passed to LoadConfig whatever RtlFlag is, so one call to Rtl on a form also
        /// applies LoadConfig.
        /// </summary>
        public static void Rtl(Control frm)
        {
            if (frm is Form)
            {
                Panel Ctr1 = new Panel();
                Ctr1.Size = new Size(frm.Width, 1);
                Ctr1.BackColor = Color.WhiteSmoke;
                Ctr1.Location = new Point(1, frm.Height - 1);
                frm.Controls.Add(Ctr1);

                Ctr1 = new Panel();
                Ctr1.Size = new Size(1, frm.Height);
                Ctr1.BackColor = Color.WhiteSmoke;
                Ctr1.Location = new Point(frm.Width - 1, 1);
                frm.Controls.Add(Ctr1);
            }
            
                
            if (RtlFlag == 1)
            {
                frm.SuspendLayout();
                // GetType() equality means only a TreeView itself, not a subclass, gets
                // RightToLeftLayout.
                if (frm.GetType() == typeof(TreeView))
                {
                    TreeView ax = (TreeView)frm;
                    ax.RightToLeftLayout = true;
                }
                for (int i = 0; i < frm.Controls.Count; i++)
                {
                    // A Tag of "111" on the parent stops recursion into its children; on a child
                    // it keeps that child's Left unmirrored. The child's RightToLeft is set either
                    // way.
                    if (frm.Tag == null)
                    {
                        if (frm.Controls.Count > 0) Rtl(frm.Controls[i]);
                    }
                    else
                    {
                        if (frm.Tag.ToString() != "111" & frm.Controls.Count > 0) Rtl(frm.Controls[i]);
                    }
                    try
                    {
                        frm.Controls[i].RightToLeft = RightToLeft.Yes;
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        frm.Controls[i].RightToLeft = RightToLeft.Yes;
                    }
                    catch (Exception ex)
                    {
                    }
                    // Mirroring keeps the same gap from the opposite edge: in a parent 500 wide, a
                    // child at Left 20 that is 100 wide moves to 380. The two edge panels added
                    // above are mirrored too, so the right-edge panel moves to Left 0 and the
                    // bottom one to Left -1.
                    if (frm.Controls[i].Tag == null)
                        frm.Controls[i].Left = frm.Width - frm.Controls[i].Width - frm.Controls[i].Left;
                    else

                        if (frm.Controls[i].Tag.ToString() != "111")
                        frm.Controls[i].Left = frm.Width - frm.Controls[i].Width - frm.Controls[i].Left;
                }
                frm.ResumeLayout();
                // GetType() equality matches Label exactly, so LinkLabel and other subclasses keep
                // their font. A Tag of "font" keeps the label's size and makes it bold in the
                // Arabic family; any other non-null Tag gets the Arabic font as it is. Untagged
                // labels are left unchanged.
                if(frm.GetType()==typeof(Label) & frm.Tag!=null)
                {
                    if(frm.Tag.ToString()!="font")
                        frm.Font=Arabic;
                    else
                    {
                        float fsize=frm.Font.Size;
                        Font font=new Font(Arabic.FontFamily,fsize,FontStyle.Bold);
                        frm.Font=font;
                    }
                }
                if (frm.GetType() == typeof(Button))               
                        frm.Font = Arabic;
                
            }

            // LoadConfig replaces the Tag of every control that has text, so the "111" and "font"
            // markers read above must be checked before this call.
            if(frm is Form)LoadConfig(frm);
        }
        
        /// <summary>
        /// Walks frm's children recursively, translating each non-empty Text through Dictionary,
        /// keeping the alternate label in Tag, and adjusting sizes, fonts, button images and grid
        /// behaviour. It only adds event handlers and never removes them. Running it twice on one
        /// form therefore attaches every handler twice, and for FlipTip that means two swaps per
        /// event, which leaves the text unchanged.
        /// </summary>
        public static void LoadConfig(Control frm)
        {            
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                if(frm.Controls[i].Name == "Cap")
                {
                    frm.Controls[i].BackgroundImage=QuaneNix.Properties.Resources.ban;
                    frm.Controls[i].BackgroundImageLayout=ImageLayout.Stretch ;
                }
                // Both close-control names share the same Cls click handler.
                if(frm.Controls[i].Name=="Cls"  || frm.Controls[i].Name=="Clos")

                    frm.Controls[i].Click+=new EventHandler(Cls);
                // Mono draws a LinkLabel's text only when it is aligned top-left: so the "x" shows.
                if (frm.Controls[i] is LinkLabel && (frm.Controls[i].Name == "Cls" || frm.Controls[i].Name == "Clos")) ((LinkLabel)frm.Controls[i]).TextAlign = ContentAlignment.TopLeft;

                if (frm.Controls[i].Name == "Cap" || frm.Controls[i].Name == "Head")
                {

                }
 
                // Every control with text gets the Draw font. Its caption is then replaced by
                // GetProgLabel(text) and its Tag by GetProgLabele(text), overwriting any earlier
                // Tag. Only exact Label and Button types get the hover handlers, and FlipTip swaps
                // Text and Tag on enter and again on leave.
                if (frm.Controls[i].Text != "")
                {
                    frm.Controls[i].Font = new Font(Draw.FontName, Draw.FontSize, Draw.FontStyle);
                    string TTip = frm.Controls[i].Text ;
                    frm.Controls[i].Text =Dictionary.GetProgLabel(TTip);
                    frm.Controls[i].Tag =Dictionary.GetProgLabele(TTip);
                    if (frm.Controls[i].GetType() == typeof(Label) || frm.Controls[i].GetType()==typeof(Button))
                    {
                        frm.Controls[i].MouseEnter+=new EventHandler(FlipTip);
                        frm.Controls[i].MouseLeave+=new EventHandler(FlipTip);                        
                    }
                }
                // CheckBox and RadioButton heights are fixed at 22, including their subclasses,
                // since is matches derived types.
                if (frm.Controls[i] is CheckBox) frm.Controls[i].Height = 22;
                if (frm.Controls[i] is RadioButton) frm.Controls[i].Height = 22;
                // Labels, including subclasses such as LinkLabel but excluding one named "Cls",
                // move up 2 pixels and grow to at least 20 high. A height of exactly 1 is kept, so
                // 1-pixel line labels stay thin. Names starting with "Head" move up 2 more pixels,
                // become 70 high and take a bold 15-point font in place of the one set above.
                if (frm.Controls[i] is Label & frm.Controls[i].Name!="Cls")
                {
                    frm.Controls[i].Top = frm.Controls[i].Top - 2;
                    if (frm.Controls[i].Height != 1 & frm.Controls[i].Height <20) frm.Controls[i].Height = 20;
                    if (frm.Controls[i].Name.StartsWith("Head"))
                    {
                        frm.Controls[i].Height = 70;
                        frm.Controls[i].Top =  frm.Controls[i].Top-2;
                        frm.Controls[i].Font = new Font(Draw.FontName, 15, FontStyle.Bold);
                    }
                }
                // Grids get the shared key, mouse and row-added handlers. Of the two selection
                // colour pairs, the later assignments win, giving white text on dim grey.
                if (frm.Controls[i] is DataGridView)
                {
                    frm.Controls[i].KeyPress+=new KeyPressEventHandler(GridKey);
                    frm.Controls[i].MouseDown += new MouseEventHandler(GridMouse);
                    
                    DataGridView x=(DataGridView)frm.Controls[i];
                    x.RowHeadersVisible = true;
 
                    x.RowsAdded+=new DataGridViewRowsAddedEventHandler(Gser);
                    x.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
                    x.DefaultCellStyle.SelectionForeColor = Color.Black;
                    x.DefaultCellStyle.SelectionBackColor =Color.DimGray   ;
                    x.DefaultCellStyle.SelectionForeColor = Color.White;
                }                
                // Buttons with both text and a name are styled unless their form is named Simple,
                // Sys or WinMain. Buttons up to 83 wide get the def image and a transparent back
                // colour; wider ones get defx unless the name starts with "Ac" or "tb". Because &
                // evaluates every operand, Substring(0,2) runs for each such button, so its name
                // needs at least two characters.
                if (frm.Controls[i] is Button & frm.Controls[i].Text!="" & frm.Controls[i].Name !="")
                {
                    int IsSplit = 0;
                    string Name = frm.Controls[i].Name;
                    if (frm.Controls[i].FindForm().Name!="Simple" & frm.Controls[i].FindForm().Name!="Sys" & frm.Controls[i].FindForm().Name!="WinMain" & frm.Controls[i].Width <= 83)
                    {
                        frm.Controls[i].BackColor = Color.Transparent;
                        frm.Controls[i].BackgroundImage = QuaneNix.Properties.Resources.def;
                        IsSplit = 1;
                    }
                    if (frm.Controls[i].Width > 83 & frm.Controls[i].FindForm().Name != "Simple" & frm.Controls[i].FindForm().Name != "Sys" & frm.Controls[i].FindForm().Name != "WinMain" & frm.Controls[i].Name.Substring(0,2)!="Ac" & frm.Controls[i].Name.Substring(0, 2) != "tb")
                    {
                        frm.Controls[i].BackgroundImage = QuaneNix.Properties.Resources.defx; 
                        IsSplit = 1;
                    }

                    // Either image choice also sets white, centred text over a stretched
                    // background and a blue hover colour.
                    if (IsSplit == 1)
                    {
                        Button Ctrl = (Button)frm.Controls[i];
                        Ctrl.FlatAppearance.MouseOverBackColor = Color.Blue;
                        Ctrl.ForeColor = Color.White;
                        Ctrl.BackgroundImageLayout = ImageLayout.Stretch;
                        Ctrl.TextAlign = ContentAlignment.MiddleCenter;
                    }
                }

                // A child is styled before its own children are visited, so nested buttons, labels
                // and grids follow the same rules.
                if (frm.Controls[i].Controls.Count > 0) LoadConfig(frm.Controls[i]);
            }
        }
        
        /// <summary>
        /// Brings the grid that raised the event to the front of its container's z-order; sender
        /// must be a DataGridView or the cast throws.
        /// </summary>
        public static  void  GridEnter(object sender,EventArgs e)
        {            
             DataGridView frm=(DataGridView)sender;
             frm.BringToFront();            
        }
        
        /// <summary>
        /// Swaps Text and Tag, so the call on mouse enter shows the alternate label and the call on
        /// leave restores the caption. With a null Tag the text stays and Tag receives it, so later
        /// calls swap the text with itself.
        /// </summary>
        public static void FlipTip(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            string tx = ctrl.Text ;
            if (ctrl.Tag != null) ctrl.Text = ctrl.Tag.ToString();
            ctrl.Tag = tx;
        }

        /// <summary>
        /// Copies Tag's text back into Text without saving the current text; Tag must not be null,
        /// or ToString() throws NullReferenceException.
        /// </summary>
        public static void HideTip(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            ctrl.Text = ctrl.Tag.ToString();
        }


    }
}
