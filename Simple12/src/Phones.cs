/*
 * Searches stored phone numbers as the user types and returns a double-clicked record through
 * App.Choices. Phone_TextChanged refills the grid with one row per match and tags each row with
 * its record serial. gridclick reads that tag to look up the record's ref, appends an Item built
 * from it and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Simple12;

namespace Simple12
{
    public partial class Phones : Form
    {
        public Phones()
        {
            InitializeComponent();
            App.Rtl(this);
            int I = this.grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            this.grid1.Columns[I].Width = 150;
            I = this.grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
            this.grid1.Columns[I].Width = 150;
            this.grid1.DoubleClick += gridclick;
            // A new list replaces the old one, so App.Choices holds only picks made in this form.
            App.Choices = new List<Item>();
        }

        void gridclick(object sender, EventArgs e)
        { 
            if (this.grid1.CurrentRow != null)
            {
              string Code= DataAccess.ExecVal("select ref from enterprise where serial="+this.grid1.CurrentRow.Tag,App.DataName);
              Item x = new Item(this.grid1.CurrentRow.Tag.ToString(), Code, this.grid1.CurrentRow.Cells[0].Value.ToString());
                App.Choices.Add(x);
                this.Close();
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            keytype KT = new keytype(Phone);
            KT.ShowDialog();
        }

        private void Phone_TextChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
                    if (Phone.Text != "")
                    {
                       string Txt = Phone.Text.Replace("'", "''");
                       // Quotes are doubled so a typed apostrophe stays inside the SQL literal.
                       // Each clause is a prefix match, so typing 55 matches any record whose
                       // phone1, phone2, phone3 or ctc1 begins with 55.
                       List<List<string>> Data1 = DataAccess.ExecQuary("select serial,phone1,phone2,phone3 from custb where phone1 like '" + Txt + "%' or phone2 like '" + Txt + "%' or phone3 like '" + Txt + "%' or ctc1 like '"+Txt+"%'",  App.DataName); 
                        // The loop starts at index 1, so the first list returned is never turned
                        // into a row.
                        for (int I = 1; I < Data1.Count; I++)
                        {
                            int n = grid1.Rows.Add();
                            grid1.Rows[n].Tag = Data1[I][0];
                    grid1.Rows[n].Cells[0].Value= DataAccess.ExecVal("select descx from enterprise where serial=" + Data1[I][0], App.DataName);
                            // The phones are joined with no separator: phone1 12 and phone2 34
                            // show as 1234. Null extra phones are skipped.
                            string XX = Data1[I][1];
                            if (Data1[I][2] != null)
                                XX += Data1[I][2];
                            if (Data1[I][3] != null)
                                XX += Data1[I][3];
                            grid1.Rows[n].Cells[1].Value = XX; 
                        }
 
                    }
        }
    }
}
