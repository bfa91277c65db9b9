/*
 * Runs SQL against databases looked up by name through DataBase.ValidateAccess on the shared
 * DbList, and returns the results as nested string lists or as a live reader. The static fields
 * are process-wide settings: DbType and sDbType name a provider, and CurrentAccess chooses between
 * them in the two-argument ExecQuary. The three-argument ExecQuary switches on that provider
 * string to an OleDb path, a SqlClient path or GetResponse, and only the last one skips
 * ValidateAccess. GetSchema reads table metadata over a SqlClient connection and turns it into
 * CREATE TABLE text in one of two dialects.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
namespace QuaneNix
{
    public partial class DataAccess
    {
        public static String DataApprev = "";
        /// <summary>
        /// Provider passed to ValidateAccess by GetSchema, and used by the two-argument ExecQuary
        /// while CurrentAccess is 0.
        /// </summary>
        public static String DbType = "Access";
        public static String sDataApprev = "";
        /// <summary>
        /// Provider used by the two-argument ExecQuary whenever CurrentAccess is not 0.
        /// </summary>
        public static String sDbType = "Access";
        public static String URL = "https://www.sample-vendor.example/";
        public static String URLLoc = "";
        public static int CheckAlive = 0; 
        public static int CurrentAccess = 0;
        /// <summary>
        /// Shared connection list handed to ValidateAccess by every method here, whichever provider
        /// is chosen.
        /// </summary>
        public static List<DataBase> DbList = new List<DataBase>();
        public static List<DataBase> sDbList = new List<DataBase>();
        /// <summary>
        /// Returns CREATE TABLE statements, each followed by "&amp;", with the number of emitted
        /// tables appended at the end; two tables give "create table A(...)&amp;create table
        /// B(...)&amp;2". Type "sql" selects int/nvarchar/identity syntax, and any other value
        /// selects "IF NOT EXISTS" with integer/text and Null/Not Null. DB.Conn must be a
        /// SqlConnection, or the cast throws InvalidCastException.
        /// </summary>
        public static string GetSchema(String DbName,String Type)
        {
            String S = "";
          DataBase  DB = DataBase.ValidateAccess(DbName, DbList, DbType);
            System.Data.SqlClient.SqlConnection ssqlConnection1 = (System.Data.SqlClient.SqlConnection)DB.Conn;
            System.Data.DataTable dbSchema = ssqlConnection1.GetSchema("Tables");
            int w = 0;
            for (int i = 0; i < dbSchema.Rows.Count; i++)
            {
                // ItemArray[2] is the table-name column of the "Tables" schema collection; names
                // starting with "MSys" are neither emitted nor counted in w.
                if (!dbSchema.Rows[i].ItemArray[2].ToString().StartsWith("MSys"))
                {
                    w++;
                    // Every row is selected only so GetSchemaTable can describe the columns; the
                    // reader is closed at the end of the iteration, before the next command uses
                    // the same connection.
                    String s= "select * from [" + dbSchema.Rows[i].ItemArray[2] + "]";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(s, ssqlConnection1);
                    System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                    System.Data.DataTable table = dr.GetSchemaTable();
                    String IO = "CREATE TABLE IF NOT EXISTS " + dbSchema.Rows[i].ItemArray[2] + "(";
                    if (Type == "sql") IO = "create table " + dbSchema.Rows[i].ItemArray[2] + "(";
                    // Each metadata row is one table column, and pieces are appended in the
                    // metadata table's column order. With the order ColumnName, DataType,
                    // AllowDBNull, IsAutoIncrement, a non-null auto-increment Int32 column Id
                    // gives "[Id] integer Not Null primary key autoincrement," or, for "sql",
                    // "[Id] int identity,".
                    foreach (DataRow R in table.Rows)
                    {
                        foreach (DataColumn myC in table.Columns)
                        {
                            if (myC.ColumnName == "ColumnName")
                            {
                                IO = IO + "[" + R[myC.ColumnName].ToString() + "] ";
                            }
                            if (myC.ColumnName == "DataType")
                            {
                                // Types other than the five listed add no type text.
                                if (Type == "sql")
                                {
                                    if (R[myC.ColumnName].ToString() == "System.Int32") IO += "int ";
                                    if (R[myC.ColumnName].ToString() == "System.Int16") IO += "int ";
                                    if (R[myC.ColumnName].ToString() == "System.String") IO += "nvarchar(250) COLLATE Arabic_100_CS_AI ";
                                    if (R[myC.ColumnName].ToString() == "System.DateTime") IO += "datetime ";
                                    if (R[myC.ColumnName].ToString() == "System.Double") IO += "float ";
                                }
                                else
                                {
                                    if (R[myC.ColumnName].ToString() == "System.Int32") IO += "integer ";
                                    if (R[myC.ColumnName].ToString() == "System.Int16") IO += "integer ";
                                    if (R[myC.ColumnName].ToString() == "System.String") IO += "text ";
                                    if (R[myC.ColumnName].ToString() == "System.DateTime") IO += "datetime ";
                                    if (R[myC.ColumnName].ToString() == "System.Double") IO += "float ";
                                }
                            }
                            if (myC.ColumnName == "AllowDBNull" && Type != "sql")
                            {
                                if (R[myC.ColumnName].ToString() == "True") IO += "Null ";
                                else IO += "Not Null ";
                            }
                            if (myC.ColumnName == "IsAutoIncrement")
                            {
                                if (Type == "sql")
                                {
                                    if (R[myC.ColumnName].ToString() == "True") IO += "identity";
                                }
                                else
                                {
                                    if (R[myC.ColumnName].ToString() == "True") IO += "primary key autoincrement";
                                }
                            }
                        }
                        IO += ",";
                    }
                    // Drops the comma left after the last column before the closing parenthesis.
                    IO = IO.Substring(0, IO.Length - 1);
                    IO +=")&";
                    S += IO;
                    dr.Close();
                }
            }
            return S + w.ToString();
        }
        /// <summary>
        /// Returns a header row of "name:type" strings, such as "serial:System.Int32", followed by
        /// one string list per record. The types come from the first record's values, so a null
        /// there shows as System.DBNull. With no records the result is empty and has no header,
        /// which is why callers start reading at index 1. Any exception is swallowed and whatever
        /// was collected is returned; a message box appears only when App.RaiseError is 1.
        /// </summary>
        public static List<List<String>> ExecQuary(String Sql, String DbName,String MDbType)
        {
            List<String> S;
            List<List<String>> List = new List<List<String>>();
            DataBase DB = null;
            // For "AccessRemote", DB stays null; it is dereferenced only in the local cases below.
            if(MDbType != "AccessRemote") DB = DataBase.ValidateAccess(DbName, DbList, MDbType);
            System.Data.OleDb.OleDbDataReader dbreader = null;
            // An unknown provider string matches no case, so the empty list is returned.
            switch (MDbType)
            {
                case "Access":
                    {
                        dbreader = null;
                        try
                        {
                            System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand(Sql, (System.Data.OleDb.OleDbConnection)DB.Conn);
                            dbreader = cm.ExecuteReader();
                            if (dbreader.Read())
                            {
                                S = new List<String>();
                                for (int i = 0; i < dbreader.FieldCount; i++)
                                {
                                    S.Add(dbreader.GetName(i) + ":" + dbreader[i].GetType().ToString());
                                }
                                List.Add(S);
                                S = new List<String>();
                                for (int i = 0; i < dbreader.FieldCount; i++)
                                {
                                    // Access date values pass through App.AdjustDate; the
                                    // SqlServer path below converts them with ToString only.
                                    if (dbreader[i].GetType().ToString() == "System.DateTime") S.Add(App.AdjustDate(dbreader[i].ToString()));
                                    else S.Add(dbreader[i].ToString());
                                }
                                List.Add(S);
                            }
                            while (dbreader.Read())
                            {
                                S = new List<String>();
                                for (int i = 0; i < dbreader.FieldCount; i++)
                                {
                                    if (dbreader[i].GetType().ToString() == "System.DateTime") S.Add(App.AdjustDate(dbreader[i].ToString()));
                                    else S.Add(dbreader[i].ToString());
                                }
                                List.Add(S);
                            }
                            dbreader.Close();

                        }
                        catch (Exception E1)
                        {
                            // The inner try covers the case where the failure came before
                            // ExecuteReader returned: dbreader is then still null, and the
                            // resulting exception is ignored.
                            try
                            {
                                dbreader.Close();
                            }
                            catch (Exception E2)
                            {
                            }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;

                case "SqlServer":
                    {
                        System.Data.SqlClient.SqlDataReader dbreader1 = null;
                        try
                        {
                            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand(Sql, (System.Data.SqlClient.SqlConnection)DB.Conn);
                            dbreader1 = cm.ExecuteReader();
                            if (dbreader1.Read())
                            {
                                S = new List<String>();
                                for (int i = 0; i < dbreader1.FieldCount; i++)
                                {
                                    S.Add(dbreader1.GetName(i) + ":" + dbreader1[i].GetType().ToString());
                                }
                                List.Add(S);
                                S = new List<String>();
                                for (int i = 0; i < dbreader1.FieldCount; i++)
                                {
                                    S.Add(dbreader1[i].ToString());
                                }
                                List.Add(S);
                            }
                            while (dbreader1.Read())
                            {
                                S = new List<String>();
                                for (int i = 0; i < dbreader1.FieldCount; i++)
                                {
                                    S.Add(dbreader1[i].ToString());
                                }
                                List.Add(S);
                            }
                            dbreader1.Close();
                        }
                        catch (Exception E1)
                        {
                            try
                            {
                                dbreader1.Close();
                            }
                            catch (Exception E2)
                            {
                            }
                            if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                        }
                    }
                    break;
                case "AccessRemote":
                    {
                        // Replaces the whole result with GetResponse's, appending ".mdb" to the
                        // name, so "shop" is sent as "shop.mdb".
                        List= GetResponse( Sql, DbName + ".mdb","1");
                    }
                    break;
            }
            return List;

        }
        /// <summary>
        /// Chooses the provider: "prndb" always uses Access, and other names use DbType when
        /// CurrentAccess is 0 and sDbType otherwise.
        /// </summary>
        public static List<List<String>> ExecQuary(String Sql, String DbName)
        {
            List<List<String>> List;
            if (DbName == "prndb") List=  ExecQuary(Sql, DbName, "Access");
            else
            {
                    if (CurrentAccess == 0) List=  ExecQuary(Sql, DbName, DbType);
                    else  List=  ExecQuary(Sql, DbName, sDbType);
            }
            return List;
        }
        /// <summary>
        /// Returns an open OleDb reader that the caller must close. The DbType parameter hides the
        /// static field of the same name. For any value other than "Access" the method returns
        /// null, after ValidateAccess has still run.
        /// </summary>
        public static System.Data.OleDb.OleDbDataReader ExecReader(String Sql, String DbName, String DbType)
        {

            System.Data.OleDb.OleDbDataReader dbreader=null;
            DataBase DB;
            DB = DataBase.ValidateAccess(DbName, DbList,DbType);
   
            switch (DbType)
            {
                case "Access":
                    {
                        System.Data.OleDb.OleDbCommand cm = new System.Data.OleDb.OleDbCommand(Sql, (System.Data.OleDb.OleDbConnection)DB.Conn);
                        dbreader = cm.ExecuteReader();
                    }
                    break;
            }

            return dbreader;

        }
    }
}
