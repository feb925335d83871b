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
		/// <summary>The dialog answerers of the test; none outlives it, even one whose dialog never came.</summary>
		static readonly List<Timer> answerers = new List<Timer>();

		public Host(string progId, string objectFile, bool readOnly = false)
		{
			// The object is loaded from the example folder, so each test starts from the same
			// attribute values and its edits never reach that file.
			Object = aaObject.Load(Example(objectFile));
			Window = EditorHost.Open(progId, Object);
			// The editor must be the first control of the window; any other control makes this
			// cast throw.
			Editor = (aaBaseEditorForm)Window.Controls[0];
			Editor.ReadOnly = readOnly;
			Window.Show();
			// Events are pumped once so the window has its handles and has run its load handlers
			// before a test drives the controls.
			Application.DoEvents();
		}

		public static string Example(string file)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the base directory until an "example" folder holds the file. If no
			// folder does, GetDirectoryName reaches null at the root and Path.Combine throws.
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
				// Depth-first, in control order, so the first control with that name wins. When no
				// control has the name the result is null, and Find<T> then gives null rather than
				// throwing.
				Control found = c.Name == name ? c : Find(c, name);
				if (found != null)
					return found;
			}
			return null;
		}

		public TabPage Page(string text)
		{
			// First throws when no tab has exactly this text.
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
		public static void Raise(object control, string method, EventArgs e)
		{
			MethodInfo m = null;
			// DeclaredOnly searches one type at a time, so the loop climbs the base types and
			// stops at the most derived declaration. If no type declares the method, t becomes
			// null and the next GetMethod call throws.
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
			// Exactly one text box must be open, namely the in-place edit an earlier click or add
			// started; Single throws otherwise.
			TextBox box = list.Controls.OfType<TextBox>().Single();
			box.Text = text;
			Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		/// <summary>Types a text into the tree's label edit box and ends the edit, as Enter would.</summary>
		public static void EditLabel(TreeView tree, string text)
		{
			tree.Controls.OfType<TextBox>().Single().Text = text;
			tree.SelectedNode.EndEdit(false);
			Application.DoEvents();
		}

		/// <summary>Presses a key while the control has the focus.</summary>
		public static void Key(Control control, Keys key)
		{
			Message down = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
			control.PreProcessMessage(ref down);
			Application.DoEvents();
		}

		/// <summary>Right-clicks the node and chooses the entry of its context menu.</summary>
		public static void Menu(TreeView tree, TreeNode node, string entry)
		{
			node.EnsureVisible();
			Application.DoEvents();
			// The point lies 2 pixels inside the node so the tree's hit test finds this node.
			// EnsureVisible comes first so that Bounds are on screen.
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0);
			Raise(tree, "OnMouseDown", click);
			// The popup is raised by hand so its handlers run before the entry is looked up.
			// Single throws if the entry is missing or appears twice.
			Raise(tree.ContextMenu, "OnPopup", EventArgs.Empty);
			tree.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == entry).PerformClick();
			Application.DoEvents();
			// the button comes up after the menu, as the tree sees it on Mono
			Raise(tree, "OnMouseUp", click);
		}

		/// <summary>Answers the modal dialogs as they come, in order: a DialogResult, a path typed into a file dialog,
		/// the text of a button to click, or what to do with the dialog.
		/// Gives the caption and texts of each dialog seen.</summary>
		public static List<string> Dialogs(params object[] steps)
		{
			List<string> seen = new List<string>();
			Queue<object> queue = new Queue<object>(steps);
			Form last = null;
			// The dialogs are modal, so the test's click does not return until they close. This
			// timer ticks on the UI thread inside their modal loop and answers them from there.
			Timer timer = new Timer { Interval = 50 };
			// Registered so that Dispose stops the timer even when steps are left over.
			answerers.Add(timer);
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				// last keeps a dialog from being answered again on a later tick. It is cleared
				// when that dialog hides, so a form that is shown again is answered again.
				if (dialog == null || dialog == last)
					return;
				last = dialog;
				dialog.VisibleChanged += delegate { if (!dialog.Visible && last == dialog) last = null; };
				seen.Add(string.Join("|", new[] { dialog.Text }.Concat(Texts(dialog))));
				// Throws when more dialogs come than steps were given.
				object step = queue.Dequeue();
				if (queue.Count == 0)
					timer.Stop();
				// The answer is posted rather than run in the tick, so it runs inside the dialog's
				// own message loop.
				dialog.BeginInvoke((MethodInvoker)delegate
				{
					if (step is Action<Form>)
						((Action<Form>)step)(dialog);
					else if (step is string && !((string)step).Contains("/"))
						dialog.Controls.OfType<Button>().First(b => b.Text == (string)step).PerformClick();
					else if (step is string)
					{
						// from the home folder, as the dialog opens or saves nothing while the folder it remembers (~/.mono/mwf_config) is gone
						Click(All(dialog).First(c => c.Text == "Personal"));
						// The exact type check leaves out subclasses of ComboBox.
						dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)step;
						dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
					}
					else
						dialog.DialogResult = (DialogResult)step;
				});
			};
			timer.Start();
			// The list fills as dialogs appear, so read it only after the click that opens them
			// has returned.
			return seen;
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)Find(root, name);
		}

		/// <summary>Clicks the cell of a list view row as the user's mouse would; the selection changes between down and up.</summary>
		public static void ClickCell(ListView list, ListViewItem item, int column, params string[] select)
		{
			// x is the sum of the widths of the columns before the target, plus 3. Example: to
			// click column 2 with widths 100 and 60, x = 163.
			int x = list.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + 3;
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, item.Bounds.Y + 2, 0);
			Raise(list, "OnMouseDown", e);
			foreach (ListViewItem i in list.Items)
				i.Selected = select.Length == 0 ? i == item : select.Contains(i.Text);
			Raise(list, "OnMouseUp", e);
		}

		/// <summary>Clicks the first of the rows and selects them all.</summary>
		public static void Select(ListView list, params string[] texts)
		{
			// texts[0] must name a row; First throws otherwise.
			ClickCell(list, list.Items.Cast<ListViewItem>().First(i => i.Text == texts[0]), 0, texts);
		}

		public static string[] Texts(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
		}

		static IEnumerable<string> Texts(Control parent)
		{
			return All(parent).Where(c => c.Visible && c.Text != "").Select(c => c.Text);
		}

		public static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		public void Dispose()
		{
			// The list is static, so this disposes the answerers of every host. Parallel tests are
			// disabled for the assembly, so only one test uses the list at a time.
			answerers.ForEach(t => t.Dispose());
			answerers.Clear();
			Window.Close();
			Window.Dispose();
		}
	}
}
