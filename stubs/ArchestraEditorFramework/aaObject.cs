// Stand-in for the object instance that the ArchestrA IDE hands to an editor: plain attributes
// (value, lock, security classification, options) read from and saved to a plain text object file,
// and the primitive, item and alias commands that the editors send.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ArchestraEditorFramework
{
	public class aaObject
	{
		public const short LOCKED_IN_PARENT = 3;
		internal static readonly string[] Classifications = { "FreeAccess", "Operate", "SecuredWrite", "VerifiedWrite", "Tune", "Configure", "ViewOnly" };
		const string TOKEN_DELIMITER = "\t@\t&";

		class Attr
		{
			public object Value;
			public short Lock = 2;
			public string Security = "FreeAccess";
			public string[] Options;
		}

		readonly Dictionary<string, Attr> m_Attrs = new Dictionary<string, Attr>(StringComparer.OrdinalIgnoreCase);
		readonly List<string> m_Order = new List<string>();
		readonly Dictionary<string, string> m_AliasQuery = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public string Name = "";
		public readonly List<string> Messages = new List<string>();

		public static aaObject Load(string path)
		{
			aaObject obj = new aaObject();
			obj.Name = Path.GetFileNameWithoutExtension(path);
			var lines = File.ReadAllLines(path).Where(l => l.Contains("=")).Select(l => l.Split(new[] { '=' }, 2)).ToList();
			foreach (string[] kv in lines.Where(kv => kv[0].EndsWith(".Options")))
				obj.Get(kv[0].Substring(0, kv[0].Length - 8), true).Options = kv[1].Split('|');
			foreach (string[] kv in lines)
			{
				string a = kv[0];
				if (a.EndsWith(".Lock"))
					obj.Get(a.Substring(0, a.Length - 5), true).Lock = short.Parse(kv[1]);
				else if (a.EndsWith(".Security"))
					obj.Get(a.Substring(0, a.Length - 9), true).Security = kv[1];
				else if (!a.EndsWith(".Options"))
				{
					Attr attr = obj.Get(a, true);
					attr.Value = IsList(a, attr) ? (kv[1] == "" ? new string[0] : kv[1].Split('|')) : Parse(kv[1]);
				}
			}
			return obj;
		}

		static bool IsList(string name, Attr attr)
		{
			return attr.Options == null && (name.EndsWith("List") || name.EndsWith(".AliasDatabase"));
		}

		static object Parse(string s)
		{
			int i;
			if (s == "true" || s == "false")
				return s == "true";
			if (int.TryParse(s, out i))
				return i;
			return s;
		}

		/// <summary>Every attribute as the IDE would save it, in the object file's format.</summary>
		public IEnumerable<string> Save()
		{
			foreach (string name in m_Order)
			{
				Attr a = m_Attrs[name];
				yield return name + "=" + Format(a.Value);
				yield return name + ".Lock=" + a.Lock;
				yield return name + ".Security=" + a.Security;
			}
		}

		static string Format(object v)
		{
			if (v is Array)
				return string.Join("|", ((Array)v).Cast<object>());
			if (v is bool)
				return (bool)v ? "true" : "false";
			return Convert.ToString(v);
		}

		Attr Get(string name, bool create)
		{
			Attr a;
			if (!m_Attrs.TryGetValue(name, out a) && create)
			{
				a = new Attr();
				m_Attrs[name] = a;
				m_Order.Add(name);
			}
			return a;
		}

		void Drop(string name)
		{
			foreach (string n in m_Order.Where(n => n.Equals(name, StringComparison.OrdinalIgnoreCase) || n.StartsWith(name + ".", StringComparison.OrdinalIgnoreCase)).ToList())
			{
				m_Attrs.Remove(n);
				m_Order.Remove(n);
			}
		}

		public void Log(string message)
		{
			Messages.Add(message);
			Console.Error.WriteLine(message);
		}

		internal string[] GetOptions(string attribute)
		{
			Attr a = Get(attribute ?? "", false);
			return a == null ? null : a.Options;
		}

		public object GetData(string attribute, string property)
		{
			if (attribute == null)
				return null;
			int dot = attribute.LastIndexOf('.');
			if (dot > 0 && attribute.Substring(dot + 1) == "_AliasReference")
			{
				string item;
				string prim = attribute.Substring(0, dot);
				return m_AliasQuery.TryGetValue(prim, out item) ? Reference(prim, item) : null;
			}
			Attr a = Get(attribute, false);
			if (a == null)
				return null;
			switch (property)
			{
				case "lock": return a.Lock;
				case "security": return a.Security;
				case "valuereadonly": return a.Lock == LOCKED_IN_PARENT;
				default: return a.Value;
			}
		}

		public bool SetData(string attribute, string property, object value)
		{
			string refusal = Set(attribute, property, value);
			if (refusal != null)
				Log("Warning: " + attribute + " refused: " + refusal);
			return refusal == null;
		}

		string Set(string attribute, string property, object value)
		{
			if (string.IsNullOrEmpty(attribute))
				return "no attribute";
			if (attribute == "BEO:InhibitDirtySet")
				return null;
			foreach (string kind in new[] { "ScanGroup", "BlockRead", "BlockWrite" })
			{
				if (attribute == "_" + kind + "Add")
					return AddPrimitive(kind + "List", Convert.ToString(value));
				if (attribute == "_" + kind + "Remove")
					return RemovePrimitive(kind + "List", Convert.ToString(value));
			}
			int dot = attribute.LastIndexOf('.');
			string prim = dot > 0 ? attribute.Substring(0, dot) : "";
			switch (dot > 0 && property != "lock" && property != "security" ? attribute.Substring(dot + 1) : "")
			{
				case "_ItemAdd": return AddItems(prim, (object[])value);
				case "_ItemRemove": return RemoveItems(prim, (object[])value);
				case "_AliasReference":
					m_AliasQuery[prim] = Convert.ToString(value);
					return null;
				case "AliasDatabase": return Alias(prim, Convert.ToString(value));
			}
			Attr a = Get(attribute, true);
			try
			{
				if (property == "lock")
					a.Lock = Convert.ToInt16(value);
				else if (property == "security")
					a.Security = Convert.ToString(value);
				else if (a.Lock == LOCKED_IN_PARENT)
					return "locked in parent";
				else
					a.Value = a.Value is IConvertible && value is IConvertible ? Convert.ChangeType(value, a.Value.GetType()) : value;
			}
			catch (Exception e)
			{
				return e.Message;
			}
			return null;
		}

		string[] List(string attribute)
		{
			Attr a = Get(attribute, false);
			return a == null ? null : a.Value as string[];
		}

		string AddPrimitive(string listName, string name)
		{
			string[] list = List(listName) ?? new string[0];
			if (name.Trim() == "" || list.Contains(name, StringComparer.OrdinalIgnoreCase))
				return "the name is empty or taken";
			Get(listName, true).Value = list.Concat(new[] { name }).ToArray();
			Get(name + ".ItemList", true).Value = new string[0];
			return null;
		}

		string RemovePrimitive(string listName, string name)
		{
			string[] list = List(listName);
			if (list == null || !list.Contains(name))
				return "no such name";
			Get(listName, false).Value = list.Where(n => n != name).ToArray();
			Drop(name);
			return null;
		}

		string AddItems(string prim, object[] names)
		{
			string[] list = List(prim + ".ItemList");
			if (list == null)
				return "no such primitive";
			if (names.Any(n => list.Contains(Convert.ToString(n), StringComparer.OrdinalIgnoreCase)))
				return "the item is there already";
			Get(prim + ".ItemList", false).Value = list.Concat(names.Select(n => Convert.ToString(n))).ToArray();
			return null;
		}

		string RemoveItems(string prim, object[] names)
		{
			string[] list = List(prim + ".ItemList");
			if (list == null)
				return "no such primitive";
			List<string> items = list.ToList();
			foreach (object o in names)
			{
				string[] pair = Convert.ToString(o).Split(new[] { TOKEN_DELIMITER }, StringSplitOptions.None);
				int i = items.IndexOf(pair[0]);
				if (i < 0)
					return "no such item: " + pair[0];
				MoveReference(prim, pair[0], pair.Length > 1 ? pair[1] : null);
				if (pair.Length > 1)
					items[i] = pair[1];
				else
					items.RemoveAt(i);
			}
			Get(prim + ".ItemList", false).Value = items.ToArray();
			return null;
		}

		string Alias(string prim, string command)
		{
			string[] pair = command.Length > 4 ? command.Substring(4).Split(new[] { TOKEN_DELIMITER }, StringSplitOptions.None) : new string[0];
			if (pair.Length != 2 || List(prim + ".ItemList") == null)
				return "bad alias command";
			if (command.StartsWith("ADD:"))
				SetReference(prim, pair[0], pair[1]);
			else if (command.StartsWith("REN:"))
				MoveReference(prim, pair[0], pair[1]);
			else
				return "bad alias command";
			return null;
		}

		string Reference(string prim, string item)
		{
			string[] db = List(prim + ".AliasDatabase") ?? new string[0];
			string entry = db.FirstOrDefault(e => e.StartsWith(item + "="));
			return entry == null ? null : entry.Substring(item.Length + 1);
		}

		/// <summary>Moves the item's reference, if it has one, to the new name, or drops it when there is no new name.</summary>
		void MoveReference(string prim, string item, string newName)
		{
			string reference = Reference(prim, item);
			if (reference == null)
				return;
			SetReference(prim, item, null);
			if (newName != null)
				SetReference(prim, newName, reference);
		}

		void SetReference(string prim, string item, string reference)
		{
			Attr a = Get(prim + ".AliasDatabase", true);
			IEnumerable<string> db = (a.Value as string[] ?? new string[0]).Where(e => !e.StartsWith(item + "="));
			a.Value = (reference == null ? db : db.Concat(new[] { item + "=" + reference })).ToArray();
		}
	}
}
