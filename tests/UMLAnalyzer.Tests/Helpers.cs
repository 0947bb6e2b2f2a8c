using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RationalRose;
using UML13;
using ValdeLor.UMLAnalyzer;
using Xunit;

// the library and the analyzer keep their model in statics: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UMLAnalyzer.Tests
{
	// The analyzer started as Rose starts it, and its menus, timer and dialogs
	static class Analyzer
	{
		public static ValdeLor.UMLAnalyzer.UMLAnalyzer Form { get { return ValdeLor.UMLAnalyzer.UMLAnalyzer._self; } }

		// a start with the default options on another Rose application, which would be another Rose process: a new MBase
		// and its client tools
		public static ValdeLor.UMLAnalyzer.UMLAnalyzer Start(RoseApplicationImpl rose)
		{
			// the open form is quit first, so no second form runs on the shared statics
			if (Form != null && !Form.IsDisposed)
				Click("&Project", "&Quit");
			Preferences.EvaluationMode = EvaluationModeEnum.InstanceChecking;
			Preferences.EvaluationTrigger = EvaluationTriggerEnum.ChangeTriggered;
			// statics left by an earlier start are cleared so this start builds its own MBase and
			// registers its own polling tool
			ValdeLor.UMLAnalyzer.UMLAnalyzer._pollingToolID = -1;
			MElement._mbase = null;
			MBase._isInProcessWithDesignTool = false;
			new RoseAddIn().checkConsistency(rose);
			// lets the form's queued messages and timers run before the form is handed back
			Pump(0.2);
			return Form;
		}

		public static void Pump(double seconds)
		{
			for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; System.Threading.Thread.Sleep(10))
				Application.DoEvents();
		}

		public static MenuItem Item(string menu, string item)
		{
			// menu texts keep their & accelerator markers, so callers pass "&Project", not
			// "Project"
			return Form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == menu).MenuItems.Cast<MenuItem>().First(i => i.Text == item);
		}

		public static void Click(string menu, string item)
		{
			Item(menu, item).PerformClick();
		}

		// the polling timer's tick
		public static void Tick()
		{
			// the handler is private and found by name, so renaming it breaks every test that
			// ticks
			typeof(ValdeLor.UMLAnalyzer.UMLAnalyzer).GetMethod("_timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
		}

		public static T Field<T>(string name)
		{
			return (T)typeof(ValdeLor.UMLAnalyzer.UMLAnalyzer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public static Constraint Constraint(string text)
		{
			return ValdeLor.UMLAnalyzer.Constraint.GetAllConstraints().Cast<Constraint>().First(c => c.ToString().Contains(text));
		}

		// runs what may open a modal dialog or message box, closes it and gives back its texts (null when none opened)
		public static string Dialog(Action open)
		{
			string texts = null;
			// a Windows Forms timer ticks inside the modal loop on the UI thread, so it can close
			// the dialog that blocks open()
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					// a dialog type with a private msgbox_text field gives that text; any other
					// dialog gives its controls' texts joined by "|"
					texts += dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog)
						?? string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text));
					dialog.Close();
				}
			};
			timer.Start();
			try
			{
				open();
			}
			finally
			{
				// disposed even when open throws, so no later tick closes a dialog from another
				// test
				timer.Dispose();
			}
			return texts;
		}
	}
}
