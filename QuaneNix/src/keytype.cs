/*
 * An on-screen keypad that builds letter buttons from per-language rows into the Keys panel; each
 * press appends to Paid. Go or Enter copies Paid into the grid's current cell or into the TextBox
 * given at construction, as chosen by Index, then closes. Both constructors prefill Paid from
 * their target, and Lang rebuilds the buttons for the other language.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// On-screen letter keypad, the text counterpart of numbers: the keys type into Paid and Go
    /// (or Enter) writes Paid into the TextBox or the current grid cell it was opened on. Lang
    /// switches the keys between the Arabic and the English letters.
    /// </summary>
    public class keytype : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private TextBox Paid;
        private Button Go;
        private Button Space;
        private Button Back;
        private Button Clear;
        private Button Lang;
        private Panel Keys;
        private IContainer components = null;

        // Index picks the target: 1 grid cell, 2 text box.
        public int Index = 0;
        private DataGridView Grd;
        private TextBox Txt;
        /// <summary>
        /// A value of 1 shows ArabicRows and 0 shows EnglishRows; Init sets 0 when App.Lang is not
        /// 0, and Lang flips it.
        /// </summary>
        private int Arabic = 1;
        private static readonly string[] ArabicRows = { "ضصثقفغعهخحجد", "شسيبلاتنمكط", "ئءؤرىةوزظذ" };
        private static readonly string[] EnglishRows = { "1234567890", "qwertyuiop", "asdfghjkl", "zxcvbnm.-" };

        public keytype(DataGridView gr)
        {
            Index = 1;
            Grd = gr;
            // Puts the current cell into edit mode before the keypad opens.
            Grd.BeginEdit(false);
            Init();
            if (Grd.CurrentCell != null && Grd.CurrentCell.Value != null) Paid.Text = Grd.CurrentCell.Value.ToString();
        }

        public keytype(TextBox tx)
        {
            Index = 2;
            Txt = tx;
            Init();
            Paid.Text = Txt.Text;
        }

        private void Init()
        {
            InitializeComponent();
            App.Rtl(this);
            if (App.Lang != 0) Arabic = 0;
            LoadKeys();
            Paid.KeyPress += new KeyPressEventHandler(paidkey);
        }

        /// <summary>
        /// Lays out one button per letter of the current language, one row of buttons per string.
        /// </summary>
        private void LoadKeys()
        {
            // Old buttons are removed first, so switching language replaces the keys instead of
            // adding to them.
            Keys.Controls.Clear();
            string[] rows = EnglishRows;
            if (Arabic == 1) rows = ArabicRows;
            for (int r = 0; r < rows.Length; r++)
            {
                for (int k = 0; k < rows[r].Length; k++)
                {
                    Button b = new Button();
                    b.FlatStyle = FlatStyle.Flat;
                    b.BackColor = Color.White;
                    b.ForeColor = Color.Navy;
                    b.Font = new Font("Tahoma", 12, FontStyle.Bold);
                    b.Size = new Size(44, 40);
                    // Each key sits 46 pixels after the last, and each row is 44 lower and 12
                    // further in; row 1 key 2 lands at x = 6 + 92 + 12 = 110, y = 50.
                    b.Location = new Point(6 + k * 46 + r * 12, 6 + r * 44);
                    // For Arabic, x is mirrored across the 560-wide Keys panel: that key moves to
                    // 560 - 110 - 44 = 406, so rows start from the right.
                    if (Arabic == 1) b.Left = Keys.Width - b.Left - b.Width;
                    b.Text = rows[r][k].ToString();
                    b.Click += new EventHandler(Clickn);
                    Keys.Controls.Add(b);
                }
            }
        }

        private void Clickn(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            Paid.Text = Paid.Text + b.Text;
            // Putting the caret at the end and focus back on Paid keeps later key presses, and
            // Enter, going to Paid.
            Paid.SelectionStart = Paid.Text.Length;
            Paid.Focus();
        }

        private void Space_Click(object sender, EventArgs e)
        {
            Paid.Text = Paid.Text + " ";
            Paid.SelectionStart = Paid.Text.Length;
            Paid.Focus();
        }

        private void Back_Click(object sender, EventArgs e)
        {
            // On an empty box this does nothing.
            if (Paid.Text.Length > 0) Paid.Text = Paid.Text.Substring(0, Paid.Text.Length - 1);
            Paid.SelectionStart = Paid.Text.Length;
            Paid.Focus();
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            Paid.Text = "";
            Paid.Focus();
        }

        private void Lang_Click(object sender, EventArgs e)
        {
            Arabic = 1 - Arabic;
            LoadKeys();
            Paid.Focus();
        }

        private void paidkey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Go_Click(sender, e);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            switch (Index)
            {
                case 1:
                    // The grid's current cell receives the text and EndEdit commits it; this needs
                    // the grid to have a current cell.
                    Grd.BeginEdit(false);
                    Grd.CurrentCell.Value = Paid.Text;
                    Grd.EndEdit();
                    break;
                case 2:
                    Txt.Text = Paid.Text;
                    break;
            }
            // With any Index other than 1 or 2, nothing is written before closing.
            Close();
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
            this.Capx = new Panel();
            this.Paid = new TextBox();
            this.Go = new Button();
            this.Space = new Button();
            this.Back = new Button();
            this.Clear = new Button();
            this.Lang = new Button();
            this.Keys = new Panel();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(576, 44);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(200, 40);
            this.Head.TabIndex = 0;
            this.Head.Text = "enter";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(562, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 3;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = Color.White;
            this.Capx.Controls.Add(this.Paid);
            this.Capx.Controls.Add(this.Go);
            this.Capx.Controls.Add(this.Keys);
            this.Capx.Controls.Add(this.Space);
            this.Capx.Controls.Add(this.Back);
            this.Capx.Controls.Add(this.Clear);
            this.Capx.Controls.Add(this.Lang);
            this.Capx.Location = new Point(12, 76);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(576, 296);
            this.Capx.TabIndex = 1;
            // 
            // Paid
            // 
            this.Paid.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Paid.Location = new Point(8, 10);
            this.Paid.Name = "Paid";
            this.Paid.Size = new Size(466, 27);
            this.Paid.TabIndex = 0;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(482, 8);
            this.Go.Name = "Go";
            this.Go.Size = new Size(82, 32);
            this.Go.TabIndex = 1;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Keys
            // 
            this.Keys.Location = new Point(8, 48);
            this.Keys.Name = "Keys";
            this.Keys.Size = new Size(560, 186);
            this.Keys.Tag = "111";
            this.Keys.TabIndex = 2;
            // 
            // Space
            // 
            this.Space.FlatStyle = FlatStyle.Flat;
            this.Space.Location = new Point(152, 244);
            this.Space.Name = "Space";
            this.Space.Size = new Size(272, 40);
            this.Space.TabIndex = 3;
            this.Space.Text = " ";
            this.Space.UseVisualStyleBackColor = true;
            this.Space.Click += new EventHandler(this.Space_Click);
            // 
            // Back
            // 
            this.Back.FlatStyle = FlatStyle.Flat;
            this.Back.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Back.Location = new Point(430, 244);
            this.Back.Name = "Back";
            this.Back.Size = new Size(66, 40);
            this.Back.TabIndex = 4;
            this.Back.Text = "<-";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new EventHandler(this.Back_Click);
            // 
            // Clear
            // 
            this.Clear.FlatStyle = FlatStyle.Flat;
            this.Clear.Location = new Point(502, 244);
            this.Clear.Name = "Clear";
            this.Clear.Size = new Size(66, 40);
            this.Clear.TabIndex = 5;
            this.Clear.Text = "clear";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new EventHandler(this.Clear_Click);
            // 
            // Lang
            // 
            this.Lang.FlatStyle = FlatStyle.Flat;
            this.Lang.Location = new Point(8, 244);
            this.Lang.Name = "Lang";
            this.Lang.Size = new Size(82, 40);
            this.Lang.TabIndex = 6;
            this.Lang.Text = "lang";
            this.Lang.UseVisualStyleBackColor = true;
            this.Lang.Click += new EventHandler(this.Lang_Click);
            // 
            // keytype
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(600, 384);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "keytype";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Text Entry";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
