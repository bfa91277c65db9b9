/*
 * Data holders for modules, options, applications, help entries, values, shipments and passwords.
 * Several of them build display text through Dictionary.GetProgLabel or App.Lang. Mod and Opt
 * parse strings delimited by '!' and '-', and Module splits its Mitem options into three groups by
 * each item's numeric Type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Mod
    {
        public string Id;
        public string Name;
        public List<Opt> Options = new List<Opt>();

        public Mod() { }
        /// <summary>
        /// The first dash segment gives the name and id, and each later non-empty segment becomes
        /// an Opt. Example: "Sales!01-Inv!000001-" gives Name Sales, Id 01 and one option, because
        /// the trailing empty segment is skipped. A first segment without '!' throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Mod(string all)
        {
            string[] s = all.Split('-');

            Name = s[0].Split('!')[0];

            Id = s[0].Split('!')[1];

            for (int i = 1; i < s.Length; i++)
                if (s[i] != "")
                    Options.Add(new Opt(s[i]));
        }
        public override string ToString()
        {
            return Dictionary.GetProgLabel(Name);
        }
    }

    public class Opt
    {
        public string Id;
        public string Name;
        /// <summary>
        /// Text without '!' throws IndexOutOfRangeException.
        /// </summary>
        public Opt(string all)
        {
            Name = all.Split('!')[0];

            Id = all.Split('!')[1];
        }


        /// <summary>
        /// Shows Id from its seventh character on, so Id "ABCDEF12" appears as "(12)"; an Id
        /// shorter than six characters throws ArgumentOutOfRangeException.
        /// </summary>
        public override string ToString()
        {
            return Dictionary.GetProgLabel(Name) + "(" + Id.Substring(6) + ")";
        }

        /// <summary>
        /// Joins the translated label, not Name, with the Id, so the result matches Mod's parser
        /// input only where the label equals Name.
        /// </summary>
        public string GetString()
        {
            return Dictionary.GetProgLabel(Name) + "!" + Id;
        }
    }

    public class Apps
    {
        public string Name;
        public List<Mod> Modules;

        public Apps(string name)
        {
            Name = name;

            Modules = new List<Mod>();
        }

        public override string ToString()
        {
            return Dictionary.GetProgLabel(Name);
        }
    }

    public class HelpNode
    {
        public string Name;
        public string help;


        public HelpNode() { }
    }

    public class Values
    {
        public string Serial;
        public string Reference;
        public string Description;
        public string Value;

        public override string ToString()
        {
            return Description;
        }
    }

    public class Ship
    {
        public string Date;
        public Double Qty;
        public Double Price;

        /// <summary>
        /// The constructor does not set Sold or Sales, so both start at 0.
        /// </summary>
        public Double Sold;
        public Double Sales;

        public Ship(string date, Double qty, Double price)
        {
            Date = date;
            Qty = qty;
            Price = price;

        }
    }

    public class Module
    {
        public string Name;
        public List<Mitem> Options ;
        public string Sys="";

        public Module(string name)
        {
            Name = name;

            Options = new List<Mitem>();
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// This method and the next two split Options by int.Parse(Type) into below 50, 51 to 100,
        /// and above 100. None of them returns a Type of exactly 50, and a non-numeric Type throws
        /// FormatException.
        /// </summary>
        public List<Mitem> GetDataOptions()
        {
            List < Mitem > l = new List<Mitem>();

            for (int i = 0; i < Options.Count; i++)
            {
                if (int.Parse(Options[i].Type) < 50)
                {
                    l.Add(Options[i]); 
                }
            }

            return l;
        }

        public List<Mitem> GetTransOptions()
        {
            List<Mitem> l = new List<Mitem>();

            for (int i = 0; i < Options.Count; i++)
            {
                if (int.Parse(Options[i].Type) > 50 & int.Parse(Options[i].Type) <= 100)
                {
                    l.Add(Options[i]);
                }
            }

            return l;
        }

        public List<Mitem> GetReportOptions()
        {
            List<Mitem> l = new List<Mitem>();

            for (int i = 0; i < Options.Count; i++)
            {
                if (int.Parse(Options[i].Type) > 100)
                {
                    l.Add(Options[i]);
                }
            }

            return l;
        }



    }


    public class RefApp
    {
        public  string Name;
        public string Adesc;
        public string Edesc;
        public List<Module> Modules;

        public RefApp() 
        {
            Modules = new List<Module>();
        }

        public override string ToString()
        {
            // Stores the chosen description in Name as a side effect: Adesc when App.Lang is 0,
            // otherwise Edesc.
            Name = Edesc;
            if(App.Lang==0) Name = Adesc;
            return Name;
        }
    }
    public class Password
    {
        public string InvPrint = "";
        public string InvLimit = "";
        public string Inv45d = "";

        public Password() { }
    }
}
