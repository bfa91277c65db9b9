/*
 * Edits an XML report layout one section at a time. LoadRep lists every top-level element except
 * Dvalues as a section, and picking one fills the grid with a row per child element, each row
 * tagged with that element. KeepSection copies the grid and height back into the shown section
 * before another section is picked and before Save writes Doc to the path in Fname. Preview reads
 * the file on disk, so it shows the layout as last saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using printing;

namespace QuaneNix
{
    /// <summary>
    /// Layout editor for a report file that PrintReport reads (Fname): pick a section
    /// (RepHeader, Header, Details, Sumery, Footer) and edit its height and its cells, one grid
    /// row per Cell element with the attributes below. Save writes the file back; Preview
    /// shows the saved layout through PrintReport.
    /// </summary>
    public class desigh : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel1;
        public TextBox Fname;
        private Button Loadf;
        private Label label1;
        private ComboBox Csection;
        private Label label2;
        private TextBox Sheight;
        private Button Save;
        private Button Preview;
        private DataGridView Grid1;
        private IContainer components = null;

        private XmlDocument Doc;
        private XmlElement Section;
        /// <summary>
        /// Column i edits attribute Attrs[i], so this order sets both the grid columns and the
        /// attribute each cell reads and writes.
        /// </summary>
        private static readonly string[] Attrs = { "Name", "Value", "Left", "Top", "Width", "Height", "FontName", "FontSize", "Align", "Border" };

        public desigh()
        {
            InitializeComponent();
            App.Rtl(this);
            for (int i = 0; i < Attrs.Length; i++)
            {
                int c = Grid1.Columns.Add(Attrs[i], Attrs[i]);
                Grid1.Columns[c].Width = 70;
            }
            Grid1.Columns[1].Width = 160;
        }

        public void LoadRep(string fname)
        {
            // Clearing Doc first makes the selection handler return while the combo box empties,
            // and clearing Section stops KeepSection from writing the old grid into the new file.
            Doc = null;
            Section = null;
            Csection.Items.Clear();
            Grid1.Rows.Clear();
            Sheight.Text = "";
            if (!File.Exists(fname))
            {
                MessageBox.Show(fname);
                return;
            }
            Doc = new XmlDocument();
            // With no resolver, external references in the file are not fetched while loading.
            Doc.XmlResolver = null;
            Doc.Load(fname);
            foreach (XmlNode N in Doc.DocumentElement.ChildNodes)
                if (N is XmlElement && N.Name != "Dvalues") Csection.Items.Add(N.Name);
            // This raises SelectedIndexChanged, which fills the grid.
            if (Csection.Items.Count > 0) Csection.SelectedIndex = 0;
        }

        private void Csection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Doc == null || Csection.SelectedIndex == -1) return;
            // The grid still shows the previous section, so it is written back before being
            // cleared; on the first pick Section is null and this does nothing.
            KeepSection();
            Grid1.Rows.Clear();
            // The indexer returns the first child of that name, so two sections with the same name
            // both show the first one.
            Section = Doc.DocumentElement[Csection.Text];
            Sheight.Text = Section.GetAttribute("Height");
            foreach (XmlNode N in Section.ChildNodes)
            {
                XmlElement Cell = N as XmlElement;
                if (Cell == null) continue;
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Cell;
                for (int i = 0; i < Attrs.Length; i++)
                    Grid1.Rows[r].Cells[i].Value = Cell.GetAttribute(Attrs[i]);
            }
        }

        /// <summary>
        /// Copies the grid and the height back into the shown section: edited rows into their
        /// Cell elements, new rows as new Cell elements, and drops the cells whose rows were
        /// deleted.
        /// </summary>
        private void KeepSection()
        {
            if (Section == null) return;
            Grid1.EndEdit();
            // An empty height box keeps the stored Height.
            if (Sheight.Text != "") Section.SetAttribute("Height", Sheight.Text);
            XmlNode[] Old = new XmlNode[Section.ChildNodes.Count];
            for (int i = 0; i < Old.Length; i++) Old[i] = Section.ChildNodes[i];
            // All element children are removed and re-added in grid order, so deleted rows drop
            // out; other node kinds stay where they are.
            foreach (XmlNode N in Old)
                if (N is XmlElement) Section.RemoveChild(N);
            for (int r = 0; r < Grid1.Rows.Count; r++)
            {
                if (Grid1.Rows[r].IsNewRow) continue;
                XmlElement Cell = Grid1.Rows[r].Tag as XmlElement;
                // Rows added in the grid have no tag and become a new Cell.
                if (Cell == null) Cell = Doc.CreateElement("Cell");
                for (int i = 0; i < Attrs.Length; i++)
                {
                    object v = Grid1.Rows[r].Cells[i].Value;
                    // An empty cell removes its attribute instead of writing an empty one.
                    if (v != null && v.ToString() != "") Cell.SetAttribute(Attrs[i], v.ToString());
                    else Cell.RemoveAttribute(Attrs[i]);
                }
                Section.AppendChild(Cell);
            }
        }

        private void Loadf_Click(object sender, EventArgs e)
        {
            LoadRep(Fname.Text);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Doc == null) return;
            KeepSection();
            Doc.Save(Fname.Text);
        }

        private void Preview_Click(object sender, EventArgs e)
        {
            if (!File.Exists(Fname.Text)) return;
            PrintReport pr = new PrintReport(Fname.Text, App.Lang);
            pr.ShowPrev(MdiParent);
        }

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
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.Fname = new TextBox();
            this.Loadf = new Button();
            this.label1 = new Label();
            this.Csection = new ComboBox();
            this.label2 = new Label();
            this.Sheight = new TextBox();
            this.Save = new Button();
            this.Preview = new Button();
            this.Grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(776, 44);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(300, 40);
            this.Head.TabIndex = 0;
            this.Head.Text = "report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(764, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 3;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.Fname);
            this.panel1.Controls.Add(this.Loadf);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Csection);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Sheight);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Preview);
            this.panel1.Location = new Point(12, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(776, 80);
            this.panel1.TabIndex = 1;
            // 
            // Fname
            // 
            this.Fname.Location = new Point(8, 10);
            this.Fname.Name = "Fname";
            this.Fname.Size = new Size(480, 20);
            this.Fname.TabIndex = 0;
            // 
            // Loadf
            // 
            this.Loadf.FlatStyle = FlatStyle.Flat;
            this.Loadf.Location = new Point(494, 6);
            this.Loadf.Name = "Loadf";
            this.Loadf.Size = new Size(80, 28);
            this.Loadf.TabIndex = 1;
            this.Loadf.Text = "open";
            this.Loadf.UseVisualStyleBackColor = true;
            this.Loadf.Click += new EventHandler(this.Loadf_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "section";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Csection
            // 
            this.Csection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Csection.FormattingEnabled = true;
            this.Csection.Location = new Point(82, 44);
            this.Csection.Name = "Csection";
            this.Csection.Size = new Size(160, 21);
            this.Csection.TabIndex = 3;
            this.Csection.SelectedIndexChanged += new EventHandler(this.Csection_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(256, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "height";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Sheight
            // 
            this.Sheight.Location = new Point(330, 44);
            this.Sheight.Name = "Sheight";
            this.Sheight.Size = new Size(70, 20);
            this.Sheight.TabIndex = 5;
            // 
            // Save
            // 
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Location = new Point(596, 40);
            this.Save.Name = "Save";
            this.Save.Size = new Size(80, 30);
            this.Save.TabIndex = 6;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Preview
            // 
            this.Preview.FlatStyle = FlatStyle.Flat;
            this.Preview.Location = new Point(682, 40);
            this.Preview.Name = "Preview";
            this.Preview.Size = new Size(80, 30);
            this.Preview.TabIndex = 7;
            this.Preview.Text = "prnt";
            this.Preview.UseVisualStyleBackColor = true;
            this.Preview.Click += new EventHandler(this.Preview_Click);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(12, 162);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new Size(776, 380);
            this.Grid1.TabIndex = 4;
            // 
            // desigh
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(800, 554);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "desigh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "desigh";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
