/*
 * Holds a name, an id and a form together, all set once by the constructor.
 */
using System.Windows.Forms;
 

namespace Simple12
{
    public class Act
    {
        public string Name;
        public string Id;
        public Form Frm;

        public Act(string name, string id, Form frm)
        {
            Id = id;
            Name = name;
            Frm = frm;
        }
    }
}
