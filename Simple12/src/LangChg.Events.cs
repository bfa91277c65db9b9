/*
 * Lets the user choose the interface language and then restarts the application. The constructor
 * attaches Radio to every control in panel2, fills Tree1 and sets App.Lang to 1. Each radio change
 * clears Dictionary.CurDic, reads the language number from the control's name and reloads the
 * tree, so the tree follows the chosen language. RepGo saves App.Lang to CurLang.txt and, if
 * checkBox1 is ticked, refreshes basic data and the default ledger tree before restarting.
 */
namespace Simple12
{
    using QuaneNix;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class LangChg : Form
    {
        public LangChg()
        {
            this.InitializeComponent();
            for (int i = 0; i < this.panel2.Controls.Count; i++)
            {
                // Every child of panel2 is cast to RadioButton, so any other control type there
                // throws InvalidCastException.
                RadioButton C = (RadioButton)this.panel2.Controls[i];
                C.CheckedChanged += new EventHandler(this.Radio);
            }
            this.LoadTree();
            // Lang1 is checked in InitializeComponent before the handlers exist, so Radio never
            // runs for it; this makes App.Lang match.
            App.Lang = 1;
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            base.Close();
        }

        private void LoadTree()
        {
           this.Tree1.Nodes.Clear();
            // Lists only type-0 rows whose code starts with 0001 and is eight characters long.
            var x = DataAccess.ExecQuary("select serial,code,descx from enterprise where code like '0001%' and type=0 and len(code)=8", App.DataName);
            // Starts at 1, so x[0] is skipped.
            for (int i = 1; i < x.Count; i++)
            {
                TreeNode node = new TreeNode(x[i][2]);
                this.Tree1.Nodes.Add(node);
            }
        }

        private void Radio(object sender, EventArgs e)
        {
            Dictionary.CurDic = null;

            Control c = (Control)sender;
            // Takes the digits after "Lang", so "Lang10" gives App.Lang = 10.
            App.Lang = int.Parse(c.Name.Substring(4));
            this.LoadTree();
        }

        private void RadioType(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Uses the characters after the third of the sender's name as the application number.
            App.CurApplication = int.Parse(c.Name.Substring(3));

        }

        private void RepGo_Click(object sender, EventArgs e)
        {

            var fileName = "CurLang.txt";
            // Create a file and write to it
            File.WriteAllText(fileName, App.Lang.ToString());

            Dictionary.CurDic = null;
            if (this.checkBox1.Checked)
            {
                new BasicObjects().UpdateAll();

                Ledger.UpdateDefaultTree();
            }
          
            Application.Restart();
        }
    }
}
