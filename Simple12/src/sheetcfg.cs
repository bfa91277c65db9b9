/*
 * Edits which accounts count as each of the three balance-sheet types. Choosing a type in Ctype
 * reloads Accounts from balexpense under App.UserName. Add and double-click change only the list
 * on screen, and Save_Click replaces the stored rows of the chosen type with that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Settings of the balance sheet: the accounts it takes as expenses (type 1), debtors
    /// (type 2) and creditors (type 3), kept in balexpense(serial, type).
    /// </summary>
    public class sheetcfg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private ComboBox Ctype;
        private ListBox Accounts;
        private Button Add;
        private Button Save;

        public sheetcfg()
        {
            InitializeComponent();
            App.Rtl(this);
            Ctype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("expenses")));
            Ctype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("debitors")));
            Ctype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("creditors")));
            Accounts.DoubleClick += new EventHandler(RemoveAccount);
            // Set after the items are added, so the change event fires and loads the accounts of
            // type 1 when the form opens.
            Ctype.SelectedIndex = 0;
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Accounts.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial from balexpense where type=" + DataBase.GetComboSelection(Ctype), App.UserName);
            for (int i = 1; i < rs.Count; i++)
            {
                // Stored rows keep only the serial; the reference and description are looked up
                // again for display.
                Item it = Item.GetBySerial(rs[i][0]);
                Accounts.Items.Add(new Item(rs[i][0], it.Ref, it.Descx));
            }
        }

        void RemoveAccount(object sender, EventArgs e)
        {
            // Removal happens only on screen; it reaches the table when Save is pressed.
            if (Accounts.SelectedItem != null) Accounts.Items.Remove(Accounts.SelectedItem);
        }

        private void Add_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(SearchObj.Checker.acc);
            so.ShowDialog();
            // App.Choices holds what the search dialog picked; a serial already in the list is
            // skipped, so adding cannot create a duplicate serial.
            for (int i = 0; i < App.Choices.Count; i++)
            {
                bool there = false;
                for (int j = 0; j < Accounts.Items.Count; j++)
                    if (((Item)Accounts.Items[j]).Serial == App.Choices[i].Serial) there = true;
                if (!there) Accounts.Items.Add(App.Choices[i]);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Ctype.SelectedItem == null) return;
            string type = DataBase.GetComboSelection(Ctype);
            List<string> sqls = new List<string>();
            // All rows of the type are deleted and then the list is re-inserted in one batch, so
            // saving an empty list clears the type.
            sqls.Add("delete from balexpense where type=" + type);
            for (int i = 0; i < Accounts.Items.Count; i++)
                sqls.Add("insert into balexpense(serial,type) values(" + ((Item)Accounts.Items[i]).Serial + "," + type + ")");
            DataAccess.Exec(sqls, App.UserName);
            MessageBox.Show("Done");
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
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Accounts = new System.Windows.Forms.ListBox();
            this.Add = new System.Windows.Forms.Button();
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
            this.Cap.Size = new System.Drawing.Size(400, 52);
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
            this.Head.Text = "configure";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(418, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ctype
            // 
            this.Ctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(12, 76);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(220, 21);
            this.Ctype.TabIndex = 2;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Accounts
            // 
            this.Accounts.FormattingEnabled = true;
            this.Accounts.Location = new System.Drawing.Point(12, 106);
            this.Accounts.Name = "Accounts";
            this.Accounts.Size = new System.Drawing.Size(400, 264);
            this.Accounts.TabIndex = 3;
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.DimGray;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.ForeColor = System.Drawing.Color.White;
            this.Add.Location = new System.Drawing.Point(240, 378);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(83, 46);
            this.Add.TabIndex = 4;
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(329, 378);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 5;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // sheetcfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(454, 438);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.Accounts);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "sheetcfg";
            this.Text = "sheetcfg";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
