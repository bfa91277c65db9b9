using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Simple12
    {
    partial class Gstate
        {
        private IContainer components=null;
        private Panel Cap;
        private Button Excel;
        private Button Print;
        private Label Head;
        public Button Go;
        public Button Sdate;
        private Label label10;
        public Button Edate;
        private Label label11;
        private DataGridView Grid1;
        private Panel panel4;
        private DataGridView RepGridx;
        private Panel Opan;
        public TextBox Pcode;
        private Label label2;
        public Button Payee;
        private LinkLabel Cls;
        private Label Weight;
        private Label label3;
        private Label Qty;
        private Label label5;
        public ComboBox Cstore;
        private Label label18;

        protected override void Dispose(bool disposing)
            {
            if(disposing && components!=null)
                components.Dispose();
            base.Dispose(disposing);
            }

        void InitializeComponent()
            {
            DataGridViewCellStyle gridStyle=new DataGridViewCellStyle();
            DataGridViewCellStyle repStyle=new DataGridViewCellStyle();
            Cap=new Panel();
            Excel=new Button();
            Print=new Button();
            Head=new Label();
            Go=new Button();
            Sdate=new Button();
            label10=new Label();
            Edate=new Button();
            label11=new Label();
            Grid1=new DataGridView();
            panel4=new Panel();
            RepGridx=new DataGridView();
            Opan=new Panel();
            Pcode=new TextBox();
            label2=new Label();
            Payee=new Button();
            Cls=new LinkLabel();
            Qty=new Label();
            label5=new Label();
            Weight=new Label();
            label3=new Label();
            Cstore=new ComboBox();
            label18=new Label();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            ((ISupportInitialize)RepGridx).BeginInit();
            Opan.SuspendLayout();
            SuspendLayout();

            Cap.BackColor=Color.FromArgb(0,113,197);
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Go);
            Cap.Location=new Point(23,20);
            Cap.Name="Cap";
            Cap.Size=new Size(940,57);
            Cap.TabIndex=4;

            Excel.BackColor=Color.FromArgb(3,94,162);
            Excel.BackgroundImageLayout=ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor=Color.DimGray;
            Excel.FlatAppearance.MouseOverBackColor=Color.Black;
            Excel.FlatStyle=FlatStyle.Flat;
            Excel.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Excel.ForeColor=Color.White;
            Excel.Location=new Point(851,5);
            Excel.Name="Excel";
            Excel.Size=new Size(80,46);
            Excel.TabIndex=478;
            Excel.Tag="إكسيل";
            Excel.Text="excel";
            Excel.UseVisualStyleBackColor=false;
            Excel.Click+=Excel_Click;

            Print.BackColor=Color.FromArgb(3,94,162);
            Print.BackgroundImageLayout=ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor=Color.DimGray;
            Print.FlatAppearance.MouseOverBackColor=Color.Black;
            Print.FlatStyle=FlatStyle.Flat;
            Print.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Print.ForeColor=Color.White;
            Print.Location=new Point(767,5);
            Print.Name="Print";
            Print.Size=new Size(80,46);
            Print.TabIndex=477;
            Print.Tag="طباعة";
            Print.Text="print";
            Print.UseVisualStyleBackColor=false;

            Head.BackColor=Color.Transparent;
            Head.Font=new Font("Tahoma",15.75F,FontStyle.Bold | FontStyle.Italic,GraphicsUnit.Point,0);
            Head.ForeColor=Color.PowderBlue;
            Head.Location=new Point(3,3);
            Head.Name="Head";
            Head.Size=new Size(198,51);
            Head.TabIndex=447;
            Head.Tag="font";
            Head.Text="istate";
            Head.TextAlign=ContentAlignment.MiddleCenter;

            Go.BackColor=Color.FromArgb(3,94,162);
            Go.BackgroundImageLayout=ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor=Color.DimGray;
            Go.FlatAppearance.MouseOverBackColor=Color.Black;
            Go.FlatStyle=FlatStyle.Flat;
            Go.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Go.ForeColor=Color.White;
            Go.Location=new Point(683,5);
            Go.Name="Go";
            Go.Size=new Size(80,46);
            Go.TabIndex=476;
            Go.Tag="موافق";
            Go.Text="go";
            Go.UseVisualStyleBackColor=false;
            Go.Click+=Go_Click;

            Sdate.BackColor=Color.FromArgb(3,94,162);
            Sdate.BackgroundImageLayout=ImageLayout.Stretch;
            Sdate.FlatAppearance.BorderColor=Color.DimGray;
            Sdate.FlatAppearance.MouseOverBackColor=Color.Black;
            Sdate.FlatStyle=FlatStyle.Flat;
            Sdate.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Sdate.ForeColor=Color.White;
            Sdate.Location=new Point(599,7);
            Sdate.Name="Sdate";
            Sdate.Size=new Size(100,25);
            Sdate.TabIndex=466;
            Sdate.Tag="";
            Sdate.UseVisualStyleBackColor=false;
            Sdate.Click+=Sdate_Click;

            label10.ForeColor=Color.Maroon;
            label10.Location=new Point(507,16);
            label10.Name="label10";
            label10.Size=new Size(81,16);
            label10.TabIndex=467;
            label10.Tag="من";
            label10.Text="from";

            Edate.BackColor=Color.FromArgb(3,94,162);
            Edate.BackgroundImageLayout=ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor=Color.DimGray;
            Edate.FlatAppearance.MouseOverBackColor=Color.Black;
            Edate.FlatStyle=FlatStyle.Flat;
            Edate.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Edate.ForeColor=Color.White;
            Edate.Location=new Point(819,7);
            Edate.Name="Edate";
            Edate.Size=new Size(100,25);
            Edate.TabIndex=468;
            Edate.Tag="";
            Edate.UseVisualStyleBackColor=false;
            Edate.Click+=Edate_Click;

            label11.ForeColor=Color.Maroon;
            label11.Location=new Point(729,13);
            label11.Name="label11";
            label11.Size=new Size(81,16);
            label11.TabIndex=469;
            label11.Tag="إلي";
            label11.Text="to";

            Grid1.AllowUserToAddRows=false;
            Grid1.BackgroundColor=Color.White;
            Grid1.BorderStyle=BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor=SystemColors.Window;
            gridStyle.Font=new Font("Tahoma",8F);
            gridStyle.ForeColor=Color.White;
            gridStyle.SelectionBackColor=Color.WhiteSmoke;
            gridStyle.SelectionForeColor=Color.Black;
            gridStyle.WrapMode=DataGridViewTriState.False;
            Grid1.DefaultCellStyle=gridStyle;
            Grid1.GridColor=Color.Gainsboro;
            Grid1.Location=new Point(23,157);
            Grid1.MultiSelect=false;
            Grid1.Name="Grid1";
            Grid1.ReadOnly=true;
            Grid1.RowHeadersVisible=false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
            Grid1.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size=new Size(940,397);
            Grid1.TabIndex=509;

            panel4.BackColor=Color.FromArgb(0,113,197);
            panel4.Location=new Point(24,158);
            panel4.Name="panel4";
            panel4.Size=new Size(940,397);
            panel4.TabIndex=510;

            RepGridx.BackgroundColor=Color.White;
            RepGridx.BorderStyle=BorderStyle.None;
            RepGridx.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            repStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
            repStyle.BackColor=SystemColors.Window;
            repStyle.Font=new Font("Tahoma",8F);
            repStyle.ForeColor=Color.White;
            repStyle.SelectionBackColor=SystemColors.Highlight;
            repStyle.SelectionForeColor=SystemColors.HighlightText;
            repStyle.WrapMode=DataGridViewTriState.False;
            RepGridx.DefaultCellStyle=repStyle;
            RepGridx.GridColor=Color.Gainsboro;
            RepGridx.Location=new Point(23,157);
            RepGridx.Name="RepGridx";
            RepGridx.ReadOnly=true;
            RepGridx.RowHeadersVisible=false;
            RepGridx.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
            RepGridx.Size=new Size(940,397);
            RepGridx.TabIndex=511;

            Opan.BackColor=Color.WhiteSmoke;
            Opan.Controls.Add(Cstore);
            Opan.Controls.Add(label18);
            Opan.Controls.Add(Weight);
            Opan.Controls.Add(label3);
            Opan.Controls.Add(Qty);
            Opan.Controls.Add(label5);
            Opan.Controls.Add(Pcode);
            Opan.Controls.Add(Sdate);
            Opan.Controls.Add(label10);
            Opan.Controls.Add(Edate);
            Opan.Controls.Add(label11);
            Opan.Controls.Add(label2);
            Opan.Controls.Add(Payee);
            Opan.Location=new Point(26,83);
            Opan.Name="Opan";
            Opan.Size=new Size(937,68);
            Opan.TabIndex=512;

            Pcode.Location=new Point(120,10);
            Pcode.Name="Pcode";
            Pcode.Size=new Size(108,20);
            Pcode.TabIndex=510;
            Pcode.TextChanged+=Pcode_TextChanged;

            label2.ForeColor=Color.Maroon;
            label2.Location=new Point(12,12);
            label2.Name="label2";
            label2.Size=new Size(81,16);
            label2.TabIndex=501;
            label2.Tag="الشخص";
            label2.Text="code";

            Payee.BackColor=Color.LightSteelBlue;
            Payee.BackgroundImageLayout=ImageLayout.Stretch;
            Payee.FlatAppearance.BorderColor=Color.DimGray;
            Payee.FlatAppearance.BorderSize=0;
            Payee.FlatAppearance.MouseOverBackColor=Color.Black;
            Payee.FlatStyle=FlatStyle.Flat;
            Payee.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,0);
            Payee.ForeColor=Color.Black;
            Payee.Location=new Point(242,5);
            Payee.Name="Payee";
            Payee.Size=new Size(201,29);
            Payee.TabIndex=500;
            Payee.Tag="";
            Payee.UseVisualStyleBackColor=false;
            Payee.Click+=Payee_Click;

            Cls.BackColor=Color.Transparent;
            Cls.LinkColor=Color.Maroon;
            Cls.Location=new Point(969,2);
            Cls.Name="Cls";
            Cls.Size=new Size(29,25);
            Cls.TabIndex=513;
            Cls.TabStop=true;
            Cls.Text="x";
            Cls.TextAlign=ContentAlignment.MiddleCenter;

            Qty.BackColor=Color.White;
            Qty.BorderStyle=BorderStyle.FixedSingle;
            Qty.ForeColor=Color.Black;
            Qty.Location=new Point(600,39);
            Qty.Name="Qty";
            Qty.Size=new Size(100,23);
            Qty.TabIndex=512;
            Qty.Tag="";
            Qty.TextAlign=ContentAlignment.MiddleCenter;

            label5.ForeColor=Color.Maroon;
            label5.Location=new Point(507,44);
            label5.Name="label5";
            label5.Size=new Size(81,16);
            label5.TabIndex=511;
            label5.Tag="رصيد";
            label5.Text="num";

            Weight.BackColor=Color.White;
            Weight.BorderStyle=BorderStyle.FixedSingle;
            Weight.ForeColor=Color.Black;
            Weight.Location=new Point(819,39);
            Weight.Name="Weight";
            Weight.Size=new Size(100,23);
            Weight.TabIndex=514;
            Weight.Tag="";
            Weight.TextAlign=ContentAlignment.MiddleCenter;

            label3.ForeColor=Color.Maroon;
            label3.Location=new Point(726,44);
            label3.Name="label3";
            label3.Size=new Size(81,16);
            label3.TabIndex=513;
            label3.Tag="رصيد";
            label3.Text="weight";

            Cstore.BackColor=Color.White;
            Cstore.FlatStyle=FlatStyle.Flat;
            Cstore.Font=new Font("Courier New",9.75F,FontStyle.Bold,GraphicsUnit.Point,0);
            Cstore.FormattingEnabled=true;
            Cstore.Location=new Point(120,36);
            Cstore.Name="Cstore";
            Cstore.Size=new Size(119,24);
            Cstore.TabIndex=515;

            label18.BackColor=Color.Transparent;
            label18.Font=new Font("Tahoma",8.25F,FontStyle.Regular,GraphicsUnit.Point,0);
            label18.ForeColor=Color.MidnightBlue;
            label18.Location=new Point(12,41);
            label18.Name="label18";
            label18.Size=new Size(100,16);
            label18.TabIndex=516;
            label18.Tag="المخزن";
            label18.Text="store";

            AutoScaleDimensions=new SizeF(6F,13F);
            AutoScaleMode=AutoScaleMode.Font;
            BackColor=Color.White;
            ClientSize=new Size(1000,600);
            Controls.Add(Cls);
            Controls.Add(Opan);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(RepGridx);
            Controls.Add(Cap);
            FormBorderStyle=FormBorderStyle.None;
            Name="Gstate";
            StartPosition=FormStartPosition.Manual;
            Text="Gstate";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ((ISupportInitialize)RepGridx).EndInit();
            Opan.ResumeLayout(false);
            Opan.PerformLayout();
            ResumeLayout(false);
            }
        }
    }
