/*
 * Edits broker records of type 49. The list is filled with enterprise entries of that type, and
 * selecting one loads its enterprise and custb data. Save validates the fields, then writes the
 * enterprise row and a matching custb row keyed by the same serial. The Serial label is the shared
 * state: empty means a new record, non-empty holds the loaded record's serial, and CheckData,
 * Save_Click and GetRec all branch on it. Text values go into SQL literals through Esc.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class brokers : Form
    {
        /// <summary>
        /// Record type passed to both FillType and Item.SaveNew, so the list and any new record use
        /// the same type.
        /// </summary>
        public string Type = "49";

        public brokers()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(listBox1, Type);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            Serial.Text = "";
            Ref.Text = "";
            Descx.Text = "";
            Email.Text = "";
            Pass.Text = "";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                // An empty Serial means a new record. SaveNew returns the new serial, which is
                // stored in the label so the custb write below and later saves use it.
                if (Serial.Text == "")
                    Serial.Text = Item.SaveNew("0001", Descx.Text, Type, Ref.Text, "enterprise", App.DataName);
                else
                    DataAccess.Exec("update enterprise set ref='" + Esc(Ref.Text) + "',descx='" + Esc(Descx.Text) + "' where serial=" + Serial.Text, App.DataName);

                // Ref is read back from enterprise after the write, so the field shows the stored
                // value before it is copied into custb.
                Ref.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
                // A count of "0" leads to an insert, and any other count to an update. The code
                // field is stored in phone1 and the pass field in zip, which is where GetRec reads
                // them back.
                string count = DataAccess.ExecVal("select count(*) from custb where serial=" + Serial.Text, App.DataName);
                if (count == "0")
                {
                    DataAccess.Exec("insert into custb(serial,descx,email,phone1,zip) values(" + Serial.Text + ",'" + Esc(Descx.Text) + "','" + Esc(Email.Text) + "','" + Esc(Ref.Text) + "','" + Esc(Pass.Text) + "')", App.DataName);
                }
                else
                {
                    DataAccess.Exec("update custb set descx='" + Esc(Descx.Text) + "',phone1='" + Esc(Ref.Text) + "',zip='" + Esc(Pass.Text) + "',email='" + Esc(Email.Text) + "' where serial=" + Serial.Text, App.DataName);
                }
                // The items are cleared before refilling so the list holds no duplicates after a
                // save.
                listBox1.Items.Clear();
                DataBase.FillType(listBox1, Type);
            }
            else
                MessageBox.Show("Complete Data");
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so several messages may appear,
        /// and ok stays false once any check fails. App.Lang 0 selects the alternate-language text.
        /// </summary>
        private bool CheckData()
        {
            bool ok = true;
            string found, msg;
            // For a new record with a name, that name must not already exist in enterprise.
            if (Serial.Text == "" && Descx.Text != "")
            {
                if (Descx.Text != "")
                {
                    found = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                    if (found != "")
                    {
                        msg = "Name Alrady Exist";
                        if (App.Lang == 0) msg = "الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        ok = false;
                    }
                }
            }
            else
            {
                // In any other case an empty name is rejected.
                if (Descx.Text == "")
                {
                    msg = "Name Should Be Defined";
                    if (App.Lang == 0) msg = "يجب تحديد الوصف";
                    MessageBox.Show(msg);
                    ok = false;
                }
                else
                {
                    if (Serial.Text == "")
                    {
                        found = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                        if (found != "")
                        {
                            msg = "Name Alrady Exist";
                            if (App.Lang == 0) msg = "الإسم موجود من قبل";
                            MessageBox.Show(msg);
                            ok = false;
                        }
                    }
                }
            }
            // For a new record Serial.Text is empty, so any serial found for the name fails this
            // check.
            if (Ref.Text != "" & Serial.Text == "")
            {
                found = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (found != Serial.Text)
                {
                    msg = "Name Alrady Exist";
                    if (App.Lang == 0) msg = "الإسم موجود من قبل";
                    MessageBox.Show(msg);
                    ok = false;
                }
            }
            // For a new record, a non-empty code already present in enterprise is rejected.
            if (Ref.Text != "" & Serial.Text == "")
            {
                found = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if (found != Serial.Text & found != "")
                {
                    msg = "Reference Alrady Exist";
                    if (App.Lang == 0) msg = "الكود موجود من قبل";
                    MessageBox.Show(msg);
                    ok = false;
                }
            }
            // When editing, the code and the name may match only the record's own serial. For
            // example, editing serial 12 with code A1 fails if A1 belongs to serial 15, and passes
            // if A1 belongs to 12.
            if (Ref.Text != "" & Serial.Text != "")
            {
                found = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if (found != Serial.Text & found != "")
                {
                    msg = "Reference Alrady Exist";
                    if (App.Lang == 0) msg = "الكود موجود من قبل";
                    MessageBox.Show(msg);
                    ok = false;
                }
                found = DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (found != "")
                {
                    if (Serial.Text != found)
                    {
                        msg = "Name Alrady Exist";
                        if (App.Lang == 0) msg = "الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        ok = false;
                    }
                }
            }
            return ok;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                // Entries in the list are cast to Item, and that item's Serial drives the load.
                Item item = (Item)listBox1.SelectedItem;
                GetRec(item.Serial);
            }
        }

        private void GetRec(string ser)
        {
            // Clearing first leaves the fields empty when the serial has no enterprise row.
            Clear();
            List<List<string>> res = DataAccess.ExecQuary("select ref,descx,pid from enterprise where serial=" + ser, App.DataName);
            // Count > 1 means a data row exists past index 0. Serial is set only in that case, so
            // a record that is not found stays new.
            if (res.Count > 1)
            {
                Serial.Text = ser;
                Ref.Text = res[1][0];
                Descx.Text = res[1][1];
                // Of the selected custb columns, only email (index 1) and zip (index 3) are used,
                // and zip fills the pass field, matching how Save stores it.
                res = DataAccess.ExecQuary("select phone1,email,address,zip,manager,fax1,phone2 from custb where serial=" + ser, App.DataName);
                if (res.Count > 1)
                {
                    Email.Text = res[1][1];
                    Pass.Text = res[1][3];
                }
            }
        }
    }
}
