// Stand-in for the vendor UI framework EF: its controls, each a plain WinForms control with the
// EF properties MM sets. Only the members MM calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace EF
{
    // EF's grid: FlexGrid plus EF's conventions (data rows 1..EFUserRows, a check_option column, totals).
    public class EFGrid : C1FlexGridBase
    {
        public EFGrid() { }
        public EFGrid(IContainer container) { if (container != null) container.Add(this); }

        public bool EFAllowMenu { get; set; }
        public bool EFAllowMenuChoice { get; set; }
        public bool EFAllowMenuChoiceAll { get; set; }
        public bool EFAllowMenuNew { get; set; }
        public bool EFAllowMenuSaveAs { get; set; }

        public int EFChoiceCount
        {
            get
            {
                int n = 0, c = ColIndex("check_option");
                for (int r = 1; c > 0 && r < rows.Count; r++)
                    if (!rows[r].total && rows[r].cells[c] is bool && (bool)rows[r].cells[c]) n++;
                return n;
            }
            set { }
        }

        // Column counts only grow here: the named columns of ColumnInfo stay.
        public int EFCols { get { return cols.Count; } set { if (value > cols.Count) SetColCount(value); } }
        public int EFUserCols { get { return cols.Count - 1; } set { EFCols = value + 1; } }
        public int EFRows { get { return rows.Count; } set { SetRowCount(value); } }
        public int EFUserRows { get { return rows.Count - 1; } set { SetRowCount(value + 1); } }

        internal bool IsTotalRow(int r) { return rows[r].total; }

        // EFAllowMenuChoice: a right click on a data row offers "选择", which ticks or unticks it.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int r = RowSel, c = ColIndex("check_option");
            if (e.Button != MouseButtons.Right || !EFAllowMenuChoice || c < 1 || r < 1 || r >= rows.Count || rows[r].total) return;
            ContextMenuStrip m = new ContextMenuStrip();
            m.Items.Add("选择", null, delegate { this[r, c] = !(this[r, c] is bool && (bool)this[r, c]); });
            m.Show(this, e.Location);
        }

        // Shows a result block: check_option first, the named columns the grid has, then the block's others.
        // As in C1, the cursor then stands on the first data row.
        internal void Load(List<string> names, List<List<string>> data)
        {
            int ck = ColIndex("check_option");
            List<Column> keep = new List<Column>();
            keep.Add(cols[0]);
            keep.Add(ck > 0 ? cols[ck] : NewColumn("check_option"));
            for (int c = 1; c < cols.Count; c++)
                if (cols[c].name != "" && c != ck) keep.Add(cols[c]);
            foreach (string n in names)
                if (n != "" && keep.Find(delegate(Column k) { return k.name == n; }) == null) keep.Add(NewColumn(n));
            cols.Clear();
            cols.AddRange(keep);
            rows.Clear();
            rows.Add(NewRow());
            foreach (List<string> d in data)
            {
                Row r = NewRow();
                for (int i = 0; i < names.Count; i++)
                {
                    int c = ColIndex(names[i]);
                    if (c > 0) r.cells[c] = cols[c].DataType == typeof(bool) ? (object)(d[i] == "1") : d[i];
                }
                rows.Add(r);
            }
            styles.Clear();
            Select(data.Count > 0 ? 1 : -1, data.Count > 0 ? 1 : -1);
        }

        // Appends a total row with the sums of the named columns, in place of an earlier one.
        public void Sum(params object[] colNames)
        {
            Subtotal(AggregateEnum.Clear);
            Row total = NewRow();
            total.total = true;
            total.AllowEditing = false;
            for (int c = 1; c < cols.Count; c++)
                if (cols[c].name != "check_option") { total.cells[c] = "合计"; break; }
            foreach (object o in colNames)
            {
                int c = ColIndex(Convert.ToString(o));
                if (c < 0) continue;
                double s = 0, v;
                for (int r = 1; r < rows.Count; r++)
                    if (!rows[r].total && double.TryParse(Convert.ToString(rows[r].cells[c]), out v)) s += v;
                total.cells[c] = s.ToString();
            }
            rows.Add(total);
            Invalidate();
        }
    }

    // A caption beside a text box; the value is EFEnterText.
    public class EFLabelText : UserControl
    {
        private Label caption = new Label();
        private TextBox box = new TextBox();

        public EFLabelText()
        {
            caption.AutoSize = true;
            caption.Location = new Point(0, 3);
            box.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            box.Click += delegate { OnClick(EventArgs.Empty); };
            caption.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(caption);
            Controls.Add(box);
            Arrange();
        }

        public ArrangeMode EFArrange { get; set; }
        public string EFCname { get { return caption.Text; } set { caption.Text = value; Arrange(); } }
        public string EFEname { get; set; }
        public string EFEnterText { get { return box.Text; } set { box.Text = value ?? ""; } }
        public string EFLeaveExpression { get; set; }
        public int EFLen { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public ValueType EFType { get; set; }
        public bool EFUpperCase { get { return box.CharacterCasing == CharacterCasing.Upper; } set { box.CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; } }
        public override string Text { get { return EFEnterText; } set { EFEnterText = value; } }

        private void Arrange()
        {
            int x = caption.Text.Length == 0 ? 0 : caption.PreferredWidth + 2;
            box.Location = new Point(x, 0);
            box.Width = Math.Max(20, Width - x);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class EFComboBox : ComboBox
    {
        public EFComboBox() { }
        public EFComboBox(IContainer container) { if (container != null) container.Add(this); }
        public string EFCname { get; set; }
        public bool EFDropDown { get; set; }
    }

    public class EFDateTimePicker : DateTimePicker
    {
        // As in .NET, a Text is read as any date text (mono's picker reads only its own format).
        public override string Text { get { return base.Text; } set { if (string.IsNullOrEmpty(value)) base.Text = value; else Value = DateTime.Parse(value); } }
    }

    // EF's image button: a PictureBox that shows its text and acts on a click like a button.
    public class EFButtonXP : PictureBox
    {
        public EFButtonXP() { BorderStyle = BorderStyle.FixedSingle; Cursor = Cursors.Hand; }
        public DialogResult DialogResult { get; set; }
        public bool EnabledEx { get; set; }
        public int FnNo { get; set; }
        public string Hint { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form f = FindForm();
            if (DialogResult != DialogResult.None && f != null) f.DialogResult = DialogResult;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Image == null)
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class EFButton : EFButtonXP
    {
    }

    public class EFCheckBox : CheckBox
    {
    }

    public class EFRadioButton : RadioButton
    {
        public EFRadioButton() { }
        public EFRadioButton(IContainer container) { if (container != null) container.Add(this); }
    }

    public class EFGroupBox : GroupBox
    {
        public EFGroupBox() { }
        public EFGroupBox(IContainer container) { if (container != null) container.Add(this); }
    }

    public class EFTabControl : TabControl
    {
        public EFTabControl() { }
        public EFTabControl(IContainer container) { if (container != null) container.Add(this); }
    }

    public class EFLabel : Label
    {
    }
}
