/*
 * Lets the user pick one or more tour services from a filtered grid and returns them through
 * App.Choices. The constructor resets App.Choices, builds four columns and loads every row once
 * into All. Fill redraws the grid from All each time the Find text changes. Go_Click, also bound
 * to a grid double-click, copies the selected rows' items into App.Choices and closes the form, so
 * the caller reads App.Choices afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Tour services picker. Type 0 lists what the agents offer (agentd: the choice's Flag is the
    /// agent and Price its selling price); type 1 lists the services' kinds (servicesd). Each
    /// picked row is handed back in App.Choices: Serial = service, Ref = kind id, Code = kind name.
    /// </summary>
    public partial class Serbro : Form
    {
        public int Type = 0;
        /// <summary>
        /// Holds every loaded row, so filtering works on this list without querying again.
        /// </summary>
        List<Item> All = new List<Item>();

        public Serbro(int type)
        {
            Type = type;
            InitializeComponent();
            App.Rtl(this);
            App.Choices = new List<Item>();
            Grid1.MultiSelect = true;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("service"));
            Grid1.Columns[n].Width = 200;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[n].Width = 150;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[n].Width = 80;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("agent"));
            Grid1.Columns[n].Width = 150;
            LoadAll();
            Fill();
        }

        void LoadAll()
        {
            List<List<string>> rs;
            // servicesd has no agent column, so 0 fills the fourth place and every Flag is "0" for
            // type 1.
            if (Type == 0)
                rs = DataAccess.ExecQuary("select service,id,sprice,serial from agentd order by service,id", App.DataName);
            else
                rs = DataAccess.ExecQuary("select serial,id,sprice,0 from servicesd order by serial,id", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                // Each loaded row makes two more lookups: the enterprise name and the kind name.
                Item it = new Item(rs[i][0], rs[i][1], DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][0], App.DataName));
                it.Code = DataAccess.ExecVal("select descx from servicesd where serial=" + rs[i][0] + " and id=" + rs[i][1], App.DataName);
                it.Price = rs[i][2];
                it.Flag = rs[i][3];
                All.Add(it);
            }
        }

        void Fill()
        {
            Grid1.Rows.Clear();
            for (int i = 0; i < All.Count; i++)
            {
                Item it = All[i];
                // A row is kept when Find is empty or its text occurs, ignoring case, in Descx or
                // Code; a null Code counts as empty.
                if (Find.Text != "" && it.Descx.IndexOf(Find.Text, StringComparison.OrdinalIgnoreCase) < 0 && (it.Code ?? "").IndexOf(Find.Text, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = it;
                Grid1.Rows[r].Cells[0].Value = it.Descx;
                Grid1.Rows[r].Cells[1].Value = it.Code;
                Grid1.Rows[r].Cells[2].Value = it.Price;
                // The agent name is looked up on every redraw, so each keystroke in Find costs one
                // query per shown type 0 row.
                if (Type == 0) Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + it.Flag, App.DataName);
            }
        }

        void Find_TextChanged(object sender, EventArgs e)
        {
            Fill();
        }

        void Go_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            // Choices follow the grid order, not the order in which rows were selected.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Selected && Grid1.Rows[i].Tag != null)
                    App.Choices.Add((Item)Grid1.Rows[i].Tag);
            }
            Close();
        }
    }
}
