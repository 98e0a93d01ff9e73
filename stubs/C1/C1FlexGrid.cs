// Stand-in for ComponentOne FlexGrid (C1.Win.C1FlexGrid): a plain WinForms control that keeps a
// table of cells (row 0 the header, column 0 the row header) and draws it. Only the members MM calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util
{
    // MM imports this namespace and uses nothing from it; a namespace exists for other assemblies only with a type in it.
    internal static class Namespace { }
}

namespace C1.Win.C1FlexGrid
{
    public enum AggregateEnum { Clear, Count }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum TextAlignEnum { LeftCenter, CenterCenter }
    public enum ClearFlags { Content }

    public class CellStyle
    {
        public Color BackColor = Color.Empty;
        public Color ForeColor = Color.Empty;
    }

    public class RowColEventArgs : EventArgs
    {
        private int row, col;
        public RowColEventArgs(int row, int col) { this.row = row; this.col = col; }
        public int Row { get { return row; } }
        public int Col { get { return col; } }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class RowCol
    {
        internal C1FlexGridBase grid;
        private bool visible = true, allowEditing = true;
        private CellStyle style;
        public bool Visible { get { return visible; } set { visible = value; if (grid != null) grid.Invalidate(); } }
        public bool AllowEditing { get { return allowEditing; } set { allowEditing = value; } }
        public IDictionary DataMap { get; set; }
        public Type DataType { get; set; }
        public string Format { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; }
        public CellStyle StyleNew { get { if (style == null) style = new CellStyle(); return style; } }
        internal CellStyle Style { get { return style; } }
    }

    public class Column : RowCol
    {
        internal string name;
        internal int width = 80;
        internal bool button;
        private string caption;
        /// <summary>
        /// Name is read-only in this stub and set only from ColumnInfo; in C1FlexGrid a column's
        /// Name can be assigned.
        /// </summary>
        public string Name { get { return name; } }
        public string Caption { get { return caption ?? name; } set { caption = value; if (grid != null) grid.Invalidate(); } }
    }

    public class Row : RowCol
    {
        internal List<object> cells = new List<object>();
        internal bool total;
        public int Top { get { return grid.RowTop(grid.rows.IndexOf(this)); } }
    }

    public class CellRange
    {
        internal int r1, c1, r2, c2;
        internal C1FlexGridBase grid;
        public CellStyle StyleNew
        {
            get
            {
                CellStyle s = new CellStyle();
                grid.styles.Add(new KeyValuePair<CellRange, CellStyle>(this, s));
                grid.Invalidate();
                return s;
            }
        }
        internal bool Contains(int r, int c) { return r >= r1 && r <= r2 && c >= c1 && c <= c2; }
    }

    public class ColumnCollection : IEnumerable
    {
        private C1FlexGridBase grid;
        internal ColumnCollection(C1FlexGridBase grid) { this.grid = grid; }
        public int Count { get { return grid.cols.Count; } }
        public Column this[int index] { get { return grid.cols[index]; } }
        public Column this[string name]
        {
            get
            {
                int c = grid.ColIndex(name);
                if (c < 0) throw new ArgumentException("Invalid column name: " + name);
                return grid.cols[c];
            }
        }
        public IEnumerator GetEnumerator() { return grid.cols.GetEnumerator(); }
    }

    public class RowCollection : IEnumerable
    {
        private C1FlexGridBase grid;
        internal RowCollection(C1FlexGridBase grid) { this.grid = grid; }
        public int Count { get { return grid.rows.Count; } set { grid.SetRowCount(value); } }
        public int DefaultSize { get { return grid.rowHeight; } set { grid.rowHeight = value; } }
        public Row this[int index] { get { return grid.rows[index]; } }
        public IEnumerator GetEnumerator() { return grid.rows.GetEnumerator(); }
    }

    public class C1FlexGridBase : Control, ISupportInitialize
    {
        internal List<Column> cols = new List<Column>();
        internal List<Row> rows = new List<Row>();
        internal List<KeyValuePair<CellRange, CellStyle>> styles = new List<KeyValuePair<CellRange, CellStyle>>();
        internal int rowHeight = 18;
        private int rowSel = -1, colSel = -1, top;
        private string columnInfo = "";
        private TextBox editor;
        private int editRow, editCol;

        public event RowColEventHandler CellChanged;
        public event RowColEventHandler CellButtonClick;

        public C1FlexGridBase()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            AllowEditing = true;
            SetColCount(1);
            SetRowCount(1);
        }

        public bool AllowEditing { get; set; }
        public bool ShowCursor { get; set; }
        /// <summary>
        /// DrawMode and ShowCursor are stored but painting never reads them. This stub has no
        /// owner-draw event, whereas C1FlexGrid raises OwnerDrawCell when DrawMode is OwnerDraw.
        /// </summary>
        public DrawModeEnum DrawMode { get; set; }
        public ColumnCollection Cols { get { return new ColumnCollection(this); } }
        public RowCollection Rows { get { return new RowCollection(this); } }
        public int RowSel { get { return rowSel; } }
        public int ColSel { get { return colSel; } }
        /// <summary>
        /// Both are empty here, so layout changes repaint at once; C1FlexGrid holds updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // ColumnInfo (the plainest form): the columns from 1 on, separated by ';', each "name|caption"
        // with an optional third part "..." for a column that shows a cell button.
        public string ColumnInfo
        {
            get { return columnInfo; }
            set
            {
                columnInfo = value ?? "";
                SetColCount(1);
                foreach (string part in columnInfo.Split(new char[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = part.Trim().Split('|');
                    if (f[0].Length == 0) continue;
                    Column c = AddColumn(f[0]);
                    if (f.Length > 1 && f[1].Length > 0) c.Caption = f[1];
                    c.button = f.Length > 2 && f[2] == "...";
                }
            }
        }

        public Point ScrollPosition
        {
            get { return new Point(0, -top); }
            set { top = Math.Max(0, Math.Min(-value.Y, RowTop(rows.Count) - Height)); Invalidate(); }
        }

        public object this[int row, int col]
        {
            get { return GetCell(row, col); }
            set { SetCell(row, col, value); }
        }

        public object this[int row, string col]
        {
            get { return GetCell(row, Named(col)); }
            set { SetCell(row, Named(col), value); }
        }

        public bool SetData(int row, string col, object value) { this[row, col] = value; return true; }

        public string GetDataDisplay(int row, string col) { return Display(row, Named(col)); }
        public string GetDataDisplay(int row, int col) { return Display(row, col); }

        public CellRange GetCellRange(int row, int col) { return GetCellRange(row, col, row, col); }
        public CellRange GetCellRange(int r1, int c1, int r2, int c2)
        {
            CellRange r = new CellRange();
            r.grid = this; r.r1 = r1; r.c1 = c1; r.r2 = r2; r.c2 = c2;
            return r;
        }

        public void Clear(ClearFlags flags, CellRange range)
        {
            for (int r = Math.Max(1, range.r1); r <= range.r2 && r < rows.Count; r++)
                for (int c = Math.Max(1, range.c1); c <= range.c2 && c < cols.Count; c++)
                    rows[r].cells[c] = null;
            Invalidate();
        }

        public void AutoSizeCols()
        {
            using (Graphics g = CreateGraphics())
            {
                for (int c = 1; c < cols.Count; c++)
                {
                    int w = (int)g.MeasureString(cols[c].Caption, Font).Width + 8;
                    for (int r = 1; r < rows.Count && r < 500; r++)
                        w = Math.Max(w, (int)g.MeasureString(Display(r, c), Font).Width + 8);
                    // Unlike C1FlexGrid, this stub measures only the caption and data rows 1 to
                    // 499 and caps each column at 300 pixels.
                    cols[c].width = Math.Min(w, 300);
                }
            }
            Invalidate();
        }

        // Clear removes the total rows that Sum added; the other aggregates are not drawn here.
        public void Subtotal(AggregateEnum aggregate)
        {
            // Only Clear does anything; C1FlexGrid's other aggregates insert subtotal rows, but
            // here they are ignored.
            if (aggregate != AggregateEnum.Clear) return;
            rows.RemoveAll(delegate(Row r) { return r.total; });
            Invalidate();
        }

        // Selects a cell, as a mouse click on it does.
        public void Select(int row, int col)
        {
            rowSel = row; colSel = col;
            Invalidate();
        }

        internal int ColIndex(string name)
        {
            for (int c = 1; c < cols.Count; c++)
                if (cols[c].name == name) return c;
            return -1;
        }

        private int Named(string name)
        {
            int c = ColIndex(name);
            if (c < 0) throw new ArgumentException("Invalid column name: " + name);
            return c;
        }

        internal Column NewColumn(string name)
        {
            Column c = new Column();
            c.grid = this; c.name = name;
            // A column named check_option becomes a bool column of width 40 captioned 选择, and a
            // mouse click toggles it. C1FlexGrid gives no column name any special meaning.
            if (name == "check_option") { c.DataType = typeof(bool); c.width = 40; c.Caption = "选择"; }
            return c;
        }

        internal Column AddColumn(string name)
        {
            Column c = NewColumn(name);
            cols.Add(c);
            foreach (Row r in rows) r.cells.Add(null);
            return c;
        }

        internal Row NewRow()
        {
            Row r = new Row();
            r.grid = this;
            for (int c = 0; c < cols.Count; c++) r.cells.Add(null);
            return r;
        }

        internal void SetColCount(int n)
        {
            while (cols.Count > Math.Max(n, 0))
            {
                cols.RemoveAt(cols.Count - 1);
                foreach (Row r in rows) r.cells.RemoveAt(r.cells.Count - 1);
            }
            while (cols.Count < n) AddColumn("");
            Invalidate();
        }

        internal void SetRowCount(int n)
        {
            if (n < 1) n = 1;
            if (rows.Count > n) rows.RemoveRange(n, rows.Count - n);
            while (rows.Count < n) rows.Add(NewRow());
            Invalidate();
        }

        internal int RowTop(int row)
        {
            int y = 0;
            for (int r = 0; r < row && r < rows.Count; r++)
                if (rows[r].Visible) y += rowHeight;
            return y;
        }

        private object GetCell(int row, int col)
        {
            if (row < 0 || row >= rows.Count || col < 0 || col >= cols.Count)
                throw new IndexOutOfRangeException("Cell (" + row + "," + col + ") is out of range");
            if (row == 0) return cols[col].Caption;
            return rows[row].cells[col];
        }

        private void SetCell(int row, int col, object value)
        {
            if (row < 0 || row >= rows.Count || col < 0 || col >= cols.Count)
                throw new IndexOutOfRangeException("Cell (" + row + "," + col + ") is out of range");
            if (row == 0) { cols[col].Caption = Convert.ToString(value); return; }
            if (cols[col].DataType == typeof(bool) && value is string)
                value = (string)value == "1" || ((string)value).ToLower() == "true";
            rows[row].cells[col] = value;
            Invalidate();
            if (CellChanged != null) CellChanged(this, new RowColEventArgs(row, col));
        }

        internal string Display(int row, int col)
        {
            object v = GetCell(row, col);
            if (v == null) return "";
            Column c = cols[col];
            if (c.DataMap != null)
                foreach (DictionaryEntry d in c.DataMap)
                    if (Convert.ToString(d.Key) == Convert.ToString(v)) return Convert.ToString(d.Value);
            if (v is DateTime && c.Format != null) return ((DateTime)v).ToString(c.Format);
            if (v is bool) return (bool)v ? "√" : "";
            return Convert.ToString(v);
        }

        private void HitTest(Point p, out int row, out int col)
        {
            row = -1; col = -1;
            int x = 30;
            for (int c = 1; c < cols.Count; c++)
            {
                if (!cols[c].Visible) continue;
                if (p.X >= x && p.X < x + cols[c].width) { col = c; break; }
                x += cols[c].width;
            }
            if (p.Y < rowHeight) { row = 0; return; }
            int y = rowHeight - top;
            for (int r = 1; r < rows.Count; r++)
            {
                if (!rows[r].Visible) continue;
                if (p.Y >= y && p.Y < y + rowHeight) { row = r; return; }
                y += rowHeight;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit();
            int r, c;
            HitTest(e.Location, out r, out c);
            if (r < 1 || c < 1) return;
            Select(r, c);
            if (cols[c].name == "check_option" && !rows[r].total)
                this[r, c] = !(GetCell(r, c) is bool && (bool)GetCell(r, c));
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            int r = rowSel, c = colSel;
            if (r < 1 || c < 1 || r >= rows.Count || c >= cols.Count || cols[c].name == "check_option") return;
            if (cols[c].button)
            {
                if (CellButtonClick != null) CellButtonClick(this, new RowColEventArgs(r, c));
                return;
            }
            if (!AllowEditing || !cols[c].AllowEditing || !rows[r].AllowEditing) return;
            editRow = r; editCol = c;
            editor = new TextBox();
            editor.Text = Convert.ToString(GetCell(r, c));
            editor.Bounds = CellBounds(r, c);
            editor.KeyDown += delegate(object s, KeyEventArgs k) { if (k.KeyCode == Keys.Enter) { EndEdit(); Focus(); } };
            editor.Leave += delegate { EndEdit(); };
            Controls.Add(editor);
            editor.Focus();
        }

        private void EndEdit()
        {
            if (editor == null) return;
            TextBox t = editor;
            editor = null;
            Controls.Remove(t);
            this[editRow, editCol] = t.Text;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollPosition = new Point(0, e.Delta / 120 * rowHeight * 3 - top);
        }

        internal Rectangle CellBounds(int row, int col)
        {
            return new Rectangle(CellX(col), RowTop(row) - top, cols[col].width, rowHeight);
        }

        private int CellX(int col)
        {
            int x = 30;
            for (int c = 1; c < col; c++) if (cols[c].Visible) x += cols[c].width;
            return x;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Brush fixedBrush = SystemBrushes.Control;
            Pen pen = SystemPens.ControlDark;
            int y = rowHeight - top;
            for (int r = 1; r < rows.Count && y < Height; r++)
            {
                if (!rows[r].Visible) continue;
                if (y + rowHeight > rowHeight)
                {
                    g.FillRectangle(fixedBrush, 0, y, 30, rowHeight);
                    g.DrawRectangle(pen, 0, y, 30, rowHeight);
                    for (int c = 1; c < cols.Count; c++)
                    {
                        if (!cols[c].Visible) continue;
                        Rectangle rc = new Rectangle(CellX(c), y, cols[c].width, rowHeight);
                        Color back = r == rowSel ? SystemColors.Highlight : rows[r].total ? Color.LightYellow : Color.Empty;
                        if (back == Color.Empty && cols[c].Style != null) back = cols[c].Style.BackColor;
                        foreach (KeyValuePair<CellRange, CellStyle> s in styles)
                            if (r != rowSel && s.Key.Contains(r, c) && s.Value.BackColor != Color.Empty) back = s.Value.BackColor;
                        if (back != Color.Empty) using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rc);
                        g.DrawRectangle(pen, rc);
                        TextRenderer.DrawText(g, Display(r, c), Font, rc, r == rowSel ? SystemColors.HighlightText : ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
                y += rowHeight;
            }
            g.FillRectangle(fixedBrush, 0, 0, Width, rowHeight);
            for (int c = 1; c < cols.Count; c++)
            {
                if (!cols[c].Visible) continue;
                Rectangle rc = new Rectangle(CellX(c), 0, cols[c].width, rowHeight);
                g.DrawRectangle(pen, rc);
                TextRenderer.DrawText(g, cols[c].Caption, Font, rc, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
