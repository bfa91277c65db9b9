/*
 * Edits rows of the enterprise table that share the type code given to the constructor. The
 * constructor sets the heading and Pid from that code, then LoadAll fills the list and the profile
 * combo. Picking a list entry loads that row through GetRec. Save runs CheckData, then inserts
 * through Item.SaveNew or updates the row, writes the profile and reloads. The Serial label is the
 * shared state: empty means a new record, otherwise it holds the serial of the loaded row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuaneNix;

namespace Simple12.jallaria
{
    public partial class Auths : Form
    {
        /// <summary>
        /// Passed to Item.SaveNew; stays "" unless the type is "11" or "12".
        /// </summary>
        public string Pid = "";
        /// <summary>
        /// Used as the type filter in the LoadAll query and passed to FillType and SaveNew.
        /// </summary>
        public string Type = "";
        //**
        public Auths(string type)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            // Only "11" and "12" set the heading and Pid; any other code leaves both at their
            // defaults.
            if (type == "11")//Source
            {
                Head.Text = "isource";
                Pid = "00010012";
            }
            if (type == "12")//Consumef
            {
                Head.Text = "iconsume";
                Pid = "00010013";
                this.BackColor = Color.White;
                Ctype.BackColor = Color.WhiteSmoke;
            }
            // Runs after Type is set, because LoadAll filters by Type.
            LoadAll();
        }
        //********************************************
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        //********************************************
        private void Clear()
        {
            // Emptying Serial sends the next Save down the insert path; Ctype is not cleared, so
            // its text carries into that save.
            Serial.Text = "";
            Ref.Text = "";
            Descx.Text = "";
        }
        //********************************************
        private static string Esc(string v)
        {
            // Doubles single quotes so the value fits inside a SQL string literal, e.g. O'Neil
            // becomes O''Neil; null becomes "".
            return v == null ? "" : v.Replace("'", "''");
        }
        //***************************************
        private bool CheckData()
        {
            // Checks after the first pair run even once b is false, so several messages can appear
            // for one save.
            bool b = true;
            string s;
            string rec;
            //............................
            if (Descx.Text == "")
            {
                s = "Name Should Be Defined";
                if (App.Lang == 0) s = "يجب تحديد الوصف";
                MessageBox.Show(s);
                b = false;
            }
            else if (Serial.Text == "" | Ref.Text == "")
            {
                // Reached with a description and an empty Serial or Ref; a non-empty serial for
                // that description that differs from Serial marks a duplicate name.
                rec = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (rec != "" & rec != Serial.Text)
                {
                    s = "Name Alrady Exist";
                    if (App.Lang == 0) s = "الإسم موجود من قبل";
                    MessageBox.Show(s);
                    b = false;
                }
            }
            //..........................................
            if (Ref.Text != "" & Serial.Text == "")
            {
                // Serial is empty here, so any non-empty serial found for the description counts
                // as a duplicate.
                rec = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (rec != Serial.Text)
                {
                    s = "Name Alrady Exist";
                    if (App.Lang == 0) s = "الإسم موجود من قبل";
                    MessageBox.Show(s);
                    b = false;
                }
            }
            //...........................................
            if (Ref.Text != "" & Serial.Text == "")
            {
                // A new record's ref must not already belong to any row.
                rec = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if (rec != Serial.Text & rec != "")
                {
                    s = "Reference Alrady Exist";
                    if (App.Lang == 0) s = "الكود موجود من قبل";
                    MessageBox.Show(s);
                    b = false;
                }
            }
            // For a loaded record, both ref and name may match only the row's own serial.
            if (Ref.Text != "" & Serial.Text != "")
            {
                rec = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if (rec != Serial.Text & rec != "")
                {
                    s = "Reference Alrady Exist";
                    if (App.Lang == 0) s = "الكود موجود من قبل";
                    MessageBox.Show(s);
                    b = false;
                }
                rec = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (rec != "")
                {
                    if (Serial.Text != rec)
                    {
                        s = "Name Alrady Exist";
                        if (App.Lang == 0) s = "الإسم موجود من قبل";
                        MessageBox.Show(s);
                        b = false;
                    }
                }
            }
            return b;
        }
        //**************************************
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                // Insert path: the serial returned by SaveNew goes into Serial, and the two
                // statements below need it.
                if (Serial.Text == "")
                    Serial.Text = Item.SaveNew(Pid, Descx.Text, Type, Ref.Text, "enterprise", App.DataName);
                else
                    DataAccess.Exec("update enterprise set ref='" + Esc(Ref.Text) +
                        "',descx='" + Esc(Descx.Text) + "' where serial=" + Serial.Text, App.DataName);
                // Profile is written after either path, so it always uses the current serial.
                DataAccess.Exec("update enterprise set profile='" + Esc(Ctype.Text) + "' where serial=" + Serial.Text, App.DataName);
                // Re-read so the box shows the ref as stored.
                Ref.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text
                , App.DataName);
                
                // Reloads so the list and profile choices include the saved change.
                LoadAll();
            }
            else
                MessageBox.Show("Complete Data");
        }
        //***************************
        private void LoadAll()
        {
            listBox1.Items.Clear();
            Ctype.Items.Clear();
            DataBase.FillType(listBox1, Type);
            List<List<string>> lst = DataAccess.ExecQuary("select distinct profile from enterprise where type=" + Type, App.DataName);
            // Starts at 1, matching GetRec, which reads its first data row at index 1.
            for (int i = 1; i< lst.Count; i++  )
            {
                Ctype.Items.Add(lst[i][0]);
            }
        }
        //***************************
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                // List entries are Item objects; their Serial keys the row to load.
                Item it = (Item)listBox1.SelectedItem;
                GetRec(it.Serial);
            }
        }
        //*************************
        private void GetRec(string ser) 
        {
            Clear();
            List<List<string>> lst = DataAccess.ExecQuary("select ref,descx,pid,profile from enterprise where serial=" + ser, App.DataName);
            // Needs a row beyond index 0; otherwise the fields stay empty from Clear, and the pid
            // column at index 2 is not used.
            if (lst.Count > 1)
            {
                Serial.Text = ser;
                Ref.Text = lst[1][0];
                Descx.Text = lst[1][1];
                Ctype.Text = lst[1][3];
            }
        }
        //**
    }
}
