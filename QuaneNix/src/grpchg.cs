/*
 * Moves one record under a different parent group by giving it a new code and a new pid. Type
 * picks the table: 0, 15 and 25 work on enterprise rows, and any other value works on itemtypes
 * rows. The constructors fill Cgroup with possible new parents and Cacc with records that can be
 * moved. Picking an entry in Cacc sets Serial and shows that record's current parent in Grp.
 * Save_Click then rewrites the record that Serial names, plus linked rows in the transactions
 * database for types 15 and 25.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
namespace QuaneNix
{
    public partial class grpchg : Form
    {
        /// <summary>
        /// Holds the enterprise serial, or the itemtypes ref for other types, of the record to
        /// move. It is set by the second constructor or by a Cacc selection, and every update in
        /// Save_Click filters on it.
        /// </summary>
        public string Serial;
        public int Type;
        /// <summary>
        /// Used only by the itemtypes branch of Save_Click, where it is passed on to
        /// Item.GetNewCode.
        /// </summary>
        public string Typex;
        /// <summary>
        /// Builds the form with no record chosen, so the user must pick one from Cacc before Save
        /// does anything.
        /// </summary>
        public grpchg(int type, string typex)
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            Typex = typex;
            Type = type;
            List<List<string>> TmpData;

            switch (type)
            {
                case 0:
                    {
                        TmpData = DataAccess.ExecQuary("select code,descx,pid,serial from enterprise where type=0", App.DataName);
                        // The loop starts at 1 because row 0 of an ExecQuary result is skipped in
                        // every loop here, so it holds no record. As for accounts, only records
                        // with no children are offered in Cacc.
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            // Counts the rows whose pid is this row's code, so "0" marks a leaf.
                            // This costs one extra query for each row read.
                            string z = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(TmpData[ix][0]) + "'", App.DataName);
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Pid = TmpData[ix][2];
                            item.Serial = TmpData[ix][3];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                            // Every row goes into Cgroup as a possible parent, but only leaves go
                            // into Cacc. A row with two children appears only as a target.
                            if (z == "0")
                                Cacc.Items.Add(item);
                        }
                        break;
                    }
                case 15:
                    {
                        // Both combo boxes have Sorted set, so the list shows entries in the order
                        // of their text, not the order this query returns.
                        TmpData = DataAccess.ExecQuary("select code,descx,pid,serial from enterprise where type=15 order by ref", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            string z = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(TmpData[ix][0]) + "'", App.DataName);
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Pid = TmpData[ix][2];
                            item.Serial = TmpData[ix][3];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                            if (z == "0")
                                Cacc.Items.Add(item);
                        }
                        break;
                    }
                case 25: // cencosts
                    {
                        TmpData = DataAccess.ExecQuary("select code,descx,pid,serial from enterprise where type=25 order by code", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            string z = DataAccess.ExecVal("select count(*) from enterprise where pid='" + SqlText(TmpData[ix][0]) + "'", App.DataName);
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Pid = TmpData[ix][2];
                            item.Serial = TmpData[ix][3];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                            if (z == "0")
                                Cacc.Items.Add(item);
                        }
                        break;
                    }
                default:
                    {

                        // In this constructor Serial has not been assigned yet, so there is no
                        // record to look up.
                        TmpData = this.Serial == null ? null : DataAccess.ExecQuary("select descx,code from itemtypes where ref=" + this.Serial, App.DataName);
                        DataBase.SetComboSelection(Cacc, this.Serial);
                        // These are the defaults for a top-level record: Tag "0" and a fixed label
                        // chosen by App.Lang.
                        Grp.Tag = "0";
                        string lz = "الفئات";
                        if (App.Lang == 1)
                            lz = "Classes";
                        Grp.Text = lz;

                        if (TmpData != null && TmpData[1][1].Length > 4)
                        {
                            string pid = TmpData[1][1].Substring(0, TmpData[1][1].Length - 4);
                            Grp.Text = DataAccess.ExecVal("select descx from itemtypes where code='" + SqlText(pid) + "'", App.DataName);
                            Grp.Tag = pid;
                        }
                        // Every itemtypes row is offered as a parent, and Cacc gets no items in
                        // this branch.
                        TmpData = DataAccess.ExecQuary("select code,descx from itemtypes", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the form for a known record, so the current parent is found before the lists are
        /// filled.
        /// </summary>
        public grpchg(string serial, int type, string typex)
        {
            InitializeComponent();
            if (App.Lang == 0)
                App.Rtl(this);
            Typex = typex;
            this.Serial = serial;
            Type = type;
            // Row 1 is the first record, and column 1 is its pid. A serial with no enterprise row
            // makes the index TmpData[1] go out of range.
            List<List<string>> TmpData = DataAccess.ExecQuary("select descx,pid from enterprise where serial=" + this.Serial, App.DataName);
            Grp.Text = DataAccess.ExecVal("select descx from enterprise where code='" + SqlText(TmpData[1][1]) + "'", App.DataName);
            Grp.Tag = TmpData[1][1];
            switch (type)
            {
                case 0:
                    {
                        // For types 0 and 25, this constructor fills only Cgroup, and Cacc stays
                        // empty.
                        TmpData = DataAccess.ExecQuary("select code,descx from enterprise where type=0", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                        }
                        break;
                    }
                case 15:
                    {
                        // Type 15 here picks rows by a code prefix instead of by type, and it adds
                        // every row to both lists without checking for leaves.
                        TmpData = DataAccess.ExecQuary("select code,descx,pid,serial from enterprise where code like '00010009%' order by ref", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Pid = TmpData[ix][2];
                            item.Serial = TmpData[ix][3];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                            Cacc.Items.Add(item);
                        }
                        break;
                    }
                case 25: // cencosts
                    {
                        TmpData = DataAccess.ExecQuary("select code,descx from enterprise where type=25 order by code", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                        }
                        break;
                    }
                default:
                    {

                        TmpData = DataAccess.ExecQuary("select descx,code from itemtypes where ref=" + this.Serial, App.DataName);
                        DataBase.SetComboSelection(Cacc, this.Serial);
                        Grp.Tag = "0";
                        string lz = "الفئات";
                        if (App.Lang == 1)
                            lz = "Classes";
                        Grp.Text = lz;

                        // The parent code is the code without its last four characters. For
                        // example, "00120034" gives "0012". A code of four characters or fewer
                        // keeps the top-level defaults.
                        if (TmpData[1][1].Length > 4)
                        {
                            string pid = TmpData[1][1].Substring(0, TmpData[1][1].Length - 4);
                            Grp.Text = DataAccess.ExecVal("select descx from itemtypes where code='" + SqlText(pid) + "'", App.DataName);
                            Grp.Tag = pid;
                        }
                        TmpData = DataAccess.ExecQuary("select code,descx from itemtypes", App.DataName);
                        for (int ix = 1; ix < TmpData.Count; ix++)
                        {
                            DataItem item = new DataItem();
                            item.Code = TmpData[ix][0];
                            item.Description = TmpData[ix][1];
                            Cgroup.Items.Add(item);
                        }
                        break;
                    }
            }
            // Runs after the switch, so Cacc already holds whatever items the chosen case added.
            DataBase.SetComboSelection(Cacc, this.Serial);
        }

        /// <summary>
        /// Needs a choice in both lists. The Cgroup item is the new parent, and Serial names the
        /// record being moved. With either list unselected the click does nothing and the form
        /// stays open.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Cgroup.SelectedIndex != -1 & Cacc.SelectedIndex != -1)
            {
                DataItem tmpst = (DataItem)(Cgroup.SelectedItem);
                this.Cursor = Cursors.WaitCursor;
                string NewCode;
                string admin;
                // These three types live in the enterprise table, and their rows are matched by
                // serial.
                if (this.Type == 0 || this.Type == 15 || this.Type == 25)
                {
                    NewCode = Item.GetNewCode(tmpst.Code);
                    // Code and pid change together, so the constructors' pid-based child counts
                    // and parent lookups find the record under its new group.
                    DataAccess.Exec("update enterprise set code='" + SqlText(NewCode) + "',pid='" + SqlText(tmpst.Code) + "' where serial=" + this.Serial, App.DataName);
                    if (this.Type == 15)
                    {
                        // The daily and bal rows in the App.TransName database carry the account
                        // code per serial, so they are rewritten to follow the new code.
                        DataAccess.Exec("update daily set code='" + SqlText(NewCode) + "' where serial=" + this.Serial, App.TransName);
                        DataAccess.Exec("update bal set code='" + SqlText(NewCode) + "' where serial=" + this.Serial, App.TransName);
                    }
                    if (this.Type == 25)
                    {
                        // Cost-center rows in daily are found through the center column, and their
                        // centerd column takes the new code.
                        DataAccess.Exec("update daily set centerd='" + SqlText(NewCode) + "' where center=" + this.Serial, App.TransName);
                    }
                }
                else
                {
                    // An itemtypes row is matched by ref, and its new code comes from the
                    // GetNewCode overload that also takes Typex, the table and the database.
                    admin = tmpst.Code;
                    NewCode = Item.GetNewCode(admin, this.Typex, "itemtypes", App.DataName);
                    DataAccess.Exec("update itemtypes set code='" + SqlText(NewCode) + "',pid='" + SqlText(admin) + "' where ref=" + this.Serial, App.DataName);
                }

                // The wait cursor set above is not reset, because the form closes straight after
                // the updates.
                this.Close();
            }
        }

        /// <summary>
        /// Makes the chosen item the record Save moves. Every item added to Cacc has both Serial
        /// and Pid set, so both can be read here. The current parent is always looked up in
        /// enterprise.
        /// </summary>
        private void Cacc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cacc.SelectedIndex != -1)
            {
                DataItem tmpst = (DataItem)(Cacc.SelectedItem);
                this.Serial = tmpst.Serial;
                Grp.Text = DataAccess.ExecVal("select descx from enterprise where code='" + SqlText(tmpst.Pid) + "'", App.DataName);
                Grp.Tag = tmpst.Pid;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, so a'b becomes
        /// a''b. Null comes back as null, and concatenation then leaves an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
