/*
 * Holds the display settings for one column: its name, caption and pixel width, plus optional SQL
 * text, a ProcessMe value and a Filter. The three-argument constructor leaves Sql as an empty
 * string and SqlDb null.
 */
using System;

namespace QuaneNix
{
    public class Column
    {
            public String Caption;
            public String Name;
            public int Width;
            public String Sql = "";
            public String SqlDb;
            public ProcessMe Parse;
            public Filter Filter;
            public Column(String name, String caption,int width) 
            {
                Name= name;
                Caption = caption;
                Width = width;
            }
            public Column(String name, String caption, int width, String sql,String sqldb)
            {
                Name= name;
                Caption = caption;
                Width = width;
                Sql = sql;
                SqlDb = sqldb;
            }

    }
}
