/*
 * Shows one item's balance in each store in a borderless form. The constructor adds two grid
 * columns whose headers come from Dictionary. It then queries the bal table in App.TransName for
 * rows matching the serial, prop and unit. For each result it adds one grid row, looking the store
 * up in the enterprise table of App.DataName to get its description.
 */
namespace Simple12
{
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using QuaneNix;
    using System.Collections.Generic;

    public class ItemBals : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;


        public ItemBals(string serial, string prop, string unit)
        {
            InitializeComponent();

            App.Rtl(this); 

            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("place"));
           
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("balance"));
            Grid1.Columns[i].Width = 70;
            // Each argument goes through NumLiteral first, so non-numeric text throws
            // FormatException before any query runs.
            var x = DataAccess.ExecQuary("select store,bal from bal where serial=" + NumLiteral(serial) +" and prop="+ NumLiteral(prop)+" and unit="+ NumLiteral(unit), App.TransName);
            // Starts at 1, so x[0] never becomes a grid row.
            for (int j= 1; j< x.Count; j++)
            {
                i = Grid1.Rows.Add();
                // Issues one extra query per store row, using the raw first-column value.
                Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + x[j][0], App.DataName);
                Grid1.Rows[i].Cells[1].Value = x[j][1];

            }

            
        }

        /// <summary>
        /// Parses as decimal with invariant culture and re-formats it, so "1e2" becomes "100".
        /// </summary>
        private static string NumLiteral(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.Grid1 = new DataGridView();
            this.panel1 = new Panel();
            this.Cap.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            base.SuspendLayout();
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(0x145, 0x23);
            this.Cap.TabIndex = 0;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(0x166, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(0x25, 0x18);
            this.Cls.TabIndex = 0x11a;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new System.Drawing.Point(12, -13);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(0x90, 0x1d);
            this.Head.TabIndex = 0x119;
            this.Head.Tag = "أرصدة صنف";
            this.Head.Text = "balance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

           
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma",8);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(27, 63);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new System.Drawing.Size(0x145, 0x105);
            this.Grid1.TabIndex = 0x1dc;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 0x71, 0xc5);
            this.panel1.Location = new System.Drawing.Point(28, 0x40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x145, 0x105);
            this.panel1.TabIndex = 0x1dd;

            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            base.ClientSize = new System.Drawing.Size(0x191, 350);
            base.Controls.Add(this.Grid1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ItemBals";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ItemBals";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            base.ResumeLayout(false);
        }


    }
}
