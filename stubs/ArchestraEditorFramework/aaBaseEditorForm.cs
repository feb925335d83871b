// Stand-in for the maker's ArchestrA editor framework: the editor form that the IDE opens on an object.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ArchestraEditorFramework
{
	public delegate void EditorLoadedEventHandler(object sender, EventArgs e);

	internal interface IaaBound
	{
		void Bind(aaBaseEditorForm form);
	}

	internal interface IaaText
	{
		string Dictionary { get; }
		string PhraseID { get; }
	}

	public class aaBaseEditorForm : UserControl
	{
		static readonly Dictionary<string, Dictionary<string, string>> s_Dictionaries = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		readonly TabControl m_MainTabControl = new TabControl();
		readonly Panel m_CaptionPanel = new Panel();
		readonly ToolTip m_ToolTip = new ToolTip();
		aaObject m_Object;
		bool m_Success = true;

		public string Dictionary { get; set; }
		public bool ReadOnly { get; set; }
		public TabControl MainTabControl { get { return m_MainTabControl; } }
		public Panel CaptionPanel { get { return m_CaptionPanel; } }
		public event EditorLoadedEventHandler EditorLoaded;

		public aaBaseEditorForm()
		{
			m_MainTabControl.Dock = DockStyle.Fill;
			m_CaptionPanel.Dock = DockStyle.Top;
			m_CaptionPanel.Height = 24;
			Controls.Add(m_MainTabControl);
			Controls.Add(m_CaptionPanel);
		}

		public virtual void PrependTabPages(TabControl.TabPageCollection MainTabPages)
		{
		}

		/// <summary>The host opens the editor on the object being edited.</summary>
		public void Open(aaObject obj)
		{
			m_Object = obj;
			m_CaptionPanel.Controls.Add(new Label { Text = obj.Name, Dock = DockStyle.Fill });
			PrependTabPages(MainTabControl.TabPages);
			List<Control> all = new List<Control>();
			Collect(this, all);
			foreach (Control c in all)
			{
				if (c is aaControl)
					((aaControl)c).m_ParentForm = this;
				if (c is aaListView)
					((aaListView)c).m_ParentForm = this;
				IaaText t = c as IaaText;
				string text = t == null || t.PhraseID == null ? null : GetLocalizedText(t.PhraseID, t.Dictionary ?? Dictionary);
				if (text != null)
					c.Text = text;
				if (c is IaaBound)
					((IaaBound)c).Bind(this);
			}
			foreach (Control c in all)
			{
				if (c is aaControl)
					((aaControl)c).RaiseEditorLoaded();
				if (c is aaListView)
					((aaListView)c).RaiseEditorLoaded();
			}
			if (EditorLoaded != null)
				EditorLoaded(this, EventArgs.Empty);
		}

		static void Collect(Control parent, List<Control> all)
		{
			foreach (Control c in parent.Controls)
			{
				all.Add(c);
				Collect(c, all);
			}
		}

		internal aaObject Object { get { return m_Object; } }

		internal bool IsValueReadOnly(string attribute)
		{
			return true.Equals(GetData(attribute, "valuereadonly"));
		}

		public object GetData(string attribute)
		{
			return GetData(attribute, "value");
		}

		public object GetData(string attribute, string property)
		{
			if (property == "valuereadonly" && ReadOnly)
				return true;
			return m_Object == null ? null : m_Object.GetData(attribute, property);
		}

		public void SetData(string attribute, object value)
		{
			SetData(attribute, "value", value);
		}

		public void SetData(string attribute, string property, object value)
		{
			m_Success = !ReadOnly && m_Object != null && m_Object.SetData(attribute, property, value);
		}

		public bool IsSuccess()
		{
			return m_Success;
		}

		/// <summary>The phrase from "ArchestrA:NAME.aaDCT", the file NAME.aaDCT beside the editor's assembly; null where none.</summary>
		public string GetLocalizedText(string phraseId, string dictionary)
		{
			if (phraseId == null || dictionary == null)
				return null;
			string file = dictionary.Substring(dictionary.IndexOf(':') + 1);
			Dictionary<string, string> phrases;
			if (!s_Dictionaries.TryGetValue(file, out phrases))
			{
				phrases = new Dictionary<string, string>();
				string path = Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), file);
				if (File.Exists(path))
					foreach (string line in File.ReadAllLines(path))
						if (line.Contains("="))
							phrases[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
				s_Dictionaries[file] = phrases;
			}
			string text;
			return phrases.TryGetValue(phraseId, out text) ? text : null;
		}

		public void LogException(Exception e)
		{
			Log("Exception: " + e);
		}

		public void LogWarning(string message)
		{
			Log("Warning: " + message);
		}

		public void LogInfo(string message)
		{
			Log("Info: " + message);
		}

		void Log(string message)
		{
			if (m_Object != null)
				m_Object.Log(message);
			else
				Console.Error.WriteLine(message);
		}

		public void SetToolTip(Control control, string text)
		{
			m_ToolTip.SetToolTip(control, text);
		}
	}
}
