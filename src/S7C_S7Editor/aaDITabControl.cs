/*
 * Provides an editor page that lists primitives (scan groups) and, for the one selected primitive,
 * the items attached to it, with buttons to add and remove both. Selection changes go through
 * HandleParentChanged. It loads the item list, binds the lock icon and buttons to
 * "<primitive>.ItemList", and enables or disables each control from the form's read-only state.
 * ImportItems reads delimited name/reference lines from a file; CheckLine parses each one into the
 * shared nameArray/refArray pair, and existing names are resolved before the rest are added.
 * ExportItems writes the current items back out in the same quoted format. Edits to either list
 * set a flag on the "Tag Creator" tab page through NotifyPrimitiveListChange.
 */
namespace S7C_S7Editor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using ArchestraEditorFramework;
	using DeviceIntegration;


	[System.Runtime.InteropServices.ComVisible(false)]
	public class aaDITabControl : aaControl
	{

		private string groupName= "";
		internal aaDIPrimitiveListEx m_PrimitiveList;
		internal aaLabel m_PrimitiveLabel;
		/// <summary>
		/// Name of the primitive whose items are shown; HandleParentChanged compares the current
		/// selection with it and returns early when they match, unless m_PrimitiveListChanged is
		/// set.
		/// </summary>
		private string m_CurrentPrimitiveName="";
		internal aaDynamicAttributeList m_AttributeList;
		internal aaLabel m_AttributeLabel;
		internal aaButton m_AddPrimitiveButton;
		internal aaButton m_RemovePrimitiveButton;
		private aaButton m_RemoveAttributeButton;
		private aaButton m_AddAttributeButton;
		internal aaLockIcon m_AttributeLock;
		internal aaLockIcon m_PrimitiveLock;
		private bool showAttributes=true;
		private bool showPrimitives = true;
		private aaButton m_ItemExportAttributeButton;
		private aaButton m_ItemImportAttributeButton;
		private aaTextBox m_ItemAttributeDelimiterTextBox;
		private aaLabel m_ItemAttributeDelimiterLabel;

		/// <summary>
		/// Forces HandleParentChanged to reload even when the selected name is unchanged; only
		/// RefreshPage sets it, and it clears it again after the reload.
		/// </summary>
		private bool m_PrimitiveListChanged= false;
		/// <summary>
		/// Filled by Populate from the comma-split AttributeList: entry 0 names the attribute
		/// holding the primitive names, and each later entry is a sub-attribute read per primitive
		/// for the list columns.
		/// </summary>
		private string[] m_AttributeArray;
		internal string m_PrimitiveListType="";
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The setter writes both labels, but HandleParentChanged later overwrites the attribute
		/// label with its own text.
		/// </summary>
		public string GroupName 
		{
			get{return groupName;}
			set{		groupName= value;
						m_PrimitiveLabel.Text      = groupName;
						m_AttributeLabel.Text      = "Attributes for " + groupName + ":";
						
			}
		}
		private const char DILIMITER = ',';
		private const string ITEM_LIST = "ItemList";
		private const string ALIAS_REF  = "_AliasReference";
		private const string ALIAS_DB   = "AliasDatabase";
		private const string ITEM_REMOVE = "_ItemRemove";
		private const string TOKEN_DELIMITER = "\t@\t&";

		/// <summary>
		/// Parallel lists whose indexes match, so nameArray[i] pairs with refArray[i]; CheckLine
		/// appends to both and ImportItems removes, consumes and clears them together.
		/// </summary>
		private ArrayList nameArray = new ArrayList();
		private ArrayList refArray = new ArrayList();

		/// <summary>
		/// The getter always returns an empty string and the setter discards the value.
		/// </summary>
		public string GroupNamespace 
		{
			get{return "";}
			set{}
		}

		/// <summary>
		/// With the designer layout, showing attributes gives the primitive list a height of 144 -
		/// 10 - 33 = 101 (ending 10 px above the attribute label); hiding them stretches it to the
		/// attribute list's bottom, 169 + 334 - 33 = 470.
		/// </summary>
		public bool ShowAttributes
		{
			get{return showAttributes;}
			set
			{
				showAttributes= value;
				m_AttributeLabel.Visible	= showAttributes;
				m_AttributeList.Visible		= showAttributes;
				if (m_AttributeList.Visible)
				{
					m_PrimitiveList.Height		= m_AttributeLabel.Top - 10  - m_PrimitiveList.Top;
				}
				else
				{
					m_PrimitiveList.Height		= m_AttributeList.Bottom - m_PrimitiveList.Top;
				}
				m_AddAttributeButton.Visible = showAttributes;
				m_RemoveAttributeButton.Visible = showAttributes;

			}
		}
		/// <summary>
		/// Hiding primitives moves the attribute label, list and add/remove buttons up into the
		/// places the primitive controls occupied; showing them puts the attribute controls back
		/// below the primitive label.
		/// </summary>
		public bool ShowPrimitives
		{
			get{return showPrimitives;}
			set
			{
				showPrimitives = value;
				m_PrimitiveLabel.Visible	= showPrimitives;
				m_PrimitiveList.Visible = showPrimitives;
				if (m_PrimitiveList.Visible)
				{
					m_AttributeLabel.Top =             m_PrimitiveLabel.Bottom+10;
					m_AttributeList.Top =              m_AttributeLabel.Bottom+10;
					m_AddAttributeButton.Top = m_PrimitiveLabel.Bottom+10;
					m_RemoveAttributeButton.Top= m_PrimitiveLabel.Bottom+10;
				}
				else
				{
					m_AttributeLabel.Top =             m_PrimitiveLabel.Top;
					m_AttributeList.Top =              m_PrimitiveList.Top;
					m_AddAttributeButton.Top = m_AddPrimitiveButton.Top;
					m_RemoveAttributeButton.Top= m_RemovePrimitiveButton.Top;

				}
				m_AddPrimitiveButton.Visible = showPrimitives;
				m_RemovePrimitiveButton.Visible = showPrimitives;
			}
		}
	

		/// <summary>
		/// Docking is set before InitializeComponent so the anchored child controls lay out against
		/// a control that fills its parent.
		/// </summary>
		public aaDITabControl()
		{
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.m_PrimitiveList = new aaDIPrimitiveListEx();
			this.m_AttributeLabel = new aaLabel();
			this.m_AttributeList = new aaDynamicAttributeList();
			this.m_PrimitiveLabel = new aaLabel();
			this.m_AddPrimitiveButton = new aaButton();
			this.m_RemovePrimitiveButton = new aaButton();
			this.m_RemoveAttributeButton = new aaButton();
			this.m_AddAttributeButton = new aaButton();
			this.m_PrimitiveLock = new aaLockIcon();
			this.m_AttributeLock = new aaLockIcon();
			this.m_ItemExportAttributeButton = new aaButton();
			this.m_ItemImportAttributeButton = new aaButton();
			this.m_ItemAttributeDelimiterTextBox = new aaTextBox();
			this.m_ItemAttributeDelimiterLabel = new aaLabel();
			this.SuspendLayout();
			// 
			// m_PrimitiveList
			// 
			this.m_PrimitiveList.AddRemovePrimCmds = null;
			this.m_PrimitiveList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.m_PrimitiveList.AttributeList = null;
			this.m_PrimitiveList.DefaultName = "<Default>";
			this.m_PrimitiveList.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
			this.m_PrimitiveList.DoubleClickEdit = false;
			this.m_PrimitiveList.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_PrimitiveList.FullRowSelect = true;
			this.m_PrimitiveList.GridLines = true;
			this.m_PrimitiveList.HideSelection = false;
			this.m_PrimitiveList.Location = new System.Drawing.Point(22, 33);
			this.m_PrimitiveList.Name = "m_PrimitiveList";
			this.m_PrimitiveList.PhraseIDList = null;
			this.m_PrimitiveList.ReadOnly = false;
			this.m_PrimitiveList.RemoveMsgPhraseIDs = null;
			this.m_PrimitiveList.Size = new System.Drawing.Size(584, 94);
			this.m_PrimitiveList.TabIndex = 3;
			this.m_PrimitiveList.View = System.Windows.Forms.View.Details;
			this.m_PrimitiveList.KeyUp += new KeyEventHandler(this.m_PrimitiveList_KeyUp);
			this.m_PrimitiveList.MouseUp += new MouseEventHandler(this.m_PrimitiveList_MouseUp);
			this.m_PrimitiveList.Renamed += new aaDIPrimitiveListEx.RenamedEventHandler(this.m_PrimitiveList_Renamed);
			this.m_PrimitiveList.SelectedIndexChanged += new EventHandler(this.m_PrimitiveList_SelectedIndexChanged);
			// 
			// m_AttributeLabel
			// 
			this.m_AttributeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.m_AttributeLabel.Attribute = null;
			this.m_AttributeLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_AttributeLabel.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
			this.m_AttributeLabel.Location = new System.Drawing.Point(30, 144);
			this.m_AttributeLabel.Name = "m_AttributeLabel";
			this.m_AttributeLabel.PhraseID = null;
			this.m_AttributeLabel.Size = new System.Drawing.Size(298, 20);
			this.m_AttributeLabel.TabIndex = 4;
			this.m_AttributeLabel.Text = "Associated attributes for ... :";
			this.m_AttributeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_AttributeList
			// 
			this.m_AttributeList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.m_AttributeList.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
			this.m_AttributeList.DoubleClickEdit = false;
			this.m_AttributeList.FullRowSelect = true;
			this.m_AttributeList.GridLines = true;
			this.m_AttributeList.HideSelection = false;
			this.m_AttributeList.Location = new System.Drawing.Point(22, 169);
			this.m_AttributeList.Name = "m_AttributeList";
			this.m_AttributeList.ReadOnly = false;
			this.m_AttributeList.RemoveMsgPhraseIDs = "1001,1002";
			this.m_AttributeList.Size = new System.Drawing.Size(584, 334);
			this.m_AttributeList.TabIndex = 7;
			this.m_AttributeList.View = System.Windows.Forms.View.Details;
			this.m_AttributeList.Adding += new aaListView.AddingEventHandler(this.m_AttributeList_Adding);
			this.m_AttributeList.SelectedIndexChanged += new EventHandler(this.m_AttributeList_SelectedIndexChanged);
			// 
			// m_PrimitiveLabel
			// 
			this.m_PrimitiveLabel.Attribute = null;
			this.m_PrimitiveLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_PrimitiveLabel.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
			this.m_PrimitiveLabel.Location = new System.Drawing.Point(30, 8);
			this.m_PrimitiveLabel.Name = "m_PrimitiveLabel";
			this.m_PrimitiveLabel.PhraseID = null;
			this.m_PrimitiveLabel.Size = new System.Drawing.Size(424, 20);
			this.m_PrimitiveLabel.TabIndex = 0;
			this.m_PrimitiveLabel.Text = "Available scan groups:";
			this.m_PrimitiveLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// m_AddPrimitiveButton
			// 
			this.m_AddPrimitiveButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_AddPrimitiveButton.Attribute = null;
			this.m_AddPrimitiveButton.BackColor = System.Drawing.Color.Transparent;
			this.m_AddPrimitiveButton.Dictionary = null;
			this.m_AddPrimitiveButton.FlatStyle = FlatStyle.Popup;
			this.m_AddPrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_AddPrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_AddPrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddPrimitiveButton.Image")));
			this.m_AddPrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_AddPrimitiveButton.Location = new System.Drawing.Point(534, 10);
			this.m_AddPrimitiveButton.Name = "m_AddPrimitiveButton";
			this.m_AddPrimitiveButton.PhraseID = null;
			this.m_AddPrimitiveButton.Size = new System.Drawing.Size(32, 16);
			this.m_AddPrimitiveButton.TabIndex = 1;
			this.m_AddPrimitiveButton.Click += new EventHandler(this.m_AddPrimitiveButton_Click);
			// 
			// m_RemovePrimitiveButton
			// 
			this.m_RemovePrimitiveButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_RemovePrimitiveButton.Attribute = null;
			this.m_RemovePrimitiveButton.BackColor = System.Drawing.Color.Transparent;
			this.m_RemovePrimitiveButton.Dictionary = null;
			this.m_RemovePrimitiveButton.FlatStyle = FlatStyle.Popup;
			this.m_RemovePrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_RemovePrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_RemovePrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemovePrimitiveButton.Image")));
			this.m_RemovePrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_RemovePrimitiveButton.Location = new System.Drawing.Point(571, 10);
			this.m_RemovePrimitiveButton.Name = "m_RemovePrimitiveButton";
			this.m_RemovePrimitiveButton.PhraseID = null;
			this.m_RemovePrimitiveButton.Size = new System.Drawing.Size(32, 16);
			this.m_RemovePrimitiveButton.TabIndex = 2;
			this.m_RemovePrimitiveButton.Click += new EventHandler(this.m_RemovePrimitiveButton_Click);
			// 
			// m_RemoveAttributeButton
			// 
			this.m_RemoveAttributeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_RemoveAttributeButton.Attribute = null;
			this.m_RemoveAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_RemoveAttributeButton.Dictionary = null;
			this.m_RemoveAttributeButton.FlatStyle = FlatStyle.Popup;
			this.m_RemoveAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_RemoveAttributeButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_RemoveAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemoveAttributeButton.Image")));
			this.m_RemoveAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_RemoveAttributeButton.Location = new System.Drawing.Point(571, 147);
			this.m_RemoveAttributeButton.Name = "m_RemoveAttributeButton";
			this.m_RemoveAttributeButton.PhraseID = null;
			this.m_RemoveAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_RemoveAttributeButton.TabIndex = 6;
			this.m_RemoveAttributeButton.Click += new EventHandler(this.m_RemoveAttributeButton_Click);
			// 
			// m_AddAttributeButton
			// 
			this.m_AddAttributeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_AddAttributeButton.Attribute = null;
			this.m_AddAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_AddAttributeButton.Dictionary = null;
			this.m_AddAttributeButton.FlatStyle = FlatStyle.Popup;
			this.m_AddAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_AddAttributeButton.ForeColor = System.Drawing.Color.Transparent;
			this.m_AddAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddAttributeButton.Image")));
			this.m_AddAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_AddAttributeButton.Location = new System.Drawing.Point(534, 147);
			this.m_AddAttributeButton.Name = "m_AddAttributeButton";
			this.m_AddAttributeButton.PhraseID = null;
			this.m_AddAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_AddAttributeButton.TabIndex = 5;
			this.m_AddAttributeButton.Click += new EventHandler(this.m_AddAttributeButton_Click);
			// 
			// m_PrimitiveLock
			// 
			this.m_PrimitiveLock.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_PrimitiveLock.Attribute = null;
			this.m_PrimitiveLock.BackColor = System.Drawing.Color.Transparent;
			this.m_PrimitiveLock.Cursor = Cursors.Hand;
			this.m_PrimitiveLock.Image = ((System.Drawing.Image)(resources.GetObject("m_PrimitiveLock.Image")));
			this.m_PrimitiveLock.Location = new System.Drawing.Point(504, 8);
			this.m_PrimitiveLock.Name = "m_PrimitiveLock";
			this.m_PrimitiveLock.Size = new System.Drawing.Size(20, 20);
			this.m_PrimitiveLock.TabIndex = 1;
			this.m_PrimitiveLock.TabStop = false;
			// 
			// m_AttributeLock
			// 
			this.m_AttributeLock.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_AttributeLock.Attribute = null;
			this.m_AttributeLock.BackColor = System.Drawing.Color.Transparent;
			this.m_AttributeLock.Cursor = Cursors.Hand;
			this.m_AttributeLock.Image = ((System.Drawing.Image)(resources.GetObject("m_AttributeLock.Image")));
			this.m_AttributeLock.Location = new System.Drawing.Point(429, 146);
			this.m_AttributeLock.Name = "m_AttributeLock";
			this.m_AttributeLock.Size = new System.Drawing.Size(20, 20);
			this.m_AttributeLock.TabIndex = 0;
			this.m_AttributeLock.TabStop = false;
			this.m_AttributeLock.Click += new EventHandler(this.m_AttributeLock_Click);
			// 
			// m_ItemExportAttributeButton
			// 
			this.m_ItemExportAttributeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_ItemExportAttributeButton.Attribute = null;
			this.m_ItemExportAttributeButton.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemExportAttributeButton.Cursor = Cursors.Default;
			this.m_ItemExportAttributeButton.Dictionary = null;
			this.m_ItemExportAttributeButton.FlatStyle = FlatStyle.Popup;
			this.m_ItemExportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ItemExportAttributeButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_ItemExportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemExportAttributeButton.Image")));
			this.m_ItemExportAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_ItemExportAttributeButton.Location = new System.Drawing.Point(497, 147);
			this.m_ItemExportAttributeButton.Name = "m_ItemExportAttributeButton";
			this.m_ItemExportAttributeButton.PhraseID = null;
			this.m_ItemExportAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_ItemExportAttributeButton.TabIndex = 9;
			this.m_ItemExportAttributeButton.Click += new EventHandler(this.m_ItemExportAttributeButton_Click);
			// 
			// m_ItemImportAttributeButton
			// 
			this.m_ItemImportAttributeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_ItemImportAttributeButton.Attribute = null;
			this.m_ItemImportAttributeButton.Cursor = Cursors.Default;
			this.m_ItemImportAttributeButton.Dictionary = null;
			this.m_ItemImportAttributeButton.FlatStyle = FlatStyle.Popup;
			this.m_ItemImportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ItemImportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemImportAttributeButton.Image")));
			this.m_ItemImportAttributeButton.Location = new System.Drawing.Point(461, 147);
			this.m_ItemImportAttributeButton.Name = "m_ItemImportAttributeButton";
			this.m_ItemImportAttributeButton.PhraseID = null;
			this.m_ItemImportAttributeButton.Size = new System.Drawing.Size(32, 16);
			this.m_ItemImportAttributeButton.TabIndex = 10;
			this.m_ItemImportAttributeButton.Click += new EventHandler(this.m_ItemImportAttributeButton_Click);
			// 
			// m_ItemAttributeDelimiterTextBox
			// 
			this.m_ItemAttributeDelimiterTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_ItemAttributeDelimiterTextBox.Attribute = null;
			this.m_ItemAttributeDelimiterTextBox.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemAttributeDelimiterTextBox.Location = new System.Drawing.Point(408, 145);
			this.m_ItemAttributeDelimiterTextBox.MaxLength = 1;
			this.m_ItemAttributeDelimiterTextBox.Name = "m_ItemAttributeDelimiterTextBox";
			this.m_ItemAttributeDelimiterTextBox.Size = new System.Drawing.Size(16, 20);
			this.m_ItemAttributeDelimiterTextBox.TabIndex = 12;
			this.m_ItemAttributeDelimiterTextBox.Text = ",";
			this.m_ItemAttributeDelimiterTextBox.Visible = false;
			// 
			// m_ItemAttributeDelimiterLabel
			// 
			this.m_ItemAttributeDelimiterLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.m_ItemAttributeDelimiterLabel.Attribute = null;
			this.m_ItemAttributeDelimiterLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_ItemAttributeDelimiterLabel.Cursor = Cursors.Default;
			this.m_ItemAttributeDelimiterLabel.Dictionary = null;
			this.m_ItemAttributeDelimiterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_ItemAttributeDelimiterLabel.Location = new System.Drawing.Point(336, 145);
			this.m_ItemAttributeDelimiterLabel.Name = "m_ItemAttributeDelimiterLabel";
			this.m_ItemAttributeDelimiterLabel.PhraseID = null;
			this.m_ItemAttributeDelimiterLabel.Size = new System.Drawing.Size(56, 16);
			this.m_ItemAttributeDelimiterLabel.TabIndex = 11;
			this.m_ItemAttributeDelimiterLabel.Text = "Delimiter:";
			this.m_ItemAttributeDelimiterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_ItemAttributeDelimiterLabel.Visible = false;
			// 
			// aaDITabControl
			// 
			this.Controls.Add(this.m_ItemAttributeDelimiterTextBox);
			this.Controls.Add(this.m_ItemAttributeDelimiterLabel);
			this.Controls.Add(this.m_ItemImportAttributeButton);
			this.Controls.Add(this.m_ItemExportAttributeButton);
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
			this.Name = "aaDITabControl";
			this.Size = new System.Drawing.Size(629, 516);
			this.EditorLoaded += new EditorLoadedEventHandler(this.aaDITabControl_EditorLoaded);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Notifies the Tag Creator page whether or not the add box actually added anything.
		/// </summary>
		private void m_AddPrimitiveButton_Click(object sender, EventArgs e)
		{
			m_PrimitiveList.ShowAddBox();

			NotifyPrimitiveListChange();
		}

		/// <summary>
		/// Only a successful removal refreshes the item pane and notifies, so cancelling the
		/// removal leaves everything as it was.
		/// </summary>
		private void m_RemovePrimitiveButton_Click(object sender, EventArgs e)
		{
			if (m_PrimitiveList.RemovePrimitive())
			{
				this.HandleParentChanged();
				NotifyPrimitiveListChange();
			}
		}
		/// <summary>
		/// Mouse and key releases both re-run HandleParentChanged, which does nothing unless the
		/// selected name differs from m_CurrentPrimitiveName.
		/// </summary>
		private void m_PrimitiveList_MouseUp(object sender, MouseEventArgs e)
		{
			this.HandleParentChanged();
		}
		private void m_PrimitiveList_KeyUp(object sender, KeyEventArgs e)
		{
			this.HandleParentChanged();
		}
		/// <summary>
		/// After a rename the list regains focus, and the item pane is reloaded if the selected
		/// text changed.
		/// </summary>
		private void m_PrimitiveList_Renamed(object sender, EventArgs e)
		{
			this.HandleParentChanged();
			m_PrimitiveList.Focus();
			NotifyPrimitiveListChange();
		}

		private void m_PrimitiveList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Add and remove items programmatically will cause a SelectedIndexChanged event, but without any further user operation.
			// So we need to reselect one item which will bring up the data and a new focus.
			// On the other hand, selecting with a mouse while holding down the shift key will also trigger this event.  And we want to keep
			// the multiple selections at this time so we won't mess with the reselection.
			if (m_PrimitiveList.Capture && m_PrimitiveList.SelectedItems.Count > 1)
			{
				ListViewItem li = m_PrimitiveList.FocusedItem;
				if (li != null)
				{
					li.Focused = false;
				}
			}
		}
		/// <summary>
		/// In a read-only form the button is left alone; otherwise it is enabled only when the
		/// first selected row has non-empty text.
		/// </summary>
		private void m_AttributeList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_ParentForm.ReadOnly)
			{
				bool bEnabled = (m_AttributeList.SelectedItems.Count > 0 && 
					m_AttributeList.SelectedItems[0].Text != "");
				m_RemoveAttributeButton.Enabled = bEnabled;
			}
			
		}

		private void m_AddAttributeButton_Click(object sender, EventArgs e)
		{
			m_AttributeList.ShowAddBox();
		}

		/// <summary>
		/// Adding means at least one item now exists, so export becomes possible.
		/// </summary>
		private void m_AttributeList_Adding(object sender, ArchestraEditorFramework.aaListView.AddingEventArgs e)
		{
			this.m_ItemExportAttributeButton.Enabled = true;
			NotifyPrimitiveListChange();
		}
		
		/// <summary>
		/// After removal, remove and export stay enabled only while items remain.
		/// </summary>
		private void m_RemoveAttributeButton_Click(object sender, EventArgs e)
		{
			this.m_AttributeList.RemoveItem();

			bool bEnabled = (m_AttributeList.Items.Count> 0);
			this.m_RemoveAttributeButton.Enabled = bEnabled;
			this.m_ItemExportAttributeButton.Enabled = bEnabled;
			
			NotifyPrimitiveListChange();
		}



		/// <summary>
		/// Clears and disables the item pane when nothing (or an empty name) is selected, loads it
		/// when exactly one primitive is selected, and leaves it untouched for a multiple
		/// selection. For one selection it clears and refreshes the list before SetPrimitive, binds
		/// the controls to "&lt;name&gt;.ItemList" (for example "Group1.ItemList") and then applies
		/// the form's and the attributes' read-only flags.
		/// </summary>
		private void HandleParentChanged()
		{
			string primitiveName	= "";
			if (m_PrimitiveList.SelectedItems.Count != 0)
				primitiveName = m_PrimitiveList.SelectedItems[0].Text;

			if (m_CurrentPrimitiveName == primitiveName && !m_PrimitiveListChanged)
				return;


			if (m_PrimitiveList.SelectedItems.Count == 0 || primitiveName == "")
			{
				m_CurrentPrimitiveName = "";
				// Clear attribute list
				m_AttributeList.SetPrimitive("");

				m_RemovePrimitiveButton.Enabled = false;
				m_AddAttributeButton.Enabled = false;
				m_RemoveAttributeButton.Enabled = false;
				m_ItemImportAttributeButton.Enabled = false;
				m_ItemExportAttributeButton.Enabled = false;

				m_AttributeLock.Attribute = "NoData";
				m_AttributeLabel.Text = "Associated attributes:";

			}
			else if (m_PrimitiveList.SelectedItems.Count == 1) 
			{
				m_ParentForm.Cursor = Cursors.WaitCursor;
				// Clear attribute list
				m_AttributeList.Items.Clear();
				m_AttributeList.Refresh();

				m_CurrentPrimitiveName = primitiveName;
				// Set attribute list
				m_AttributeList.SetPrimitive(primitiveName);
				m_AttributeLabel.Text = "Associated attributes for " + primitiveName + ":";
				// This attribute name is shared by the lock icon and all four item buttons, so
				// they act on the same item list.
				string baseName = primitiveName + "." + ITEM_LIST;
				m_AttributeLock.Attribute = baseName;
				m_AddAttributeButton.Attribute = baseName;
				m_RemoveAttributeButton.Attribute = baseName;
                m_ItemImportAttributeButton.Attribute = baseName;
                m_ItemExportAttributeButton.Attribute = baseName;

				m_ParentForm.SetToolTip(m_AddAttributeButton, "Add Item");
				m_ParentForm.SetToolTip(m_RemoveAttributeButton, "Remove Item");
				m_ParentForm.SetToolTip(m_ItemImportAttributeButton, "Import Item List");
				m_ParentForm.SetToolTip(m_ItemExportAttributeButton, "Export Item List");

				// A read-only form disables every editing button regardless of selection.
				if (m_ParentForm.ReadOnly)
				{
					m_RemovePrimitiveButton.Enabled = false;
					m_AddAttributeButton.Enabled = false;
					m_RemoveAttributeButton.Enabled = false;
					this.m_ItemImportAttributeButton.Enabled = false;
					this.m_ItemExportAttributeButton.Enabled = false;
				}
				else
				{
					// The "<Default>" entry (the list's DefaultName) can be neither removed nor
					// given items, nor can items be imported into it.
					bool bEnabled = (primitiveName != "<Default>");
					m_RemovePrimitiveButton.Enabled = bEnabled;
					m_AddAttributeButton.Enabled = (primitiveName != "<Default>");
					m_RemoveAttributeButton.Enabled = (m_AttributeList.SelectedItems.Count > 0);
					this.m_ItemImportAttributeButton.Enabled = bEnabled;
					this.m_ItemExportAttributeButton.Enabled = (m_AttributeList.Items.Count > 0);
				}

				// A non-null "valuereadonly" result is cast to bool and overrides the list's
				// ReadOnly; a null result leaves the previous setting.
				object readOnly = m_ParentForm.GetData(m_PrimitiveLock.Attribute,"valuereadonly");
				if (readOnly != null)
					m_PrimitiveList.ReadOnly = (bool)readOnly;

				readOnly = m_ParentForm.GetData(baseName,"valuereadonly");
				if (readOnly != null)
				{
					m_AttributeList.ReadOnly = (bool)readOnly;
					// Only the add button is further restricted by the item list's read-only flag;
					// the other buttons keep the state set above.
					m_AddAttributeButton.Enabled = m_AddAttributeButton.Enabled && !m_AttributeList.ReadOnly;
				}

				// Pumps pending messages so the cleared and reloaded list repaints before the wait
				// cursor is removed.
				Application.DoEvents();
				m_ParentForm.Cursor = Cursors.Default;

			}
		}
		/// <summary>
		/// Copies the lock state of "&lt;name&gt;.ItemList" as a string onto
		/// "&lt;name&gt;.AliasDatabase", using the first selected primitive; nothing happens if no
		/// lock state is returned.
		/// </summary>
		private void m_AttributeLock_Click(object sender, EventArgs e)
		{
			if (m_PrimitiveList.SelectedItems.Count > 0)
			{
				string primitiveName	= m_PrimitiveList.SelectedItems[0].Text;
				string listName			= primitiveName + "." + ITEM_LIST;
				string aliasDBName		= primitiveName + "." + ALIAS_DB;

				object dbLockState = m_ParentForm.GetData(listName,"lock");
				if (dbLockState != null)
				{
					string state = Convert.ToString(dbLockState);
					m_ParentForm.SetData(aliasDBName,"lock",state);
				}
			}
		}


		/// <summary>
		/// Repeats HandleParentChanged's empty-selection reset directly when nothing is selected,
		/// so the item pane starts cleared even though m_CurrentPrimitiveName is already empty and
		/// HandleParentChanged would return early.
		/// </summary>
		private void aaDITabControl_EditorLoaded(object sender, EventArgs e)
		{
			if (m_PrimitiveList.SelectedItems.Count == 0)
			{
				m_CurrentPrimitiveName = "";
				// Clear attribute list
				m_AttributeList.SetPrimitive("");

				m_RemovePrimitiveButton.Enabled = false;
				m_AddAttributeButton.Enabled = false;
				m_RemoveAttributeButton.Enabled = false;
				m_ItemImportAttributeButton.Enabled = false;
				m_ItemExportAttributeButton.Enabled = false;

				m_AttributeLock.Attribute = "NoData";
				m_AttributeLabel.Text = "Associated attributes:";

			}
			else
			{
				this.HandleParentChanged();
			}
			m_PrimitiveList.Focus();

		}

		private void m_ItemExportAttributeButton_Click(object sender, EventArgs e)
		{
			ExportItems(m_PrimitiveList,m_ItemAttributeDelimiterTextBox);
		}

		private void m_ItemImportAttributeButton_Click(object sender, EventArgs e)
		{
			ImportItems(m_PrimitiveList,m_AttributeList,m_ItemExportAttributeButton,m_ItemAttributeDelimiterTextBox);
		}

		/// <summary>
		/// Reads the whole file first, so that every valid line is parsed into nameArray/refArray
		/// by CheckLine and invalid lines are logged. It then matches the parsed names against the
		/// primitive's existing items and hands whatever remains to attrList.AddList in one call.
		/// </summary>
		private void ImportItems(aaDIPrimitiveListEx primList,aaDynamicAttributeList attrList,aaButton ExportBtn, aaTextBox DelimiterTextBox)
		{

			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.Title = "Import";
			openFileDialog1.InitialDirectory = @"c:\" ;
			openFileDialog1.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
			
				m_ParentForm.Refresh();
				m_ParentForm.Cursor							= Cursors.WaitCursor;

				// Uses the first selected primitive, so at least one must be selected when the
				// import button is clicked.
				string primitiveName						= primList.SelectedItems[0].Text;
				string itemListName							= primitiveName + "." + ITEM_LIST;
				string primAliasName						= primitiveName + "." + ALIAS_REF;
				string primRemoveName						= primitiveName + "." + ITEM_REMOVE;
				Array	 itemListArray						= m_ParentForm.GetData(itemListName,"value") as Array;
				

				try  // Open the file
				{

					string fName = openFileDialog1.FileName;
					
					using (StreamReader sr = new StreamReader(fName))
					{
						String line;
						int count = 0;
						bool invalidLines = false;
						while((line = sr.ReadLine())!= null)
						{
							if(!CheckLine(line,DelimiterTextBox))
							{
								invalidLines = true;
								string errText = "  Ignoring invalid line '" + line + "'";
								m_ParentForm.LogWarning(errText);
							}
							else
							{
								count++;
							}
						}
						if(invalidLines)
						{
							string msg = "At least one invalid line found in file '" + fName + "'.  See logger for detail.";
							MessageBox.Show(msg);

						}
						
						// Resolves each existing item name against the imported names by
						// case-insensitive comparison, then handles only its first match because
						// of the break below.
						if(nameArray.Count > 0)
						{
							ArrayList tmpIndex = new ArrayList();

							if(itemListArray != null && itemListArray.Length > 0)
							{
		
								// Check for dup item names
								foreach(string s in itemListArray)
								{
									for(int i = 0;i < nameArray.Count;i++)
									{
										if(string.Compare(s,(string)nameArray[i],true) == 0)
										{
											// The same set-then-read pair is used by ExportItems
											// to get an item's reference, so oldRef is the
											// reference currently stored for the existing item s.
											m_ParentForm.SetData(primAliasName,"",s);
											string oldRef			= Convert.ToString(m_ParentForm.GetData(primAliasName));
											// An identical reference (ignoring case) drops the
											// imported line. A different one asks the user: Yes
											// writes s to "_ItemRemove" so the imported pair
											// replaces it, and No drops the imported pair.
											if(string.Compare(oldRef,(string)refArray[i],true) == 0)
											{
												m_ParentForm.LogInfo("Duplicate entry ignored: " + s);
												tmpIndex.Add(i);
											}
											else
											{
												string message = "Replace '" + oldRef + "' with '" + refArray[i] + "'?";
												string caption = "Resolve Item Reference Conflict for '" + s + "'";
												MessageBoxButtons buttons = MessageBoxButtons.YesNo;
												DialogResult msgboxResult = MessageBox.Show(this,message, caption, buttons,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);	
												if(msgboxResult == DialogResult.Yes)
												{
													object[] Val = new Object[1];
													Val[0] = s;
													m_ParentForm.SetData(primRemoveName,"",Val);
													this.Refresh();
												}
												else
													tmpIndex.Add(i);
											}
											break;
										}
									}
								}

							}

							if(tmpIndex.Count > 0)
							{
								// Removing from the highest index down keeps the remaining indexes
								// valid; for example, indexes 1 and 3 are removed as 3 and then 1.
								tmpIndex.Sort();
								tmpIndex.Reverse();
								for(int i = 0;i < tmpIndex.Count;i++)
								{
									nameArray.RemoveAt((int)tmpIndex[i]);
									refArray.RemoveAt((int)tmpIndex[i]);
								}

							}

							if(nameArray.Count > 0)
							{
								object[] name = new object[nameArray.Count];
								nameArray.CopyTo(0,name,0,nameArray.Count);

								object[] refs = new object[refArray.Count];
								refArray.CopyTo(0,refs,0,refArray.Count);

								attrList.AddList(name,refs);

								nameArray.Clear();
								refArray.Clear();
								ExportBtn.Enabled = true;
							}
							// Notifies even when every imported name was dropped as a duplicate.
							NotifyPrimitiveListChange();
						}

					}
				}

				catch(Exception ex)
				{
					// Clearing both lists here keeps a partly parsed file from leaking into the
					// next import.
					string msg = "The file could not be read: Reason = " + ex.Message;
					System.Windows.Forms.MessageBox.Show(msg);
					m_ParentForm.LogWarning(msg);
					nameArray.Clear();
					refArray.Clear();
				}

				m_ParentForm.Cursor = Cursors.Default;

			}
		}
		/// <summary>
		/// The dialog's OpenFile creates or truncates the chosen file and the stream is closed at
		/// once. The file's read-only attribute is then checked, and a StreamWriter reopens the
		/// file by name. When the primitive has no items, the file is left empty. Each item is
		/// written as "name"&lt;delimiter&gt;"reference", for example "Item1","Ref1".
		/// </summary>
		private void ExportItems(aaDIPrimitiveListEx primList,aaTextBox DelimiterTextBox)
		{

			Stream myStream;
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

			saveFileDialog1.Title = "Export";
			saveFileDialog1.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.RestoreDirectory = true;
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
			
				Application.DoEvents();
				m_ParentForm.Cursor							= Cursors.WaitCursor;

				try  // Open the file
				{

					if ((myStream = saveFileDialog1.OpenFile()) != null)
					{


						string primitiveName						= primList.SelectedItems[0].Text;
						string itemListName							= primitiveName + "." + ITEM_LIST;
						string primAliasName						= primitiveName + "." + ALIAS_REF;
						Array	 itemListArray						= m_ParentForm.GetData(itemListName,"value") as Array;

						string fileName = saveFileDialog1.FileName;
						myStream.Close();

						
						FileAttributes attr =  File.GetAttributes(fileName);

						// Throwing sends a read-only target through the same message box and
						// warning log as any other write failure.
						if((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
							throw new UnauthorizedAccessException("File is ReadOnly");

						if(itemListArray != null && itemListArray.Length > 0)
						{
							using (StreamWriter sw = new StreamWriter(fileName))
							{
								string delim = DelimiterTextBox.Text;

								foreach(string s in itemListArray)
								{
									m_ParentForm.SetData(primAliasName,"",s);
									string alias			= Convert.ToString(m_ParentForm.GetData(primAliasName));
									sw.WriteLine("\"" + s + "\"" + delim + "\"" + alias + "\"");
								}
							}
						}

					}

				}
				catch(Exception ex)
				{
					string msg = "The file could not be witten: Reason = " + ex.Message;
					System.Windows.Forms.MessageBox.Show(msg);
					m_ParentForm.LogWarning(msg);
				}

				m_ParentForm.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Parses one line into a trimmed name and reference, appends them to nameArray/refArray
		/// and returns true, or returns false and adds nothing. The fully quoted form "A","B"
		/// (delimiter comma) gives refIndex 2, so the name spans 1..1 and the reference spans 5..5.
		/// </summary>
		private bool CheckLine(string inStr,aaTextBox DelimiterTextBox)
		{

			int nameStart	= -1;
			int nameStop	= -1;
			int refStart	= -1;
			int refStop		= -1;

			string delim = DelimiterTextBox.Text;

			string searchStr = "\"" + delim + "\"";
			int refIndex = inStr.IndexOf(searchStr);
			if(refIndex != -1)
			{

				nameStart = inStr.IndexOf("\"") + 1;
				nameStop  = refIndex - 1;
				// The offset of 3 skips quote, delimiter and quote, which assumes a one-character
				// delimiter; the delimiter textbox's MaxLength of 1 keeps it so.
				refStart  = refIndex + 3;
				refStop   = inStr.LastIndexOf("\"") - 1;
			}
			else if(inStr.IndexOf(delim) == inStr.LastIndexOf(delim) && inStr.IndexOf("\"")== -1)
			{ // One delimiter and no StartQuote
				nameStart	= 0;
				nameStop	= inStr.IndexOf(delim) - 1;
				refStart	= inStr.IndexOf(delim) + 1;
				refStop		= inStr.Length - 1;
				// Set to 0 only so the refIndex == -1 check below does not reject this form.
				refIndex	= 0;
			}
			else // Could be missing one of the quotes
			{
				// Check for missing begin or end quote
				searchStr = "\"" + delim;
				int startQuoteBeginIndex	= inStr.IndexOf(searchStr);
				int startQuoteEndIndex		= inStr.LastIndexOf(searchStr);
				
				searchStr = delim + "\"";
				int stopQuoteBeginIndex		= inStr.IndexOf(searchStr);
				int stopQuoteEndIndex		= inStr.LastIndexOf(searchStr);
				
				// Handles a quoted name with an unquoted reference: "A",B finds the
				// quote-delimiter pair at 2, so the name spans 1..1 and the reference spans 4 to
				// the end.
				if(startQuoteBeginIndex != -1 && startQuoteEndIndex != -1 && startQuoteBeginIndex <= startQuoteEndIndex
					&& ((stopQuoteBeginIndex == -1 && stopQuoteEndIndex == -1) || (stopQuoteBeginIndex != -1 && stopQuoteBeginIndex < startQuoteEndIndex)))
				{
					refIndex = startQuoteEndIndex;
					nameStart	= inStr.IndexOf("\"") + 1;
					nameStop  = refIndex - 1;
					refStart  = refIndex + 2;
					refStop   = inStr.Length - 1;
				}
				else if(stopQuoteBeginIndex != -1 && stopQuoteEndIndex != -1 && stopQuoteBeginIndex <= stopQuoteEndIndex)
				{
					// Handles an unquoted name with a quoted reference: A,"B" finds the
					// delimiter-quote pair at 1, so the name spans 0..0 and the reference spans
					// 3..3.
					if((startQuoteBeginIndex == -1 && startQuoteEndIndex == -1) || (startQuoteBeginIndex != -1 &&  startQuoteBeginIndex > stopQuoteBeginIndex))
					{	
						refIndex = stopQuoteBeginIndex;
						nameStart	= 0;
						nameStop  = refIndex - 1;
						refStart  = refIndex + 2;
						refStop   = inStr.LastIndexOf("\"") - 1;
					}
					
				}



			}




			// Lines matching no form keep refIndex at -1 from the first search and are rejected
			// here.
			if(nameStart > nameStop || refStart > refStop || refIndex == -1)
			{
				return false;
			}

			string name			= inStr.Substring(nameStart,nameStop - nameStart + 1);
			string aliasReference	= inStr.Substring(refStart,refStop - refStart + 1);

			name				= name.Trim();
			aliasReference		= aliasReference.Trim();

			if(name.Length == 0 || aliasReference.Length == 0)
			{
				return false;
			}

			nameArray.Add(name);
			refArray.Add(aliasReference);

			return true;
		}

		/// <summary>
		/// Rebuilds the primitive list from the form's data: entry 0 of AttributeList gives the
		/// array of primitive names, and each further entry adds one column read from
		/// "&lt;name&gt;.&lt;entry&gt;", left blank when that read returns null. Any exception is
		/// logged rather than thrown, leaving the list as far as it was filled.
		/// </summary>
		private void Populate(aaDIPrimitiveListEx PrimitiveList)
		{
			try
			{
				PrimitiveList.Items.Clear();

				m_AttributeArray = PrimitiveList.AttributeList.Split(DILIMITER);

				if (m_ParentForm != null)
				{
					Array list	= m_ParentForm.GetData(m_AttributeArray[0],"value") as Array;
					if (list != null)
					{
						foreach (object pName in list)
						{
							ListViewItem listItem = new ListViewItem();
							listItem.Text = pName.ToString();

							int size = m_AttributeArray.GetLength(0);
							for (int attrIndex=1;attrIndex<size;attrIndex++)
							{
	
								string tagName = pName + "." + m_AttributeArray[attrIndex];
								object attribute = m_ParentForm.GetData(tagName);
								if (attribute == null)
								{
									listItem.SubItems.Add("");
								}
								else
								{
									listItem.SubItems.Add(attribute.ToString());
								}
							}
							PrimitiveList.Items.Add(listItem);
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (m_ParentForm != null)
				{
					m_ParentForm.LogException(ex);
				}
			}
		}

		#region Resume
		/// <summary>
		/// Takes a snapshot of the selected items first because Populate clears the list. It then
		/// reselects rows whose text matches the snapshot and sets m_PrimitiveListChanged so
		/// HandleParentChanged reloads the item pane even for the same name.
		/// </summary>
		public void RefreshPage()
		{
			m_PrimitiveListChanged = true;
			Array SelectedOrderArray = Array.CreateInstance(typeof(ListViewItem),m_PrimitiveList.SelectedItems.Count);
			m_PrimitiveList.SelectedItems.CopyTo(SelectedOrderArray, 0);
 
			Populate(m_PrimitiveList);
			foreach(ListViewItem listitem in m_PrimitiveList.Items)
			{
				foreach(ListViewItem SelectedItem in SelectedOrderArray)
				{
					if(listitem.Text == SelectedItem.Text)
					{
						listitem.Selected = true;
					}
				}
			}
			HandleParentChanged();
			m_PrimitiveListChanged = false;
		}

		#endregion

		/// <summary>
		/// Sets the flag on the first tab page titled "Tag Creator" and stops; if no such page
		/// exists nothing is flagged.
		/// </summary>
		private void NotifyPrimitiveListChange()
		{
			foreach (TabPage Page in m_ParentForm.MainTabControl.Controls)
			{
				if (Page.Text == "Tag Creator")
				{
					((TagCreatorTabPage) Page).PrimitiveListChanged = true;
					return;
				}
			}			
		}
	}
}
