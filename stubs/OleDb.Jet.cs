// Part of the stand-in for the Microsoft Jet 4.0 OLE DB provider (see OleDb.cs): turns the Jet SQL that the program
// sends into SQLite's, as far as the program's SQL needs it, and converts values between the two.
//   - #m/d/yyyy# and #m/d/yyyy h:mm:ss# literals, DateTime parameters and text written into datetime columns by
//     insert/update become 'yyyy-MM-dd HH:mm:ss' text, so dates sort and compare as dates (text goes through the
//     current culture, as Jet's conversion goes through the system locale); a text Jet cannot take as a date fails,
//     and so does a text that is no number written into a number column;
//   - create table with Jet's column types (an unknown type fails, like Jet); counter/autoincrement/identity and
//     "int identity" become "integer primary key autoincrement"; memo/note/ntext become longtext, string varchar;
//   - alter table t add [column] a x, b y: all or nothing; the table must exist and each column must be new;
//     an added autoincrement column numbers the existing rows (the table is rebuilt);
//   - select [distinct] top n ...: limit n;  '?' markers bound by position;  '/' always divides as real numbers;
//     "+" between two texts (literals, or text columns of the table a select reads) joins them, as in Jet;
//     a date column of that table "+" a number adds that many days, as in Jet;
//   - the column name "limit" (a keyword in SQLite only) is bracketed;
//   - Jet functions month(), year(), day(), len() (sum/count/max/min/trim are SQLite's own);
//   - values come back as Jet returns them: Int32 for long/int/counter, Int16 short, Byte byte, Double for
//     double/float/single/currency, DateTime, Boolean for bit/yesno, String for text/memo, byte[] for image.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Translate lexes a Jet statement into tokens and carries out create and alter table itself on
    /// the connection's SQLite database. It converts text values that insert and update write,
    /// going by the table's declared column types, and rewrites the rest of the statement token by
    /// token. ToSqlite and FromSqlite convert parameter and result values, and the four
    /// SqliteFunction classes supply the Jet functions that the rewritten SQL calls. Declared types
    /// are cached in the connection's Tables, which is cleared after each create or alter.
    /// </summary>
    internal static class Jet
    {
        enum K { Ws, Word, Ident, Str, Date, Num, Param, Sym }

        sealed class Tok
        {
            public K Kind; public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
        }

        internal sealed class TableInfo
        {
            public string Name;
            public List<string> Names = new List<string>();
            public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        static List<Tok> Lex(string sql)
        {
            List<Tok> list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int s = i;
                K kind;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; kind = K.Ws; }
                else if (c == '\'')
                {
                    for (i++; i < n; i++)
                    {
                        if (sql[i] != '\'') continue;
                        if (i + 1 < n && sql[i + 1] == '\'') i++;
                        else break;
                    }
                    i = Math.Min(i + 1, n); kind = K.Str;
                }
                else if (c == '[') { i = sql.IndexOf(']', i); i = i < 0 ? n : i + 1; kind = K.Ident; }
                else if (c == '#' && sql.IndexOf('#', i + 1) > 0) { i = sql.IndexOf('#', i + 1) + 1; kind = K.Date; }
                else if (char.IsLetter(c) || c == '_') { while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++; kind = K.Word; }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))) { while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++; kind = K.Num; }
                else { i++; kind = c == '?' ? K.Param : K.Sym; }
                list.Add(new Tok(kind, sql.Substring(s, i - s)));
            }
            return list;
        }

        static bool Is(Tok t, string word) { return (t.Kind == K.Word) && t.Text.Equals(word, StringComparison.OrdinalIgnoreCase); }
        static string Name(Tok t) { return t.Kind == K.Ident ? t.Text.Substring(1, t.Text.Length - 2) : t.Text; }
        static string Quote(string name) { return "[" + name + "]"; }
        static Exception Error(string message) { return new DataException(message); }

        // The SQLite text of one Jet statement; create/alter table are carried out here (done = true).
        internal static string Translate(string sql, OleDbConnection cn, SqliteCommand cmd, out int markers, out bool done)
        {
            List<Tok> all = Lex(sql);
            List<Tok> w = all.FindAll(t => t.Kind != K.Ws);
            markers = 0;
            done = false;
            if (w.Count > 2 && (Is(w[0], "create") || Is(w[0], "alter")) && Is(w[1], "table"))
            {
                try
                {
                    if (Is(w[0], "create")) Create(w, cn, cmd.Transaction);
                    else Alter(w, cn, cmd.Transaction);
                }
                finally { cn.Tables.Clear(); }
                done = true;
                return "";
            }
            if (w.Count > 3 && Is(w[0], "insert")) InsertValues(w, cn, cmd.Transaction);
            if (w.Count > 3 && Is(w[0], "update")) UpdateValues(w, cn, cmd.Transaction);

            string limit = null;
            int sel = w.FindIndex(t => Is(t, "select"));
            if (sel >= 0)
            {
                int j = sel + 1;
                if (j < w.Count && Is(w[j], "distinct")) j++;
                if (j + 1 < w.Count && Is(w[j], "top") && w[j + 1].Kind == K.Num)
                {
                    limit = w[j + 1].Text;
                    w[j].Text = ""; w[j + 1].Text = "";
                }
            }
            int from = w.FindIndex(t => Is(t, "from"));
            TableInfo source = sel >= 0 && from >= 0 && from + 1 < w.Count && w[from + 1].Kind != K.Sym && w.Exists(t => t.Text == "+")
                ? Columns(cn, Name(w[from + 1]), cmd.Transaction) : null;
            for (int i = 1; i + 1 < w.Count; i++)
                if (w[i].Text == "+" && Declared(w[i - 1], source) == typeof(DateTime))
                { w[i - 1].Text = "datetime(julianday(" + w[i - 1].Text + ")"; w[i + 1].Text += ")"; }
            StringBuilder sb = new StringBuilder();
            foreach (Tok t in all)
            {
                if (t.Kind == K.Sym && t.Text == "+" && Joins(w, w.IndexOf(t), source)) sb.Append("||");
                else if (t.Kind == K.Date) sb.Append("'").Append(Stamp(Literal(t.Text))).Append("'");
                else if (t.Kind == K.Param) sb.Append("@p").Append(markers++);
                else if (Is(t, "limit")) sb.Append("[limit]");
                else if (t.Kind == K.Sym && t.Text == "/") sb.Append("* 1.0 /");
                else sb.Append(t.Text);
            }
            string result = sb.ToString();
            // Jet's TOP n also returns every row tied with the n-th on the order by, while the
            // limit n added here returns exactly n rows.
            if (limit != null) result = result.TrimEnd().TrimEnd(';') + " limit " + limit;
            return result;
        }

        // Jet's "+" joins two texts: literals, or text columns of the table the select reads.
        static bool Joins(List<Tok> w, int at, TableInfo source)
        {
            return at > 0 && at + 1 < w.Count && IsText(w[at - 1], source) && IsText(w[at + 1], source);
        }

        static bool IsText(Tok t, TableInfo source)
        {
            return t.Kind == K.Str || Declared(t, source) == typeof(string);
        }

        // The type of a column of the table the select reads, or null.
        static Type Declared(Tok t, TableInfo source)
        {
            string declared;
            return source != null && (t.Kind == K.Word || t.Kind == K.Ident) && source.Types.TryGetValue(Name(t), out declared)
                ? ClrType(declared) : null;
        }

        static void Run(OleDbConnection cn, SqliteTransaction tx, string sql)
        {
            using (SqliteCommand c = cn.Inner.CreateCommand())
            {
                c.Transaction = tx;
                c.CommandText = sql;
                c.ExecuteNonQuery();
            }
        }

        // Declared column types of a table, or null when the table does not exist.
        internal static TableInfo Columns(OleDbConnection cn, string table, SqliteTransaction tx)
        {
            TableInfo info;
            if (cn.Tables.TryGetValue(table.ToLowerInvariant(), out info)) return info;
            info = new TableInfo();
            using (SqliteCommand c = cn.Inner.CreateCommand())
            {
                c.Transaction = tx;
                c.CommandText = "select name from sqlite_master where type='table' and name=@t collate nocase";
                c.Parameters.Add(new SqliteParameter("@t", table));
                info.Name = c.ExecuteScalar() as string;
                if (info.Name == null) return null;
                c.CommandText = "PRAGMA table_info(" + Quote(info.Name) + ")";
                using (SqliteDataReader r = c.ExecuteReader())
                    while (r.Read())
                    {
                        info.Names.Add(r.GetString(1));
                        info.Types[r.GetString(1)] = r.IsDBNull(2) ? "" : r.GetString(2);
                    }
            }
            cn.Tables[table.ToLowerInvariant()] = info;
            return info;
        }

        // A text value written into a column is converted as Jet does: into a date for a datetime column, and it
        // must be a number for a number column.
        static void Coerce(TableInfo info, string column, Tok t)
        {
            string declared;
            if (t.Kind != K.Str || !info.Types.TryGetValue(column, out declared)) return;
            Type type = ClrType(declared);
            string s = t.Text.Substring(1, t.Text.Length - 2).Replace("''", "'");
            double number;
            if (type == typeof(DateTime)) t.Text = "'" + Stamp(TextToDate(s)) + "'";
            else if ((type == typeof(int) || type == typeof(short) || type == typeof(byte) || type == typeof(double))
                && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw Error("Data type mismatch in criteria expression.");
        }

        // insert into t [(a, b, ...)] values (x, y, ...)
        static void InsertValues(List<Tok> w, OleDbConnection cn, SqliteTransaction tx)
        {
            if (!Is(w[1], "into")) return;
            TableInfo info = Columns(cn, Name(w[2]), tx);
            if (info == null) return;
            int i = 3;
            List<string> names = info.Names;
            if (w[i].Text == "(")
            {
                names = new List<string>();
                for (i++; i < w.Count && w[i].Text != ")"; i++)
                    if (w[i].Kind == K.Word || w[i].Kind == K.Ident) names.Add(Name(w[i]));
                i++;
            }
            if (i + 1 >= w.Count || !Is(w[i], "values") || w[i + 1].Text != "(") return;
            int depth = 0, col = 0, start = i + 2;
            for (i += 2; i < w.Count; i++)
            {
                string s = w[i].Text;
                if (s == "(") depth++;
                else if ((s == "," || s == ")") && depth == 0)
                {
                    if (i == start + 1 && col < names.Count) Coerce(info, names[col], w[start]);
                    col++;
                    start = i + 1;
                    if (s == ")") break;
                }
                else if (s == ")") depth--;
            }
        }

        // update t set a = x, b = y [where ...]
        static void UpdateValues(List<Tok> w, OleDbConnection cn, SqliteTransaction tx)
        {
            if (!Is(w[2], "set")) return;
            TableInfo info = Columns(cn, Name(w[1]), tx);
            if (info == null) return;
            int i = 3;
            while (i + 2 < w.Count && w[i + 1].Text == "=")
            {
                string column = Name(w[i]);
                int start = i + 2, depth = 0;
                for (i = start; i < w.Count; i++)
                {
                    if (w[i].Text == "(") depth++;
                    else if (w[i].Text == ")") depth--;
                    else if (depth == 0 && (w[i].Text == "," || Is(w[i], "where"))) break;
                }
                if (i == start + 1) Coerce(info, column, w[start]);
                if (i >= w.Count || w[i].Text != ",") break;
                i++;
            }
        }

        // Splits tokens [from, to) at top-level commas.
        static List<List<Tok>> Split(List<Tok> w, int from, int to)
        {
            List<List<Tok>> parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (w[i].Text == "(") depth++;
                if (w[i].Text == ")") depth--;
                if (w[i].Text == "," && depth == 0) parts.Add(new List<Tok>());
                else parts[parts.Count - 1].Add(w[i]);
            }
            return parts;
        }

        static readonly string[] TextTypes = { "text", "char", "varchar", "nvarchar", "nchar", "character" };
        static readonly string[] MemoTypes = { "memo", "note", "ntext", "longtext", "longchar" };
        static readonly string[] OtherTypes = { "long", "int", "integer", "integer4", "int4", "short", "smallint", "integer2",
            "byte", "tinyint", "integer1", "double", "float", "float8", "ieeedouble", "number", "real", "single", "float4",
            "ieeesingle", "currency", "money", "decimal", "numeric", "dec", "datetime", "date", "time", "timestamp", "bit",
            "yesno", "logical", "logical1", "boolean", "image", "longbinary", "general", "oleobject", "binary", "varbinary",
            "guid", "uniqueidentifier" };
        static readonly string[] Counters = { "counter", "autoincrement", "identity" };
        static readonly string[] Integers = { "long", "int", "integer", "integer4", "int4" };

        // One Jet column definition "name type[(size)] [identity[(seed, step)]] [not null]" as SQLite's.
        static string Column(List<Tok> d, out string name, out bool counter)
        {
            if (d.Count < 2 || (d[0].Kind != K.Word && d[0].Kind != K.Ident) || (d[1].Kind != K.Word && d[1].Kind != K.Ident))
                throw Error("Syntax error in field definition.");
            name = Name(d[0]);
            string type = Name(d[1]).ToLowerInvariant();
            int i = 2;
            string size = "";
            if (i < d.Count && d[i].Text == "(")
            {
                for (; i < d.Count && d[i].Text != ")"; i++) size += d[i].Text;
                size += ")"; i++;
            }
            counter = Array.IndexOf(Counters, type) >= 0;
            if (!counter && i < d.Count && Is(d[i], "identity") && Array.IndexOf(Integers, type) >= 0 && size == "")
            {
                counter = true;
                for (i++; i < d.Count && d[i].Text != ")" && (d[i].Text == "(" || d[i].Text == "," || d[i].Kind == K.Num); i++) { }
                if (i < d.Count && d[i].Text == ")") i++;
            }
            string rest = "";
            if (i + 1 < d.Count && Is(d[i], "not") && Is(d[i + 1], "null")) { rest = " not null"; i += 2; }
            else if (i < d.Count && Is(d[i], "null")) i++;
            // Jet also takes a constraint clause in a field definition, such as primary key or
            // unique; here any word after the type, identity and null clauses fails as a syntax
            // error.
            if (i < d.Count) throw Error("Syntax error in field definition.");
            string decl;
            // In Jet a counter column is not the primary key unless declared so; here it becomes
            // the table's integer primary key, so its values are also the rowids.
            if (counter) decl = "integer primary key autoincrement";
            else if (Array.IndexOf(TextTypes, type) >= 0) decl = type + size;
            else if (type == "string" || type == "alphanumeric") decl = "varchar" + size;
            else if (Array.IndexOf(MemoTypes, type) >= 0) decl = "longtext";
            else if (Array.IndexOf(OtherTypes, type) >= 0) decl = type + size;
            else throw Error("Syntax error in field definition.");
            // SQLite keeps the declared size only as text and stores longer values whole, where
            // Jet rejects a text longer than the field's size.
            return Quote(name) + " " + decl + rest;
        }

        // create table t (a x, b y, ...)
        static void Create(List<Tok> w, OleDbConnection cn, SqliteTransaction tx)
        {
            int depth = 0, close = -1;
            for (int i = 3; i < w.Count && close < 0; i++)
            {
                if (w[i].Text == "(") depth++;
                if (w[i].Text == ")" && --depth == 0) close = i;
            }
            if (w.Count < 6 || w[3].Text != "(" || close != w.Count - 1) throw Error("Syntax error in CREATE TABLE statement.");
            List<string> defs = new List<string>();
            foreach (List<Tok> d in Split(w, 4, w.Count - 1))
            {
                string name; bool counter;
                defs.Add(Column(d, out name, out counter));
            }
            Run(cn, tx, "create table " + Quote(Name(w[2])) + " (" + string.Join(", ", defs.ToArray()) + ")");
        }

        // alter table t add [column] a x, b y, ...
        static void Alter(List<Tok> w, OleDbConnection cn, SqliteTransaction tx)
        {
            if (w.Count < 5 || !Is(w[3], "add")) throw Error("Syntax error in ALTER TABLE statement.");
            int from = Is(w[4], "column") ? 5 : 4;
            TableInfo info = Columns(cn, Name(w[2]), tx);
            if (info == null) throw Error("Cannot find table or constraint.");
            List<string> defs = new List<string>();
            List<string> names = new List<string>(info.Names);
            bool anyCounter = false;
            foreach (List<Tok> d in Split(w, from, w.Count))
            {
                string name; bool counter;
                string def = Column(d, out name, out counter);
                if (names.Exists(x => x.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    throw Error("Field '" + name + "' already exists in table '" + info.Name + "'.");
                names.Add(name);
                defs.Add(def);
                anyCounter |= counter;
            }
            Run(cn, tx, "savepoint jet_alter");
            try
            {
                if (!anyCounter)
                    foreach (string def in defs) Run(cn, tx, "alter table " + Quote(info.Name) + " add column " + def);
                else
                {
                    // SQLite adds no autoincrement column to a table: build the table anew, the rows numbered in order
                    string create;
                    using (SqliteCommand c = cn.Inner.CreateCommand())
                    {
                        c.Transaction = tx;
                        c.CommandText = "select sql from sqlite_master where type='table' and name=@t";
                        c.Parameters.Add(new SqliteParameter("@t", info.Name));
                        create = (string)c.ExecuteScalar();
                    }
                    string body = create.Substring(create.IndexOf('(') + 1, create.LastIndexOf(')') - create.IndexOf('(') - 1);
                    List<string> old = info.Names.ConvertAll(Quote);
                    string cols = string.Join(",", old.ToArray());
                    Run(cn, tx, "create table [jet_rebuild] (" + body + ", " + string.Join(", ", defs.ToArray()) + ")");
                    Run(cn, tx, "insert into [jet_rebuild] (" + cols + ") select " + cols + " from " + Quote(info.Name) + " order by rowid");
                    Run(cn, tx, "drop table " + Quote(info.Name));
                    Run(cn, tx, "alter table [jet_rebuild] rename to " + Quote(info.Name));
                }
                Run(cn, tx, "release jet_alter");
            }
            catch
            {
                Run(cn, tx, "rollback to jet_alter");
                Run(cn, tx, "release jet_alter");
                throw;
            }
        }

        // ---- values ----

        internal static string Stamp(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        static readonly string[] StoredFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss" };
        static readonly string[] UsFormats = { "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm tt", "M/d/yyyy h:mm:ss tt",
            "yyyy-M-d", "yyyy-M-d H:mm", "yyyy-M-d H:mm:ss", "yyyy/M/d", "yyyy/M/d H:mm:ss" };
        static readonly string[] DayFirstFormats = { "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss", "d/M/yyyy h:mm tt", "d/M/yyyy h:mm:ss tt",
            "d-M-yyyy", "d.M.yyyy" };

        static bool Exact(string s, string[] formats, out DateTime d)
        {
            return DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        // #...#: month first, as Jet reads date literals whatever the locale (day first when that is no date)
        static DateTime Literal(string token)
        {
            string s = token.Substring(1, token.Length - 2).Trim();
            DateTime d;
            if (Exact(s, UsFormats, out d) || Exact(s, DayFirstFormats, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return d;
            throw Error("Syntax error in date in query expression '" + token + "'.");
        }

        // Text taken as a date, as Jet converts it: in the order of the locale first, then the other orders.
        static DateTime TextToDate(string s)
        {
            DateTime d;
            if (Exact(s, StoredFormats, out d) || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || Exact(s, DayFirstFormats, out d) || Exact(s, UsFormats, out d))
                return d;
            throw Error("Data type mismatch in criteria expression.");
        }

        internal static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return Stamp((DateTime)v);
            // Jet stores True as -1, so Jet SQL that compares a yes/no column with -1 matches the
            // true rows; stored as 1 here, such a comparison matches none.
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is decimal) return (double)(decimal)v;
            return v;
        }

        static bool Among(string type, params string[] names) { return Array.IndexOf(names, type) >= 0; }

        // The .NET type Jet returns for a declared column type; null for an expression.
        internal static Type ClrType(string declared)
        {
            string type = (declared ?? "").Trim().ToLowerInvariant();
            int cut = type.IndexOfAny(new[] { '(', ' ' });
            if (cut >= 0) type = type.Substring(0, cut);
            if (type == "") return null;
            if (Among(type, "long", "int", "integer", "integer4", "int4", "counter", "autoincrement", "identity")) return typeof(int);
            if (Among(type, "short", "smallint", "integer2")) return typeof(short);
            if (Among(type, "byte", "tinyint", "integer1")) return typeof(byte);
            // Jet's OLE DB provider gives single and real columns as Single, and currency, decimal
            // and numeric columns as Decimal; this stub gives all of them as Double.
            if (Among(type, "double", "float", "float8", "ieeedouble", "number", "real", "single", "float4", "ieeesingle",
                "currency", "money", "decimal", "numeric", "dec")) return typeof(double);
            if (Among(type, "datetime", "date", "time", "timestamp")) return typeof(DateTime);
            if (Among(type, "bit", "yesno", "logical", "logical1", "boolean")) return typeof(bool);
            if (Among(type, "image", "longbinary", "general", "oleobject", "binary", "varbinary", "blob")) return typeof(byte[]);
            return typeof(string);
        }

        static DateTime StoredDate(object raw)
        {
            if (raw is string) return TextToDate((string)raw);
            return DateTime.FromOADate(Convert.ToDouble(raw, CultureInfo.InvariantCulture));
        }

        internal static object FromSqlite(object raw, Type type)
        {
            if (raw == null || raw is DBNull) return DBNull.Value;
            DateTime d;
            if (type == null)
            {
                if (raw is long && (long)raw >= int.MinValue && (long)raw <= int.MaxValue) return (int)(long)raw;
                if (raw is string && Exact((string)raw, StoredFormats, out d)) return d;
                return raw;
            }
            try
            {
                if (type == typeof(string)) return Convert.ToString(raw, CultureInfo.InvariantCulture);
                if (type == typeof(DateTime)) return StoredDate(raw);
                if (type == typeof(bool)) return raw is string ? bool.Parse((string)raw) : Convert.ToDouble(raw, CultureInfo.InvariantCulture) != 0;
                if (type == typeof(byte[])) return raw;
                return Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
            }
            catch (Exception) { return raw; }
        }

        internal static object DatePart(object v, char part)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            DateTime d;
            // Jet fails on a value it cannot take as a date; this stub gives null for it instead.
            try { d = StoredDate(v); } catch (Exception) { return DBNull.Value; }
            return part == 'y' ? d.Year : part == 'm' ? d.Month : d.Day;
        }
    }

    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetMonth : SqliteFunction { public override object Invoke(object[] args) { return Jet.DatePart(args[0], 'm'); } }

    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetYear : SqliteFunction { public override object Invoke(object[] args) { return Jet.DatePart(args[0], 'y'); } }

    [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetDay : SqliteFunction { public override object Invoke(object[] args) { return Jet.DatePart(args[0], 'd'); } }

    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetLen : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull) return DBNull.Value;
            return Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
        }
    }
}
