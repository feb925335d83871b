/*
 * A list view showing one kind of primitive: each row is a name read from a list attribute, and
 * its columns are that primitive's attributes, read as "<primitive>.<attribute>" from the parent
 * editor form. Populate rebuilds the headers and rows when EditorLoaded fires and again after each
 * successful add and after removals. Adding and removing write the commands in AddRemovePrimCmds
 * with the primitive's name, and in-place edits write "<row>.<column attribute>". The properties
 * must be set before EditorLoaded, since a null AttributeList leaves the list empty.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ArchestraEditorFramework;
using System.Runtime.InteropServices;


namespace DeviceIntegration
{
	/// <summary>
	/// The list of the primitives of one kind (scan groups, block reads, block writes)
	/// with their attributes in columns.
	/// </summary>
	[ComVisible(false)]
	public class aaDIPrimitiveListEx : ArchestraEditorFramework.aaListView
	{
		#region Private Variables

		/// <summary>
		/// Separator for AttributeList, PhraseIDList, AddRemovePrimCmds and RemoveMsgPhraseIDs.
		/// </summary>
		private const char DILIMITER = ',';
		/// <summary>
		/// In scan-group mode the rows come from this attribute rather than from the first
		/// AttributeList entry.
		/// </summary>
		private const string SCAN_GROUP_LIST = "ScanGroupList";
		private const string UPDATE_RATE = "UpdateRateCmd";

		private string addRemovePrimCmds;
		private string attributeList;
		private string phraseIDList;
		private string defaultName;
		private string myAttributeList;
		private bool useSGAttributes = false;

		/// <summary>
		/// Whether the column of AttributeList entry i may be edited in place.
		/// </summary>
		public bool[] m_bSGColArray = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true};

		public delegate void RenamedEventHandler(object sender, System.EventArgs e);
		public event RenamedEventHandler Renamed;

		#endregion

		#region Properties
		/// <summary>
		/// "add command,remove command"
		/// </summary>
		public string AddRemovePrimCmds
		{
			set { addRemovePrimCmds = value; }
			get { return addRemovePrimCmds; }
		}

		/// <summary>
		/// "list attribute,attribute 1,attribute 2,..."
		/// </summary>
		public string AttributeList
		{
			set { attributeList = value; }
			get { return attributeList; }
		}

		public string PhraseIDList
		{
			set { phraseIDList = value; }
			get { return phraseIDList; }
		}

		public string DefaultName
		{
			set { defaultName = value; }
			get { return defaultName; }
		}

		public string MyAttributeList
		{
			set { myAttributeList = value; }
			get { return myAttributeList; }
		}

		/// <summary>
		/// The rows are the scan groups, with their name and update rate before the AttributeList columns.
		/// </summary>
		public bool UseSGAttributes
		{
			set { useSGAttributes = value; }
			get { return useSGAttributes; }
		}

		#endregion

		public aaDIPrimitiveListEx()
		{
			this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.aaDIPrimitiveListEx_EditorLoaded);
		}

		#region Private Functions
		private void aaDIPrimitiveListEx_EditorLoaded(object sender, System.EventArgs e)
		{
			this.Populate();
		}

		/// <summary>
		/// The attribute names shown in the columns after the name column.
		/// </summary>
		private string[] ColumnAttributes()
		{
			// With AttributeList "Reads,Count,Active" the columns are Count and Active, and the
			// rows come from Reads. In scan-group mode the same list gives UpdateRateCmd, Reads,
			// Count, Active, because the first entry is kept.
			ArrayList columns = new ArrayList(this.attributeList.Split(DILIMITER));
			if (this.useSGAttributes)
				columns.Insert(0, UPDATE_RATE);
			else
				columns.RemoveAt(0);
			return (string[]) columns.ToArray(typeof(string));
		}

		private string Command(int index)
		{
			// Index 0 is the add command and 1 the remove command; a null value, or one with no
			// comma, throws here.
			return this.addRemovePrimCmds.Split(DILIMITER)[index];
		}

		private string Phrase(string phraseID)
		{
			string text = m_ParentForm.GetLocalizedText(phraseID, this.Dictionary);
			// Falls back to the phrase ID itself, so a missing dictionary entry still gives a
			// header.
			return (text == null) ? phraseID : text;
		}
		#endregion

		/// <summary>
		/// Reloads the primitives and their attributes from the object.
		/// </summary>
		public void Populate()
		{
			this.Items.Clear();
			this.Columns.Clear();
			if (m_ParentForm == null || this.attributeList == null)
				return;

			ArrayList headers = new ArrayList();
			if (this.useSGAttributes)
			{
				headers.Add("303");
				headers.Add("304");
			}
			// Headers are added in column order, so without scan groups the first PhraseIDList
			// entry heads the name column.
			if (this.phraseIDList != null)
				headers.AddRange(this.phraseIDList.Split(DILIMITER));
			foreach (string phraseID in headers)
				this.Columns.Add(Phrase(phraseID), 120, HorizontalAlignment.Left);

			string listAttribute = this.useSGAttributes ? SCAN_GROUP_LIST : this.attributeList.Split(DILIMITER)[0];
			// A null or non-array value leaves headers but no rows.
			Array list = m_ParentForm.GetData(listAttribute, "value") as Array;
			if (list == null)
				return;

			string[] columns = ColumnAttributes();
			foreach (object primitive in list)
			{
				ListViewItem item = new ListViewItem(primitive.ToString());
				foreach (string attribute in columns)
				{
					object data = m_ParentForm.GetData(primitive + "." + attribute);
					item.SubItems.Add((data == null) ? "" : data.ToString());
				}
				this.Items.Add(item);
			}
		}

		/// <summary>
		/// Asks, then removes the selected primitives but the default one; true when one went.
		/// </summary>
		public bool RemovePrimitive()
		{
			if (this.SelectedItems.Count == 0 || this.ReadOnly)
				return false;

			// The message phrase comes first, then the caption; missing ones give empty text.
			string[] phraseIDs = (this.RemoveMsgPhraseIDs == null) ? new string[0] : this.RemoveMsgPhraseIDs.Split(DILIMITER);
			string text = (phraseIDs.Length > 0) ? Phrase(phraseIDs[0]) : "";
			string caption = (phraseIDs.Length > 1) ? Phrase(phraseIDs[1]) : "";
			if (MessageBox.Show(this, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return false;

			bool removed = false;
			ArrayList selected = new ArrayList(this.SelectedItems);
			foreach (ListViewItem item in selected)
			{
				// The default primitive is never removed, even when it is selected.
				if (item.Text == this.defaultName)
					continue;
				m_ParentForm.SetData(Command(1), item.Text);
				// True once any single removal succeeds.
				removed = removed || m_ParentForm.IsSuccess();
			}
			this.Populate();
			return removed;
		}

		protected override void OnAdding(ArchestraEditorFramework.aaListView.AddingEventArgs e)
		{
			// Only a successful add rebuilds the list, selects the new row alone, scrolls it into
			// view and raises Renamed; the base handler runs either way.
			m_ParentForm.SetData(Command(0), e.Value);
			if (m_ParentForm.IsSuccess())
			{
				this.Populate();
				foreach (ListViewItem item in this.Items)
				{
					item.Selected = (item.Text == e.Value);
					if (item.Selected)
						item.EnsureVisible();
				}
				if (this.Renamed != null)
					this.Renamed(this, System.EventArgs.Empty);
			}
			base.OnAdding(e);
		}

		protected override void OnEditing(ArchestraEditorFramework.aaListView.EditingEventArgs e)
		{
			// The index points into AttributeList. With scan groups, column 3 maps to entry 1.
			// Without them, column 1 maps to entry 1, because entry 0 names the list.
			int attributeIndex = this.useSGAttributes ? e.Col - 2 : e.Col;
			// Column 0, the name, is never edited. The update-rate column (index -1) and entries
			// past the flag array are always editable.
			bool editable = (e.Col > 0) && (attributeIndex < 0 || attributeIndex >= m_bSGColArray.Length || m_bSGColArray[attributeIndex]);
			if (editable)
			{
				m_ParentForm.SetData(e.Item.Text + "." + ColumnAttributes()[e.Col - 1], e.NewText);
				if (m_ParentForm.IsSuccess())
					e.Item.SubItems[e.Col].Text = e.NewText;
			}
			base.OnEditing(e);
		}
	}
}
