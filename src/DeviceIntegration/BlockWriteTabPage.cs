using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ArchestraEditorFramework;

namespace DeviceIntegration
{
	/// <summary>
	/// Write blocks to the device.
	/// </summary>
	[ComVisible(false)]
	public class BlockWriteTabPage : ArchestraEditorFramework.aaTabPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

	/////////////////////////////////////////////////////////////////////
	#region --- Constructor / Destructor ---
	/////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Constructor
		/// </summary>
		public BlockWriteTabPage()
		{
			// Required designer support.
			InitializeComponent();

			// Set tab index.
			TabIndex = 0;

			// Set dictionary name.
			Dictionary = "Archestra:DICommonTabPages.aaDCT";
			PhraseID = "500";
			this.Text = "Block Write";
			AutoScrollMargin = new System.Drawing.Size(16, 16);

			// Create the block write selector
			aaDITabControl diTabControl = new aaDITabControl();
			diTabControl.TabIndex = 104;
			diTabControl.Location = new System.Drawing.Point(4, 22);
			diTabControl.Size = new System.Drawing.Size(696, 558);
			diTabControl.m_PrimitiveLabel.PhraseID = "501";
			diTabControl.m_PrimitiveLabel.Text = "Available block writes:";
			diTabControl.m_AttributeLabel.PhraseID = "502";
			diTabControl.m_AttributeLabel.Text = "Associated attributes for ... :";
			// Entry 0 is the add command and entry 1 the remove command. The list picks them by
			// position, so the order must stay.
			diTabControl.m_PrimitiveList.AddRemovePrimCmds = "_BlockWriteAdd,_BlockWriteRemove";
			// The first entry is the attribute whose value lists the block writes, one row each.
			// The remaining entries become the columns after the name.
			diTabControl.m_PrimitiveList.AttributeList = "BlockWriteList,TransactionTimeOut,AccessPath";
			// One header per column: 503 heads the name column, and 1003 and 1004 head the
			// TransactionTimeOut and AccessPath columns.
			diTabControl.m_PrimitiveList.PhraseIDList = "503,1003,1004";
			// The text, then the caption, of the question asked before removing.
			diTabControl.m_PrimitiveList.RemoveMsgPhraseIDs = "504,505";

			// The lock and both buttons follow the same list attribute as entry 0 of
			// AttributeList.
			diTabControl.m_PrimitiveLock.Attribute = "BlockWriteList";
			diTabControl.m_AddPrimitiveButton.Attribute = "BlockWriteList";
			diTabControl.m_RemovePrimitiveButton.Attribute = "BlockWriteList";

			diTabControl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			diTabControl.DockPadding.Bottom = 100;
			// This sizes the block write list to end 10 pixels above the attribute label.
			diTabControl.ShowAttributes = true;

			this.Controls.Add(diTabControl);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

	#endregion

	#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	#endregion
	}
}
