/*
 * Shows modal WinForms message boxes: yes/no confirmations that return false only when No is
 * chosen, and an invalid-data notice, with built-in text switched to Arabic when App.Lang is 0.
 */
using System.Windows.Forms;


namespace QuaneNix
{
    public class Wind
    {
        public static  bool Assert()
        {
            string ss = "Are You Sure";
            if (App.Lang == 0) ss = "هل أنت متأكد";
            bool Ok = true;
            DialogResult r = MessageBox.Show(ss, "", MessageBoxButtons.YesNo);
            if (r.ToString() == "No") Ok = false;
            return Ok;
            
        }

        /// <summary>
        /// The caller supplies the prompt, so App.Lang plays no part here.
        /// </summary>
        public static bool Assert( string txt)
        {
           
            bool Ok = true;
            DialogResult r = MessageBox.Show(txt, "", MessageBoxButtons.YesNo);
            // The answer is matched by its enum name, "No".
            if (r.ToString() == "No") Ok = false;
            return Ok;

        }
       
        public static void Invalid()
        {
            string ss = "Invalid Data";
            if (App.Lang == 0) ss = "خطأ بالبيانات";
          MessageBox.Show(ss);
        }
    

      

    }

}
