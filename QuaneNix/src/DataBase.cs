using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
namespace QuaneNix
{
    /// <summary>
    /// One open database of DataAccess.DbList (its name, mode and connection), and the helpers that fill the
    /// screens' lists from the databases: combo items are Items whose Serial is the record's key.
    /// </summary>
    public class DataBase
    {
        public String Name;
        public String Type;
        public DbConnection Conn;

        /// <summary>
        /// The cached connection of DbName, opened when it is not: an OleDbConnection to App.Path + DbName +
        /// App.DbExt in "Access" mode, a SqlConnection in "SqlServer" mode. A database that cannot be opened
        /// gives its closed connection, so the statement on it fails where the caller catches it.
        /// </summary>
        public static DataBase ValidateAccess(String DbName, List<DataBase> DbList, String DbType)
        {
            DataBase DB = DbList.Find(D => D.Name == DbName && D.Type == DbType);
            if (DB == null)
            {
                DB = new DataBase();
                DB.Name = DbName;
                DB.Type = DbType;
                if (DbType == "SqlServer") DB.Conn = new System.Data.SqlClient.SqlConnection(DataAccess.GetConnectionString(DbName, DbType));
                else DB.Conn = new System.Data.OleDb.OleDbConnection(DataAccess.GetConnectionString(DbName, "Access"));
                DbList.Add(DB);
            }
            if (DB.Conn.State != ConnectionState.Open)
            {
                try
                {
                    DB.Conn.Open();
                }
                catch (Exception E1)
                {
                    if (App.RaiseError == 1) MessageBox.Show(E1.ToString());
                }
            }
            return DB;
        }

        /// <summary>
        /// Adds the enterprise records of one type (stores "1", employees "13", accounts "15", ...).
        /// </summary>
        public static void FillType(ComboBox Comb, String Type)
        {
            FillType(Comb.Items, Type);
        }
        public static void FillType(ListBox List, String Type)
        {
            FillType(List.Items, Type);
        }
        static void FillType(IList Items, String Type)
        {
            List<List<String>> Records = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Type, App.DataName);
            for (int i = 1; i < Records.Count; i++)
                Items.Add(new Item(Records[i][0], Records[i][1], Records[i][2]));
        }

        /// <summary>
        /// The Serial of the selected Item, "0" when none is selected.
        /// </summary>
        public static String GetComboSelection(ComboBox Comb)
        {
            // Payee branch lists (Item.GetBranches) hold Branch records, keyed by their branch number.
            Branch Br = Comb.SelectedItem as Branch;
            if (Br != null) return Br.branch;
            Item It = Comb.SelectedItem as Item;
            if (It == null) return "0";
            return It.Serial;
        }

        /// <summary>
        /// Selects the Item with this Serial; none when the list has no such Item.
        /// </summary>
        public static void SetComboSelection(ComboBox Comb, String Serial)
        {
            int Index = -1;
            for (int i = 0; i < Comb.Items.Count && Index == -1; i++)
            {
                Item It = Comb.Items[i] as Item;
                Branch Br = Comb.Items[i] as Branch;
                if ((It != null && It.Serial == Serial) || (Br != null && Br.branch == Serial)) Index = i;
            }
            Comb.SelectedIndex = Index;
        }

        /// <summary>
        /// Refills a list from a lookup table: its key (ref, reference or serial) and its description (descx or
        /// description), sorted by text.
        /// </summary>
        public static void FillCombo(ComboBox Comb, String Table, String DbName)
        {
            FillCombo(Comb, Table, DbName, "");
        }
        public static void FillCombo(ComboBox Comb, String Table, String DbName, String Where)
        {
            Comb.Items.Clear();
            Comb.Sorted = true;
            FillList(Comb.Items, Table, DbName, Where);
        }
        public static void FillCombo(DataGridViewComboBoxColumn Comb, String Table, String DbName)
        {
            Comb.Items.Clear();
            Comb.Sorted = true;
            FillList(Comb.Items, Table, DbName, "");
        }
        static void FillList(IList Items, String Table, String DbName, String Where)
        {
            List<List<String>> Records = DataAccess.ExecQuary("select * from " + Table + Where, DbName);
            if (Records.Count < 2) return;
            int Key = Column(Records[0], "ref", "reference", "serial");
            int Desc = Column(Records[0], "descx", "description");
            for (int i = 1; i < Records.Count; i++)
                Items.Add(new Item(Records[i][Key], Records[i][Key], Records[i][Desc]));
        }
        // index of the first of these columns in ExecQuary's header row ("name:type")
        static int Column(List<String> Head, params String[] Names)
        {
            foreach (String N in Names)
                for (int i = 0; i < Head.Count; i++)
                    if (Head[i].StartsWith(N + ":", StringComparison.OrdinalIgnoreCase)) return i;
            return 0;
        }

        /// <summary>
        /// The list's rows from columns Key and Desc of Table.
        /// </summary>
        public static void FillData(String Key, String Desc, String Table, String DbName, ComboBox Comb)
        {
            List<List<String>> Records = DataAccess.ExecQuary("select " + Key + "," + Desc + " from " + Table, DbName);
            for (int i = 1; i < Records.Count; i++)
                Comb.Items.Add(new Item(Records[i][0], Records[i][0], Records[i][1]));
        }

        /// <summary>
        /// The currencies (curr: code, descx), their Serial the code.
        /// </summary>
        public static List<Item> GetCurr()
        {
            List<Item> Currs = new List<Item>();
            List<List<String>> Records = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            for (int i = 1; i < Records.Count; i++)
                Currs.Add(new Item(Records[i][0], Records[i][0], Records[i][1]));
            return Currs;
        }
        public static void FillCurr(ComboBox Comb)
        {
            foreach (Item It in GetCurr()) Comb.Items.Add(It);
        }
        /// <summary>
        /// The rate of the selected currency, "" when none is selected or it has none.
        /// </summary>
        public static String GetCurrRate(ComboBox Comb)
        {
            String Code = GetComboSelection(Comb);
            if (Code == "0") return "";
            return DataAccess.ExecVal("select rate from curr where code=" + Code, App.DataName);
        }

        /// <summary>
        /// The groups of a record type (App.GetItemGroups): Serial and Ref the group code.
        /// </summary>
        public static List<Item> GetItemGroups(String Type)
        {
            return App.GetItemGroups(Type);
        }
        public static void FillItemGroups(String Type, ComboBox Comb)
        {
            foreach (Item It in App.GetItemGroups(Type)) Comb.Items.Add(It);
        }

        /// <summary>
        /// The highest ref of a table of the year, "" when it is empty.
        /// </summary>
        public static String GetMax(String Table)
        {
            return DataAccess.ExecVal("select max(ref) from " + Table, App.TransName);
        }
        /// <summary>
        /// The next ref of a table of the year for one id: the highest plus 1, "1" for the first.
        /// </summary>
        public static String GetMax(String Table, String Id)
        {
            String Max = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
            if (Max == "") return "1";
            return (long.Parse(Max) + 1).ToString();
        }

        /// <summary>
        /// The projects (projectd: ref, descx), their Serial the project ref.
        /// </summary>
        public static void LoadProj(ComboBox Comb)
        {
            Comb.Items.Clear();
            List<List<String>> Records = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
            for (int i = 1; i < Records.Count; i++)
                Comb.Items.Add(new Item(Records[i][0], Records[i][0], Records[i][1]));
        }
        /// <summary>
        /// The phases of one project (projects rows of that ref), their Serial the phase serial.
        /// </summary>
        public static void LoadPhase(ComboBox Comb, String Proj)
        {
            Comb.Items.Clear();
            if (Proj == "") return;
            List<List<String>> Records = DataAccess.ExecQuary("select serial,code,descx from projects where ref=" + Proj + " order by code", App.DataName);
            for (int i = 1; i < Records.Count; i++)
                Comb.Items.Add(new Item(Records[i][0], Records[i][1], Records[i][2]));
        }

        /// <summary>
        /// The enterprise records under the group of a type as a tree by code (each child's pid is its parent's
        /// code); each node's Tag is the record's DataItem.
        /// </summary>
        public static void FillTree(TreeView Tree, String Type)
        {
            Tree.Nodes.Clear();
            String Root = DataItem.GetTypeCode(Type);
            List<List<String>> Records = DataAccess.ExecQuary("select serial,code,ref,descx,type,pid from enterprise where code like '" + Root + "%' order by code", App.DataName);
            Dictionary<String, TreeNode> Nodes = new Dictionary<String, TreeNode>();
            for (int i = 1; i < Records.Count; i++)
            {
                if (Records[i][1] == Root) continue;
                DataItem It = new DataItem();
                It.Serial = Records[i][0];
                It.Code = Records[i][1];
                It.Reference = Records[i][2];
                It.Description = Records[i][3];
                It.Type = Records[i][4];
                It.Pid = Records[i][5];
                TreeNode Node = new TreeNode(It.Description);
                Node.Tag = It;
                TreeNode Parent;
                if (Nodes.TryGetValue(It.Pid, out Parent)) Parent.Nodes.Add(Node);
                else Tree.Nodes.Add(Node);
                Nodes[It.Code] = Node;
            }
        }

        /// <summary>
        /// Mono ends the edit of a grid's new row while it is still the new row, whose cells read null; the typed
        /// value is kept, and the row added, right after. True when the edit is in the new row: Edit then handles
        /// it once the row is added, with that cell current; then the user is back on the cell they moved to.
        /// </summary>
        public static bool AfterNewRow(DataGridView Grid, DataGridViewCellEventArgs e, DataGridViewCellEventHandler Edit)
        {
            if (e.RowIndex < 0 || !Grid.Rows[e.RowIndex].IsNewRow) return false;
            Grid.BeginInvoke(new MethodInvoker(delegate
            {
                if (e.RowIndex >= Grid.Rows.Count || Grid.Rows[e.RowIndex].IsNewRow) return;
                DataGridViewCell Moved = Grid.CurrentCell, Edited = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Grid.CurrentCell = Edited;
                Edit(Grid, e);
                if (Moved != null && Moved.DataGridView == Grid && Grid.CurrentCell == Edited) Grid.CurrentCell = Moved;
            }));
            return true;
        }

        /// <summary>
        /// Budget of an expense item for a month: [0] the plan of the month, [1] the plan of the year to that month,
        /// [2] the amount paid (cashout) in the month, [3] paid in the year to that month.
        /// </summary>
        public static List<double> GetExpenseBudget(String Serial, int Month)
        {
            return Budget("serial=" + Serial, "select sum(amount*rate) from cashout where payee=" + Serial, Month);
        }
        /// <summary>
        /// The same for an account: the actual is its balance movement in the journal (daily).
        /// </summary>
        public static List<double> GetLedgerBudget(String Serial, int Month)
        {
            String Code = DataAccess.ExecVal("select code from enterprise where serial=" + Serial, App.DataName);
            return Budget("serial=" + Serial, "select sum(debit*rate-credit*rate) from daily where code='" + Code.Replace("'", "''") + "'", Month);
        }
        /// <summary>
        /// The same for an item bought (Type 1: pinvd) or sold (Type 3: sinvd) as quantity (Vtype 0), or for a
        /// supplier or client as the value of its invoice lines (Vtype 1), for one payee and branch when they are given.
        /// </summary>
        public static List<double> GetPurSalBudget(String Serial, int Month, int Type, int Vtype, String Payee, String Branch)
        {
            String Head = "pinv";
            if (Type == 3) Head = "sinv";
            String Actual = "select sum(" + (Vtype == 0 ? "qty" : "total") + ") from " + Head + "d where " + (Vtype == 0 ? "item=" : "payee=") + Serial;
            if (Payee != "") Actual += " and payee=" + Payee;
            if (Branch != "") Actual += " and ref in (select ref from " + Head + " where branch=" + Branch + " and " + Head + ".id=" + Head + "d.id)";
            String Plan = "serial=" + Serial + " and payee=" + (Payee == "" ? "0" : Payee) + " and branch=" + (Branch == "" ? "0" : Branch)
                + " and stype=" + Type + " and vtype=" + Vtype;
            return Budget(Plan, Actual, Month);
        }
        static List<double> Budget(String Plan, String Actual, int Month)
        {
            List<double> Values = new List<double>();
            double Mplan = 0, Yplan = 0;
            List<List<String>> Rows = DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where " + Plan, App.TransName);
            if (Rows.Count > 1)
            {
                for (int i = 0; i < Month && i < 12; i++)
                {
                    double V = Number(Rows[1][i]);
                    Yplan += V;
                    if (i == Month - 1) Mplan = V;
                }
            }
            Values.Add(Mplan);
            Values.Add(Yplan);
            Values.Add(Number(DataAccess.ExecVal(Actual + " and month(date)=" + Month, App.TransName)));
            Values.Add(Number(DataAccess.ExecVal(Actual + " and month(date)<=" + Month, App.TransName)));
            return Values;
        }
        static double Number(String S)
        {
            double D;
            double.TryParse(S, out D);
            return D;
        }
    }
}
