namespace Simple12
{
    using QuaneNix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The main window: the MDI parent of every screen (Base.Parent, App.Parent). Task is the bar
    /// with the menu button and Act1..Act6, one per open screen (Base.ShowAct, Base.RemoveAct).
    /// Smenu is the side menu over the work area: the modules of the current package (App.CurApp),
    /// the page of the chosen one (AppPrep.GetModulePanel: option buttons, each opening its screen
    /// through Base.ShowScreen) and the bar of AppPrep.GetExtend (8th/9th module, password,
    /// calendar, backup, dashboard).
    /// Base.ShowApp folds Smenu away when a screen opens; Base.ShowAct unfolds it when the last
    /// one closes.
    /// </summary>
    public class WinMain : Form
    {
        private IContainer components = null;
        private Panel Task;
        private Panel Smenu;
        private Panel Mods;
        private Panel Opts;
        private Button tbMenu;
        private Button Act1;
        private Button Act2;
        private Button Act3;
        private Button Act4;
        private Button Act5;
        private Button Act6;
        private Label Usr;
        int admin;
        string cfg = "";

        public WinMain()
        {
            this.InitializeComponent();
            App.Rtl(this);
            if (App.RtlFlag == 1)
            {
                for (int i = 0; i < this.Task.Controls.Count; i++)
                    this.Task.Controls[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                this.Mods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            }
            App.Parent = this;
            Base.Parent = this;
            Base.Smenu = this.Smenu;
            Base.Task = this.Task;
            App.ShowMenu = new Procedure(this.ShowMenu);
            App.HideMenu = new Procedure(this.HideMenu);
            // The "x" of every screen (App.Cls) hands its form to RemoveAct, which closes it and
            // takes it off the bar, once the click is over (Mono's LinkLabel repaints itself after its Click).
            App.PrepClose = new EventHandler(this.CloseLater);
            this.Text = App.CurApp.Name;
            this.Usr.Text = App.CurUser.Descx;
            this.LoadMenu();
            this.Resize += new EventHandler(this.SetSizes);
            this.Opts.Resize += new EventHandler(this.CentrePage);
            this.Load += new EventHandler(this.SetSizes);
        }

        /// <summary>
        /// One button per module of the package, the first seven (the 8th and 9th are on the bar,
        /// AppPrep.GetExtend); the administrator (and users with the admin right) also get the
        /// system module. Other users see only the options that the users-rights screen saved for
        /// them (person.cfg).
        /// </summary>
        void LoadMenu()
        {
            List<Mod> mods = new List<Mod>(App.CurApp.Modules);
            if (mods.Count > 7) mods.RemoveRange(7, mods.Count - 7);
            this.admin = (App.CurUser.Serial == "99999" || App.Adminf == 1) ? 1 : 0;
            if (this.admin == 1)
            {
                for (int i = 0; i < Base.BackOffice.Count; i++)
                    if (Base.BackOffice[i].Id == "99") mods.Add(Base.BackOffice[i]);
            }
            else this.cfg = DataAccess.ExecVal("select cfg from person where serial=" + App.CurUser.Serial, App.UserName);
            int y = 5;
            for (int i = 0; i < mods.Count; i++)
            {
                Mod md = this.Rights(mods[i]);
                if (this.admin == 0 && md.Options.Count == 0) continue;
                Button bt = new Button();
                bt.Name = "tbMod" + i;
                bt.Text = Dictionary.GetProgLabel(md.Name);
                bt.Tag = mods[i];
                bt.Size = new Size(this.Mods.Width - 10, 36);
                bt.Location = new Point(5, y);
                bt.FlatStyle = FlatStyle.Flat;
                bt.FlatAppearance.BorderSize = 0;
                bt.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
                bt.ForeColor = Color.White;
                bt.BackColor = this.Mods.BackColor;
                bt.Click += new EventHandler(this.ShowModule);
                this.Mods.Controls.Add(bt);
                y += 40;
            }
            App.Rtl(this.Mods);
            Panel ext = AppPrep.GetExtend(App.CurApp, new EventHandler(this.ShowModule));
            ext.Location = new Point((this.Smenu.Width - ext.Width) / 2, this.Smenu.Height - ext.Height);
            ext.Anchor = AnchorStyles.Bottom;
            this.Smenu.Controls.Add(ext);
            if (this.Mods.Controls.Count > 0) this.ShowModule(this.Mods.Controls[0], EventArgs.Empty);
        }

        /// <summary>The module as this user may use it: other users keep only the options of their rights.</summary>
        Mod Rights(Mod m)
        {
            if (this.admin == 1) return m;
            Mod md = new Mod();
            md.Id = m.Id;
            md.Name = m.Name;
            for (int j = 0; j < m.Options.Count; j++)
                if (this.cfg.Contains(m.Options[j].Name + "!" + m.Options[j].Id)) md.Options.Add(m.Options[j]);
            return md;
        }

        /// <summary>
        /// The clicked module's page (AppPrep.GetModulePanel: its options and, for the
        /// administrator, its figures) in the options area; the module buttons of the side list
        /// and of the bar both come here.
        /// </summary>
        void ShowModule(object sender, EventArgs e)
        {
            Mod md = this.Rights((Mod)((Button)sender).Tag);
            for (int i = 0; i < this.Mods.Controls.Count; i++)
                this.Mods.Controls[i].BackColor = ((Mod)this.Mods.Controls[i].Tag).Id == md.Id ? Color.SteelBlue : this.Mods.BackColor;
            while (this.Opts.Controls.Count > 0) this.Opts.Controls[0].Dispose();
            Panel pan = AppPrep.GetModulePanel(md, this.Opts.Width, this.Opts.Height);
            pan.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // Shown once it is in the options area: Mono gives the page's scrolled option area
            // (AppPrep.AddOptions) its scroll bars only when it lays it out with a window handle.
            pan.Visible = false;
            this.Opts.Controls.Add(pan);
            pan.Visible = true;
        }

        /// <summary>
        /// Keeps the page centred in the options area as GetModulePanel placed it, from the area's
        /// size alone: the menu folds and unfolds it at each screen (Mono moved an unanchored page
        /// a little at every step), and the window's maximising grows it.
        /// </summary>
        void CentrePage(object sender, EventArgs e)
        {
            foreach (Control c in this.Opts.Controls)
                c.Location = new Point(Math.Max(0, (this.Opts.Width - c.Width) / 2) + this.Opts.AutoScrollPosition.X, Math.Max(0, (this.Opts.Height - c.Height) / 2) + this.Opts.AutoScrollPosition.Y);
        }

        void CloseLater(object sender, EventArgs e)
        {
            this.BeginInvoke(new EventHandler(Base.RemoveAct), sender, e);
        }

        void ShowMenu()
        {
            while (this.Smenu.Height < App.LocalHeight)
            {
                this.Smenu.Height += 20;
                Application.DoEvents();
            }
            this.Smenu.Height = App.LocalHeight;
        }

        void HideMenu()
        {
            while (this.Smenu.Height > 1)
            {
                this.Smenu.Height -= 20;
                Application.DoEvents();
            }
            this.Smenu.Height = 1;
        }

        /// <summary>Screens open over the work area below the bar; Base.ShowForm sizes them from these.</summary>
        void SetSizes(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized) return;
            App.Mwidth = this.ClientSize.Width - 4;
            App.Mheight = this.ClientSize.Height;
            App.LocalHeight = this.ClientSize.Height - this.Task.Height - 4;
            if (this.Smenu.Height > 1) this.Smenu.Height = App.LocalHeight;
        }

        private void tbMenu_Click(object sender, EventArgs e)
        {
            if (this.Smenu.Height > 1) this.HideMenu();
            else this.ShowMenu();
        }

        /// <summary>The slot number (Tag, set by ShowAct) plus CurIndex is the screen's place in Base.Acts.</summary>
        private void Act_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            Base.ActIndex = Base.CurIndex + (int)bt.Tag;
            this.HideMenu();
            Base.ShowAct();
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
            this.Task = new Panel();
            this.tbMenu = new Button();
            this.Act1 = new Button();
            this.Act2 = new Button();
            this.Act3 = new Button();
            this.Act4 = new Button();
            this.Act5 = new Button();
            this.Act6 = new Button();
            this.Usr = new Label();
            this.Smenu = new Panel();
            this.Mods = new Panel();
            this.Opts = new Panel();
            this.Task.SuspendLayout();
            this.Smenu.SuspendLayout();
            base.SuspendLayout();
            this.IsMdiContainer = true;
            // Task
            this.Task.BackColor = Color.FromArgb(47, 73, 108);
            this.Task.Controls.Add(this.tbMenu);
            this.Task.Controls.Add(this.Act1);
            this.Task.Controls.Add(this.Act2);
            this.Task.Controls.Add(this.Act3);
            this.Task.Controls.Add(this.Act4);
            this.Task.Controls.Add(this.Act5);
            this.Task.Controls.Add(this.Act6);
            this.Task.Controls.Add(this.Usr);
            this.Task.Dock = DockStyle.Top;
            this.Task.Location = new Point(0, 0);
            this.Task.Name = "Task";
            this.Task.Size = new Size(1000, 36);
            this.Task.TabIndex = 0;
            // tbMenu
            this.tbMenu.BackColor = Color.FromArgb(3, 94, 162);
            this.tbMenu.FlatAppearance.BorderSize = 0;
            this.tbMenu.FlatStyle = FlatStyle.Flat;
            this.tbMenu.ForeColor = Color.White;
            this.tbMenu.Location = new Point(3, 3);
            this.tbMenu.Name = "tbMenu";
            this.tbMenu.Size = new Size(90, 30);
            this.tbMenu.TabIndex = 0;
            this.tbMenu.Text = "menu";
            this.tbMenu.UseVisualStyleBackColor = false;
            this.tbMenu.Click += new EventHandler(this.tbMenu_Click);
            // Act1 .. Act6
            Button[] acts = { this.Act1, this.Act2, this.Act3, this.Act4, this.Act5, this.Act6 };
            for (int i = 0; i < acts.Length; i++)
            {
                acts[i].FlatAppearance.BorderSize = 0;
                acts[i].FlatStyle = FlatStyle.Flat;
                acts[i].ForeColor = Color.Black;
                acts[i].Location = new Point(98 + i * 126, 3);
                acts[i].Name = "Act" + (i + 1);
                acts[i].Size = new Size(122, 30);
                acts[i].TabIndex = i + 1;
                acts[i].UseVisualStyleBackColor = false;
                acts[i].Visible = false;
                acts[i].Click += new EventHandler(this.Act_Click);
            }
            // Usr
            this.Usr.BackColor = Color.Transparent;
            this.Usr.ForeColor = Color.White;
            this.Usr.Location = new Point(858, 8);
            this.Usr.Name = "Usr";
            this.Usr.Size = new Size(138, 20);
            this.Usr.TabIndex = 7;
            this.Usr.TextAlign = ContentAlignment.MiddleCenter;
            // Smenu
            this.Smenu.BackColor = Color.White;
            this.Smenu.Controls.Add(this.Mods);
            this.Smenu.Controls.Add(this.Opts);
            this.Smenu.Dock = DockStyle.Top;
            this.Smenu.Location = new Point(0, 36);
            this.Smenu.Name = "Smenu";
            this.Smenu.Size = new Size(1000, 600);
            this.Smenu.TabIndex = 1;
            // Mods
            this.Mods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Mods.AutoScroll = true;
            this.Mods.BackColor = Color.FromArgb(47, 73, 108);
            this.Mods.Location = new Point(0, 0);
            this.Mods.Name = "Mods";
            this.Mods.Size = new Size(200, 514);
            this.Mods.TabIndex = 0;
            // Opts
            this.Opts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Opts.AutoScroll = true;
            this.Opts.BackColor = Color.FromArgb(250, 251, 252);
            this.Opts.Location = new Point(200, 0);
            this.Opts.Name = "Opts";
            this.Opts.Size = new Size(800, 514);
            this.Opts.TabIndex = 1;
            // WinMain
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1000, 636);
            base.Controls.Add(this.Smenu);
            base.Controls.Add(this.Task);
            base.Name = "WinMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.WindowState = FormWindowState.Maximized;
            this.Text = "WinMain";
            this.Task.ResumeLayout(false);
            this.Smenu.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
