// Replacement for the SIDirect tag provider COM server: reads a Step 7 symbol table (and the data blocks of an
// AWL source file) and serves its items through node handles, by S7 tag (memory area), by name filter and by
// data type. Data blocks are laid out member by member as far as their members are elementary.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace DI_TagProvider
{
	public interface ITagValue
	{
		int NumOfColumn { get; }
		string get_Column(int column);
	}

	public interface ITagColl
	{
		int Count { get; }
		object this[int index] { get; }
	}

	public interface DiSITagProviderCtrl
	{
		void Initialize(string configuration);
		void UnInitialize();
		object GetTopNodes(string tree);
		object GetNodesHandles(int node);
		object GetNodesProperty(object handles);
		object GetItemsHandles(int node);
		object GetItemsProperty(object handles);
		object AddNode(string filter);
		void DeleteNode(int node);
	}

	public class DiSITagProviderCtrlClass : DiSITagProviderCtrl
	{
		static readonly string[] BLOCKS = { "OB", "FB", "FC", "SFB", "SFC", "DB", "UDT", "VAT" };
		static readonly string[] ENGLISH_AREAS = { "PI", "PQ", "I", "Q", "M", "T", "C" };
		static readonly string[] GERMAN_AREAS = { "PE", "PA", "E", "A", "M", "T", "Z" };
		static readonly Dictionary<string, string> DB_FORMATS = new Dictionary<string, string>
			{ { "BOOL", "X" }, { "BYTE", "B" }, { "CHAR", "CHAR" }, { "WORD", "W" }, { "INT", "INT" }, { "DWORD", "D" }, { "DINT", "DINT" }, { "REAL", "REAL" } };

		class Item
		{
			public string Name, Reference, Comment, Area, Type;
		}

		class Node
		{
			public string Name;
			public List<int> Children = new List<int>();
			public Func<Item, bool> Holds;
		}

		class Row : ITagValue
		{
			readonly string[] m_Columns;
			public Row(params string[] columns) { m_Columns = columns; }
			public int NumOfColumn { get { return m_Columns.Length; } }
			public string get_Column(int column) { return m_Columns[column - 1]; }
		}

		class Rows : ITagColl
		{
			readonly List<Row> m_Rows;
			public Rows(IEnumerable<Row> rows) { m_Rows = rows.ToList(); }
			public int Count { get { return m_Rows.Count; } }
			public object this[int index] { get { return m_Rows[index - 1]; } }
		}

		readonly List<Item> m_Items = new List<Item>();
		readonly Dictionary<int, Node> m_Nodes = new Dictionary<int, Node>();
		readonly Dictionary<string, List<int>> m_Tops = new Dictionary<string, List<int>>();
		int m_NextHandle = 1;

		public void Initialize(string configuration)
		{
			UnInitialize();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(configuration);
			string symbols = Text(doc, "Root/SymbolTable");
			string source = Text(doc, "Root/SourceFile");
			string[] areas = Text(doc, "Root/Step7LCID") == "1031" ? GERMAN_AREAS : ENGLISH_AREAS;
			List<string[]> table = Read(symbols, "symbol table").Select(Fields).ToList();
			foreach (string[] fields in table)
			{
				if (fields.Length < 2)
					continue;
				string address = fields[1];
				string letters = new string(address.TakeWhile(char.IsLetter).ToArray()).ToUpperInvariant();
				string area = areas.FirstOrDefault(a => letters.StartsWith(a));
				if (area == null || BLOCKS.Contains(letters))
					continue;
				m_Items.Add(new Item { Name = fields[0], Reference = address.Replace(" ", ""), Type = fields.Length > 2 ? fields[2].ToUpperInvariant() : "",
					Comment = fields.Length > 3 ? fields[3] : "", Area = area });
			}
			if (source != "")
				ReadDataBlocks(Read(source, "source file"), table);

			foreach (string area in m_Items.Select(i => i.Area).Distinct())
			{
				int top = NewNode(area, i => i.Area == area);
				Func<Item, string> child = i => area == "DB" ? i.Reference.Split(',')[0] : i.Type;
				foreach (string key in m_Items.Where(i => i.Area == area).Select(child).Distinct())
					m_Nodes[top].Children.Add(NewNode(key, i => i.Area == area && child(i) == key));
				Top("S7 Tag").Add(top);
			}
			foreach (string type in m_Items.Select(i => i.Type).Distinct())
			{
				int top = NewNode(type, i => i.Type == type);
				foreach (string area in m_Items.Where(i => i.Type == type).Select(i => i.Area).Distinct())
					m_Nodes[top].Children.Add(NewNode(area, i => i.Type == type && i.Area == area));
				Top("Data Type").Add(top);
			}
		}

		static string Text(XmlDocument doc, string path)
		{
			XmlNode node = doc.SelectSingleNode(path);
			return node == null ? "" : node.InnerText.Trim();
		}

		static string[] Read(string path, string what)
		{
			try
			{
				return File.ReadAllLines(path);
			}
			catch (Exception e)
			{
				throw new IOException("The " + what + " '" + path + "' cannot be read: " + e.Message);
			}
		}

		/// <summary>The fields of a line: tab separated, or comma separated with optional quotes.</summary>
		static string[] Fields(string line)
		{
			if (line.Contains('\t'))
				return line.Split('\t').Select(f => f.Trim()).ToArray();
			return Regex.Matches(line, "\\s*(\"([^\"]*)\"|[^,]*)\\s*(,|$)").Cast<Match>().Where(m => m.Length > 0)
				.Select(m => (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value).Trim()).ToArray();
		}

		/// <summary>The elementary members of each DATA_BLOCK, at the offsets Step 7 gives them.</summary>
		void ReadDataBlocks(string[] lines, List<string[]> symbols)
		{
			string db = null;
			int bit = 0;
			bool inStruct = false;
			foreach (string raw in lines)
			{
				string comment = raw.Contains("//") ? raw.Substring(raw.IndexOf("//") + 2).Trim() : "";
				string line = (raw.Contains("//") ? raw.Substring(0, raw.IndexOf("//")) : raw).Trim();
				Match block = Regex.Match(line, "^DATA_BLOCK\\s+(?:DB\\s*(\\d+)|\"([^\"]+)\")", RegexOptions.IgnoreCase);
				if (block.Success)
				{
					string[] symbol = symbols.FirstOrDefault(f => f.Length > 1 && f[0] == block.Groups[2].Value);
					db = block.Groups[1].Success ? "DB" + block.Groups[1].Value : symbol == null ? null : symbol[1].Replace(" ", "");
					bit = 0;
					inStruct = false;
				}
				else if (db != null && Regex.IsMatch(line, "^STRUCT\\b", RegexOptions.IgnoreCase) && !inStruct)
					inStruct = true;
				else if (db != null && inStruct)
				{
					Match member = Regex.Match(line, "^(\\w+)\\s*:\\s*(\\w+)\\s*(:=.*)?;$");
					string format;
					if (!member.Success || !DB_FORMATS.TryGetValue(member.Groups[2].Value.ToUpperInvariant(), out format))
					{
						db = null;
						continue;
					}
					string type = member.Groups[2].Value.ToUpperInvariant();
					int size = type == "BOOL" ? 1 : type == "BYTE" || type == "CHAR" ? 8 : type == "WORD" || type == "INT" ? 16 : 32;
					bit = size == 1 ? bit : size == 8 ? (bit + 7) / 8 * 8 : (bit + 15) / 16 * 16;
					string offset = size == 1 ? bit / 8 + "." + bit % 8 : (bit / 8).ToString();
					m_Items.Add(new Item { Name = db + "_" + member.Groups[1].Value, Reference = db + "," + format + offset, Type = type, Comment = comment, Area = "DB" });
					bit += size;
				}
			}
		}

		List<int> Top(string tree)
		{
			if (!m_Tops.ContainsKey(tree))
				m_Tops[tree] = new List<int>();
			return m_Tops[tree];
		}

		int NewNode(string name, Func<Item, bool> holds)
		{
			m_Nodes[m_NextHandle] = new Node { Name = name, Holds = holds };
			return m_NextHandle++;
		}

		public void UnInitialize()
		{
			m_Items.Clear();
			m_Nodes.Clear();
			m_Tops.Clear();
		}

		public object GetTopNodes(string tree)
		{
			return Top(tree).ToArray();
		}

		public object GetNodesHandles(int node)
		{
			return m_Nodes[node].Children.ToArray();
		}

		public object GetNodesProperty(object handles)
		{
			return new Rows(((Array)handles).Cast<int>().Select(h => new Row(m_Nodes[h].Name)));
		}

		public object GetItemsHandles(int node)
		{
			return Enumerable.Range(0, m_Items.Count).Where(i => m_Nodes[node].Holds(m_Items[i])).ToArray();
		}

		public object GetItemsProperty(object handles)
		{
			return new Rows(((Array)handles).Cast<int>().Select(h => new Row(m_Items[h].Name, m_Items[h].Reference, m_Items[h].Comment)));
		}

		/// <summary>A node whose items are the symbols that match the wildcard filter (*, ?, no case).</summary>
		public object AddNode(string filter)
		{
			Regex match = new Regex("^" + Regex.Escape(filter).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
			return NewNode(filter, i => match.IsMatch(i.Name));
		}

		public void DeleteNode(int node)
		{
			m_Nodes.Remove(node);
		}
	}
}
