/*
 * Starts a single MM screen named on the command line, with the remaining name=value arguments
 * passed to it. With no arguments it shows a list of every EFForm type in this assembly, and
 * double-clicking a name opens that screen through the same Open path. The static constructor
 * installs the UI exception handler before Main runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MM
{
	/// <summary>
	/// 启动：MM.exe 画面名 [参数名=参数值 ...]，无参数时列出画面
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// 同 EF 外壳：画面的事件处理出错时显示出错信息，画面继续
		/// </summary>
		static Program()
		{
			// An exception thrown in an event handler on the UI thread only shows its message, and
			// the message loop keeps running.
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message, "提示"); };
		}

		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			if (args.Length == 0)
			{
				Application.Run(ScreenList());
				return;
			}
			Form form = Open(args);
			// An unknown screen name writes to standard error and ends the process with exit code
			// 2. Environment.Exit does not return, so Application.Run is never reached with null.
			if (form == null)
			{
				Console.Error.WriteLine("画面[" + args[0] + "]没有安装");
				Environment.Exit(2);
			}
			Application.Run(form);
		}

		/// <summary>
		/// 按画面名打开画面，其余参数作为调用参数（common_parameter_N 作为公共参数）
		/// </summary>
		public static Form Open(string[] args)
		{
			Type type = EF.EFForm.FindScreen(args[0]);
			if (type == null)
				return null;
			Dictionary<string, string> callParams = new Dictionary<string, string>();
			for (int i = 1; i < args.Length; i++)
			{
				// The argument is split at its first '='. For "pono=A=B" the name is "pono" and
				// the value is "A=B". Arguments with no '=' or a leading '=' are skipped.
				int eq = args[i].IndexOf('=');
				if (eq <= 0)
					continue;
				string name = args[i].Substring(0, eq);
				// 调用画面交给的公共参数 common_parameter_1..6
				FieldInfo common = name.StartsWith("common_parameter_") ? typeof(EF.EF_Args).GetField(name) : null;
				if (common != null)
					common.SetValue(null, args[i].Substring(eq + 1));
				else
					callParams[name] = args[i].Substring(eq + 1);
			}
			Form form = (Form)Activator.CreateInstance(type);
			// EFStartForm is called only when at least one ordinary parameter was given.
			if (form is EF.EFForm && callParams.Count > 0)
				((EF.EFForm)form).EFStartForm(callParams);
			return form;
		}

		private static Form ScreenList()
		{
			Form list = new Form();
			ListBox box = new ListBox();
			list.Text = "MM 画面一览";
			box.Dock = DockStyle.Fill;
			foreach (Type t in typeof(Program).Assembly.GetTypes())
				if (typeof(EF.EFForm).IsAssignableFrom(t))
					box.Items.Add(t.Name);
			box.Sorted = true;
			box.DoubleClick += delegate
			{
				if (box.SelectedItem != null)
					Open(new string[] { box.SelectedItem.ToString() }).Show();
			};
			list.Controls.Add(box);
			return list;
		}
	}
}
