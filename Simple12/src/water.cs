using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A water path (type 3) or a tree row (type 4) on a farm part. Like the other part objects it
    /// is an enterprise record with a partobjs row, but its shape is a list of segments in
    /// objspath (x, y, width, length), which the farm plan draws.
    /// </summary>
    public partial class water : Form
    {
        public string Part;
        public string Parts;
        public string Type;
        public string Otype;
        public string Pid = "";

        public water(string part, string parts, string type)
        {
            Part = part;
            Parts = parts;
            Type = type;
            Otype = (201 + int.Parse(type)).ToString();
            Pid = DataAccess.ExecVal("select code from enterprise where serial=" + Part, App.DataName);
            InitializeComponent();
            App.Rtl(this);
            string[] cols = { "xcor", "ycor", "width", "length" };
            for (int i = 0; i < cols.Length; i++)
            {
                int n = Grid1.Columns.Add("", Dictionary.GetProgLabell(cols[i]));
                Grid1.Columns[n].Width = 120;
            }
            List<List<string>> gg = DataAccess.ExecQuary("select ref,descx from partobjtypes where typed=" + Type, App.DataName);
            for (int i = 1; i < gg.Count; i++) Ctype.Items.Add(new Item(gg[i][0], gg[i][0], gg[i][1]));
            LoadAll();
            Clear();
        }

        void LoadAll()
        {
            Call.Items.Clear();
            List<List<string>> gg = DataAccess.ExecQuary("select ref,descx from partobjs where serial=" + Part + " and serx=" + Parts + " and typed=" + Type, App.DataName);
            for (int i = 1; i < gg.Count; i++) Call.Items.Add(new Item(gg[i][0], gg[i][0], gg[i][1]));
        }

        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Price.Text = "";
            Ctype.SelectedIndex = -1;
            Stop.Checked = false;
            Edate.Value = DateTime.Now;
            Pcolor.BackColor = Type == "3" ? Color.SkyBlue : Color.Green;
            Grid1.Rows.Clear();
        }

        static string Num(object v)
        {
            decimal d;
            if (v != null && decimal.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        public void GetRec(string rf)
        {
            Clear();
            Item f = Item.GetBySerial(rf);
            if (f.Serial == null) return;
            Serial.Text = f.Serial;
            Reference.Text = f.Ref;
            Description.Text = f.Descx;
            List<List<string>> gg = DataAccess.ExecQuary("select stype,price,edate,color,flag from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + f.Serial, App.DataName);
            if (gg.Count > 1)
            {
                DataBase.SetComboSelection(Ctype, gg[1][0]);
                Price.Text = gg[1][1];
                DateTime d;
                if (DateTime.TryParse(gg[1][2], out d)) Edate.Value = d;
                int c;
                if (int.TryParse(gg[1][3], out c)) Pcolor.BackColor = Color.FromArgb(c);
                Stop.Checked = gg[1][4] == "1";
            }
            gg = DataAccess.ExecQuary("select xcor,ycor,width,length from objspath where serial=" + Part + " and serx=" + Parts + " and ref=" + f.Serial + " order by refx", App.DataName);
            for (int i = 1; i < gg.Count; i++)
            {
                int r = Grid1.Rows.Add();
                for (int c = 0; c < 4; c++) Grid1.Rows[r].Cells[c].Value = gg[i][c];
            }
        }

        void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Call.SelectedItem != null) GetRec(((Item)Call.SelectedItem).Serial);
        }

        void Pcolor_Click(object sender, EventArgs e)
        {
            ColorDialog f = new ColorDialog();
            if (f.ShowDialog() == DialogResult.OK) Pcolor.BackColor = f.Color;
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "")
            {
                MessageBox.Show(App.Lang == 0 ? "يجب تحديد الإسم" : "Name Not Defined");
                return;
            }
            Cursor = Cursors.WaitCursor;
            if (Serial.Text == "")
            {
                Serial.Text = Item.SaveNew(Pid, Description.Text, Otype, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }
            else
                DataAccess.Exec("update enterprise set ref='" + Reference.Text.Replace("'", "''") + "',descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, App.DataName);
            List<string> sqls = new List<string>();
            sqls.Add("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            sqls.Add("delete from objspath where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            string stype = Ctype.SelectedIndex == -1 ? "0" : DataBase.GetComboSelection(Ctype);
            sqls.Add("insert into partobjs(serial,serx,ref,descx,typed,stype,price,xcor,ycor,width,length,edate,color,flag) values(" + Part + "," + Parts + "," + Serial.Text + ",'" +
                Description.Text.Replace("'", "''") + "'," + Type + "," + stype + "," + Num(Price.Text) + ",0,0,0,0,'" + Edate.Value.ToString(App.DateFormat) + "'," +
                Pcolor.BackColor.ToArgb() + "," + (Stop.Checked ? "1" : "0") + ")");
            int k = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                k++;
                sqls.Add("insert into objspath(serial,serx,ref,refx,xcor,ycor,width,length,typed,stype) values(" + Part + "," + Parts + "," + Serial.Text + "," + k + "," +
                    Num(r.Cells[0].Value) + "," + Num(r.Cells[1].Value) + "," + Num(r.Cells[2].Value) + "," + Num(r.Cells[3].Value) + "," + Type + "," + stype + ")");
            }
            DataAccess.Exec(sqls, App.DataName);
            LoadAll();
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from objspath where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text, App.DataName);
            Clear();
            LoadAll();
        }
    }
}
