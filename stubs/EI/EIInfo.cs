// Stand-in for the EI client of the Tuxedo application server: EIInfo, the blocks of named columns
// and 1-based rows that go to a service and come back. Only the members MM calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EF;

namespace EI
{
    public class SysInfo
    {
        public int flag;
        public string msg = "";
    }

    public class BlkInfo
    {
        public int Row;
        public int row;
    }

    internal class Block
    {
        public List<string> names = new List<string>();
        public List<List<string>> rows = new List<List<string>>();

        public int Col(string name) { return names.IndexOf(name); }

        public int AddCol(string name)
        {
            names.Add(name);
            foreach (List<string> r in rows) r.Add("");
            return names.Count - 1;
        }

        public void Set(int row, int col, object value)
        {
            while (names.Count <= col) AddCol("");
            while (rows.Count < row) { List<string> r = new List<string>(); foreach (string n in names) r.Add(""); rows.Add(r); }
            rows[row - 1][col] = Text(value);
        }

        public string Get(int row, int col)
        {
            return row >= 1 && row <= rows.Count && col >= 0 && col < names.Count ? rows[row - 1][col] : "";
        }

        public static string Text(object v)
        {
            if (v == null) return "";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return ((DateTime)v).ToString("yyyyMMddHHmmss");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    public class EIInfo
    {
        internal List<Block> blocks = new List<Block>();
        private int now = 1;
        public SysInfo sys_info = new SysInfo();

        public EIInfo() { blocks.Add(new Block()); }

        public int BlockNow { get { return now; } set { now = value; } }

        public BlkInfo[] blk_info
        {
            get
            {
                BlkInfo[] a = new BlkInfo[blocks.Count];
                for (int i = 0; i < a.Length; i++) { a[i] = new BlkInfo(); a[i].Row = a[i].row = blocks[i].rows.Count; }
                return a;
            }
        }

        internal Block Cur { get { return B(now); } }

        internal Block B(int blk)
        {
            while (blocks.Count < blk) blocks.Add(new Block());
            return blocks[Math.Max(blk, 1) - 1];
        }

        public SysInfo GetSys() { return sys_info; }
        public void AddNewBlock() { blocks.Add(new Block()); }

        public void SetColName(int col, string name) { SetColName(now, col, name); }
        public void SetColName(int blk, int col, string name)
        {
            Block b = B(blk);
            while (b.names.Count < col) b.AddCol("");
            b.names[col - 1] = name;
        }

        public void SetColVal(int row, int col, object val) { Cur.Set(row, col - 1, val); }
        public void SetColVal(int row, string colName, object val) { SetColVal(now, row, colName, val); }
        public void SetColVal(int blk, int row, string colName, object val)
        {
            Block b = B(blk);
            int c = b.Col(colName);
            b.Set(row, c < 0 ? b.AddCol(colName) : c, val);
        }

        public string GetColVal(int row, string colName) { return GetColVal(now, row, colName); }
        public string GetColVal(int blk, int row, string colName)
        {
            if (blk < 1 || blk > blocks.Count) return "";
            Block b = blocks[blk - 1];
            return b.Get(row, b.Col(colName));
        }

        // Makes the current block from the grid's data rows (a total row is left out).
        public void SetBlockVal(EFGrid grid)
        {
            Block b = new Block();
            for (int c = 1; c < grid.Cols.Count; c++) b.names.Add(grid.Cols[c].Name);
            for (int r = 1; r <= grid.EFUserRows; r++)
            {
                if (grid.IsTotalRow(r)) continue;
                List<string> row = new List<string>();
                for (int c = 1; c < grid.Cols.Count; c++) row.Add(Block.Text(grid[r, c]));
                b.rows.Add(row);
            }
            while (blocks.Count < now) blocks.Add(new Block());
            blocks[now - 1] = b;
        }

        // Shows the current block in the grid: check_option first, the grid's named columns, then the block's.
        public void GetBlockVal(EFGrid grid) { GetBlockVal(grid, false); }
        public void GetBlockVal(EFGrid grid, bool flag)
        {
            Block b = Cur;
            grid.Load(b.names, b.rows);
        }

        // Pops up the block's rows under rect; returns the row chosen (1-based) or -1.
        public int GetDropDownChoice(Rectangle rect, int width, params object[] cols)
        {
            Block b = Cur;
            if (b.rows.Count == 0) return -1;
            using (Form f = new Form())
            {
                ListView list = new ListView();
                f.Name = "EFDropDownChoice";
                f.Text = "请选择";
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(rect.Left, rect.Bottom);
                f.Size = new Size(Math.Max(width * 30, 300), 240);
                f.ShowInTaskbar = false;
                list.Dock = DockStyle.Fill;
                list.View = View.Details;
                list.FullRowSelect = true;
                list.MultiSelect = false;
                foreach (object c in cols) list.Columns.Add(Convert.ToString(c), 120);
                for (int r = 1; r <= b.rows.Count; r++)
                {
                    ListViewItem item = new ListViewItem(b.Get(r, b.Col(Convert.ToString(cols[0]))));
                    for (int i = 1; i < cols.Length; i++) item.SubItems.Add(b.Get(r, b.Col(Convert.ToString(cols[i]))));
                    list.Items.Add(item);
                }
                list.ItemActivate += delegate { f.DialogResult = DialogResult.OK; };
                list.KeyDown += delegate(object s, KeyEventArgs k) { if (k.KeyCode == Keys.Escape) f.DialogResult = DialogResult.Cancel; };
                f.Controls.Add(list);
                if (f.ShowDialog() != DialogResult.OK || list.SelectedIndices.Count == 0) return -1;
                return list.SelectedIndices[0] + 1;
            }
        }

        // Writes the current block as a DataSet XML file with the given table name.
        public void WriteXmlFile(string dataSetName, string tableName, string c, int d, string file)
        {
            Block b = Cur;
            DataSet ds = new DataSet("NewDataSet");
            DataTable t = ds.Tables.Add(tableName);
            foreach (string n in b.names) t.Columns.Add(n);
            foreach (List<string> r in b.rows) t.Rows.Add(r.ToArray());
            ds.WriteXml(file, XmlWriteMode.WriteSchema);
        }
    }
}
