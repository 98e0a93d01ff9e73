// Stand-in for the vendor UI framework EF: the screen base class with its function-key bar and
// status line, the shell's screen lookup, and the event arguments. Only the members MM calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace EF
{
    public enum ArrangeMode { Horizontal, Across = 0, Landscape = 0, EF_Horizon = 0, Horization = 0, ALL = 0, Left = 0, LeftRight = 0, Vertical = 0 }

    public enum ValueType
    {
        String, EF_String = 0, Varchar2 = 0, NormalString = 0, StringType = 0, VarChar = 0, Text = 0, C = 0,
        CHARACTER = 0, StrType = 0, All = 0, TEXT = 0, Char = 0, Character = 0,
        Float = 1, Number = 1, Dec = 1, EF_Decimal = 1, EF_Numeric = 1, Int = 1, Double = 1, F2 = 1, Integer = 1,
        Digit = 1, Long = 1, Numeric = 1, NUMERIC = 1, Decimal = 1, DECIMAL = 1, Real = 1
    }

    public class EF_Args : EventArgs
    {
        public static string common_parameter_1 = "";
        public static string common_parameter_2 = "";
        public static string common_parameter_3 = "";
        public static string common_parameter_4 = "";
        public static string common_parameter_5 = "";
        public static string common_parameter_6 = "";
        public bool buttonStatusHold;
        internal IDictionary<string, string> callParams = new Dictionary<string, string>();

        public string GetCallParamsByName(string name)
        {
            string v;
            return callParams.TryGetValue(name, out v) ? v : "";
        }
    }

    public class EFButtonBar
    {
        public delegate void EFDoFnEventHandler(object sender, EF_Args e);
    }

    public static class EFFunction
    {
        public static Rectangle EFGetRectangle(Control c)
        {
            return c.RectangleToScreen(c.ClientRectangle);
        }

        public static Rectangle EFGetRectangle(EFGrid grid, int row, int col)
        {
            return grid.RectangleToScreen(grid.CellBounds(row, col));
        }
    }

    public class EFFormBase : Form
    {
        // EF's dialogs close with Dispose(true), which ends ShowDialog on .NET; Mono's modal loop waits
        // forever once the handle is gone, so a shown dialog is closed instead.
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal) DialogResult = DialogResult.Cancel;
            else base.Dispose(disposing);
        }
    }

    public class EFForm : Form
    {
        public delegate void EFFormEvent(object sender, EF_Args e);

        public event EFButtonBar.EFDoFnEventHandler EF_DO_F2, EF_DO_F3, EF_DO_F4, EF_DO_F5, EF_DO_F6, EF_DO_F7,
            EF_DO_F8, EF_DO_F9, EF_DO_FA, EF_DO_FB, EF_DO_FC;
        public event EFButtonBar.EFDoFnEventHandler EF_PRE_DO_F3, EF_PRE_DO_F4, EF_PRE_DO_F5;
        public event EFButtonBar.EFDoFnEventHandler EF_CANCEL_DO_F3, EF_CANCEL_DO_F4, EF_CANCEL_DO_F5;
        public event EFFormEvent EF_START_FORM_BY_EF, EF_START_FORM_BY_EP;

        private EF_Args args = new EF_Args();
        private FlowLayoutPanel bar = new FlowLayoutPanel();
        private Label status = new Label();
        private Button[] keys = new Button[13];
        private int pending;
        private IDictionary<string, string> startParams;

        public EFForm()
        {
            KeyPreview = true;
            bar.Dock = DockStyle.Top;
            bar.Height = 30;
            for (int n = 1; n <= 12; n++)
            {
                Button b = new Button();
                b.Name = "F" + n;
                b.Text = "F" + n;
                b.Width = 60;
                int key = n;
                b.Click += delegate { Press(key); };
                keys[n] = b;
                bar.Controls.Add(b);
            }
            status.Dock = DockStyle.Bottom;
            status.Height = 20;
            status.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(bar);
            Controls.Add(status);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public EF_Args EFArgs { get { return args; } set { args = value; } }
        protected EF_Args ef_args { get { return args; } }
        public string EFCName { get; set; }
        public string EFMsgInfo { get { return status.Text; } set { status.Text = value; } }

        // The key bar: Fn raises EF_DO_Fn; where EF_PRE_DO_Fn is subscribed the first press raises it and
        // the bar waits for the same key again (EF_DO_Fn) or Esc (EF_CANCEL_DO_Fn).
        public void Press(int n)
        {
            if (pending != 0 && n != pending) return;
            EFButtonBar.EFDoFnEventHandler pre = Pre(n);
            if (pending == 0 && pre != null)
            {
                if (Raise(pre)) return;
                Wait(n);
                return;
            }
            EFButtonBar.EFDoFnEventHandler h = Do(n);
            bool hold = h != null && Raise(h);
            if (!hold && pending != 0) Wait(0);
        }

        public void Cancel()
        {
            if (pending == 0) return;
            EFButtonBar.EFDoFnEventHandler h = CancelOf(pending);
            Wait(0);
            if (h != null) Raise(h);
        }

        private bool Raise(EFButtonBar.EFDoFnEventHandler h)
        {
            args.buttonStatusHold = false;
            h(this, args);
            return args.buttonStatusHold;
        }

        private void Wait(int n)
        {
            pending = n;
            for (int k = 1; k <= 12; k++) keys[k].Enabled = n == 0 || k == n;
            if (n != 0) keys[n].Text = "确认F" + n; else for (int k = 1; k <= 12; k++) keys[k].Text = "F" + k;
        }

        private EFButtonBar.EFDoFnEventHandler Do(int n)
        {
            switch (n)
            {
                case 2: return EF_DO_F2;
                case 3: return EF_DO_F3;
                case 4: return EF_DO_F4;
                case 5: return EF_DO_F5;
                case 6: return EF_DO_F6;
                case 7: return EF_DO_F7;
                case 8: return EF_DO_F8;
                case 9: return EF_DO_F9;
                case 10: return EF_DO_FA;
                case 11: return EF_DO_FB;
                case 12: return EF_DO_FC;
            }
            return null;
        }

        private EFButtonBar.EFDoFnEventHandler Pre(int n)
        {
            return n == 3 ? EF_PRE_DO_F3 : n == 4 ? EF_PRE_DO_F4 : n == 5 ? EF_PRE_DO_F5 : null;
        }

        private EFButtonBar.EFDoFnEventHandler CancelOf(int n)
        {
            return n == 3 ? EF_CANCEL_DO_F3 : n == 4 ? EF_CANCEL_DO_F4 : n == 5 ? EF_CANCEL_DO_F5 : null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12) { Press(e.KeyCode - Keys.F1 + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { Cancel(); e.Handled = true; }
        }

        // The shell starts a screen: EF_START_FORM_BY_EF always, EF_START_FORM_BY_EP with the call
        // parameters when the screen is started with them; both once the form has loaded.
        public void EFStartForm(IDictionary<string, string> callParams)
        {
            startParams = callParams;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (EF_START_FORM_BY_EF != null) EF_START_FORM_BY_EF(this, args);
            if (startParams != null && EF_START_FORM_BY_EP != null)
            {
                EF_Args a = new EF_Args();
                a.callParams = startParams;
                EF_START_FORM_BY_EP(this, a);
            }
        }

        public void EFShowDialogForm(string formName, params object[] args)
        {
            Type t = FindScreen(formName);
            if (t == null)
            {
                MessageBox.Show("画面[" + formName + "]没有安装，请联系系统管理员！", "提示");
                return;
            }
            using (Form f = (Form)Activator.CreateInstance(t))
                f.ShowDialog(this);
        }

        // The shell's lookup: a screen class of the loaded assemblies by its name, with or without "Form".
        public static Type FindScreen(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic || a.GetName().Name == "Stubs") continue;
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types; }
                foreach (Type t in types)
                    if (t != null && typeof(Form).IsAssignableFrom(t) && !t.IsAbstract
                        && (t.Name == name || t.Name == "Form" + name) && t.GetConstructor(Type.EmptyTypes) != null)
                        return t;
            }
            return null;
        }
    }
}
