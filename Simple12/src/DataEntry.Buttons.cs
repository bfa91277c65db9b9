/*
 * Button and menu handlers for the DataEntry form, working against the enterprise records shown in
 * Tree1, the item-type tree in treeView1, the duplicate grids Dgrid and Igrid, and several helper
 * dialogs. Most handlers build SQL strings, run them through DataAccess against App.DataName or
 * App.TransName, and then refresh the tree or combo that shows the changed rows. Every query loop
 * starts at index 1, so the first row of each ExecQuary result is skipped, and an empty ExecVal
 * result is treated as no match. Several one-way copy routines recurse through enterprise codes
 * and write groups, items, enterprise rows and invoices into the "cairo", "cairodatablank" and
 * "ordersblank" databases. A static helper posts text over HTTP and returns the reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuaneNix;
using System.Net;
using System.Threading;
using Monitor = QuaneNix.Monitor;

namespace Simple12
{
    public partial class DataEntry : Form
    {
        /// <summary>
        /// Deletes the selected enterprise record only when Wind.Assert() passes, the node is not
        /// the first root node, its Type is "0" or "00", and no enterprise row has a pid beginning
        /// with its Code. Otherwise it shows a localized message.
        /// </summary>
        private void Tdel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Tree1.SelectedNode != null)
            {
                if (Wind.Assert() && Tree1.SelectedNode != Tree1.Nodes[0])
                {
                    DataItem pi = (DataItem)Tree1.SelectedNode.Tag;
                    if (pi.Type == "0" || pi.Type == "00")
                    {
                        // LIKE with a trailing % is a prefix match, so a code "00010002" also
                        // counts rows whose pid is "000100020005". Any such row blocks the delete.
                        string loc = DataAccess.ExecVal("select count(*) from enterprise where pid like '" + pi.Code.Replace("'", "''") + "%'", App.DataName);
                        if (loc == "0")
                        {
                            // The parent is captured before Remove, because a removed node no
                            // longer has a Parent to expand afterwards.
                            TreeNode tr1 = Tree1.SelectedNode.Parent;
                            DataAccess.Exec("delete from enterprise where serial=" + pi.Serial, App.DataName);
                            // With two or fewer root nodes, the whole tree is rebuilt by InitTree
                            // instead of removing just one node.
                            if (Tree1.Nodes.Count <= 2)
                                InitTree();
                            else
                            {
                                Tree1.SelectedNode.Remove();
                                Tree1.Refresh();
                                // Pumps the message queue repeatedly so the removal is painted
                                // before the parent is expanded.
                                for (int i = 0; i < 1000; i++)
                                    Application.DoEvents();
                                tr1.ExpandAll();
                            }
                        }
                        else
                        {
                            if (App.Lang == 0)
                                MessageBox.Show("سجل له فروع");
                            else
                                MessageBox.Show("Record Have Childs");
                        }
                    }
                    else
                    {
                        if (App.Lang == 0)
                            MessageBox.Show("لا يمكن حذف السجل");
                        else
                            MessageBox.Show("Record Can Not Be Deleted");
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the form's Type ("02", "01", "04") to the class id "2", "1" or "4" for
        /// Item.FillClasses on Cclass. Any other Type leaves Cclass untouched.
        /// </summary>
        private void LoadClasses()
        {
            if (Type == "02")
            {
                Item.FillClasses(Cclass , "2");
            }
            else if (Type == "01")
            {
                Item.FillClasses(Cclass , "1");
            }
            else if (Type == "04")
            {
                Item.FillClasses(Cclass , "4");
            }
        }


        private void Search_Click(object sender, EventArgs e)
        {
            // Type must be numeric, because int.Parse throws FormatException otherwise. The
            // selection is read from App.Choices after the modal search closes, and only the first
            // choice is loaded.
            SearchObj sh = new SearchObj(int.Parse(Type));
            sh.ShowDialog();
            if (App.Choices.Count > 0)
            {
                GetRec(App.Choices[0].Serial);
            }
        }

        private void GrpChange_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
          gmanage mn = new gmanage();
        }

        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills Locationd with the logistic rows of the selected store. The store value is
            // placed in the SQL without quotes, so it has to be numeric. Each Item uses the code
            // both as its key and as its second value.
            string store = DataBase.GetComboSelection(Cstore);
            Locationd.Items.Clear();
            List<List<string>> loc = DataAccess.ExecQuary("select code,descx from logistic where store="+store , App.DataName);
            for (int i = 1; i < loc.Count; i++)
            {
                Item it = new Item(loc[i][0], loc[i][0], loc[i][1]);
                Locationd.Items.Add(it);
            }

        }
     
        private void button5_Click(object sender, EventArgs e)
        {
            keytype kt = new keytype(Ref);
            kt.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            keytype kt = new keytype(Descx);
            kt.ShowDialog();
        }

        /// <summary>
        /// Each of these small handlers hands one form control to a modal keytype or bigcombo
        /// dialog and does nothing after it closes.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Cgroup);
            bg.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Cclass);
            bg.ShowDialog();
        }


        private void button1_Click_1(object sender, EventArgs e)
        {
            keytype kt = new keytype(Staddress);
            kt.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(ItemTypes);
            bg.ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Starea);
            bg.ShowDialog();
        }

        /// <summary>
        /// Adds a child item type under the selected treeView1 node. The input dialog writes into
        /// the throwaway TextBox hd, and empty text is treated as cancel.
        /// </summary>
        private void NewClass_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                DataItem ss = (DataItem)treeView1.SelectedNode.Tag;
                TextBox hd = new TextBox();
                input inp = new input(hd);
                string tt = "أدخل الوصف";
                string pr = "تحت ";
                if (App.Lang == 1)
                {
                    tt = "Enter Description";
                    pr = "Under ";
                }
                inp.label1.Text = pr + treeView1.SelectedNode.Text;
                inp.Headx.Text = tt;

                inp.ShowDialog();
                if (hd.Text != "")
                {
                    // The duplicate check covers every itemtypes description, not just the
                    // siblings of the selected node.
                    string rep = DataAccess.ExecVal("select serial from itemtypes where descx='" + hd.Text.Replace("'", "''") + "'", App.DataName);
                    if (rep != "")
                    {
                        tt = "هذا الإسم موجود من قبل";
                        if (App.Lang == 1)
                            tt = "Name Already Exists";
                        MessageBox.Show(tt);
                    }
                    else
                    {

                        // Item.SaveNewCode derives the new code from the parent's code and returns
                        // the DataItem, which becomes the tag of the new tree node.
                        DataItem nt = Item.SaveNewCode(ss.Code, hd.Text, "", Type, "itemtypes", App.DataName);
                        
                        TreeNode tn = new TreeNode(nt.Description);
                        tn.Tag = nt;

                        TreeNode tr = treeView1.SelectedNode;
                        tr.Nodes.Add(tn);
                        tr.Expand();
                    }
                }
                // Cclass is reloaded even when nothing was added, so the combo stays in step with
                // the itemtypes table.
                LoadClasses();
            }

            else
            {
                MessageBox.Show("No Parent Selected");

            }
            
        }

       

        /// <summary>
        /// The non-short-circuit &amp; means Wind.Assert() runs even when no node is selected. A
        /// null selection falls through to the "cannot be deleted" message.
        /// </summary>
        private void DelClass_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (treeView1.SelectedNode != null & Wind.Assert())
            {
                DataItem ss = (DataItem)treeView1.SelectedNode.Tag;
                // Counts rows whose code starts with this code but is not equal to it, which are
                // the node's descendants. Deletion proceeds only at a count of "0". The delete
                // itself matches by Reference, not by code.
                string loc = DataAccess.ExecVal("select count(*) from itemtypes where code<>'" + ss.Code.Replace("'", "''") + "' and code like '" + ss.Code.Replace("'", "''") + "%'", App.DataName);
                if (loc == "0")
                {
                    DataAccess.Exec("delete from itemtypes where ref=" + ss.Reference, App.DataName);
                    // After deleting, the parent branch is reloaded through LoadNodes. A deleted
                    // root node causes the whole tree to reload from Nodes[0] instead.
                    if (treeView1.SelectedNode.Parent != null)
                    {
                        treeView1.SelectedNode = treeView1.SelectedNode.Parent;
                        LoadNodes(treeView1.SelectedNode);
                    }
                    else
                        LoadClassNodes(treeView1.Nodes[0]);
                }
                else
                {
                    MessageBox.Show("Record Have Childs");
                }
            }
            else
            {
                MessageBox.Show("Record Can Not Be Deleted");
            }
            
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After the modal chart-of-account editor for type "14" closes, Areas is cleared and
        /// refilled, so any edits show up immediately.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            chartofaccount cha = new chartofaccount("14");
            cha.StartPosition = FormStartPosition.CenterScreen;
            cha.ShowDialog();
            Areas.Items.Clear();
            DataBase.FillType(Areas, "14");
        }


        /// <summary>
        /// Opens the barcode form non-modally with an empty row list.
        /// </summary>
        private void Bar_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<System.Collections.Generic.List<string>> all = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();

            BarCode bc = new BarCode(all);

            bc.Show();
        }

        /// <summary>
        /// Renames the selected enterprise record. The new name must not match any existing
        /// enterprise description. The in-memory DataItem and node text are updated before the
        /// database row, and LoadGroup runs afterwards even on cancel.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null)
            {
                DataItem ss = (DataItem)Tree1.SelectedNode.Tag;
                TextBox hd = new TextBox();
                input inp = new input(hd);
                inp.label1.Text = ss.Description;

                inp.ShowDialog();
                if (hd.Text != "")
                {
                    string rep = DataAccess.ExecVal("select serial from enterprise where descx='" + hd.Text.Replace("'", "''") + "'", App.DataName);
                    if (rep != "")
                    {
                        string tt = "هذا الإسم موجود من قبل";
                        if (App.Lang == 1)
                            tt = "Name Already Exists";
                        MessageBox.Show(tt);
                    }
                    else
                    {
                        ss.Description = hd.Text;
                        Tree1.SelectedNode.Text = ss.Description;
                        DataAccess.Exec("update enterprise set descx='" + ss.Description.Replace("'", "''") + "' where serial=" + ss.Serial, App.DataName);
                    }
                }
                LoadGroup();
            }
        }

        private void GrpChange_Click_1(object sender, EventArgs e)
        {
            gmanage mn = new gmanage();
            Base.ShowForm(mn, grpmgr.Text);
        }

        /// <summary>
        /// Copies top-level groups under the code prefix "00010002" into the "cairo" groups table.
        /// Codes are built from 4-character segments, so the 12-character type-0 codes are the
        /// direct children of that 8-character prefix. Each one gets a fresh code from a counter
        /// padded to 4 digits (1 becomes "0001", 12 becomes "0012") and pid '0'. Its own children
        /// are then copied through SaveChilds.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int pid = 1;

            List<List<string>> pp = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '00010002%'", App.DataName);
            for (int i = 1; i < pp.Count; i++)
            {
                if (pp[i][0].Length == 12)
                {
                    string cd = pid.ToString();
                    while (cd.Length < 4)
                        cd = "0" + cd;
                    DataAccess.Exec("insert into groups(pid,code,adesc) values('0','" + cd + "','" + pp[i][1].Replace("'", "''") + "')", "cairo");
                    SaveChilds(pp[i][0], cd);
                    pid++;
                }
            }
        }

        /// <summary>
        /// Copies the 16-character type-0 codes under the given code into groups, with a code equal
        /// to the parent's new code plus a padded counter. For example, pid "0003" with z=2 gives
        /// "00030002". A Monitor window shows progress and is closed at the end.
        /// </summary>
        private void SaveChilds(string code, string pid)
        {
            Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;

            int z = 1;

            List<List<string>> pp = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '" + code.Replace("'", "''") + "%'", App.DataName);
            for (int i = 1; i < pp.Count; i++)
            {
                if (pp[i][0].Length == 16)
                {
                    string cd = z.ToString();
                    while (cd.Length < 4)
                        cd = "0" + cd;
                    mn.label1.Text = pp.Count.ToString() + "/" + i.ToString();
                    mn.label1.Refresh();
                    DataAccess.Exec("insert into groups(pid,code,adesc) values('" + pid.Replace("'", "''") + "','" + pid.Replace("'", "''") + cd + "','" + pp[i][1].Replace("'", "''") + "')", "cairo");
                    SaveItems(pp[i][0], pid + cd);
                    z++;
                }
            }
            mn.Close();
        }

        /// <summary>
        /// Copies the 20-character type-2 rows under the given code into "cairo" items, with ref
        /// equal to pid plus a padded counter.
        /// </summary>
        private void SaveItems(string code, string pid)
        {
            int z = 1;

            List<List<string>> pp = DataAccess.ExecQuary("select code,descx,serial from enterprise where type=2 and code like '" + code.Replace("'", "''") + "%'", App.DataName);
            for (int i = 1; i < pp.Count; i++)
            {
                if (pp[i][0].Length == 20)
                {
                    string cd = z.ToString();
                    while (cd.Length < 4)
                        cd = "0" + cd;
                    DataAccess.Exec("insert into items(pid,ref,adesc) values('" + pid.Replace("'", "''") + "','" + pid.Replace("'", "''") + cd + "','" + pp[i][1].Replace("'", "''") + "')", "cairo");
                    // The source image is looked up by the old serial. The new row's serial is
                    // taken as max(serial) right after the insert, which assumes no other insert
                    // happens in between.
                    byte[] imArr = App.GetImageArr(pp[i][2]);
                    string idn = DataAccess.ExecVal("select max(serial) from items", "cairo");
                    if (imArr != null)
                        App.SaveImageArr(idn, "cairo", "items", imArr);
                    z++;
                }
            }
        }
      
   
        private void Dets_Click(object sender, EventArgs e)
        {
            datalist dl = new datalist(int.Parse(Type));
            Base.ShowForm(dl, insert.Tag.ToString());
        }

        /// <summary>
        /// Falls back to the root node so PrepData always has a selected node. The report file
        /// depends on App.RtlFlag, and prnt calls PrepData to fill the report.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode == null)
                Tree1.SelectedNode = Tree1.Nodes[0];
            string rpt = "adata.xml";
            if (App.RtlFlag == 0)
                rpt = "ebal.xml";
            prnt srp = new prnt(rpt, PrepData);
            srp.MdiParent = MdiParent;
            srp.Show();
        }
        /// <summary>
        /// Fills the report header and footer. One row of ref and indented description is added for
        /// every enterprise row whose pid starts with the selected code.
        /// </summary>
        private void PrepData(printing.PrintReport pr)
        {
            DataItem ss = (DataItem)Tree1.SelectedNode.Tag;
            pr.SetVal("RepHeader", "Payee", ss.Description);
            pr.SetVal("RepHeader", "Box", Head.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            App.PrepRep(pr);
            string pp = "ــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـــ ـ";
            List<List<string>> it = DataAccess.ExecQuary("select ref,code,descx from enterprise where pid like '" + ss.Code.Replace("'", "''") + "%'", App.DataName);
            for (int i = 1; i < it.Count; i++)
            {
                // The indent is half the code length taken from the prefix string pp. For example,
                // a 16-character code gets 8 leading characters before its description.
                int le = it[i][1].Length / 2;
                List<string> vl = new List<string>();
                vl.Add(it[i][0]);
                vl.Add(pp.Substring(0, le) + it[i][2]);
                pr.Dvalues.Add(vl);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Copies pprice and sprice from item into the enterprise row with the same serial. Rows
        /// with NULL sprice are excluded, because a NULL comparison is never true.
        /// </summary>
        private void delall_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
           List<List<string>> it = DataAccess.ExecQuary("select serial,pprice,sprice from item where sprice<>0", App.DataName);
           for(int i=1;i<it.Count;i++)
           {
               // An empty pprice would leave a gap in the unquoted SQL value list, so it is
               // replaced with "0".
               if (it[i][1] == "") it[i][1] = "0";
               DataAccess.Exec("update enterprise set pprice=" + it[i][1] + ",sprice=" + it[i][2] + " where serial=" + it[i][0], App.DataName);
           }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the generic table editor on the "units" table with an empty starting list.
        /// </summary>
        private void Units_Click(object sender, EventArgs e)
        {
            List<Item> Recs = new List<Item>();
            dataenter de = new dataenter(Recs, "units", App.DataName);
            de.StartPosition=FormStartPosition.CenterScreen;
            de.ShowDialog();
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            picfrm p = new picfrm();
            p.ShowDialog();
        }

        private void Transfere_Click(object sender, EventArgs e)
        {
            ProcessData();
        }

        /// <summary>
        /// Copies four invoice header and detail table pairs through processInv, one pair after
        /// another.
        /// </summary>
        private void ProcessTrans()
        {

            processInv("pinv","pinvd");
            processInv("rpinv","rpinvd");
            processInv("sinv","sinvd");
            processInv("rsinv","rsinvd");

        }

        /// <summary>
        /// For each header row in table (ordered by date, then ref), finds the payee's enterprise
        /// ref and description by serial and skips the invoice if none exists. It maps that ref to
        /// a nenterprise serial and inserts the header and its detail lines into the "n" tables of
        /// "ordersblank". Result columns 0 to 11 are id, ref, date, time, total, discv, staxv,
        /// dtaxv, amount, payee, curr and rate.
        /// </summary>
        private void processInv(string table,string tabled)
        {
         Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;
            List<List<string>> lt = DataAccess.ExecQuary("select id,ref,date,time,total,discv,staxv,dtaxv,amount,payee,curr,rate from "+table+" order by date,ref", App.TransName);
            for (int i = 1; i < lt.Count; i++)
            {
                mn.label1.Text = i.ToString()+"/"+lt.Count.ToString();
                mn.label1.Refresh();
                List<List<string>> pp = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + lt[i][9], App.DataName);
                if (pp.Count > 1)
                {
                    // The date is re-formatted with DateTime.Parse and ToShortDateString, so the
                    // stored text follows the current culture.
                    string invoiceDate = DateTime.Parse(lt[i][2]).ToShortDateString();
                    string payee = DataAccess.ExecVal("select serial from nenterprise where ref='" + pp[1][0].Replace("'", "''") + "'", "cairodatablank");
                    // Sales and branch are fixed at 1 and ordref and qty at 0. Payee, curr, rate
                    // and the amounts go in unquoted, so they must be numeric.
                    string transs = "insert into n" + table + "(edate,etime,sales,branch,ordref,total,disc,stax,dtax,amount,qty,payee,descx,phone,curr,rate) values(" +
                                    "'"+invoiceDate+"','"+lt[i][3].Replace("'", "''")+"',1,1,0," + lt[i][4] + "," + lt[i][5] + "," + lt[i][6] + "," + lt[i][7] + "," + lt[i][8] + ",0," + payee + ",'" + pp[1][1].Replace("'", "''") + "','" + pp[1][0].Replace("'", "''") + "'," + lt[i][10] +","+lt[i][11] +")";
                    DataAccess.Exec(transs,"ordersblank");
                    // The new header's ref is read back by payee and time, which assumes that pair
                    // identifies the row just inserted.
                    string ord = DataAccess.ExecVal("select ref from n" + table + " where payee=" + payee + " and etime='" + lt[i][3].Replace("'", "''") + "'", "ordersblank");
                    // Detail rows are matched on both id and ref of the source header, and each is
                    // inserted under the new ord ref with disc and stax set to 0.
                    List<List<string>> ltd = DataAccess.ExecQuary("select item,price,qty,total,iref,descx from "+tabled+ " where id=" + lt[i][0] + " and ref=" + lt[i][1], App.TransName);
                    for (int j = 1; j < ltd.Count; j++)
                    {
                        transs = "insert into n" + tabled + "(ref,edate,etime,payee,branch,sales,item,price,qty,total,disc,stax,descx,iref,phone) values(" +
                                        "" + ord + ",'" + invoiceDate + "','" + lt[i][3].Replace("'", "''") + "'," + payee + ",1,1," + ltd[j][0] + "," + ltd[j][1] + "," + ltd[j][2] + "," + ltd[j][3] + ",0,0,'" + ltd[j][5].Replace("'", "''") + "','" + ltd[j][4].Replace("'", "''") + "','" + pp[1][0].Replace("'", "''") + "')";
                        DataAccess.Exec(transs, "ordersblank");
                        
                    }
                }
            }
            mn.Close();
        }

        /// <summary>
        /// Starts the recursive copy at the enterprise pid "00010002", with the new parent code "0"
        /// and the group type "102".
        /// </summary>
        private void ProcessData()
        {
            ProcessChilds("00010002", "0", "102");
        }

        /// <summary>
        /// Copies the direct children of pid (exact pid match, ordered by serial) into nenterprise
        /// depth-first, then recurses with each child's source code as the next pid and its new
        /// code as the next parent. Each recursion level opens and closes its own progress Monitor.
        /// </summary>
        private void ProcessChilds(string pid, string npid, string grptype)
        {
            Monitor mn = new Monitor();
            mn.Show();
            mn.TopMost = true;
            List<List<string>> pp = DataAccess.ExecQuary("select serial,ref,descx,code,type from enterprise where pid='" + pid.Replace("'", "''") + "' order by serial", App.DataName);
            for (int i = 1; i < pp.Count; i++)
            {
                mn.label1.Text = i.ToString() + "/" + pp.Count.ToString();
                mn.label1.Refresh();
                int cd = 1;
                string tpd = pp[i][4];
                // Group rows of type "0" are stored with grptype as typed. Other types keep their
                // own value.
                if (pp[i][4] == "0")
                    tpd = grptype;
                // cid is one more than the highest cid already stored for that typed value, or 1
                // if there is none. For example, a max of 7 gives cd 8, padded to "0008", and
                // under parent "0003" the code becomes "00030008".
                string mn2 = DataAccess.ExecVal("select max(cid) from nenterprise where typed=" + tpd, "cairodatablank");
                if (mn2 != "")
                    cd = int.Parse(mn2) + 1;
                string cds = cd.ToString();
                while (cds.Length < 4)
                    cds = "0"+cds;
                string pp1 = "0";
                string pp2 = "0";
                // Only type "2" rows pull purchase and sale prices from item. Missing or empty
                // prices stay at "0".
                if (tpd == "2")
                {
                    List<List<string>> pric = DataAccess.ExecQuary("select pprice,sprice from item where serial=" + pp[i][0], App.DataName);
                    if (pric.Count > 1)
                    {
                        if (pric[1][0] != "")
                            pp1 = pric[1][0];
                        if (pric[1][1] != "")
                            pp2 = pric[1][1];
                    }
                }
                if (npid != "0")
                    cds = npid + cds;
                DataAccess.Exec("insert into nenterprise(typed,pid,code,cid,ref,descx,pprice,sprice,comment,flag) values('" + tpd.Replace("'", "''") + "','" + npid.Replace("'", "''") + "','" + cds.Replace("'", "''") + "'," + cd + ",'" + pp[i][1].Replace("'", "''") + "','" + pp[i][2].Replace("'", "''") + "'," + pp1 + "," + pp2 + ",'',0)", "cairodatablank");
                // The new serial is found by ref so the image can be copied to it. This assumes
                // refs are unique in nenterprise.
                string pid2 = DataAccess.ExecVal("select serial from nenterprise where ref='" + pp[i][1].Replace("'", "''") + "'", "cairodatablank");
                transfereImage(pp[i][0], pid2);
                ProcessChilds(pp[i][3], cds, grptype);
            }
            mn.Close();
        }

        /// <summary>
        /// Posts the string as UTF-8 text/plain and returns the response body, or "" when a
        /// WebException occurs. The extra header comes from App.WebHead split on ':', where the
        /// first part is the name and the second the value, so anything after a second colon is
        /// dropped. Timeout -1 means no timeout, and the request uses HTTP 1.0 without keep-alive.
        /// </summary>
        public static string ExecRemote(string all, string url)
        {

            int ln = 0;
            conn cn = null;
            HttpWebRequest cnt = (HttpWebRequest)WebRequest.Create(url);
            string bs = "";
            cnt.Credentials = CredentialCache.DefaultCredentials;
            cnt.KeepAlive = false;
            cnt.Timeout = -1;
            cnt.Headers.Add(App.WebHead.Split(':')[0], App.WebHead.Split(':')[1]);
            cnt.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1)";
            cnt.ProtocolVersion = HttpVersion.Version10;
            cnt.Method = "Post";

            cnt.ContentType = "text/plain";
            try
            {
                // ContentLength is set to the UTF-8 byte count before the body is written, because
                // the request stream must receive exactly that many bytes.
                cnt.ContentLength = Encoding.UTF8.GetByteCount(all);
                Application.DoEvents();
                // Write failures are caught separately and only reported, so GetResponse is still
                // attempted. Since ln stays 0, every error is shown in a MessageBox.
                try
                {
                    byte[] arr = Encoding.UTF8.GetBytes(all);
                    using (System.IO.Stream outs = cnt.GetRequestStream())
                    {
                        outs.Write(arr, 0, arr.Length);
                    }

                }
                catch (Exception es)
                {
                    if (ln == 0)
                        MessageBox.Show(es.Message);
                }

                HttpWebResponse re = (HttpWebResponse)cnt.GetResponse();
                System.IO.Stream str = re.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(str, Encoding.UTF8);
                bs = sr.ReadToEnd();
                sr.Close();
                str.Close();
                re.Close();
            }

            catch (WebException e)
            {
                if (ln == 0)
                    MessageBox.Show(e.Message);
            }

            return bs;

        }

        /// <summary>
        /// Opens the loans form for the current record only when Serial has text.
        /// </summary>
        private void Deposit_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                Loans frm = new Loans(Serial.Text);
                frm.ShowDialog();
                
            }
        }

        /// <summary>
        /// Rebuilds Dgrid with code, description and count columns and lists every type-2 ref that
        /// occurs more than once. The description comes from whichever row ExecVal returns first
        /// for that ref. DoEvents keeps the form responsive while rows are added.
        /// </summary>
        private void ShowDup()
        {
            Dgrid.Columns.Clear();
            int indx = Dgrid.Columns.Add("",Dictionary.GetProgLabel("code"));
            Dgrid.Columns[indx].Width = 70;
            indx = Dgrid.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Dgrid.Columns[indx].Width = 270;
            indx = Dgrid.Columns.Add("", Dictionary.GetProgLabel("count"));
            Dgrid.Columns[indx].Width = 70;
            string rfs = "";
            List<List<string>> it = DataAccess.ExecQuary("select ref,count(*) from enterprise where type=2 group by ref", App.DataName);
            for (int i = 1; i < it.Count; i++)
            {
                if (it[i][1] != "1")
                {
                    indx = Dgrid.Rows.Add();
                    Dgrid.Rows[indx].Cells[0].Value = it[i][0];
                    Dgrid.Rows[indx].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where ref='" + it[i][0].Replace("'", "''") + "'", App.DataName);
                    Dgrid.Rows[indx].Cells[2].Value = it[i][1];
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Lists every enterprise row that shares the ref in Dgrid's current row. Each row's Tag
        /// holds its serial, and the third column holds the CalcItem flag.
        /// </summary>
        private void ShowItem(object sender, EventArgs e)
        {
            Igrid.Columns.Clear();
            int indx = Igrid.Columns.Add("",Dictionary.GetProgLabel("code"));
            Igrid.Columns[indx].Width = 70;
            indx = Igrid.Columns.Add("", Dictionary.GetProgLabel("descx"));
            Igrid.Columns[indx].Width = 270;
            indx = Igrid.Columns.Add("", Dictionary.GetProgLabel("bal"));
            Igrid.Columns[indx].Width = 70;
            if (Dgrid.CurrentRow != null)
            {
                if (Dgrid.CurrentRow.Cells[0].Value != null)
                {
                    List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Dgrid.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                    for (int i = 1; i < it.Count; i++)
                    {
                        indx = Igrid.Rows.Add();
                        Igrid.Rows[indx].Tag = it[i][0];
                        Igrid.Rows[indx].Cells[0].Value = Dgrid.CurrentRow.Cells[0].Value.ToString();
                        Igrid.Rows[indx].Cells[1].Value = it[i][1];
                        Igrid.Rows[indx].Cells[2].Value = CalcItem(it[i][0]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "1" if any of pinvd, sinvd, rsinvd or rpinvd has a non-empty, non-zero sum(qty)
        /// for the item, and "0" otherwise. For example, a purchase sum of 5 with no sales gives
        /// "1". Each table is checked on its own, so sums are never netted.
        /// </summary>
        private string CalcItem(string serial)
        {
            double fg = 0;
            string bs = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + serial, App.TransName);
            if (bs != "" && bs != "0")
                fg = 1;
            bs = DataAccess.ExecVal("select sum(qty) from sinvd where item=" + serial, App.TransName);
            if (bs != "" && bs != "0")
                fg = 1;
            bs = DataAccess.ExecVal("select sum(qty) from rsinvd where item=" + serial, App.TransName);
            if (bs != "" && bs != "0")
                fg = 1;
            bs = DataAccess.ExecVal("select sum(qty) from rpinvd where item=" + serial, App.TransName);
            if (bs != "" && bs != "0")
                fg = 1;
            return fg.ToString();
        }

        /// <summary>
        /// For each duplicated ref, the first matching row in query order is always kept, because
        /// rfs equals the ref only after that first row. Later rows are removed from enterprise,
        /// item and bal only when CalcItem returns "0". For example, rows flagged 0, 1, 0 keep the
        /// first two and delete the third. Dgrid is rebuilt afterwards.
        /// </summary>
        private void DeleteDup_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
                for (int j = 0; j < Dgrid.Rows.Count; j++)
                {
                    string rfs = "";
                    List<List<string>> it = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Dgrid.Rows[j].Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                    for (int i = 1; i < it.Count; i++)
                    {
                        string bs = CalcItem(it[i][0]);
                        if (bs == "0" && rfs == Dgrid.Rows[j].Cells[0].Value.ToString())
                        {
                            DataAccess.Exec("delete from enterprise where serial=" + it[i][0],App.DataName);
                            DataAccess.Exec("delete from item where serial=" + it[i][0], App.DataName);
                            DataAccess.Exec("delete from bal where serial=" + it[i][0], App.TransName);
                        }
                        rfs = Dgrid.Rows[j].Cells[0].Value.ToString();
                    }
                }
            ShowDup();
            Cursor = Cursors.Default;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel2.Visible = false;
        }

        /// <summary>
        /// Rows with itype 0 are moved to 1 before the itypes editor opens.
        /// </summary>
        private void itemtyp_Click(object sender, EventArgs e)
        {
            DataAccess.Exec("update item set itype=1 where itype=0",App.DataName);
            data dt = new data("serial", "Descx", "itypes", App.DataName, 1);
            dt.ShowDialog();
        }

        /// <summary>
        /// Refills Itype from the itypes table ordered by serial. Each entry uses the serial as key
        /// and the description as text.
        /// </summary>
        private void LoadItemTypes()
        {
            Itype.Items.Clear();
            List<List<string>> it = DataAccess.ExecQuary("select serial,descx from itypes order by serial", App.DataName);
            for (int i = 1; i < it.Count; i++)
            {
                Itype.Items.Add(new Item(it[i][0], it[i][0], it[i][1]));
            }
 
        }
    }
}
