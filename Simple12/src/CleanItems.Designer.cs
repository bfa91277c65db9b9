using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{

    public class CleanItems : Form
    {
        private int CurPage = 0;
        public String Type="2";
        public String Table="cleanitem";

        private List<Item>  CurGroups;
        private List<Item> Ways;
        // The pieces picked on the Gs buttons. Not kept in their Tag: App.LoadConfig's FlipTip swaps a
        // button's Text and Tag while the mouse is over it.
        private Dictionary<Control, CleanItem> Picked = new Dictionary<Control, CleanItem>();


        private Control CurCrtl;
        private Button Ccolor;
        private Button Wayd;
        private Button Qty;


        public int ItemKey = 1;
        private System.ComponentModel.IContainer components = null;


        public CleanItems(Control crtl)
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);

            CurCrtl = crtl;
            Gr1.Click += new System.EventHandler(this.GrClick);
            Gr2.Click += new System.EventHandler(this.GrClick);
            Gr3.Click += new System.EventHandler(this.GrClick);
            Gr4.Click += new System.EventHandler(this.GrClick);
            Gr5.Click += new System.EventHandler(this.GrClick);
            Gr6.Click += new System.EventHandler(this.GrClick);
            Gr7.Click += new System.EventHandler(this.GrClick);
            Gr8.Click += new System.EventHandler(this.GrClick);
            Gr9.Click += new System.EventHandler(this.GrClick);
            Gr10.Click += new System.EventHandler(this.GrClick);
            Gr11.Click += new System.EventHandler(this.GrClick);
            Gr12.Click += new System.EventHandler(this.GrClick);
            Gr13.Click += new System.EventHandler(this.GrClick);
            Gr14.Click += new System.EventHandler(this.GrClick);
            Gr15.Click += new System.EventHandler(this.GrClick);

            Gs1.Click += new System.EventHandler(this.GsClick);
            Gs2.Click += new System.EventHandler(this.GsClick);
            Gs3.Click += new System.EventHandler(this.GsClick);
            Gs4.Click += new System.EventHandler(this.GsClick);
            Gs5.Click += new System.EventHandler(this.GsClick);
            Gs6.Click += new System.EventHandler(this.GsClick);
            Gs7.Click += new System.EventHandler(this.GsClick);
            Gs8.Click += new System.EventHandler(this.GsClick);
            Gs9.Click += new System.EventHandler(this.GsClick);
            Gs10.Click += new System.EventHandler(this.GsClick);
            Gs11.Click += new System.EventHandler(this.GsClick);
            Gs12.Click += new System.EventHandler(this.GsClick);

            LoadWays();
            LoadColors();
            LoadGroup();

            Ccolor.BackgroundImage = null;
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                panel1.Controls[i].BackgroundImage = null;
            }
            Ccolor.Tag = null;
            Wayd.Tag = null;

        }

        private void LoadColors()
        {
                Cl1.BackColor = Color.Black;
                Cl2.BackColor = Color.White;
                Cl3.BackColor = Color.Brown;
                Cl4.BackColor = Color.Beige;
                Cl5.BackColor = Color.Blue;
                Cl6.BackColor = Color.LightBlue;

                Cl7.BackColor = Color.Red;
                Cl8.BackColor = Color.AliceBlue;
                Cl9.BackColor = Color.Indigo;
                Cl10.BackColor = Color.Khaki;
                Cl11.BackColor = Color.Pink;

                Cl12.BackColor = Color.Purple;
                Cl13.BackColor = Color.Green;
                Cl14.BackColor = Color.LightGreen;
                Cl15.BackColor = Color.DimGray;
                Cl16.BackColor = Color.Gainsboro;

                Cl17.BackColor = Color.Yellow;
                Cl18.BackColor = Color.Maroon;
                Cl19.BackColor = Color.Fuchsia;
                Cl20.BackColor = Color.Gold;

                Cl1.Click += new System.EventHandler(this.ClClick);
                Cl2.Click += new System.EventHandler(this.ClClick);
                Cl3.Click += new System.EventHandler(this.ClClick);
                Cl4.Click += new System.EventHandler(this.ClClick);
                Cl5.Click += new System.EventHandler(this.ClClick);
                Cl6.Click += new System.EventHandler(this.ClClick);

                Cl7.Click += new System.EventHandler(this.ClClick);
                Cl8.Click += new System.EventHandler(this.ClClick);
                Cl9.Click += new System.EventHandler(this.ClClick);
                Cl10.Click += new System.EventHandler(this.ClClick);
                Cl11.Click += new System.EventHandler(this.ClClick);

                Cl12.Click += new System.EventHandler(this.ClClick);
                Cl13.Click += new System.EventHandler(this.ClClick);
                Cl14.Click += new System.EventHandler(this.ClClick);
                Cl15.Click += new System.EventHandler(this.ClClick);
                Cl16.Click += new System.EventHandler(this.ClClick);

                Cl17.Click += new System.EventHandler(this.ClClick);
                Cl18.Click += new System.EventHandler(this.ClClick);
                Cl19.Click += new System.EventHandler(this.ClClick);
                Cl20.Click += new System.EventHandler(this.ClClick);


           
        }

        private void ClClick(object sender, EventArgs e)
        {

            Label b = (Label)sender;
            Ccolor.BackColor = b.BackColor;
            Ccolor.Tag = b.BackColor.Name;



        }
        private void LoadWays()
        {
            Ways = new List<Item>();
            List<List<String>> w =  DataAccess.ExecQuary("select ref,descx,descy from cleanway", App.DataName);
            for (int i = 1; i < w.Count; i++)
            {
       
                Item g = new Item(w[i][0],w[i][0],w[i][1]+" "+w[i][2]);
                Ways.Add(g);
            }
        }

        private void LoadGroup()
        {
            CurPage = 0; 
            CurGroups = new List<Item>();

            var Res = DataAccess.ExecQuary("select ref,descx,descy from cleanitem",App.DataName);
  
           
            for (int i  = 1; i < Res.Count; i++)
            {
                var Items = new Item();

                Items.Ref = Res[i][0];
                Items.Descx = Res[i][1];
                Items.Disc1 = Res[i][2]; 
                CurGroups.Add(Items);
            }
            String ss = "إضافة جديد";
            if (App.Lang == 1) ss = "Add New";

            Item it = new Item();
            it.Ref = "99999";
            it.Serial = "99999";
            it.Descx = ss;
            CurGroups.Add(it);
          

            

            DrawGroups();


        }

        public void DrawGroups()
        {
            for (int i = 0; i <Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
                Groups.Controls[i].Tag = null;
               
            }

            Larr.Visible = true;
            Rarr.Visible = true;
            int y = 1;
           
            for (int i = CurPage*12; i < (CurPage*12)+12; i++)
            {
                if (i < CurGroups.Count) { 
                String x = "Gr" +(y).ToString();
                Groups.Controls[x].Text = CurGroups[i].Descx +"\r\n (" + CurGroups[i].Disc1 +")";
                    Groups.Controls[x].Tag = CurGroups[i];
                    Groups.Controls[x].Visible = true;
                    y++;
                }
            }
       

        }



        private void GrClick(object sender, EventArgs e)
        {

            Button b = (Button)sender;
            Item it = CurGroups[CurPage * 12 + int.Parse(b.Name.Substring(2)) - 1];

            if (it.Ref == "99999")
            {
                var h = new Cleani();
                h.ShowDialog();
                LoadWays();
                LoadGroup();
            }
            else
            {

                if (Ccolor.Tag == null || Wayd.Tag == null)
                {
                    String str = "يحب تحديد الخدمة واللون";
                    MessageBox.Show(str);
                    return;

                }




                for (int i = 1; i <= 12; i++)
                {
                
                   String str = "Gs" + i.ToString();
                    Button Gs = (Button)panel1.Controls[str];
                    CleanItem c = new CleanItem();
                    c.Item = it.Ref;
                    c.Color = Ccolor.BackColor.Name;
                    c.Descx = it.Descx;
                    c.Qty = Qty.Text;
                    c.Work = Wayd.Tag.ToString();
                    c.Workd = Wayd.Text;
                    c.Price = DataAccess.ExecVal("select price from itemway where item="+it.Ref+" and wayd="+Wayd.Tag.ToString(),App.DataName);
                    try {
                        c.Total = (double.Parse(c.Price) * double.Parse(c.Qty)).ToString();
                    }
                    catch (Exception e1)
                    {
                    }

                    if (!Gs.Visible)
                    {
                        Picked[Gs] = c;
                        Gs.Text = b.Text + "\n\r["+c.Qty+"]";
                        Gs.BackColor = Ccolor.BackColor;
                        Gs.Visible = true;
                        break;


                    }



                }
                Qty.Text = "1";
                Ccolor.Tag = null;
                Wayd.Tag = null;
                Wayd.Text = "";

            
            }

        }
        private void GsClick(object sender, EventArgs e)
        {

            Button b = (Button)sender;
            b.Visible = false;

           

        }

        private void Rarr_Click(object sender, EventArgs e)
        {
            CurPage++;
            DrawGroups();
        }

        private void Larr_Click(object sender, EventArgs e)
        {
            if (CurPage > 0)
            {

                CurPage--;
                DrawGroups();
            }
        }

        private void Wayd_Click(object sender, EventArgs e)
        {
            Choices co = new Choices(Ways, Wayd);
            co.ShowDialog();
            if (Wayd.Tag != null) {

                String str = DataAccess.ExecVal("select color from cleand where work=" + Wayd.Tag.ToString(), App.TransName);
                if (str != "")
                {
                    Ccolor.BackColor = Color.FromName(str);
                    Ccolor.Tag = str;
                }
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            List<CleanItem> cl = new List<CleanItem>();
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                if (panel1.Controls[i].Visible)
                {
                    CleanItem c = Picked[panel1.Controls[i]];
                    cl.Add(c);
                }
            }
            CurCrtl.Tag = cl;
            Close();
        }

        private void Qty_Click(object sender, EventArgs e)
        {
            numbers nn = new numbers(Qty);
            nn.ShowDialog();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Groups = new System.Windows.Forms.Panel();
            this.Gr15 = new System.Windows.Forms.Button();
            this.Gr10 = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Rarr = new System.Windows.Forms.Button();
            this.Larr = new System.Windows.Forms.Button();
            this.Gr14 = new System.Windows.Forms.Button();
            this.Gr13 = new System.Windows.Forms.Button();
            this.Gr12 = new System.Windows.Forms.Button();
            this.Gr11 = new System.Windows.Forms.Button();
            this.Gr9 = new System.Windows.Forms.Button();
            this.Gr8 = new System.Windows.Forms.Button();
            this.Gr7 = new System.Windows.Forms.Button();
            this.Gr6 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Cl17 = new System.Windows.Forms.Label();
            this.Cl16 = new System.Windows.Forms.Label();
            this.Cl15 = new System.Windows.Forms.Label();
            this.Cl14 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Wayd = new System.Windows.Forms.Button();
            this.Ccolor = new System.Windows.Forms.Button();
            this.Cl13 = new System.Windows.Forms.Label();
            this.Cl12 = new System.Windows.Forms.Label();
            this.Cl11 = new System.Windows.Forms.Label();
            this.Cl7 = new System.Windows.Forms.Label();
            this.Cl6 = new System.Windows.Forms.Label();
            this.Cl5 = new System.Windows.Forms.Label();
            this.Cl4 = new System.Windows.Forms.Label();
            this.Cl3 = new System.Windows.Forms.Label();
            this.Cl2 = new System.Windows.Forms.Label();
            this.Cl1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Gs12 = new System.Windows.Forms.Button();
            this.Gs6 = new System.Windows.Forms.Button();
            this.Gs11 = new System.Windows.Forms.Button();
            this.Gs10 = new System.Windows.Forms.Button();
            this.Gs9 = new System.Windows.Forms.Button();
            this.Gs8 = new System.Windows.Forms.Button();
            this.Gs7 = new System.Windows.Forms.Button();
            this.Gs5 = new System.Windows.Forms.Button();
            this.Gs4 = new System.Windows.Forms.Button();
            this.Gs3 = new System.Windows.Forms.Button();
            this.Gs2 = new System.Windows.Forms.Button();
            this.Gs1 = new System.Windows.Forms.Button();
            this.Qty = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cl18 = new System.Windows.Forms.Label();
            this.Cl8 = new System.Windows.Forms.Label();
            this.Cl19 = new System.Windows.Forms.Label();
            this.Cl9 = new System.Windows.Forms.Label();
            this.Cl20 = new System.Windows.Forms.Label();
            this.Cl10 = new System.Windows.Forms.Label();
            this.Groups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Groups
            // 
            this.Groups.BackColor = System.Drawing.Color.White;
            this.Groups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groups.Controls.Add(this.Gr15);
            this.Groups.Controls.Add(this.Gr10);
            this.Groups.Controls.Add(this.Gr5);
            this.Groups.Controls.Add(this.Rarr);
            this.Groups.Controls.Add(this.Larr);
            this.Groups.Controls.Add(this.Gr14);
            this.Groups.Controls.Add(this.Gr13);
            this.Groups.Controls.Add(this.Gr12);
            this.Groups.Controls.Add(this.Gr11);
            this.Groups.Controls.Add(this.Gr9);
            this.Groups.Controls.Add(this.Gr8);
            this.Groups.Controls.Add(this.Gr7);
            this.Groups.Controls.Add(this.Gr6);
            this.Groups.Controls.Add(this.Gr4);
            this.Groups.Controls.Add(this.Gr3);
            this.Groups.Controls.Add(this.Gr2);
            this.Groups.Controls.Add(this.Gr1);
     
     
      
            this.Groups.Location = new System.Drawing.Point(61, 98);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(865, 233);
            this.Groups.TabIndex = 367;
            // 
            // Gr15
            // 
            this.Gr15.BackColor = System.Drawing.Color.White;
            this.Gr15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr15.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr15.ForeColor = System.Drawing.Color.Black;
            this.Gr15.Location = new System.Drawing.Point(653, 155);
            this.Gr15.Name = "Gr15";
            this.Gr15.Size = new System.Drawing.Size(140, 70);
            this.Gr15.TabIndex = 433;
            this.Gr15.Tag = "موافق";
            this.Gr15.Text = "B11";
            this.Gr15.UseVisualStyleBackColor = false;
            this.Gr15.Visible = false;
            // 
            // Gr10
            // 
            this.Gr10.BackColor = System.Drawing.Color.White;
            this.Gr10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr10.ForeColor = System.Drawing.Color.Black;
            this.Gr10.Location = new System.Drawing.Point(653, 80);
            this.Gr10.Name = "Gr10";
            this.Gr10.Size = new System.Drawing.Size(140, 70);
            this.Gr10.TabIndex = 432;
            this.Gr10.Tag = "موافق";
            this.Gr10.Text = "button7";
            this.Gr10.UseVisualStyleBackColor = false;
            this.Gr10.Visible = false;
            // 
            // Gr5
            // 
            this.Gr5.BackColor = System.Drawing.Color.White;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.Black;
            this.Gr5.Location = new System.Drawing.Point(653, 5);
            this.Gr5.Name = "Gr5";
            this.Gr5.Size = new System.Drawing.Size(140, 70);
            this.Gr5.TabIndex = 431;
            this.Gr5.Tag = "موافق";
            this.Gr5.Text = "button5";
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Rarr
            // 
            this.Rarr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Rarr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Rarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rarr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rarr.ForeColor = System.Drawing.Color.Black;
            this.Rarr.Location = new System.Drawing.Point(798, 5);
            this.Rarr.Name = "Rarr";
            this.Rarr.Size = new System.Drawing.Size(58, 220);
            this.Rarr.TabIndex = 430;
            this.Rarr.Tag = ">";
            this.Rarr.Text = ">";
            this.Rarr.UseVisualStyleBackColor = false;
            this.Rarr.Visible = false;
            this.Rarr.Click += new System.EventHandler(this.Rarr_Click);
            // 
            // Larr
            // 
            this.Larr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Larr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Larr.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Larr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Larr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Larr.ForeColor = System.Drawing.Color.Black;
            this.Larr.Location = new System.Drawing.Point(7, 5);
            this.Larr.Name = "Larr";
            this.Larr.Size = new System.Drawing.Size(58, 220);
            this.Larr.TabIndex = 429;
            this.Larr.Tag = "<";
            this.Larr.Text = "<";
            this.Larr.UseVisualStyleBackColor = false;
            this.Larr.Visible = false;
            this.Larr.Click += new System.EventHandler(this.Larr_Click);
            // 
            // Gr14
            // 
            this.Gr14.BackColor = System.Drawing.Color.White;
            this.Gr14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr14.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr14.ForeColor = System.Drawing.Color.Black;
            this.Gr14.Location = new System.Drawing.Point(507, 155);
            this.Gr14.Name = "Gr14";
            this.Gr14.Size = new System.Drawing.Size(140, 70);
            this.Gr14.TabIndex = 422;
            this.Gr14.Tag = "موافق";
            this.Gr14.Text = "B11";
            this.Gr14.UseVisualStyleBackColor = false;
            this.Gr14.Visible = false;
            // 
            // Gr13
            // 
            this.Gr13.BackColor = System.Drawing.Color.White;
            this.Gr13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr13.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr13.ForeColor = System.Drawing.Color.Black;
            this.Gr13.Location = new System.Drawing.Point(361, 155);
            this.Gr13.Name = "Gr13";
            this.Gr13.Size = new System.Drawing.Size(140, 70);
            this.Gr13.TabIndex = 421;
            this.Gr13.Tag = "موافق";
            this.Gr13.Text = "button10";
            this.Gr13.UseVisualStyleBackColor = false;
            this.Gr13.Visible = false;
            // 
            // Gr12
            // 
            this.Gr12.BackColor = System.Drawing.Color.White;
            this.Gr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr12.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr12.ForeColor = System.Drawing.Color.Black;
            this.Gr12.Location = new System.Drawing.Point(215, 155);
            this.Gr12.Name = "Gr12";
            this.Gr12.Size = new System.Drawing.Size(140, 70);
            this.Gr12.TabIndex = 420;
            this.Gr12.Tag = "موافق";
            this.Gr12.Text = "button11";
            this.Gr12.UseVisualStyleBackColor = false;
            this.Gr12.Visible = false;
            // 
            // Gr11
            // 
            this.Gr11.BackColor = System.Drawing.Color.White;
            this.Gr11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr11.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr11.ForeColor = System.Drawing.Color.Black;
            this.Gr11.Location = new System.Drawing.Point(70, 155);
            this.Gr11.Name = "Gr11";
            this.Gr11.Size = new System.Drawing.Size(140, 70);
            this.Gr11.TabIndex = 419;
            this.Gr11.Tag = "موافق";
            this.Gr11.Text = "button6";
            this.Gr11.UseVisualStyleBackColor = false;
            this.Gr11.Visible = false;
            // 
            // Gr9
            // 
            this.Gr9.BackColor = System.Drawing.Color.White;
            this.Gr9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr9.ForeColor = System.Drawing.Color.Black;
            this.Gr9.Location = new System.Drawing.Point(507, 80);
            this.Gr9.Name = "Gr9";
            this.Gr9.Size = new System.Drawing.Size(140, 70);
            this.Gr9.TabIndex = 418;
            this.Gr9.Tag = "موافق";
            this.Gr9.Text = "button7";
            this.Gr9.UseVisualStyleBackColor = false;
            this.Gr9.Visible = false;
            // 
            // Gr8
            // 
            this.Gr8.BackColor = System.Drawing.Color.White;
            this.Gr8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr8.ForeColor = System.Drawing.Color.Black;
            this.Gr8.Location = new System.Drawing.Point(361, 80);
            this.Gr8.Name = "Gr8";
            this.Gr8.Size = new System.Drawing.Size(140, 70);
            this.Gr8.TabIndex = 417;
            this.Gr8.Tag = "موافق";
            this.Gr8.Text = "button8";
            this.Gr8.UseVisualStyleBackColor = false;
            this.Gr8.Visible = false;
            // 
            // Gr7
            // 
            this.Gr7.BackColor = System.Drawing.Color.White;
            this.Gr7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr7.ForeColor = System.Drawing.Color.Black;
            this.Gr7.Location = new System.Drawing.Point(215, 80);
            this.Gr7.Name = "Gr7";
            this.Gr7.Size = new System.Drawing.Size(140, 70);
            this.Gr7.TabIndex = 416;
            this.Gr7.Tag = "موافق";
            this.Gr7.Text = "button3";
            this.Gr7.UseVisualStyleBackColor = false;
            this.Gr7.Visible = false;
            // 
            // Gr6
            // 
            this.Gr6.BackColor = System.Drawing.Color.White;
            this.Gr6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr6.ForeColor = System.Drawing.Color.Black;
            this.Gr6.Location = new System.Drawing.Point(70, 80);
            this.Gr6.Name = "Gr6";
            this.Gr6.Size = new System.Drawing.Size(140, 70);
            this.Gr6.TabIndex = 415;
            this.Gr6.Tag = "موافق";
            this.Gr6.Text = "button4";
            this.Gr6.UseVisualStyleBackColor = false;
            this.Gr6.Visible = false;
            // 
            // Gr4
            // 
            this.Gr4.BackColor = System.Drawing.Color.White;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.Black;
            this.Gr4.Location = new System.Drawing.Point(506, 5);
            this.Gr4.Name = "Gr4";
            this.Gr4.Size = new System.Drawing.Size(141, 70);
            this.Gr4.TabIndex = 414;
            this.Gr4.Tag = "موافق";
            this.Gr4.Text = "button5";
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.BackColor = System.Drawing.Color.White;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.Black;
            this.Gr3.Location = new System.Drawing.Point(361, 5);
            this.Gr3.Name = "Gr3";
            this.Gr3.Size = new System.Drawing.Size(140, 70);
            this.Gr3.TabIndex = 413;
            this.Gr3.Tag = "موافق";
            this.Gr3.Text = "button2";
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr2
            // 
            this.Gr2.BackColor = System.Drawing.Color.White;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.Black;
            this.Gr2.Location = new System.Drawing.Point(215, 5);
            this.Gr2.Name = "Gr2";
            this.Gr2.Size = new System.Drawing.Size(140, 70);
            this.Gr2.TabIndex = 412;
            this.Gr2.Tag = "موافق";
            this.Gr2.Text = "button1";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.BackColor = System.Drawing.Color.White;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.Black;
            this.Gr1.Location = new System.Drawing.Point(70, 5);
            this.Gr1.Name = "Gr1";
            this.Gr1.Size = new System.Drawing.Size(140, 70);
            this.Gr1.TabIndex = 411;
            this.Gr1.Tag = "موافق";
            this.Gr1.Text = "Go";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Cl17
            // 
            this.Cl17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl17.Location = new System.Drawing.Point(361, 374);
            this.Cl17.Name = "Cl17";
            this.Cl17.Size = new System.Drawing.Size(45, 33);
            this.Cl17.TabIndex = 443;
            // 
            // Cl16
            // 
            this.Cl16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl16.Location = new System.Drawing.Point(312, 374);
            this.Cl16.Name = "Cl16";
            this.Cl16.Size = new System.Drawing.Size(45, 33);
            this.Cl16.TabIndex = 442;
            // 
            // Cl15
            // 
            this.Cl15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl15.Location = new System.Drawing.Point(263, 374);
            this.Cl15.Name = "Cl15";
            this.Cl15.Size = new System.Drawing.Size(45, 33);
            this.Cl15.TabIndex = 441;
            // 
            // Cl14
            // 
            this.Cl14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl14.Location = new System.Drawing.Point(214, 374);
            this.Cl14.Name = "Cl14";
            this.Cl14.Size = new System.Drawing.Size(45, 33);
            this.Cl14.TabIndex = 440;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Black;
            this.Go.Location = new System.Drawing.Point(821, 337);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(97, 71);
            this.Go.TabIndex = 439;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Wayd
            // 
            this.Wayd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Wayd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wayd.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Wayd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wayd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wayd.ForeColor = System.Drawing.Color.Black;
            this.Wayd.Location = new System.Drawing.Point(679, 374);
            this.Wayd.Name = "Wayd";
            this.Wayd.Size = new System.Drawing.Size(132, 34);
            this.Wayd.TabIndex = 438;
            this.Wayd.Tag = "";
            this.Wayd.UseVisualStyleBackColor = false;
            this.Wayd.Click += new System.EventHandler(this.Wayd_Click);
            // 
            // Ccolor
            // 
            this.Ccolor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ccolor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ccolor.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Ccolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccolor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ccolor.ForeColor = System.Drawing.Color.Black;
            this.Ccolor.Location = new System.Drawing.Point(576, 337);
            this.Ccolor.Name = "Ccolor";
            this.Ccolor.Size = new System.Drawing.Size(97, 71);
            this.Ccolor.TabIndex = 437;
            this.Ccolor.Tag = "";
            this.Ccolor.UseVisualStyleBackColor = false;
            // 
            // Cl13
            // 
            this.Cl13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl13.Location = new System.Drawing.Point(165, 374);
            this.Cl13.Name = "Cl13";
            this.Cl13.Size = new System.Drawing.Size(45, 33);
            this.Cl13.TabIndex = 434;
            // 
            // Cl12
            // 
            this.Cl12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl12.Location = new System.Drawing.Point(116, 374);
            this.Cl12.Name = "Cl12";
            this.Cl12.Size = new System.Drawing.Size(45, 33);
            this.Cl12.TabIndex = 433;
            // 
            // Cl11
            // 
            this.Cl11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl11.Location = new System.Drawing.Point(67, 374);
            this.Cl11.Name = "Cl11";
            this.Cl11.Size = new System.Drawing.Size(45, 33);
            this.Cl11.TabIndex = 432;
            // 
            // Cl7
            // 
            this.Cl7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl7.Location = new System.Drawing.Point(361, 337);
            this.Cl7.Name = "Cl7";
            this.Cl7.Size = new System.Drawing.Size(45, 33);
            this.Cl7.TabIndex = 431;
            // 
            // Cl6
            // 
            this.Cl6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl6.Location = new System.Drawing.Point(312, 337);
            this.Cl6.Name = "Cl6";
            this.Cl6.Size = new System.Drawing.Size(45, 33);
            this.Cl6.TabIndex = 428;
            // 
            // Cl5
            // 
            this.Cl5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl5.Location = new System.Drawing.Point(263, 337);
            this.Cl5.Name = "Cl5";
            this.Cl5.Size = new System.Drawing.Size(45, 33);
            this.Cl5.TabIndex = 427;
            // 
            // Cl4
            // 
            this.Cl4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl4.Location = new System.Drawing.Point(214, 337);
            this.Cl4.Name = "Cl4";
            this.Cl4.Size = new System.Drawing.Size(45, 33);
            this.Cl4.TabIndex = 426;
            // 
            // Cl3
            // 
            this.Cl3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl3.Location = new System.Drawing.Point(165, 337);
            this.Cl3.Name = "Cl3";
            this.Cl3.Size = new System.Drawing.Size(45, 33);
            this.Cl3.TabIndex = 425;
            // 
            // Cl2
            // 
            this.Cl2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl2.Location = new System.Drawing.Point(116, 337);
            this.Cl2.Name = "Cl2";
            this.Cl2.Size = new System.Drawing.Size(45, 33);
            this.Cl2.TabIndex = 424;
            // 
            // Cl1
            // 
            this.Cl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl1.Location = new System.Drawing.Point(67, 337);
            this.Cl1.Name = "Cl1";
            this.Cl1.Size = new System.Drawing.Size(45, 33);
            this.Cl1.TabIndex = 423;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Gs12);
            this.panel1.Controls.Add(this.Gs6);
            this.panel1.Controls.Add(this.Gs11);
            this.panel1.Controls.Add(this.Gs10);
            this.panel1.Controls.Add(this.Gs9);
            this.panel1.Controls.Add(this.Gs8);
            this.panel1.Controls.Add(this.Gs7);
            this.panel1.Controls.Add(this.Gs5);
            this.panel1.Controls.Add(this.Gs4);
            this.panel1.Controls.Add(this.Gs3);
            this.panel1.Controls.Add(this.Gs2);
            this.panel1.Controls.Add(this.Gs1);
            this.panel1.Location = new System.Drawing.Point(61, 414);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 151);
            this.panel1.TabIndex = 368;
            // 
            // Gs12
            // 
            this.Gs12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs12.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs12.ForeColor = System.Drawing.Color.Black;
            this.Gs12.Location = new System.Drawing.Point(719, 76);
            this.Gs12.Name = "Gs12";
            this.Gs12.Size = new System.Drawing.Size(140, 70);
            this.Gs12.TabIndex = 434;
            this.Gs12.Tag = "موافق";
            this.Gs12.Text = "Gs12";
            this.Gs12.UseVisualStyleBackColor = false;
            this.Gs12.Visible = false;
            // 
            // Gs6
            // 
            this.Gs6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs6.ForeColor = System.Drawing.Color.Black;
            this.Gs6.Location = new System.Drawing.Point(719, 3);
            this.Gs6.Name = "Gs6";
            this.Gs6.Size = new System.Drawing.Size(140, 70);
            this.Gs6.TabIndex = 433;
            this.Gs6.Tag = "موافق";
            this.Gs6.Text = "Gs6";
            this.Gs6.UseVisualStyleBackColor = false;
            this.Gs6.Visible = false;
            // 
            // Gs11
            // 
            this.Gs11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs11.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs11.ForeColor = System.Drawing.Color.Black;
            this.Gs11.Location = new System.Drawing.Point(576, 76);
            this.Gs11.Name = "Gs11";
            this.Gs11.Size = new System.Drawing.Size(140, 70);
            this.Gs11.TabIndex = 432;
            this.Gs11.Tag = "موافق";
            this.Gs11.Text = "Gs11";
            this.Gs11.UseVisualStyleBackColor = false;
            this.Gs11.Visible = false;
            // 
            // Gs10
            // 
            this.Gs10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs10.ForeColor = System.Drawing.Color.Black;
            this.Gs10.Location = new System.Drawing.Point(433, 76);
            this.Gs10.Name = "Gs10";
            this.Gs10.Size = new System.Drawing.Size(140, 70);
            this.Gs10.TabIndex = 431;
            this.Gs10.Tag = "موافق";
            this.Gs10.Text = "Gs10";
            this.Gs10.UseVisualStyleBackColor = false;
            this.Gs10.Visible = false;
            // 
            // Gs9
            // 
            this.Gs9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs9.ForeColor = System.Drawing.Color.Black;
            this.Gs9.Location = new System.Drawing.Point(290, 76);
            this.Gs9.Name = "Gs9";
            this.Gs9.Size = new System.Drawing.Size(140, 70);
            this.Gs9.TabIndex = 430;
            this.Gs9.Tag = "موافق";
            this.Gs9.Text = "Gs9";
            this.Gs9.UseVisualStyleBackColor = false;
            this.Gs9.Visible = false;
            // 
            // Gs8
            // 
            this.Gs8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs8.ForeColor = System.Drawing.Color.Black;
            this.Gs8.Location = new System.Drawing.Point(147, 76);
            this.Gs8.Name = "Gs8";
            this.Gs8.Size = new System.Drawing.Size(140, 70);
            this.Gs8.TabIndex = 429;
            this.Gs8.Tag = "موافق";
            this.Gs8.Text = "Gs8";
            this.Gs8.UseVisualStyleBackColor = false;
            this.Gs8.Visible = false;
            // 
            // Gs7
            // 
            this.Gs7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs7.ForeColor = System.Drawing.Color.Black;
            this.Gs7.Location = new System.Drawing.Point(4, 76);
            this.Gs7.Name = "Gs7";
            this.Gs7.Size = new System.Drawing.Size(140, 70);
            this.Gs7.TabIndex = 428;
            this.Gs7.Tag = "موافق";
            this.Gs7.Text = "Gs7";
            this.Gs7.UseVisualStyleBackColor = false;
            this.Gs7.Visible = false;
            // 
            // Gs5
            // 
            this.Gs5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs5.ForeColor = System.Drawing.Color.Black;
            this.Gs5.Location = new System.Drawing.Point(576, 3);
            this.Gs5.Name = "Gs5";
            this.Gs5.Size = new System.Drawing.Size(140, 70);
            this.Gs5.TabIndex = 427;
            this.Gs5.Tag = "موافق";
            this.Gs5.Text = "Gs5";
            this.Gs5.UseVisualStyleBackColor = false;
            this.Gs5.Visible = false;
            // 
            // Gs4
            // 
            this.Gs4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs4.ForeColor = System.Drawing.Color.Black;
            this.Gs4.Location = new System.Drawing.Point(433, 3);
            this.Gs4.Name = "Gs4";
            this.Gs4.Size = new System.Drawing.Size(140, 70);
            this.Gs4.TabIndex = 426;
            this.Gs4.Tag = "موافق";
            this.Gs4.Text = "Gs4";
            this.Gs4.UseVisualStyleBackColor = false;
            this.Gs4.Visible = false;
            // 
            // Gs3
            // 
            this.Gs3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs3.ForeColor = System.Drawing.Color.Black;
            this.Gs3.Location = new System.Drawing.Point(290, 3);
            this.Gs3.Name = "Gs3";
            this.Gs3.Size = new System.Drawing.Size(140, 70);
            this.Gs3.TabIndex = 425;
            this.Gs3.Tag = "موافق";
            this.Gs3.Text = "Gs3";
            this.Gs3.UseVisualStyleBackColor = false;
            this.Gs3.Visible = false;
            // 
            // Gs2
            // 
            this.Gs2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs2.ForeColor = System.Drawing.Color.Black;
            this.Gs2.Location = new System.Drawing.Point(147, 3);
            this.Gs2.Name = "Gs2";
            this.Gs2.Size = new System.Drawing.Size(140, 70);
            this.Gs2.TabIndex = 424;
            this.Gs2.Tag = "موافق";
            this.Gs2.Text = "Gs2";
            this.Gs2.UseVisualStyleBackColor = false;
            this.Gs2.Visible = false;
            // 
            // Gs1
            // 
            this.Gs1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Gs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gs1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Gs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gs1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gs1.ForeColor = System.Drawing.Color.Black;
            this.Gs1.Location = new System.Drawing.Point(4, 3);
            this.Gs1.Name = "Gs1";
            this.Gs1.Size = new System.Drawing.Size(140, 70);
            this.Gs1.TabIndex = 423;
            this.Gs1.Tag = "موافق";
            this.Gs1.Text = "Gs1";
            this.Gs1.UseVisualStyleBackColor = false;
            this.Gs1.Visible = false;
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Qty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Qty.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Qty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Qty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Qty.ForeColor = System.Drawing.Color.Black;
            this.Qty.Location = new System.Drawing.Point(679, 337);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(132, 34);
            this.Qty.TabIndex = 444;
            this.Qty.Tag = "1";
            this.Qty.Text = "1";
            this.Qty.UseVisualStyleBackColor = false;
            this.Qty.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "cleanitemsbrowser";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cl18
            // 
            this.Cl18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl18.Location = new System.Drawing.Point(410, 374);
            this.Cl18.Name = "Cl18";
            this.Cl18.Size = new System.Drawing.Size(45, 33);
            this.Cl18.TabIndex = 594;
            // 
            // Cl8
            // 
            this.Cl8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl8.Location = new System.Drawing.Point(410, 337);
            this.Cl8.Name = "Cl8";
            this.Cl8.Size = new System.Drawing.Size(45, 33);
            this.Cl8.TabIndex = 593;
            // 
            // Cl19
            // 
            this.Cl19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl19.Location = new System.Drawing.Point(459, 374);
            this.Cl19.Name = "Cl19";
            this.Cl19.Size = new System.Drawing.Size(45, 33);
            this.Cl19.TabIndex = 596;
            // 
            // Cl9
            // 
            this.Cl9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl9.Location = new System.Drawing.Point(459, 337);
            this.Cl9.Name = "Cl9";
            this.Cl9.Size = new System.Drawing.Size(45, 33);
            this.Cl9.TabIndex = 595;
            // 
            // Cl20
            // 
            this.Cl20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl20.Location = new System.Drawing.Point(508, 374);
            this.Cl20.Name = "Cl20";
            this.Cl20.Size = new System.Drawing.Size(45, 33);
            this.Cl20.TabIndex = 598;
            // 
            // Cl10
            // 
            this.Cl10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cl10.Location = new System.Drawing.Point(508, 337);
            this.Cl10.Name = "Cl10";
            this.Cl10.Size = new System.Drawing.Size(45, 33);
            this.Cl10.TabIndex = 597;
            // 
            // CleanItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cl20);
            this.Controls.Add(this.Cl10);
            this.Controls.Add(this.Cl19);
            this.Controls.Add(this.Cl9);
            this.Controls.Add(this.Cl18);
            this.Controls.Add(this.Cl8);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.Cl17);
            this.Controls.Add(this.Cl6);
            this.Controls.Add(this.Cl16);
            this.Controls.Add(this.Cl7);
            this.Controls.Add(this.Cl5);
            this.Controls.Add(this.Cl15);
            this.Controls.Add(this.Cl11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cl4);
            this.Controls.Add(this.Cl14);
            this.Controls.Add(this.Cl12);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.Cl3);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cl13);
            this.Controls.Add(this.Ccolor);
            this.Controls.Add(this.Cl2);
            this.Controls.Add(this.Wayd);
            this.Controls.Add(this.Cl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CleanItems";
            this.Text = "CleanItems";
            this.Groups.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion


        private Panel Groups;
        private Button Gr14;
        private Button Gr13;
        private Button Gr12;
        private Button Gr11;
        private Button Gr9;
        private Button Gr8;
        private Button Gr7;
        private Button Gr6;
        private Button Gr4;
        private Button Gr3;
        private Button Gr2;
        private Button Gr1;
        private Panel panel1;
        private Button Rarr;

        private Button Larr;
        private Label Cl6;
        private Label Cl5;
        private Label Cl4;
        private Label Cl3;
        private Label Cl2;
        private Label Cl1;
        private Button Gs11;
        private Button Gs10;
        private Button Gs9;
        private Button Gs8;
        private Button Gs7;
        private Button Gs5;
        private Button Gs4;
        private Button Gs3;
        private Button Gs2;
        private Button Gs1;
        private Label Cl13;
        private Label Cl12;
        private Label Cl11;
        private Label Cl7;
        private Button Gr15;
        private Button Gr10;
        private Button Gr5;
        private Button Gs12;
        private Button Gs6;
        private Label Cl17;
        private Label Cl16;
        private Label Cl15;
        private Label Cl14;
        private Button Go;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label Cl18;
        private Label Cl8;
        private Label Cl19;
        private Label Cl9;
        private Label Cl20;
        private Label Cl10;
    }
}
