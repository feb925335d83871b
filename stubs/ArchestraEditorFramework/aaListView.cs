// Stand-in for the maker's ArchestrA editor framework: list views with an in-place add box and cell editing,
// and the list of the items of one primitive.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ArchestraEditorFramework
{
	public class aaListView : ListView
	{
		public delegate void AddingEventHandler(object sender, AddingEventArgs e);
		public delegate void EditingEventHandler(object sender, EditingEventArgs e);

		public class AddingEventArgs : EventArgs
		{
			public string Value;
		}

		public class EditingEventArgs : EventArgs
		{
			public ListViewItem Item;
			public int Col;
			public string NewText;
		}

		protected internal aaBaseEditorForm m_ParentForm;
		TextBox m_Box;
		ListViewItem m_EditItem;
		int m_EditCol;
		ListViewItem m_SelectedBefore;

		public string Dictionary { get; set; }
		public bool DoubleClickEdit { get; set; }
		public bool ReadOnly { get; set; }
		public string RemoveMsgPhraseIDs { get; set; }
		public event EditorLoadedEventHandler EditorLoaded;
		public event AddingEventHandler Adding;
		public event EditingEventHandler Editing;

		internal void RaiseEditorLoaded()
		{
			if (EditorLoaded != null)
				EditorLoaded(this, EventArgs.Empty);
		}

		/// <summary>Opens an in-place box for a new entry: Enter with text raises Adding, Esc or an empty text cancels.</summary>
		public void ShowAddBox()
		{
			int y = Items.Count > 0 ? Items[Items.Count - 1].Bounds.Bottom : 20;
			OpenBox(null, 0, "", new Rectangle(0, y, Math.Max(Width - 4, 40), 20));
		}

		void OpenBox(ListViewItem item, int col, string text, Rectangle bounds)
		{
			CloseBox();
			m_EditItem = item;
			m_EditCol = col;
			m_Box = new TextBox();
			m_Box.Text = text;
			m_Box.Bounds = bounds;
			m_Box.KeyDown += new KeyEventHandler(Box_KeyDown);
			m_Box.Leave += new EventHandler(Box_Leave);
			Controls.Add(m_Box);
			m_Box.Focus();
		}

		void CloseBox()
		{
			if (m_Box == null)
				return;
			TextBox box = m_Box;
			m_Box = null;
			Controls.Remove(box);
			box.Dispose();
		}

		void Box_Leave(object sender, EventArgs e)
		{
			CloseBox();
		}

		void Box_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				CloseBox();
			if (e.KeyCode != Keys.Enter)
				return;
			string text = m_Box.Text.Trim();
			ListViewItem item = m_EditItem;
			CloseBox();
			if (text == "")
				return;
			if (item == null)
				OnAdding(new AddingEventArgs { Value = text });
			else
				OnEditing(new EditingEventArgs { Item = item, Col = m_EditCol, NewText = text });
		}

		protected virtual void OnAdding(AddingEventArgs e)
		{
			if (Adding != null)
				Adding(this, e);
		}

		protected virtual void OnEditing(EditingEventArgs e)
		{
			if (Editing != null)
				Editing(this, e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			ListViewItem item = GetItemAt(e.X, e.Y);
			m_SelectedBefore = item != null && item.Selected && SelectedItems.Count == 1 ? item : null;
			base.OnMouseDown(e);
		}

		/// <summary>A click on a cell of the selected row (a double-click with DoubleClickEdit) edits the cell.</summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			ListViewItem item = GetItemAt(e.X, e.Y);
			if (!DoubleClickEdit && item != null && item == m_SelectedBefore && e.Button == MouseButtons.Left)
				EditCell(item, e.X);
			base.OnMouseUp(e);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			ListViewItem item = GetItemAt(e.X, e.Y);
			if (DoubleClickEdit && item != null)
				EditCell(item, e.X);
			base.OnMouseDoubleClick(e);
		}

		void EditCell(ListViewItem item, int x)
		{
			if (ReadOnly)
				return;
			int left = 0;
			for (int col = 0; col < Columns.Count && col < item.SubItems.Count; col++)
			{
				if (x < left + Columns[col].Width)
				{
					OpenBox(item, col, item.SubItems[col].Text, new Rectangle(left, item.Bounds.Y, Columns[col].Width, item.Bounds.Height));
					return;
				}
				left += Columns[col].Width;
			}
		}
	}

	/// <summary>The items of one primitive with their references.</summary>
	public class aaDynamicAttributeList : aaListView
	{
		const string TOKEN_DELIMITER = "\t@\t&";
		string m_Primitive = "";

		public aaDynamicAttributeList()
		{
			Columns.Add("Item Name", 200);
			Columns.Add("Item Reference", 200);
		}

		/// <summary>Shows the items of the primitive.</summary>
		public void SetPrimitive(string primitive)
		{
			m_Primitive = primitive;
			Reload();
		}

		/// <summary>Shows the items that the object holds for the primitive.</summary>
		void Reload()
		{
			Items.Clear();
			if (m_ParentForm == null || m_Primitive == "")
				return;
			Array names = m_ParentForm.GetData(m_Primitive + ".ItemList") as Array;
			if (names == null)
				return;
			foreach (object name in names)
			{
				m_ParentForm.SetData(m_Primitive + "._AliasReference", "", name);
				ListViewItem item = new ListViewItem(name.ToString());
				item.SubItems.Add(Convert.ToString(m_ParentForm.GetData(m_Primitive + "._AliasReference")));
				Items.Add(item);
			}
		}

		public void AddList(object[] names, object[] refs)
		{
			m_ParentForm.SetData(m_Primitive + "._ItemAdd", "", names);
			if (!m_ParentForm.IsSuccess())
				return;
			for (int i = 0; i < names.Length; i++)
				m_ParentForm.SetData(m_Primitive + ".AliasDatabase", "", "ADD:" + names[i] + TOKEN_DELIMITER + refs[i]);
			Reload();
		}

		protected override void OnAdding(AddingEventArgs e)
		{
			AddList(new object[] { e.Value }, new object[] { "<undefined>" });
			if (m_ParentForm.IsSuccess())
				base.OnAdding(e);
		}

		/// <summary>Asks, then removes the selected items; true when they went.</summary>
		public bool RemoveItem()
		{
			if (m_ParentForm == null || ReadOnly || SelectedItems.Count == 0)
				return false;
			string[] ids = (RemoveMsgPhraseIDs ?? "").Split(',');
			string text = m_ParentForm.GetLocalizedText(ids[0], Dictionary);
			string caption = ids.Length > 1 ? m_ParentForm.GetLocalizedText(ids[1], Dictionary) : "";
			if (MessageBox.Show(this, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return false;
			List<ListViewItem> items = new List<ListViewItem>();
			foreach (ListViewItem item in SelectedItems)
				items.Add(item);
			m_ParentForm.SetData(m_Primitive + "._ItemRemove", "", items.ConvertAll(i => (object)i.Text).ToArray());
			if (!m_ParentForm.IsSuccess())
				return false;
			foreach (ListViewItem item in items)
				Items.Remove(item);
			return true;
		}

		protected override void OnEditing(EditingEventArgs e)
		{
			if (e.Col == 0)
				m_ParentForm.SetData(m_Primitive + "._ItemRemove", "", new object[] { e.Item.Text + TOKEN_DELIMITER + e.NewText });
			else
				m_ParentForm.SetData(m_Primitive + ".AliasDatabase", "", "ADD:" + e.Item.Text + TOKEN_DELIMITER + e.NewText);
			if (!m_ParentForm.IsSuccess())
				return;
			e.Item.SubItems[e.Col].Text = e.NewText;
			base.OnEditing(e);
		}
	}
}
