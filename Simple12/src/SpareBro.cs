/*
 * Lets the user pick spare parts: the combo box lists cars from brandcars, choosing one fills the
 * list box with cars from carprocd that have invno=0, and choosing a car fills the checked list
 * with its parts. Go adds the checked parts to the shared App.Choices list, which the constructor
 * replaces with a new list each time the form is created, so the caller reads the picks from there
 * after the form closes. Every query loop starts at index 1, so row 0 of each result is never used
 * as an item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class SpareBro : Form
    {
        #region Panels & Components

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;

        #region Components
        private System.Windows.Forms.CheckedListBox items;
        private System.Windows.Forms.ComboBox Ccar;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Go;


        #endregion

        #endregion

        #region WinForm Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.items = new System.Windows.Forms.CheckedListBox();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Go = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(622, 56);
            this.Cap.TabIndex = 599;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "";
            this.Head.Text = "spareparts";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(653, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 627;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // items
            // 
            this.items.FormattingEnabled = true;
            this.items.Location = new System.Drawing.Point(310, 96);
            this.items.Name = "items";
            this.items.Size = new System.Drawing.Size(335, 349);
            this.items.TabIndex = 629;
            // 
            // Ccar
            // 
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(32, 98);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(267, 21);
            this.Ccar.TabIndex = 630;
            this.Ccar.SelectedIndexChanged += new System.EventHandler(this.Ccar_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(32, 128);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(265, 316);
            this.listBox1.TabIndex = 631;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(536, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 574;
            this.Go.Tag = "";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // SpareBro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 489);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Ccar);
            this.Controls.Add(this.items);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpareBro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpareBro";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Variables & Constructors
        private System.ComponentModel.IContainer components = null;

        public SpareBro()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> cars = DataAccess.ExecQuary("select distinct serial,descx from brandcars", App.AlDataName);
            for (int i = 1; i < cars.Count; i++)
                Ccar.Items.Add(new Item(cars[i][0], cars[i][0], cars[i][1]));
            // Replaced here, so picks from an earlier SpareBro are not kept in App.Choices.
            App.Choices = new List<Item>();
        }

        #endregion

        #region Logical Events
        private void Ccar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are cleared so cars and parts from the previously chosen entry do not
            // remain.
            listBox1.Items.Clear();
            items.Items.Clear();
            string cartype = DataBase.GetComboSelection(Ccar);
            List<List<string>> cars1 = DataAccess.ExecQuary("select distinct car,model from carprocd where cartype=" + cartype + " and invno=0", App.AlDataName);
            for (int i = 1; i < cars1.Count; i++)
            {
                List<List<string>> cars2 = DataAccess.ExecQuary("select descx,model from pcarinvd where serial=" + cars1[i][0], App.AlDataName);
                // With fewer than two rows there is no row 1 to read a description from, so that
                // car is left out of the list.
                if (cars2.Count < 2)
                    continue;
                Item it = new Item(cars1[i][0], cars1[i][1],cars2[1][0]+" : "+cars2[1][1]);
                // Code holds the model from pcarinvd, and listBox1_SelectedIndexChanged copies it
                // onto each part of this car.
                it.Code = cars2[1][1];
                listBox1.Items.Add(it);
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            items.Items.Clear();
            string cartype = DataBase.GetComboSelection(Ccar);
            // Clearing listBox1 when the combo changes can leave it with no selection, so nothing
            // is loaded then.
            if (listBox1.SelectedItem != null) {
                Item i = (Item)listBox1.SelectedItem;
                string car = i.Serial;
                List<List<string>> cars = DataAccess.ExecQuary("select serno,descx,specs from carprocd where cartype=" + cartype + " and car=" + car + " and invno=0", App.AlDataName);
                for (int ii = 1; ii < cars.Count; ii++)
                {
                    Item it = new Item(cars[ii][0], cars[ii][2], cars[ii][1]);
                    it.Code = i.Code;
                    items.Items.Add(it);
                }
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Each checked part is added to App.Choices, the list that the caller of this form
            // reads from.
            for (int i = 0; i < items.CheckedItems.Count; i++)
            {
                Item itm = (Item)items.CheckedItems[i];
                App.Choices.Add(itm);
                this.Close();
            }
        }
        #endregion
    }
}
