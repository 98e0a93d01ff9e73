using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MM.Tests
{
    // Opens a screen as MM.exe does, on a fresh copy of the stand-in's data, and answers the modal
    // windows it opens (message boxes, pick lists, dialogs) in the order the test queues the answers.
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// The texts of every message box, in the order they opened.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, even inside modal loops, so it can answer
        /// windows that block the test.
        /// </summary>
        private readonly Timer timer = new Timer();
        private readonly List<Form> opened = new List<Form>();
        private readonly List<Form> answered = new List<Form>();

        protected Ui()
        {
            // Each test gets its own copy of data.xml, so one test's saves never reach another.
            string copy = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tuxedo", "data.xml"), copy, true);
            // The variable is process-wide, which is why the tests run one at a time.
            Environment.SetEnvironmentVariable("MM_TUXEDO_DATA", copy);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory; // report screens write their XML files here
            // Polls every 50 ms for new modal windows.
            timer.Interval = 50;
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in opened) f.Dispose();
        }

        protected T Open<T>(params string[] callParams) where T : Form
        {
            List<string> args = new List<string>(callParams);
            // The screen's class name goes first, followed by the call parameters.
            args.Insert(0, typeof(T).Name);
            T form = (T)Program.Open(args.ToArray());
            opened.Add(form);
            form.Show();
            // Lets the load and any first query run before the test looks.
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too; an unknown name throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        // The first data row whose cell in col shows value, or -1.
        protected static int RowOf(EF.EFGrid grid, string col, string value)
        {
            // Grid data rows start at 1.
            for (int r = 1; r <= grid.EFUserRows; r++)
                if (Convert.ToString(grid[r, col]) == value) return r;
            return -1;
        }

        protected void Press(EF.EFForm form, int key)
        {
            form.Press(key);
            // Pumps queued messages so the handlers finish before the asserts.
            Application.DoEvents();
        }

        // A key pressed where the focus is, through the message loop as the keyboard gives it (mono's XplatUI);
        // it is lost where no control of the form has the focus.
        protected static void Key(Form form, Keys key)
        {
            Control c = form;
            // Walks down to the innermost control holding the focus; setting i to -1 restarts the
            // scan in that child.
            for (int i = 0; i < c.Controls.Count; i++) if (c.Controls[i].ContainsFocus) { c = c.Controls[i]; i = -1; }
            // If the walk ends on a container that lacks the focus itself, the key is dropped.
            if (!c.Focused) return;
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // Sends WM_KEYDOWN (0x100), with the key code as wParam, through XplatUI's internal
            // SendMessage, found by reflection.
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage", BindingFlags.NonPublic | BindingFlags.Static,
                null, new Type[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x100), (IntPtr)(int)key, IntPtr.Zero });
        }

        // A click on a grid cell, as the mouse gives it.
        protected static void Click(EF.EFGrid grid, int row, int col)
        {
            // Selecting first makes that cell current for the grid's click handler.
            grid.Select(row, col);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
        }

        // A double click on a grid cell, as the mouse gives it (a cell-button column raises CellButtonClick).
        protected static void DoubleClick(EF.EFGrid grid, int row, string col)
        {
            // Grid columns are matched by name, starting from 1.
            int c = 1;
            while (grid.Cols[c].Name != col) c++;
            grid.Select(row, c);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
        }

        protected static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            // Pumps messages so the handlers, and any modal answers, complete.
            Application.DoEvents();
        }

        // The rows the report viewer of a screen shows (the stand-in's viewer: the report's name and its data).
        protected static System.Data.DataTable Shown(Form form)
        {
            foreach (Control c in Get<Control>(form, "crystalReportViewer1").Controls)
                if (c is DataGridView) return (System.Data.DataTable)((DataGridView)c).DataSource;
            // null when the viewer holds no grid.
            return null;
        }

        // Queues the answer to the next modal window; a message box without one is answered OK.
        protected void Reply(DialogResult result) { Then(delegate(Form f) { f.DialogResult = result; }); }
        /// <summary>
        /// Answers are used in queue order, one for each modal window that opens.
        /// </summary>
        protected void Then(Action<Form> answer) { answers.Enqueue(answer); }

        // Queues the choice of a row (1-based) in the next pick list.
        protected void Choose(int row)
        {
            Then(delegate(Form f)
            {
                ListView list = (ListView)f.Controls[0];
                // row is 1-based while the list is 0-based.
                list.Items[row - 1].Selected = true;
                f.DialogResult = DialogResult.OK;
            });
        }

        protected string LastMessage { get { return Messages.Count == 0 ? "" : Messages[Messages.Count - 1]; } }

        private void Answer()
        {
            // Copied first, because answering can close forms while Application.OpenForms is being
            // walked.
            foreach (Form f in new List<Form>(OpenForms()))
            {
                // Each window is answered once, although later ticks still see it while it stays
                // open.
                if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                answered.Add(f);
                bool box = f.GetType().Name.Contains("MessageBox");
                if (box) Messages.Add(MessageText(f));
                // A queued answer goes to any modal window. A message box without one gets OK, and
                // other windows are left open.
                Action<Form> a = answers.Count > 0 ? answers.Dequeue() : null;
                if (a == null && box) a = delegate(Form m) { m.DialogResult = DialogResult.OK; };
                // BeginInvoke runs the answer after this tick returns, inside the window's own
                // modal loop.
                if (a != null) f.BeginInvoke(a, f);
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        private static string MessageText(Form box)
        {
            // The text comes from a private msgbox_text field on the box's type or a base type;
            // otherwise the window title is used.
            for (Type t = box.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (string)f.GetValue(box);
            }
            return box.Text;
        }
    }
}
