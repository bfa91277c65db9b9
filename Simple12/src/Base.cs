/*
 * Keeps process-wide state for the main window and turns menu codes into open screens. A menu
 * click reaches ShowScreen, which hands the code to ShowApp. ShowApp collapses the side menu, and
 * GetForm splits the code into a module part and a screen part and asks the matching module method
 * for a new form. ShowForm then scales that form with Reposition, makes it an MDI child of Parent
 * and records it as an Act; the Acts list, ActIndex and CurIndex are shared by ShowForm, RemoveAct
 * and ShowAct, which redraws the six bar slots after each change. ShowDemo builds forms through
 * the same module methods but shows them as disabled modal dialogs outside the bar, and
 * ProcessRequests separately reads pending access requests from the remote service and matches
 * them against local enterprise records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Simple12.jallaria;
using Simple12.union;


namespace Simple12
{
    /// <summary>
    /// Holds the shared state of the main window (session identity, menu lists, the open-screen
    /// bar) and maps numeric menu codes to the screens they open. Every member is static, so there
    /// is one set of this state per process.
    /// </summary>
    public class Base
    {
        /// <summary>
        /// Session identity values. ProcessRequests joins them into its remote query, so they must
        /// be set before it runs.
        /// </summary>
        public static string CountryId = "", CityId = "", BusinessId = "";

        public static string GroupId = "";
        /// <summary>
        /// Starts as null, unlike the identity strings around it, which start as empty text.
        /// </summary>
        public static string Profile;
        /// <summary>
        /// Used as the last segment of the GetAccessReq query built in ProcessRequests, after the
        /// country, city and business values.
        /// </summary>
        public static string Uid = "";
        public static string Pass = "";
        public static string Url = "http://www.b2b-portal.example/btob.aspx?all=";
        public static List<Apps> DemoApps = new List<Apps>();
        public static List<Apps> AllApps = new List<Apps>();
        public static List<Apps> SimpleApps = new List<Apps>();
        /// <summary>
        /// The only option list GetOp searches. Its modules and their Options are scanned in list
        /// order, so the order in which options are added decides which one wins on a duplicate
        /// Name.
        /// </summary>
        public static List<Mod> Modules = new List<Mod>();
        public static List<Mod> DemoModules = new List<Mod>();
        public static List<Mod> BackOffice = new List<Mod>();
        public static List<Mod> SimpleModules = new List<Mod>();
        /// <summary>
        /// MDI parent assigned to every form placed by ShowForm. ShowInventory also repaints it for
        /// screen code 04, so it must be set before that screen is opened.
        /// </summary>
        public static Form Parent;
        /// <summary>
        /// Smenu is the side menu whose Height ShowApp and ShowSimpleApp shrink and ShowAct grows
        /// back. Task holds the six bar buttons named Act1 to Act6 that ShowAct redraws.
        /// </summary>
        public static Panel Smenu, Task;
        /// <summary>
        /// Screen position copied onto each new form by ShowForm. Reposition changes only the
        /// form's size and its children, never these coordinates.
        /// </summary>
        public static int Top = 0, Left = 0;
        /// <summary>
        /// ActIndex is the position in Acts of the highlighted screen. CurIndex is the position in
        /// Acts shown in the first bar slot. ShowAct relies on CurIndex &lt;= ActIndex &lt;
        /// CurIndex + 6 whenever Acts is not empty.
        /// </summary>
        public static int ActIndex = 0, CurIndex = 0;

        /// <summary>
        /// One entry per open screen, in the order they were opened. The bar shows at most six of
        /// them at a time.
        /// </summary>
        public static List<Act> Acts = new List<Act>();
        /// <summary>
        /// Colour given to every drawn bar slot before the highlight step; the active slot is then
        /// repainted white, so only one slot differs from this colour.
        /// </summary>
        public static Color BackAct = Color.DodgerBlue;

        /// <summary>
        /// Fetches the pending access requests for this country, city, business and user, then
        /// reads each one from the remote service. The listed ids come back in one string separated
        /// by '@'. Each request read back is split on '!'.
        /// </summary>
        public static void ProcessRequests()
        {
            // Example: with CountryId "1", CityId "2", BusinessId "3" and Uid "u", the appended
            // text is "@GetAccessReq@1@2@3@u". Empty identity values still keep their separators,
            // giving runs such as "@@".
            var rs = Url + "@GetAccessReq@" + CountryId + "@" + CityId + "@" + BusinessId + "@" + Uid;
            // The reply replaces the query text in rs, so from here on rs holds the '@'-separated
            // list of request ids rather than the query.
            rs = DataAccess.GetRemote(rs, 1);
            // An empty reply still yields one empty element, so the loop below runs at least once.
            var tab = rs.Split(char.Parse("@"));
            // Each listed id costs one more remote call, so a reply of "7@9" leads to three remote
            // calls in all: the list fetch plus one read for 7 and one for 9.
            for (var i = 0; i < tab.Length; i++)
            {
                // Example: the id "7" is read with the suffix "@Read@7" appended to Url, and the
                // reply is handled on its own, independent of the other ids.
                var came = DataAccess.GetRemote(Url + "@Read@" + tab[i], 1);
                // Requests that read back as empty are skipped.
                if (came != "")
                {
                    // Example: a reply "a!123!x" splits into "a", "123" and "x". Index 1 is used
                    // as the record serial and index 2 as the value compared with the bind column;
                    // index 0 is not read here.
                    var arr = came.Split(char.Parse("!"));
                    // The second field is joined straight into the SQL text below. Only digit-only
                    // values get that far.
                    if (!arr[1].All(char.IsDigit)) continue;
                    // The selected columns come back in the order type, descx, bind, ruled, so
                    // query[1][0] is the type and query[1][2] is the bind value compared below.
                    var query =
                    DataAccess.ExecQuary(
                        "select type,descx,bind,ruled from enterprise where serial=" +
                        arr[1], App.DataName);
                    // Row 0 of the result is not used. A matching record must be at index 1, so
                    // the count must be at least 2.
                    if (query.Count > 1)
                    {
                        // The request is handled only when its third field equals the record's
                        // bind column and that column is not empty. The non-short-circuit &
                        // evaluates both sides.
                        if (query[1][2] == arr[2] & query[1][2] != "")
                        {
                            // Branches on the record's type column. Only types "13" and "5" are
                            // singled out.
                            switch (query[1][0])
                            {
                                case "13":
                                    break;
                                case "5":
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decodes Base64 text into an Image. Any failure, such as text that is not valid Base64 or
        /// bytes that are not an image, returns null instead of throwing. Callers must check for
        /// null.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            // The try wraps decoding, stream creation and image loading together, so a null
            // argument, malformed text and unreadable image data all end in the same catch.
            try
            {
                // Text whose length, ignoring white space, is not a multiple of four, or that
                // holds characters outside the Base64 alphabet, throws FormatException here, which
                // the catch turns into null.
                byte[] imageBytes = Convert.FromBase64String(base64String);
                // The stream covers the whole decoded array from offset 0, and the using block
                // disposes it when the method returns from inside it.
                using (MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
                {
                    // The second argument to Image.FromStream asks for colour management data
                    // embedded in the image to be applied while loading.
                    Image image = Image.FromStream(ms, true);
                    return image;
                }
            }
            catch (Exception)
            {
                // The exception is discarded, so a caller sees only null and cannot tell bad
                // Base64 text from bytes that are not an image.
                return null;
            }
        }


        /// <summary>
        /// Looks up a menu option by its Name across all Modules and returns the first match as an
        /// Item with Id, Id and a translated label. If nothing matches, it returns a
        /// default-constructed Item, never null.
        /// </summary>
        public static Item GetOp(string desc)
        {
            // A default Item is prepared first so the method still has a non-null result when
            // Modules is empty or no option matches.
            var op = new Item();
            // Modules are searched in list order and options within each module in their own
            // order, so when two options in different modules share a Name, the one in the earlier
            // module is returned.
            for (var c = 0; c < Modules.Count; c++)
            {
                for (var i = 0; i < Modules[c].Options.Count; i++)
                {
                    // String == is an ordinal, case-sensitive comparison: "Stock" does not match
                    // "stock", and a null desc matches only an option whose Name is null.
                    if (Modules[c].Options[i].Name == desc)
                    {
                        // The option Id fills both of the first two Item arguments; only the
                        // third, the label, goes through Dictionary.GetProgLabel for translation.
                        op = new Item(Modules[c].Options[i].Id, Modules[c].Options[i].Id,
                                                           Dictionary.GetProgLabel(Modules[c].Options[i].Name));
                        // Returning here ends both loops at the first match, so later options with
                        // the same Name are never looked at.
                        return op;
                    }
                }
            }
            return op;
        }

        /// <summary>
        /// Close handler for a bar entry. The form's Tag must equal Name + Id of an Act, as set by
        /// ShowForm. A form with no Tag is simply closed and the bar is left unchanged.
        /// </summary>
        public static void RemoveAct(object sender, EventArgs e)
        {
            // A null sender leaves the bar and the indexes untouched. Any other sender must be a
            // Form, or the cast below throws InvalidCastException.
            if (sender != null)
            {
                var frm = (Form) sender;
                if (frm.Tag != null)
                {
                    // The search runs from the oldest entry. If no Act matches the Tag, Acts stays
                    // the same but the indexes below still move back and the bar is redrawn.
                    for (var c = 0; c < Acts.Count; c++)
                    {
                        // The Tag is the display text plus the random id, so two screens with the
                        // same title still match different Acts.
                        if (Acts[c].Name + Acts[c].Id == frm.Tag.ToString())
                        {
                            // For a form placed by ShowForm this is the same form as the sender,
                            // because its Tag was built from this Act's Name and Id.
                            Acts[c].Frm.Close();
                            // The entry is removed only after its form has been told to close, and
                            // the loop stops at the first match.
                            Acts.RemoveAt(c);
                            break;
                        }
                    }
                    // Both indexes move back by one, but never below 0, so the bar shifts left
                    // after a removal.
                    if (CurIndex > 0) CurIndex--;
                    // Example: with screens A, B, C, CurIndex 0 and ActIndex 2, closing C leaves A
                    // and B with ActIndex 1, so B is highlighted. Closing A instead also gives
                    // ActIndex 1, which is C at its new position.
                    if (ActIndex > 0) ActIndex--;
                    // ShowAct runs after every close of a tagged form, so the slots always reflect
                    // Acts afterwards, even when no entry was removed.
                    ShowAct();
                }
                else frm.Close();
            }
        }


      
        /// <summary>
        /// Redraws the six bar buttons Act1..Act6 on Task from Acts, starting at CurIndex. It
        /// highlights the ActIndex entry and brings its form to the front. Task must contain
        /// controls named Act1 through Act6.
        /// </summary>
        public static void ShowAct()
        {
            // Slot numbers run 1 to 6 to match the control names Act1 to Act6, while positions in
            // Acts start at 0; the string built below bridges the two.
            var i = 1;
            string c;
            // All six slots are hidden first so that slots past the end of Acts stay hidden.
            for (; i < 7; i++)
            {
                // Task.Controls is looked up by name here; a name not found gives null, and
                // setting Visible on it then throws NullReferenceException.
                c = "Act" + i;
                Task.Controls[c].Visible = false;
            }
            // Second pass: slot i + 1 shows Acts[CurIndex + i], so at most six consecutive entries
            // starting at CurIndex are drawn.
            i = 0;
            for (; i < Acts.Count; i++)
            {
                // Example: with 3 open screens, Act1 to Act3 become visible and Act4 to Act6 stay
                // hidden from the first pass. With 8 screens the else branch stops the loop after
                // six slots.
                if (i < 6)
                {
                    c = "Act" + (i + 1);
                    Task.Controls[c].Visible = true;

                    // With 8 screens and CurIndex 2, slot Act1 shows entry 2 and slot Act6 shows
                    // entry 7, the newest screen.
                    Task.Controls[c].Text = Acts[i + CurIndex].Name;
                    // Every drawn slot is reset to BackAct, so a slot that was white in an earlier
                    // redraw loses its highlight unless the step below picks it again.
                    Task.Controls[c].BackColor = BackAct;
                    // The Tag holds the slot number (0..5), not the position in Acts. Slot
                    // handlers must add CurIndex to get the entry.
                    Task.Controls[c].Tag = i;
                }
                else
                {
                    break;
                }
            }
            // With 8 open screens, CurIndex 2 and ActIndex 7, slot "Act6" (7 - 2 + 1) is drawn
            // white.
            if (ActIndex < Acts.Count)
            {
                c = "Act" + (ActIndex - CurIndex + 1);
                Task.Controls[c].BackColor = Color.White;
                // BringToFront raises the active form above its MDI siblings, so the white slot
                // and the front screen always refer to the same Act.
                Acts[ActIndex].Frm.BringToFront();
            }
         // When no screen is left, the side menu grows back in 5-pixel steps up to
         // App.LocalHeight. DoEvents lets each step paint, so the growth is animated; steps of 5
         // can pass it, so it is set to exactly App.LocalHeight afterwards.
         if (Acts.Count==0)   while (Smenu.Height < App.LocalHeight)
            {
                Smenu.Height += 5;
                Application.DoEvents();
            }
         if (Acts.Count == 0) Smenu.Height = App.LocalHeight;
        }

        /// <summary>
        /// Click handler for menu buttons. The button's Tag must be an Opt; its Id is the menu code
        /// and its Name is translated for the bar text.
        /// </summary>
        public static void ShowScreen(object sender, EventArgs e)
        {
            // Both casts throw InvalidCastException if the sender is not a Button or its Tag is
            // not an Opt, so this handler suits only menu buttons set up that way.
            var btn = (Button) sender;
            var opt = (Opt) btn.Tag;
            // The translated Name becomes the bar text, and RemoveAct later matches on that
            // translated text plus the random id, not on the untranslated option name.
            ShowApp(opt.Id, Dictionary.GetProgLabel(opt.Name));
        }

        /// <summary>
        /// Places a form inside the main window as an MDI child. It registers the form as a new Act
        /// under a random id and makes it the active entry.
        /// </summary>
        public static void ShowForm(Form frm, string txt)
        {
            // A manual start position lets the Left and Top values assigned below decide where the
            // form appears inside the main window.
            frm.StartPosition = FormStartPosition.Manual;
            // Mono lays a screen out by its default font (wider than the designed 6x13) before it comes here: back to the design.
            if (frm.AutoScaleMode == AutoScaleMode.Font) frm.Scale(new SizeF(6f / frm.AutoScaleDimensions.Width, 13f / frm.AutoScaleDimensions.Height));
            // Random.Next gives a non-negative int, used here only as text, so every Tag is the
            // title followed by digits.
            var rand = new Random();
            if (frm != null)
            {   var id=rand.Next().ToString();
                frm.Left = Left;
                frm.Top = Top;
                // Because the width is set to App.Mwidth just before Reposition, the form normally
                // passes the width test there and also gets App.LocalHeight as its height.
                frm.Width = App.Mwidth;
                // Reposition runs before the form is shown, so the scaled layout is what appears
                // first.
                Reposition(frm);
               
                // MdiParent is set before Show, so the form opens inside Parent rather than as a
                // separate top-level window.
                frm.MdiParent = Parent;
                frm.Tag = txt + id;
                // The form is already on screen when the Act is added, so the bar is redrawn only
                // after the screen has been shown.
                frm.Show();

                // The new screen is always last and becomes active. CurIndex keeps the last six
                // visible: with 8 screens it is 2, so the slots show entries 2..7.
                Acts.Add(new Act(txt, id, frm));
                // The newest entry is always made active; because CurIndex is chosen to show the
                // last six, ActIndex always falls within the drawn slots.
                ActIndex = Acts.Count - 1;
                if (Acts.Count > 6) CurIndex = Acts.Count - 6;
                else
                    CurIndex = 0;
                ShowAct();
            }
        }

        /// <summary>
        /// Scales a form's children from a 1000 x 600 design size to the current window. Widths and
        /// horizontal positions follow App.Mwidth / 1000. Tops, and the heights of Panels,
        /// TreeViews and DataGridViews, follow App.LocalHeight / 600. The method recurses into
        /// containers.
        /// </summary>
        static void Reposition(Control frm)
        {
            // The height is raised to at least 600, so vertical scaling never shrinks. Note that
            // this writes App.LocalHeight itself.
            if (App.LocalHeight < 600) App.LocalHeight = 600;
            // Example: App.Mwidth 1200 gives wratio 1.2, while App.Mwidth 800 gives 0.8. Unlike
            // the vertical ratio, the horizontal one can therefore shrink controls.
            var wratio = Convert.ToDouble(App.Mwidth) / 1000d;
            var vratio = Convert.ToDouble(App.LocalHeight) / 600d;
            if (vratio < 1) vratio = 1;
            // Only forms no wider than the window are stretched to fill it. Child controls are
            // processed either way.
            if (frm is Form & frm.Width <= App.Mwidth)
            {
                // This stretch applies only at the Form level; nested containers reach the loop
                // below through recursion and are scaled by the ratios instead.
                frm.Width = App.Mwidth;
                frm.Height = App.LocalHeight;
            }
            // Children are scaled in place from their current values, so running Reposition twice
            // on the same form scales its controls twice.
            for (var i = 0; i < frm.Controls.Count; i++)
            {
                // The exact-type checks leave subclasses of these controls at their original
                // height.
                if (frm.Controls[i].GetType() == typeof(Panel) || frm.Controls[i].GetType() == typeof(TreeView) ||
                    frm.Controls[i].GetType() == typeof(DataGridView))
                    frm.Controls[i].Height += Convert.ToInt16(frm.Controls[i].Height * (vratio - 1d));
                // Example: with LocalHeight 900 (ratio 1.5), a control at Top 40 moves to 60 and a
                // 200-high Panel becomes 300. With Mwidth 1200 (ratio 1.2), Left 100 becomes 120
                // and Width 200 becomes 240.
                frm.Controls[i].Top += Convert.ToInt16(frm.Controls[i].Top * (vratio - 1d));

                // Left and Top each gain their value times the ratio minus one. Convert.ToInt16
                // rounds each gain to a whole number on its own, so neighbouring controls can end
                // up a pixel apart.
                frm.Controls[i].Left += Convert.ToInt16(frm.Controls[i].Left * (wratio - 1d));
                // Width is multiplied outright by wratio, which gives the same scale as adding the
                // increment the way Left and Top do.
                frm.Controls[i].Width = Convert.ToInt16(frm.Controls[i].Width * wratio);
                // Recursion happens after the container itself is resized. Child coordinates are
                // relative to that container, so they scale against the same ratios, which each
                // call works out afresh from App.Mwidth and App.LocalHeight.
                if (frm.Controls[i].Controls.Count > 0) Reposition(frm.Controls[i]);
            }
        }

      

     
      
        /// <summary>
        /// Returns a new, empty Form and does not read crtl. GetForm and ShowDemo pass a string and
        /// an int, so they reach the two-argument ShowTreasury further down instead.
        /// </summary>
        public static Form ShowTreasury(Control crtl)
        {
            var frm = new Form();
            return frm;
        }

        /// <summary>
        /// Opens a screen by menu code. It first collapses the side menu in 20-pixel steps so each
        /// step paints. If the code maps to no form, nothing opens.
        /// </summary>
        public static void ShowApp(string id, string txt)
        {
            // Example: from a height of 250 the loop goes 230, 210 and on down to 10, and one more
            // step then asks for a height below 1. DoEvents lets each step repaint before the
            // next.
            while (Smenu.Height > 1)
            {
                Smenu.Height -= 20;
                Application.DoEvents();
            }
            // Steps of 20 can leave the height below 1, so it is set to exactly 1 afterwards.
            Smenu.Height = 1;
            // A null form covers short codes, unknown codes and entries that show their own
            // dialog; in all of these the side menu stays collapsed and the bar is unchanged.
            var frm = GetForm(id);
            if (frm != null)
            {
                frm.StartPosition = FormStartPosition.Manual;

                // ShowForm receives txt unchanged. ShowScreen passes the translated option name,
                // so that becomes the bar text.
                ShowForm(frm, txt);
            }
        }
        /// <summary>
        /// Same as ShowApp, except the collapsed menu height is not forced to 1 afterwards.
        /// </summary>
        public static void ShowSimpleApp(string id, string txt)
        {
            // This is the same 20-pixel collapse as in ShowApp, so the final height is whatever
            // the last step left, which can be below 1.
            while (Smenu.Height > 1)
            {
                Smenu.Height -= 20;
                Application.DoEvents();
            }
         
            // From here the flow matches ShowApp: a null form opens nothing, and any other form
            // goes through ShowForm onto the bar.
            var frm = GetForm(id);
            if (frm != null)
            {
                frm.StartPosition = FormStartPosition.Manual;

                ShowForm(frm, txt);

            }

        }
        /// <summary>
        /// Maps a menu code to a new form. The first two characters pick the module, the next two
        /// pick the screen within it, and the code must be at least 8 characters. Example:
        /// "01040000" calls ShowInventory("04"). Shorter or unknown codes return null.
        /// </summary>
        public static Form GetForm(string id)
        {
            // Stays null when the code is too short or its first two characters match no case
            // below.
            Form frm = null;

            // Example: "0104" has only 4 characters and returns null even though it names a module
            // and a screen. Characters after the fourth are never read here.
            if (id.Length >= 8)
            {
              
                // App.CurId records the module+screen prefix before the form is built, so
                // constructors can read which screen is opening.
                App.CurId = id.Substring(0, 4);
                // Case order in a switch has no effect: module "15" is listed after "22" but is
                // still matched only by "15".
                switch (id.Substring(0, 2))
                {
                    case "01":
                        // Each module method receives only the two screen characters. A screen
                        // code that module does not list gives null, so unknown screens fall
                        // through to the same null result as unknown modules.
                        frm = ShowInventory(id.Substring(2, 2), 0);
                        break;
                    case "02":
                        frm = ShowPayable(id.Substring(2, 2), 0);
                        break;
                    case "03":
                        frm = ShowRecievable(id.Substring(2, 2), 0);
                        break;
                    case "04":
                        // Passing a string and an int selects the two-argument ShowTreasury
                        // overload, not the one that takes a Control.
                        frm = ShowTreasury(id.Substring(2, 2), 0);
                        break;
                    case "05":
                        frm = ShowAccounting(id.Substring(2, 2), 0);
                        break;
                    case "06":
                        frm = ShowPayroll(id.Substring(2, 2), 0);
                        break;
                    case "07":
                        frm = ShowProduction(id.Substring(2, 2), 0);
                        break;
                    case "08":
                        frm = ShowProjects(id.Substring(2, 2), 0);
                        break;
                    case "09":
                        frm = ShowLogistics(id.Substring(2, 2), 0);
                        break;
                    case "10":
                        frm = ShowCars(id.Substring(2, 2), 0);
                        break;
                    case "11":
                        frm = ShowCofee(id.Substring(2, 2), 0);
                        break;
                    case "12":
                        frm = ShowTourism(id.Substring(2, 2), 0);
                        break;
                    case "13":
                        frm = ShowMaintenance(id.Substring(2, 2), 0);
                        break;
                    case "14":
                        frm = ShowHosp(id.Substring(2, 2), 0);
                        break;
                    case "16":
                        frm = ShowClinics(id.Substring(2, 2), 0);
                        break;
                    case "17":
                        frm = ShowClassMgr(id.Substring(2, 2), 0);
                        break;
                    case "18":
                        frm = ShowStudents(id.Substring(2, 2), 0);
                        break;
                    case "19":
                        frm = ShowExams(id.Substring(2, 2), 0);
                        break;
                    case "20":
                        frm = ShowActivities(id.Substring(2, 2), 0);
                        break;
                    case "21":
                        frm = ShowFeesBuses(id.Substring(2, 2), 0);
                        break;
                    case "22":
                        frm = ShowFrontDesk(id.Substring(2, 2), 0);
                        break;
                    case "15":
                        frm = ShowRooms(id.Substring(2, 2), 0);
                        break;
                    case "23":
                        frm = ShowCourse(id.Substring(2, 2), 0);
                        break;
                    case "24":
                        frm = ShowClinicLabs(id.Substring(2, 2), 0);
                        break;
                    case "25":
                        frm = ShowTenders(id.Substring(2, 2), 0);
                        break;
                    case "26":
                        frm = ShowCRM(id.Substring(2, 2), 0);
                        break;
                    case "27":
                        frm = ShowFarm(id.Substring(2, 2), 0);
                        break;
                    case "28":
                        frm = ShowChecks(id.Substring(2, 2), 0);
                        break;
                    case "29":
                        frm = ShowHospRooms(id.Substring(2, 2), 0);
                        break;
                    case "30":
                        frm = ShowCleaning(id.Substring(2, 2), 0);
                        break;
                    case "31":
                        frm = ShowFuel(id.Substring(2, 2), 0);
                        break;
                    case "32":
                        frm = ShowGold(id.Substring(2, 2), 0);
                        break;
                    case "33":
                        frm = ShowTax(id.Substring(2, 2), 0);
                        break;
                    case "34":
                        frm = ShowArc(id.Substring(2, 2), 0);
                        break;
                    case "35":
                        frm = ShowConf(id.Substring(2, 2), 0);
                        break;
                    case "36":
                        frm = ShowCarPro(id.Substring(2, 2), 0);
                        break;
                    case "37":
                        frm = ShowConfAcc(id.Substring(2, 2), 0);
                        break;
                    case "38":
                        frm = ShowJallaria(id.Substring(2, 2), 0);
                        break;
                    case "39":
                        frm = ShowUnion(id.Substring(2, 2), 0);
                        break;
                    case "40":
                        frm = ShowReal(id.Substring(2, 2), 0);
                        break;
                    case "41":
                        frm = ShowUnits(id.Substring(2, 2), 0);
                        break;
                    case "42":
                        frm = ShowTecket(id.Substring(2, 2), 0);
                        break;
                    case "99":
                        // Module "99" maps to ShowSys. Codes such as "00" or "43" to "98" have no
                        // case and return null.
                        frm = ShowSys(id.Substring(2, 2), 0);
                        break;
                }
            }

            // GetForm only builds the form and records App.CurId; whether the form is placed on
            // the bar or not is left to the caller.
            return frm;
        }

        /// <summary>
        /// Opens a screen in demo mode: modal, centred, with every Button disabled, and never added
        /// to the open-screen bar. Codes for modules 35 to 42 are not listed here and open nothing.
        /// </summary>
        public static void ShowDemo(string id)
        {
            // Unlike GetForm, this method does not set App.CurId, so any constructor reading it
            // sees the value left by the last GetForm call.
            Form frm = null;
            if (id.Length >= 8)
            {
                // The same module methods are used as in GetForm, so each form built here is a
                // fresh instance, separate from any copy already open on the bar.
                switch (id.Substring(0, 2))
                {
                    case "01":
                        frm = ShowInventory(id.Substring(2, 2), 0);
                        break;
                    case "02":
                        frm = ShowPayable(id.Substring(2, 2), 0);
                        break;
                    case "03":
                        frm = ShowRecievable(id.Substring(2, 2), 0);
                        break;
                    case "04":
                        // For screen 19, ShowTreasury shows its own modal dialog before returning
                        // null, so that dialog is shown without passing through Disable.
                        frm = ShowTreasury(id.Substring(2, 2), 0);
                        break;
                    case "05":
                        frm = ShowAccounting(id.Substring(2, 2), 0);
                        break;
                    case "06":
                        frm = ShowPayroll(id.Substring(2, 2), 0);
                        break;
                    case "07":
                        frm = ShowProduction(id.Substring(2, 2), 0);
                        break;
                    case "08":
                        frm = ShowProjects(id.Substring(2, 2), 0);
                        break;
                    case "09":
                        frm = ShowLogistics(id.Substring(2, 2), 0);
                        break;
                    case "10":
                        frm = ShowCars(id.Substring(2, 2), 0);
                        break;
                    case "11":
                        frm = ShowCofee(id.Substring(2, 2), 0);
                        break;
                    case "12":
                        frm = ShowTourism(id.Substring(2, 2), 0);
                        break;
                    case "13":
                        frm = ShowMaintenance(id.Substring(2, 2), 0);
                        break;
                    case "14":
                        frm = ShowHosp(id.Substring(2, 2), 0);
                        break;
                    case "16":
                        frm = ShowClinics(id.Substring(2, 2), 0);
                        break;
                    case "17":
                        frm = ShowClassMgr(id.Substring(2, 2), 0);
                        break;
                    case "18":
                        frm = ShowStudents(id.Substring(2, 2), 0);
                        break;
                    case "19":
                        frm = ShowExams(id.Substring(2, 2), 0);
                        break;
                    case "20":
                        frm = ShowActivities(id.Substring(2, 2), 0);
                        break;
                    case "21":
                        frm = ShowFeesBuses(id.Substring(2, 2), 0);
                        break;
                    case "22":
                        frm = ShowFrontDesk(id.Substring(2, 2), 0);
                        break;
                    case "15":
                        frm = ShowRooms(id.Substring(2, 2), 0);
                        break;
                    case "23":
                        frm = ShowCourse(id.Substring(2, 2), 0);
                        break;
                    case "24":
                        frm = ShowClinicLabs(id.Substring(2, 2), 0);
                        break;
                    case "25":
                        frm = ShowTenders(id.Substring(2, 2), 0);
                        break;
                    case "26":
                        frm = ShowCRM(id.Substring(2, 2), 0);
                        break;
                    case "27":
                        frm = ShowFarm(id.Substring(2, 2), 0);
                        break;
                    case "28":
                        frm = ShowChecks(id.Substring(2, 2), 0);
                        break;
                    case "29":
                        frm = ShowHospRooms(id.Substring(2, 2), 0);
                        break;
                    case "30":
                        frm = ShowCleaning(id.Substring(2, 2), 0);
                        break;
                    case "31":
                        frm = ShowFuel(id.Substring(2, 2), 0);
                        break;
                    case "32":
                        frm = ShowGold(id.Substring(2, 2), 0);
                        break;
                    case "33":
                        frm = ShowTax(id.Substring(2, 2), 0);
                        break;
                    case "34":
                        frm = ShowArc(id.Substring(2, 2), 0);
                        break;
                    case "99":
                        frm = ShowSys(id.Substring(2, 2), 0);
                        break;
                }
                if (frm != null)
                {
                    // CenterScreen replaces the Manual position used for bar screens. The form
                    // gets no MDI parent, no Reposition scaling, no design-size rescale and no Act
                    // entry.
                    frm.StartPosition = FormStartPosition.CenterScreen;

                    // Buttons are disabled before ShowDialog, so no action in the screen can be
                    // triggered.
                    Disable(frm);
                    // ShowDialog blocks until the demo form closes, so ShowDemo returns only after
                    // the user has dismissed it.
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disables every Button at any depth under the control, recursing into containers first.
        /// Other controls stay enabled.
        /// </summary>
        public static void Disable(Control frm)
        {
            // Example: a Button inside a GroupBox inside a Panel is reached through two levels of
            // recursion and disabled, while a TextBox beside it keeps Enabled true.
            for (var i = 0; i < frm.Controls.Count; i++)
            {
                if (frm.Controls[i].Controls.Count > 0) Disable(frm.Controls[i]);
                // The is test also matches subclasses of Button, unlike the exact-type checks in
                // Reposition. Containers themselves are never disabled, so non-button controls
                // inside them stay usable.
                if (frm.Controls[i] is Button) frm.Controls[i].Enabled = false;
            }
        }

       
       

        /// <summary>
        /// Maps screen codes "01" to "13" of this module to new forms; any other code returns null.
        /// Code 01 opens the generic data-entry form on the "speciality" list of App.AlDataName,
        /// the same call ShowHosp makes for its code 02.
        /// </summary>
        public static Form ShowConf(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.dataenter(new List<Item>(), "speciality", App.AlDataName);
                    break;
                case "02":
                    frm = new places();
                    break;
                case "03":
                    frm = new Visitors();
                    break;
                case "04":
                    frm = new Conferences();
                    break;
                case "05":
                    frm = new ConfSub();
                    break;
                case "06":
                    frm = new CompReg();
                    break;
                case "07":
                    frm = new Hosting();
                    break;
                case "08":
                    frm = new LectAttend();
                    break;
                case "09":
                    frm = new ConfCertificate();
                    break;
                case "10":
                    frm = new ConfPay();
                    break;
                case "11":
                    frm = new PayList();
                    break;
                case "12":
                    frm = new RegRep();
                    break;
                case "13":
                    frm = new ConfRep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 08. The two DebitCreditfrm entries differ only in their first
        /// argument, 3 for code 03 and 1 for code 04, both against App.TransName. Codes 05 and 08
        /// pass "37", and codes 06 and 07 pass "35".
        /// </summary>
        public static Form ShowConfAcc(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Clientd();
                    break;
                case "02":
                    frm = new Hotels();
                    break;
                case "03":
                    frm = new DebitCreditfrm(3, App.TransName);
                    break;
                case "04":
                    frm = new DebitCreditfrm(1, App.TransName);
                    break;
                case "05":
                    frm = new Stat("37");
                    break;
                case "06":
                    frm = new Stat("35");
                    break;
                case "07":
                    frm = new Balrep("35") ;
                    break;
                case "08":
                    frm = new Balrep("37");
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 07, each building a parameterless form; other codes return null.
        /// </summary>
        public static Form ShowCarPro(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new SparPart();
                    break;
                case "02":
                    frm = new CarType();
                    break;
                case "03":
                    frm = new CarPurchase();
                    break;
                case "04":
                    frm = new BreakDown();
                    break;
                case "05":
                    frm = new CarSell();
                    break;
                case "06":
                    frm = new CarsRep();
                    break;
                case "07":
                    frm = new carinvrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 06. Code 04 builds the archive form with four "0" arguments. Code 01
        /// opens places, which ShowConf, ShowChecks, ShowClinics and ShowHosp also open, each time
        /// as a new instance.
        /// </summary>
        public static Form ShowArc(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new places();
                    break;
                case "02":
                    frm = new QuaneNix.ArcSubj();
                    break;
                case "03":
                    frm = new QuaneNix.ArcFrm();
                    break;
                case "04":
                    frm = new QuaneNix.Archive("0", "0", "0", "0");
                    break;
                case "05":
                    frm = new ArcRep();
                    break;
                case "06":
                    frm = new Garcrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 07. Code 01 opens DataEntry("5"), the same call used by ShowTenders
        /// 04, ShowCRM 01, ShowTourism 02, ShowRecievable 01 and ShowReal 07. Code 05 opens
        /// machine(0).
        /// </summary>
        public static Form ShowCleaning(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("5");
                    break;
                case "02":
                    frm = new Cleand();
                    break;
                case "03":
                    frm = new CleanRep();
                    break;
                case "04":
                    frm = new Cleanr();
                    break;
                case "05":
                    frm = new machine(0);
                    break;
                case "06":
                    frm = new Cleanord();
                    break;
                case "07":
                    frm = new WorkRep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 04; any other screen code returns null.
        /// </summary>
        public static Form ShowFuel(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new fueldata();
                    break;
                case "02":
                    frm = new fueltrans();
                    break;
                case "03":
                    frm = new FuelStat();
                    break;
                case "04":
                    frm = new fuelrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 08. Codes 04 to 07 open the same GoldInv form, told apart only by
        /// its first argument, 1 to 4, with both string arguments empty.
        /// </summary>
        public static Form ShowGold(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Gstart();
                    break;
                case "02":
                    frm = new Gbal();
                    break;
                case "03":
                    frm = new Gstate();
                    break;
                case "04":
                    frm = new GoldInv(1, "", "");
                    break;
                case "05":
                    frm = new GoldInv(2, "", "");
                    break;
                case "06":
                    frm = new GoldInv(3, "", "");
                    break;
                case "07":
                    frm = new GoldInv(4, "", "");
                    break;
                case "08":
                    frm = new Ginvrep("3");
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 11, each a parameterless form. Code 04 opens Curr, the same form as
        /// ShowSys code 02.
        /// </summary>
        public static Form ShowTax(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new TaxStates();
                    break;
                case "02":
                    frm = new Clientst();
                    break;
                case "03":
                    frm = new Banks();
                    break;
                case "04":
                    frm = new Curr();
                    break;
                case "05":
                    frm = new Actd();
                    break;
                case "06":
                    frm = new Transt();
                    break;
                case "07":
                    frm = new Checks();
                    break;
                case "08":
                    frm = new Transferet();
                    break;
                case "09":
                    frm = new Certifictet();
                    break;
                case "10":
                    frm = new f41();
                    break;
                case "11":
                    frm = new Rep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 10. Code 07 opens the notes form with first argument "3" and last
        /// argument 1, while ShowInventory code 06 opens it with "3" and 0. Code 02 opens the chart
        /// of accounts with "14".
        /// </summary>
        public static Form ShowCars(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.car();
                    break;
                case "02":
                    frm = new QuaneNix.chartofaccount("14");
                    break;
                case "03":
                    frm = new wayd();
                    break;
                case "04":
                    frm = new carmove();
                    break;
                case "05":
                    frm = new carmove();
                    break;
                case "06":
                    frm = new carmovey();
                    break;
                case "07":
                    frm = new QuaneNix.notes("3", new List<Item>(),"",1);
                    break;
                case "08":
                    frm = new QuaneNix.carrep();
                    break;
                case "09":
                    frm = new PickUps();
                    break;
                case "10":
                    frm = new PickUpRep();
                    break;
            }

            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 11, each a parameterless form; other codes return null.
        /// </summary>
        public static Form ShowCourse(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Coursed();
                    break;
                case "02":
                    frm = new Diploma();
                    break;
                case "03":
                    frm = new Halls();
                    break;
                case "04":
                    frm = new Teachersd();
                    break;
                case "05":
                    frm = new Challres();
                    break;
                case "06":
                    frm = new Cplanner();
                    break;
                case "07":
                    frm = new PlanCourses();
                    break;
                case "08":
                    frm = new Subscribe();
                    break;
                case "09":
                    frm = new AttendCourse();
                    break;
                case "10":
                    frm = new CoursePay();
                    break;
                case "11":
                    frm = new CourseRep();
                    break;
            }

            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 12. Code 01 opens the generic data-entry form with "2" on
        /// "itemtypes" in App.DataName, while codes 02 and 04 open DataEntry with "2" and "5".
        /// </summary>
        public static Form ShowTenders(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.dataenter("2", "itemtypes", App.DataName);
                    break;
                case "02":
                    frm = new DataEntry("2");
                    break;
                case "03":
                    frm = new ListEntry();
                    break;
                case "04":
                    frm = new DataEntry("5");
                    break;
                case "05":
                    frm = new tendfrm();
                    break;
                case "06":
                    frm = new tendrep();
                    break;
                case "07":
                    frm = new comparison();
                    break;
                case "08":
                    frm = new Currd();
                    break;
                case "09":
                    frm = new ComptPrice();
                    break;
                case "10":
                    frm = new TendStatus();
                    break;
                case "11":
                    frm = new Offers();
                    break;
                case "12":
                    frm = new TendOffer();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 06. Codes 02 and 03 pass "1" as their first argument, while
        /// ShowMaintenance opens VisitsPlan with "2". Code 03 also receives the local time read
        /// from DateTime.Now when the form is built.
        /// </summary>
        public static Form ShowCRM(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("5");
                    break;
                case "02":
                    frm = new QuaneNix.VisitsPlan("1");
                    break;
                case "03":
                    frm = new QuaneNix.ClientAct("1","",DateTime.Now);
                    break;
                case "04":
                    frm = new workgroup();
                    break;
                case "05":
                    frm = new GroupAct();
                    break;
                case "06":
                    frm = new crmrep();
                    break;

            }
            return frm;

        }

        /// <summary>
        /// Handles codes 01 to 15. Code 08 opens bom with 2, where ShowCofee passes 0 and
        /// ShowProduction passes 1. Code 09 opens machine with 1, where the other modules pass 0.
        /// </summary>
        public static Form ShowMaintenance(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Mcontract();
                    break;
                case "02":
                    frm = new Gaurantee();
                    break;
                case "03":
                    frm = new Call();
                    break;
                case "04":
                    frm = new Massign();
                    break;
                case "05":
                    frm = new Mexec();
                    break;
                case "06":
                    frm = new Mdebit();
                    break;
                case "07":
                    frm = new Mreport();
                    break;
                case "08":
                    frm = new QuaneNix.bom(2);
                    break;
                case "09":
                    frm = new machine(1);
                    break;
                case "10":
                    frm = new Cdebit();
                    break;
                case "11":
                    frm = new MachineRep();
                    break;
                case "12":
                    frm = new MentWarn();
                    break;
                case "13":
                    frm = new QuaneNix.VisitsPlan("2");
                    break;
                case "14":
                    frm = new Mhistory();
                    break;
                case "15":
                    frm = new SerialRep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 03 only; any other screen code returns null.
        /// </summary>
        public static Form ShowFarm(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new LandScape();
                    break;
                case "02":
                    frm = new Event();
                    break;
                case "03":
                    frm = new FarmPlan();
                    break;
            }
            return frm;

        }

        /// <summary>
        /// Handles codes 01 to 06. Code 01 opens the reference/description list form on "packd" in
        /// App.DataName with last argument 1; ShowActivities, ShowExams and ShowClassMgr open the
        /// same form on App.SchoolName with 0.
        /// </summary>
        public static Form ShowLogistics(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.data("reference", "description", "packd", App.DataName, 1);
                    break;
                case "02":
                    frm = new contains();
                    break;
                case "03":
                    frm = new packs();
                    break;
                case "04":
                    frm = new packlist();
                    break;
                case "05":
                    frm = new pkllist();
                    break;
                case "06":
                    frm = new packpend();
                    break;
            }
            return frm;

        }
        /// <summary>
        /// Handles codes 01 to 09. The forms for codes 02 to 06 are also opened by ShowHospRooms
        /// under other codes. Code 08 opens fdets with the key "Rent" and a caption from
        /// Dictionary.GetProgLabell.
        /// </summary>
        public static Form ShowRooms(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.dataenter(new List<Item>(), "sections", App.AlDataName);
                    break;
                case "02":
                    frm = new room(); // rooms
                    break;
                case "03":
                    frm = new hservices(); // roomservices
                    break;
                case "04":
                    frm = new rstatus();   // roomstatus
                    break;
                case "05":
                    frm = new roomment(); // roomserment
                    break;
                case "06":
                    frm = new roomnote();
                    break;
                case "07":
                    frm = new roomrent();
                    break;
                case "08":
                    frm = new fdets("Rent", Dictionary.GetProgLabell("rentrep"));
                    break;
                case "09":
                    frm = new serrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 14. Codes 08, 09, 11 and 12 all open fdets, each with its own key
        /// and translated caption. Codes 02 and 03 open ResChk with 0 and 1.
        /// </summary>
        public static Form ShowFrontDesk(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Package();
                    break;
                case "02":
                    frm = new ResChk(0);
                    break;
                case "03":
                    frm = new ResChk(1);
                    break;
                case "04":
                    frm = new hrcharge();
                    break;
                case "05":
                    frm = new paid();
                    break;
                case "06":
                    frm = new chkout();
                    break;
                case "07":
                    frm = new mealsub();
                    break;
                case "08":
                    frm = new fdets("ArrDep", Dictionary.GetProgLabell("arrdep"));
                    break;
                case "09":
                    frm = new fdets("Occ", Dictionary.GetProgLabell("occupation"));
                    break;
                case "10":
                    frm = new night();
                    break;
                case "11":
                    frm = new fdets("Mony", Dictionary.GetProgLabell("treasury"));
                    break;
                case "12":
                    frm = new fdets("Dets", Dictionary.GetProgLabell("details"));
                    break;
                case "13":
                    frm = new Deposits();
                    break;
                case "14":
                    frm = new QuaneNix.dataenter(new List<Item>(), "company", App.AlDataName);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 07. Codes 01 and 07 open the same car and carrep forms as ShowCars
        /// codes 01 and 08.
        /// </summary>
        public static Form ShowFeesBuses(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.car();
                    break;
                case "02":
                    frm = new fees();
                    break;
                case "03":
                    frm = new bus();
                    break;
                case "04":
                    frm = new feespay();
                    break;
                case "05":
                    frm = new busfrm();
                    break;
                case "06":
                    frm = new feesrep();
                    break;
                case "07":
                    frm = new QuaneNix.carrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 04. Code 01 is the shared reference/description list form on the
        /// "activities" list.
        /// </summary>
        public static Form ShowActivities(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.data("reference", "description", "activities", App.SchoolName, 0);
                    break;
                case "02":
                    frm = new aassign();
                    break;
                case "03":
                    frm = new activities();
                    break;
                case "04":
                    frm = new actrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 06. Code 01 is the shared reference/description list form on the
        /// "exams" list.
        /// </summary>
        public static Form ShowExams(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.data("reference", "description", "exams", App.SchoolName, 0);
                    break;
                case "02":
                    frm = new Exams();
                    break;
                case "03":
                    frm = new examd();
                    break;
                case "04":
                    frm = new examall();
                    break;
                case "05":
                    frm = new result();
                    break;
                case "06":
                    frm = new exmsfrm();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 12. Codes 01 and 04 open the applicant form with 0 and 1.
        /// </summary>
        public static Form ShowStudents(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new applicant(0);
                    break;
                case "02":
                    frm = new eval();
                    break;
                case "03":
                    frm = new apprep();
                    break;
                case "04":
                    frm = new applicant(1);
                    break;
                case "05":
                    frm = new stddet();
                    break;
                case "06":
                    frm = new assign();
                    break;
                case "07":
                    frm = new subjadd();
                    break;
                case "08":
                    frm = new sfile();
                    break;
                case "09":
                    frm = new attendance();
                    break;
                case "10":
                    frm = new notice();
                    break;
                case "11":
                    frm = new Gnotice();
                    break;
                case "12":
                    frm = new seval();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 13. Codes 06 and 07 open terms with 0 and 1, and code 03 is the
        /// shared list form on "sgroup".
        /// </summary>
        public static Form ShowClassMgr(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new certificates();
                    break;
                case "02":
                    frm = new hcalender();
                    break;
                case "03":
                    frm = new QuaneNix.data("reference", "description", "sgroup", App.SchoolName, 0);
                    break;
                case "04":
                    frm = new subjects();
                    break;
                case "05":
                    frm = new teachers();
                    break;
                case "06":
                    frm = new terms(0);
                    break;
                case "07":
                    frm = new terms(1);
                    break;
                case "08":
                    frm = new lectable();
                    break;
                case "09":
                    frm = new teachsc();
                    break;
                case "10":
                    frm = new actde();
                    break;
                case "11":
                    frm = new prep();
                    break;
                case "12":
                    frm = new lmanage();
                    break;
                case "13":
                    frm = new TeachesDets();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 07. Code 07 opens hosrep with 1, where ShowClinics passes 0,
        /// ShowHosp 3 and ShowHospRooms 5 and 4.
        /// </summary>
        public static Form ShowChecks(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new places();
                    break;
                case "02":
                    frm = new doctors();
                    break;
                case "03":
                    frm = new machine(0);
                    break;
                case "04":
                    frm = new macchk();
                    break;
                case "05":
                    frm = new chkres();
                    break;
                case "06":
                    frm = new chkrec();
                    break;
                case "07":
                    frm = new hosrep(1);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 08. Code 01 opens the generic data-entry form on "labs" in
        /// App.AlDataName. Code 02 opens doctors, as ShowChecks, ShowClinics and ShowHosp also do.
        /// </summary>
        public static Form ShowClinicLabs(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.dataenter(new List<Item>(), "labs", App.AlDataName);
                    break;
                case "02":
                    frm = new doctors();
                    break;
                case "03":
                    frm = new Tests();
                    break;
                case "04":
                    frm = new Requests();
                    break;
                case "05":
                    frm = new Samples();
                    break;
                case "06":
                    frm = new TestRes();
                    break;
                case "07":
                    frm = new TestRep();
                    break;
                case "08":
                    frm = new LabRep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 07. Code 06 opens visits with an empty string argument, and code 07
        /// opens hosrep with 0.
        /// </summary>
        public static Form ShowClinics(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new clinics();
                    break;
                case "02":
                    frm = new doctors();
                    break;
                case "03":
                    frm = new places();
                    break;
                case "04":
                    frm = new drugs();
                    break;
                case "05":
                    frm = new clinicres();
                    break;
                case "06":
                    frm = new visits("");
                    break;
                case "07":
                    frm = new hosrep(0);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 12. Codes 11 and 12 open hosrep with 5 and 4, in that order.
        /// </summary>
        public static Form ShowHospRooms(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new room(); // rooms
                    break;
                case "02":
                    frm = new hservices(); // roomservices
                    break;
                case "03":
                    frm = new roomment(); // roomserment
                    break;
                case "04":
                    frm = new rstatus();   // roomstatus
                    break;
                case "05":
                    frm = new roomres(); // room reservations
                    break;
                case "06":
                    frm = new hoschkin(); // check-in
                    break;
                case "07":
                    frm = new hchkout(); // check-out
                    break;
                case "08":
                    frm = new roomnote(); // rooms notes
                    break;
                case "09":
                    frm = new hrcharge(); // room charges
                    break;
                case "10":
                    frm = new paid(); // rooms payments
                    break;
                case "11":
                    frm = new hosrep(5);
                    break;
                case "12":
                    frm = new hosrep(4);
                    break;
            }
            return frm;
      
        }

        /// <summary>
        /// Handles codes 01 to 08. Codes 01 and 02 open the same generic data-entry form on two
        /// lists, "sections" and "speciality", both in App.AlDataName.
        /// </summary>
        public static Form ShowHosp(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.dataenter(new List<Item>(), "sections", App.AlDataName);
                    break;
                case "02":
                    frm = new QuaneNix.dataenter(new List<Item>(), "speciality", App.AlDataName);
                    break;
                case "03":
                    frm = new doctors();
                    break;
                case "04":
                    frm = new patient();
                    break;
                case "05":
                    frm = new places();
                    break;
                case "06":
                    frm = new hpackage();
                    break;
                case "07":
                    frm = new cinvoice();
                    break;
                case "08":
                    frm = new hosrep(3);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 08. Codes 02 and 07 open layout with an empty string and 0 or 1.
        /// Code 04 opens DelivInv("32"), the same call as ShowPayable code 23.
        /// </summary>
        public static Form ShowCofee(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.bom(0);
                    break;
                case "02":
                    frm = new QuaneNix.layout("",0);
                    break;
                case "03":
                    frm = new posx("");
                    break;
                case "04":
                    frm = new DelivInv("32");
                    break;
                case "05":
                    frm = new kitchen();
                    break;
                case "06":
                    frm = new InvPay();
                    break;
                case "07":
                    frm = new QuaneNix.layout("",1);
                    break;
                 case "08":
                    frm = new posrep();
                    break;
            }
            
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 11. Code 10 is listed after 11, but switch order has no effect: 11
        /// opens Stat("5") and 10 opens Balrep("5"). Codes 05 and 06 use Execution without an
        /// argument and with 1.
        /// </summary>
        public static Form ShowTourism(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Agents();
                    break;
                case "02":
                    frm = new DataEntry("5");
                    break;
                case "03":
                    frm = new Services();
                    break;
                case "04":
                    frm = new ToursFile();
                    break;
                case "05":
                    frm = new Execution();
                    break;
                case "06":
                    frm = new Execution(1);
                    break;
                case "07":
                    frm = new ToursRep();
                    break;
                case "08":
                    frm = new Stat("26");
                    break;
                case "09":
                    frm = new Balrep("26");
                    break;
                case "11":
                   frm = new Stat("5");
                    break;
                case "10":
                    frm = new Balrep("5");
                    break;
            }

            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 12. Codes 06 and 07 open debit with 1 and 2. Code 12 opens mplan(0),
        /// as ShowProduction code 15 does.
        /// </summary>
        public static Form ShowProjects(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new machine(0);
                    break;
                case "02":
                    frm = new projdata("");
                    break;
                case "03":
                    frm = new projdets();
                    break;
                case "04":
                    frm = new macmove();
                    break;
                case "05":
                    frm = new workord("","3");
                    break;
                case "06":
                    frm = new debit(1,"");
                    break;
                case "07":
                    frm = new debit(2,"");
                    break;
                case "08":
                    frm = new Dworker("");
                    break;
                case "09":
                    frm = new MoveRep();
                    break;
                case "10":
                    frm = new ProjRep();
                    break;
                case "11":
                    frm = new EmpAct("");
                    break;
                case "12":
                    frm = new mplan(0);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 17. Codes 06 and 14 open budget with 7 and then 0 or 1. Codes 11 and
        /// 12 open Exproc with 1 and 2.
        /// </summary>
        public static Form ShowProduction(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new machine(0);
                    break;
                case "02":
                    frm = new ProdLines();
                    break;
                case "03":
                    frm = new QuaneNix.bom(1);
                    break;
                case "04":
                    frm = new QuaneNix.bor();
                    break;
                case "05":
                    frm = new prodnote("");
                    break;
                case "06":
                    frm = new budget(7,0);
                    break;
                case "07":
                    frm = new ProdRep();
                    break;
                case "08":
                    frm = new ProdFollow();
                    break;
                case "09":
                    frm = new plfollow();
                    break;
                case "10":
                    frm = new Workf();
                    break;
                case "11":
                    frm = new Exproc("",1);
                    break;
                case "12":
                    frm = new Exproc("",2);
                    break;
                case "13":
                    frm = new ProcessRep();
                    break;
                case "14":
                    frm = new budget(7, 1);
                    break;
                case "15":
                    frm = new mplan(0);
                    break;
                case "16":
                    frm = new prepnote();
                    break;
                case "17":
                    frm = new PrepRep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 38, the largest table here. Several entries pass "5" or 3 where
        /// ShowPayable passes "4" or 1 to the same forms, for example Stat, Balrep, start, minv and
        /// totals.
        /// </summary>
        public static Form ShowRecievable(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("5");
                    break;
                case "02":
                    frm = new QuaneNix.Prices();
                    break;
                case "03":
                    frm = new QuaneNix.itemoffer();
                    break;
                // App.Simple 0 selects the full invoice screen. Any other value uses the simpler
                // Trans screen.
                case "04":
                    if (App.Simple == 0)
                        frm = new invd(3,0,"");
                    else
                        frm = new Trans(3, "", "");
                    break;
                case "05":
                    // Same App.Simple choice as code 04, with type 4 in place of 3 for both
                    // screens.
                    if (App.Simple == 0)
                        frm = new invd(4,0,"");
                    else
                        frm = new Trans(4, "", "");
                    break;
                case "06":
                    frm = new pos("", 3);
                    break;
                case "07":
                    frm = new Stat("5");
                    break;
                case "08":
                    frm = new Balrep("5");
                    break;
                case "09":
                    frm = new QuaneNix.start("5");
                    break;
                case "10":
                    frm = new minv(3,0,"");
                    break;

                case "11":
                    frm = new QuaneNix.Deals();
                    break;
                case "12":
                    frm = new Simple12.posrep();
                    break;
                case "13":
                    frm = new invrep(5,1);
                    break;
                case "14":
                    frm = new invrep(5, 2);
                    break;
                case "15":
                    frm = new anrep("5");
                    break;
                case "16":
                    frm = new noffers();
                    break;
                case "17":
                    frm = new QuaneNix.order(3, new List<Item>(),"","");
                    break;
                case "18":
                    frm = new ordrep(1, 3);
                    break;
                case "19":
                    frm = new ordrep(2, 3);
                    break;
                case "20":
                    frm = new BalAge();
                    break;
                case "21":
                    frm = new ages();
                    break;
                case "22":
                    frm = new SalesRep();
                    break;
                case "23":
                    frm = new budget(3, 0);
                    break;
                case "24":
                    frm = new budget(3,1);
                    break;
                case "25":
                    frm = new Simple12.SimpleSheet();
                    break;
                case "26":
                    frm = new QuaneNix.ProjData(3);
                    break;
                case "27":
                    frm = new Simple12.PriceUpdate();
                    break;
                case "28":
                    frm = new Simple12.DelivInv("4");
                    break;
                case "29":
                    frm = new DelivRep();
                    break;
                case "30":
                    frm = new Gifts("3");
                    break;
                case "31":
                    frm = new Batchrep(2);
                    break;
                case "32":
                    frm = new Batchrep(1);
                    break;
                case "33":
                    frm = new DebitCreditfrm(3, App.TransName);
                    break;
                case "34":
                    frm = new SalesOrd();
                    break;
                case "35":
                    frm = new SalesOrdRep();
                    break;
                case "36":
                    frm = new Gifts("4");
                    break;
                case "37":
                    frm = new totals("5",1);
                    break;
                case "38":
                    frm=new totals("5",0);
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 10 of module 99. Code 07 opens ArcRep, which ShowArc also opens for
        /// its code 05.
        /// </summary>
        public static Form ShowSys(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.yeartr();
                    break;
                case "02":
                    frm = new Curr();
                    break;
                case "03":
                    frm = new QuaneNix.uses();
                    break;
                case "04":
                    frm = new QuaneNix.Units();
                    break;
                case "05":
                    frm = new QuaneNix.userep();
                    break;
                case "06":
                    frm = new QuaneNix.Track();
                    break;
                case "07":
                    frm = new ArcRep();
                    break;
                case "08":
                    frm = new OnlineRights();
                    break;
                case "09":
                    frm = new Notifications();
                    break;
                case "10":
                    frm = new dorlador();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 21 except 15 and 17, which have no case and return null. Codes 01
        /// and 02 open jobs with "21" and "27".
        /// </summary>
        public static Form ShowPayroll(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                
                case "01":
                    frm = new Simple12.jobs("21");
                    break;
                case "02":
                    frm = new Simple12.jobs("27");
                    break;
                case "03":
                    frm = new Simple12.depacts();
                    break;
                case "04":
                    frm = new QuaneNix.Employee();
                    break;
                case "05":
                    frm = new QuaneNix.attend();
                    break;
                case "06":
                    frm = new QuaneNix.vac();
                    break;
                case "07":
                    frm = new QuaneNix.penality();
                    break;
                case "08":
                    frm = new QuaneNix.loan();
                    break;
                case "09":
                    frm = new QuaneNix.bonus();
                    break;
                case "10":
                    frm = new QuaneNix.AttRep();
                    break;
                case "11":
                    frm = new salrep();
                    break;
                case "12":
                    frm = new payslip(0,0);
                    break;
                case "13":
                    frm = new QuaneNix.emprep();
                    break;
                case "14":
                    frm = new Appraisal();
                    break;
                case "16":
                    frm = new ActAssign();
                    break;
                case "18":
                    frm = new Simple12.Dworker("");
                    break;
                case "19":
                    frm = new QuaneNix.overtime();
                    break;
                case "20":
                    frm = new Actvrep();
                    break;
                case "21":
                    frm = new Gpsrep();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 15. Codes 01 and 02 open the chart of accounts with "15" and "25".
        /// Codes 06 and 13 open budget(15, 0) and budget(15, 1), and codes 08 and 09 open ledger
        /// with 0 and 1.
        /// </summary>
        public static Form ShowAccounting(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new QuaneNix.chartofaccount("15");
                    break;
                case "02":
                    frm = new QuaneNix.chartofaccount("25");
                    break;
                case "03":
                    frm = new Simple12.Assetd();
                    break;
                case "04":
                    frm = new Simple12.daily("");
                    break;
                case "05":
                    frm = new Simple12.Dailyd();
                    break;
                case "06":
                    frm = new Simple12.budget(15,0);
                    break;
                case "07":
                    frm = new QuaneNix.start("15");
                    break;
                case "08":
                    frm = new Simple12.ledger(0);
                    break;
                case "09":
                    frm = new Simple12.ledger(1);
                    break;
                case "10":
                    frm = new Simple12.balance();
                    break;
                case "11":
                    frm = new Simple12.fmenu();
                    break;
                case "12":
                    frm = new Simple12.assetrep();
                    break;
                case "13":
                    frm = new Simple12.budget(15,1);
                    break;
                case "14":
                    frm = new Simple12.sheet();
                    break;
                case "15":
                    frm = new Simple12.Plfrm();
                    break;

            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 24. Codes 01 to 03 open DataEntry with "6", "7" and "8". Codes 12 to
        /// 15 open Treasrep with 3, 1, 2 and 4, in that order.
        /// </summary>
        public static Form ShowTreasury(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("6");
                    break;
                case "02":
                    frm = new DataEntry("7");
                    break;
                case "03":
                    frm = new DataEntry("8");
                    break;
                case "04":
                    frm = new payments("", 2);
                    break;
                case "05":
                    frm = new payments("", 1);
                    break;
                case "06":
                    frm = new QuaneNix.start("6");
                    break;
                case "07":
                    frm = new QuaneNix.monytrans("");
                    break;
                case "08":
                    frm = new QuaneNix.Dcash("");
                    break;
                case "09":
                    frm = new QuaneNix.Install();
                    break;
                case "10":
                    frm = new chkpay(1);
                    break;
                case "11":
                    frm = new Simple12.Stat("6");
                    break;
                case "12":
                    frm = new Simple12.Treasrep(3);
                    break;
                case "13":
                    frm = new Simple12.Treasrep(1);
                    break;
                case "14":
                    frm = new Simple12.Treasrep(2);
                    break;
                case "15":
                    frm = new Simple12.Treasrep(4);
                    break;
                case "16":
                    frm = new Simple12.cashflow();
                    break;
                case "17":
                    frm = new Simple12.paper();
                    break;
                case "18":
                    frm = new Simple12.Stat("7");
                        break;
                case "19":
                    // This entry shows its own modal dialog and leaves frm null. Callers therefore
                    // add nothing to the bar for code 19.
                    var rs = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                    // The value ExecVal returns is passed unchanged to the StartObj constructor.
                    var st = new QuaneNix.StartObj(rs);
                    st.ShowDialog();
                    break;
                case "20":
                    frm = new Simple12.Lg();
                    break;
                case "21":
                    frm = new Simple12.LgRep();
                    break;
                case "22":
                    frm = new Simple12.Partenerx("30");
                    break;
                    case "23":
                    frm = new Simple12.Cheques();
                    break;
                    case "24":
                    frm = new Simple12.LoanProc();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 32. Codes 02 and 03 follow the App.Simple choice used in
        /// ShowRecievable, with types 1 and 2. Code 16 opens invd(1, 1, "84") whatever App.Simple
        /// holds.
        /// </summary>
        public static Form ShowPayable(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("4");
                    break;
                case "02":
                    if (App.Simple == 0)
                        frm = new invd(1, 0, "");
                    else
                        frm = new Trans(1, "", "");
                    break;
                case "03":
                    if (App.Simple == 0)
                        frm = new invd(2, 0, "");
                    else
                        frm = new Trans(2, "", "");
                    break;
                case "04":
                    frm = new Stat("4");
                    break;
                case "05":
                    frm = new Balrep("4");
                    break;
                case "06":
                    frm = new QuaneNix.start("4");
                    break;
                case "07":
                    frm = new minv(1,0,"");
                    break;

                case "08":
                    frm = new invrep(4, 1);
                    break;
                case "09":
                    frm = new invrep(4,2);
                    break;
                case "10":
                    frm = new Simple12.anrep("4");
                    break;
                case "11":
                    frm = new Simple12.SuppRep();
                    break;
                case "12":
                    frm = new QuaneNix.offers(1, new List<Item>(),"");
                    break;
                case "13":
                    frm = new QuaneNix.order(1, new List<Item>(),"","");
                    break;
                case "14":
                    frm = new Simple12.ordrep(1,1);
                    break;
                case "15":
                    frm = new Simple12.ordrep(2,1);
                    break;
                case "16":
                    frm = new Simple12.invd(1,1,"84");
                    break;
                case "17":
                    frm = new Simple12.budget(2,0);
                    break;
                case "18":
                    frm = new Simple12.budget(2, 1);
                    break;
                case "19":
                    frm=new QuaneNix.ProjData(1);
                    break;
                case "20":
                    frm = new QuaneNix.offerreq();
                    break;
                case "21":
                    frm = new QuaneNix.offerfill();
                    break;
                case "22":
                    frm = new Simple12.Partenerx("32") ;
                    break;
                case "23":
                    frm=new Simple12.DelivInv("32");
                    break;
                case "24":
                    frm = new Simple12.Contracts();
                    break;
                case "25":
                    frm = new Simple12.ContractRep();
                    break;
                case "26":
                    frm = new Simple12.DebitCreditfrm(1, App.TransName);
                    break;
                case "27":
                    frm = new Simple12.Depositors("38");
                    break;
                case "28":
                    frm = new Simple12.totals("4",1);
                    break;
                case "29":
                    frm = new Simple12.totals("4", 0);
                    break;
                case "30":
                    frm=new ShipRep();
                    break;
                case "31":
                    frm = new Simple12.PurDueRep();
                    break;
                case "32":
                    frm = new Dtaxfrm();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 10. Codes 01 and 02 make the same DataEntry calls as ShowInventory
        /// codes 01 and 02. Codes 03 and 04 open Auths from the jallaria namespace with "11" and
        /// "12".
        /// </summary>
        public static Form ShowJallaria(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Simple12.DataEntry("1");
                    break;
                case "02":
                    frm = new Simple12.DataEntry("2");
                    break;
                case "03":
                    frm = new Simple12.jallaria.Auths("11");
                    break;
                case "04":
                    frm = new Simple12.jallaria.Auths("12");
                    break;
                case "05":
                    frm = new Simple12.jallaria.Istat();
                    break;
                case "06":
                    frm = new Simple12.jallaria.Bal();
                    break;
                case "07":
                    frm = new Simple12.jallaria.ItemPlaner();
                    break;
                case "08":
                    frm = new Simple12.jallaria.Note("3", "");
                    break;
                case "09":
                    frm = new Simple12.jallaria.Note("1", "");
                    break;
                case "10":
                    frm = new Simple12.jallaria.istart();
                    break;

            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 15. Code 04 opens DebitCreditfrm against App.DataName, where
        /// ShowConfAcc and ShowRecievable pass App.TransName. Codes 12 to 14 open Treasrep with 33,
        /// 11 and 12.
        /// </summary>
        public static Form ShowReal(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Simple12.rprojects();
                    break;
                case "02":
                    frm = new Simple12.realunits();
                    break;
                case "03":
                    frm = new Simple12.realcontracts();
                    break;
                case "04":
                    frm = new Simple12.DebitCreditfrm(1, App.DataName);
                    break;
                case "05":
                    frm = new Simple12.payments("",22);
                    break;
                case "06":
                    frm = new Simple12.payments("",11);
                    break;
                case "07":
                    frm = new Simple12.DataEntry("5");
                    break;
                case "08":
                    frm = new Simple12.salescontract();
                    break;
                case "09":
                    frm = new Simple12.realpay();
                    break;
                case "10":
                    frm = new Simple12.deurep();
                    break;
                case "11":
                    frm = new Simple12.realrep();
                    break;
                case "12":
                    frm = new Simple12.Treasrep(33);
                    break;
                case "13":
                    frm = new Simple12.Treasrep(11);
                    break;
                case "14":
                    frm = new Simple12.Treasrep(12);
                    break;
                case "15":
                    frm = new Simple12.instpay();
                    break;

            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 12. Code 04 opens Rentrep with App.TransName, while ShowUnits code
        /// 05 opens the same form with App.DataName.
        /// </summary>
        public static Form ShowUnion(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Simple12.union.Units();
                    break;
                case "02":
                    frm = new Simple12.union.Owners();
                    break;
                case "03":
                    frm = new Simple12.union.Rent();
                    break;
                case "04":
                    frm = new Simple12.union.Rentrep(App.TransName);
                    break;
                case "05":
                    frm = new Simple12.union.CostRep();
                    break;
                case "06":
                    frm = new Stat("40");
                    break;
                case "07":
                    frm = new UnitSearch();
                    break;
                case "08":
                    frm = new Umeetings();
                    break;
                case "09":
                    frm = new smsAll();
                    break;
                case "10":
                    frm= new Meeting();
                    break;
                case "11":
                    frm = new meetingat();
                    break;
                case "12":
                    frm = new UseLog();
                    break;

            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 13. Codes 02 and 03 open CashBox with "1" and "2".
        /// </summary>
        public static Form ShowUnits(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new Simple12.union.UnitsCenter();
                    break;
                case "02":
                    frm = new Simple12.union.CashBox("1");
                    break;
                case "03":
                    frm = new Simple12.union.CashBox("2");
                    break;
                case "04":
                    frm = new Simple12.union.UnionRep();
                    break;
                case "05":
                    frm = new Simple12.union.Rentrep(App.DataName);
                    break;
                case "06":
                    frm = new DebitCreditfrm(3,App.DataName);
                    break;
                case "07":
                    frm = new bankstat();
                    break;
                case "08":
                    frm = new Uplan();
                    break;
                case "09":
                    frm = new UnitStatus();
                    break;
                case "10":
                    frm = new UnitBid();
                    break;
                case "11":
                    frm = new MallPrev();
                    break;
                case "12":
                    // setCap runs on the new form before it is returned, so the translated caption
                    // is in place before ShowForm or ShowDemo shows it.
                    var my = new QuaneNix.dataenter("1", "types", App.DataName);
                    my.setCap(Dictionary.GetProgLabel("activities"));
                    frm = my;
                    break;
                case "13":
                    frm = new brokers();
                    break;

            }
            return frm;
        }
        /// <summary>
        /// Handles codes 01 to 10. Code 01 builds the generic data-entry form on "types" with "2"
        /// and a translated caption; codes 02 to 10 are parameterless forms.
        /// </summary>
        public static Form ShowTecket(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    var ger = new QuaneNix.dataenter("2", "types", App.DataName);
                    ger.setCap(Dictionary.GetProgLabel("subjs"));
                    frm = ger;
                    break;
                case "02":
                    frm = new Tecket();
                    break;
                case "03":
                    frm = new myTecket();
                    break;
                case "04":
                    frm = new pendTeckets();
                    break;
                case "05":
                    frm = new tecketRep();
                    break;
                case "06":
                    frm = new teckers();
                    break;
                case "07":
                    frm = new Auths();
                    break;
                case "08":
                    frm = new Authsrep();
                    break;
                case "09":
                    frm = new Authers();
                    break;
                case "10":
                    frm = new CurAuth();
                    break;
            }
            return frm;
        }

        /// <summary>
        /// Handles codes 01 to 23 of module 01. Codes 05 and 06 open notes with "1" and "3", codes
        /// 15 and 18 open limit with 0 and 1, and codes 19 and 20 open totals("2", 1) and
        /// totals("2", 0).
        /// </summary>
        public static Form ShowInventory(string id, int flag)
        {
            Form frm = null;
            switch (id)
            {
                case "01":
                    frm = new DataEntry("1");
                    break;
                case "02":
                    frm = new DataEntry("2");
                    break;
                case "03":
                    frm = new QuaneNix.bundel();
                    break;
                case "04":
                    // Parent must already be set when code 04 is opened, because the Refresh call
                    // below runs on it.
                    frm = new QuaneNix.start("2");
                    // The main window is repainted as this screen is created, before it is shown.
                    Parent.Refresh();
                    break;
                case "05":
                    frm = new QuaneNix.notes("1",new List<Item>(),"",0);
                    break;
                case "06":
                    frm = new QuaneNix.notes("3", new List<Item>(),"",0);
                    break;
                case "07":
                    frm = new QuaneNix.transfere(new List<Item>(), "");
                    break;
                case "08":
                    frm = new QuaneNix.itemadj("",new List<Item>());
                    break;
                case "09":
                    frm = new QuaneNix.Expired("");
                    break;
                case "10":
                    frm = new Stat("2");
                    break;
                case "11":
                    frm = new Balrep("2");
                    break;
                case "12":
                    frm = new QuaneNix.ItemTrans();
                    break;
                case "13":
                    frm = new QuaneNix.serials("");
                    break;
                case "14":
                    frm = new QuaneNix.serchk();
                    break;
                case "15":
                    frm = new limit(0);
                    break;
                case "16":
                    frm = new QuaneNix.NoteRep();
                    break;
                case "17":
                    frm = new QuaneNix.ExpireRep();
                    break;
                case "18":
                    frm = new limit(1);
                    break;
                case "19":
                    frm = new totals("2",1);
                    break;
                case "20":
                    frm=new totals("2",0);
                    break;
                case "21":
                    frm=new QuaneNix.Rquest();
                    break;
                case "22":
                    frm=new QuaneNix.Record();
                    break;
                case "23":
                    frm=new Batchrep(0);
                    break;
            }
            return frm;
        }
    }

    /// <summary>
    /// One open screen in the bar: the display text, the random id that makes its Tag unique, and
    /// the form itself.
    /// </summary>
    public class Act
    {
        /// <summary>
        /// Text shown on the bar slot. Together with Id it must rebuild the form's Tag exactly, or
        /// RemoveAct will not find this entry.
        /// </summary>
        public string Name;
        /// <summary>
        /// Digits produced by Random.Next in ShowForm, appended to Name in the form's Tag.
        /// </summary>
        public string Id;
        /// <summary>
        /// The form that RemoveAct closes and that ShowAct brings to the front when this entry is
        /// active.
        /// </summary>
        public Form Frm;

        /// <summary>
        /// Stores the three values as given, with no checks.
        /// </summary>
        public Act(string name, string id, Form frm)
        {
            Name = name;
            Id = id;
            Frm = frm;
        }
    }
}
