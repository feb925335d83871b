/*
 * Compares two ListView rows by the text of the sub-item at SortColumn, for use wherever an
 * IComparer is expected. Compare reads SortColumn and Order on every call, so set them before
 * sorting.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace S7C_S7Editor {
/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	internal class ListViewSorter : IComparer 
	{
		private int m_col; 
		private SortOrder m_order; 
        public ListViewSorter() 
		{
			m_col = 0;
            m_order = SortOrder.None;
        }

		public int SortColumn 
		{
			set
			{
				m_col = value;
			}

			get
			{
				return m_col;
			}
		}

		public SortOrder Order 
		{
			set
			{
				m_order = value;
			}

			get
			{
				return m_order;
			}
		}

		public int Compare(object x, object y) 
		{
			// A row with no sub-item at the sort column compares as equal to any other row, so
			// short rows never cause an index error.
			if ( ((ListViewItem)x).SubItems.Count <= m_col || 
				((ListViewItem)y).SubItems.Count <= m_col )
				return 0;

			int returnVal = String.Compare(((ListViewItem)x).SubItems[m_col].Text,
				((ListViewItem)y).SubItems[m_col].Text);
			// Only Descending flips the text comparison. Both None and Ascending sort ascending:
			// "b" against "a" is positive, or negative when Descending.
			if ( m_order == SortOrder.Descending )
				returnVal = -returnVal;
			return returnVal;
		}
	}
}
