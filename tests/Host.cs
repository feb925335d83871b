using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ArchestraEditorFramework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SIDirectEditors.Tests
{
	/// <summary>Opens an editor the way EditorHost does and drives its controls as a user would.</summary>
	public sealed class Host : IDisposable
	{
		public readonly aaObject Object;
		public readonly Form Window;
		public readonly aaBaseEditorForm Editor;

		public Host(string progId, string objectFile, bool readOnly = false)
		{
			Object = aaObject.Load(Example(objectFile));
			Window = EditorHost.Open(progId, Object);
			Editor = (aaBaseEditorForm)Window.Controls[0];
			Editor.ReadOnly = readOnly;
			Window.Show();
			Application.DoEvents();
		}

		public static string Example(string file)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "example", file)))
				dir = Path.GetDirectoryName(dir);
			return Path.Combine(dir, "example", file);
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Find(Editor, name);
		}

		static Control Find(Control parent, string name)
		{
			foreach (Control c in parent.Controls)
			{
				Control found = c.Name == name ? c : Find(c, name);
				if (found != null)
					return found;
			}
			return null;
		}

		public TabPage Page(string text)
		{
			TabPage page = Editor.MainTabControl.TabPages.Cast<TabPage>().First(p => p.Text == text);
			Editor.MainTabControl.SelectedTab = page;
			Application.DoEvents();
			return page;
		}

		public object Value(string attribute, string property = "value")
		{
			return Object.GetData(attribute, property);
		}

		public string[] List(string attribute)
		{
			return ((Array)Value(attribute)).Cast<object>().Select(o => o.ToString()).ToArray();
		}

		public static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>Calls a protected On... method of a control, as the user's mouse or keyboard would.</summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			MethodInfo m = null;
			for (Type t = control.GetType(); m == null; t = t.BaseType)
				m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
			m.Invoke(control, new object[] { e });
			Application.DoEvents();
		}

		public static void Click(Control control)
		{
			Raise(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>Types a text into the list's in-place box and presses Enter.</summary>
		public static void Type(aaListView list, string text)
		{
			TextBox box = list.Controls.OfType<TextBox>().Single();
			box.Text = text;
			Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		/// <summary>Answers the next modal dialog with the result, or closes a message box with its first button; returns what it saw.</summary>
		public static Answer Answer(DialogResult result)
		{
			Answer answer = new Answer();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null)
					return;
				timer.Stop();
				answer.Text = string.Join("|", new[] { dialog.Text }.Concat(Texts(dialog)));
				answer.Dialog = dialog;
				dialog.DialogResult = result;
			};
			timer.Start();
			return answer;
		}

		static System.Collections.Generic.IEnumerable<string> Texts(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Visible && c.Text != "")
					yield return c.Text;
				foreach (string s in Texts(c))
					yield return s;
			}
		}

		public void Dispose()
		{
			Window.Close();
			Window.Dispose();
		}
	}

	public class Answer
	{
		public string Text;
		public Form Dialog;
	}
}
