using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The cleaning options (cleanoptions) a customer asks for, kept in custoptions(cust, opref).
    /// The caller puts the customer's code in Pcode; a new option can be added to the list here.
    /// </summary>
    public class CleanOptions : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        public TextBox Pcode;
        private Label Payee;
        private CheckedListBox Options;
        private TextBox NewOpt;
        private Button AddOpt;
        private Button Save;

        public CleanOptions()
        {
            InitializeComponent();
            App.Rtl(this);
            LoadOptions();
        }

        /// <summary>
        /// Reloading the list drops all ticks. CheckCustomer then puts back the customer's saved
        /// options.
        /// </summary>
        void LoadOptions()
        {
            Options.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from cleanoptions order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Options.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            CheckCustomer();
        }

        /// <summary>
        /// Every tick is cleared first, so a new customer code never inherits the previous
        /// customer's ticks. With no matched customer (Payee.Tag null), all options stay unchecked.
        /// </summary>
        void CheckCustomer()
        {
            for (int i = 0; i < Options.Items.Count; i++)
                Options.SetItemChecked(i, false);
            if (Payee.Tag == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select opref from custoptions where cust=" + Payee.Tag.ToString(), App.DataName);
            for (int r = 1; r < rs.Count; r++)
                for (int i = 0; i < Options.Items.Count; i++)
                    if (((Item)Options.Items[i]).Serial == rs[r][0])
                        Options.SetItemChecked(i, true);
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The customer is reset before the lookup, so a code that matches nobody leaves no
            // customer for Save.
            Payee.Tag = null;
            Payee.Text = "";
            if (Pcode.Text != "")
            {
                Item a = Item.GetByRef(Pcode.Text, 0);
                // An empty Descx is taken to mean that no customer has this code.
                if (a.Descx != "")
                {
                    Payee.Text = a.Descx;
                    Payee.Tag = a.Serial;
                }
            }
            CheckCustomer();
        }

        private void AddOpt_Click(object sender, EventArgs e)
        {
            if (NewOpt.Text == "") return;
            // The next ref is max + 1. If the table is empty or max is not an integer, numbering
            // starts at 1.
            string max = DataAccess.ExecVal("select max(ref) from cleanoptions", App.DataName);
            int rf = 1;
            int m;
            if (int.TryParse(max, out m)) rf = m + 1;
            DataAccess.Exec("insert into cleanoptions(ref,descx,descy) values(" + rf + ",'" + NewOpt.Text.Replace("'", "''") + "','')", App.DataName);
            NewOpt.Text = "";
            // The ticks are captured before LoadOptions resets them to the saved state. They are
            // then put back, so unsaved ticks survive adding an option. Saved ticks stay checked
            // as well.
            List<string> keep = CheckedRefs();
            LoadOptions();
            for (int i = 0; i < Options.Items.Count; i++)
                if (keep.Contains(((Item)Options.Items[i]).Serial)) Options.SetItemChecked(i, true);
        }

        List<string> CheckedRefs()
        {
            List<string> res = new List<string>();
            for (int i = 0; i < Options.Items.Count; i++)
                if (Options.GetItemChecked(i)) res.Add(((Item)Options.Items[i]).Serial);
            return res;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // With no matched customer, nothing is saved and the form stays open.
            if (Payee.Tag == null) return;
            List<string> sqls = new List<string>();
            // Save replaces the customer's whole option set: one delete, then one insert per
            // checked option, all passed in a single Exec call. Unchecking everything leaves the
            // customer with no rows.
            sqls.Add("delete from custoptions where cust=" + Payee.Tag.ToString());
            List<string> refs = CheckedRefs();
            for (int i = 0; i < refs.Count; i++)
                sqls.Add("insert into custoptions(cust,opref) values(" + Payee.Tag.ToString() + "," + refs[i] + ")");
            DataAccess.Exec(sqls, App.DataName);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Payee = new System.Windows.Forms.Label();
            this.Options = new System.Windows.Forms.CheckedListBox();
            this.NewOpt = new System.Windows.Forms.TextBox();
            this.AddOpt = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(380, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "options";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(398, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(12, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "client";
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(88, 76);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(90, 20);
            this.Pcode.TabIndex = 3;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.Location = new System.Drawing.Point(184, 76);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(208, 20);
            this.Payee.TabIndex = 4;
            // 
            // Options
            // 
            this.Options.CheckOnClick = true;
            this.Options.FormattingEnabled = true;
            this.Options.Location = new System.Drawing.Point(12, 106);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(380, 244);
            this.Options.TabIndex = 5;
            // 
            // NewOpt
            // 
            this.NewOpt.Location = new System.Drawing.Point(12, 362);
            this.NewOpt.Name = "NewOpt";
            this.NewOpt.Size = new System.Drawing.Size(200, 20);
            this.NewOpt.TabIndex = 6;
            // 
            // AddOpt
            // 
            this.AddOpt.BackColor = System.Drawing.Color.DimGray;
            this.AddOpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddOpt.ForeColor = System.Drawing.Color.White;
            this.AddOpt.Location = new System.Drawing.Point(218, 356);
            this.AddOpt.Name = "AddOpt";
            this.AddOpt.Size = new System.Drawing.Size(83, 32);
            this.AddOpt.TabIndex = 7;
            this.AddOpt.Text = "add";
            this.AddOpt.UseVisualStyleBackColor = false;
            this.AddOpt.Click += new System.EventHandler(this.AddOpt_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(309, 398);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 8;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // CleanOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(434, 456);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.AddOpt);
            this.Controls.Add(this.NewOpt);
            this.Controls.Add(this.Options);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CleanOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CleanOptions";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
