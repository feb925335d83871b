/*
 * A WinForms editor page that shows a list of primitives (labelled as scan groups) above the list
 * of items attached to the selected one. It keeps buttons, labels, lock icons and read-only state
 * in step with that selection. Selection events on the upper list go to PrimitiveChanged, which
 * calls HandleParentChanged only when the selected name changes; that method binds the lower list
 * and its buttons to the "<primitive>.ItemList" attribute. Import reads a delimited file line by
 * line through CheckLine, which fills two parallel name and reference lists; ImportItems then
 * filters them against the existing items and hands the rest to the attribute list. Export writes
 * each existing item and its reference back out in a quoted form that CheckLine accepts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ArchestraEditorFramework;
using System.IO;
using System.Runtime.InteropServices;


namespace DeviceIntegration
{
	[ComVisible(false)]
	public class aaDITabControl : ArchestraEditorFramework.aaControl
	{
		#region Private Variables

		private const char DILIMITER = ',';
		/// <summary>
		/// Attribute name suffixes joined to the selected primitive's name with a dot. For example,
		/// primitive "G1" gives "G1.ItemList", "G1._AliasReference", "G1.AliasDatabase" and
		/// "G1._ItemRemove".
		/// </summary>
		private const string ITEM_LIST    = "ItemList";
		private const string ALIAS_REF    = "_AliasReference";
		private const string ALIAS_DB     = "AliasDatabase";
		private const string ITEM_REMOVE  = "_ItemRemove";
		private const string TOKEN_DELIMITER	= "\t@\t&";
		internal aaDIPrimitiveListEx	m_PrimitiveList;
		internal aaLabel				m_PrimitiveLabel;
		internal ArchestraEditorFramework.aaDynamicAttributeList m_AttributeList;
		internal ArchestraEditorFramework.aaLabel		m_AttributeLabel;
		internal ArchestraEditorFramework.aaButton	m_AddPrimitiveButton;
		internal ArchestraEditorFramework.aaButton	m_RemovePrimitiveButton;
		private ArchestraEditorFramework.aaButton	m_RemoveAttributeButton;
		private ArchestraEditorFramework.aaButton	m_AddAttributeButton;
		internal ArchestraEditorFramework.aaLockIcon	m_AttributeLock;
		internal ArchestraEditorFramework.aaLockIcon	m_PrimitiveLock;
		private aaButton m_ItemImportAttributeButton;
		private aaButton m_ItemExportAttributeButton;
		private aaLabel m_ItemAttributeDelimiterLabel;
		private aaTextBox m_ItemAttributeDelimiterTextBox;
		private string groupName = "";
		/// <summary>
		/// Name of the primitive whose attributes are shown. PrimitiveChanged compares against it
		/// so that reselecting the same row does not reload the attribute list. It is empty when
		/// nothing is selected.
		/// </summary>
		private string m_CurrentPrimitiveName = "";

		private bool showAttributes = true;
		private bool	showPrimitives = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Length limits checked by CheckLine on import and by ExportItems on export. A raw line
		/// may be at most 520 characters, and an item name or reference at most 255 after trimming.
		/// </summary>
		int MAX_LINE_SIZE = 520;
		int MAX_ITEM_SIZE = 255;
		int MAX_REFERENCE_SIZE = 255;


		/// <summary>
		/// Parallel lists filled by CheckLine, one entry per valid imported line, so index i in
		/// nameArray pairs with index i in refArray. ImportItems consumes and clears both, and also
		/// clears them on a read error.
		/// </summary>
		private System.Collections.ArrayList nameArray = new System.Collections.ArrayList();
		private System.Collections.ArrayList refArray = new System.Collections.ArrayList();

		#endregion

		#region Properties
		public string GroupName
		{
			set { 
				groupName = value;
				this.m_PrimitiveLabel.Text = groupName;
				this.m_AttributeLabel.Text= "Attributes for "+ groupName + ":";
			}
			get{return groupName;}
		}

		public string GroupNamespace
		{
			set {}
			get{return "";}
		}

		public bool ShowAttributes
		{
			set {
				showAttributes = value;
				this.m_AttributeLabel.Visible= showAttributes;
				this.m_AttributeList.Visible = showAttributes;
				// The primitive list is resized to fill the freed space. With the designer layout
				// (attribute label top 144, primitive list top 33), the visible case gives a
				// height of 144 - 10 - 33 = 101. Hiding stretches it to the attribute list bottom:
				// 169 + 239 - 33 = 375.
				if (this.m_AttributeList.Visible)
				{
					this.m_PrimitiveList.Height = this.m_AttributeLabel.Top - 10 - this.m_PrimitiveList.Top;
				}
				else
				{
					this.m_PrimitiveList.Height =this.m_AttributeList.Bottom - this.m_PrimitiveList.Top;
				}
				this.m_AddAttributeButton.Visible = showAttributes;
				this.m_RemoveAttributeButton.Visible = showAttributes;
			}
			get{return showAttributes;}
		}
		public bool ShowPrimitives
		{
			set {
				showPrimitives = value;
				this.m_PrimitiveLabel.Visible= showPrimitives;
				this.m_PrimitiveList.Visible = showPrimitives;
				// When primitives are visible, the attribute block is stacked under the primitive
				// label. The label bottom is 8 + 20 = 28, so the attribute label moves to 38 and
				// the list to 38 + 20 + 10 = 68. When hidden, the attribute controls take over the
				// primitive controls' positions.
				if ( this.m_PrimitiveList.Visible)
				{
					this.m_AttributeLabel.Top = m_PrimitiveLabel.Bottom + 10;
					this.m_AttributeList.Top = m_AttributeLabel.Bottom + 10;
					this.m_AddAttributeButton.Top = m_PrimitiveLabel.Bottom + 10;
					this.m_RemoveAttributeButton.Top = m_PrimitiveLabel.Bottom + 10;

				}
				else
				{
					m_AttributeLabel.Top = this.m_PrimitiveLabel.Top;
					m_AttributeList.Top = m_PrimitiveList.Top;
					this.m_AddAttributeButton.Top = m_AddPrimitiveButton.Top;
					this.m_RemoveAttributeButton.Top = m_RemovePrimitiveButton.Top;

				}

				this.m_AddPrimitiveButton.Visible = showPrimitives;
				this.m_RemovePrimitiveButton.Visible = showPrimitives;

			}
			get{return showPrimitives;}
		}

		#endregion

		public aaDITabControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aaDITabControl));
			this.m_PrimitiveList = new DeviceIntegration.aaDIPrimitiveListEx();
			this.m_AttributeLabel = new ArchestraEditorFramework.aaLabel();
			this.m_AttributeList = new ArchestraEditorFramework.aaDynamicAttributeList();
			this.m_PrimitiveLabel = new ArchestraEditorFramework.aaLabel();
			this.m_AddPrimitiveButton = new ArchestraEditorFramework.aaButton();
			this.m_RemovePrimitiveButton = new ArchestraEditorFramework.aaButton();
			this.m_RemoveAttributeButton = new ArchestraEditorFramework.aaButton();
			this.m_AddAttributeButton = new ArchestraEditorFramework.aaButton();
			this.m_PrimitiveLock = new ArchestraEditorFramework.aaLockIcon();
			this.m_AttributeLock = new ArchestraEditorFramework.aaLockIcon();
			this.m_ItemImportAttributeButton = new ArchestraEditorFramework.aaButton();
			this.m_ItemExportAttributeButton = new ArchestraEditorFramework.aaButton();
			this.m_ItemAttributeDelimiterLabel = new ArchestraEditorFramework.aaLabel();
			this.m_ItemAttributeDelimiterTextBox = new ArchestraEditorFramework.aaTextBox();
			this.SuspendLayout();
			// 
			// m_PrimitiveList
			// 
			this.m_PrimitiveList.AddRemovePrimCmds = null;
			this.m_PrimitiveList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_PrimitiveList.AttributeList = null;
			this.m_PrimitiveList.DefaultName = "<Default>";
			this.m_PrimitiveList.Dictionary = "Archestra:DICommonTabPages.aaDCT";
			this.m_PrimitiveList.DoubleClickEdit = false;
			this.m_PrimitiveList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_PrimitiveList.FullRowSelect = true;
			this.m_PrimitiveList.GridLines = true;
			this.m_PrimitiveList.HideSelection = false;
			this.m_PrimitiveList.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.m_PrimitiveList.Location = new System.Drawing.Point(22, 33);
			this.m_PrimitiveList.Name = "m_PrimitiveList";
			this.m_PrimitiveList.PhraseIDList = null;
			this.m_PrimitiveList.ReadOnly = false;
			this.m_PrimitiveList.RemoveMsgPhraseIDs = null;
			this.m_PrimitiveList.Size = new System.Drawing.Size(551, 94);
			this.m_PrimitiveList.TabIndex = 3;
			this.m_PrimitiveList.View = System.Windows.Forms.View.Details;
			this.m_PrimitiveList.Renamed += new DeviceIntegration.aaDIPrimitiveListEx.RenamedEventHandler(this.m_PrimitiveList_Renamed);
			this.m_PrimitiveList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_PrimitiveList_KeyUp);
			this.m_PrimitiveList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_PrimitiveList_MouseUp);
			this.m_PrimitiveList.SelectedIndexChanged += new System.EventHandler(this.m_PrimitiveList_SelectedIndexChanged);
			// 
			// m_AttributeLabel
			// 
			this.m_AttributeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_AttributeLabel.Attribute = null;
			this.m_AttributeLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_AttributeLabel.Dictionary = "Archestra:DICommonTabPages.aaDCT";
			this.m_AttributeLabel.Location = new System.Drawing.Point(30, 144);
			this.m_AttributeLabel.Name = "m_AttributeLabel";
			this.m_AttributeLabel.PhraseID = null;
			this.m_AttributeLabel.Size = new System.Drawing.Size(246, 20);
			this.m_AttributeLabel.TabIndex = 4;
			this.m_AttributeLabel.Text = "Associated attributes for ... :";
			this.m_AttributeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_AttributeList
			// 
			this.m_AttributeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.m_AttributeList.Dictionary = "Archestra:DICommonTabPages.aaDCT";
			this.m_AttributeList.DoubleClickEdit = false;
			this.m_AttributeList.FullRowSelect = true;
			this.m_AttributeList.GridLines = true;
			this.m_AttributeList.HideSelection = false;
			this.m_AttributeList.Location = new System.Drawing.Point(22, 169);
			this.m_AttributeList.Name = "m_AttributeList";
			this.m_AttributeList.ReadOnly = false;
			this.m_AttributeList.RemoveMsgPhraseIDs = "1001,1002";
			this.m_AttributeList.Size = new System.Drawing.Size(551, 239);
			this.m_AttributeList.TabIndex = 11;
			this.m_AttributeList.View = System.Windows.Forms.View.Details;
			this.m_AttributeList.Adding += new ArchestraEditorFramework.aaListView.AddingEventHandler(this.m_AttributeList_Adding);
			this.m_AttributeList.SelectedIndexChanged += new System.EventHandler(this.m_AttributeList_SelectedIndexChanged);
			// 
			// m_PrimitiveLabel
			// 
			this.m_PrimitiveLabel.Attribute = null;
			this.m_PrimitiveLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_PrimitiveLabel.Dictionary = "Archestra:DICommonTabPages.aaDCT";
			this.m_PrimitiveLabel.Location = new System.Drawing.Point(30, 8);
			this.m_PrimitiveLabel.Name = "m_PrimitiveLabel";
			this.m_PrimitiveLabel.PhraseID = null;
			this.m_PrimitiveLabel.Size = new System.Drawing.Size(202, 20);
			this.m_PrimitiveLabel.TabIndex = 0;
			this.m_PrimitiveLabel.Text = "Available scan groups:";
			this.m_PrimitiveLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_AddPrimitiveButton
			// 
			this.m_AddPrimitiveButton.Attribute = null;
			this.m_AddPrimitiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_AddPrimitiveButton.BackColor = System.Drawing.Color.Transparent;
			this.m_AddPrimitiveButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_AddPrimitiveButton.Dictionary = null;
			this.m_AddPrimitiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_AddPrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_AddPrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_AddPrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddPrimitiveButton.Image")));
			this.m_AddPrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_AddPrimitiveButton.Location = new System.Drawing.Point(501, 10);
			this.m_AddPrimitiveButton.Name = "m_AddPrimitiveButton";
			this.m_AddPrimitiveButton.PhraseID = null;
			this.m_AddPrimitiveButton.Size = new System.Drawing.Size(32, 16);
			this.m_AddPrimitiveButton.TabIndex = 1;
			this.m_AddPrimitiveButton.Click += new System.EventHandler(this.m_AddPrimitiveButton_Click);
			// 
			// m_RemovePrimitiveButton
			// 
			this.m_RemovePrimitiveButton.Attribute = null;
			this.m_RemovePrimitiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_RemovePrimitiveButton.BackColor = System.Drawing.Color.Transparent;
			this.m_RemovePrimitiveButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_RemovePrimitiveButton.Dictionary = null;
			this.m_RemovePrimitiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_RemovePrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_RemovePrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_RemovePrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemovePrimitiveButton.Image")));
			this.m_RemovePrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_RemovePrimitiveButton.Location = new System.Drawing.Point(538, 10);
			this.m_RemovePrimitiveButton.Name = "m_RemovePrimitiveButton";
			this.m_RemovePrimitiveButton.PhraseID = null;
			this.m_RemovePrimitiveButton.Size = new System.Drawing.Size(32, 16);
			this.m_RemovePrimitiveButton.TabIndex = 2;
			this.m_RemovePrimitiveButton.Click += new System.EventHandler(this.m_RemovePrimitiveButton_Click);
			// 
			// m_RemoveAttributeButton
			// 
			this.m_RemoveAttributeButton.Attribute = null;
			this.m_RemoveAttributeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_RemoveAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_RemoveAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_RemoveAttributeButton.Dictionary = null;
			this.m_RemoveAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_RemoveAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_RemoveAttributeButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_RemoveAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemoveAttributeButton.Image")));
			this.m_RemoveAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_RemoveAttributeButton.Location = new System.Drawing.Point(538, 147);
			this.m_RemoveAttributeButton.Name = "m_RemoveAttributeButton";
			this.m_RemoveAttributeButton.PhraseID = null;
			this.m_RemoveAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_RemoveAttributeButton.TabIndex = 10;
			this.m_RemoveAttributeButton.Click += new System.EventHandler(this.m_RemoveAttributeButton_Click);
			// 
			// m_AddAttributeButton
			// 
			this.m_AddAttributeButton.Attribute = null;
			this.m_AddAttributeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_AddAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_AddAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_AddAttributeButton.Dictionary = null;
			this.m_AddAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_AddAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_AddAttributeButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_AddAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddAttributeButton.Image")));
			this.m_AddAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_AddAttributeButton.Location = new System.Drawing.Point(501, 147);
			this.m_AddAttributeButton.Name = "m_AddAttributeButton";
			this.m_AddAttributeButton.PhraseID = null;
			this.m_AddAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_AddAttributeButton.TabIndex = 9;
			this.m_AddAttributeButton.Click += new System.EventHandler(this.m_AddAttributeButton_Click);
			// 
			// m_PrimitiveLock
			// 
			this.m_PrimitiveLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_PrimitiveLock.Attribute = null;
			this.m_PrimitiveLock.BackColor = System.Drawing.Color.Transparent;
			this.m_PrimitiveLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_PrimitiveLock.Image = ((System.Drawing.Image)(resources.GetObject("m_PrimitiveLock.Image")));
			this.m_PrimitiveLock.Location = new System.Drawing.Point(471, 8);
			this.m_PrimitiveLock.Name = "m_PrimitiveLock";
			this.m_PrimitiveLock.Size = new System.Drawing.Size(20, 20);
			this.m_PrimitiveLock.TabIndex = 1;
			this.m_PrimitiveLock.TabStop = false;
			// 
			// m_AttributeLock
			// 
			this.m_AttributeLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_AttributeLock.Attribute = null;
			this.m_AttributeLock.BackColor = System.Drawing.Color.Transparent;
			this.m_AttributeLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_AttributeLock.Image = ((System.Drawing.Image)(resources.GetObject("m_AttributeLock.Image")));
			this.m_AttributeLock.Location = new System.Drawing.Point(396, 144);
			this.m_AttributeLock.Name = "m_AttributeLock";
			this.m_AttributeLock.Size = new System.Drawing.Size(20, 20);
			this.m_AttributeLock.TabIndex = 0;
			this.m_AttributeLock.TabStop = false;
			this.m_AttributeLock.Click += new System.EventHandler(this.m_AttributeLock_Click);
			// 
			// m_ItemImportAttributeButton
			// 
			this.m_ItemImportAttributeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_ItemImportAttributeButton.Attribute = null;
			this.m_ItemImportAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemImportAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_ItemImportAttributeButton.Dictionary = null;
			this.m_ItemImportAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_ItemImportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_ItemImportAttributeButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_ItemImportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemImportAttributeButton.Image")));
			this.m_ItemImportAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_ItemImportAttributeButton.Location = new System.Drawing.Point(427, 147);
			this.m_ItemImportAttributeButton.Name = "m_ItemImportAttributeButton";
			this.m_ItemImportAttributeButton.PhraseID = null;
			this.m_ItemImportAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_ItemImportAttributeButton.TabIndex = 7;
			this.m_ItemImportAttributeButton.Click += new System.EventHandler(this.m_ItemImportAttributeButton_Click);
			// 
			// m_ItemExportAttributeButton
			// 
			this.m_ItemExportAttributeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_ItemExportAttributeButton.Attribute = null;
			this.m_ItemExportAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemExportAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_ItemExportAttributeButton.Dictionary = null;
			this.m_ItemExportAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_ItemExportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_ItemExportAttributeButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_ItemExportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemExportAttributeButton.Image")));
			this.m_ItemExportAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_ItemExportAttributeButton.Location = new System.Drawing.Point(464, 147);
			this.m_ItemExportAttributeButton.Name = "m_ItemExportAttributeButton";
			this.m_ItemExportAttributeButton.PhraseID = null;
			this.m_ItemExportAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_ItemExportAttributeButton.TabIndex = 8;
			this.m_ItemExportAttributeButton.Click += new System.EventHandler(this.m_ItemExportAttributeButton_Click);
			// 
			// m_ItemAttributeDelimiterLabel
			// 
			this.m_ItemAttributeDelimiterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_ItemAttributeDelimiterLabel.Attribute = null;
			this.m_ItemAttributeDelimiterLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemAttributeDelimiterLabel.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_ItemAttributeDelimiterLabel.Dictionary = null;
			this.m_ItemAttributeDelimiterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_ItemAttributeDelimiterLabel.Location = new System.Drawing.Point(296, 147);
			this.m_ItemAttributeDelimiterLabel.Name = "m_ItemAttributeDelimiterLabel";
			this.m_ItemAttributeDelimiterLabel.PhraseID = null;
			this.m_ItemAttributeDelimiterLabel.Size = new System.Drawing.Size(56, 16);
			this.m_ItemAttributeDelimiterLabel.TabIndex = 5;
			this.m_ItemAttributeDelimiterLabel.Text = "Delimiter:";
			this.m_ItemAttributeDelimiterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_ItemAttributeDelimiterLabel.Visible = false;
			// 
			// m_ItemAttributeDelimiterTextBox
			// 
			this.m_ItemAttributeDelimiterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_ItemAttributeDelimiterTextBox.Attribute = null;
			this.m_ItemAttributeDelimiterTextBox.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemAttributeDelimiterTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.m_ItemAttributeDelimiterTextBox.Location = new System.Drawing.Point(360, 144);
			this.m_ItemAttributeDelimiterTextBox.MaxLength = 1;
			this.m_ItemAttributeDelimiterTextBox.Name = "m_ItemAttributeDelimiterTextBox";
			this.m_ItemAttributeDelimiterTextBox.Size = new System.Drawing.Size(16, 21);
			this.m_ItemAttributeDelimiterTextBox.TabIndex = 6;
			this.m_ItemAttributeDelimiterTextBox.Text = ",";
			this.m_ItemAttributeDelimiterTextBox.Visible = false;
			// 
			// aaDITabControl
			// 
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(16, 16);
			this.Controls.Add(this.m_ItemAttributeDelimiterTextBox);
			this.Controls.Add(this.m_ItemAttributeDelimiterLabel);
			this.Controls.Add(this.m_ItemExportAttributeButton);
			this.Controls.Add(this.m_ItemImportAttributeButton);
			this.Controls.Add(this.m_AttributeLock);
			this.Controls.Add(this.m_PrimitiveLock);
			this.Controls.Add(this.m_RemoveAttributeButton);
			this.Controls.Add(this.m_AddAttributeButton);
			this.Controls.Add(this.m_RemovePrimitiveButton);
			this.Controls.Add(this.m_AddPrimitiveButton);
			this.Controls.Add(this.m_PrimitiveList);
			this.Controls.Add(this.m_AttributeLabel);
			this.Controls.Add(this.m_AttributeList);
			this.Controls.Add(this.m_PrimitiveLabel);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Name = "aaDITabControl";
			this.Size = new System.Drawing.Size(576, 448);
			this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.aaDITabControl_EditorLoaded);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handelers
		private void m_AddPrimitiveButton_Click(object sender, System.EventArgs e)
		{
			//When add is pressed we want to show the listviews AddItem.
			this.m_PrimitiveList.ShowAddBox();
		}

		private void m_RemovePrimitiveButton_Click(object sender, System.EventArgs e)
		{
			// RemovePrimitive reports whether something was removed. Only then is the selection
			// re-evaluated, so the attribute pane and buttons match what is still selected.
			if (m_PrimitiveList.RemovePrimitive())
			{
				this.PrimitiveChanged();
			}
		}

		/// <summary>
		/// Called after key up, mouse up, rename and removal on the primitive list. With no
		/// selection it clears the attribute pane and disables every dependent button. With exactly
		/// one selected, it reloads through HandleParentChanged only if the name differs from
		/// m_CurrentPrimitiveName. With several selected it does nothing, so the previous pane
		/// stays in place.
		/// </summary>
		public void PrimitiveChanged()
		{
			if (m_PrimitiveList.SelectedItems.Count == 0 )
			{
				m_CurrentPrimitiveName = "";
				this.m_AttributeList.SetPrimitive("");
				this.m_RemovePrimitiveButton.Enabled = false;
				this.m_AddAttributeButton.Enabled = false;
				this.m_RemoveAttributeButton.Enabled = false;
				this.m_ItemImportAttributeButton.Enabled = false;
				this.m_ItemExportAttributeButton.Enabled = false;
				this.m_AttributeLock.Attribute = "NoData";
				this.m_AttributeLabel.Text = "Associated attributes:";
			}
			else if ( this.m_PrimitiveList.SelectedItems.Count == 1)
			{
				string primitive;
				primitive = this.m_PrimitiveList.SelectedItems[0].Text;
				if (this.m_CurrentPrimitiveName != primitive)
				{
					this.m_CurrentPrimitiveName = primitive;
					this.HandleParentChanged();
				}
			}

		}

		private void m_PrimitiveList_KeyUp(object sender, KeyEventArgs e)
		{
			this.PrimitiveChanged();
		}

		private void m_PrimitiveList_MouseUp(object sender, MouseEventArgs e)
		{
			this.PrimitiveChanged();
		}

		private void m_PrimitiveList_Renamed(object sender, System.EventArgs e)
		{
			// A rename can change the selected name, so re-evaluating here reloads the attribute
			// pane under the new name. Focus then goes back to the list.
			this.PrimitiveChanged();
			this.m_PrimitiveList.Focus();
		}

		private void m_PrimitiveList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//ListView control items must be in focus if SelectitemRange is called. Therefore,
			//When it is called (if more than one item are selected), we want to ensure that
			//the items are not focused.
			if (this.m_PrimitiveList.Capture && this.m_PrimitiveList.SelectedItems.Count > 1)
			{
				ListViewItem ThisItem;
				ThisItem = this.m_PrimitiveList.FocusedItem ;
				if (ThisItem != null)
					ThisItem.Focused = false;
			}
		}


		private void m_AttributeList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// In read-only mode the remove button stays as HandleParentChanged left it, which is
			// disabled.
			if (!this.m_ParentForm.ReadOnly)
			{
				//We need to set the remove attribute button enabled if we select a valid attribute
				if (this.m_AttributeList.SelectedItems.Count > 0 && this.m_AttributeList.SelectedItems[0].Text != "")
				{
					this.m_RemoveAttributeButton.Enabled = true;
				}
				else
				{
					this.m_RemoveAttributeButton.Enabled = false;
				}
			}
		}

		private void m_AddAttributeButton_Click(object sender, System.EventArgs e)
		{
			//When add is pressed we want to show the listviews AddItem.
			this.m_AttributeList.ShowAddBox();
		}

		private void m_AttributeList_Adding(object sender, aaListView.AddingEventArgs e)
		{
			// Any add to the attribute list means at least one item exists, so export becomes
			// possible.
			this.m_ItemExportAttributeButton.Enabled = true;
		}

		private void m_RemoveAttributeButton_Click(object sender, System.EventArgs e)
		{
			//When the remove button is pressed we want to notify the dynamic attributelist.
			if (m_AttributeList.RemoveItem())
			{
				// Once the last item is gone, nothing remains to remove or export.
				if (this.m_AttributeList.Items.Count == 0)
				{
					this.m_RemoveAttributeButton.Enabled = false;
					this.m_ItemExportAttributeButton.Enabled = false;
				}
			}
		}

		#endregion

		#region Private Functions
		/// <summary>
		/// Binds the lower pane to the first selected primitive. For no selection or an empty name,
		/// it clears the pane and disables everything. Otherwise it points the attribute list, lock
		/// and buttons at "&lt;primitive&gt;.ItemList" and sets tooltips. It then enables buttons
		/// according to the form's read-only flag, the "&lt;Default&gt;" row and per-attribute
		/// "valuereadonly" data.
		/// </summary>
		private void HandleParentChanged()
		{
			string primitive = "";
			if (this.m_PrimitiveList.SelectedItems.Count != 0)
			{
				primitive = this.m_PrimitiveList.SelectedItems[0].Text;
			}

			if ( (this.m_PrimitiveList.SelectedItems.Count == 0) || (primitive == ""))
			{
				this.m_AttributeList.SetPrimitive("");
				this.m_RemovePrimitiveButton.Enabled = false;
				this.m_AddAttributeButton.Enabled = false;
				this.m_RemoveAttributeButton.Enabled = false;
				this.m_ItemImportAttributeButton.Enabled = false;
				this.m_ItemExportAttributeButton.Enabled = false;
				this.m_AttributeLock.Attribute = "NoData";
				this.m_AttributeLabel.Text = "Associated attributes:";
			}
			else
			{  
				int startTick = System.Environment.TickCount;
				this.m_ParentForm.Cursor = Cursors.WaitCursor;
				//Set the primitive for the dynamic attribute list	
				this.m_AttributeList.SetPrimitive(primitive);

				this.m_AttributeLabel.Text = "Associated attributes for " + primitive + ":";

				string itemAttributeList = primitive + "." + ITEM_LIST;
				this.m_AttributeLock.Attribute = itemAttributeList;
				this.m_AddAttributeButton.Attribute = itemAttributeList;
				this.m_RemoveAttributeButton.Attribute = itemAttributeList;

				this.m_ItemImportAttributeButton.Attribute = itemAttributeList;
				this.m_ItemExportAttributeButton.Attribute = itemAttributeList;
 
				this.m_ParentForm.Cursor = Cursors.Default;


				this.m_ParentForm.SetToolTip(this.m_AddAttributeButton,"Add Item");
				this.m_ParentForm.SetToolTip(this.m_RemoveAttributeButton,"Remove Item");
				this.m_ParentForm.SetToolTip(this.m_ItemImportAttributeButton,"Import Item List");
				this.m_ParentForm.SetToolTip(this.m_ItemExportAttributeButton,"Export Item List");

				if (m_ParentForm.ReadOnly)
				{
					this.m_RemovePrimitiveButton.Enabled = false;

					this.m_AddAttributeButton.Enabled = false;
					this.m_RemoveAttributeButton.Enabled = false;
					this.m_ItemImportAttributeButton.Enabled = false;
					this.m_ItemExportAttributeButton.Enabled = false;
				}
				else
				{
					// if the selected primitive is <Default> disable the remove and add attribute functionality
					bool enableRemovePrimitive = primitive != "<Default>";

					this.m_RemovePrimitiveButton.Enabled = enableRemovePrimitive;
					this.m_AddAttributeButton.Enabled = enableRemovePrimitive;
					this.m_ItemImportAttributeButton.Enabled = enableRemovePrimitive;
					
					// Export needs existing items and remove needs a selected item, whether or not
					// the row is <Default>.
					this.m_ItemExportAttributeButton.Enabled = (m_AttributeList.Items.Count > 0);
					this.m_RemoveAttributeButton.Enabled = (m_AttributeList.SelectedItems.Count > 0);
				}
				// The "valuereadonly" flags of the bound attributes override the lists' ReadOnly
				// state. A null result leaves the current value unchanged.
				object dataRO = m_ParentForm.GetData(this.m_PrimitiveLock.Attribute, "valuereadonly");
				if (dataRO != null)
				{
					this.m_PrimitiveList.ReadOnly = (bool)dataRO;
				}

				dataRO = m_ParentForm.GetData(itemAttributeList, "valuereadonly");
				if (dataRO != null)
				{
					this.m_AttributeList.ReadOnly = (bool)dataRO;
					// AND-ing keeps the add button disabled if the branches above already disabled
					// it, so a read-only item list can only turn it off.
					this.m_AddAttributeButton.Enabled = this.m_AddAttributeButton.Enabled && !this.m_AttributeList.ReadOnly;
				}

				int endTick = System.Environment.TickCount;
				// The tick count brackets the reload. If it took over 3000 ms,
				// Application.DoEvents processes pending window messages before returning.
				if ((endTick-startTick)>3000)
				{
					Application.DoEvents();
				}
			}
		}

		#endregion

		/// <summary>
		/// Clicking the item-list lock copies that attribute's lock state onto
		/// "&lt;primitive&gt;.AliasDatabase". Nothing happens without a selected primitive or when
		/// the lock data is null.
		/// </summary>
		private void m_AttributeLock_Click(object sender, System.EventArgs e)
		{
			if (this.m_PrimitiveList.SelectedItems.Count > 0)
			{
				string primitive = this.m_PrimitiveList.SelectedItems[0].Text;
				string itemAttributeList = primitive + "." + ITEM_LIST;
				string aliasDB = primitive + "." + ALIAS_DB;

				object data = this.m_ParentForm.GetData(itemAttributeList, "lock");
				if (data != null)
				{
					string szLock = Convert.ToString(data);
					this.m_ParentForm.SetData(aliasDB, "lock", szLock);
				}
			}
		}

		/// <summary>
		/// On load, m_CurrentPrimitiveName is seeded from any initial selection so the first
		/// PrimitiveChanged skips a reload. HandleParentChanged is called unconditionally so the
		/// buttons start in a consistent state even with nothing selected.
		/// </summary>
		private void aaDITabControl_EditorLoaded(object sender, System.EventArgs e)
		{
			if (m_PrimitiveList.SelectedItems.Count != 0)
			{
				m_CurrentPrimitiveName = m_PrimitiveList.SelectedItems[0].Text ;
			}
			this.HandleParentChanged();
			this.m_PrimitiveList.Focus();
		}


		private void m_ItemImportAttributeButton_Click(object sender, EventArgs e)
		{
			ImportItems(m_PrimitiveList, m_AttributeList, m_ItemExportAttributeButton, m_ItemAttributeDelimiterTextBox);
		}

		private void m_ItemExportAttributeButton_Click(object sender, EventArgs e)
		{
			ExportItems(m_PrimitiveList, m_ItemAttributeDelimiterTextBox);
		}

		/// <summary>
		/// Lets the user pick a file and validates every line through CheckLine, which appends good
		/// pairs to nameArray and refArray and logs bad ones. Clashes with items already in
		/// "&lt;primitive&gt;.ItemList" are then resolved, and the surviving pairs go to
		/// attrList.AddList in one call. This expects a selected primitive; HandleParentChanged
		/// enables the import button only then.
		/// </summary>
		private void ImportItems(aaDIPrimitiveListEx primList, aaDynamicAttributeList attrList, aaButton ExportBtn, aaTextBox DelimiterTextBox)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Title = "Import";
			fileDialog.InitialDirectory = @"c:\" ;
			fileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
			fileDialog.FilterIndex = 1 ;
			fileDialog.RestoreDirectory = true ;

			if( fileDialog.ShowDialog() == DialogResult.OK )
			{
				m_ParentForm.Cursor = Cursors.WaitCursor;
				string primitive = primList.SelectedItems[0].Text;

				string itemAttributeList = primitive + "." + ITEM_LIST;
				string aliasReference = primitive + "." + ALIAS_REF;
				string removeItems = primitive + "." + ITEM_REMOVE;

				// Existing item names. When null or empty, every parsed entry is treated as new.
				System.Array items = m_ParentForm.GetData(itemAttributeList, "value") as System.Array;  
				
				try
				{

					string inFileName = fileDialog.FileName;

					using (StreamReader sr = new StreamReader(inFileName))
					{
						//test lines for formatting
						int lineNum = 0;
						bool hasInvalidLine = false;
						string line;

						// All lines are read to the end even after failures. Each bad line goes to
						// the logger, and a single message box follows if any were found.
						while( (line = sr.ReadLine()) != null )
						{
							if (!CheckLine(line, DelimiterTextBox))
							{
								hasInvalidLine = true;
								string message = "  Ignoring invalid line '" + line + "'";
								m_ParentForm.LogWarning(message);
							}
							else
								lineNum++;
						}

						if (hasInvalidLine)
						{
							string msg = "At least one invalid line found in file '" + inFileName + "'.  See logger for detail.";
							MessageBox.Show(msg);
						}

						// are there any new entries that could be written
						// into the attribute list
						if (nameArray.Count > 0)
						{
							ArrayList index = new ArrayList();

							// check if any of the new entries already exist in the attribute list
							if ((items != null) && (items.Length > 0))
							{
								// Each existing item is compared case-insensitively with each new
								// name, and the first match decides. The existing reference is
								// obtained by writing the item name into
								// "<primitive>._AliasReference" and reading that attribute back.
								foreach (string item in items)
								{
									for (int i = 0; i < nameArray.Count; i++)
									{
										if (String.Compare(item, (string) nameArray[i], true) == 0)
										{
											m_ParentForm.SetData(aliasReference, "", item) ;

											string attribute = Convert.ToString(m_ParentForm.GetData(aliasReference)) ;

											// if the new entry is the same as the existing one
											// simply state that the entry was ignored
											if (String.Compare(attribute, (string) refArray[i], true) == 0)
											{
												m_ParentForm.LogInfo("Duplicate entry ignored: " + item);
												index.Add(i);
												break;
											}
											else
											{
												// decide if the existing entry should be overwritten
												string text = "Replace '" + attribute + "' with '" + (string) refArray[i] + "'?" ;
												string caption = "Resolve Item Reference Conflict for '" + item + "'";
												MessageBoxButtons buttons = MessageBoxButtons.YesNo ;

												DialogResult result ;

												result = MessageBox.Show(this, text, caption, buttons,
													MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ;

												if (result == DialogResult.Yes)
												{
													object[] t = new object[1];
													t[0] = item;
													m_ParentForm.SetData(removeItems, "", t) ;
													this.Refresh();									
													break;
												}
												else
												{
													index.Add(i);
													break;
												}
											}
										}
									}
								}
							}

							if (index.Count > 0)
							{
								// Indices are removed from highest to lowest so earlier removals
								// do not shift later ones. For example, [1, 3] becomes [3, 1] and
								// removes 3 then 1 from both lists, keeping them paired.
								index.Sort();
								index.Reverse();

								for (int i = 0; i < index.Count; i++)
								{
									nameArray.RemoveAt((int) index[i]);
									refArray.RemoveAt((int) index[i]);
								}
							}

							// if there are new entries to be used
							// use the AddList method to write them in the attribute list
							if (nameArray.Count > 0)
							{
								object[] nameArr = new object[nameArray.Count];
								nameArray.CopyTo(0, nameArr, 0, nameArray.Count);
								object[] refArr = new object[refArray.Count];
								refArray.CopyTo(0, refArr, 0, refArray.Count);

								// Both lists are passed as object arrays in matching order, then
								// cleared so the next import starts empty.
								attrList.AddList(nameArr, refArr);
								nameArray.Clear();
								refArray.Clear();

								ExportBtn.Enabled = true;
							}
						}
					}
				}
				catch(Exception exc)
				{
					// On any read failure the partial parse is discarded, so its pairs do not
					// carry into a later import.
					string message = "The file could not be read: Reason = " + exc.Message ;
					MessageBox.Show(message);
					m_ParentForm.LogWarning(message);
					nameArray.Clear();
					refArray.Clear();
				}

				m_ParentForm.Cursor = Cursors.Default ;
			}
		}

		/// <summary>
		/// Writes one line per existing item as "name"&lt;delimiter&gt;"reference", using the
		/// delimiter box's current text. This is the first quoted form CheckLine parses, so with a
		/// comma the line is "A","B". Items whose name or reference exceeds 255 characters are
		/// logged and skipped.
		/// </summary>
		private void ExportItems(aaDIPrimitiveListEx primList, aaTextBox DelimiterTextBox)
		{
			Stream myStream;
			SaveFileDialog fileDialog = new SaveFileDialog();

			fileDialog.Title = "Export";
			fileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
			fileDialog.FilterIndex = 1 ;
			fileDialog.RestoreDirectory = true ;

			if( fileDialog.ShowDialog() == DialogResult.OK )
			{
				m_ParentForm.Cursor = Cursors.WaitCursor ;

				try
				{
					// OpenFile creates the chosen file and it is closed at once. The read-only
					// check then runs on the path before StreamWriter reopens it by name, and the
					// exception thrown goes to the catch below. With no items, the file stays as
					// OpenFile created it.
					if( (myStream = fileDialog.OpenFile()) != null )
					{
						string primitive = primList.SelectedItems[0].Text;

						string itemAttributeList = primitive + "." + ITEM_LIST;
						string aliasReference = primitive + "." + ALIAS_REF;
						System.Array items = m_ParentForm.GetData(itemAttributeList, "value") as System.Array;  

						string fileName = fileDialog.FileName;
						myStream.Close();

						FileAttributes att;

						att = File.GetAttributes(fileName);
						if ( ( att & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
						{
							throw new UnauthorizedAccessException("File is ReadOnly");
						}					
						else
						{

							if( (items != null) && (items.Length > 0) )
							{
								using (StreamWriter sw = new StreamWriter(fileName))
								{
									string delimiter = DelimiterTextBox.Text;

									foreach (string item in items)
									{
										// Same alias-reference round trip as in import: write the
										// item name, read back its reference.
										m_ParentForm.SetData(aliasReference, "", item) ;
										string attribute = Convert.ToString(m_ParentForm.GetData(aliasReference));

										if( item.Length > MAX_ITEM_SIZE )
										{
											m_ParentForm.LogWarning(string.Format("  Invalid item name :'{0}' - the maximum expected item size of ‘{1}’ characters was exceeded", item, MAX_ITEM_SIZE));
										}
										else if( attribute.Length > MAX_REFERENCE_SIZE )
										{
											m_ParentForm.LogWarning(string.Format("  Invalid item reference :'{0}' - the maximum expected item reference size of ‘{1}’ characters was exceeded", attribute, MAX_REFERENCE_SIZE));
										}
										else
										{
											sw.WriteLine("\"" + item + "\""+ delimiter + "\"" + attribute + "\"");
										}
									}
								}
							}
						}
					}
				}	
				catch(Exception exc)
				{
					string message = "The file could not be witten: Reason = " + exc.Message ;
					MessageBox.Show(message);
					m_ParentForm.LogWarning(message);
				}

				m_ParentForm.Cursor = Cursors.Default ;
			}
		}

		/// <summary>
		/// Parses one import line into an item name and reference. If valid, it appends them to
		/// nameArray and refArray and returns true; otherwise it returns false, sometimes after
		/// logging why. The delimiter is the delimiter box's text. Shapes are tried in this order:
		/// both fields quoted, no quotes with exactly one delimiter, then mixed quoting.
		/// </summary>
		private bool CheckLine(string inStr, aaTextBox DelimiterTextBox)
		{
			int nameStart = -1;
			int nameEnd = -1;
			int refStart = -1;
			int refEnd = -1;

			if (inStr.Length > MAX_LINE_SIZE ) 
			{
				m_ParentForm.LogWarning(string.Format("  Invalid file format encountered on line with string ‘{0}’ – the maximum expected size of ‘{1}’ characters was exceeded",inStr, this.MAX_LINE_SIZE));
				return false;
			};

			string DiLimChr = DelimiterTextBox.Text;

			string DiLimChrQ = "\"" + DiLimChr + "\"";
			int DiLimChrQPos = inStr.IndexOf(DiLimChrQ);

			// Both quoted: with delimiter ",", the line "A","B" finds quote-delimiter-quote at
			// index 2. That gives a name span of 1..1 ("A") and a reference span from 5 to the
			// last quote minus 1, which is 5 ("B").
			if ( DiLimChrQPos != -1 )
			{
				nameStart = inStr.IndexOf('\"') + 1; // find first quote and add 1
				nameEnd = DiLimChrQPos - 1;
				refStart = DiLimChrQPos + 3;
				refEnd = inStr.LastIndexOf('\"') - 1; // find last quote but back 1
			}
			else if ( (inStr.IndexOf(DiLimChr) == inStr.LastIndexOf(DiLimChr)) && (inStr.IndexOf('\"') == -1) ) // only one delimiter and no quote exist
			{
				// No quotes and one delimiter, as in A,B, gives a name of 0..0 and a reference of
				// 2..2. DiLimChrQPos is set to 0 so the final -1 check passes. With no delimiter
				// at all, nameEnd becomes -2 and the span check rejects the line.
				nameStart = 0;
				nameEnd = inStr.IndexOf(DiLimChr) - 1;		// end at before the comma
				refStart = inStr.IndexOf(DiLimChr) + 1;		// start at the comma + 1
				refEnd = inStr.Length - 1;					// end at line length - 1
				DiLimChrQPos = 0;
				
			}
			else
			{
				int iTempNameStart;
				int iTempRefEnd;
				
				
				// Mixed quoting. For "A",B, quote+delimiter is found at 2 and there is no
				// delimiter+quote, so the name is 1..1 and the reference runs from 4 to the end.
				// For A,"B", only delimiter+quote is found at 1, so the name is 0..0 and the
				// reference is 3..3. If neither pattern fits, DiLimChrQPos stays -1 and the line
				// is rejected below.
				DiLimChrQ = "\"" + DiLimChr;
				iTempNameStart = inStr.IndexOf(DiLimChrQ);
				iTempRefEnd = inStr.LastIndexOf(DiLimChrQ);

				DiLimChrQ = DiLimChr + "\"";
				int temp = inStr.IndexOf(DiLimChrQ);
				int temp1 = inStr.LastIndexOf(DiLimChrQ);
				
				if ( ((iTempNameStart != -1) && (iTempRefEnd != -1)) && (iTempNameStart <= iTempRefEnd)
					&& (((temp == -1) && (temp1 == -1)) || (((temp != -1)) && (temp < iTempRefEnd) )) )
				{
					DiLimChrQPos = iTempRefEnd;
					nameStart = inStr.IndexOf('\"') + 1; // find first quote and add 1
					nameEnd = DiLimChrQPos - 1;
					refStart = DiLimChrQPos + 2;
					refEnd = inStr.Length - 1;
				}
				else if ( ((temp != -1) && (temp1 != -1)) && (temp <= temp1) )
				{
					if (((iTempNameStart == -1) && (iTempRefEnd == -1)) || (((iTempNameStart != -1)) && (iTempNameStart > temp)))
					{
						DiLimChrQPos = temp;
						nameStart = 0;
						nameEnd = DiLimChrQPos - 1;
						refStart = DiLimChrQPos + 2;
						refEnd = inStr.LastIndexOf('\"') - 1; // find last quote but back 1
					}
				}
			}


			// Inverted spans and an unresolved delimiter position are rejected first. Fields that
			// are empty after trimming are rejected next, and only then are the length limits
			// checked.
			if ( (nameStart > nameEnd) || (refStart > refEnd) || (DiLimChrQPos == -1) ) return false;

			string itemname = inStr.Substring(nameStart, nameEnd - nameStart + 1);
			string itemref = inStr.Substring(refStart, refEnd - refStart + 1);

			itemname = itemname.Trim();
			itemref = itemref.Trim();

			if ( (itemname.Length == 0) || (itemref.Length == 0) ) return false;

			if( itemname.Length > MAX_ITEM_SIZE )
			{
				m_ParentForm.LogWarning(string.Format("  Invalid item name :'{0}' - the maximum expected item size of ‘{1}’ characters was exceeded", itemname, MAX_ITEM_SIZE));
				return false;
			}

			if( itemref.Length > MAX_REFERENCE_SIZE )
			{
				m_ParentForm.LogWarning(string.Format("  Invalid item reference :'{0}' - the maximum expected reference size of ‘{1}’ characters was exceeded", itemref, MAX_REFERENCE_SIZE));
				return false;
			}

			// if all goes well, add it to the arraylists
			nameArray.Add(itemname);
			refArray.Add(itemref);

			return true;
		}
	}
}
