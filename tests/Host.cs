using System;
using System.Collections.Generic;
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

		/// <summary>Answers the modal dialogs as they come, in order: a DialogResult, or a path typed into a file dialog.
		/// Gives the caption and texts of each dialog seen.</summary>
		public static List<string> Dialogs(params object[] steps)
		{
			List<string> seen = new List<string>();
			Queue<object> queue = new Queue<object>(steps);
			HashSet<Form> done = new HashSet<Form>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
				if (dialog == null)
					return;
				done.Add(dialog);
				seen.Add(string.Join("|", new[] { dialog.Text }.Concat(Texts(dialog))));
				object step = queue.Dequeue();
				if (queue.Count == 0)
					timer.Stop();
				if (step is string)
				{
					dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)step;
					dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
				}
				else
					dialog.DialogResult = (DialogResult)step;
			};
			timer.Start();
			return seen;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)Find(root, name);
		}

		/// <summary>Clicks the cell of a list view row as the user's mouse would.</summary>
		public static void ClickCell(ListView list, ListViewItem item, int column)
		{
			int x = list.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + 3;
			Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, item.Bounds.Y + 2, 0));
		}

		/// <summary>Selects the rows, as a click on them would.</summary>
		public static void Select(ListView list, params string[] texts)
		{
			foreach (ListViewItem item in list.Items)
				item.Selected = texts.Contains(item.Text);
			ListViewItem first = list.Items.Cast<ListViewItem>().First(i => i.Selected);
			ClickCell(list, first, 0);
		}

		public static string[] Texts(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
		}

		static IEnumerable<string> Texts(Control parent)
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
}
