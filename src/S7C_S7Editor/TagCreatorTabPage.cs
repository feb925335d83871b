using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ArchestraEditorFramework;
namespace S7C_S7Editor {
	/// <summary>
	/// This control is for creating tags in bulk .
	/// </summary>
	[ComVisible(false)]
    
	public class TagCreatorTabPage : aaTabPage
	{
		private System.ComponentModel.IContainer components = null;
		private bool m_PrimitiveListChanged = false;
		public TagCreatorTabPage()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent(); 
			this.TabIndex = 0; // to select always dictionary tabpage when file is open
			this.Dictionary = "Archestra:S7C_S74.aaDCT";
			this.Text = "Tag Creator";
			this.AutoScrollMargin = new System.Drawing.Size(16, 16);
			
			// Create an instance of a aaTagCreator and set its location.
			// The TabIndex and the Location of the control have to be set specifically
			// , in order to prevent the control from being placed out of the tab page.
			aaTagCreator t = new aaTagCreator();
			t.TabIndex = 105;
			t.Location = new System.Drawing.Point(16, 24);

			// Add the child control to the collection of child controls.
			this.Controls.Add(t);
		}

		protected override void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region VSDesigner generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// Set by aaDITabControl.NotifyPrimitiveListChange when primitives or items change. It is
		/// cleared below once the page has refreshed.
		/// </summary>
		public bool PrimitiveListChanged
		{
			get
			{
				return 	m_PrimitiveListChanged;
			}
			set
			{
				m_PrimitiveListChanged = value;
			}

		}
		// The method is called when the tab with name "Tag Creator" is selected on the framework 
		public void TabPageSelected()
		{
			((aaTagCreator) (this.Controls[0])).InitializePage();

			// InitializePage runs on every selection. A pending change triggers a full
			// RefreshPage, otherwise only the basket nodes reload. Controls[0] is the
			// aaTagCreator, the only child added in the constructor.
			if(m_PrimitiveListChanged)
			{
				((aaTagCreator) (Controls[0])).RefreshPage();
				m_PrimitiveListChanged = false;
			}
			else
				((aaTagCreator) (Controls[0])).LoadBasketNodes("");

		}
	}
}
