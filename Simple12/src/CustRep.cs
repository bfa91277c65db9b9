/*
 * Lists customers in a grid, filtered by the group, class and area picked in three combo boxes,
 * and passes the grid to a print report or to Excel. The constructor builds the six grid columns
 * and fills the combos before any search can run. Go_Click clears and rebuilds the rows on each
 * click. Print_Click (through the Prep callback) and Excel_Click both read whatever rows the grid
 * holds at that moment. Text taken from selected items goes through SqlText before it is joined
 * into the SQL strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using printing;
using QuaneNix;
namespace Simple12
{
    public partial class CustRep : Form
    {
        /// <summary>
        /// Used by LoadData to fill the class combo and to find the group prefix; Go_Click declares
        /// a local Type that hides this field.
        /// </summary>
        public string Type;
        #region Constructors
        public CustRep(string type)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            // Must run before any rows are added, because Go_Click and Prep address cells by
            // index, and those indexes follow the order in which ShapGrid adds the columns.
            ShapGrid();
            LoadData();
            DataBase.FillType(Carea, "14");
        }
        // Shap Grid
        void ShapGrid()
        {
            int i;
            // Column indexes: 0 row number, 1 ref, 2 description, 3 phone, 4 address, 5 area name.
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 280;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("address"));
            Grid1.Columns[i].Width = 280;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("area"));
            Grid1.Columns[i].Width = 100;
        }
        // Load List
        void LoadData()
        {
            Item.FillClasses(Cclass, Type);
            // fill combo groups
            Cgroup.Items.Clear();
            string typ = DataItem.GetTypeCode(Type);
            // Groups are rows of type 0 whose pid starts with the type code, so a code "3" matches
            // pids "3", "31" and "305".
            List<List<string>> data = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and pid like '" + SqlText(typ) + "%' order by code", "Data");
            // The loop starts at 1, so the first list returned by ExecQuary never becomes an item;
            // Go_Click's loop does the same.
            for(int i = 1; i < data.Count; i++)
            {
                DataItem item = new DataItem ();
                item.Code = data[i][0];
                item.Reference = data[i][1];
                item.Description = data[i][2];
                item.Type = data[i][3];
                item.Serial = data[i][4];
                Cgroup.Items.Add(item);
            }
        }
        #endregion
        static string SqlText(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil; a null value is returned
            // unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
        // Go_Click
        void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            // customer
            string str = "select serial,ref,descx from enterprise where type=5";
            DataItem itemt;
            if(Cgroup.SelectedIndex != -1)
            {
                itemt = (DataItem)Cgroup.SelectedItem;
                // Prefix match: a group code "12" keeps customer codes such as "12" and "1204".
                str = str + " and code like '" + SqlText(itemt.Code) + "%'";
            }
            if(Cclass.SelectedIndex != -1)
            {
                itemt = (DataItem)Cclass.SelectedItem;
                str = str + " and profile like '" + SqlText(itemt.Code) + "%'";
            }
            str = str + " order by descx";
            // "0" means no area filter; otherwise a customer is kept only when its cust.area text
            // equals the selected value exactly.
            string Type = "0";
            if(Carea.SelectedItem != null) Type = DataBase.GetComboSelection(Carea);
            List<List<string>> data = DataAccess.ExecQuary(str, App.DataName);
            for(int i = 1; i < data.Count; i++)
            {
                // check
                string curr = DataAccess.ExecVal("select area from cust where serial=" + data[i][0], App.DataName);
                if(Type != "0" && curr != Type)
                {
                    // Keeps the form repainting during a long scan, on skipped rows as well as
                    // added ones.
                    Application.DoEvents();
                    continue;
                }
                // add
                int row = Grid1.Rows.Add();
                Grid1.Rows[row].Tag = data[i][0];
                // The number comes from the grid row index, so it stays 1, 2, 3… with no gaps when
                // the area filter skips customers.
                Grid1.Rows[row].Cells[0].Value = (row + 1).ToString();
                Grid1.Rows[row].Cells[1].Value = data[i][1];
                Grid1.Rows[row].Cells[2].Value = data[i][2];
                string phone = DataAccess.ExecVal("select phone1 from custb where serial=" + data[i][0], App.DataName);
                Grid1.Rows[row].Cells[3].Value = phone;
                string address = DataAccess.ExecVal("select address from custb where serial=" + data[i][0], App.DataName);
                Grid1.Rows[row].Cells[4].Value = address;
                string areaname = DataAccess.ExecVal("select descx from enterprise where serial=" + curr, App.DataName);
                Grid1.Rows[row].Cells[5].Value = areaname;
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
        }
        void Print_Click(object sender, EventArgs e)
        {
            string xmlFile = "custrep.xml";
            // A flag of 0 selects the ecustrep.xml layout; any other value keeps custrep.xml.
            if(App.RtlFlag == 0) xmlFile = "ecustrep.xml";
            prnt print = new prnt(xmlFile, new QuaneNix.adddata(Prep));
            print.MdiParent = this.MdiParent;
            print.Show();
        }
        void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // Data
            for(int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> data = new List<string>();
                for(int ii = 0; ii < Grid1.Columns.Count; ii++)
                {
                    // Empty cells become "", so every data row has exactly one entry per grid
                    // column.
                    if(Grid1.Rows[i].Cells[ii].Value != null)
                        data.Add(Grid1.Rows[i].Cells[ii].Value.ToString());
                    else data.Add("");
                }
                pr.Dvalues.Add(data);
            }
            // footer
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
