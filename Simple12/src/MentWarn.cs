/*
 * Keeps repeating due-date records in the mentwarn table of App.DataName and works out when each
 * falls due. Each record ties an item and a payee, both stored as enterprise serials, to a start
 * date and a period converted to days. Its due date tdate is start plus days times nums, and
 * LoadGrid rewrites tdate for rows with flag 0 before listing those due between Stdate and Eddate.
 * Executing a grid row opens Mexec and raises nums, which pushes the next due date one period
 * later. Ref, Id and Typed carry the source document through Clear, button2_Click, GetRecx and
 * Save, and the Tags of Icode and Pcode hold the serials that Save writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuaneNix;

namespace Simple12
{
    public partial class MentWarn : Form
    {
        /// <summary>
        /// Ref, Id and Typed identify the document a record belongs to; "0" is what Clear restores
        /// and what Save inserts when no document was chosen.
        /// </summary>
        public string Ref = "0";
        public string Id= "0";
        public string Typed = "0";
        public MentWarn()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Opens the form for a given document: a record matching its ref, id, typed and the year
        /// of date is loaded if one exists, otherwise the fields are prefilled. Ref keeps "0" when
        /// rf is empty.
        /// </summary>
        public MentWarn(string type, string id,string rf,string item, string payee, DateTime date)
        {
            InitializeComponent();
            Init();
            Typed = type;
            Id = id;
            if (rf != "") Ref = rf;
            string f;
            // The yeard filter matches the year of Edate that Save writes on insert, so only a
            // record whose start date fell in the same year as date is found here.
            f = DataAccess.ExecVal("select serx from mentwarn where ref='"+Ref.Replace("'", "''")+"' and id="+Id+" and typed="+Typed+" and yeard="+date.Year.ToString(), App.DataName);
            if (f != "")
            {
                GetRec(f); 
            }
            else
            {
                // Setting the code boxes runs their TextChanged handlers, which look up the
                // entries and fill the descriptions and Tags.
                Icode.Text = item;
                Pcode.Text = payee;
                Edate.Value = date;
                // Period 6 with unit index 1 (months) becomes 6 × 30 = 180 days when saved.
                Period.Text = "6";
                Ctype.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Fills the unit combo, the document type combo and the grid columns; both constructors
        /// call it before any field is set.
        /// </summary>
        private void Init()
        {
            App.Rtl(this);
            // The index order here is what Save stores as ptype and converts: 0 days, 1 months of
            // 30 days, 2 years of 365 days. GetRec restores the unit by this same index.
            Ctype.Items.Add(Dictionary.GetProgLabel("days"));
            Ctype.Items.Add(Dictionary.GetProgLabel("months"));
            Ctype.Items.Add(Dictionary.GetProgLabel("years"));
            int x;
            // The codes 1, 3, 5 and 6 given here are the values the switches in GetRecx and
            // button2_Click handle.
            Item f= new Item("1","1",Dictionary.GetProgLabell("pinv"));
            Rtype.Items.Add(f);
            f = new Item("3", "1",Dictionary.GetProgLabell("sinv"));
            Rtype.Items.Add(f);
            f = new Item("5", "1",Dictionary.GetProgLabell("mcontract"));
            Rtype.Items.Add(f);
            f = new Item("6", "1", Dictionary.GetProgLabell("gaurantee"));
            Rtype.Items.Add(f);
            // Column order is fixed: LoadGrid writes name, product, date and serial into cells 0
            // to 3 by index.
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[x].Width = 250;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
            Grid1.Columns[x].Width = 250;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("serial"));
            Grid1.Columns[x].Width = 100;
            Ctype.SelectedIndex = -1;
            // Double-clicking a row loads the record whose serx LoadGrid stored in the row Tag.
            Grid1.DoubleClick += new EventHandler(ShowOne);
        }
        private void ShowOne(object sender, System.EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    GetRec(Grid1.CurrentRow.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// Loads one record by serx. Row 0 of the result is skipped and the fields come from row 1,
        /// so an unknown serx leaves the form cleared.
        /// </summary>
        public void GetRec(string sr)
        {
            Clear();
            List<List<string>> x= DataAccess.ExecQuary("select serial,item,payee,start,period,ptype,flag,serx,ref,id,typed from mentwarn where serx="+sr,App.DataName);
            if (x.Count > 1)
            {
                Serial.Text = x[1][0];
                // item and payee are stored as enterprise serials; they are turned back into ref
                // codes here, and the TextChanged handlers then restore the Tags and descriptions.
                Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + x[1][1],App.DataName);
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + x[1][2], App.DataName);
                Edate.Value = DateTime.Parse(x[1][3]);
                Period.Text = x[1][4];
                Ctype.SelectedIndex = int.Parse(x[1][5]);
                // Serx is still empty from Clear when this fires CheckedChanged, so the handler
                // neither writes flag nor clears the form; assigning Serx before this line would
                // change that.
                checkBox1.Checked = (x[1][6] == "1");
                Serx.Text = x[1][7];
                Ref = x[1][8];
                Id = x[1][9];
                Typed = x[1][10];
            }
        }      
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Same as Clear but keeps Reference, Rtype, Ref, Id and Typed, so GetRecx can refill item
        /// and payee without losing the chosen document.
        /// </summary>
        private void Clearx()
        {
            Serx.Text = "";
            Serial.Text = "";
            Pcode.Text = "";
            Pdescription.Text = "";
            Icode.Text = "";
            Idescription.Text = "";            
            Edate.Value = DateTime.Now;
            Period.Text = "";
            Ctype.SelectedIndex = 1;
            Icode.Tag = null;
            Pcode.Tag = null;
        }
        /// <summary>
        /// Full reset, including the document link back to "0"; because Serx becomes empty, a
        /// following Save inserts instead of updating.
        /// </summary>
        private void Clear()
        {
            Serx.Text = "";
            Serial.Text = "";
            Pcode.Text = "";
            Pdescription.Text = "";
            Icode.Text = "";
            Idescription.Text = "";
            Edate.Value = DateTime.Now;
            Period.Text = "";
            Ctype.SelectedIndex = 1;
            Icode.Tag = null;
            Pcode.Tag = null;
            Reference.Text = "";
            Rtype.Text = "";
            Ref = "0";
            Id = "0";
            Typed = "0";
        }
        /// <summary>
        /// Reads payee and item of document rf from the table and database that Typed selects:
        /// codes 1 and 3 read from App.TransName, 5 and 6 from App.DataName. Id is part of the
        /// filter, so button2_Click sets it first.
        /// </summary>
        public void GetRecx(string rf)
        {
            string tab = "";
            string db = "";
            switch (Typed)
            {
                case "1":
                    tab = "pinvd";
                    db = App.TransName;
                    break;
                case "3":
                    tab = "sinvd";
                    db = App.TransName;
                    break;
                case "5":
                    tab = "mcontract";
                    db = App.DataName;
                    break;
                case "6":
                    tab = "gaurantee";
                    db = App.DataName;
                    break;
            }

            Clearx();
            // Only the first matching row, index 1, is used.
            List<List<string>> x = DataAccess.ExecQuary("select payee,item from " + tab + " where id = " + Id + " and ref = '" + rf.Replace("'", "''") + "'", db);
            if (x.Count > 1)
            {
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + x[1][0], App.DataName);
                Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + x[1][1], App.DataName);
            }
        }
        /// <summary>
        /// Saves only after CheckData passes. The period becomes days by unit: Period 2 with unit
        /// years gives ds = 365 × 2 = 730.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                int ds = 0;
                DateTime x = Edate.Value;
                // With no unit selected (index -1) no case matches and ds stays 0.
                switch (Ctype.SelectedIndex)
                {
                    case 0:
                        ds = int.Parse(Period.Text);
                        break;
                    case 1:
                        ds = 30 * int.Parse(Period.Text);
                        break;
                    case 2:
                        ds = 365 * int.Parse(Period.Text);
                        break;
                }
                string s = "";
                // A non-empty Serx means the record exists and is updated; otherwise a new row is
                // inserted with flag 0, nums 1 and yeard from the start date, so its first due
                // date is start plus one period.
                if (Serx.Text != "")
                {
                    s = "update mentwarn set serial='" + Serial.Text.Replace("'", "''") + "',item=" + Icode.Tag.ToString() + ",idescx='" + Idescription.Text.Replace("'", "''") + "',payee=" +Pcode.Tag.ToString()+ ",pdescx='" + Pdescription.Text.Replace("'", "''") + "'";
                    s = s + ",start='" + Edate.Value.ToString(App.DateFormat) + "',period=" + Period.Text+ ",ptype="+Ctype.SelectedIndex.ToString();
                    s = s + ",days=" + ds.ToString() + " where serx=" + Serx.Text;
                }
                else
                {
                    s = "insert into mentwarn(id,ref,typed,serial,item,idescx,payee,pdescx,start,period,ptype,days,flag,nums,yeard) values(";
                    s = s + Id + ",'" + Ref.Replace("'", "''") + "'," + Typed + ",'" + Serial.Text.Replace("'", "''") + "'," + Icode.Tag.ToString() + ",'" + Idescription.Text.Replace("'", "''") + "'," + Pcode.Tag.ToString()+",'"+Pdescription.Text.Replace("'", "''")+"'";
                    s = s + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Period.Text+","+ Ctype.SelectedIndex.ToString()+",";
                    s = s + ds.ToString() + ",0,1,"+Edate.Value.Year.ToString()+")";
                }
                QuaneNix.DataAccess.Exec(s,App.DataName);
                // After an insert, Serx takes the highest serx for this payee and item so the next
                // Save updates the same row.
                if (Serx.Text == "") Serx.Text = DataAccess.ExecVal("select max(serx) from mentwarn where payee="+Pcode.Tag.ToString()+" and item="+Icode.Tag.ToString(),App.DataName);                
            }
        }
        /// <summary>
        /// Runs every check and shows a message for each failure, so one Save can show several
        /// messages. A serial counts as taken only when a different record holds it; the current
        /// record's own serial passes.
        /// </summary>
        private bool CheckData()
        {
            bool t= true;
            if (Serial.Text != "")
            {
                string s = DataAccess.ExecVal("select serx from mentwarn where serial='"+Serial.Text.Replace("'", "''")+"'",App.DataName);
                if (s != "")
                {
                    if (s != Serx.Text)
                    {
                        MessageBox.Show("Serial Already Exsists");
                        t = false;
                    }
                }
            }
            if (Serial.Text == "")
            {
                MessageBox.Show("Serial Not Defined");
                t = false;
            }
            if (Icode.Tag == null)
            {
                MessageBox.Show("Product Not Defined");
                t = false;
            }
            if (Pcode.Tag ==null)
            {
                MessageBox.Show("Client Not Defined");
                t = false;
            }
            int p;
            // Save parses Period again with int.Parse, which this check lets succeed.
            if (!int.TryParse(Period.Text, out p))
            {
                MessageBox.Show("Period Not Defined");
                t = false;
            }
            return t;
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // The single & evaluates Wind.Assert() even when Serx is empty; the delete runs only
            // when both sides are true.
            if (Wind.Assert()&Serx.Text !="")
            {
                DataAccess.Exec("delete from mentwarn where serx="+Serx.Text,App.DataName);   
            }
        }

        /// <summary>
        /// Writes flag 1 when checked and 0 otherwise; LoadGrid recalculates tdate only for rows
        /// with flag 0. The form is cleared afterwards.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (Serx.Text != "")
            {
                string s ="0";
                if (checkBox1.Checked) s = "1";
                DataAccess.Exec("update mentwarn set flag="+s+" where serx="+Serx.Text,App.DataName);
                Clear();
            }
        }

        private void Stdate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Eddate_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Two passes. First, tdate is recalculated for each row with flag 0 as start + days ×
        /// nums, so days 180 and nums 2 give start plus 360 days. Then all rows whose tdate lies
        /// between Stdate and Eddate are listed; this listing does not filter on flag.
        /// </summary>
        public void LoadGrid()
        {
            List<List<string>> x = DataAccess.ExecQuary("select serx,start,days,nums from mentwarn where flag=0",App.DataName);
            for (int i = 1; i < x.Count; i++)
            {
                DateTime dd = DateTime.Parse(x[i][1]);
                int ds = int.Parse(x[i][2]) * int.Parse(x[i][3]);
                dd = dd.AddDays(ds);
                DataAccess.Exec("update mentwarn set tdate='"+dd.ToString(App.DateFormat)+"' where serx="+x[i][0],App.DataName);
            }
            Grid1.Rows.Clear();
            x = DataAccess.ExecQuary("select pdescx,idescx,tdate,serial,serx,nums,typed,ref from mentwarn where tdate >=" + App.PrepDate(Stdate.Value) + " and tdate<=" + App.PrepDate(Eddate.Value), App.DataName);
            for (int i = 1; i < x.Count; i++)
            {
                int c = Grid1.Rows.Add();
                // The row and cell Tags carry serx, nums, typed and ref for ShowOne, Up_Click,
                // Dn_Click and All_Click.
                Grid1.Rows[c].Tag = x[i][4];
                Grid1.Rows[c].Cells[0].Value = x[i][0];
                Grid1.Rows[c].Cells[1].Value = x[i][1];
                Grid1.Rows[c].Cells[2].Value = App.AdjustDate(x[i][2]);
                Grid1.Rows[c].Cells[3].Value = x[i][3];
                Grid1.Rows[c].Cells[3].Tag = x[i][5];
                Grid1.Rows[c].Cells[2].Tag = x[i][6];
                Grid1.Rows[c].Cells[1].Tag = x[i][7];
            }
        }

        /// <summary>
        /// Any edit clears the Tag first, so CheckData reports the product as undefined until the
        /// code resolves to an entry with a description; the Tag then holds that entry's serial.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text != "")
            {
                Item z = Item.GetByRef(Icode.Text,0);
                if (z.Descx != "")
                {
                    Icode.Tag = z.Serial;
                    Idescription.Text = z.Descx;
                }
            }
        }

        /// <summary>
        /// Same lookup as Icode_TextChanged, for the payee code.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item z = Item.GetByRef(Pcode.Text,0);
                if (z.Descx != "")
                {
                    Pcode.Tag = z.Serial;
                    Pdescription.Text = z.Descx;
                }
            }
        }

        /// <summary>
        /// The chosen entry's Ref is written to Pcode, which triggers its lookup; nothing changes
        /// when App.Choices is empty.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj f = new SearchObj(5);
            f.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SearchObj f = new SearchObj(2);
            f.ShowDialog();
            if (App.Choices.Count > 0) Icode.Text = App.Choices[0].Ref;            
        }

        private void Show_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Opens Mexec for the selected row with its typed, serx, ref and nums, then adds one to
        /// nums once the dialog closes, whatever it returned. The new due date shows only after
        /// LoadGrid runs again.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    string s = Grid1.CurrentRow.Tag.ToString();
                    string nu = Grid1.CurrentRow.Cells[3].Tag.ToString();
                    Typed = Grid1.CurrentRow.Cells[2].Tag.ToString();
                    Ref = Grid1.CurrentRow.Cells[1].Tag.ToString();
                    Mexec f = new Mexec(Typed, s, Ref,nu);
                    f.ShowDialog();
                    DataAccess.Exec("update mentwarn set nums=nums+1 where serx=" + s, App.DataName);
                }
            }
        }

        /// <summary>
        /// Steps nums back by one for the selected row, moving its due date one period earlier on
        /// the next LoadGrid.
        /// </summary>
        private void Dn_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    string s = Grid1.CurrentRow.Tag.ToString();                    
                    DataAccess.Exec("update mentwarn set nums=nums-1 where serx=" + s, App.DataName);
                }
            }
        }

        /// <summary>
        /// Adds one to nums for every listed row; rows without a Tag, such as the grid's blank
        /// new-row line, are skipped.
        /// </summary>
        private void All_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Tag == null) continue;
                DataAccess.Exec("update mentwarn set nums=nums+1 where serx=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Clear runs first because it resets Typed to "0"; the selected entry's Serial then
        /// becomes the document type.
        /// </summary>
        private void Rtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            Item z = (Item)Rtype.SelectedItem;
            if (z.Serial != "") Typed = z.Serial;
        }

        /// <summary>
        /// Sets Id and opens a Search dialog that writes the chosen reference into Reference; a
        /// non-empty result becomes Ref and GetRecx loads its item and payee. Types 1 and 3 take Id
        /// from the enterprise row of type 53, types 5 and 6 use Id "0", and any other Typed does
        /// nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Search f;
            switch (Typed)
            {
                case "1":
                    Id = DataAccess.ExecVal("select serial from enterprise where type=53",App.DataName);  
                    f = new Search(1, Id, Reference);
                    f.ShowDialog();
                    if (Reference.Text != "")
                    {
                        Ref = Reference.Text;
                        GetRecx(Ref);
                    }
                    break;
                case "3":
                    Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);  
                    Search g = new Search(3, Id, Reference);
                    g.ShowDialog();
                    if (Reference.Text != "")
                    {
                        Ref = Reference.Text;
                        GetRecx(Ref);
                    }
                    break;
                case "5":
                    Id= "0";
                    Search y = new Search(102, Id, Reference);
                    y.ShowDialog();
                    if (Reference.Text != "")
                    {
                        Ref = Reference.Text;
                        GetRecx(Ref);
                    }
                    break;
                case "6":
                    Id = "0";
                    Search xy = new Search(103, Id, Reference);
                    xy.ShowDialog();
                    if (Reference.Text != "")
                    {
                        Ref = Reference.Text;
                        GetRecx(Ref);
                    }
                    break;

            }                    
        }
    }
}
