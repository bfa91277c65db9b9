/*
 * Lists the open ticket assignments of the current user, shows the chosen ticket's details and
 * saves the reply. Each list entry pairs a ticket serial, kept in Serial.Text, with its assignment
 * key, kept in Serial.Tag. Save uses both keys to update the tecket row and the tecketd row. It
 * can close the ticket and email the complainant. It can also forward the ticket by closing the
 * current assignment, opening a new one for the chosen employee and emailing that employee. Save
 * does nothing until a list entry has been selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;
namespace Simple12
{
    public partial class myTecket : Form
    {
        public myTecket()
        {
            InitializeComponent();
            App.Rtl(this);
            // Runs after InitializeComponent because it fills listBox1 and Cemp, which must
            // already exist.
            loadAll();
        }
        void loadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> lst = DataAccess.ExecQuary("select serial,serx,descx from tecketd where flag=0 and emp=" + App.CurUser.Serial, App.TransName);
            // Starts at index 1, so the first entry of the result is never listed; the selection
            // handler likewise reads details from index 1.
            for (int i = 1; i < lst.Count; i++)
                listBox1.Items.Add(new Item(lst[i][0], lst[i][1], lst[i][2]));
            DataBase.FillType(Cemp, "13");
           
        }
        void Clear()
        {
            Serial.Text = "";
            Edate.Text = "";
            Cat.Text = "";
            Phone.Text = "";
            Descx.Text = "";
            Owner.Text = ""; Renter.Text = ""; Memo.Text = ""; Answer.Text = "";
            Cemp.SelectedIndex = -1; Cemp.Text = "";
            Check1.Checked = false;
            Email.Text = "";
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps values from the previous ticket from remaining when the new row
            // is missing or nothing is selected.
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item vt = (Item)listBox1.SelectedItem;
                Serial.Text = vt.Serial;
                // Tag holds the assignment key (serx), so Save can update this tecketd row apart
                // from the tecket row keyed by the serial.
                Serial.Tag = vt.Ref;
                List<List<string>> lst = DataAccess.ExecQuary("select edate,cat,phone,descx,renter,owner,memo,email from tecket where serial=" + vt.Serial, App.TransName);
                if (lst.Count > 1)
                {
                    Edate.Text = App.AdjustDate(lst[1][0]);
                    Phone.Text = lst[1][2];
                    Descx.Text = lst[1][3];
                    Memo.Text = lst[1][6];
                    Email.Text = lst[1][7];
                    Cat.Text = DataAccess.ExecVal("select descx from types where type=2 and ref=" + lst[1][1], App.DataName);
                    // An ID of "0" means no linked enterprise, so the field stays empty.
                    if (lst[1][4] != "0") Renter.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][4], App.DataName);
                    if (lst[1][5] != "0") Owner.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][5], App.DataName);
                    // The answer shown comes from this assignment's tecketd memo, not from the
                    // tecket row.
                    Answer.Text = DataAccess.ExecVal("select memo from tecketd where serx=" + vt.Ref, App.TransName);
                }
                  
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                if (Answer.Text != "")
                {
                    // Doubling single quotes lets the text sit inside the SQL string literal; the
                    // same text goes to both tables.
                    string answer = Answer.Text.Replace("'", "''");
                    DataAccess.Exec("update tecket set answer='" + answer + "' where serial=" + Serial.Text,App.TransName);
                    DataAccess.Exec("update tecketd set memo='" + answer + "' where serx=" + Serial.Tag.ToString(), App.TransName);
                }
                   
                if (Check1.Checked)
                {
                    // Closing sets flag=1 on both rows, so loadAll's flag=0 query no longer lists
                    // this assignment.
                    DataAccess.Exec("update tecket set flag=1,rdate='" + DateTime.Now.ToString(App.DateFormat) + "' where serial=" + Serial.Text, App.TransName);
                    DataAccess.Exec("update tecketd set flag=1,rdate='" + DateTime.Now.ToString(App.DateFormat) + "' where serx=" + Serial.Tag.ToString(), App.TransName);
                    if (Email.Text != "")
                    {
                        string smtp = "smtpout.secureserver.net";
                        string email = "info@mail.example";
                        string pass = "<SMTP_PASSWORD>";
                        string body = "Dear " + Descx.Text + "\n" + Answer.Text;
                        Program.SendMail(smtp, email, pass, email, Email.Text, "Answere To Your Complain", body, "", "465", new List<string>());

                    }
                }
                   
                if (Cemp.SelectedItem != null)
                {
                    // Forwarding closes the current assignment and inserts a new one with flag=0
                    // for the chosen employee, so it appears in that employee's list. The employee
                    // is then emailed the ticket memo.
                    DataAccess.Exec("update tecket set emp=" + DataBase.GetComboSelection(Cemp) + " where serial=" + Serial.Text,App.TransName);
                    DataAccess.Exec("update tecketd set flag=1,rdate='" + DateTime.Now.ToString(App.DateFormat) + "' where serx=" + Serial.Tag.ToString(), App.TransName);
                    DataAccess.Exec("insert into tecketd(serial,edate,emp,phone,descx,flag) values(" + Serial.Text + ",'" + DateTime.Now.ToString(App.DateFormat) + "'," + DataBase.GetComboSelection(Cemp) + ",'" + Phone.Text.Replace("'", "''") + "','" + Descx.Text.Replace("'", "''") + "',0)", App.TransName);
                    // The employee's address is read through the App.UserName connection, not the
                    // ticket connection.
                    string email = DataAccess.ExecVal("select email from person where serial=" + DataBase.GetComboSelection(Cemp),App.UserName);
                    string smtp = "smtpout.secureserver.net";
                    string email2 = "info@mail.example";
                    string pass = "<SMTP_PASSWORD>";
                    Program.SendMail(smtp, email2, pass, email2, email, "Complain From " + Descx.Text, Memo.Text, "", "465", new List<string>());

                }
                // Resetting and reloading removes closed or forwarded assignments from the list
                // and leaves no ticket selected.
                Clear();
                loadAll();
            }
        }
    }
}
