/*
 * Saves the data-entry form's record and its detail sections, and fills the form's tree and combo
 * boxes. Every SQL statement is built as a string: text goes through SqlText inside quotes, and
 * numeric input goes through SqlNumber. Save_Click must run first for a new record, because it
 * creates the enterprise row through Item.SaveNew and fills Serial. SaveItem_Click, Assets_Click
 * and Stores_Click do nothing while Serial is empty, and each replaces its detail rows by deleting
 * and then inserting. The tree loaders set the shared chkflag field to 1 while they run, so
 * Ctype_SelectedIndexChanged ignores selection events they raise.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using QuaneNix;

namespace Simple12
{
    public partial class DataEntry : System.Windows.Forms.Form
    {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// it's becomes it''s. A null value becomes the empty string.
        /// </summary>
        private static string SqlText(string Value)
        {
            if (Value == null) return "";
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text bare when it parses as a finite double under the invariant
        /// culture, with a dot as the decimal point; otherwise it returns the text as a quoted
        /// literal. For example " 12.5 " gives 12.5, "12,5" gives '12,5', "NaN" parses but is
        /// rejected and gives 'NaN', and null gives ''.
        /// </summary>
        private static string SqlNumber(string Value)
        {
            double Number;
            if (Value != null && double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out Number) && !double.IsNaN(Number) && !double.IsInfinity(Number)) return Value.Trim();
            return "'" + SqlText(Value) + "'";
        }

        // An optional list left unselected is stored as 0 (GetComboSelection gives "" for none).
        private static string ComboSel(System.Windows.Forms.ComboBox Comb)
        {
            string Value = QuaneNix.DataBase.GetComboSelection(Comb);
            return Value == "" ? "0" : Value;
        }

        /// <summary>
        /// Replaces Tr's children with the type-0 enterprise rows whose pid equals the node's
        /// DataItem code, ordered by code. It runs only while chkflag is 0, and it holds chkflag at
        /// 1 until the end, so a call made during a rebuild is skipped. This query reads from the
        /// "Data" source, while LoadGroup reads from App.DataName.
        /// </summary>
        public void LoadNodess(System.Windows.Forms.TreeNode Tr)
        {

            if (chkflag == 0)
            {
                chkflag = 1;
                Tr.Nodes.Clear();
                DataItem DI = (DataItem)Tr.Tag;
                System.Collections.Generic.List<System.Collections.Generic.List<string>> Li = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and pid='" + SqlText(DI.Code) + "' order by code", "Data");
                // The loop starts at index 1, so the first list ExecQuary returns never becomes a
                // node; LoadGroup skips it the same way.
                for (int i = 1; i < Li.Count; i++)
                {
                    System.Windows.Forms.TreeNode NewNode = new System.Windows.Forms.TreeNode();
                    DataItem DI2 = new DataItem();
                    DI2.Code = Li[i][0];
                    DI2.Reference = Li[i][1];
                    DI2.Description = Li[i][2];
                    DI2.Type = Li[i][3];
                    // Pads a one-character type to two characters, so "5" becomes "05". This
                    // matches the two-digit "00" and "15" forms that Tnew_Click passes to SaveNew.
                    if (DI2.Type.Length == 1) DI2.Type = "0" + DI2.Type;
                    DI2.Serial = Li[i][4];
                    NewNode.Tag = DI2;
                    NewNode.Text = DI2.Description;
                    // Counts the rows whose pid is this child's code. When the count is not "0", a
                    // "Loading" placeholder child is added, which gives the node an expand marker
                    // while its own children stay unloaded.
                    string Chk = QuaneNix.DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(DI2.Code) + "'", "Data");
                    if (Chk != "0")
                    {
                        System.Windows.Forms.TreeNode Newd = new System.Windows.Forms.TreeNode();
                        Newd.Text = "Loading";
                        NewNode.Nodes.Add(Newd);
                    }
                    // Tests the raw type text from the query, not the padded DI2.Type.
                    if (Li[i][3] != "0") NewNode.ForeColor = System.Drawing.Color.Sienna;
                    Tr.Nodes.Add(NewNode);
                }
                // LoadGroup runs only when loadgrp is 0. Ctype_SelectedIndexChanged resets loadgrp
                // to 0, so the group list is refilled once per type change, not on every
                // expansion.
                if (loadgrp == 0) LoadGroup();
                loadgrp = 1;
                chkflag = 0;
            }
        }

        /// <summary>
        /// Fills Tr from Item.GetChilds over itemtypes for the form's Type. Unlike LoadNodess, it
        /// sets chkflag without first checking it, and it expands Tr at the end. A child counts as
        /// having children when another itemtypes code starts with its code; for example, code 0001
        /// gets a placeholder if 00010002 exists.
        /// </summary>
        public void LoadClassNodes(System.Windows.Forms.TreeNode Tr)
        {
            chkflag = 1;
            Tr.Nodes.Clear();
            DataItem DI = (DataItem)Tr.Tag;


            System.Collections.Generic.List<QuaneNix.DataItem> Li = QuaneNix.Item.GetChilds(DI.Code, Type, "itemtypes", QuaneNix.App.DataName);
            for (int i = 0; i < Li.Count; i++)
            {
                System.Windows.Forms.TreeNode NewNode = new System.Windows.Forms.TreeNode();
                NewNode.Tag = Li[i];
                NewNode.Text = Li[i].Description;
                // Check If Has Child
                string Chk = QuaneNix.DataAccess.ExecVal("select count(*) from itemtypes where code<>'" + SqlText(Li[i].Code) + "' and code like '" + SqlText(Li[i].Code) + "%'", QuaneNix.App.DataName);
                // Both a "0" count and an empty result mean there are no children, so no
                // placeholder is added.
                if (Chk != "0" & Chk != "")
                {
                    System.Windows.Forms.TreeNode Newd = new System.Windows.Forms.TreeNode();
                    Newd.Text = "Loading";
                    NewNode.Nodes.Add(Newd);
                }
                Tr.Nodes.Add(NewNode);
            }
            Tr.Expand();
            chkflag = 0;
        }

        /// <summary>
        /// Fills Cgroup with the type-0 enterprise rows whose code starts with Cod. Clear selects
        /// the first of these when no group is chosen. Save_Click uses the selected item's Code as
        /// the parent of each new record.
        /// </summary>
        private void LoadGroup()
        {
            Cgroup.Items.Clear();
            System.Collections.Generic.List<System.Collections.Generic.List<string>> Li = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + SqlText(Cod) + "%' order by code", QuaneNix.App.DataName);
            for (int i = 1; i < Li.Count; i++)
            {
                DataItem DI = new DataItem();
                DI.Code = Li[i][0];
                DI.Reference = Li[i][1];
                DI.Description = Li[i][2];
                DI.Type = Li[i][3];
                DI.Serial = Li[i][4];
                Cgroup.Items.Add(DI);
            }
        }

        /// <summary>
        /// Lists DataItem.GetTypes in Ctype. An entry whose Type equals the form's Type is
        /// selected, and the combo is then disabled. Raising chkflag around the selection makes
        /// Ctype_SelectedIndexChanged skip the tree rebuild, but it still refreshes Tot, because
        /// that line sits outside its chkflag check. ItemTypes then gets four fixed labels, and
        /// Stores_Click stores their index, 0 to 3.
        /// </summary>
        public void FillTypes()
        {
            Ctype.Items.Clear();
            System.Collections.Generic.List<DataItem> Li = DataItem.GetTypes();
            for (int i = 0; i < Li.Count; i++)
            {
                Ctype.Items.Add(Li[i]);
                if (Li[i].Type == Type)
                {
                    chkflag = 1;
                    Ctype.SelectedIndex = i;
                    Ctype.Enabled = false;
                    chkflag = 0;
                }
            }
            ItemTypes.Items.Clear();
            ItemTypes.Items.Add(QuaneNix.Dictionary.GetProgLabel("product"));
            ItemTypes.Items.Add(QuaneNix.Dictionary.GetProgLabel("rawmat"));
            ItemTypes.Items.Add(QuaneNix.Dictionary.GetProgLabel("sparepart"));
            ItemTypes.Items.Add(QuaneNix.Dictionary.GetProgLabel("obselete"));
        }

        /// <summary>
        /// On a user change of type, this handler clears loadgrp, sets the form's Type and loads
        /// the root's children before it adds the root to Tree1. Type is placed unquoted into the
        /// Tot count query, so it must be numeric text.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (chkflag == 0)
            {
                loadgrp = 0;
                Tree1.Nodes.Clear();
                DataItem DI = (DataItem)Ctype.SelectedItem;
                System.Windows.Forms.TreeNode RootNode = new System.Windows.Forms.TreeNode();
                RootNode.Tag = DI;
                RootNode.Text = DI.Description;
                Type = DI.Type;
                LoadNodes(RootNode);
                Tree1.Nodes.Add(RootNode);

                Basics.BringToFront();
            }
            Tot.Text = QuaneNix.DataAccess.ExecVal("select count(*) from enterprise where type=" + Type, QuaneNix.App.DataName);
        }

        #region Normal Functions

        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Resets the inputs on every section. An empty Serial makes the next Save_Click create a
        /// new record. Itype goes to index 0 rather than -1. Setting Manuf.Tag to null makes
        /// SaveItem_Click store 0 as the manufacturer. Asdate.Value is set to now before its text
        /// is blanked.
        /// </summary>
        private void Clear()
        {
            Serial.Text = "";
            Ref.Text = "";
            Descx.Text = "";
            Sdesc.Text = "";
            Keyd.Text = "";
            Nweight.Text = "";
            Fweight.Text = "";
            Staddress.Text = "";
            Basic.Text = "";
            Limit.Text = "";
            Bind.Text = "";
            ItemTypes.SelectedIndex = -1;
            Starea.SelectedIndex = -1;
            StoreGrid.Rows.Clear();
            Asdate.Value = System.DateTime.Now;
            Asprice.Text = "";
            Asdate.Text = "";
            Uprice.Text = "";
            AssetGrid.Rows.Clear();
            Locationd.Text = "";
            Pprice.Text = "";
            Sprice.Text = "";
            Cstore.SelectedIndex = -1;
            Supplers.SelectedIndex = -1;
            Itype.SelectedIndex = 0;
            Locationd.SelectedIndex = -1;
            Discount.Text = "";
            Increase.Text = "";
            Tax.Text = "";
            Rorder.Text = "";
            Rorder.Text = "";
            Prices.SelectedIndex = -1;
            Areas.SelectedIndex = -1;
            Climit.Text = "";
            Cperiod.Text = "";
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            grid1.Rows.Clear();
            // Keeps the current group so that consecutive new records land under the same parent.
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            Cclass.SelectedIndex = -1;
            Curr.SelectedIndex = -1;
            Box.Text = "";
            Packet.Text = "";
            Cprice.Text = "";
            Manuf.Text = "";
            Manuf.Tag = null;
            Manufd.Text = "";
            Descx.Focus();
        }

        /// <summary>
        /// Changing an existing record (non-empty Serial) is refused unless the current user's
        /// serial is "99999" or App.Updf is 1. New records are not limited by this check. The
        /// message is Arabic when Lang is 0 and English otherwise.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            if ((Serial.Text != "") & (QuaneNix.App.CurUser.Serial != "99999") & (QuaneNix.App.Updf != 1))
            {
                string MessStr = "Not Allowd";
                if (QuaneNix.App.Lang == 0) MessStr = "غير مسموح";
                System.Windows.Forms.MessageBox.Show(MessStr);
            }
            else
            {
                if (CheckData())
                {
                    // The group is read only for a new record. CheckData fails when Serial is
                    // empty and no group is selected, so DI is set whenever SaveNew uses it.
                    DataItem DI = (DataItem)Cgroup.SelectedItem;
                    string Isexp;
                    if (Serial.Text == "")
                    {
                        Serial.Text = QuaneNix.Item.SaveNew(DI.Code, Descx.Text, Type, Ref.Text, "enterprise", QuaneNix.App.DataName);
                        // Reads ref back from the new row, so the field shows whatever ref SaveNew
                        // stored.
                        Ref.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, QuaneNix.App.DataName);
                    }
                    // A new record gets its other fields (the key among them) here too, as on every later Save.
                    {
                        Isexp = "0";
                        string Exists = "0";
                        // checkBox1 is written to the status column and checkBox2 to the sprice
                        // column, each as 0 or 1.
                        if (checkBox1.Checked == true) Isexp = "1";
                        if (checkBox2.Checked == true) Exists = "1";
                        System.String Qry = "update enterprise set sprice=" + Exists + ",status=" + Isexp + ",descx='" + SqlText(Descx.Text) + "',ref='" + SqlText(Ref.Text) + "',keyd='" + SqlText(Keyd.Text) + "',bind='" + SqlText(Bind.Text) + "' where serial=" + Serial.Text;
                        QuaneNix.DataAccess.Exec(Qry, QuaneNix.App.DataName);

                    }
                    // The profile is written only when a class is selected, so clearing Cclass
                    // leaves the stored profile unchanged.
                    if (Cclass.SelectedIndex != -1)
                    {
                        DataItem DI2 = (DataItem)Cclass.SelectedItem;
                        QuaneNix.DataAccess.Exec("update enterprise set profile='" + SqlText(DI2.Code) + "' where serial=" + Serial.Text, QuaneNix.App.DataName);
                    }
                    // UpdateAcc runs in demo mode, or when a file named dailyrecs.txt exists
                    // relative to the process's current directory.
                    if (QuaneNix.App.Demo == 1 || System.IO.File.Exists("dailyrecs.txt")) QuaneNix.App.UpdateAcc(Type, Serial.Text, Ref.Text, Descx.Text);
                }
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Keeps an account row linked to the current record. If a row's acc already points at
        /// Serial, that row's ref becomes "015" plus Ref and its description becomes the "account"
        /// label plus Descx. Otherwise, for types 4 to 8, a new type "15" row is created under a
        /// fixed parent code, and the two rows are cross-linked through acc.
        /// </summary>
        private void UpdateAccx()
        {
            if (Serial.Text != "")
            {
                string Res = QuaneNix.DataAccess.ExecVal("select serial from enterprise where acc=" + Serial.Text, QuaneNix.App.DataName);
                if (Res != "")
                {
                    QuaneNix.DataAccess.Exec("update enterprise set ref='015" + SqlText(Ref.Text) + "',descx='" + SqlText(QuaneNix.Dictionary.GetProgLabel("account") + " " + Descx.Text) + "' where serial=" + Res, QuaneNix.App.DataName);
                }
                else
                {
                    string Fcod = "000100090001000200030001";
                    string Scod = "00010009000200020001";
                    string Tcod = "00010009000100020001";
                    string Qcod = "00010009000100020002";
                    string Fthcod = "00010009000200020002";
                    string Sxcod = "000100090001000200030002";
                    string Svcod = "00010009000400030003";
                    string Eicod = "0001000900030003";
                    string NewHead = "";

                    // Selects the parent code by Type: for example, Type "5" selects Fcod and Type
                    // "9" selects none, so no account is created. int.Parse throws a
                    // FormatException if Type is not an integer.
                    if (int.Parse(Type) == 4) NewHead = Scod;
                    if (int.Parse(Type) == 5) NewHead = Fcod;
                    if (int.Parse(Type) == 6) NewHead = Qcod;
                    if (int.Parse(Type) == 7) NewHead = Svcod;
                    if (int.Parse(Type) == 8) NewHead = Eicod;
                    if (NewHead != "")
                    {
                        string Newsn = QuaneNix.Item.SaveNew(NewHead, QuaneNix.Dictionary.GetProgLabel("account") + " " + Descx.Text, "15", "015" + Ref.Text, "enterprise", QuaneNix.App.DataName);
                        // The two updates make the link run both ways. Delete_Click relies on the
                        // first of them when it deletes rows whose acc equals the record's serial.
                        QuaneNix.DataAccess.Exec("update enterprise set acc=" + Serial.Text + " where serial=" + Newsn, QuaneNix.App.DataName);
                        QuaneNix.DataAccess.Exec("update enterprise set acc=" + Newsn + " where serial=" + Serial.Text, QuaneNix.App.DataName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any check fails, and each failed check shows its own localized
        /// message. Only the first three checks are chained with else, so later checks can add
        /// further messages in the same call. A new record needs a group and a description that is
        /// not yet used; an existing record may share its ref and name only with its own row.
        /// </summary>
        private bool CheckData()
        {
            bool Ret = true;
            if ((Serial.Text == "") & (Cgroup.SelectedIndex == -1))
            {
                string MessStr = "Group Should Be Defined";
                if (QuaneNix.App.Lang == 0) MessStr = "يجب تحديد المجموعة";
                System.Windows.Forms.MessageBox.Show(MessStr);
                // Preselects the first group so that the next attempt has a parent.
                Cgroup.SelectedIndex = 0;
                Ret = false;
            }
            else if (Descx.Text == "")
            {
                string MessStr = "Name Should Be Defined";
                if (QuaneNix.App.Lang == 0) MessStr = "يجب تحديد الوصف";
                System.Windows.Forms.MessageBox.Show(MessStr);
                Ret = false;
            }
            else if (Serial.Text == "")
            {
                string Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + SqlText(Descx.Text) + "'", QuaneNix.App.DataName);
                if (Chk != "")
                {
                    string MessStr = "Name Alrady Exist";
                    if (QuaneNix.App.Lang == 0) MessStr = "الإسم موجود من قبل";
                    System.Windows.Forms.MessageBox.Show(MessStr);
                    Ret = false;
                }
            }
            // With Serial empty, Chk != Serial.Text holds exactly when some row already has this
            // description.
            if ((Ref.Text != "") & (Serial.Text == ""))
            {
                string Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + SqlText(Descx.Text) + "'", QuaneNix.App.DataName);
                if (Chk != Serial.Text)
                {
                    string MessStr = "Name Alrady Exist";
                    if (QuaneNix.App.Lang == 0) MessStr = "الإسم موجود من قبل";
                    System.Windows.Forms.MessageBox.Show(MessStr);
                    Ret = false;
                }
            }
            if ((Ref.Text != "") & (Serial.Text == ""))
            {
                string Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + SqlText(Ref.Text) + "'", QuaneNix.App.DataName);
                if ((Chk != Serial.Text) & (Chk != ""))
                {
                    string MessStr = "Reference Alrady Exist";
                    if (QuaneNix.App.Lang == 0) MessStr = "الكود موجود من قبل";
                    System.Windows.Forms.MessageBox.Show(MessStr);
                    Ret = false;
                }
            }

            // An existing record whose Ref is empty skips both the reference check and the name
            // check.
            if ((Ref.Text != "") & (Serial.Text != ""))
            {
                string Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + SqlText(Ref.Text) + "'", QuaneNix.App.DataName);
                if ((Chk != Serial.Text) & (Chk != ""))
                {
                    string MessStr = "Reference Alrady Exist";
                    if (QuaneNix.App.Lang == 0) MessStr = "الكود موجود من قبل";
                    System.Windows.Forms.MessageBox.Show(MessStr);
                    Ret = false;
                }
                Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + SqlText(Descx.Text) + "'", QuaneNix.App.DataName);
                if (Chk != "")
                {
                    if (Serial.Text != Chk)
                    {
                        string MessStr = "Name Alrady Exist";
                        if (QuaneNix.App.Lang == 0) MessStr = "الإسم موجود من قبل";
                        System.Windows.Forms.MessageBox.Show(MessStr);
                        Ret = false;
                    }
                }
            }
            return Ret;
        }

        /// <summary>
        /// Deletion needs a loaded record, and the current user's serial must be "99999" or
        /// App.Delf must be 1. QuaneNix.Wind.Assert must then return true. Rows whose acc equals
        /// this serial (the linked account) are deleted first, then the record itself through
        /// DataItem.Delete. The form is cleared only when Delete returns true.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                if ((QuaneNix.App.CurUser.Serial == "99999") || (QuaneNix.App.Delf == 1))
                {
                    if (QuaneNix.Wind.Assert() == true)
                    {
                        QuaneNix.DataAccess.Exec("delete from enterprise where acc=" + Serial.Text, QuaneNix.App.DataName);
                        DataItem DI2 = DataItem.GetBySerial(Serial.Text);
                        bool Ass = DI2.Delete();
                        if (Ass == true)
                        {
                            Clear();
                        }
                    }
                }
                else
                {
                    string Mess = "Not Allowd";
                    if (QuaneNix.App.Lang == 0) Mess = "غير مسموح";
                    System.Windows.Forms.MessageBox.Show(Mess);

                }
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Items

        /// <summary>
        /// Rebuilds the item row for the loaded record. It deletes the row, inserts it with
        /// placeholder zeros, then updates sdesc, cprice, the weights, box, packet and currency,
        /// and finally copies the two prices onto the enterprise row. The updates must follow the
        /// insert, because until then the row does not exist.
        /// </summary>
        private void SaveItem_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                // The enterprise code is stored in item.ref, while Ref.Text goes into item.code.
                string agnt = QuaneNix.DataAccess.ExecVal("select code from enterprise where serial=" + Serial.Text, QuaneNix.App.DataName);
                string Store = "0";
                string Location = QuaneNix.DataBase.GetComboSelection(Locationd);
                if (Cstore.SelectedIndex != -1)
                {
                    QuaneNix.Item IM = (QuaneNix.Item)Cstore.SelectedItem;
                    Store = IM.Serial;
                }
                string Discp = "0";
                string Discv = "0";
                // Splits the input by size: values below 1 are treated as a rate and stored in
                // discp, and 1 or more as an amount in discv. For example, "0.15" gives discp
                // 0.15, and "20" gives discv 20. Text that fails to parse leaves DV at 0, which
                // lands in discp. Increase and Tax follow the same rule.
                if (Discount.Text != "")
                {
                    double DV = 0;
                    try
                    {
                        DV = double.Parse(Discount.Text);
                    }
                    catch (Exception ex)
                    {
                    }
                    if (DV < 1) Discp = DV.ToString();
                    else Discv = DV.ToString();
                }
                string Addp = "0";
                string Addv = "0";
                if (Increase.Text != "")
                {
                    double DV = 0;
                    try
                    {
                        DV = double.Parse(Increase.Text);
                    }
                    catch (Exception ex)
                    {
                    }
                    if (DV < 1) Addp = DV.ToString();
                    else Addv = DV.ToString();
                }
                string Tax1 = "0";
                string Tax2 = "0";
                if (Tax.Text != "")
                {
                    double DV = 0;
                    try
                    {
                        DV = double.Parse(Tax.Text);
                    }
                    catch (Exception ex)
                    {
                    }
                    if (DV < 1) Tax1 = DV.ToString();
                    else Tax2 = DV.ToString();
                }
                string Suppl = "0";
                if (Supplers.SelectedIndex != -1)
                {
                    QuaneNix.Item IM = (QuaneNix.Item)Supplers.SelectedItem;
                    Suppl = IM.Serial;
                }
                string Itypes = "0";
                // When typeflag is 1, Itype is stored by its selected value (0 if none is
                // selected); otherwise it is stored by its index, which is -1 if none is selected.
                if (typeflag == 1) Itypes = ComboSel(Itype);
                else Itypes = Itype.SelectedIndex.ToString();

                string SubType = "0";
                string ItemWeight = "0";
                string NetWeight = "0";
                string Points = "0";
                string Length = "0";
                string Width = "0";
                string Limits = "0";
                string Roder = "0";
                string Heights = "0";
                string Uprices = "0";
                string Wayss = "0";
                // A missing manufacturer becomes "0". The Tag is inserted unquoted, so it must
                // hold numeric text.
                if (Manuf.Tag == null) Manuf.Tag = "0";
                string Manfs = Manuf.Tag.ToString();

                // Blank numeric fields are set to "0" on the form itself, so the user sees what
                // was stored and SqlNumber receives a number.
                if (Pprice.Text == "") Pprice.Text = "0";
                if (Sprice.Text == "") Sprice.Text = "0";
                if (Limit.Text != "") Limits = Limit.Text;
                if (Rorder.Text != "") Roder = Rorder.Text;
                if (Uprice.Text != "") Uprices = Uprice.Text;
                if (Basic.Text == "") Basic.Text = "0";
                if (Box.Text == "") Box.Text = "0";
                if (Packet.Text == "") Packet.Text = "0";
                if (Nweight.Text == "") Nweight.Text = "0";
                if (Fweight.Text == "") Fweight.Text = "0";
                if (Cprice.Text == "") Cprice.Text = "0";
                // The weight and nweight columns get zeros here, and the update that follows
                // overwrites them from Fweight and Nweight.
                QuaneNix.DataAccess.Exec("delete from item where serial=" + Serial.Text, QuaneNix.App.DataName);
                System.String Qry = "insert into item(serial,code,ref,descx,store,logistic,pprice,sprice,discp,discv,addp,addv,taxp,taxv,supp,type,itype,weight,nweight,points,limit,rorder,maxbal,length,width,height,way,uprice,[basic],prod,manuf) values(" +
                    Serial.Text + ",'" + SqlText(Ref.Text) + "','" + SqlText(agnt) + "','" + SqlText(Descx.Text) + "'," + Store + ",'" + SqlText(Location) + "'," + SqlNumber(Pprice.Text) + "," + SqlNumber(Sprice.Text) +
                    "," + Discp + "," + Discv + "," + Addp + "," + Addv + "," + Tax1 + "," + Tax2 + "," + Suppl + "," + Itypes + "," +
                    SubType + "," + ItemWeight + "," + NetWeight + "," + Points + "," + SqlNumber(Limits) + "," + SqlNumber(Roder) + ",0" + "," + Length + "," + Width + "," +
                    Heights + "," + Wayss + "," + SqlNumber(Uprices) + "," + SqlNumber(Basic.Text) + ",0," + Manfs + ")";
                QuaneNix.DataAccess.Exec(Qry, QuaneNix.App.DataName);
                // Runs through ExecVal, and its result is discarded.
                QuaneNix.DataAccess.ExecVal("update item set sdesc='" + SqlText(Sdesc.Text) + "' where serial=" + Serial.Text, QuaneNix.App.DataName);
                QuaneNix.DataAccess.Exec("update item set cprice=" + SqlNumber(Cprice.Text) + ",nweight=" + SqlNumber(Nweight.Text) + ",weight=" + SqlNumber(Fweight.Text) + ",box=" + SqlNumber(Box.Text) + ",packet=" + SqlNumber(Packet.Text) +
                    ",curr=" + ComboSel(Curr) + " where serial=" + Serial.Text, QuaneNix.App.DataName);
                QuaneNix.DataAccess.Exec("update enterprise set pprice=" + SqlNumber(Pprice.Text) + ",sprice=" + SqlNumber(Sprice.Text) + " where serial=" + Serial.Text, QuaneNix.App.DataName);
                // When notes.txt exists in the current directory, basic is overwritten with the
                // Box value.
                if (System.IO.File.Exists("notes.txt")) QuaneNix.DataAccess.ExecVal("update item set basic=" + SqlNumber(Box.Text) + " where serial=" + Serial.Text, QuaneNix.App.DataName);
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// This button and the bundle, BOM and BOR buttons below each open a non-modal window, with
        /// its Itemd box set to the current Ref. Nothing is saved here.
        /// </summary>
        private void Offers_Click(object sender, System.EventArgs e)
        {
            QuaneNix.itemoffer Itm=new itemoffer();
            Itm.Itemd.Text=Ref.Text;
            Itm.Show();
        }

        private void bundel_Click(object sender, System.EventArgs e)
        {
            QuaneNix.bundel Itm=new bundel();
            Itm.Itemd.Text=Ref.Text;
            Itm.Show();
        }

        private void bom_Click(object sender, System.EventArgs e)
        {
            QuaneNix.bom Itm=new bom(1);
            Itm.Itemd.Text=Ref.Text;
            Itm.Show();
        }

        private void bor_Click(object sender, System.EventArgs e)
        {
            QuaneNix.bor Itm=new bor();
            Itm.Itemd.Text=Ref.Text;
            Itm.Show();
        }

        /// <summary>
        /// Needs a loaded record, a price and a depreciation value; its message is English only.
        /// The asset and assetd rows are replaced through one list passed to a single Exec call.
        /// The asset row takes Code.Text as ref and Ref.Text as code, and its date is formatted
        /// with App.DateFormat.
        /// </summary>
        private void Assets_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                if ((Asprice.Text == "") || (Asdep.Text == ""))
                {
                    System.Windows.Forms.MessageBox.Show("Price & Depreciation Should Be Defined");
                }
                else
                {
                    System.Collections.Generic.List<string> Sqlx = new System.Collections.Generic.List<string>();

                    Sqlx.Add("delete from asset where serial=" + Serial.Text);
                    Sqlx.Add("delete from assetd where serial=" + Serial.Text);
                    string Qry = "insert into asset(serial,ref,descx,code,[date],price,dep) values(" +
                        Serial.Text + ",'" + SqlText(Code.Text) + "','" + SqlText(Descx.Text) + "','" + SqlText(Ref.Text) + "','" + Asdate.Value.ToString(QuaneNix.App.DateFormat) + "'," +
                        SqlNumber(Asprice.Text) + "," + SqlNumber(Asdep.Text) + ")";
                    Sqlx.Add(Qry);

                    // Rows whose first cell is null or empty are skipped. A row's date is stored
                    // as the typed text. A missing amount becomes '' through SqlNumber.
                    for (int i = 0; i < AssetGrid.Rows.Count; i++)
                    {
                        if (AssetGrid.Rows[i].Cells[0].Value != null)
                        {
                            if (AssetGrid.Rows[i].Cells[0].Value.ToString() != "")
                            {
                                string date = AssetGrid.Rows[i].Cells[0].Value.ToString();
                                string amount = Convert.ToString(AssetGrid.Rows[i].Cells[1].Value);
                                string desc = Convert.ToString(AssetGrid.Rows[i].Cells[2].Value);
                                Qry = "insert into assetd(serial,[date],amount,[desc]) values(" +
                                    Serial.Text + ",'" + SqlText(date) + "'," + SqlNumber(amount) + ",'" + SqlText(desc) + "')";
                                Sqlx.Add(Qry);
                            }
                        }
                    }
                    QuaneNix.DataAccess.Exec(Sqlx, QuaneNix.App.DataName);
                }
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Stores

        /// <summary>
        /// Replaces the store row and its logistic rows, which are keyed by store = Serial, in one
        /// batched Exec. The store type is the ItemTypes index, which is -1 when nothing is
        /// selected. The area comes from ComboSel, so an unselected area is stored as 0.
        /// </summary>
        private void Stores_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (Serial.Text != "")
            {
                System.Collections.Generic.List<string> Sqlx = new System.Collections.Generic.List<string>();

                Sqlx.Add("delete from store where serial=" + Serial.Text);
                Sqlx.Add("delete from logistic where store=" + Serial.Text);
                string Qry = "insert into store(serial,ref,descx,code,[type],address,area) values(" +
                    Serial.Text + ",'" + SqlText(Code.Text) + "','" + SqlText(Descx.Text) + "','" + SqlText(Ref.Text) + "'," + ItemTypes.SelectedIndex + ",'" + SqlText(Staddress.Text) + "'," + ComboSel(Starea) + ")";
                Sqlx.Add(Qry);

                for (int i = 0; i < StoreGrid.Rows.Count; i++)
                {
                    if (StoreGrid.Rows[i].Cells[0].Value != null)
                    {
                        if (StoreGrid.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            string lcode = StoreGrid.Rows[i].Cells[0].Value.ToString();
                            string ldesc = Convert.ToString(StoreGrid.Rows[i].Cells[1].Value);
                            Qry = "insert into logistic(store,code,descx) values(" +
                                Serial.Text + ",'" + SqlText(lcode) + "','" + SqlText(ldesc) + "')";
                            Sqlx.Add(Qry);
                        }
                    }
                }
                QuaneNix.DataAccess.Exec(Sqlx, QuaneNix.App.DataName);
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Payees

        /// <summary>
        /// Replaces the cust and custb rows for Serial in one batched Exec. Unlike the other
        /// section savers, it does not test Serial first. Price is Prices.SelectedIndex + 1, so the
        /// first entry stores 1 and no selection stores 0. The status comes from checkBox1, the
        /// same box Save_Click writes to enterprise.status.
        /// </summary>
        private void SavePayee_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            System.Collections.Generic.List<string> Sqlx = new System.Collections.Generic.List<string>();

            Sqlx.Add("delete from cust where serial=" + Serial.Text);
            Sqlx.Add("delete from custb where serial=" + Serial.Text);
            string Status = "0";
            if (checkBox1.Checked == true) Status = "1";
            if (Cperiod.Text == "") Cperiod.Text = "0";
            if (Climit.Text == "") Climit.Text = "0";
            if (Rorder.Text == "") Rorder.Text = "0";
            string Qry = "insert into cust(serial,ref,descx,code,limit,credit,price,area,status,sales) values(" +
                Serial.Text + ",'" + SqlText(Code.Text) + "','" + SqlText(Descx.Text) + "','" + SqlText(Ref.Text) + "'," + SqlNumber(Climit.Text) + "," + SqlNumber(Cperiod.Text) +
                "," + (Prices.SelectedIndex + 1) + "," + ComboSel(Areas) + "," + Status + "," + ComboSel(Csales) + ")";
            Sqlx.Add(Qry);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Cells[0].Value != null)
                {
                    if (grid1.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        // Column 0 becomes the branch number, and every later grid column becomes
                        // a quoted text value in column order. The insert lists seven text columns
                        // after Branch, so the grid must have exactly eight columns.
                        Qry = "insert into custb(serial,Branch,Descx,phone1,fax1,email,ctc1,address) values(" +
                            Serial.Text + "," + SqlNumber(grid1.Rows[i].Cells[0].Value.ToString()) + ",";
                        if (grid1.Rows[i].Cells[2].Value != null)
                        {
                            if (grid1.Rows[i].Cells[2].Value.ToString() != "")
                            {
                                // A non-empty third cell gets a "002" prefix unless it already has
                                // one; for example "1234" becomes "0021234". The new value is
                                // written back into the grid, so the user sees it.
                                if (!grid1.Rows[i].Cells[2].Value.ToString().StartsWith("002")) grid1.Rows[i].Cells[2].Value = "002" + grid1.Rows[i].Cells[2].Value;
                            }
                        }
                        for (int x = 1; x < grid1.Columns.Count; x++)
                        {
                            // Null cells are set to "" in the grid as well, so they are saved as
                            // empty strings.
                            if (grid1.Rows[i].Cells[x].Value == null) grid1.Rows[i].Cells[x].Value = "";
                            Qry = Qry + "'" + SqlText(grid1.Rows[i].Cells[x].Value.ToString()) + "'";
                            if (x < grid1.Columns.Count - 1) Qry = Qry + ",";
                        }
                        Qry = Qry + ")";
                        Sqlx.Add(Qry);
                    }
                }
            }
            QuaneNix.DataAccess.Exec(Sqlx, QuaneNix.App.DataName);
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Adds a child record under the selected tree node. The input dialog writes into the
        /// TextBox passed to it, so Text.Text is read after ShowDialog returns. A description
        /// already present in enterprise is rejected. The new row gets type "15" when the form's
        /// Type is "15", and "00" otherwise, with an empty ref. chkflag is reset to 0 at the end on
        /// every path.
        /// </summary>
        private void Tnew_Click(object sender, System.EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem DI = (DataItem)Tree1.SelectedNode.Tag;
                System.Windows.Forms.TextBox Text = new System.Windows.Forms.TextBox();
                QuaneNix.input In = new QuaneNix.input(Text);
                string Lab1 = "أدخل الوصف";
                string Lab2 = "تحت ";
                if (QuaneNix.App.Lang != 0)
                {
                    Lab1 = "Enter Description";
                    Lab2 = "Under ";
                }
                In.label1.Text = Lab2 + Tree1.SelectedNode.Text;
                In.Headx.Text = Lab1;
                In.ShowDialog();
                if (Text.Text != "")
                {
                    string Chk = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + SqlText(Text.Text) + "'", QuaneNix.App.DataName);
                    if (Chk != "")
                    {
                        Lab1 = "هذا الإسم موجود من قبل";
                        if (QuaneNix.App.Lang != 0) Lab1 = "Name Already Exists";
                        System.Windows.Forms.MessageBox.Show(Lab1);
                    }
                    else
                    {
                        Tree1.SelectedNode.ExpandAll();
                        string NS;
                        if (Type == "15") NS = QuaneNix.Item.SaveNew(DI.Code, Text.Text, "15", "", "enterprise", QuaneNix.App.DataName);
                        else NS = QuaneNix.Item.SaveNew(DI.Code, Text.Text, "00", "", "enterprise", QuaneNix.App.DataName);
                        // With more than one root node, the new node is added in place; otherwise
                        // InitTree rebuilds the tree. LoadGroup then refreshes Cgroup either way.
                        if (Tree1.Nodes.Count > 1)
                        {
                            DataItem Di2 = DataItem.GetBySerial(NS);
                            System.Windows.Forms.TreeNode NewNode = new System.Windows.Forms.TreeNode(Di2.Description);
                            NewNode.Tag = Di2;
                            Tree1.SelectedNode.Nodes.Add(NewNode);
                            // Pumps pending window messages before the node is expanded again.
                            for (int i = 0; i < 1000; i++) System.Windows.Forms.Application.DoEvents();
                            Tree1.SelectedNode.ExpandAll();
                        }
                        else InitTree();
                        LoadGroup();

                    }
                }


            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Parent Selected");
            }
            chkflag = 0;

        }


    }
}
