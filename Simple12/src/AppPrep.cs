/*
 * Builds the WinForms panels for the home screen, filling each one from database queries made
 * through DataAccess. PrepAll picks a Prep method by module id. Each Prep method lays out a
 * monthly table at the left, then a chart and two top lists at the right, and then calls
 * AddOptions. AddOptions adds the option buttons and returns a dark side panel, which the Prep
 * method fills with AddRow count rows. The GetMonthly helpers run one query per month and return
 * lists of strings, usually running totals, that both the table and the chart read. GetSummery,
 * GetWarn and getDraws build the main-screen summary, the warnings and the bar chart, and they
 * share the static Fund value. GetExtend builds the shortcut bar, whose buttons go through
 * PrepSubMenu, and GetSchool, GetCertificate and GetSemister build the school overview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Builds the home-screen panels: per-module dashboards, the main-screen summary, warnings,
    /// ratios and shortcut bar, and the school overview. Every method here creates new controls on
    /// each call, so a caller that rebuilds a screen must clear the previous controls itself.
    /// </summary>
    public class AppPrep
    {
        /// <summary>
        /// Set by GetSummery and read by getDraws, so GetSummery has to run first for the fund bar
        /// to match the figures shown. It keeps its previous value when the conversion in
        /// GetSummery overflows, and getDraws turns it positive in place.
        /// </summary>
        public static int Fund;
        /// <summary>
        /// Fixed-position variant at (10, 10) with an 810×580 panel, used when no host size is
        /// known.
        /// </summary>
        public static Panel GetModulePanel(Mod md)
        {
            Panel pan = new Panel();
            // The fixed 810 px width is also what PrepTax reads through Pan.Width, so on this
            // variant its company strip comes out 790 px wide.
            pan.Size = new Size(810, 580);
            pan.Location = new Point(10, 10);
            pan.BackColor = Color.FromArgb(250, 251, 252);
            // PrepAll fills the panel before it is returned. The caller receives a complete
            // dashboard that has not been added to any parent, and showing it is left to the
            // caller.
            PrepAll(pan, md);
            return pan;
        }

        /// <summary>
        /// Centres a fixed 790×560 panel in the given host size. For example, a 1000×700 host gives
        /// a left of (1000 − 790)/2 = 105 and a top of (700 − 560)/2 = 70. A host smaller than the
        /// panel would give a negative offset, so both offsets are clamped to 0.
        /// </summary>
        public static Panel GetModulePanel(Mod md, int width, int height)
        {
            Panel pan = new Panel();
            // 800 − 10 by 580 − 20 gives 790×560. The size is set before the location is worked
            // out, because the centring on the next line reads pan.Width and pan.Height.
            pan.Size = new Size(800 - 10, 580 - 20);
            // Integer division drops the odd pixel. A host 1001 px wide still gives (1001 − 790)/2
            // = 105, the same as a 1000 px host.
            pan.Location = new Point((width - pan.Width) / 2, (height - pan.Height) / 2);
            if (pan.Top < 0)
                pan.Top = 0;
            if (pan.Left < 0)
                pan.Left = 0;
            if (pan.Width < 800 - 10)
                pan.AutoScroll = true;
            pan.BackColor = Color.FromArgb(250, 251, 252);
            // The size is final by the time PrepAll runs. PrepTax sizes its company strip from
            // Pan.Width, so here the strip is 790 − 20 = 770 px wide.
            PrepAll(pan, md);
            return pan;
        }

        /// <summary>
        /// Only the user with serial "99999" or an admin gets per-module dashboards. Everyone else,
        /// and any module id not listed, gets only the option buttons from PrepAny.
        /// </summary>
        public static void PrepAll(Panel Pan, Mod md)
        {
            // App.CurUser is dereferenced on every call, so a current user must be set before any
            // module panel is built. Either condition on its own is enough to reach the switch.
            if (App.CurUser.Serial == "99999" || App.Adminf == 1)
            {
                // Ids are compared as exact strings, so they must keep the leading zero. An id of
                // "1" would fall through to the default case and not reach the inventory
                // dashboard.
                switch (md.Id)
                {
                    // The same Prep method can serve several ids with a type argument: 02/03 share
                    // PrepCS, 15/22 share PrepRoomDesk, and 24/28 share PrepTests.
                    case "01":
                        PrepInventory(Pan, md);
                        break;
                    case "02":
                        PrepCS(Pan, md, 4);
                        break;
                    case "03":
                        PrepCS(Pan, md, 5);
                        break;
                    case "04":
                        PrepTreasury(Pan, md);
                        break;
                    case "05":
                        PrepLedger(Pan, md);
                        break;
                    case "06":
                        PrepPersonell(Pan, md);
                        break;
                    case "07":
                        PrepProduction(Pan, md);
                        break;
                    case "08":
                        PrepProjects(Pan, md);
                        break;
                    case "09":
                        PrepExport(Pan, md);
                        break;
                    case "13":
                        PrepMent(Pan, md);
                        break;
                    case "15":
                        PrepRoomDesk(Pan, md, 0);
                        break;
                    case "16":
                        PrepClinic(Pan, md);
                        break;
                    case "25":
                        PrepTenders(Pan, md);
                        break;
                    case "17":
                        PrepClassMgr(Pan, md);
                        break;
                    case "18":
                        PrepStudent(Pan, md);
                        break;
                    case "19":
                        PrepExams(Pan, md);
                        break;
                    case "21":
                        PrepFees(Pan, md);
                        break;
                    case "22":
                        PrepRoomDesk(Pan, md, 1);
                        break;
                    case "24":
                        PrepTests(Pan, md, 1);
                        break;
                    case "28":
                        PrepTests(Pan, md, 2);
                        break;
                    case "33":
                        PrepTax(Pan, md);
                        break;
                    default:
                        // Ids that GetImage knows but that have no case here fall through to
                        // PrepAny, for example 10, 11, 12, 14 or 99. Those modules show an icon
                        // but get only the option buttons.
                        PrepAny(Pan, md);
                        break;
                }
            }
            else
                PrepAny(Pan, md);
        }

        /// <summary>
        /// Adds the option-button area at y = 290 below the charts and returns a dark side panel
        /// inside it. Callers fill that side panel with AddRow rows starting at y = 10, 30 px
        /// apart.
        /// </summary>
        static Panel AddOptions(Panel Pan, Mod md)
        {
            // Courier New at 8 pt is the default. When Lang is 0, the shared App.Arabic font
            // replaces it for every button in this area.
            Font drawFont = new Font("courier new", 8, FontStyle.Regular);
            if (App.Lang == 0)
                drawFont = App.Arabic;
            Panel Pan1 = new Panel();
            // The area is 780×270 with AutoScroll. Button rows fall at y = 20, 60, 100 and so on,
            // so six rows of three (18 options) fit in the visible height. Any further options are
            // reached by scrolling.
            Pan1.Size = new Size(800 - 20, 280 - 10);
            Pan1.BackColor = Color.FromArgb(253, 250, 254);
            Pan1.Location = new Point(10, 290);
            Pan1.AutoScroll = true;

            // w is 780 − 100 = 680. It is the mirroring width for the buttons and for the side
            // panel below, not the full panel width.
            int w = Pan1.Width - 100;

            int x = 20;
            int y = 20;

            // w1 is both the button width and the width of each underline. h1 is used only for the
            // row step, since the buttons themselves are 25 px tall.
            int w1 = 170;
            int h1 = 30;

            // cols counts the buttons placed in the current row and triggers the wrap after the
            // third one.
            int cols = 0;
            // Buttons follow the order of md.Options. SortMods reorders that list in place, so
            // running it beforehand changes the order shown here.
            for (int i = 0; i < md.Options.Count; i++)
            {
                Button bt = new Button();
                bt.ForeColor = Color.Navy;
                // The character at index 5 of each option Id chooses the text colour: "1" is
                // green, "3" is maroon, anything else is navy. Ids shorter than six characters
                // throw here.
                if (md.Options[i].Id.Substring(5, 1) == "1")
                    bt.ForeColor = Color.DarkGreen;
                if (md.Options[i].Id.Substring(5, 1) == "3")
                    bt.ForeColor = Color.Maroon;
                bt.TextAlign = ContentAlignment.MiddleLeft;
                // The visible caption is the dictionary label for the option's Name. FlipTip later
                // searches both dictionaries for exactly this text, so the caption must stay a
                // dictionary label for the hover flip to work.
                bt.Text = Dictionary.GetProgLabel(md.Options[i].Name);
                
                // The same handler is attached to both enter and leave, so hovering swaps the
                // label to the other language and leaving swaps it back.
                bt.MouseEnter += FlipTip;
                bt.MouseLeave += FlipTip;
                // The button is the sender of this click. Its Tag, set a few lines below to the
                // Opt, is what carries the chosen option to Base.ShowScreen.
                bt.Click += new EventHandler(Base.ShowScreen);
                bt.Left = x;
                bt.Font = drawFont;
                // Under right-to-left layout the button is mirrored within w = 680 px. bt.Width is
                // still the default at this point, because the width is assigned further down.
                if (App.RtlFlag == 1)
                    bt.Left = w - bt.Left - bt.Width;
                bt.Top = y;
                // Tag holds the Opt object itself, not its Id string. These buttons use
                // Base.ShowScreen, so PrepSubMenu's string cases never see them.
                bt.Tag = md.Options[i];
                bt.Width = w1;
                bt.Height = 25;
                bt.FlatStyle = FlatStyle.Flat;
                bt.FlatAppearance.BorderSize = 0;
                bt.FlatAppearance.MouseOverBackColor = Color.White;
                Pan1.Controls.Add(bt);
                // A 170×1 underline is placed at the button's bottom edge (Top + 25). It shares
                // the button's left edge, so it moves with the button under right-to-left layout.
                Label lb = new Label();
                lb.Size = new Size(w1, 1);
                lb.BackColor = Color.LightSteelBlue;
                lb.Location = new Point(bt.Left, bt.Top + bt.Height);
                Pan1.Controls.Add(lb);
                // Buttons are 180 px apart in three columns at x = 20, 200 and 380. After the
                // third button the row wraps and y moves down 40 px.
                x = x + w1 + 10;
                cols++;
                if (cols > 2)
                {
                    cols = 0;
                    x = 20;
                    y = y + h1 + 10;
                }
            }

            // This hidden label sits at the last row's y, which keeps the scrollable area tall
            // enough to reach the final buttons.
            Label lb1 = new Label();
            lb1.Size = new Size(300, 30);
            lb1.Location = new Point(0, y);
            lb1.Visible = false;
            Pan1.Controls.Add(lb1);

            // The option area joins the dashboard only after all its buttons are in place. In the
            // Prep methods that call App.Rtl(Pan), that call comes before AddOptions, so this area
            // is not part of that pass.
            Pan.Controls.Add(Pan1);

            // A 1 px rule sits just above the option area and spans its full 780 px width. It is
            // drawn on the dashboard, not inside the scrolling panel, so it stays in place while
            // the options scroll.
            lb1 = new Label();
            lb1.Size = new Size(Pan1.Width, 1);
            lb1.Location = new Point(Pan1.Left, Pan1.Top - 1);
            lb1.BackColor = Color.LightSteelBlue;
            Pan.Controls.Add(lb1);
            // The side panel starts just past the three button columns: (170 + 20) × 3 = 570 px in
            // left-to-right layout.
            int x1 = (w1 + 20) * 3;
            if (App.RtlFlag == 1)
                x1 = w - x1 - 150;
            Panel Pan2 = new Panel();
            // The side panel is 230×300 at y = 20. AddRow rows start at y = 10 and step 30 px, so
            // nine rows (through y = 250) keep both their labels and their rules inside it.
            Pan2.Size = new Size(230, 300);
            Pan2.Location = new Point(x1, 20);
            Pan2.BackColor = Color.FromArgb(47, 73, 108);
            // The side panel is placed inside the scrolling option area, not on the dashboard, so
            // it scrolls together with the buttons.
            Pan1.Controls.Add(Pan2);
            // The side panel is already attached when it is returned. Callers only add rows to it
            // and then run App.Rtl and App.LoadConfig on it.
            return Pan2;
        }

        #region preps
        /// <summary>
        /// Module 01 dashboard. It shows a stock table at the left, a quantity-and-value chart at
        /// the top right and two DrawTopItem lists below, then the option area with five counts.
        /// The stock list is read twice: once as text for the table and once as numbers for the
        /// chart.
        /// </summary>
        static void PrepInventory(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            // Thirteen rows of 20 px starting at y = 20 end at 279. The 280 px height therefore
            // holds the header and every row with nothing to spare.
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // Uses 13 rows: the first is the opening balance and the rest are months 1 to 12. That
            // is why the row label loop below uses "startbalance" for i = 0 and GetMonthName(i),
            // not i + 1.
            List<List<string>> vals = GetMonthlyStock();

            #region Labels
            // y starts just below the header row at 0, and each data row adds 20.
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            // Each cell is 1 px smaller than its 100 or 70 px slot, so Pan1's white background
            // shows between cells as grid lines.
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            // Header and month-name cells get their own bold font, while the value cells keep the
            // default font.
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("stock");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("qty");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            // There is one table row per list entry, so the table length follows whatever
            // GetMonthlyStock returns.
            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                if (i == 0)
                    lb1.Text = Dictionary.GetProgLabel("startbalance");
                else
                    lb1.Text = Dictionary.GetMonthName(i);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                // Column 0 (quantity) is shown in navy and column 1 (value) in maroon. The chart
                // lists below pair the columns by the same index.
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);
                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            // itms and vs are filled together, one pair per row, so the two chart lines always
            // have the same length. An empty cell becomes 0. Any other text must parse, or the
            // exception propagates out of PrepInventory because there is no try block here.
            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x1 = 0;
                float x2 = 0;
                if (vals[i][0] != "")
                    x1 = float.Parse(vals[i][0]);
                if (vals[i][1] != "")
                    x2 = float.Parse(vals[i][1]);
                itms.Add(x1);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            // DrawTwoList returns an image that becomes the panel background. The chart is
            // therefore a fixed picture, taken when this method runs.
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            // The list panel goes at (1, 1) inside its WhiteSmoke frame, so the frame shows as a
            // thin border. The string passed to DrawTopItem selects what the list shows.
            Panel Pan3 = Draw.DrawTopItem("1");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("3");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            // App.Rtl runs here over the table, the chart and the two lists only. AddOptions adds
            // the option area afterwards, and that area is handled through its side panel.
            App.Rtl(Pan);

            #endregion

            // AddOptions must come after the charts, because it adds its own area at y = 290 below
            // them and returns the side panel used for the counts.
            Panel Pan4 = AddOptions(Pan, md);


            #region Add Rows

            int cury = 10;

            // Each count is the raw text that ExecVal returns, shown without formatting. Items are
            // enterprise rows of type 2 in App.DataName, and the note, transfer and adjustment
            // tables are read from App.TransName.
            AddRow(Pan4, "items", DataAccess.ExecVal("select count(*) from enterprise where type=2", App.DataName), cury);
            cury += 30;
            AddRow(Pan4, "recievenotes", DataAccess.ExecVal("select count(*) from pnote", App.TransName), cury);
            cury += 30;
            AddRow(Pan4, "deliverynotes", DataAccess.ExecVal("select count(*) from snote", App.TransName), cury);
            cury += 30;
            AddRow(Pan4, "transfere", DataAccess.ExecVal("select count(*) from trans", App.TransName), cury);
            cury += 30;
            AddRow(Pan4, "itemadjust", DataAccess.ExecVal("select count(*) from iteme", App.TransName), cury);

            #endregion
            App.Rtl(Pan4);
            // App.Rtl and App.LoadConfig run on the side panel only after every row has been
            // added, so both see the finished set of labels.
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 06 dashboard, using the inventory layout. Month rows are labelled i + 1, the
        /// lists use keys "11" and "13", and no count rows are added to the side panel.
        /// </summary>
        static void PrepPersonell(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            List<List<string>> vals = new List<List<string>>();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("salary");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("qty");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x1 = 0;
                float x2 = 0;
                if (vals[i][0] != "")
                    x1 = float.Parse(vals[i][0]);
                if (vals[i][1] != "")
                    x2 = float.Parse(vals[i][1]);
                itms.Add(x1);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("11");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("13");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 07 dashboard. GetMonthlyProd returns twelve running totals of quantity and value,
        /// labelled as months i + 1. The side panel shows two distinct-value counts and two status
        /// counts.
        /// </summary>
        static void PrepProduction(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // Twelve rows starting at y = 20 end at 259, which leaves 20 px of Pan1's 280 unused
            // at the bottom.
            List<List<string>> vals = GetMonthlyProd();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("manufacture");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("qty");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x1 = 0;
                float x2 = 0;
                if (vals[i][0] != "")
                    x1 = float.Parse(vals[i][0]);
                if (vals[i][1] != "")
                    x2 = float.Parse(vals[i][1]);
                itms.Add(x1);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("11");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("13");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;

            // The distinct serials are fetched in full and counted in C#. Every distinct value is
            // transferred from the database just to be counted.
            List<List<string>> lll = DataAccess.ExecQuary("select distinct serial from irow", App.DataName);
            // DISTINCT results still carry the header row, so the count shown is the row count
            // minus one.
            AddRow(Pan4, "items", (lll.Count - 1).ToString(), y); 
            y += 30;
            
            lll = DataAccess.ExecQuary("select distinct serx from irow", App.DataName);
            AddRow(Pan4, "Raw", (lll.Count - 1).ToString(), y); 
            y += 30;

            // prod rows with status 0 are listed as execute and rows with status 1 as planed. Rows
            // with any other status appear in neither count.
            AddRow(Pan4, "execute", DataAccess.ExecVal("select count(*) from prod where status=0", App.TransName), y);
            y += 30;
            AddRow(Pan4, "planed", DataAccess.ExecVal("select count(*) from prod where status=1", App.TransName), y);
            y += 30;

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 04 dashboard. It shows monthly cash in and cash out (not cumulative), a chart of
        /// both, one DrawTop and one DrawTopItem list, and four counts.
        /// </summary>
        static void PrepTreasury(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            // 260 px is exactly the header plus twelve 20 px month rows: 20 + 12 × 20.
            Pan1.Size = new Size(240, 260);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // GetMonthlyCash puts cashin at index 0 and cashout at index 1, which matches the
            // cashin and cashout headers below.
            List<List<string>> vals = GetMonthlyCash();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("cashflow");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("cashin");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("cashout");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);
                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                // Here a parse failure skips the whole month. That leaves itms and vs shorter than
                // vals, and the chart points shift left after the bad month.
                try
                {
                    float x1 = 0;
                    float x2 = 0;
                    if (vals[i][0] != "")
                        x1 = float.Parse(vals[i][0]);
                    if (vals[i][1] != "")
                        x2 = float.Parse(vals[i][1]);
                    itms.Add(x1);
                    vs.Add(x2);
                }
                catch (Exception ex1)
                { }
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            // DrawTop and DrawTopItem are separate builders. This dashboard uses one of each,
            // keyed by "7" and "8".
            Panel Pan3 = Draw.DrawTop("7");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("8");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);
            y = 10;

            // The expenses row counts enterprise rows of type 7 in App.DataName. The other three
            // rows count whole transaction tables in App.TransName.
            AddRow(Pan4, "expenses", DataAccess.ExecVal("select count(*) from enterprise where type=7", App.DataName), y);
            y += 30;
            AddRow(Pan4, "cashin", DataAccess.ExecVal("select count(*) from cashin", App.TransName), y);
            y += 30;
            AddRow(Pan4, "cashout", DataAccess.ExecVal("select count(*) from cashout", App.TransName), y);
            y += 30;
            AddRow(Pan4, "monytrans", DataAccess.ExecVal("select count(*) from monytrans", App.TransName), y);
            y += 30;

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Shared by module 02 (type 4) and module 03 (type 5). The type chooses the balance tables
        /// in GetMonthlyDue, the lists shown and the side-panel counts.
        /// </summary>
        static void PrepCS(Panel Pan, Mod md, int type)
        {
            Panel Pan1 = new Panel();
            // 280 px fits the header plus 13 rows: the opening balance and twelve months.
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // Like the stock table, this has an opening-balance row at index 0 followed by 12
            // monthly running balances. The first label is "startbalance" and months are numbered
            // by i.
            List<string> vals = GetMonthlyDue(type);

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("due");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            // The value column is 120 px wide here because each row has one figure instead of two.
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                if (i == 0)
                    lb1.Text = Dictionary.GetProgLabel("startbalance");
                else
                    lb1.Text = Dictionary.GetMonthName(i);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            // A failed parse adds 0 instead of skipping the row. The chart therefore keeps one
            // point per table row even when a cell cannot be read.
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                try
                {
                    float x1 = 0;
                    if (vals[i] != "")
                        x1 = float.Parse(vals[i]);
                    vs.Add(x1);
                }
                catch (Exception ex1)
                { vs.Add(0); }
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            // DrawVals draws a single series, matching the single balance column.
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            // Type 4 uses DrawTopItem("1") here and DrawTop("4") below. Any other type uses "3"
            // and "5".
            Panel Pan3;
            if (type == 4)
                Pan3 = Draw.DrawTopItem("1");
            else
                Pan3 = Draw.DrawTopItem("3");

            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            if (type == 4)
                Pan3 = Draw.DrawTop("4");
            else
                Pan3 = Draw.DrawTop("5");

            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            // Type 4 counts purchase tables and type 5 counts sales tables. Any other type value
            // adds no rows, leaving the side panel empty.
            if (type == 4)
            {
                AddRow(Pan4, "suppliers", DataAccess.ExecVal("select count(*) from enterprise where type=4", App.DataName), y);
                y += 30;
                AddRow(Pan4, "invoices", DataAccess.ExecVal("select count(*) from pinv", App.TransName), y);
                y += 30;
                // The value row is the raw sum of invoice amounts, not a count, and it is shown
                // unformatted.
                AddRow(Pan4, "value", DataAccess.ExecVal("select sum(amount) from pinv", App.TransName), y);
                y += 30;
                AddRow(Pan4, "porders", DataAccess.ExecVal("select count(*) from porder", App.TransName), y);
                y += 30;
                AddRow(Pan4, "projects", DataAccess.ExecVal("select count(*) from projdata where typed=1", App.DataName), y);
            }
            else if (type == 5)
            {
                AddRow(Pan4, "clients", DataAccess.ExecVal("select count(*) from enterprise where type=5", App.DataName), y);
                y += 30;
                AddRow(Pan4, "invoices", DataAccess.ExecVal("select count(*) from sinv", App.TransName), y);
                y += 30;
                AddRow(Pan4, "value", DataAccess.ExecVal("select sum(amount) from sinv", App.TransName), y);
                y += 30;
                AddRow(Pan4, "sorders", DataAccess.ExecVal("select count(*) from sorder", App.TransName), y);
                y += 30;
                AddRow(Pan4, "projects", DataAccess.ExecVal("select count(*) from projdata where typed=3", App.DataName), y);
            }

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Modules 24 and 28 call this with types 1 and 2. The type chooses the table that
        /// GetMonthlyDues sums and the side-panel case, while the lists and the layout are the same
        /// for both.
        /// </summary>
        static void PrepTests(Panel Pan, Mod md, int type)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // Values are already cumulative, so the chart shows a rising total instead of monthly
            // amounts.
            List<string> vals = GetMonthlyDues(type);

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("due");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                // There is no opening row here, so months are labelled i + 1 and twelve rows fill
                // y = 20 to 259.
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);
                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("3");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTop("5");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            // Cases 1 and 2 run identical queries, so modules 24 and 28 show the same side rows
            // and differ only in their monthly figures.
            switch (type)
            {
                case 1:
                    // authority and doctors are read from App.AlDataName, and the record tables
                    // from App.TransName.
                    AddRow(Pan4, "companies", DataAccess.ExecVal("select count(*) from authority", App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "labtests", DataAccess.ExecVal("select count(*) from labrec", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "value", DataAccess.ExecVal("select sum(amount) from labtests", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "patients", DataAccess.ExecVal("select count(*) from patient", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "doctor", DataAccess.ExecVal("select count(*) from doctors", App.AlDataName), y);
                    break;
                case 2:
                    AddRow(Pan4, "companies", DataAccess.ExecVal("select count(*) from authority", App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "labtests", DataAccess.ExecVal("select count(*) from labrec", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "value", DataAccess.ExecVal("select sum(amount) from labtests", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "patients", DataAccess.ExecVal("select count(*) from patient", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "doctor", DataAccess.ExecVal("select count(*) from doctors", App.AlDataName), y);
                    break;
                // Case 3 counts enterprise types 5 and 13 from App.DataName and reads the cleand
                // and clean tables.
                case 3:
                    AddRow(Pan4, "clinets", DataAccess.ExecVal("select count(*) from enterprise where type=5", App.DataName), y);
                    y += 30;
                    AddRow(Pan4, "labtests", DataAccess.ExecVal("select count(*) from cleand", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "value", DataAccess.ExecVal("select sum(amount) from clean", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "employees", DataAccess.ExecVal("select count(*) from enterprise where type=13", App.DataName), y);
                    break;
            }

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Serves module 15 (type 0) and module 22 (type 1). Type 0 counts check-ins per month and
        /// labels its columns nights and number. Type 1 sums check-out amounts and keeps the income
        /// and value labels.
        /// </summary>
        static void PrepRoomDesk(Panel Pan, Mod md, int type)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // The table and the chart both read this list, so changing its length changes both.
            List<string> vals = GetMonthlyRooms(type);

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("income");
            // The rooms desk (type 0) shows nights and a count; the other type shows income and
            // value.
            if (type == 0)
                lb1.Text = Dictionary.GetProgLabel("nights");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            if (type == 0)
                lb1.Text = Dictionary.GetProgLabel("number");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("3");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTop("5");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            // Each type lists its own counts; the rows are 30 px apart, starting at y = 10.
            y = 10;
            switch (type)
            {
                case 0:
                    // Type 0 reads rooms and chkin from App.AlDataName, while GetMonthlyRooms
                    // reads chkin from App.TransName.
                    AddRow(Pan4, "rooms", DataAccess.ExecVal("select count(*) from rooms", App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "occupation", DataAccess.ExecVal("select count(*) from rooms where chkin<>0", App.AlDataName), y);
                    y += 30;
                    // The vacant row is a sum of the amount column over rooms with chkin = 0, not
                    // a count of those rooms.
                    AddRow(Pan4, "vacant", DataAccess.ExecVal("select sum(amount) from rooms where chkin=0", App.AlDataName), y);
                    y += 30;
                    // Counts adults plus children in stays where arr is before today and dep is
                    // today or later, so someone arriving today is not counted until tomorrow.
                    AddRow(Pan4, "breakfast", DataAccess.ExecVal("select sum(adults+childs) from chkin where breakfast<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    y += 30;
                    // Lunch and dinner use the same arr/dep window as breakfast, each filtered by
                    // its own flag column.
                    AddRow(Pan4, "lunch", DataAccess.ExecVal("select sum(adults+childs) from chkin where lunch<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "dinner", DataAccess.ExecVal("select sum(adults+childs) from chkin where dinner<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    break;
                case 1:
                    // Type 1 counts reservations and check-ins in place of rooms and occupation.
                    // Its vacant sum is read from App.TransName.
                    AddRow(Pan4, "reservation", DataAccess.ExecVal("select count(*) from reservations", App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "chkin", DataAccess.ExecVal("select count(*) from chkin", App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "vacant", DataAccess.ExecVal("select sum(amount) from rooms where chkin=0", App.TransName), y);
                    y += 30;
                    AddRow(Pan4, "breakfast", DataAccess.ExecVal("select sum(adults+childs) from chkin where breakfast<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "lunch", DataAccess.ExecVal("select sum(adults+childs) from chkin where lunch<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    y += 30;
                    AddRow(Pan4, "dinner", DataAccess.ExecVal("select sum(adults+childs) from chkin where dinner<>0 and arr<" + App.PrepDate(DateTime.Now) + " and dep>=" + App.PrepDate(DateTime.Now), App.AlDataName), y);
                    break;
            }

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 05 dashboard. It shows monthly debit totals, a chart of them, and two top-11
        /// lists of accounts by summed debit, one for 12-character codes and one for 16-character
        /// codes.
        /// </summary>
        static void PrepLedger(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            // 260 px holds the header and twelve month rows.
            Pan1.Size = new Size(240, 260);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            List<string> vals = new List<string>();
            // Debits are summed per month of the year (1 to 12) regardless of year. An empty sum
            // shows as "0" rather than a blank cell.
            for (int i = 1; i < 13; i++)
            {
                // Twelve separate queries run, one per month. Each result is kept as text for the
                // table and parsed again for the chart.
                string x1 = DataAccess.ExecVal("select sum(debit) from daily where month(date)=" + i.ToString(), App.TransName);
                if (x1 == "")
                    x1 = "0";
                vals.Add(x1);
            }

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("debit");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            #endregion

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(240, 140);
            int count = 0;
            List<float> vs1 = new List<float>();
            List<string> lbs1 = new List<string>();
            // Row 0 of the result is skipped as the header. The rows arrive sorted by summed
            // debit, largest first, so the loop reads the largest accounts first.
            List<List<string>> exc = DataAccess.ExecQuary("select code,sum(debit) from daily where len(code)=12 group by code order by sum(debit) desc", App.TransName);

            // Collects the top entries by summed debit for 12-character codes, with names from
            // enterprise. The break runs after count reaches 11, so at most 11 entries are passed
            // to DrawTop.
            for (int i = 1; i < exc.Count; i++)
            {
                // Single quotes are doubled before the code is put inside a quoted SQL literal, so
                // a code containing an apostrophe still forms a valid string.
                lbs1.Add(DataAccess.ExecVal("select descx from enterprise where code='" + exc[i][0].Replace("'", "''") + "'", App.DataName));
                // An empty sum adds 0, so labels and values stay paired one to one for DrawTop.
                if (exc[i][1] != "")
                    vs1.Add(float.Parse(exc[i][1]));
                else
                    vs1.Add(0);
                count++;
                if (count > 10)
                    break;
            }

            // This DrawTop overload takes the values, their labels and a colour. The list is built
            // here rather than selected by a key.
            Panel Pan3 = Draw.DrawTop(vs1, lbs1, Color.Navy);
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(540, 140);

            count = 0;
            vs1 = new List<float>();
            lbs1 = new List<string>();
            // Same listing as above, for 16-character codes.
            exc = DataAccess.ExecQuary("select code,sum(debit) from daily where len(code)=16 group by code order by sum(debit) desc", App.TransName);

            for (int i = 1; i < exc.Count; i++)
            {
                lbs1.Add(DataAccess.ExecVal("select descx from enterprise where code='" + exc[i][0].Replace("'", "''") + "'", App.DataName));
                if (exc[i][1] != "")
                    vs1.Add(float.Parse(exc[i][1]));
                else
                    vs1.Add(0);
                count++;
                if (count > 10)
                    break;
            }

            Pan3 = Draw.DrawTop(vs1, lbs1, Color.Navy);
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);


            App.Rtl(Pan);


            Panel Pan4 = AddOptions(Pan, md);


            y = 10;

            // The accounts row counts enterprise rows of type 15 in App.DataName.
            AddRow(Pan4, "accounts", DataAccess.ExecVal("select count(*) from enterprise where type=15", App.DataName), y);
            y += 30;

            // Shows the highest ref in daily, not a row count, so gaps in ref numbering are
            // counted too.
            AddRow(Pan4, "dailyrecords", DataAccess.ExecVal("select max(ref) from daily", App.TransName), y);
            y += 30;

            y += 30;

            y += 30;

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 25 dashboard. It shows per-month tender sums, a chart, one top list grouped by
        /// tenderdd description and one grouped by tender pdesc, and counts by tender status.
        /// </summary>
        static void PrepTenders(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 260);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // GetMonthlyTend returns each month's own sum, so this chart shows monthly amounts
            // rather than a running total.
            List<string> vals = GetMonthlyTend();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("offers");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("value");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            int count = 0;
            vs = new List<float>();
            List<string> lbs = new List<string>();
            // Rows are grouped by descx with sum(total), largest first. The group text is itself
            // the label, so no name lookup is needed as in the ledger lists.
            List<List<string>> exc = DataAccess.ExecQuary("select descx,sum(total) from tenderdd group by descx order by sum(total) desc", App.TransName);

            for (int i = 1; i < exc.Count; i++)
            {
                lbs.Add(exc[i][0]);
                if (exc[i][1] != "")
                    vs.Add(float.Parse(exc[i][1]));
                else
                    vs.Add(0);
                count++;
                if (count > 10)
                    break;
            }

            Panel Pan3 = Draw.DrawTop(vs, lbs, Color.Navy);
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(450, 140);

            count = 0;
            vs = new List<float>();
            lbs = new List<string>();
            // The second list groups tender rows by pdesc over sum(amount) and is also capped at
            // 11 entries.
            exc = DataAccess.ExecQuary("select pdesc,sum(amount) from tender group by pdesc order by sum(amount) desc", App.TransName);

            for (int i = 1; i < exc.Count; i++)
            {
                lbs.Add(exc[i][0]);
                if (exc[i][1] != "")
                    vs.Add(float.Parse(exc[i][1]));
                else
                    vs.Add(0);
                count++;
                if (count > 10)
                    break;
            }

            Pan3 = Draw.DrawTop(vs, lbs, Color.Navy);
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            AddRow(Pan4, "clients", DataAccess.ExecVal("select count(*) from enterprise where type=5", App.DataName), y);
            y += 30;
            // Status values 0 to 3 each get a row. Tenders with any other status are not counted
            // in these four rows.
            AddRow(Pan4, "registered", DataAccess.ExecVal("select count(*) from tender where status=0", App.TransName), y);
            y += 30;
            AddRow(Pan4, "delivered", DataAccess.ExecVal("select count(*) from tender where status=1", App.TransName), y);
            y += 30;
            AddRow(Pan4, "accepted", DataAccess.ExecVal("select count(*) from tender where status=2", App.TransName), y);
            y += 30;
            AddRow(Pan4, "canceled", DataAccess.ExecVal("select count(*) from tender where status=3", App.TransName), y);


            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Used for users without dashboard rights and for ids with no case. It adds only the
        /// option area, with an empty side panel that still goes through App.Rtl and
        /// App.LoadConfig.
        /// </summary>
        static void PrepAny(Panel Pan, Mod md)
        {
            Panel Pan4 = AddOptions(Pan, md);


            int y = 10;

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 17 dashboard. It lists today's lectures per teacher in a scrolling area, then
        /// five school counts.
        /// </summary>
        static void PrepClassMgr(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(800, 280);
            Pan1.Location = new Point(5, 5);
            // The area is 800×280 at (5, 5) with AutoScroll, so a long teacher list scrolls
            // instead of running into the option area at y = 290.
            Pan1.AutoScroll = true;
            Pan1.BackColor = Color.White;
            Pan.Controls.Add(Pan1);

            // The weekday comes from DayOfWeek.ToString, which is always the English name, and
            // GetWeekDay converts it to the stored form.
            List<List<string>> vals = DataAccess.ExecQuary("select teacher,count(*) from lects where wday=" + App.GetWeekDay(DateTime.Now.DayOfWeek.ToString()) + " group by teacher", App.TransName);
            int x = 5;
            int y = 5;
            // Lists each teacher with their lecture count for today's weekday. The weekday name is
            // converted by App.GetWeekDay to match the lects.wday values.
            for (int i = 1; i < vals.Count; i++)
            {
                // GetLabel takes width, top and left, in that order. The name cell is 200 px wide
                // at x, and the count cell is 50 px wide at x + 201.
                Label lab = GetLabel(200, y, x, Color.WhiteSmoke, Color.Navy);
                // The teacher reference from the grouped result goes straight into this lookup.
                // Names come from App.SchoolName, while lectures are read from App.TransName.
                lab.Text = DataAccess.ExecVal("select description from teachers where reference=" + vals[i][0], App.SchoolName);
                lab.TextAlign = ContentAlignment.MiddleCenter;
                Pan1.Controls.Add(lab);
                lab = GetLabel(50, y, x + 201, Color.WhiteSmoke, Color.Navy);
                lab.Text = vals[i][1];
                lab.TextAlign = ContentAlignment.MiddleCenter;
                // Teacher cells are 260 px apart. Starting at 5 they go 5, 265, 525, and the next
                // step, 785, is past 530, so each row holds three teachers before wrapping down 30
                // px.
                x += 260;
                if (x > 530)
                {
                    x = 5;
                    y += 30;
                }
                // The count label was positioned before x moved, so adding it after the step does
                // not shift it.
                Pan1.Controls.Add(lab);
            }

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            // The grades row counts semisters rows. The terms row is read from App.TransName,
            // unlike the other four, which use App.SchoolName.
            AddRow(Pan4, "subjects", DataAccess.ExecVal("select count(*) from subjects", App.SchoolName), y);
            y += 30;
            AddRow(Pan4, "teachers", DataAccess.ExecVal("select count(*) from teachers", App.SchoolName), y);
            y += 30;
            AddRow(Pan4, "certificates", DataAccess.ExecVal("select count(*) from certificates", App.SchoolName), y);
            y += 30;
            AddRow(Pan4, "grades", DataAccess.ExecVal("select count(*) from semisters", App.SchoolName), y);
            y += 30;
            AddRow(Pan4, "terms", DataAccess.ExecVal("select count(*) from terms", App.TransName), y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 18 dashboard. For each semister it shows the top three students by total degree
        /// with their percentage. The side panel then lists student counts per certificate,
        /// semister and room.
        /// </summary>
        static void PrepStudent(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(800, 280);
            Pan1.Location = new Point(5, 5);
            Pan1.AutoScroll = true;
            Pan1.BackColor = Color.White;
            Pan.Controls.Add(Pan1);

            // Semisters arrive ordered by certificate, then by reference descending, and each one
            // gets a 30 px row.
            List<List<string>> vals = DataAccess.ExecQuary("select description,certificate,reference from semisters order by certificate,reference desc", App.SchoolName);
            int y = 5;
            for (int i = 1; i < vals.Count; i++)
            {
                // The semister name sits at x = 0. Student cells follow from x = 130 every 155 px,
                // at 130, 285 and 440.
                Label lab = GetLabel(120, y, 0, Color.White, Color.Navy);
                lab.Text = vals[i][0];
                Pan1.Controls.Add(lab);
                int x = 130;

                // Degrees are grouped per student within this certificate and semister, with
                // totals descending, so j = 1 is the top scorer.
                List<List<string>> vals1 = DataAccess.ExecQuary("select student,sum(degree),sum(maxd) from degrees where certificate=" + vals[i][1] + " and semister=" + vals[i][2] + " group by student order by sum(degree) desc", App.TransName);
                for (int j = 1; j < vals1.Count; j++)
                {
                    double avg = 0;
                    // The average is only computed when both sums are present; otherwise it shows
                    // 0. For example, 450 of 500 gives 90.
                    if (vals1[j][1] != "" && vals1[j][2] != "")
                        avg = double.Parse(vals1[j][1]) * 100 / double.Parse(vals1[j][2]);

                    // Only the top three students per semister are shown. Rows are ordered by
                    // total degree descending, so j = 1 to 3 are the highest totals.
                    if (j > 3)
                        break;
                    lab = GetLabel(150, y, x, Color.WhiteSmoke, Color.Navy);
                    // The student's name is looked up in App.SchoolName, and the percentage is
                    // appended after a space using App.Format.
                    lab.Text = DataAccess.ExecVal("select description from student where reference=" + vals1[j][0], App.SchoolName);
                    lab.Text = lab.Text + " " + avg.ToString(App.Format);
                    lab.TextAlign = ContentAlignment.MiddleCenter;
                    Pan1.Controls.Add(lab);
                    x = x + 155;
                }
                y += 30;
            }

            // Only the student area goes through App.Rtl here, because the option area is added
            // afterwards.
            App.Rtl(Pan1);

            Panel Pan4 = AddOptions(Pan, md);
            // The side panel scrolls because its row count follows the number of assign groups,
            // which can exceed the nine rows that fit.
            Pan4.AutoScroll = true;

            y = 10;
            // One row per (certificate, semister, room) showing how many students are assigned.
            // The cert value is looked up but only the semister name and room appear in the row.
            vals = DataAccess.ExecQuary("select certificate,semister,room,count(*) from assign group by certificate,semister,room", App.TransName);
            for (int i = 1; i < vals.Count; i++)
            {
                string cert = DataAccess.ExecVal("select description from certificates where reference=" + vals[i][0], App.SchoolName);
                // The semister name is looked up by certificate and reference together, the same
                // pair used to identify semisters throughout this class.
                string sem = DataAccess.ExecVal("select description from semisters where certificate=" + vals[i][0] + " and reference=" + vals[i][1], App.SchoolName);

                // The caption is "semister:room", and the value is the student count for that
                // group.
                AddRow(Pan4, sem + ":" + vals[i][2], vals[i][3], y);
                y += 30;
            }

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 19 dashboard. It may first write missing maxd values into degrees. It then shows
        /// each exam sitting's percentage per semister, and a side list of percentages per subject.
        /// </summary>
        static void PrepExams(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(800, 280);
            Pan1.Location = new Point(5, 5);
            Pan1.AutoScroll = true;
            Pan1.BackColor = Color.White;
            Pan.Controls.Add(Pan1);

            // ExecVal returns a single value, so only one row of degrees is checked. If that row
            // already has a maxd, the backfill is skipped for all rows.
            string maxc = DataAccess.ExecVal("select maxd from degrees", App.TransName);
            if (maxc == "" || maxc == "0")
            {
                // Each distinct exam, serial and subject triple is the key used to copy maxd from
                // termexams.
                List<List<string>> vals0 = DataAccess.ExecQuary("select distinct exam,serial,subject from degrees", App.TransName);
                // Backfill step. When the first degrees row has no maxd, each distinct (exam,
                // serial, subject) copies its maxd from termexams. This must run before the
                // percentage queries below, or sum(maxd) would be empty and every average would
                // stay 0.
                for (int i = 1; i < vals0.Count; i++)
                {
                    // Only triples that have a maxd in termexams are updated. The others keep an
                    // empty maxd and later show 0 %.
                    string maxs = DataAccess.ExecVal("select maxd from termexams where exam=" + vals0[i][0] + " and serial=" + vals0[i][1] + " and subject=" + vals0[i][2], App.TransName);
                    if (maxs != "")
                        DataAccess.Exec("update degrees set maxd=" + maxs + " where exam=" + vals0[i][0] + " and serial=" + vals0[i][1] + " and subject=" + vals0[i][2], App.TransName);
                }
            }

            List<List<string>> vals = DataAccess.ExecQuary("select description,certificate,reference from semisters order by certificate,reference desc", App.SchoolName);
            int y = 5;
            for (int i = 1; i < vals.Count; i++)
            {
                Label lab = GetLabel(120, y, 0, Color.White, Color.Navy);
                lab.Text = vals[i][0];
                Pan1.Controls.Add(lab);
                int x = 130;

                // Rows are grouped per exam and serial within the semister and ordered by exam,
                // giving one cell per sitting placed 155 px apart.
                List<List<string>> vals1 = DataAccess.ExecQuary("select exam,serial,sum(degree),sum(maxd) from degrees where certificate=" + vals[i][1] + " and semister=" + vals[i][2] + " group by exam,serial order by exam", App.TransName);
                for (int j = 1; j < vals1.Count; j++)
                {
                    lab = GetLabel(150, y, x, Color.WhiteSmoke, Color.Navy);
                    lab.Text = DataAccess.ExecVal("select description from exams where reference=" + vals1[j][0], App.SchoolName);
                    // The cell reads "exam description_comment" from exams and examt, and the
                    // percentage in brackets is appended below.
                    lab.Text = lab.Text + "_" + DataAccess.ExecVal("select comment from examt where exam=" + vals1[j][0] + " and serial=" + vals1[j][1], App.SchoolName);
                    double avg = 0;
                    try
                    {
                        // Percent = total degree × 100 / total maximum; for example, 360 of 400
                        // gives 90. An empty or unparseable value lands in the empty catch and the
                        // average shows 0.
                        avg = double.Parse(vals1[j][2]) * 100 / double.Parse(vals1[j][3]);
                    }
                    catch (Exception ex2)
                    { }
                    lab.Text = lab.Text + "(" + avg.ToString(App.Format) + " % )";
                    lab.TextAlign = ContentAlignment.MiddleCenter;
                    Pan1.Controls.Add(lab);
                    x = x + 155;
                }
                y += 30;
            }

            App.Rtl(Pan1);

            Panel Pan4 = AddOptions(Pan, md);
            Pan4.AutoScroll = true;

            y = 10;

            // Each subject's percentage pools every degrees row for that subject across all
            // certificates and semisters.
            vals = DataAccess.ExecQuary("select subject,sum(degree),sum(maxd) from degrees group by subject", App.TransName);
            for (int i = 1; i < vals.Count; i++)
            {
                double avg = 0;
                try
                {
                    // The same percent formula as above. A sum that is empty fails to parse, lands
                    // in the catch and leaves 0 %.
                    avg = double.Parse(vals[i][1]) * 100 / double.Parse(vals[i][2]);
                }
                catch (Exception ex2)
                { }
                // The caption is the subject description from App.SchoolName, and the value is the
                // percentage with a " %" suffix.
                AddRow(Pan4, DataAccess.ExecVal("select description from subjects where reference=" + vals[i][0], App.SchoolName), avg.ToString(App.Format) + " %", y);
                y += 30;
            }

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 21 dashboard. It shows a fees table per semister (students, total charged, paid
        /// and due), then bus subscription figures in the side panel.
        /// </summary>
        static void PrepFees(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(800, 280);
            Pan1.Location = new Point(5, 5);
            Pan1.AutoScroll = true;
            Pan1.BackColor = Color.White;
            Pan.Controls.Add(Pan1);

            // Header cells sit at x = 0, 130, 260, 390 and 520, each 120 px wide. Data rows repeat
            // these columns from y = 35 in 30 px steps.
            Label lab = GetLabel(120, 5, 0, Color.Transparent, Color.Maroon);
            lab.Text = Dictionary.GetProgLabel("grade");
            Pan1.Controls.Add(lab);
            lab = GetLabel(120, 5, 130, Color.Transparent, Color.Maroon);
            lab.Text = Dictionary.GetProgLabel("students");
            lab.TextAlign = ContentAlignment.MiddleCenter;

            Pan1.Controls.Add(lab);
            lab = GetLabel(120, 5, 260, Color.Transparent, Color.Maroon);
            lab.Text = Dictionary.GetProgLabel("total");
            lab.TextAlign = ContentAlignment.MiddleCenter;
            Pan1.Controls.Add(lab);
            lab = GetLabel(120, 5, 390, Color.Transparent, Color.Maroon);
            lab.Text = Dictionary.GetProgLabel("paid");
            lab.TextAlign = ContentAlignment.MiddleCenter;
            Pan1.Controls.Add(lab);
            lab = GetLabel(120, 5, 520, Color.Transparent, Color.Maroon);
            lab.Text = Dictionary.GetProgLabel("due");
            lab.TextAlign = ContentAlignment.MiddleCenter;
            Pan1.Controls.Add(lab);

            List<List<string>> vals = DataAccess.ExecQuary("select description,certificate,reference from semisters order by certificate,reference desc", App.SchoolName);
            // x is the left edge of the students column. The later columns use their fixed left
            // values directly.
            int x = 130;
            int y = 35;
            for (int i = 1; i < vals.Count; i++)
            {
                lab = GetLabel(120, y, 0, Color.White, Color.Navy);
                lab.Text = vals[i][0];
                Pan1.Controls.Add(lab);

                lab = GetLabel(120, y, x, Color.WhiteSmoke, Color.Navy);
                lab.Text = DataAccess.ExecVal("select count(*) from assign where certificate=" + vals[i][1] + " and semister=" + vals[i][2], App.TransName);
                lab.TextAlign = ContentAlignment.MiddleCenter;
                Pan1.Controls.Add(lab);


                double tot = 0;
                double paid = 0;
                // Per semister, each student's charge is the class fees for their certificate,
                // semister and class, plus subjadd and bfees amounts for that student. Paid is the
                // sum of their feespay rows. Due = total − paid; for example, 1200 + 100 + 300
                // charged with 1000 paid gives 600 due.
                List<List<string>> vlas1 = DataAccess.ExecQuary("select reference,description,certificate,semister,class from student where certificate=" + vals[i][1] + " and semister=" + vals[i][2], App.SchoolName);

                for (int j = 1; j < vlas1.Count; j++)
                {
                    // Each student costs four queries: the class fees for the student's own
                    // certificate, semister and class, then subjadd, bfees and feespay by student
                    // reference.
                    string tota = DataAccess.ExecVal("select sum(amount) from fees where certificate=" + vlas1[j][2] + " and semister=" + vlas1[j][3] + " and class=" + vlas1[j][4], App.TransName);
                    string bass = DataAccess.ExecVal("select sum(amount) from subjadd where student=" + vlas1[j][0], App.TransName);
                    string baxs = DataAccess.ExecVal("select sum(amount) from bfees where student=" + vlas1[j][0], App.TransName);
                    string paids = DataAccess.ExecVal("select sum(amount) from feespay where student=" + vlas1[j][0], App.TransName);
                    // Empty sums become "0" before parsing, so a student with no fees or payments
                    // contributes 0 instead of causing a failure.
                    if (tota == "")
                        tota = "0";
                    if (bass == "")
                        bass = "0";
                    if (baxs == "")
                        baxs = "0";
                    if (paids == "")
                        paids = "0";
                    // An unparseable amount drops that student's whole contribution, both charge
                    // and payment, rather than half of it.
                    try
                    {
                        tot += double.Parse(tota) + double.Parse(bass) + double.Parse(baxs);
                        paid += double.Parse(paids);
                    }
                    catch (Exception ex1)
                    { }
                }

                lab = GetLabel(120, y, 260, Color.WhiteSmoke, Color.Navy);
                // The totals use the default double ToString, not App.Format, so they print with
                // as many decimals as the value has.
                lab.Text = tot.ToString();
                lab.TextAlign = ContentAlignment.MiddleCenter;
                Pan1.Controls.Add(lab);

                lab = GetLabel(120, y, 390, Color.WhiteSmoke, Color.Navy);
                lab.Text = paid.ToString();
                lab.TextAlign = ContentAlignment.MiddleCenter;
                Pan1.Controls.Add(lab);

                lab = GetLabel(120, y, 520, Color.WhiteSmoke, Color.Navy);
                lab.Text = (tot - paid).ToString();
                lab.TextAlign = ContentAlignment.MiddleCenter;
                Pan1.Controls.Add(lab);


                y += 30;
            }


            App.Rtl(Pan1);

            Panel Pan4 = AddOptions(Pan, md);


            y = 10;
            AddRow(Pan4, "buses", DataAccess.ExecVal("select count(*) from enterprise where type=3", App.DataName), y);
            y += 30;
            // Bus figures read bfees for subscriptions and feespay rows with typed = 1 for
            // payments.
            AddRow(Pan4, "bussubscribtion", DataAccess.ExecVal("select count(*) from bfees", App.TransName), y);
            y += 30;
            string bfeea = DataAccess.ExecVal("select sum(amount) from bfees", App.TransName);
            AddRow(Pan4, "value", bfeea, y);
            y += 30;
            string bpaid = DataAccess.ExecVal("select sum(amount) from feespay where typed=1", App.TransName);
            AddRow(Pan4, "paid", bpaid, y);
            y += 30;
            // With no bus payments the due is the subscription total as returned. Otherwise bfeea
            // is parsed, which throws if there are payments but no subscriptions.
            string bdue = "";
            if (bpaid == "")
                bdue = bfeea;
            else
                bdue = (double.Parse(bfeea) - double.Parse(bpaid)).ToString();
            AddRow(Pan4, "due", bdue, y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 13 dashboard. It shows running monthly totals of debits and mexec amounts, a
        /// chart of both, two DrawTopItem lists and four counts.
        /// </summary>
        static void PrepMent(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // GetMonyhlyMent returns each month as [debits, mexec], matching the cdebits and
            // maintexec headers.
            List<List<string>> vals = GetMonyhlyMent();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("maintenance");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("cdebits");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("maintexec");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x1 = 0;
                float x2 = 0;
                if (vals[i][0] != "")
                    x1 = float.Parse(vals[i][0]);
                if (vals[i][1] != "")
                    x2 = float.Parse(vals[i][1]);
                itms.Add(x1);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("11");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("13");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);
            y = 10;

            AddRow(Pan4, "mcontract", DataAccess.ExecVal("select count(*) from mcontract", App.DataName), y);
            y += 30;
            AddRow(Pan4, "callsentry", DataAccess.ExecVal("select count(*) from calls", App.TransName), y);
            y += 30;
            // The pending row counts calls with person = 0.
            AddRow(Pan4, "pend", DataAccess.ExecVal("select count(*) from calls where person=0", App.TransName), y);
            y += 30;
            AddRow(Pan4, "maintexec", DataAccess.ExecVal("select count(*) from mexec", App.TransName), y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 08 dashboard. It has the same layout and headers as PrepMent, but its figures are
        /// running totals from pdebit and pcredit.
        /// </summary>
        static void PrepProjects(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            List<List<string>> vals = GetMonyhlyDebCrd();

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("maintenance");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("cdebits");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(70 - 1, 20 - 1);
            lb1.Location = new Point(170, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("maintexec");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i][0];
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Maroon;
                lb1.Size = new Size(70 - 1, 20 - 1);
                lb1.Location = new Point(170, y);
                lb1.Text = vals[i][1];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> itms = new List<float>();
            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x1 = 0;
                float x2 = 0;
                if (vals[i][0] != "")
                    x1 = float.Parse(vals[i][0]);
                if (vals[i][1] != "")
                    x2 = float.Parse(vals[i][1]);
                itms.Add(x1);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawTwoList(itms, vs, Pens.Gainsboro);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("11");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTopItem("13");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);
            y = 10;

            // projectd is counted in App.DataName. Work orders, debits and credits are counted in
            // App.TransName.
            AddRow(Pan4, "projects", DataAccess.ExecVal("select count(*) from projectd", App.DataName), y);
            y += 30;
            AddRow(Pan4, "workord", DataAccess.ExecVal("select count(*) from workord", App.TransName), y);
            y += 30;
            AddRow(Pan4, "debits", DataAccess.ExecVal("select count(*) from pdebit", App.TransName), y);
            y += 30;
            AddRow(Pan4, "credits", DataAccess.ExecVal("select count(*) from pcredit", App.TransName), y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 09 dashboard. It shows running container counts by month, a chart of them, two
        /// lists and five counts.
        /// </summary>
        static void PrepExport(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            // The container table has no opening row, so months are labelled i + 1.
            List<string> vals = new List<string>();
            string vx = "";
            double tot = 0;
            // Container counts accumulate month by month, so each row shows the total from January
            // up to that month.
            for (int i = 1; i < 13; i++)
            {
                // month(edate) ignores the year, so containers from every year fall into the same
                // month.
                vx = DataAccess.ExecVal("select count(*) from cont where month(edate)=" + i.ToString(), App.TransName);
                if (vx != "" && vx != "")
                    tot += double.Parse(vx);
                // The running total is stored already formatted with App.Format and is parsed back
                // for the chart below.
                vals.Add(tot.ToString(App.Format));
            }

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("containers");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("number");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("3");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTop("5");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            AddRow(Pan4, "containers", DataAccess.ExecVal("select count(*) from cont", App.TransName), y);
            y += 30;
            AddRow(Pan4, "packdata", DataAccess.ExecVal("select count(*) from packd", App.DataName), y);
            y += 30;
            AddRow(Pan4, "clients", DataAccess.ExecVal("select count(*) from enterprise where type=5", App.DataName), y);
            y += 30;
            AddRow(Pan4, "items", DataAccess.ExecVal("select count(*) from enterprise where type=2", App.DataName), y);
            y += 30;
            AddRow(Pan4, "sorders", DataAccess.ExecVal("select count(*) from sorder", App.TransName), y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }
        /// <summary>
        /// Module 16 dashboard. It shows running visit fees by month, a chart of them, two lists
        /// and five counts.
        /// </summary>
        static void PrepClinic(Panel Pan, Mod md)
        {
            Panel Pan1 = new Panel();
            Pan1.Size = new Size(240, 280);
            Pan1.Location = new Point(10, 10);
            Pan1.BackColor = Color.White;

            List<string> vals = new List<string>();
            string vx = "";
            double tot = 0;
            for (int i = 1; i < 13; i++)
            {
                // Visit fees are filtered by year(edate) compared to App.TransName, so this relies
                // on TransName being a plain year value.
                vx = DataAccess.ExecVal("select sum(fees) from visits where year(edate)=" + App.TransName + " and month(edate)=" + i.ToString(), App.TransName);
                if (vx != "" && vx != "")
                    tot += double.Parse(vx);
                vals.Add(tot.ToString(App.Format));
            }

            #region Labels
            int y = 20;
            Label lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(100 - 1, 20 - 1);
            lb1.Location = new Point(0, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            // The column headers reuse the containers and number labels from the export dashboard.
            lb1.Text = Dictionary.GetProgLabel("containers");
            Pan1.Controls.Add(lb1);

            lb1 = new Label();
            lb1.BackColor = Color.WhiteSmoke;
            lb1.Size = new Size(120 - 1, 20 - 1);
            lb1.Location = new Point(100, 0);
            lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            lb1.Text = Dictionary.GetProgLabel("number");
            Pan1.Controls.Add(lb1);

            for (int i = 0; i < vals.Count; i++)
            {
                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.Size = new Size(100 - 1, 20 - 1);
                lb1.Location = new Point(0, y);
                lb1.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
                lb1.Text = Dictionary.GetMonthName(i + 1);
                Pan1.Controls.Add(lb1);

                lb1 = new Label();
                lb1.BackColor = Color.WhiteSmoke;
                lb1.ForeColor = Color.Navy;
                lb1.Size = new Size(120 - 1, 20 - 1);
                lb1.Location = new Point(100, y);
                lb1.Text = vals[i];
                Pan1.Controls.Add(lb1);

                y = y + 20;
            }
            Pan.Controls.Add(Pan1);

            #endregion
            #region Pics

            List<float> vs = new List<float>();
            for (int i = 0; i < vals.Count; i++)
            {
                float x2 = 0;
                if (vals[i] != "")
                    x2 = float.Parse(vals[i]);
                vs.Add(x2);
            }

            Panel Pan2 = new Panel();
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Size = new Size(550, 120);
            Pan2.Location = new Point(245, 10);
            Pan2.BackgroundImage = Draw.DrawVals(vs);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(245, 140);

            Panel Pan3 = Draw.DrawTopItem("3");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            Pan2 = new Panel();
            Pan2.Size = new Size(295, 132);
            Pan2.BackColor = Color.WhiteSmoke;
            Pan2.Location = new Point(530, 140);

            Pan3 = Draw.DrawTop("5");
            Pan3.BackColor = Color.White;
            Pan3.Location = new Point(1, 1);
            Pan2.Controls.Add(Pan3);
            Pan.Controls.Add(Pan2);

            App.Rtl(Pan);

            #endregion

            Panel Pan4 = AddOptions(Pan, md);

            y = 10;
            // These counts read App.AlDataName, whereas the monthly fees above read App.TransName.
            AddRow(Pan4, "clinics", DataAccess.ExecVal("select count(*) from clinics", App.AlDataName), y);
            y += 30;
            AddRow(Pan4, "patients", DataAccess.ExecVal("select count(*) from patient", App.AlDataName), y);
            y += 30;
            AddRow(Pan4, "authorites", DataAccess.ExecVal("select count(*) from authority", App.AlDataName), y);
            y += 30;
            // Filtered by the same year comparison as the monthly fees above.
            AddRow(Pan4, "visits", DataAccess.ExecVal("select count(*) from visits where year(edate)=" + App.TransName, App.AlDataName), y);
            y += 30;
            AddRow(Pan4, "drugs", DataAccess.ExecVal("select count(*) from drugs", App.AlDataName), y);

            App.Rtl(Pan4);
            App.LoadConfig(Pan4);
        }

        /// <summary>
        /// Module 33 shows option buttons only, plus a company selector when comps.txt exists in
        /// the working directory.
        /// </summary>
        static void PrepTax(Panel Pan, Mod md)
        {
            // The tax screen has only option buttons plus, when comps.txt exists, the company
            // selector drawn at y = 255 across the panel width.
            Panel Pan4 = AddOptions(Pan, md);

            int y = 10;
            
            App.Rtl(Pan4);
            App.LoadConfig(Pan4);

            // Company choices come from comps.txt, one "serial-description" per line. Each line
            // must contain "-", or val[1] throws. The serial fills the first two Item fields.
            if (File.Exists("comps.txt"))
            {
                string[] cmps = File.ReadAllLines("comps.txt");
                Panel pan = new Panel();
                pan.BackColor = Color.SteelBlue;
                // The strip is Pan.Width − 20 wide, so its width depends on which GetModulePanel
                // variant sized Pan: 770 px for the centred one and 790 px for the fixed one.
                pan.Size = new Size(Pan.Width - 20, 30);
                pan.Location = new Point(10, 255);
                Pan.Controls.Add(pan);
                Label lb1 = new Label();
                lb1.Text = Dictionary.GetProgLabel("company");
                lb1.AutoSize = false;
                lb1.Size = new Size(100, 16);
                lb1.Location = new Point(20, 5);
                lb1.ForeColor = Color.White;
                pan.Controls.Add(lb1);
                ComboBox cmb1 = new ComboBox();
                cmb1.Size = new Size(200, 20);
                cmb1.Location = new Point(150, 5);
                cmb1.FlatStyle = FlatStyle.Flat;
                for (int i = 0; i < cmps.Length; i++)
                {
                    String[] val = cmps[i].Split(char.Parse("-"));
                    // Split on "-" keeps only the first two pieces, so a description that itself
                    // contains "-" is cut at that point.
                    cmb1.Items.Add(new Item(val[0], val[0], val[1]));
                }
                cmb1.SelectedIndexChanged += new EventHandler(compchoose);
                pan.Controls.Add(cmb1);
                // The strip goes through App.Rtl on its own because it is added after the side
                // panel has already been processed.
                App.Rtl(pan);
                // The combo box is set to the current company after its handler is attached, so
                // compchoose can run during setup.
                DataBase.SetComboSelection(cmb1, App.CurComp);
            }

        }

        /// <summary>
        /// The company is reset to "0" first, so clearing the selection leaves no previous company
        /// active.
        /// </summary>
        static void compchoose(Object sender, EventArgs e)
        {
            App.CurComp = "0";
            ComboBox cmb1 = (ComboBox)sender;
            if (cmb1.SelectedItem != null)
            {
                // The cast holds because PrepTax, where this handler is attached, adds only Item
                // objects to the combo box.
                Item company = (Item)cmb1.SelectedItem;
                App.CurComp = company.Serial;
                App.CurCompName = company.Descx;
            }
        }

        /// <summary>
        /// One row: a 120 px caption, a 60 px centred value and a 1 px rule 20 px below, all
        /// starting at x = 10.
        /// </summary>
        static void AddRow(Panel pan, string desc, string val, int y)
        {
            // desc is placed as given, with no dictionary lookup. Callers pass either label keys
            // or ready-made text such as a subject name or "semister:room".
            Label lab1 = new Label();
            lab1.Size = new Size(120, 20);
            lab1.Location = new Point(10, y);
            lab1.Text = desc;
            lab1.ForeColor = Color.SkyBlue;
            pan.Controls.Add(lab1);
            lab1 = new Label();
            lab1.Size = new Size(60, 20);
            lab1.Location = new Point(130, y);

            lab1.ForeColor = Color.SkyBlue;
            lab1.Text = val;
            lab1.TextAlign = ContentAlignment.MiddleCenter;
            pan.Controls.Add(lab1);
            lab1 = new Label();
            // 180 px equals the caption plus the value (120 + 60), so the rule underlines the
            // whole row.
            lab1.Size = new Size(180, 1);
            lab1.Location = new Point(10, y + 20);
            lab1.BackColor = Color.LightSteelBlue;
            pan.Controls.Add(lab1);
        }

        /// <summary>
        /// Sized variant: value column at w1 + 10 and a rule of w1 + w2 + 10 px. For example, 140
        /// and 80 give a value at 150 and a 230 px rule.
        /// </summary>
        static void AddRow(Panel pan, string desc, string val, int y, int w1, int w2, Color clr)
        {
            Label lab1 = new Label();
            lab1.Size = new Size(w1, 20);
            lab1.Location = new Point(10, y);
            lab1.Text = desc;
            lab1.ForeColor = clr;
            pan.Controls.Add(lab1);
            lab1 = new Label();
            lab1.Size = new Size(w2, 20);
            lab1.Location = new Point(w1 + 10, y);

            lab1.ForeColor = clr;
            lab1.Text = val;
            lab1.TextAlign = ContentAlignment.MiddleCenter;
            pan.Controls.Add(lab1);
            lab1 = new Label();
            lab1.Size = new Size(w1 + w2 + 10, 1);
            // This rule sits at y + 21, one pixel lower than in the fixed-size AddRow.
            lab1.Location = new Point(10, y + 21);
            lab1.BackColor = Color.LightSteelBlue;
            pan.Controls.Add(lab1);

        }
        #endregion

        /// <summary>
        /// Two parallel running totals per month: sums of debits and sums of mexec amounts. Each is
        /// formatted with App.Format and paired as [debits, mexec].
        /// </summary>
        static List<List<string>> GetMonyhlyMent()
        {
            // Two running sums build up across the loop, so each month's entry includes all
            // earlier months.
            List<List<string>> res = new List<List<string>>();

            List<double> ments = new List<double>();
            List<double> execs = new List<double>();
            double xx1 = 0;
            double yy1 = 0;

            for (int i = 1; i < 13; i++)
            {
                // Each month runs two queries against App.TransName, 24 in total. An empty sum
                // adds nothing to the total.
                string vx = DataAccess.ExecVal("select sum(amount) from debits where month(date)=" + i.ToString(), App.TransName);
                if (vx != "")
                    xx1 = xx1 + double.Parse(vx);
                vx = DataAccess.ExecVal("select sum(amount) from mexec where month(date)=" + i.ToString(), App.TransName);
                if (vx != "")
                    yy1 = yy1 + double.Parse(vx);
                ments.Add(xx1);
                execs.Add(yy1);
            }

            for (int i = 0; i < ments.Count; i++)
            {
                List<string> lll = new List<string>();
                // Both columns are formatted with App.Format before they are returned, and the
                // callers parse them back to floats for the chart.
                lll.Add(ments[i].ToString(App.Format));
                lll.Add(execs[i].ToString(App.Format));
                res.Add(lll);
            }
            return res;
        }

        /// <summary>
        /// Same shape as GetMonyhlyMent, but it reads pdebit and pcredit running totals.
        /// </summary>
        static List<List<string>> GetMonyhlyDebCrd()
        {
            List<List<string>> res = new List<List<string>>();

            List<double> ments = new List<double>();
            List<double> execs = new List<double>();
            double xx1 = 0;
            double yy1 = 0;

            for (int i = 1; i < 13; i++)
            {
                // pdebit fills column 0 and pcredit fills column 1, both as running totals.
                string vx = DataAccess.ExecVal("select sum(amount) from pdebit where month(date)=" + i.ToString(), App.TransName);
                if (vx != "")
                    xx1 = xx1 + double.Parse(vx);
                vx = DataAccess.ExecVal("select sum(amount) from pcredit where month(date)=" + i.ToString(), App.TransName);
                if (vx != "")
                    yy1 = yy1 + double.Parse(vx);
                ments.Add(xx1);
                execs.Add(yy1);
            }

            for (int i = 0; i < ments.Count; i++)
            {
                List<string> lll = new List<string>();
                lll.Add(ments[i].ToString(App.Format));
                lll.Add(execs[i].ToString(App.Format));
                res.Add(lll);
            }
            return res;
        }

        /// <summary>
        /// Returns 13 rows of [quantity, value]. Row 0 is the opening balance, and rows 1 to 12 are
        /// running totals after each month. Purchases (qty+bonus, total) are added and sales
        /// (qty+bonus, cost) are subtracted. For example, an opening of 100, January purchases of
        /// 40 and January sales of 25 give row 1 = 115. Because month(date) ignores the year, rows
        /// from every year fall into the same month.
        /// </summary>
        static List<List<string>> GetMonthlyStock()
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            double vv = 0;
            List<double> itms = new List<double>();
            List<double> vals = new List<double>();
            // The opening stock and its value come from bal rows of type 2: the sum of start and
            // the sum of start × sprice. If only the header row comes back, no opening entry is
            // added and the result has 12 entries, which PrepInventory still labels from
            // startbalance.
            List<List<string>> exc = DataAccess.ExecQuary("select sum(start),sum(start*sprice) from bal where typed=2", App.TransName);
            if (exc.Count > 1)
            {
                // Both operands of each && compare against the same empty string, so only an empty
                // result is skipped. A non-numeric value throws from double.Parse.
                if (exc[1][0] != "" && exc[1][0] != "")
                    itm = double.Parse(exc[1][0]);
                if (exc[1][1] != "" && exc[1][1] != "")
                    vv = double.Parse(exc[1][1]);
                itms.Add(itm);
                vals.Add(vv);
            }

            for (int i = 1; i < 13; i++)
            {

                // Purchases add qty + bonus to the quantity and total to the value.
                exc = DataAccess.ExecQuary("select sum(qty+bonus),sum(total) from pinvd where month(date)=" + i.ToString(), App.TransName);
                if (exc.Count > 1)
                {
                    if (exc[1][0] != "" && exc[1][0] != "")
                        itm += double.Parse(exc[1][0]);
                    if (exc[1][1] != "" && exc[1][1] != "")
                        vv += double.Parse(exc[1][1]);
                }
                // Sales subtract qty + bonus and cost, so the value drops by cost rather than by
                // sale price.
                exc = DataAccess.ExecQuary("select sum(qty+bonus),sum(cost) from sinvd where month(date)=" + i.ToString(), App.TransName);
                if (exc.Count > 1)
                {
                    if (exc[1][0] != "" && exc[1][0] != "")
                        itm -= double.Parse(exc[1][0]);
                    if (exc[1][1] != "" && exc[1][1] != "")
                        vv -= double.Parse(exc[1][1]);
                }

                itms.Add(itm);
                vals.Add(vv);
            }

            // Both running lists have the same length, one entry per step, and are paired by index
            // in each returned row.
            for (int i = 0; i < itms.Count; i++)
            {
                List<string> lll = new List<string>();
                lll.Add(itms[i].ToString(App.Format));
                lll.Add(vals[i].ToString(App.Format));
                res.Add(lll);
            }
            return res;
        }

        /// <summary>
        /// Cumulative monthly quantity and total from proddx. Unlike GetMonthlyStock there is no
        /// opening row, so the caller labels rows as months i + 1.
        /// </summary>
        static List<List<string>> GetMonthlyProd()
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            double vv = 0;
            List<double> itms = new List<double>();
            List<double> vals = new List<double>();

            for (int i = 1; i < 13; i++)
            {

                // proddx adds qty and total each month, and nothing is subtracted.
                List<List<string>> exc = DataAccess.ExecQuary("select sum(qty),sum(total) from proddx where month(date)=" + i.ToString(), App.TransName);
                if (exc.Count > 1)
                {
                    if (exc[1][0] != "" && exc[1][0] != "")
                        itm += double.Parse(exc[1][0]);
                    if (exc[1][1] != "" && exc[1][1] != "")
                        vv += double.Parse(exc[1][1]);
                }

                itms.Add(itm);
                vals.Add(vv);
            }

            for (int i = 0; i < itms.Count; i++)
            {
                List<string> lll = new List<string>();
                lll.Add(itms[i].ToString(App.Format));
                lll.Add(vals[i].ToString(App.Format));
                res.Add(lll);
            }
            return res;
        }

        /// <summary>
        /// Cumulative monthly sums for types 1 to 3. Any other type returns twelve zeros formatted
        /// with App.Format. The outer res list is never filled.
        /// </summary>
        static List<string> GetMonthlyDues(int type)
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            List<string> itms = new List<string>();
            // itm is never reset, so every entry is the sum of all months up to and including
            // month i.
            for (int i = 1; i < 13; i++)
            {
                string vx = "";
                switch (type)
                {
                    case 1:
                        vx = DataAccess.ExecVal("select sum(amount) from labrec where month(date)=" + i.ToString(), App.TransName);
                        if (vx != "" && vx != "")
                            itm += double.Parse(vx);
                        break;
                    case 2:
                        vx = DataAccess.ExecVal("select sum(amount) from chkrec where month(date)=" + i.ToString(), App.TransName);
                        if (vx != "" && vx != "")
                            itm += double.Parse(vx);
                        break;
                    case 3:
                        vx = DataAccess.ExecVal("select sum(amount) from clean where month(date)=" + i.ToString(), App.TransName);
                        if (vx != "" && vx != "")
                            itm += double.Parse(vx);
                        break;
                }
                itms.Add(itm.ToString(App.Format));
            }
            return itms;
        }

        /// <summary>
        /// Returns cumulative monthly totals. Type 0 counts chkin rows and any other type sums
        /// chkout amounts. For example, 4 check-ins in January and 6 in February give "4" then
        /// "10".
        /// </summary>
        static List<string> GetMonthlyRooms(int type)
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            List<string> itms = new List<string>();
            for (int i = 1; i < 13; i++)
            {
                string vx = "";
                // Type 0 counts rows instead of summing amounts. Both branches read App.TransName.
                if (type == 0) /// rooms
                    vx = DataAccess.ExecVal("select count(*) from chkin where month(date)=" + i.ToString(), App.TransName);
                else
                    vx = DataAccess.ExecVal("select sum(amount) from chkout where month(date)=" + i.ToString(), App.TransName);
                if (vx != "" && vx != "")
                    itm += double.Parse(vx);
                // Each month is formatted with App.Format after it is added, so a month with no
                // rows repeats the previous total.
                itms.Add(itm.ToString(App.Format));
            }
            return itms;
        }

        /// <summary>
        /// Returns 13 running balances as strings. Index 0 is the opening balance; each month adds
        /// that month's invoices and subtracts that month's payments of the same type. Type 4 reads
        /// pinv and cashout, and type 5 reads sinv and cashin; any other type repeats the opening
        /// balance 12 times.
        /// </summary>
        static List<string> GetMonthlyDue(int type)
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            List<string> itms = new List<string>();
            // The opening balance is the sum of start over the bal rows whose typed equals type.
            string bal = DataAccess.ExecVal("select sum(start) from bal where typed=" + type.ToString(), App.TransName);
            // An opening balance of "0" is skipped on purpose, since parsing it would change
            // nothing.
            if (bal != "" && bal != "0")
                itm = double.Parse(bal);
            // For type 4 the opening balance is negated before the monthly amounts are added, so
            // it is combined with purchase invoices using the opposite sign.
            if (type == 4)
                itm = -itm;
            // Index 0 is written with the default ToString, while the months use App.Format, so
            // the first cell can be formatted differently from the rest.
            itms.Add(itm.ToString());
            for (int i = 1; i < 13; i++)
            {
                switch (type)
                {
                    case 4:
                        // Type 4 adds the month's purchase invoices and subtracts cashout rows of
                        // type 4.
                        bal = DataAccess.ExecVal("select sum(amount) from pinv where month(date)=" + i.ToString(), App.TransName);
                        if (bal != "" && bal != "")
                            itm = itm + double.Parse(bal);
                        bal = DataAccess.ExecVal("select sum(amount) from cashout where type=4 and month(date)=" + i.ToString(), App.TransName);
                        if (bal != "" && bal != "")
                            itm = itm - double.Parse(bal);
                        break;
                    case 5:
                        // Type 5 adds the month's sales invoices and subtracts cashin rows of type
                        // 5.
                        bal = DataAccess.ExecVal("select sum(amount) from sinv where month(date)=" + i.ToString(), App.TransName);
                        if (bal != "" && bal != "")
                            itm = itm + double.Parse(bal);
                        bal = DataAccess.ExecVal("select sum(amount) from cashin where type=5 and month(date)=" + i.ToString(), App.TransName);
                        if (bal != "" && bal != "")
                            itm = itm - double.Parse(bal);
                        break;
                }
                // For example, a type 5 opening of 1000, with January sales of 400 and January
                // receipts of 300, gives "1000" and then 1100 for January.
                itms.Add(itm.ToString(App.Format));
            }
            return itms;
        }

        /// <summary>
        /// Each month shows that month's sum only, not a running total; a month with no tenders
        /// shows none. The loop runs for i = 1 to 12.
        /// </summary>
        static List<string> GetMonthlyTend()
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            List<string> itms = new List<string>();

            for (int i = 1; i < 13; i++)
            {
                string vx = DataAccess.ExecVal("select sum(amount) from tender where month(date)=" + i.ToString(), App.TransName);
                // itm is reset at the start of each month, which is what makes these monthly
                // figures rather than a running total.
                itm = 0;
                if (vx != "" && vx != "")
                    itm = double.Parse(vx);
                itms.Add(itm.ToString(App.Format));
            }
            return itms;
        }

        /// <summary>
        /// Returns [cashin sum, cashout sum] per month as raw query strings, with an empty result
        /// replaced by "0". The loop runs for i = 1 to 12. These values are not cumulative, unlike
        /// the other monthly helpers.
        /// </summary>
        static List<List<string>> GetMonthlyCash()
        {
            List<List<string>> res = new List<List<string>>();
            double itm = 0;
            

            for (int i = 1; i < 13; i++)
            {
                // cashout is fetched first but stored second, and cashin goes in at index 0.
                string vx = DataAccess.ExecVal("select sum(amount) from cashout where month(date)=" + i.ToString(), App.TransName);
                if (vx == "")
                    vx = "0";
                string vx1 = DataAccess.ExecVal("select sum(amount) from cashin where month(date)=" + i.ToString(), App.TransName);
                if (vx1 == "")
                    vx1 = "0";
                List<string> liit = new List<string>();
                liit.Add(vx1);
                liit.Add(vx);
                res.Add(liit);
            }

            return res;
        }

        /// <summary>
        /// Dictionary entries are matched by the text after ":". The current text is first looked
        /// up in the English list, and the entry at the same index in the current language is used;
        /// if that fails, the lookup runs the other way. Text with no match is left unchanged.
        /// </summary>
        private static void FlipTip(object sender, EventArgs e)
        {
            // s stays empty unless some dictionary entry ends with ":" followed by the button's
            // current text.
            string s = "";
            Button bt = (Button)sender;
            // EngDic and CurDic are read as parallel arrays: the same index is taken to be the
            // same label in both languages.
            for (int i = 0; i < Dictionary.EngDic.Length; i++)
                if (Dictionary.EngDic[i].EndsWith(":" + bt.Text))
                {
                    // Only the part after the first ":" is used, so a label that contains a colon
                    // is cut short.
                    s = (Dictionary.CurDic[i]).Split(char.Parse(":"))[1];
                    break;
                }
            // The forward search succeeds when the button shows English text, and it switches the
            // text to the current language. When the button shows current-language text, this
            // reverse search switches it back to English.
            if (s == "")
            {
                for (int i = 0; i < Dictionary.CurDic.Length; i++)
                    if (Dictionary.CurDic[i].EndsWith(":" + bt.Text))
                    {
                        s = (Dictionary.EngDic[i]).Split(char.Parse(":"))[1];
                        break;
                    }
            }
            if (s != "")
                bt.Text = s;
        }

        /// <summary>
        /// Maps module and shortcut ids to resource images. Ids with no case return null, and the
        /// button then shows no picture.
        /// </summary>
        public static Image GetImage(string Id)
        {
            // img starts as null and only the listed ids replace it.
            Image img = null;
            switch (Id)
            {
                // Ids 101 to 104 are the fixed shortcut buttons built in GetExtend.
                case "101":
                    img = (Image)Simple12.Properties.Resources.pass;
                    break;
                case "102":
                    img = (Image)Simple12.Properties.Resources.cal;
                    break;
                case "103":
                    img = (Image)Simple12.Properties.Resources.back;
                    break;
                case "104":
                    img = (Image)Simple12.Properties.Resources.dash;
                    break;

                // Two-digit ids are module ids, the same Mod.Id values that PrepAll switches on.
                case "01": img = (Image)Simple12.Properties.Resources.store;
                    break;
                case "02": img = (Image)Simple12.Properties.Resources.supp;
                    break;
                case "03": img = (Image)Simple12.Properties.Resources.cust;
                    break;
                case "04": img = (Image)Simple12.Properties.Resources.money;
                    break;
                case "05": img = (Image)Simple12.Properties.Resources.acc;
                    break;
                case "06": img = (Image)Simple12.Properties.Resources.person;
                    break;
                case "07": img = (Image)Simple12.Properties.Resources.factory;
                    break;
                case "08": img = (Image)Simple12.Properties.Resources.contract;
                    break;
                case "09": img = (Image)Simple12.Properties.Resources.itemadjust;
                    break;
                case "10": img = (Image)Simple12.Properties.Resources.cars;
                    break;
                case "11": img = (Image)Simple12.Properties.Resources.rest;
                    break;
                case "12": img = (Image)Simple12.Properties.Resources.tours;
                    break;
                case "13": img = (Image)Simple12.Properties.Resources.ment;
                    break;
                case "14": img = (Image)Simple12.Properties.Resources.hosp;
                    break;
                case "15": img = (Image)Simple12.Properties.Resources.rooms;
                    break;
                case "16": img = (Image)Simple12.Properties.Resources.clinic;
                    break;
                case "17": img = (Image)Simple12.Properties.Resources._class;
                    break;
                case "18": img = (Image)Simple12.Properties.Resources.students;
                    break;
                case "19": img = (Image)Simple12.Properties.Resources.exam;
                    break;
                case "20": img = (Image)Simple12.Properties.Resources.activites;
                    break;
                case "21": img = (Image)Simple12.Properties.Resources.bus;
                    break;
                case "22": img = (Image)Simple12.Properties.Resources.desk;
                    break;
                case "23": img = (Image)Simple12.Properties.Resources.train;
                    break;
                case "24": img = (Image)Simple12.Properties.Resources.lab;
                    break;
                case "25": img = (Image)Simple12.Properties.Resources.tend;
                    break;
                case "26": img = (Image)Simple12.Properties.Resources.crm;
                    break;
                case "27": img = (Image)Simple12.Properties.Resources.farm;
                    break;
                // Modules 24 and 28 share the lab image, just as 15 and 29 share rooms.
                case "28": img = (Image)Simple12.Properties.Resources.lab;
                    break;
                case "29": img = (Image)Simple12.Properties.Resources.rooms;
                    break;
                case "30": img = (Image)Simple12.Properties.Resources.dry;
                    break;
                case "31": img = (Image)Simple12.Properties.Resources.fuel;
                    break;
                case "32": img = (Image)Simple12.Properties.Resources.gold;
                    break;
                case "35": img = (Image)Simple12.Properties.Resources.conf;
                    break;
                case "37": img = (Image)Simple12.Properties.Resources.conacc;
                    break;
                case "40": img = (Image)Simple12.Properties.Resources.real;
                    break;
                case "99": img = (Image)Simple12.Properties.Resources.sys;
                    break;

            }

            return img;
        }

        /// <summary>
        /// Four ratio rows stacked 50 px apart. The block moves from x = 23 to x = 430 under
        /// right-to-left layout.
        /// </summary>
        public static Panel GetRatios()
        {
            // The 500×180 host holds four ratio rows at y = 10, 60, 110 and 160.
            Panel res = new Panel();
            res.Size = new Size(500, 180);
            res.Location = new Point(23, 350);
            if (App.RtlFlag == 1)
                res.Location = new Point(430,350);

            // Each Ratio is created from its type. GetRatioPanel then reads its Title, Num, DeNum
            // and Description.
            Ratio rt1 = new Ratio(Ratio.RatioType.CurrentRatio);
            // Backgrounds alternate between WhiteSmoke and White so that adjacent rows are easy to
            // tell apart.
            res.Controls.Add(GetRatioPanel(rt1, 0, 0, Color.WhiteSmoke));
            Ratio rt2 = new Ratio(Ratio.RatioType.LiquidRatio);
            res.Controls.Add(GetRatioPanel(rt2, 0, 50, Color.White));
            Ratio rt3 = new Ratio(Ratio.RatioType.DebitRatio);
            res.Controls.Add(GetRatioPanel(rt3, 0, 100,Color.WhiteSmoke));
            Ratio rt4 = new Ratio(Ratio.RatioType.LTRatio);
            res.Controls.Add(GetRatioPanel(rt4, 0, 150, Color.White));

            App.Rtl(res);

            return res;
        }

        /// <summary>
        /// Grows the clicked label's parent 1 px at a time up to 100 px, with DoEvents after each
        /// step so the growth is drawn. HideMore shrinks it back to 40 px.
        /// </summary>
        public static void ShowMore(object sender, EventArgs e)
        {
            // The sender must be a Label that has a parent. Starting from the 40 px row height,
            // the loop takes 60 steps to reach 100.
            Label lab = (Label)sender;
            // BringToFront keeps the label above its siblings while its parent grows.
            lab.BringToFront();
            while (lab.Parent.Height < 100)
            {
                lab.Parent.Height += 1;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Mirror of ShowMore. It shrinks the clicked label's parent 1 px per step down to 40 px,
        /// the height GetRatioPanel gives each ratio row, with DoEvents after each step.
        /// </summary>
        public static void HideMore(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            lab.BringToFront();
            while (lab.Parent.Height > 40)
            {
                lab.Parent.Height -= 1;
                Application.DoEvents();
            }
        }

        public static Panel GetRatioPanel(Ratio rt, int x, int y, Color clr)
        {
            // Each row is 630×40: the title at (10, 0), the ratio value at (250, 0) and the
            // description on the second line at (10, 20).
            Panel res = new Panel();
            res.Size = new Size(630, 40);
            res.Location = new Point(x + 10, y + 10);
            Label lb = new Label();
            lb.Size = new Size(200, 20);
            lb.Text = rt.Title;
            lb.Location = new Point(10, 0);
            lb.ForeColor = Color.Maroon;
            lb.Cursor = Cursors.Hand;
            res.Controls.Add(lb);
            Label lb1 = new Label();
            lb1.Size = new Size(125, 20);
            // Shown as Num/DeNum in "00.00" form; for example, a ratio of 1.5 reads "01.50".
            lb1.Text = (rt.Num / rt.DeNum).ToString("00.00");
            lb1.Location = new Point(250, 0);
            lb1.ForeColor = Color.Black;
            lb1.TextAlign = ContentAlignment.MiddleCenter;
            res.Controls.Add(lb1);
            Label lb2 = new Label();
            lb2.Size = new Size(600, 20);
            lb2.Text = rt.Description;
            lb2.Location = new Point(10, 20);
            lb2.ForeColor = Color.Navy;
            res.Controls.Add(lb2);
            res.BackColor = clr;

            return res;
        }

        /// <summary>
        /// Builds the bottom shortcut bar of six 165 px buttons placed 166 px apart (0, 166, 332,
        /// …) on a panel as wide as the six. Under right-to-left layout each left edge becomes
        /// 996 − x − 165, so the first button sits at 831.
        /// </summary>
        public static Panel GetExtend(Apps CurApp, EventHandler click)
        {
            // Six slots of 166 px make the bar 996 px wide. The first two slots show the eighth
            // and ninth modules when they exist, and the other four are fixed shortcuts.
            Panel Pan = new Panel();
            Pan.Size = new Size(166 * 6, 86);
            Pan.BackColor = Color.Gainsboro;
            int x = 0;
            int x1;
            int w = 165;
            // x walks left to right through the slots. x1 is the actual left edge, mirrored under
            // right-to-left layout.
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;
            // A placeholder button is built first. When the app has an eighth module it is
            // replaced by that module's button before anything is added, so only one button fills
            // this slot.
            Button bt = GetButton(w, 84, x1, 1, "");
            bt.Tag = "101";
            bt.Click += new EventHandler(PrepSubMenu);
            // Modules[7] is the eighth module. Without it, the slot keeps the blank placeholder,
            // whose Tag "101" and PrepSubMenu handler make a click run the "101" case.
            if (CurApp.Modules.Count > 7)
            {
                bt = GetButton(w, 84, x1, 1, CurApp.Modules[7].Name);
                bt.Tag = CurApp.Modules[7];
                // Module buttons call the caller's handler; the fixed shortcuts go through
                // PrepSubMenu using their Tag string.
                bt.Click += click.Invoke;
                // GetImage returns null for ids it does not list, and the module button then has
                // no picture.
                bt.BackgroundImage = GetImage(CurApp.Modules[7].Id);
            }
            bt.BackColor = Color.White;
            bt.TextAlign = ContentAlignment.BottomCenter;
            Pan.Controls.Add(bt);
            // Each step moves 166 px: the 165 px button plus a 1 px gap.
            x = x + w + 1;
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;

            bt = GetButton(w, 84, x1, 1, "");
            bt.Tag = "101";
            bt.Click += new EventHandler(PrepSubMenu);
            // The same pattern applies for the ninth module, Modules[8].
            if (CurApp.Modules.Count > 8)
            {
                bt = GetButton(w, 84, x1, 1, CurApp.Modules[8].Name);
                bt.Tag = CurApp.Modules[8];
                bt.Click += click.Invoke;
                bt.BackgroundImage = GetImage(CurApp.Modules[8].Id);
            }
            bt.BackColor = Color.White;
            bt.TextAlign = ContentAlignment.BottomCenter;
            Pan.Controls.Add(bt);
            x = x + w + 1;
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;

            // The third slot, at x = 332, holds the "101" shortcut labelled pass.
            bt = GetButton(w, 84, x1, 1, "pass");
            bt.Tag = "101";
            bt.BackColor = Color.White;
            bt.Click += new EventHandler(PrepSubMenu);
            bt.TextAlign = ContentAlignment.BottomCenter;
            bt.BackgroundImage = GetImage("101");
            Pan.Controls.Add(bt);
            x = x + w + 1;
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;

            // The fourth to sixth slots, at x = 498, 664 and 830, hold calender (102), backup
            // (103) and dashboard (104).
            bt = GetButton(w, 84, x1, 1, "calender");
            bt.Tag = "102";
            bt.BackColor = Color.White;
            bt.BackgroundImage = GetImage("102");
            bt.Click += new EventHandler(PrepSubMenu);
            bt.TextAlign = ContentAlignment.BottomCenter;
            Pan.Controls.Add(bt);
            x = x + w + 1;
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;

            bt = GetButton(w, 84, x1, 1, "backup");
            bt.Tag = "103";
            bt.BackColor = Color.White;
            bt.BackgroundImage = GetImage("103");
            bt.Click += new EventHandler(PrepSubMenu);
            bt.TextAlign = ContentAlignment.BottomCenter;
            Pan.Controls.Add(bt);
            x = x + w + 1;
            if (App.RtlFlag == 1)
                x1 = Pan.Width - x - w;
            else
                x1 = x;

            bt = GetButton(w, 84, x1, 1, "dashboard");
            bt.Tag = "104";

            bt.BackColor = Color.White;
            bt.BackgroundImage = GetImage("104");
            bt.Click += new EventHandler(PrepSubMenu);
            bt.TextAlign = ContentAlignment.BottomCenter;
            Pan.Controls.Add(bt);
            x = x + w + 1;


            return Pan;
        }

        /// <summary>
        /// Except when Lang is 1, the caption gets a second line from GetProgLabele, so shortcut
        /// buttons are two lines tall in those languages.
        /// </summary>
        static Button GetButton(int w, int h, int x, int y, string name)
        {
            // Each button is placed at (x, y) with flat style, no border, and its background image
            // zoomed to fit.
            Button bt = new Button();
            bt.Size = new Size(w, h);
            bt.Location = new Point(x, y);
            bt.FlatStyle = FlatStyle.Flat;
            bt.BackgroundImageLayout = ImageLayout.Zoom;
            bt.FlatAppearance.BorderSize = 0;
            // The first line of the caption is the label for name in the current language.
            bt.Text = Dictionary.GetProgLabel(name);
            if (App.Lang != 1)
                bt.Text = bt.Text + "\r\n" + Dictionary.GetProgLabele(name);
            // The caption is bold 8 pt in Draw.FontName, the same face used by the dashboard
            // headers.
            bt.Font = new Font(Draw.FontName, 8, FontStyle.Bold);
            bt.ForeColor = Color.FromArgb(5, 27, 61);
            return bt;
        }

        /// <summary>
        /// Builds the 250×480 left summary. For the application codes listed below, it writes eight
        /// balance rows from y = 10 to 220, then a 230×220 inset at y = 250 with seven raw
        /// transaction totals.
        /// </summary>
        public static Panel GetSummery()
        {
            Panel Pan = new Panel();
            Pan.BackColor = Color.WhiteSmoke;
            Pan.Size = new Size(250, 480);
            // Only application codes 0, 1, 2, 17 and 19 get the financial summary. Code 18 and any
            // other code get an empty panel that is still passed through Rtl and LoadConfig.
            switch (App.CurApplication)
            {
                case 0:
                case 1:
                case 2:
                case 17:
                case 19:

                    double stc = 0;
                    double sup = 0;
                    double cus = 0;
                    double box = 0;
                    // Every ExecQuary result is read from row 1 on, which implies row 0 holds the
                    // column headers. A result with only one row therefore means no data, and that
                    // is why the loops throughout this class start at 1.
                    List<List<string>> Excs = DataAccess.ExecQuary("select typed,sum(bal) from bal group by typed", App.TransName);
                    for (int i = 1; i < Excs.Count; i++)
                    {
                        // Each test checks both the type and a non-empty sum, so a type with no
                        // rows leaves its total at 0.
                        if (Excs[i][0] == "2" && Excs[i][1] != "")
                            stc = double.Parse(Excs[i][1]);
                        // The supplier balance has its sign flipped here. The "Fund" row below
                        // subtracts it, so the flipped value is what gets removed from the total.
                        if (Excs[i][0] == "4" && Excs[i][1] != "")
                            sup = -double.Parse(Excs[i][1]);
                        if (Excs[i][0] == "5" && Excs[i][1] != "")
                            cus = double.Parse(Excs[i][1]);
                        if (Excs[i][0] == "6" && Excs[i][1] != "")
                            box = double.Parse(Excs[i][1]);
                    }
                    // The per-type stock total from the first query is discarded. Stock is taken
                    // from the sum of balv instead. When that sum is empty or zero, balv is
                    // rebuilt as bal*sprice, but the stock shown by this call stays 0, and the new
                    // value only appears on the next call.
                    stc = 0;
                    string stcx = DataAccess.ExecVal("select sum(balv) from bal where typed=2", App.TransName);
                    if (stcx != "" && stcx != "0")
                        stc = double.Parse(stcx);
                    else
                        DataAccess.Exec("update bal set balv=bal*sprice", App.TransName);
                    double cash = 0;
                    // Cash on hand is the opening start of bal rows of type 54, plus cashin and
                    // minus cashout rows with ptype 0. For example, 1000 + 500 − 200 gives 1300.
                    string vbox = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
                    if (vbox != "" && vbox != "0")
                        cash += double.Parse(vbox);
                    vbox = DataAccess.ExecVal("select sum(amount) from cashin where ptype=0", App.TransName);
                    if (vbox != "" && vbox != "0")
                        cash += double.Parse(vbox);
                    vbox = DataAccess.ExecVal("select sum(amount) from cashout where ptype=0", App.TransName);
                    if (vbox != "" && vbox != "0")
                        cash -= double.Parse(vbox);

                    // pch is papin minus ppayin and is shown as duerchk. rch is papout minus
                    // ppayout and is shown as duepchk.
                    double pch = 0;
                    vbox = DataAccess.ExecVal("select sum(amount) from papin", App.TransName);
                    // As above, a sum of "0" is skipped, since it would add nothing.
                    if (vbox != "" && vbox != "0")
                        pch += double.Parse(vbox);
                    vbox = DataAccess.ExecVal("select sum(amount) from ppayin", App.TransName);
                    if (vbox != "" && vbox != "0")
                        pch -= double.Parse(vbox);

                    double rch = 0;
                    vbox = DataAccess.ExecVal("select sum(amount) from papout", App.TransName);
                    if (vbox != "" && vbox != "0")
                        rch += double.Parse(vbox);
                    vbox = DataAccess.ExecVal("select sum(amount) from ppayout", App.TransName);
                    if (vbox != "" && vbox != "0")
                        rch -= double.Parse(vbox);

                    // Rows start at y = 10 and step 30 px, with a 140 px caption column and an 80
                    // px value column.
                    int y = 10;
                    // The custom format "##,###,###" has no zero placeholder, so a value of 0
                    // shows as an empty cell rather than "0". Fractions are rounded away, so
                    // 1234.6 shows as "1,235".
                    AddRow(Pan, "stock", stc.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "suppbal", sup.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "duepchk", rch.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "clientbal", cus.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "duerchk", pch.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "bankbal", box.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    AddRow(Pan, "cashbal", cash.ToString("##,###,###"), y, 140, 80, Color.Navy);
                    y += 30;
                    // The displayed fund is stock + clients + cash + bank + due received cheques −
                    // due paid cheques − suppliers. The static Fund below leaves out bank and both
                    // cheque terms, so the chart in getDraws can differ from this row.
                    AddRow(Pan, "Fund", (stc + cus + cash + box + pch - rch - sup).ToString("##,###,###"), y, 140, 80, Color.Maroon);
                    try
                    {
                        // Convert.ToInt32 throws on values outside the int range. The empty catch
                        // keeps the previous Fund in that case instead of failing the whole
                        // summary.
                        Fund = Convert.ToInt32(stc + cus + cash - sup);
                    }
                    catch (Exception ex1)
                    {
                    }
                    y += 30;
                    // After eight rows y is 250, so the inset spans 250 to 470 inside the 480 px
                    // panel.
                    Panel Pan3 = new Panel();
                    Pan3.BackColor = Color.Gainsboro;
                    Pan3.Location = new Point(10, y);
                    Pan3.Size = new Size(230, 220);
                    Pan.Controls.Add(Pan3);
                    // y restarts at 10 inside the inset. Its seven rows end with a rule at 211,
                    // within its 220 px height.
                    y = 10;

                    // These totals are shown exactly as ExecVal returns them, without the grouping
                    // format used above.
                    AddRow(Pan3, "sinv", DataAccess.ExecVal("select sum(amount) from sinv", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    AddRow(Pan3, "rsinv", DataAccess.ExecVal("select sum(amount) from rsinv", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    AddRow(Pan3, "pinv", DataAccess.ExecVal("select sum(amount) from pinv", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    AddRow(Pan3, "rpinv", DataAccess.ExecVal("select sum(amount) from rpinv", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    AddRow(Pan3, "cashin", DataAccess.ExecVal("select sum(amount) from cashin", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    AddRow(Pan3, "cashout", DataAccess.ExecVal("select sum(amount) from cashout", App.TransName), y, 120, 80, Color.Maroon);
                    y += 30;
                    // The expenses row is cashout with type 7, the same filter getDraws uses for
                    // its expenses bar.
                    AddRow(Pan3, "expenses", DataAccess.ExecVal("select sum(amount) from cashout where type=7", App.TransName), y, 120, 80, Color.Maroon);

                    break;
                case 18:

                    break;

            }


            // Rtl and LoadConfig run for every application code, including the cases that leave
            // the panel empty.
            App.Rtl(Pan);

            App.LoadConfig(Pan);

            return Pan;
        }

        /// <summary>
        /// The due-payment and rent labels are filled from rows dated today. When any warning label
        /// has text, all three labels are shown; otherwise the panel shows two top lists and the
        /// sales chart instead.
        /// </summary>
        public static Panel GetWarn()
        {
            int angle = 600;

            // The panel's left edge is 600 px normally and 35 px under right-to-left layout.
            if (App.RtlFlag == 1)
                angle = 35;

            string labstr1 = "";
            string labstr2 = "";

            Panel Pan = new Panel();
            Pan.BackColor = Color.FromArgb(251, 250, 251);
            // The panel is 490×293 at y = 350. It holds either three stacked warning labels or,
            // when there are no warnings, two lists and a chart.
            Pan.Size = new Size(800 - 310, 300 - 7);
            Pan.Location = new Point(angle, 350);
            Label lb = new Label();
            // The due-payment label takes the top 144 px. The maintenance label sits at 147 and
            // the rent label at 200, each 50 px tall.
            lb.Size = new Size(Pan.Width - 2, 150 - 6);
            lb.BackColor = Color.WhiteSmoke;
            lb.ForeColor = Color.Maroon;
            lb.Font = App.Arabic;
            lb.Location = new Point(1, 1);
            // Clicking this label opens the warn form for today. The other two labels open the
            // maintenance and rent views.
            lb.Click += new EventHandler(ShowDeu);
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Cursor = Cursors.Hand;

            Label lb1 = new Label();
            lb1.Size = new Size(Pan.Width - 2, 50);
            lb1.BackColor = Color.WhiteSmoke;
            lb1.ForeColor = Color.Maroon;
            lb1.Font = App.Arabic;
            lb1.Location = new Point(1, 147);
            lb1.Click += new EventHandler(ShowMent);
            lb1.TextAlign = ContentAlignment.MiddleCenter;
            lb1.Cursor = Cursors.Hand;

            Label lb2 = new Label();
            lb2.Size = new Size(Pan.Width - 2, 50);
            lb2.BackColor = Color.WhiteSmoke;
            lb2.ForeColor = Color.Maroon;
            lb2.Font = App.Arabic;
            lb2.Location = new Point(1, 200);
            lb2.Click += new EventHandler(ShowRent);
            lb2.TextAlign = ContentAlignment.MiddleCenter;
            lb2.Cursor = Cursors.Hand;

            DateTime dt = DateTime.Now;
            // labx1 is the caption for one group, and labx2 collects that group's bracketed
            // amounts.
            string labx1 = Dictionary.GetProgLabel("duepchk");
            string labx2 = "";
            // Each amount due today is wrapped in brackets, so two cheques of 500 and 750 read
            // "[500][750]". A group appears only if it has at least one amount, and groups are
            // separated by "\r".
            List<List<string>> exc = DataAccess.ExecQuary("select amount from papout where date=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < exc.Count; i++)
            {
                labx2 = labx2 + "[" + exc[i][0] + "]";
            }
            if (labx2 != "")
                labstr2 = labstr2 + labx1 + labx2 + "\r";
            // labx2 is cleared before each group, so amounts never carry over into the next
            // caption.
            labx2 = "";
            labx1 = Dictionary.GetProgLabel("duerchk");
            labx2 = "";
            exc = DataAccess.ExecQuary("select amount from papin where date=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < exc.Count; i++)
            {
                labx2 = labx2 + "[" + exc[i][0] + "]";
            }
            if (labx2 != "")
                labstr2 = labstr2 + labx1 + labx2 + "\r";
            labx2 = "";
            labx1 = Dictionary.GetProgLabel("duesinv");
            labx2 = "";
            // Credit invoices are due when date + credit (days) equals today, so an invoice is
            // listed only on that exact day.
            exc = DataAccess.ExecQuary("select amount from sinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < exc.Count; i++)
            {
                labx2 = labx2 + "[" + exc[i][0] + "]";
            }
            if (labx2 != "")
                labstr2 = labstr2 + labx1 + labx2 + "\r";

            labx2 = "";
            labx1 = Dictionary.GetProgLabel("duepinv");
            labx2 = "";
            exc = DataAccess.ExecQuary("select amount from pinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < exc.Count; i++)
            {
                labx2 = labx2 + "[" + exc[i][0] + "]";
            }
            if (labx2 != "")
                labstr2 = labstr2 + labx1 + labx2 + "\r";
            // Every group ends in "\r", so the text has one line for each group that has amounts.
            lb.Text = labstr2;

            // labstr2 is reset so the rent label holds only the rent group, with no trailing "\r".
            labstr2 = "";
            labx1 = Dictionary.GetProgLabel("duerent");
            labx2 = "";
            // Rent rows are read from App.DataName, matched by edate equal to today.
            exc = DataAccess.ExecQuary("select amount from rentsd where edate=" + App.PrepDate(dt), App.DataName);
            for (int i = 1; i < exc.Count; i++)
            {
                labx2 = labx2 + "[" + exc[i][0] + "]";
            }
            if (labx2 != "")
                labstr2 = labx1 + labx2;
            lb2.Text = labstr2;

            // Maintenance warnings are checked only for application code 17.
            if (App.CurApplication == 17)
            {
                // Each unflagged maintenance warning gets a target date of start + days × nums.
                // For example, days = 30 and nums = 3 put tdate 90 days after start. These rows
                // are written back before the month query below reads tdate.
                exc = DataAccess.ExecQuary("select serx,start,days,nums from mentwarn where flag=0", App.DataName);
                for (int i = 1; i < exc.Count; i++)
                {
                    // start is parsed with the current culture, and days and nums must be whole
                    // numbers for int.Parse.
                    dt = DateTime.Parse(exc[i][1]);
                    int dd1 = int.Parse(exc[i][2]) * int.Parse(exc[i][3]);
                    dt = dt.AddDays(dd1);
                    // flag is not changed here, so every call recomputes tdate for all rows still
                    // at flag = 0.
                    DataAccess.Exec("update mentwarn set tdate='" + dt.ToString(App.DateFormat) + "' where serx=" + exc[i][0], App.DataName);
                }

                // The month range runs from the first to the last day of the current month. The
                // last day is found by stepping forward until the month changes, then going back
                // one day. The "01/month/year" string is parsed with the current culture, so it
                // must read the first number as the day.
                DateTime monthStart = DateTime.Parse("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year), monthEnd = monthStart;
                while (monthEnd.Month == DateTime.Now.Month)
                    monthEnd = monthEnd.AddDays(1);
                monthEnd = monthEnd.AddDays(-1);

                labstr1 = Dictionary.GetProgLabel("duement");
                // For Lang 0, a fixed literal replaces the dictionary label.
                if (App.Lang == 0)
                    labstr1 = "صيانات مستحقة";

                // Only whether one row exists matters: any non-empty description shows the fixed
                // "due maintenance" label.
                string dueItem = DataAccess.ExecVal("select pdescx from mentwarn where tdate >=" + App.PrepDate(monthStart) + " and tdate<=" + App.PrepDate(monthEnd), App.DataName);
                // An empty result leaves lb1 blank. Otherwise lb1 shows the fixed label and does
                // not list the items.
                if (dueItem != "")
                {
                    lb1.ForeColor = Color.Maroon;
                    lb1.Font = App.Arabic;
                    lb1.Text = labstr1;
                }
            }

            // Labels with empty text are still added, so a single warning keeps all three
            // positions in place.
            if (lb1.Text != "" || lb.Text != "" || lb2.Text != "")
            {
                Pan.Controls.Add(lb);
                Pan.Controls.Add(lb1);
                Pan.Controls.Add(lb2);
            }
            else//draw
            {
                // With no warnings, the panel turns white and shows DrawTop lists for keys "5" and
                // "2" at y = 10 and 170, with the chart at x = 360.
                Pan.BackColor = Color.White;
                Panel Pan3 = Draw.DrawTop("5");
                Pan3.BackColor = Color.White;
                Pan3.Location = new Point(5, 10);
                Pan.Controls.Add(Pan3);

                Pan3 = Draw.DrawTop("2");
                Pan3.BackColor = Color.White;
                Pan3.Location = new Point(5, 170);
                Pan.Controls.Add(Pan3);


                Panel Pan1 = new Panel();
                Pan1.Size = new Size(155, 266);
                // Chart bitmap from getDraws. Layout None keeps it at its natural 175×300 size,
                // clipped to this 155×266 area.
                Pan1.BackgroundImage = getDraws();
                Pan1.BackgroundImageLayout = ImageLayout.None;
                Pan1.Location = new Point(360, 10);
                Pan.Controls.Add(Pan1);
            }

            return Pan;
        }

        /// <summary>
        /// Draws a 175×300 bitmap with three pairs of bars, sales on the left of each pair: against
        /// purchases at base y 50, against expenses at 125, and against Fund at 225. Each label is
        /// placed 5 px under its base.
        /// </summary>
        public static Bitmap getDraws()
        {
            double purchase = 0;
            double sales = 0;
            double expenses = 0;
            string exec = DataAccess.ExecVal("select sum(amount) from pinv", App.TransName);
            if (exec != "" && exec != "0")
                purchase = double.Parse(exec);
            // Sales come from RatioItems.GetSales as text. An empty or "0" result leaves sales at
            // 0, and then no bars are drawn.
            exec = RatioItems.GetSales();
            if (exec != "" && exec != "0")
                sales = double.Parse(exec);

            // When there are no purchase invoices, purchases are drawn as 80% of sales so the
            // comparison bar is not empty. For example, sales of 5000 draw a purchase bar for
            // 4000.
            if (purchase == 0)
                purchase = sales * 0.8;

            exec = DataAccess.ExecVal("select sum(amount) from cashout where type=7", App.TransName);
            if (exec != "" && exec != "0")
                expenses = double.Parse(exec);

            int md = 80;
            // 250 − 75 by 310 − 10 gives a 175×300 bitmap.
            Bitmap img = new Bitmap(250 - 75, 310 - 10);
            Graphics gph = Graphics.FromImage(img);
            gph.Clear(Color.White);

            // A Gainsboro grid every 10 px is drawn under the bars. Lines past the bitmap edge are
            // clipped.
            for (int i = 0; i < 50; i++)
                gph.DrawLine(Pens.Gainsboro, i * 10, 0, i * 10, 300);
            for (int i = 0; i < 60; i++)
                gph.DrawLine(Pens.Gainsboro, 0, i * 10, 250, i * 10);
            Font fontDraw = new Font(Draw.FontName, 8, FontStyle.Bold);

            // With zero sales nothing is drawn except the grid. The catch covers Convert.ToInt32
            // overflow when a total is huge compared with the chosen scale.
            if (sales != 0)
            {
                try
                {
                    // The scale starts at 10 and doubles until sales/val is at most 50, which
                    // keeps each bar at 50 lines or fewer. For example, sales of 1200 step through
                    // 10, 20 and 40, giving 1200/40 = 30 lines.
                    int val = 10;
                    while (sales / val > 50)
                    {
                        val *= 2;
                    }
                    int hhx = 0;

                    // ss is the number of one-pixel lines for this bar. The loop starts at i = 1,
                    // so it draws ss − 1 of them.
                    int ss = Convert.ToInt32(sales / val);
                    // Each bar is a stack of one-pixel lines, each 2 px narrower and 1 px higher
                    // than the one before, which draws a triangle. Thirty lines give a shape 30 px
                    // tall that narrows from 68 px to 10 px.
                    for (int i = 1; i < ss; i++)
                    {
                        // For i = 1 the line is 68 px wide at x = 11 and y = 49. Each later line
                        // starts 1 px further right and 1 px higher.
                        gph.FillRectangle(Brushes.Gray, 0 + i + 10, hhx + 50 - i, 70 - 2 * i, 1);
                    }
                    // Purchases reuse the scale chosen for sales, so both bars of a pair are drawn
                    // in the same units. A purchase total above sales gives a taller triangle.
                    ss = Convert.ToInt32(purchase / val);
                    for (int i = 1; i < ss; i++)
                    {
                        // The right bar starts at x = 86 and is 80 px wide at i = 1, which leaves
                        // a 7 px gap after the left bar's first line (11 to 79).
                        gph.FillRectangle(Brushes.Green, 85 + i + 0, hhx + 50 - i, 80 - 2 * i, 1);
                    }
                    gph.DrawString(Dictionary.GetProgLabel("sinv"), fontDraw, Brushes.DimGray, new PointF(15, hhx + 55));
                    gph.DrawString(Dictionary.GetProgLabel("pinv"), fontDraw, Brushes.Gray, new PointF(85, hhx + 55));


                    // hhx moves the second pair 75 px lower, to a base at y = 125.
                    hhx = 75;
                    ss = Convert.ToInt32(sales / val);
                    for (int i = 1; i < ss; i++)
                    {
                        gph.FillRectangle(Brushes.Gray, 0 + i + 10, hhx + 50 - i, 70 - 2 * i, 1);
                    }
                    // Expenses use the same scale as sales.
                    ss = Convert.ToInt32(expenses / val);
                    for (int i = 1; i < ss; i++)
                    {
                        gph.FillRectangle(Brushes.Red, 85 + i + 0, hhx + 50 - i, 80 - 2 * i, 1);
                    }
                    gph.DrawString(Dictionary.GetProgLabel("sinv"), fontDraw, Brushes.DimGray, new PointF(15, hhx + 55));
                    gph.DrawString(Dictionary.GetProgLabel("expenses"), fontDraw, Brushes.Red, new PointF(85, hhx + 55));


                    // The third pair's base is at y = 225, and its labels sit at 230.
                    hhx = 175;
                    // Fund is made positive in place, so the shared static field changes sign as a
                    // side effect of drawing.
                    if (Fund < 0)
                        Fund = -Fund;
                    if (Fund != 0)
                    {
                        ss = Convert.ToInt32(sales / val);
                        for (int i = 1; i < ss; i++)
                        {
                            gph.FillRectangle(Brushes.Gray, 0 + i + 10, hhx + 50 - i, 70 - 2 * i, 1);
                        }
                        // A fund above 1,000,000 forces the scale to 100, so its bar is not on the
                        // same scale as the sales bar beside it. A fund of 2,000,000 would ask for
                        // 20,000 lines, and most of them fall outside the 300 px bitmap.
                        if (Fund > 1000000)
                            val = 100;
                        // Fund and val are both int, so this is integer division. A Fund of 3000
                        // with val 40 gives 75 lines.
                        ss = Convert.ToInt32(Fund / val);
                        for (int i = 1; i < ss; i++)
                        {
                            gph.FillRectangle(Brushes.Violet, 85 + i + 0, hhx + 50 - i, 80 - 2 * i, 1);
                        }
                        gph.DrawString(Dictionary.GetProgLabel("sinv"), fontDraw, Brushes.DimGray, new PointF(15, hhx + 55));
                        gph.DrawString(Dictionary.GetProgLabel("Fund"), fontDraw, Brushes.Violet, new PointF(85, hhx + 55));
                    }
                }
                catch (Exception ex1)
                {
                }
            }
            return img;
        }
        
        static void ShowDeu(object sender, EventArgs e)
        {
            // The warn form is opened modally for today's date and centred on screen.
            warn fl1 = new warn(DateTime.Now);
            fl1.StartPosition = FormStartPosition.CenterScreen;
            fl1.ShowDialog();
        }

        static void ShowRent(object sender, EventArgs e)
        {
            // The rent warning form opens only if a file named "rentwarn" exists in the working
            // directory.
            if (File.Exists("rentwarn"))
            {
                union.RentWarn fl1 = new union.RentWarn(DateTime.Now);
                fl1.StartPosition = FormStartPosition.CenterScreen;
                fl1.ShowDialog();
            }
        }

        static void ShowMent(object sender, EventArgs e)
        {
            // Builds the same first-to-last-day month range as GetWarn and opens the maintenance
            // list filtered to it.
            DateTime monthStart = DateTime.Parse("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year), monthEnd = monthStart;
            while (monthEnd.Month == DateTime.Now.Month)
                monthEnd = monthEnd.AddDays(1);
            monthEnd = monthEnd.AddDays(-1);

            // The date pickers are set before LoadGrid, so the first load already covers the whole
            // month.
            MentWarn fl1 = new MentWarn();
            fl1.Stdate.Value = monthStart;
            fl1.Eddate.Value = monthEnd;
            fl1.LoadGrid();
            // The form becomes an MDI child of Base.Parent and is positioned manually. It is then
            // shown through Base.ShowForm with the translated caption.
            fl1.MdiParent = Base.Parent;
            fl1.StartPosition = FormStartPosition.Manual;
            // The side menu is shrunk 20 px per step with DoEvents between steps to animate
            // closing before the form opens. It stops once its height is 1 or less.
            while (Base.Smenu.Height > 1)
            {
                Base.Smenu.Height -= 20;
                Application.DoEvents();
            }
            Base.ShowForm(fl1, Dictionary.GetProgLabell("mentainance"));
        }

        /// <summary>
        /// Tag "101" opens the password change, "102" the calendar, "103" backup and "104" the
        /// dashboard. Module buttons carry a module Tag, not one of these strings, and match no
        /// case.
        /// </summary>
        public static void PrepSubMenu(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            // Tag.ToString decides the case. A module Tag converts to whatever its own ToString
            // returns.
            switch (bt.Tag.ToString())
            {
                case "101":
                    passchg frm2 = new passchg();
                    frm2.ShowDialog();
                    break;
                case "102":
                    // The calendar is constructed with null and shown modally, like the password
                    // and backup dialogs.
                    DataCal cal1 = new DataCal(null);
                    cal1.ShowDialog();
                    break;
                case "103":
                    BackFrm bc1 = new BackFrm();
                    bc1.ShowDialog();
                    break;
                case "104":
                    // After the animated close the height is pinned to 1, because 20 px steps can
                    // overshoot below 1.
                    while (Base.Smenu.Height > 1)
                    {
                        Base.Smenu.Height -= 20;
                        Application.DoEvents();
                    }
                    Base.Smenu.Height = 1;
                    DashBoard frm1 = new DashBoard();
                    frm1.StartPosition = FormStartPosition.Manual;
                    // The dashboard's caption is the button text, which can include the
                    // second-language line that GetButton adds.
                    Base.ShowForm(frm1, bt.Text);
                    break;
            }
        }

        /// <summary>
        /// Orders each module's options by the digit at index 5 of their Id, ascending, by swapping
        /// in place. Options with equal digits can change their relative order. The Id must have a
        /// digit at index 5, or int.Parse throws.
        /// </summary>
        public static void SortMods(Apps CurApp)
        {
            // For each module, every option j is compared with each later option a and swapped
            // when a's digit is smaller. For example, digits 3, 1, 2 become 1, 3, 2 and then 1, 2,
            // 3.
            for (int i = 0; i < CurApp.Modules.Count; i++)
            {
                for (int j = 0; j < CurApp.Modules[i].Options.Count; j++)
                {
                    for (int a = j + 1; a < CurApp.Modules[i].Options.Count; a++)
                        if (int.Parse(CurApp.Modules[i].Options[a].Id.Substring(5, 1)) < int.Parse(CurApp.Modules[i].Options[j].Id.Substring(5, 1)))
                        {
                            Opt o1 = CurApp.Modules[i].Options[j];
                            CurApp.Modules[i].Options[j] = CurApp.Modules[i].Options[a];
                            CurApp.Modules[i].Options[a] = o1;
                        }
                }
            }
        }

        /// <summary>
        /// Clears the panel and stacks one block per certificate in reference order, 5 px apart.
        /// </summary>
        public static void GetSchool(Panel Pan)
        {
            // Previous controls are removed here, so GetSchool can be called again to rebuild the
            // overview.
            Pan.Controls.Clear();
            Pan.BackColor = Color.White;
            int y = 5;
            List<List<string>> vals = DataAccess.ExecQuary("select reference from certificates order by reference", App.SchoolName);
            for (int i = 1; i < vals.Count; i++)
            {
                Panel lb = GetCertificate(vals[i][0]);
                lb.Location = new Point(5, y);
                Pan.Controls.Add(lb);
                // Each block is 126 px tall, so blocks start at y = 5, 136, 267 and so on.
                y = y + 5 + lb.Height;
            }
        }
        /// <summary>
        /// The four header cells sit 130 px apart. Semister rows start at y = 35 and x = 130, each
        /// placed 2 px below the previous one.
        /// </summary>
        public static Panel GetCertificate(string rf)
        {
            // An 821×126 WhiteSmoke frame around an 820×125 white panel leaves a 1 px border at
            // the right and bottom.
            Panel Pana5 = new Panel();
            Pana5.BackColor = Color.WhiteSmoke;
            Pana5.Size = new Size(821, 126);
            Panel Pana1 = new Panel();
            Pana1.BackColor = Color.White;
            // The inner panel scrolls once the semister rows run past its 125 px height.
            Pana1.AutoScroll = true;
            Pana1.Size = new Size(820, 125);
            Panel Pana2 = new Panel();
            Pana2.BackgroundImage = Simple12.Properties.Resources.cert;
            Pana2.Size = new Size(45, 40);
            Pana2.Location = new Point(35, 60);
            Pana2.BackgroundImageLayout = ImageLayout.Stretch;
            Pana1.Controls.Add(Pana2);

            // The certificate name is a 120×50 transparent label at the top left, above the image
            // at (35, 60).
            Label lab = GetLabel(120, 5, 0, Color.Gainsboro, Color.Maroon);
            lab.Text = DataAccess.ExecVal("select description from certificates where reference=" + rf, App.SchoolName);
            lab.Height = 50;
            lab.BackColor = Color.Transparent;
            Pana1.Controls.Add(lab);

            lab = GetLabel(120, 5, 130, Color.White, Color.DarkGreen);
            // Header cells at x = 130, 260 and 390 show the summed rooms, the assigned students
            // and the teachers whose serial equals the certificate reference.
            lab.Text = Dictionary.GetProgLabel("rooms")+" : " + DataAccess.ExecVal("select sum(rooms) from semisters where certificate=" + rf, App.SchoolName);
            Pana1.Controls.Add(lab);
            lab = GetLabel(120, 5, 260, Color.White, Color.DarkGreen);
            lab.Text = Dictionary.GetProgLabel("students")+" : " + DataAccess.ExecVal("select count(*) from assign where certificate=" + rf, App.TransName);
            Pana1.Controls.Add(lab);
            lab = GetLabel(120, 5, 390, Color.White, Color.DarkGreen);
            lab.Text = Dictionary.GetProgLabel("teachers") + " : " + DataAccess.ExecVal("select count(*) from teachers where serial=" + rf, App.SchoolName);
            Pana1.Controls.Add(lab);

            // Semister rows are 26 px tall and placed 28 px apart from y = 35. Rows at 35, 63 and
            // 91 fit, and a fourth at 119 needs the scroll.
            int yy = 35;
            List<List<string>> vals1 = DataAccess.ExecQuary("select reference from semisters where certificate=" + rf+" order by reference", App.SchoolName);
            for (int j = 1; j < vals1.Count; j++)
            {
                Panel xx = GetSemister(rf, vals1[j][0]);
                xx.Top = yy; xx.Left = 130;
                Pana1.Controls.Add(xx);
                yy = yy + xx.Height + 2;
            }
            Pana5.Controls.Add(Pana1);

            // App.Rtl runs on the whole block once all rows have been added.
            App.Rtl(Pana5);
            return Pana5;

        }
        public static Panel GetSemister(string cer, string sem)
        {
            
            // A 681×26 frame surrounds a 680×25 row, with five 120 px cells at x = 0, 130, 260,
            // 390 and 520.
            Panel Pana5 = new Panel();
            Pana5.BackColor = Color.WhiteSmoke;
            Pana5.Size = new Size(681, 26);
            Panel Pana1 = new Panel();
            Pana1.BackColor = Color.White;
            Pana1.Size = new Size(680, 25);
            Label lab = GetLabel(120, 0, 0, Color.White, Color.Maroon);
            lab.Text = DataAccess.ExecVal("select description from semisters where certificate=" + cer + " and reference=" + sem, App.SchoolName);

            Pana1.Controls.Add(lab);
            // Each cell is created at left 0 and then moved into place by setting Left.
            lab = GetLabel(120, 0, 0, Color.White, Color.Navy);
            lab.Text = Dictionary.GetProgLabel("subjects")+" : " + DataAccess.ExecVal("select subjects from semisters where certificate=" + cer + " and reference=" + sem, App.SchoolName);
            lab.Left = 130;
            Pana1.Controls.Add(lab);
            lab = GetLabel(120, 0, 0, Color.White, Color.Navy);
            lab.Text = Dictionary.GetProgLabel("rooms")+" : " + DataAccess.ExecVal("select rooms from semisters where certificate=" + cer + " and reference=" + sem, App.SchoolName);
            lab.Left = 260;
            Pana1.Controls.Add(lab);
            lab = GetLabel(120, 0, 0, Color.White, Color.Navy);
            // The student count comes from assign in App.TransName, while the other figures come
            // from semisters in App.SchoolName.
            lab.Text = Dictionary.GetProgLabel("students") +" : "+ DataAccess.ExecVal("select count(*) from assign where certificate=" + cer + " and semister=" + sem, App.TransName);
            lab.Left = 390;
            Pana1.Controls.Add(lab);
            lab = GetLabel(120, 0, 0, Color.White, Color.Magenta);
            // The inner query returns the student with the highest total degree, because ExecVal
            // takes its first column of the top row. That reference is then looked up in student
            // to get the name.
            lab.Text = Dictionary.GetProgLabel("first")+" : " + DataAccess.ExecVal("select description from student where reference="+DataAccess.ExecVal("select student,sum(degree) from degrees where certificate=" + cer + " and semister=" + sem +
                        " group by student order by sum(degree) desc",App.TransName), App.SchoolName);
            lab.Left = 520;
            Pana1.Controls.Add(lab);

            Pana5.Controls.Add(Pana1);

            return Pana5;
        }
        /// <summary>
        /// Labels created here are 25 px tall with centred text; callers set the text and may
        /// change the height.
        /// </summary>
        public static Label GetLabel(int w, int top, int left, Color back, Color fore)
        {
            // Only size, location, alignment and colours are set here; the text is left to the
            // caller.
            Label lab = new Label();
            lab.Size = new Size(w, 25); lab.Location = new Point(left, top);
            lab.TextAlign = ContentAlignment.MiddleCenter;
            lab.BackColor = back; lab.ForeColor = fore;
            return lab;
        }   
    }
}
