/*
 * Lets the user pick licensed options from two checkbox trees, keeps running point totals and a
 * price, and saves the choice as a pending configuration. The constructor loads the stored
 * configuration string and previous points, then LoadAll builds the trees and ticks each option
 * whose Id occurs in that string. Each check change cascades to child nodes and makes CalcNode
 * rewrite the ": N" total in every ancestor's label, ending in Calc, which sums the root labels
 * and prices them through CalcTot. Save and Head_Click read those label totals back to build the
 * configuration text, so labels must keep the "name : number" form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneNix;
using License = QuaneNix.License;

namespace Simple12
{
    public partial class AppCfg : Form
    {
        /// <summary>
        /// Configuration string whose contained option Ids decide which options LoadAll ticks; it
        /// holds module entries separated by ';'.
        /// </summary>
        public string Cfg = "";
        public AppCfg()
        {
            InitializeComponent();
            App.Rtl(this);
            Tree1.AfterCheck += new TreeViewEventHandler(treecheck);
            Tree2.AfterCheck += new TreeViewEventHandler(treecheck);
            Tree1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(ShowFrm);
            Tree2.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(ShowFrm);
            // A pending row (done=0) takes precedence; the confirmed row (done=1) is the fallback
            // when no pending row exists.
            Cfg = DataAccess.ExecVal("select descx from pointcfg where serial=1 and done=0", App.DataName);
            if (Cfg == "") Cfg = DataAccess.ExecVal("select descx from pointcfg where serial=1 and done=1", App.DataName);
            // Previous must be filled before LoadAll, because LoadAll ends in Calc, which prices
            // the already confirmed points from Previous.Text.
            Previous.Text = DataAccess.ExecVal("select points from pointcfg where serial=1 and done=1", App.DataName);
            Tree1.Nodes.Clear();Tree2.Nodes.Clear();
            LoadAll();
        }

        private void ShowFrm(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // The part of the Tag after '!' is the Id passed to ShowDemo; nodes without a Tag,
                // such as the app nodes, throw here and the exception is ignored.
                Base.ShowDemo(e.Node.Tag.ToString().Split(char.Parse("!"))[1]);
            }
            catch (Exception)
            { }
        }
        int chkFlag=0;
        /// <summary>
        /// Setting Checked on a child from code raises AfterCheck again for that child, so a check
        /// on an app node reaches modules and options both through these loops and through the
        /// nested events.
        /// </summary>
        private void treecheck(object sender, TreeViewEventArgs e)
        {
            chkFlag = 1;
            if (e.Node.Nodes.Count > 0)
            {
                if (e.Node.Checked)
                {
                    for (int i = 0; i < e.Node.Nodes.Count; i++)
                    {
                        e.Node.Nodes[i].Checked = true;
                        for (int j = 0; j < e.Node.Nodes[i].Nodes.Count; j++)
                        {
                            e.Node.Nodes[i].Nodes[j].Checked = true;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < e.Node.Nodes.Count; i++)
                    {
                        e.Node.Nodes[i].Checked = false;
                        for (int j = 0; j < e.Node.Nodes[i].Nodes.Count; j++)
                        {
                            e.Node.Nodes[i].Nodes[j].Checked = false;
                        }
                    }
                }                
            }
            // Runs once per changed node, so one click can recalculate the same ancestors several
            // times; the last run leaves the labels consistent.
            CalcNode(e.Node);
            chkFlag = 0;
        }
        /// <summary>
        /// Sums a node's children into its label, then walks up to the root and finishes with Calc;
        /// nodes without children only trigger the walk upward.
        /// </summary>
        void CalcNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                int mps = 0;
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    string z = node.Nodes[i].Tag.ToString();
                    if (z.Contains("!")) z = z.Split(char.Parse("!"))[1];
                    // An option Id carries its point value in characters 6 and 7, e.g. an Id whose
                    // characters 6-7 are "25" adds 25 points only while that option is checked.
                    if (z.Length >= 8)
                    {
                        if (node.Nodes[i].Checked)
                        {
                            mps=mps + int.Parse(z.Substring(6, 2));
                        }
                    }
                    else
                    {
                        // Shorter Ids mark a module child, whose own total is read back from the
                        // number after ':' in its label, regardless of its check box.
                        string nx = node.Nodes[i].Text;
                        if (nx.Contains(":"))
                            mps = mps + int.Parse(nx.Split(char.Parse(":"))[1]);
                    }
                }
                // Strips an existing total back to the colon, e.g. "Sales : 12" becomes "Sales :"
                // and then "Sales :30"; a label without a colon gets " : " appended first.
                string nd = node.Text;
                if (nd.Contains(":"))
                {
                    while (!nd.EndsWith(":") & nd.Length>0) nd = nd.Substring(0, nd.Length - 1);
                }
                else nd = nd + " : ";
                node.Text = nd + mps.ToString();
            }
            if(node.Parent != null) CalcNode(node.Parent);
            else Calc();
        }
        /// <summary>
        /// Only top-level labels are read, so each root's total must already have been refreshed by
        /// CalcNode.
        /// </summary>
        private void Calc()
        {
            int fpoints = 0;
            for (int i = 0; i < Tree1.Nodes.Count; i++)
                if(Tree1.Nodes[i].Text.Contains(":"))
                    fpoints = fpoints + int.Parse(Tree1.Nodes[i].Text.Split(char.Parse(":"))[1]);
            Fpoints.Text = fpoints.ToString();
            int bpoints=0;
            for (int i = 0; i < Tree2.Nodes.Count; i++)
                if (Tree2.Nodes[i].Text.Contains(":"))
                    bpoints = bpoints + int.Parse(Tree2.Nodes[i].Text.Split(char.Parse(":"))[1]);
            Bpoints.Text = bpoints.ToString();
            Points.Text = (fpoints + bpoints).ToString();
            if (Points.Text != "")
            {
                // The displayed value is the price of the new total minus the price of the
                // previous total, except in demo mode where the full price is shown.
                double total = CalcTot(int.Parse(Points.Text));
                double prev = 0;
                if (Previous.Text != "") prev = CalcTot(int.Parse(Previous.Text));
                if (App.Demo != 1) Value.Text = (total-prev).ToString();
                else { Value.Text = total.ToString(); }
            }
        }
        /// <summary>
        /// Prices points in blocks of 1500 at 0.5 each, e.g. 3200 points gives 750 + 750 + 100 =
        /// 1600; zero or negative points give 0.
        /// </summary>
        double CalcTot(int p)
        {
            double tot = 0;
            double onPt = 0.5;
            while (p > 0)
            {
                if (p < 1500)
                {
                    tot = tot + (p * onPt);
                    p = 0;
                }
                else 
                {
                    tot = tot + (1500 * onPt);
                    p = p - 1500;
                }
            }
            return tot;
        }
        /// <summary>
        /// Tree1 is app &gt; module &gt; option, Tree2 is module &gt; option; option labels end in
        /// their two-digit point value so CalcNode can read them.
        /// </summary>
        void LoadAll()
        {
            for (int a = 0; a < Base.AllApps.Count; a++)
            {
                int appsum = 0;
                TreeNode t = new TreeNode(Dictionary.GetProgLabel(Base.AllApps[a].Name));
                
                for (int j = 0; j < Base.AllApps[a].Modules.Count; j++)
                {
                    TreeNode m = new TreeNode(Dictionary.GetProgLabel(Base.AllApps[a].Modules[j].Name));
                    m.Tag = Base.AllApps[a].Modules[j].Name + "!" + Base.AllApps[a].Modules[j].Id;
                    int modsum = 0;
                    for (int k = 0; k < Base.AllApps[a].Modules[j].Options.Count; k++)
                    {
                        string optx = Base.AllApps[a].Modules[j].Options[k].Name + "!" + Base.AllApps[a].Modules[j].Options[k].Id;
                        // The two digits after ':' are characters 6-7 of the Id, the same digits
                        // CalcNode adds when the option is checked.
                        TreeNode c = new TreeNode(Dictionary.GetProgLabel(Base.AllApps[a].Modules[j].Options[k].Name) + ":" + optx.Split(char.Parse("!"))[1].Substring(6,2));
                        c.Tag = optx;
                        // Checked is set before the node is attached to a tree, so no AfterCheck
                        // fires here; totals come from the CalcNode calls at the end.
                        if (Cfg.Contains(optx.Split(char.Parse("!"))[1])) c.Checked = true;
                        m.Nodes.Add(c);
                        modsum = modsum + int.Parse(optx.Split(char.Parse("!"))[1].Substring(6, 2));
                    }
                    t.Nodes.Add(m);
                    appsum = appsum + modsum;
                }
                Tree1.Nodes.Add(t);
            }
            for (int a = 0; a < Base.BackOffice.Count; a++)
            {
                int modsum = 0;
                TreeNode m = new TreeNode(Dictionary.GetProgLabel(Base.BackOffice[a].Name));
                m.Tag = Base.BackOffice[a].Name + "!" + Base.BackOffice[a].Id;
                for (int k = 0; k < Base.BackOffice[a].Options.Count; k++)
                {
                    string optx = Base.BackOffice[a].Options[k].Name + "!" + Base.BackOffice[a].Options[k].Id;
                    // Tree2 labels use " : " where Tree1 labels use ":"; both split on ':' and the
                    // extra spaces are trimmed or parsed through by later readers.
                    TreeNode c = new TreeNode(Dictionary.GetProgLabel(Base.BackOffice[a].Options[k].Name) + " : " + optx.Split(char.Parse("!"))[1].Substring(6, 2));
                    c.Tag = optx;
                    if (Cfg.Contains(optx.Split(char.Parse("!"))[1])) c.Checked = true;
                    m.Nodes.Add(c);
                    modsum = modsum + int.Parse(optx.Split(char.Parse("!"))[1].Substring(6, 2));
                }
                Tree2.Nodes.Add(m);
            }
            // Recalculating from every module of each app and from the first child of each
            // back-office module fills in every parent label and the grand totals. This assumes
            // every back-office module has at least one child.
            for (int i = 0; i < Tree1.Nodes.Count; i++)
                for (int j = 0; j < Tree1.Nodes[i].Nodes.Count; j++) CalcNode(Tree1.Nodes[i].Nodes[j]);
            for (int i = 0; i < Tree2.Nodes.Count; i++) CalcNode(Tree2.Nodes[i].Nodes[0]);
        }

        /// <summary>
        /// Builds one ';'-terminated entry per module with a non-zero total, replaces any pending
        /// row with it, then closes this form and opens License modally.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string config = "";
            for (int a = 0; a < Tree1.Nodes.Count; a++)
            {
                for (int b = 0; b < Tree1.Nodes[a].Nodes.Count; b++)
                {
                    if (Tree1.Nodes[a].Nodes[b].Text.Contains(":"))
                    {
                        string tot = Tree1.Nodes[a].Nodes[b].Text.Split(char.Parse(":"))[1].Trim();
                        // Tree1 modules sit one level below the app nodes, while Tree2 modules are
                        // its roots, so the two loops read different depths.
                        if (tot != "0" & tot != "") config = config + GetMods(Tree1.Nodes[a].Nodes[b]) + ";";
                    }
                }
            }
            for (int a = 0; a < Tree2.Nodes.Count; a++)
            {
                if (Tree2.Nodes[a].Text.Contains(":"))
                {
                    string tot = Tree2.Nodes[a].Text.Split(char.Parse(":"))[1].Trim();
                    if (tot != "0" & tot != "") config = config + GetMods(Tree2.Nodes[a]) + ";";
                }
            }
            // Removing pending rows first keeps at most one done=0 row, which the constructor
            // reads back on the next opening.
            DataAccess.Exec("delete from pointcfg where serial>=0 and done=0",App.DataName);
            DataAccess.Exec("insert into pointcfg(serial,points,descx,done) values(1," + int.Parse(Points.Text).ToString() +
                            ",'" + config.Replace("'", "''") + "',0)",App.DataName);
            this.Cursor = Cursors.Default;
            this.Close();
            License ls = new License();
            ls.ShowDialog();
        }
        /// <summary>
        /// Produces "ModuleName!ModuleId" followed by "-Name!Id" for each checked option; the Ids
        /// in this text are what LoadAll later matches with Contains.
        /// </summary>
        string GetMods(TreeNode node)
        {
            string r = "";
            string tot = node.Text.Split(char.Parse(":"))[1].Trim();
            if (tot != "" & tot != "0")
            {
                r = node.Tag.ToString();
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].Checked)
                    {
                        r = r + "-" + node.Nodes[i].Tag.ToString();
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Same walk as GetMods but returns display labels, one per line, for the clipboard text
        /// built in Head_Click.
        /// </summary>
        string GetModsx(TreeNode node)
        {
            string r = "";
            string tot = node.Text.Split(char.Parse(":"))[1].Trim() + Environment.NewLine;
            if (tot != "" & tot != "0")
            {
                r = Dictionary.GetProgLabel(node.Tag.ToString().Split(char.Parse("!"))[0]);
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].Checked)
                    {
                        r = r + Environment.NewLine + Dictionary.GetProgLabel(node.Nodes[i].Tag.ToString().Split(char.Parse("!"))[0]);
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Opens the ShowDemo screen for every back-office option in turn, using the Id after '!'
        /// in each option's Tag.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Tree2.Nodes.Count; i++)
            {
                for (int j = 0; j < Tree2.Nodes[i].Nodes.Count; j++)
                {
                    string z = Tree2.Nodes[i].Nodes[j].Tag.ToString();
                    Base.ShowDemo(z.Split(char.Parse("!"))[1]);
                }
            }
        }

        /// <summary>
        /// Rebuilds Cfg from the current demo application's option Ids, '-' after each Id and ';'
        /// after each module, so LoadAll ticks exactly those options.
        /// </summary>
        private void loaddemo_Click(object sender, EventArgs e)
        {
            Tree1.Nodes.Clear(); Tree2.Nodes.Clear();
            Apps a = Base.DemoApps[App.CurApplication];
            Cfg = "";
            for (int i = 0; i < a.Modules.Count; i++)
            {
                for (int j = 0; j < a.Modules[i].Options.Count; j++)
                {
                    Cfg = Cfg + a.Modules[i].Options[j].Id + "-";
                }
                Cfg = Cfg + ";";
            }
            LoadAll();
        }

        /// <summary>
        /// Copies a readable list of the selected modules and options to the clipboard, using the
        /// same module selection rules as Save_Click.
        /// </summary>
        private void Head_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string config = "";
            for (int a = 0; a < Tree1.Nodes.Count; a++)
            {
                for (int b = 0; b < Tree1.Nodes[a].Nodes.Count; b++)
                {
                    if (Tree1.Nodes[a].Nodes[b].Text.Contains(":"))
                    {
                        string tot = Tree1.Nodes[a].Nodes[b].Text.Split(char.Parse(":"))[1].Trim();
                        if (tot != "0" & tot != "") config = config + GetModsx(Tree1.Nodes[a].Nodes[b]) + ";";
                    }
                }
            }
            for (int a = 0; a < Tree2.Nodes.Count; a++)
            {
                if (Tree2.Nodes[a].Text.Contains(":"))
                {
                    string tot = Tree2.Nodes[a].Text.Split(char.Parse(":"))[1].Trim();
                    if (tot != "0" & tot != "") config = config + GetModsx(Tree2.Nodes[a]) + ";";
                }
            }
            Clipboard.SetText(config);
            this.Cursor = Cursors.Default;
        }
    }
}
