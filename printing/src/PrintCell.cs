using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace printing
{
    /// <summary>
    /// One text or picture box of a report layout. PrintReport reads it from the layout's XML
    /// (one element per cell inside RepHeader, Header, Details, Sumery and Footer), draws it
    /// with PrintList and writes it back with WriteCell.
    /// </summary>
    public class PrintCell
    {
        public string Name = "";
        public string Value = "";
        // Bvalue keeps a detail cell's template text (its column head) while Value holds row data.
        public string Bvalue = "";
        public float Top;
        // Otop keeps the template top while Top is moved down row by row.
        public float Otop;
        public float Left;
        public float Width = 100;
        public float Height = 25;
        public string Picture;
        public Font Font = new Font("Tahoma", 10);
        // "0" near, "1" far, "2" centre.
        public string Align = "0";
        public float Border;
        public int Shadow;
        // Border shape: 0 or 3 rectangle, 1 top edge, 2 left edge.
        public int Type;
        // Pairs of background [0] and text [1] colours, cycled row by row.
        public List<List<Color>> Colors = new List<List<Color>>();

        /// <summary>
        /// Writes the cell as one element with the attributes that PrintReport's loader reads.
        /// </summary>
        public void WriteCell(XmlWriter writer)
        {
            writer.WriteStartElement("Cell");
            writer.WriteAttributeString("Name", Name);
            writer.WriteAttributeString("Value", Value);
            writer.WriteAttributeString("Top", Top.ToString());
            writer.WriteAttributeString("Left", Left.ToString());
            writer.WriteAttributeString("Width", Width.ToString());
            writer.WriteAttributeString("Height", Height.ToString());
            if (Picture != null)
                writer.WriteAttributeString("Picture", Picture);
            writer.WriteAttributeString("FontName", Font.Name);
            writer.WriteAttributeString("FontSize", Font.Size.ToString());
            writer.WriteAttributeString("Align", Align);
            writer.WriteAttributeString("Border", Border.ToString());
            writer.WriteAttributeString("Shadow", Shadow.ToString());
            writer.WriteAttributeString("Type", Type.ToString());
            for (int i = 0; i < Colors.Count && i < 3; i++)
                writer.WriteAttributeString("Color" + (i + 1).ToString(),
                    Colors[i][0].ToArgb().ToString() + ":" + Colors[i][1].ToArgb().ToString());
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// A column of a report built in code (PrintReport.CreatFromHeader / CreateAll): its head
    /// text, width in report units (as text) and alignment ("0" near, "1" far, "2" centre).
    /// </summary>
    public class HeadCell
    {
        public string Head = "";
        public string Width = "100";
        public int Align;
        public Font Font = new Font("Tahoma", 10);
    }
}
