/*
 * An editor for an item's quantity and bonus tiers, with one shared start and end date. Typing a
 * code into Itemd looks up the item, stores its Serial in Itemd.Tag and loads its existing tiers
 * into the grid through GetRec. The search button fills Itemd, which triggers the same lookup.
 * Itemd.Tag is the shared state: null means no item is selected, and Save then does nothing. Save
 * replaces all of the item's rows with the valid grid rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Imaging;

namespace QuaneNix
{
    public class ibonus : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox Itemd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private IContainer components = null;

        public ibonus()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
        }

        private void ShapGrid()
        {
            // Two text columns, quantity then bonus, which GetRec fills and Save reads by index 0
            // and 1.
            int x = Grid1.Columns.Add("Qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("Bonus", Dictionary.GetProgLabell("bonus"));
            Grid1.Columns[x].Width = 90;
        }

        private void Itemd_TextChanged(object sender, System.EventArgs e)
        {
            // Description and Tag are cleared first, so a partial or unknown code leaves no item
            // selected.
            this.Description.Text = "";
            this.Itemd.Tag = null;
            if (Itemd.Text != "")
            {
                Item x = Item.GetByRef(Itemd.Text, 0);
                // An empty Descx is treated as no match.
                if (x.Descx != "")
                {
                    this.Description.Text = x.Descx;
                    this.Itemd.Tag = x.Serial;
                    GetRec();
                }
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj sob = new SearchObj(2);
            sob.ShowDialog();
            // Only the first choice is used. Setting Itemd.Text fires Itemd_TextChanged, which
            // loads the item.
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }

        private void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> x = DataAccess.ExecQuary("select qty,bonus,sdate,edate from ibonus where serial=" + Itemd.Tag.ToString(), App.DataName);
            if (x.Count > 1)
            {
                try
                {
                    // The dates come from the first data row only, since Save writes the same
                    // dates to every row. If parsing fails, the pickers keep their previous
                    // values.
                    Sdate.Value = DateTime.Parse(x[1][2]);
                    Edate.Value = DateTime.Parse(x[1][3]);
                }
                catch (Exception)
                {

                }
               
            }
            for (int i = 1; i < x.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = x[i][0];
                Grid1.Rows[j].Cells[1].Value = x[i][1];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Itemd.Tag == null)
                return;
            Cursor = Cursors.WaitCursor;
            List<string> sql = new List<string>();
            // The delete comes first in the list, so the saved rows replace the old set. With no
            // valid grid rows, the item's tiers are simply removed.
            sql.Add("delete from ibonus where serial=" + Itemd.Tag.ToString());
            // Count - 1 skips the trailing new-row placeholder of the grid.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[0].Value != null)
                {
                    if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        if (Grid1.Rows[i].Cells[1].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[1].Value != "")
                            {
                                decimal qty;
                                decimal bonus;
                                // Rows with a missing value or a value that does not parse are
                                // skipped. Invariant culture means "2.5" parses as 2.5 on any
                                // machine and is written back with a dot in the SQL text.
                                if (decimal.TryParse(Grid1.Rows[i].Cells[0].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out qty)
                                    && decimal.TryParse(Grid1.Rows[i].Cells[1].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out bonus))
                                {
                                    // Both dates are formatted with App.DateFormat and quoted in
                                    // each insert.
                                    string sd = Sdate.Value.ToString(App.DateFormat);
                                    string ed = Edate.Value.ToString(App.DateFormat);
                                    string sqx = "insert into ibonus(serial,qty,bonus,sdate,edate) values(" + Itemd.Tag.ToString() + "," + qty.ToString(CultureInfo.InvariantCulture) + "," + bonus.ToString(CultureInfo.InvariantCulture) + ",'" + sd + "','" + ed + "')";
                                    sql.Add(sqx);
                                }
                            }
                        }
                    }
                }
            }
            // All statements go to DataAccess.Exec as one list, in order.
            DataAccess.Exec(sql, App.DataName);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Save = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(24, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(408, 53);
            this.Cap.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(267, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 18);
            this.label5.TabIndex = 601;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(30, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 600;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(331, 148);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(101, 20);
            this.Edate.TabIndex = 599;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(110, 148);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(91, 20);
            this.Sdate.TabIndex = 598;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(352, 440);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 597;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(361, 80);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(71, 27);
            this.Psearch.TabIndex = 595;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(110, 109);
            this.Description.Multiline = true;
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(324, 35);
            this.Description.TabIndex = 594;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(29, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 16);
            this.label7.TabIndex = 593;
            this.label7.Tag = "وصف";
            this.label7.Text = "desc";
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(110, 84);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(113, 20);
            this.Itemd.TabIndex = 591;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(29, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 16);
            this.label14.TabIndex = 592;
            this.label14.Tag = "كود";
            this.label14.Text = "code";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(439, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 25);
            this.Cls.TabIndex = 287;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(84, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 40);
            this.Head.TabIndex = 340;
            this.Head.Tag = "font";
            this.Head.Text = "bodata";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(34, 178);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(398, 258);
            this.Grid1.TabIndex = 602;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Location = new System.Drawing.Point(35, 179);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(398, 258);
            this.panel4.TabIndex = 603;
            // 
            // ibonus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 516);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Itemd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Description);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ibonus";
            this.Text = "ibonus";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
