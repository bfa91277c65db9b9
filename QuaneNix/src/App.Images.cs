/*
 * Stores and fetches pictures and memo text in the application's database, using OleDb when
 * DataAccess.DbType is "Access" and SqlClient when it is "SqlServer"; any other value makes each
 * database method do nothing. The write methods first ask DataAccess.ExecVal whether a matching
 * row exists and build an INSERT or an UPDATE from the answer, passing the image bytes or memo
 * text as a command parameter. Images taken from a PictureBox are saved to a temporary JPEG file
 * and read back to get their bytes. The read methods size a buffer from the blob's length, then
 * either write the bytes to test.jpg in the startup folder and load that file into a PictureBox,
 * or return the raw bytes or Base64 text. Each database call opens its own connection from
 * DataAccess.GetConnectionString and closes it on the normal path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging; 


namespace QuaneNix
{
    public partial class App
    {

        /// <summary>
        /// Adds each entry of Fields as a new column on Table, running one ALTER TABLE statement
        /// per field through DataAccess.Exec against DbName. Name is the column name and Value is
        /// appended as the column type text, so a field ("price", "money") on table Orders yields
        /// "alter table Orders add price money". An empty list runs no statements.
        /// </summary>
        public static void AlterTable(string Table, List<Field> Fields, string DbName)
        {
            // The Monitor form is kept topmost and labelled with the table name as a progress
            // notice; Refresh repaints it so the new label text shows while the statements run.
            Monitor ob = new Monitor();
            ob.TopMost = true;
            ob.label1.Text = "Update Database " + Table;
            ob.Refresh();

            for (int i = 0; i < Fields.Count; i++)
            {
                // Statements run in list order; if one throws, the loop stops and the remaining
                // fields are not added.
                DataAccess.Exec("alter table " + Table + " add " + Fields[i].Name + " "
                 + Fields[i].Value, DbName);

            }

            ob.Close();
        }
        /// <summary>
        /// Inserts or updates the picture held in p for the row of Table where Field equals Value,
        /// and also writes the name column when name is not empty. Value is spliced into the SQL as
        /// written, so a text key must arrive already quoted.
        /// </summary>
        public static void SaveImage(string DbName, string Table, string Field, string Value, PictureBox p, string name)
        {

            byte[] img;
            // The relative path resolves against the current working directory. Deleting it first
            // means a leftover file from an earlier call is not read back; File.Delete does not
            // throw when the file is absent.
            string nom_file = "xxxx.jpg";
            System.IO.File.Delete(nom_file);
            // An empty result from ExecVal is taken to mean no row matches, so an INSERT is built;
            // any other result builds an UPDATE of that row.
            string qry = DataAccess.ExecVal("select " + Field + " from "
                + Table + " where " + Field + "=" + Value, DbName);

            string sql = "";
            // With an empty name, only the picture placeholder is used. Otherwise there are two
            // placeholders, picture first and name second, and the parameters below must be added
            // in that order. A null name is not equal to "", so it takes this second branch.
            if (name == "")
            {
                if (qry == "")
                    sql = "insert into " + Table + "(" + Field + ",picture) values(" + Value + ",?)";
                else
                    sql = "update " + Table + " set picture=?  where " + Field + "=" + Value;
            }
            else
            {
                if (qry == "")
                    sql = "insert into " + Table + "(" + Field + ",picture,name) values(" + Value + ",?,?)";
                else
                    sql = "update " + Table + " set picture=?,name=?  where " + Field + "=" + Value;
            }
            // Only "Access" and "SqlServer" are handled; any other DbType builds the SQL but
            // writes nothing.
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection con = new OleDbConnection();
                    con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con.Open();

                    OleDbCommand cmd = new OleDbCommand(sql, con);

                    // When the PictureBox is empty, no statement executes, so an existing row
                    // keeps its old picture and no new row is inserted.
                    if (p.Image != null)
                    {

                        try
                        {
                            // Re-encodes the image as JPEG whatever its source format; the file
                            // round trip is how the byte array is produced.
                            p.Image.Save(nom_file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {
                        }
                        img = File.ReadAllBytes(nom_file);


                        // OleDb binds ? placeholders by position, not by name, so this picture
                        // parameter must be added before the name parameter to match the SQL
                        // order.
                        OleDbParameter param = new OleDbParameter("@Picture", OleDbType.LongVarBinary, img.Length,
                        ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, img);
                        cmd.Parameters.Add(param);
                        // The name parameter is added only when the SQL has a second placeholder.
                        // When name is null, the two-placeholder statement was chosen above, and
                        // the ?? operator binds "" to it.
                        if (name != "")
                            cmd.Parameters.AddWithValue("@Name", name ?? "");
                        cmd.ExecuteNonQuery();
                        // Removes the temporary JPEG once the row is written.
                        File.Delete(nom_file);

                    }
                    cmd.Dispose();
                    con.Close();
                    break;
                case "SqlServer":
                    // SqlClient needs named parameters, so the first ? becomes @picture and every
                    // later ? becomes @name. For example, "update T set picture=?,name=?  where
                    // id=5" becomes "update T set picture=@picture,name=@name  where id=5".
                    int mark = sql.IndexOf('?');
                    sql = sql.Substring(0, mark) + "@picture" + sql.Substring(mark + 1).Replace("?", "@name");
                    SqlConnection con1 = new SqlConnection();
                    con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con1.Open();

                    SqlCommand cmd1 = new SqlCommand(sql, con1);

                    if (p.Image != null)
                    {

                        try
                        {
                            p.Image.Save(nom_file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {
                        }
                        img = File.ReadAllBytes(nom_file);


                        // A byte array value makes SqlClient infer a binary parameter whose size
                        // is taken from the array.
                        SqlParameter param = new SqlParameter("@Picture", img);

                        cmd1.Parameters.Add(param);
                        if (name != "")
                            cmd1.Parameters.AddWithValue("@name", name ?? "");
                        cmd1.ExecuteNonQuery();
                        File.Delete(nom_file);

                    }
                    cmd1.Dispose();
                    con1.Close();
                    break;
                default:
                    break;

            }


        }
        /// <summary>
        /// Inserts or updates the picture in p for the colorpic row keyed by serial and color in
        /// the "pictures" database. Both keys are spliced into the SQL as written.
        /// </summary>
        public static void SaveImageColor(string serial, string color, PictureBox p)
        {
            string DbName = "pictures";
            byte[] img;
            string nom_file = "xxxx.jpg";
            System.IO.File.Delete(nom_file);
            // The existence probe reads the name column; an empty result builds an INSERT of
            // serial, color and pic, otherwise an UPDATE of pic alone.
            string pic = DataAccess.ExecVal("select name from colorpic where serial=" + serial + " and color=" + color, DbName);

            string sql = "";
            if (pic == "")
                sql = "insert into colorpic(serial,color,pic) values(" + serial + "," + color + ",?)";
            else
                sql = "update colorpic set pic=?  where serial=" + serial + " and color=" + color;
            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection con = new OleDbConnection();
                    con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con.Open();

                    OleDbCommand cmd = new OleDbCommand(sql, con);

                    // With no image in p, nothing is written.
                    if (p.Image != null)
                    {

                        try
                        {
                            p.Image.Save(nom_file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {
                        }
                        img = File.ReadAllBytes(nom_file);


                        // The single positional ? takes this LongVarBinary parameter, sized to the
                        // JPEG byte count.
                        OleDbParameter param = new OleDbParameter("@Picture", OleDbType.LongVarBinary, img.Length,
                        ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, img);
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                        File.Delete(nom_file);

                    }
                    cmd.Dispose();
                    con.Close();
                    break;
                case "SqlServer":
                    // The one placeholder becomes @picture for SqlClient.
                    sql = sql.Replace("?", "@picture");
                    SqlConnection con1 = new SqlConnection();
                    con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con1.Open();

                    SqlCommand cmd1 = new SqlCommand(sql, con1);

                    if (p.Image != null)
                    {

                        try
                        {
                            p.Image.Save(nom_file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        catch (Exception ex)
                        {
                        }
                        img = File.ReadAllBytes(nom_file);


                        SqlParameter param = new SqlParameter("@Picture",img);

                        cmd1.Parameters.Add(param);
                        cmd1.ExecuteNonQuery();
                        File.Delete(nom_file);

                    }
                    cmd1.Dispose();
                    con1.Close();
                    break;
                default:
                    break;

            }


        }
        /// <summary>
        /// Overwrites the pic column with img for rows of table whose serial matches. The statement
        /// is UPDATE only, so when no row matches nothing is stored. img must not be null, because
        /// its Length sizes the Access parameter.
        /// </summary>
        public static void SaveImageArr(string serial, string DbName, string table, byte[] img)
        {

            // serial is spliced as written, so it must already be a valid SQL literal.
            string sql = "update " + table + " set pic=?  where serial=" + serial;

            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection con = new OleDbConnection();
                    con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con.Open();

                    OleDbCommand cmd = new OleDbCommand(sql, con);


                    OleDbParameter param = new OleDbParameter("@Picture", OleDbType.LongVarBinary, img.Length,
                    ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, img);
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    break;
                case "SqlServer":
                    // Turns the positional placeholder into the named @picture that SqlClient
                    // needs.
                    sql = sql.Replace("?", "@picture");
                    SqlConnection con1 = new SqlConnection();
                    con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con1.Open();
                    SqlCommand cmd1 = new SqlCommand(sql, con1);

                    SqlParameter param1 = new SqlParameter("@Picture", img);

                    cmd1.Parameters.Add(param1);
                    cmd1.ExecuteNonQuery();
                    cmd1.Dispose();
                    con1.Close();
                    break;
                default:
                    break;

            }

        }
        /// <summary>
        /// Decodes Base64 text, parses the bytes as an image and re-encodes them in the format they
        /// were detected as, so the result is image bytes rather than an Image. Text that is not
        /// valid Base64 throws FormatException from Convert.FromBase64String, and bytes that are
        /// not an image make Image.FromStream throw.
        /// </summary>
        public static byte[] Base64ToImage(string base64String)
       {
        // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            using (var ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
                {
                     // The second argument asks GDI+ to apply any colour management data embedded
                     // in the image.
                     Image image = Image.FromStream(ms, true);

                    // The conversion happens inside the using block because GDI+ needs the source
                    // stream to stay open while the image is in use.
                    return ImageToByteArray(image);

                }
        }

        /// <summary>
        /// Saves using RawFormat, the format the image was decoded from, so PNG input comes back as
        /// PNG bytes and JPEG input as JPEG bytes.
        /// </summary>
        public static byte[] ImageToByteArray(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Inserts or updates the picture column of the pictures table in the "pictures" database
        /// for reference, taking the image as Base64 text in pic. reference is spliced into the SQL
        /// as written.
        /// </summary>
        public static void SaveBaseImage(string reference, string pic)
        {
            string DbName = "pictures";
            string qry = DataAccess.ExecVal("select picture from pictures where reference=" + reference, DbName);

            string sql = "";
            // An empty probe result builds an INSERT; otherwise the existing row's picture is
            // updated.
            if (qry == "")
                sql = "insert into pictures(reference,picture) values(" + reference + ",?)";
            else
                sql = "update pictures set picture=?  where reference=" + reference ;

            // Decoding happens after the SQL is built but before any connection opens, so bad
            // Base64 or non-image data throws out of the method with nothing written.
            byte[] img= Base64ToImage(pic); 

            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection con = new OleDbConnection();
                    con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con.Open();

                    OleDbCommand cmd = new OleDbCommand(sql, con);

                    // The decoded bytes bind by position to the single ? as a LongVarBinary value.
                    OleDbParameter param = new OleDbParameter("@Picture", OleDbType.LongVarBinary, img.Length,
                    ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, img);
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    break;
                case "SqlServer":
                    // The one placeholder becomes @picture for SqlClient.
                    sql = sql.Replace("?", "@picture");
                    SqlConnection con1 = new SqlConnection();
                    con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                    con1.Open();

                    SqlCommand cmd1 = new SqlCommand(sql, con1);


                    SqlParameter param1 = new SqlParameter("@Picture", img);

                    cmd1.Parameters.Add(param1);
                    cmd1.ExecuteNonQuery();
                    cmd1.Dispose();
                    con1.Close();
                    break;
                default:
                    break;

            }


        }
        /// <summary>
        /// Inserts or updates the memo text for serial in the memopic table of the database named
        /// by the App member DataName. serial is spliced into the SQL as written.
        /// </summary>
        public static void SaveMemo(string serial, string memo)
        {

            string qry = DataAccess.ExecVal("select memo from memopic where serial=" + serial, DataName);

            string sql = "";
            // The brackets quote the memo column name in both statements.
            if (qry == "")
                sql = "insert into memopic(serial,[memo]) values(" + serial + ",?)";
            else
                sql = "update memopic set [memo]=?  where serial=" + serial;

            switch (DataAccess.DbType)
            {
                case "Access":
                    OleDbConnection con = new OleDbConnection();
                    con.ConnectionString = DataAccess.GetConnectionString(DataName, DataAccess.DbType);
                    con.Open();

                    OleDbCommand cmd = new OleDbCommand(sql, con);

                    OleDbParameter param = new OleDbParameter("memo", OleDbType.LongVarChar, memo.Length,
                    ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, "'" + memo + "'");
                    // AddWithValue binds the memo text, unquoted, to the single positional ? that
                    // OleDb fills by order.
                    cmd.Parameters.AddWithValue("memo", memo);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                    break;
                case "SqlServer":
                    // The placeholder becomes @memo so SqlClient can bind it by name.
                    sql = sql.Replace("?", "@memo"); 
                    SqlConnection con1 = new SqlConnection();
                    con1.ConnectionString = DataAccess.GetConnectionString(DataName, DataAccess.DbType);
                    con1.Open();

                    SqlCommand cmd1 = new SqlCommand(sql, con1);

                    SqlParameter param1 = new SqlParameter("memo", memo);
                   
                    cmd1.Parameters.Add(param1);
                    cmd1.ExecuteNonQuery();
                    cmd1.Dispose();
                    con1.Close();
                    break;
                default:
                    break;

            }



        }


        /// <summary>
        /// Reads from the "pictures" table of the "pictures" database by its "reference" column.
        /// The empty term makes the six-argument overload parse Value as a decimal key.
        /// </summary>
        public static void ReadImage(string Value, PictureBox p)
        {
            ReadImage("pictures", "pictures", "reference", Value, p, "");
        }
        
        /// <summary>
        /// Forwards with the same defaults as the PictureBox overload, but takes any Control.
        /// </summary>
        public static void ReadImage(string Value, Control p)
        {
            ReadImage("pictures", "pictures", "reference", Value, p, "");
        }
        /// <summary>
        /// Deletes every row of Table whose Field equals Value. Value is spliced as written, so a
        /// text key must come already quoted.
        /// </summary>
        public static void DeleteImage(string DbName, string Table, string Field, string Value)
        {

            DataAccess.Exec("delete from " + Table + " where " + Field + "=" + Value, DbName);
        }
        /// <summary>
        /// Loads the picture column of the first row where Field equals Value into p. An empty or
        /// null term binds Value as a decimal; any other term binds it as text. Every exception is
        /// caught, so a missing row, a null picture or a failure leaves p as it was and the caller
        /// gets no signal.
        /// </summary>
        public static void ReadImage(string DbName, string Table, string Field, string Value, PictureBox p, string term)
        {
            try
            {
                // Every read reuses the same test.jpg in the startup folder; FileMode.Create below
                // overwrites it each time.
                string fich = Application.StartupPath + "\\test.jpg";
                switch (DataAccess.DbType)
                {
                    case "Access":
                        OleDbConnection con = new OleDbConnection();
                        con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        con.Open();
                        string qry = "select picture from " + Table + " where " + Field + "=?";
                        OleDbCommand cmd = new OleDbCommand(qry, con);
                        // With an empty term, Value is parsed with invariant culture and
                        // NumberStyles.Number, so "1,234.50" becomes 1234.50m. A non-numeric Value
                        // makes decimal.Parse throw, and the outer catch absorbs it.
                        cmd.Parameters.AddWithValue("@value", string.IsNullOrEmpty(term) ? (object)decimal.Parse(Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture) : Value);
                        OleDbDataReader rs = cmd.ExecuteReader();
                        // Only the first matching row is used.
                        if (rs.Read())
                        {
                            // A DBNull picture turns into an empty string, so a row without a
                            // picture is skipped and p keeps its image.
                            if (rs[0].ToString() != "")
                            {

                                try
                                {
                                    byte[] blob = null;
                                    // Calling GetBytes with a null buffer returns the blob's total
                                    // length, which sizes the array; the second call then copies
                                    // the bytes. A 20000-byte blob gives a 20000-byte array filled
                                    // in one pass.
                                    blob = new byte[rs.GetBytes(0, 0, blob, 0, int.MaxValue)];
                                    rs.GetBytes(0, 0, blob, 0, blob.Length);

                                    FileStream fsBlob = new FileStream(fich, FileMode.Create, FileAccess.Write);

                                    fsBlob.Write(blob, 0, blob.Length);
                                    fsBlob.Close();
                                    // PictureBox.Load reads the image from the file just written.
                                    p.Load(fich);
                                    p.Image = p.Image;

                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        rs.Close();
                        con.Close();
                        break;
                    case "SqlServer":
                        SqlConnection con1 = new SqlConnection();
                        con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        con1.Open();
                        string qry1 = "select picture from " + Table + " where " + Field + "=@value";
                        SqlCommand cmd1 = new SqlCommand(qry1, con1);
                        // Uses the same key typing as the Access branch, but binds by the name
                        // @value.
                        cmd1.Parameters.AddWithValue("@value", string.IsNullOrEmpty(term) ? (object)decimal.Parse(Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture) : Value);
                        SqlDataReader rs1 = cmd1.ExecuteReader();
                        if (rs1.Read())
                        {
                            if (rs1[0].ToString() != "")
                            {

                                try
                                {
                                    byte[] blob = null;
                                    blob = new byte[rs1.GetBytes(0, 0, blob, 0, int.MaxValue)];
                                    rs1.GetBytes(0, 0, blob, 0, blob.Length);

                                    FileStream fsBlob = new FileStream(fich, FileMode.Create, FileAccess.Write);

                                    fsBlob.Write(blob, 0, blob.Length);
                                    fsBlob.Close();
                                    // The image is loaded from the temporary file just written.
                                    p.Load(fich);


                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        rs1.Close();
                        con1.Close();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Loads the pic column of the colorpic row matching serial and color in the "pictures"
        /// database into p. Both keys are spliced into the query as written. Errors are caught and
        /// leave p unchanged.
        /// </summary>
        public static void ReadImageColor(string serial, string color, PictureBox p)
        {
            string DbName = "pictures";
            try
            {
                string fich = Application.StartupPath + "\\test.jpg";
                switch (DataAccess.DbType)
                {
                    case "Access":
                        OleDbConnection con = new OleDbConnection();
                        con.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        con.Open();
                        string qry = "select pic from colorpic where serial=" + serial + " and color=" + color;
                        OleDbCommand cmd = new OleDbCommand(qry, con);
                        OleDbDataReader rs = cmd.ExecuteReader();
                        // Only the first matching row is read, and a DBNull pic is skipped by the
                        // empty-string test.
                        if (rs.Read())
                        {
                            if (rs[0].ToString() != "")
                            {

                                try
                                {
                                    byte[] blob = null;
                                    // The null-buffer call returns the blob length to size the
                                    // array before the copying call.
                                    blob = new byte[rs.GetBytes(0, 0, blob, 0, int.MaxValue)];
                                    rs.GetBytes(0, 0, blob, 0, blob.Length);

                                    FileStream fsBlob = new FileStream(fich, FileMode.Create, FileAccess.Write);

                                    fsBlob.Write(blob, 0, blob.Length);
                                    fsBlob.Close();
                                    p.Load(fich);
                                    p.Image = p.Image;

                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        rs.Close();
                        con.Close();
                        break;
                    case "SqlServer":
                        SqlConnection con1 = new SqlConnection();
                        con1.ConnectionString = DataAccess.GetConnectionString(DbName, DataAccess.DbType);
                        con1.Open();
                        string qry1 = "select pic from colorpic where serial=" + serial + " and color=" + color;
                        SqlCommand cmd1 = new SqlCommand(qry1, con1);
                        SqlDataReader rs1 = cmd1.ExecuteReader();
                        if (rs1.Read())
                        {
                            if (rs1[0].ToString() != "")
                            {

                                try
                                {
                                    byte[] blob = null;
                                    // Sizes the buffer from the blob length and then fills it, as
                                    // in the Access branch.
                                    blob = new byte[rs1.GetBytes(0, 0, blob, 0, int.MaxValue)];
                                    rs1.GetBytes(0, 0, blob, 0, blob.Length);

                                    FileStream fsBlob = new FileStream(fich, FileMode.Create, FileAccess.Write);

                                    fsBlob.Write(blob, 0, blob.Length);
                                    fsBlob.Close();
                                    p.Load(fich);


                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        rs1.Close();
                        con1.Close();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the raw bytes of the picture column of the pictures table in the "pictures"
        /// database for reference serial. It returns null when no row matches, the column is
        /// DBNull, DbType is unhandled or any exception occurs.
        /// </summary>
        public static byte[] GetImageArr(string serial)
        {
            byte[] img = null;
            try
            {


                switch (DataAccess.DbType)
                {
                    case "Access":
                        OleDbConnection con = new OleDbConnection();
                        con.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        con.Open();
                        // serial is spliced into the query as written.
                        string qry = "select picture from pictures where reference=" + serial;
                        OleDbCommand cmd = new OleDbCommand(qry, con);
                        OleDbDataReader rs = cmd.ExecuteReader();
                        if (rs.Read())
                        {
                            if (rs[0].ToString() != "")
                            {
                                try
                                {
                                    // img is still null here, so the first GetBytes call returns
                                    // the blob length, and the second fills the new array.
                                    img = new byte[rs.GetBytes(0, 0, img, 0, int.MaxValue)];
                                    rs.GetBytes(0, 0, img, 0, img.Length);

                                    rs.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs.Close();
                        con.Close();
                        break;
                    case "SqlServer":
                        SqlConnection con1 = new SqlConnection();
                        con1.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        con1.Open();
                        string qry1 = "select picture from pictures where reference=" + serial;
                        SqlCommand cmd1 = new SqlCommand(qry1, con1);
                        SqlDataReader rs1 = cmd1.ExecuteReader();
                        if (rs1.Read())
                        {
                            // A DBNull picture gives an empty string here, so img stays null.
                            if (rs1[0].ToString() != "")
                            {

                                try
                                {
                                    img = new byte[rs1.GetBytes(0, 0, img, 0, int.MaxValue)];
                                    rs1.GetBytes(0, 0, img, 0, img.Length);

                                    rs1.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs1.Close();
                        con1.Close();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
            }
            return img;
        }

        /// <summary>
        /// Runs the same lookup as GetImageArr but returns the picture as Base64 text. It returns
        /// "" when no row matches, the picture is DBNull, DbType is unhandled or any exception
        /// occurs.
        /// </summary>
        public static string GetImage(string serial)
        {
            string img = "";
            try
            {


                switch (DataAccess.DbType)
                {
                    case "Access":
                        OleDbConnection con = new OleDbConnection();
                        con.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        con.Open();
                        string qry = "select picture from pictures where reference=" + serial;
                        OleDbCommand cmd = new OleDbCommand(qry, con);
                        OleDbDataReader rs = cmd.ExecuteReader();
                        if (rs.Read())
                        {
                            if (rs[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] imageBytes = null;
                                    // The null buffer makes GetBytes report the blob length, which
                                    // sizes imageBytes before the copying call.
                                    imageBytes = new byte[rs.GetBytes(0, 0, imageBytes, 0, int.MaxValue)];
                                    rs.GetBytes(0, 0, imageBytes, 0, imageBytes.Length);
                                    // Base64 turns every 3 bytes into 4 characters, so a 300-byte
                                    // picture becomes 400 characters.
                                    img = Convert.ToBase64String(imageBytes);
                                    rs.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs.Close();
                        con.Close();
                        break;
                    case "SqlServer":
                        SqlConnection con1 = new SqlConnection();
                        con1.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                        con1.Open();
                        string qry1 = "select picture from pictures where reference=" + serial;
                        SqlCommand cmd1 = new SqlCommand(qry1, con1);
                        SqlDataReader rs1 = cmd1.ExecuteReader();
                        if (rs1.Read())
                        {
                            if (rs1[0].ToString() != "")
                            {

                                try
                                {
                                     byte[] imageBytes = null;
                                    // The first GetBytes call returns the blob size, and the
                                    // second copies the bytes into the sized array.
                                    imageBytes = new byte[rs1.GetBytes(0, 0, imageBytes, 0, int.MaxValue)];
                                    rs1.GetBytes(0, 0, imageBytes, 0, imageBytes.Length);

                                    img = Convert.ToBase64String(imageBytes);
                                        
                                        rs1.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs1.Close();
                        con1.Close();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
            }
            return img;
        }
        
         
        /// <summary>
        /// General form of GetImage: the column read is always named picture, while the database,
        /// table and key column come from the caller. serial is spliced into the query as written.
        /// The result is Base64 text, or "" on no row, DBNull, unhandled DbType or error.
        /// </summary>
        public static string GetImage(string serial,string field, string table,string dbname)
        {
            string img = "";
            try
            {


                switch (DataAccess.DbType)
                {
                    case "Access":
                        OleDbConnection con = new OleDbConnection();
                        con.ConnectionString = DataAccess.GetConnectionString(dbname, DataAccess.DbType);
                        con.Open();
                        string qry = "select picture from " +table+" where " + field+"=" + serial;
                        OleDbCommand cmd = new OleDbCommand(qry, con);
                        OleDbDataReader rs = cmd.ExecuteReader();
                        if (rs.Read())
                        {
                            if (rs[0].ToString() != "")
                            {
                                try
                                {
                                    byte[] imageBytes = null;
                                    // Sizes the buffer from the length GetBytes reports for a null
                                    // buffer, then copies the blob into it.
                                    imageBytes = new byte[rs.GetBytes(0, 0, imageBytes, 0, int.MaxValue)];
                                    rs.GetBytes(0, 0, imageBytes, 0, imageBytes.Length);
                                    img = Convert.ToBase64String(imageBytes);
                                    rs.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs.Close();
                        con.Close();
                        break;
                    case "SqlServer":
                        SqlConnection con1 = new SqlConnection();
                        con1.ConnectionString = DataAccess.GetConnectionString(dbname, DataAccess.DbType);
                        con1.Open();
                        string qry1 = "select picture from " + table + " where " + field + "=" + serial;
                        SqlCommand cmd1 = new SqlCommand(qry1, con1);
                        SqlDataReader rs1 = cmd1.ExecuteReader();
                        if (rs1.Read())
                        {
                            if (rs1[0].ToString() != "")
                            {

                                try
                                {
                                    byte[] imageBytes = null;
                                    // The first GetBytes call returns the blob length and the
                                    // second fills the sized array.
                                    imageBytes = new byte[rs1.GetBytes(0, 0, imageBytes, 0, int.MaxValue)];
                                    rs1.GetBytes(0, 0, imageBytes, 0, imageBytes.Length);

                                    img = Convert.ToBase64String(imageBytes);

                                    rs1.Close();
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        rs1.Close();
                        con1.Close();
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
            }
            return img;
        }
    }
}
