/*
 * Maps rows of several tables to plain objects with public string fields, and writes them back
 * with SQL text built by concatenation. Every value placed in a statement first passes through
 * SqlText. Text goes through Esc inside single quotes. Numeric parts go through Num, which throws
 * before that statement runs if the value is not a finite number. Loading constructors run one
 * query and copy the row at index 1. Save methods that need a new record first create an
 * enterprise item through Item.SaveNew and read its ref back. They then update enterprise and
 * replace or update the detail row in the App.AlDataName database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    static class SqlText
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. Null passes through as null, which concatenates as empty text.
        /// </summary>
        public static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Checks that the text parses as a finite double under the invariant culture, then returns
        /// it unchanged so callers can embed it unquoted. "12.5", "-3" and "1e3" pass. "1,5",
        /// "1,000", "NaN", "Infinity", empty and null throw FormatException.
        /// </summary>
        public static string Num(string value)
        {
            double d;
            if (value == null || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.IsNaN(d) || double.IsInfinity(d))
                throw new FormatException("Not a number: " + value);
            // The input string is returned, not d, so leading or trailing spaces and exponent
            // notation reach the SQL as typed.
            return value;
        }
    }
    /// <summary>
    /// Read-only view of one patient row; there is no Save.
    /// </summary>
    public class Patient
    {
        public string Ref;
        public string Descx;
        public string Doctor;
        public string Company;
        /// <summary>
        /// rf must be numeric, or Num throws before any query runs. If no row comes back, every
        /// field, Ref included, stays null.
        /// </summary>
        public Patient(string rf)
        {
            List<List<string>> Rs = DataAccess.ExecQuary("select descx,doctor,place from patient where ref=" + SqlText.Num(rf), App.AlDataName);
            if (Rs.Count > 1)
            {
                Ref = rf;
                Descx = Rs[1][0];
                Doctor = Rs[1][1];
                // Company is filled from the place column.
                Company = Rs[1][2];
            }

        }
    }
    public class Doctor
    {
        public string Ref;
        public string Descx;
        public string speciality;
        public string phone;
        public string Section;
        public string Serial;
        /// <summary>
        /// Speciality starts as "0" so that Save can pass it through Num; the other fields stay
        /// null until set.
        /// </summary>
        public Doctor()
        {
            speciality = "0";
        }
        public Doctor(string rf)
        {
            // Row index 0 is skipped; the Count > 1 test below means at least one data row at
            // index 1.
            List<List<string>> Rs = DataAccess.ExecQuary("select descx,speciality,phone,sec from doctors where ref=" + SqlText.Num(rf), App.AlDataName);
            if (Rs.Count > 1)
            {
                Ref = rf;
                Descx = Rs[1][0];
                speciality = Rs[1][1];
                phone = Rs[1][2];
                Section = Rs[1][3];
                // Serial comes from enterprise in App.DataName, a different database from doctors,
                // matching rf as quoted text.
                Serial = DataAccess.ExecVal("select serial from enterprise where ref='"+SqlText.Esc(rf)+"'",App.DataName);
            }

        }
        /// <summary>
        /// Writes the doctor by delete then insert on ref, so one call serves new and existing
        /// records and returns the ref used.
        /// </summary>
        public string Save()
        {
            // Phone must not be null here; an empty phone is stored as a single space.
            if (phone.Length == 0)
                phone = " ";
            // An empty Ref marks a new doctor, which takes max(ref)+1, so 41 gives 42. If the
            // query returns empty text, Ref stays "1". int.Parse throws if the max is not an
            // integer.
            if (Ref == "")
            {
                Ref = "1"; string tx = DataAccess.ExecVal("select max(ref) from doctors", App.AlDataName);
                if (tx != "")
                    Ref = (int.Parse(tx) + 1).ToString();
            }
            // Deleting first lets the insert act as an update. The Num checks on speciality and
            // Section run only after this delete has executed.
            DataAccess.Exec("delete from doctors where ref=" + SqlText.Num(Ref), App.AlDataName);
            string x = "insert into doctors(ref,descx,speciality,phone,sec) values(" + SqlText.Num(Ref) + ",'" + SqlText.Esc(Descx) + "'," + SqlText.Num(speciality) + ",'" + SqlText.Esc(phone) + "'," + SqlText.Num(Section) + ")";
            DataAccess.Exec(x, App.AlDataName);
            return Ref;
        }
    }
    /// <summary>
    /// The name is kept in enterprise (App.DataName) and the details in hotels (App.AlDataName);
    /// the two are linked by serial.
    /// </summary>
    public class Hotel
    {
        public string Ref;
        public string Descx;
        public string Discount;
        public string phone;
        public string Esingle;
        public string Edouble;
        public string Nsingle;
        public string Ndouble;
        public string Serial;
        public Hotel()
        {
            Discount = "0";
        }
        /// <summary>
        /// The argument is a serial, not a ref; Ref is read from the hotels row.
        /// </summary>
        public Hotel(string rf)
        {
            List<List<string>> Rs = DataAccess.ExecQuary("select descx,disc,phone,esingle,edouble,nsingle,ndouble,ref from hotels where serial=" + SqlText.Num(rf), App.AlDataName);
            if (Rs.Count > 1)
            {
                Serial = rf;
                Descx = Rs[1][0];
                Discount = Rs[1][1];
                phone = Rs[1][2];
                Esingle = Rs[1][3];
                Edouble = Rs[1][4];
                Nsingle = Rs[1][5];
                Ndouble = Rs[1][6];
                Ref = Rs[1][7];
            }

        }
        public string Save()
        {
            // With no Serial yet, an enterprise item is created with type code "35", passing the
            // current Ref. The ref it ends up with is then read back by serial.
            if (string.IsNullOrEmpty(Serial))
            {
                Serial = Item.SaveNew(DataItem.GetTypeCode("35"), Descx, "35", Ref, "enterprise", App.DataName);
                Ref = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlText.Num(Serial),App.DataName);
            }
            // The name is written to enterprise on every save. The hotels row is then replaced by
            // delete and insert. Discount and the four rate fields go in unquoted, so each must
            // pass Num.
            DataAccess.Exec("update enterprise set descx='" + SqlText.Esc(Descx) + "' where serial=" + SqlText.Num(Serial), App.DataName);
            DataAccess.Exec("delete from hotels where serial=" + SqlText.Num(Serial), App.AlDataName);
            string x = "insert into hotels(serial,ref,descx,disc,phone,esingle,edouble,nsingle,ndouble) values("+SqlText.Num(Serial)+",'"+SqlText.Esc(Ref)+"','" + SqlText.Esc(Descx) + "'," + SqlText.Num(Discount) + ",'" + SqlText.Esc(phone) + "'," + SqlText.Num(Esingle) + "," + SqlText.Num(Edouble) + "," + SqlText.Num(Nsingle) + "," + SqlText.Num(Ndouble) + ")";
            DataAccess.Exec(x, App.AlDataName);
            return Serial;
        }
    }
    public class Client
    {
        public string Descx;
        public string Serial;
        /// <summary>
        /// Ref and phone start empty so Esc yields empty literals; Discount "0" keeps Num from
        /// throwing for a new client.
        /// </summary>
        public string Ref = "";
        public string Discount = "0";
        public string phone = "";
        public Client()
        {
            Discount = "0";
        }
        /// <summary>
        /// Loads by serial, and Ref is read from the clients row.
        /// </summary>
        public Client(string rf)
        {
            List<List<string>> Rs = DataAccess.ExecQuary("select descx,disc,phone,ref from clients where serial=" + SqlText.Num(rf), App.AlDataName);
            if (Rs.Count > 1)
            {
                Serial = rf;
                Descx = Rs[1][0];
                Discount = Rs[1][1];
                phone = Rs[1][2];
                Ref = Rs[1][3];
            }

        }
        public string Save()
        {
            // Same flow as Hotel.Save, with type code "37" and fewer detail columns; the serial is
            // returned.
            if (string.IsNullOrEmpty(Serial))
            {
                Serial = Item.SaveNew(DataItem.GetTypeCode("37"), Descx, "37", Ref, "enterprise", App.DataName);
                Ref = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlText.Num(Serial), App.DataName);
            }
            DataAccess.Exec("update enterprise set descx='" + SqlText.Esc(Descx) + "' where serial=" + SqlText.Num(Serial), App.DataName);
            DataAccess.Exec("delete from clients where serial=" + SqlText.Num(Serial), App.AlDataName);
            string x = "insert into clients(serial,ref,descx,disc,phone) values(" + SqlText.Num(Serial) + ",'" + SqlText.Esc(Ref) + "','" + SqlText.Esc(Descx) + "'," + SqlText.Num(Discount) + ",'" + SqlText.Esc(phone) + "')";
            DataAccess.Exec(x, App.AlDataName);
            return Serial;
        }
    }

    /// <summary>
    /// Generic enterprise item of a caller-given type code with no detail table; only serial, ref
    /// and name are handled.
    /// </summary>
    public class EnterObj
    {
        public string Type;
        public string Descx;
        public string Serial;
        public string Ref = "";

        public EnterObj(string type)
        {
            Type = type;
            
        }
        public EnterObj(string rf,string type)
        {
            Type = type;
            // Matches ref as quoted text; a miss leaves Ref as "" and Serial null.
            List<List<string>> Rs = DataAccess.ExecQuary("select serial,descx from enterprise where ref='"+SqlText.Esc(rf)+"'", App.DataName);
            if (Rs.Count > 1)
            {
                Ref = rf;
                Serial = Rs[1][0];
                Descx = Rs[1][1];
            }

        }
        public string Save()
        {
            // New items are detected by an empty Ref rather than an empty Serial. The
            // database-assigned ref is returned, unlike Hotel and Client, which return the serial.
            if (Ref == "")
            {
                Serial = Item.SaveNew(DataItem.GetTypeCode(Type), Descx, Type, "", "enterprise", App.DataName);
                Ref = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlText.Num(Serial), App.DataName);
            }
            DataAccess.Exec("update enterprise set descx='" + SqlText.Esc(Descx) + "' where serial=" + SqlText.Num(Serial), App.DataName);
            return Ref;
        }
    }

    public class Authority
    {
        public string Descx;
        public string Serial;
        public string Ref = "";
        public string Discount = "0";
        public string phone = "";
        public Authority()
        {
            Discount = "0";
        }
        public Authority(string rf)
        {
            // Loads by serial from the Authority table in App.AlDataName.
            List<List<string>> Rs = DataAccess.ExecQuary("select descx,disc,phone,ref from Authority where serial=" + SqlText.Num(rf), App.AlDataName);
            if (Rs.Count > 1)
            {
                Serial = rf;
                Descx = Rs[1][0];
                Discount = Rs[1][1];
                phone = Rs[1][2];
                Ref = Rs[1][3];
            }

        }
        public string Save()
        {
            // Same pattern as Client.Save with type code "36", but creation is triggered by an
            // empty Ref and the result is Ref, not Serial.
            if (Ref == "")
            {
                Serial = Item.SaveNew(DataItem.GetTypeCode("36"), Descx, "36", "", "enterprise", App.DataName);
                Ref = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlText.Num(Serial), App.DataName);
            }
            DataAccess.Exec("update enterprise set descx='" + SqlText.Esc(Descx) + "' where serial=" + SqlText.Num(Serial), App.DataName);
            DataAccess.Exec("delete from Authority where serial=" + SqlText.Num(Serial), App.AlDataName);
            string x = "insert into Authority(serial,ref,descx,disc,phone) values(" + SqlText.Num(Serial) + ",'" + SqlText.Esc(Ref) + "','" + SqlText.Esc(Descx) + "'," + SqlText.Num(Discount) + ",'" + SqlText.Esc(phone) + "')";
            DataAccess.Exec(x, App.AlDataName);
            return Ref;
        }
    }
    public class Visitor
    {
        public string Descx;
        public string Address;
        public string Speciality;
        public string Authority;
        public string Phone;
        public string Mobile;
        public string Id;
        public string Emaill;
        /// <summary>
        /// Empty Serial and Ref make Save create the enterprise item; Nationality "1" and NetSer
        /// "0" let Num accept a fresh visitor.
        /// </summary>
        public string Serial = "";
        public string Ref = "";
        public string Title = "";
        public string Group="";
        public string Nationality = "1";
        public string NetSer = "0";
        public string Flag = "0";
        public Visitor()
        {

        }
        /// <summary>
        /// Flag and Group are not read here and keep their defaults.
        /// </summary>
        public Visitor(string serial)
        {
            List<List<string>> Rs = DataAccess.ExecQuary("select ref,descx,nationality,title,address,speciality,authority,phone,mobile,id,email,netser from visitors where serial=" + SqlText.Num(serial), App.AlDataName);
            if (Rs.Count > 1)
            {
                Serial = serial;
                Ref = Rs[1][0];
                Descx = Rs[1][1];
                Nationality = Rs[1][2];
                Title = Rs[1][3];
                Address = Rs[1][4];
                Speciality = Rs[1][5];
                Authority = Rs[1][6];
                Phone = Rs[1][7];
                Mobile = Rs[1][8];
                Id = Rs[1][9];
                Emaill = Rs[1][10];
                NetSer = Rs[1][11];
            }

        }
        public string Save()
        {
            // CtgCode stays empty when Group is empty, and is passed to Item.SaveNew as it is.
            string CtgCode="";
            if (Group != "")
            {
                // Group is matched to an enterprise item by exact description. If none exists, one
                // is created with code "00010004" and type "0", and the same lookup is run again.
                CtgCode = DataAccess.ExecVal("select code from enterprise where descx='" + SqlText.Esc(Group) + "'", App.DataName);
                if (CtgCode == "")
                {
                    Item.SaveNew("00010004",Group, "0", "","enterprise",App.DataName);
                    CtgCode = DataAccess.ExecVal("select code from enterprise where descx='" + SqlText.Esc(Group) + "'", App.DataName);
                }
            }
            if (Serial == "")
            {
                // New visitors are created with type "34" under the group code and the caller's
                // Ref.
                Serial = Item.SaveNew(CtgCode, Descx, "34", Ref, "enterprise", App.DataName);
            }
            if (Ref == "")
                Ref = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlText.Num(Serial), App.DataName);
            // Both descx and ref are written back, so a Ref set by the caller replaces the stored
            // one.
            DataAccess.Exec("update enterprise set descx='" + SqlText.Esc(Descx) + "',ref='" + SqlText.Esc(Ref) + "' where serial=" + SqlText.Num(Serial), App.DataName);
            // An empty or zero count leads to an insert with flag 0. Otherwise an update runs that
            // leaves flag as it is.
            string tx = DataAccess.ExecVal("select count(*) from visitors where serial=" + SqlText.Num(Serial), App.AlDataName);
            // An empty NetSer would make Num throw, so it is turned into "0" first.
            if (NetSer == "") NetSer = "0";
            string x="";
            if (tx == "" || tx == "0")
            {

                // Nationality, Speciality and Authority go in unquoted and must pass Num. A
                // failure here comes after the enterprise update above has run.
                x = "insert into visitors(serial,ref,descx,nationality,title,address,speciality,authority,phone,mobile,id,email,netser,flag) values(" +
                                                   SqlText.Num(Serial) + ",'" + SqlText.Esc(Ref) + "','" + SqlText.Esc(Descx) + "'," +
                                                   SqlText.Num(Nationality) + ",'" + SqlText.Esc(Title) + "','" +
                                                   SqlText.Esc(Address) + "'," + SqlText.Num(Speciality) + "," + SqlText.Num(Authority) + ",'" +
                                                   SqlText.Esc(Phone) + "','" + SqlText.Esc(Mobile) + "','" + SqlText.Esc(Id) + "','" + SqlText.Esc(Emaill) + "'," + SqlText.Num(NetSer) + ",0)";
            }
            else
            {
                x = "update visitors set ref='" + SqlText.Esc(Ref) + "',descx='" + SqlText.Esc(Descx) + "',nationality=" + SqlText.Num(Nationality) + ",title='" + SqlText.Esc(Title) + "',address='" +
                                                   SqlText.Esc(Address) + "',speciality=" + SqlText.Num(Speciality) + ",authority=" + SqlText.Num(Authority) + ",phone='" +
                                                   SqlText.Esc(Phone) + "',mobile='" + SqlText.Esc(Mobile) + "',id='" + SqlText.Esc(Id) + "',email='" + SqlText.Esc(Emaill) + "',netser=" + SqlText.Num(NetSer)+" where serial="+SqlText.Num(Serial);
            }
            DataAccess.Exec (x, App.AlDataName);
            return Serial;
        }
    }

}
