/*
 * A WinForms editor page that imports S7 symbol and source files through the DiSITagProviderCtrl
 * COM object. It lets the user browse the resulting tags by tag tree, name filter or data type,
 * and assign them to scan groups, block reads and block writes, which are stored as attributes of
 * m_ParentForm. Import builds an XML configuration string and initializes tagProvider. The
 * Populate methods for each tab then fill the trees, keeping provider handles in TreeNode.Tag.
 * Selecting a node runs PopulateItems, which fills the item list and SortedItemAreaList. The
 * basket side reads group names and item lists through GetData and changes them with SetData
 * commands such as "<group>._ItemAdd", updating the view only after IsSuccess. SortedItemAreaList
 * and SortedBasketList mirror each side's name-to-reference pairs, so each list can mark visible
 * rows that match or differ in the other. RefreshButtons recomputes which buttons are enabled
 * after almost every change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Resources;
using System.Runtime.InteropServices;

using ArchestraEditorFramework;
using DI_TagProvider;

namespace S7C_S7Editor
{
	/// <summary>
	/// Reads and writes all group and item data through m_ParentForm, and most handlers do nothing
	/// while it is null. ComVisible(false) keeps the class out of COM type export.
	/// </summary>
	[ComVisible(false)]
	public class aaTagCreator : ArchestraEditorFramework.aaControl
	{
		/// <summary>
		/// Sequential layout mirrors the native header item structure, which is passed by reference
		/// through SendMessage2. The field order is positional, so fields must not be reordered or
		/// removed. ShowHeaderIcon sets only mask, fmt and, in one branch, iImage.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct HDITEM
		{
			/// <summary>
			/// Bit flags that tell the receiver which other fields to read; ShowHeaderIcon starts
			/// it at 4 and may add 0x20.
			/// </summary>
			public int mask;
			public int cxy;
			[MarshalAs(UnmanagedType.LPTStr)]
			public string pszText;
			public IntPtr hbm;
			public int cchTextMax;
			/// <summary>
			/// Format bits: alignment chosen from the column's TextAlign, with a sort flag OR-ed in
			/// by ShowHeaderIcon.
			/// </summary>
			public int fmt;
			public int lParam;
			/// <summary>
			/// Set only in the ShowHeaderIcon branch that also adds 0x20 to mask.
			/// </summary>
			public int iImage;
			public int iOrder;
		}

		// SendMessage is used to send messages to a control.
		// native methods can only be called when you have 'unmanaged' code permissions.
		[DllImport("user32", EntryPoint="SendMessage")]
		static extern IntPtr SendMessage(
			IntPtr Handle,    // Window handle 
			int msg,          // Specified message 
			IntPtr wParam,    // Specified first message parameter 
			IntPtr lParam     // Specified second message parameter 
			); 

		/// <summary>
		/// Same user32 entry point as SendMessage, but lParam is declared as a ref HDITEM, so the
		/// marshaller passes the struct's address as the message parameter.
		/// </summary>
		[DllImport("user32", EntryPoint="SendMessage")]
		static extern IntPtr SendMessage2(
			IntPtr Handle,    // Window handle 
			int msg,          // Specified message 
			IntPtr wParam,    // Specified first message parameter 
			ref HDITEM lParam // Specified second message parameter 
			); 

		private const char DILIMITER = ',';

		/// <summary>
		/// Suffix joined to a group name as "&lt;group&gt;.ItemList" to read the group's item
		/// names, and to read that list's "valuereadonly" lock in AttributeListLocked.
		/// </summary>
		private const string ITEM_LIST = "ItemList";
		/// <summary>
		/// Command suffix: AddItemsToBasket sends "&lt;group&gt;._ItemAdd" with an object array of
		/// new item names.
		/// </summary>
		private const string ITEM_ADD = "_ItemAdd";
		/// <summary>
		/// Command suffix used to remove items, and also to rename one, in which case the single
		/// name is "old&lt;TOKEN_DELIMITER&gt;new".
		/// </summary>
		private const string ITEM_REMOVE = "_ItemRemove";
		/// <summary>
		/// LoadBasketItems sets this per item name and immediately reads it back to obtain the
		/// item's reference.
		/// </summary>
		private const string ALIAS_REF = "_AliasReference";
		/// <summary>
		/// Receives "ADD:" name/reference pairs and "REN:" old/new name pairs, each joined with
		/// TOKEN_DELIMITER.
		/// </summary>
		private const string ALIAS_DB = "AliasDatabase";
		/// <summary>
		/// Reference placed on items typed through the basket's add box before a real reference is
		/// known.
		/// </summary>
		private const string INIT_REF = "<undefined>";

		/// <summary>
		/// Separator joining two values inside one command string, e.g. "ADD:" + "Tag1" +
		/// TOKEN_DELIMITER + "Ref1".
		/// </summary>
		private const string TOKEN_DELIMITER = "\t@\t&";

		#region CONTROLS
		private Panel cfgHeaderPanel;
		private Panel cfgInnerPanel;
		private PictureBox cfgCollapseButton;
		private Splitter splitterH_1;
		private Panel itemBrowseHeaderPanel;
		private aaLabel aaLblItemBrowse;
		private PictureBox itemBrowseCollapseButton;
		private Panel itemBrowsePanel;
		private aaLabel aaLblS7Symbol;
		private aaTextBox aaTxtBoxS7Symbol;
		private aaButton aaBtnS7Symbol;
		private aaLabel aaLblS7Source;
		private aaTextBox aaTxtBoxS7Source;
		private aaButton aaBtnS7Source;
		private aaLabel aaLblStep7Lang;
		private aaComboBox aaCmbStep7Lang;
		private aaButton aaBtnItemImport;
		private Panel s7TagAreaPanel;
		private Splitter splitterV_1;
		private Panel s7ItemAreaPanel;
		private Splitter splitterH_2;
		private Panel itemListHeaderPanel;
		private PictureBox basketCollapseButton;
		private aaLabel aaLblItemList;
		private Panel basketPanel;
		private aaGroupBox aaGrpBoxTagArea;
		private aaTabControl aaTabCtrlTagArea;
		private System.Windows.Forms.TabPage tabPageS7Tag;
		private System.Windows.Forms.TabPage tabPageName;
		private System.Windows.Forms.TabPage tabPageDataType;
		private aaGroupBox aaGrpBoxItemArea;
		/// <summary>
		/// Read-only browse list with name, reference and comment columns; it is a drag source, and
		/// PopulateItems fills it from the provider.
		/// </summary>
		private aaListViewEx2 aaListViewItemArea;
		private ColumnHeader ch1ItemName;
		private ColumnHeader ch1ItemRef;
		private Panel basketArea1Panel;
		private Splitter splitterV_2;
		private Panel basketArea2Panel;
		private aaGroupBox aaGrpBoxBasketArea1;
		private aaGroupBox aaGrpBoxBasketArea2;
		/// <summary>
		/// Basket tree: root "DA Groups", three category nodes built by LoadBasketNodes, and group
		/// nodes under each category. Handlers identify the root and categories by their text.
		/// </summary>
		private TreeView treeViewBasket;
		/// <summary>
		/// Editable drop target listing the selected group's items as name and reference; rows can
		/// be typed in, renamed or re-referenced.
		/// </summary>
		private aaListViewEx2 aaListViewBasket;
		private ColumnHeader ch2ItemName;
		private ColumnHeader ch2ItemRef;
		/// <summary>
		/// Each of the three browse trees has a single root node created in InitializeComponent;
		/// the AfterSelect handlers recognize it by its text and clear the item area instead of
		/// loading items.
		/// </summary>
		private TreeView treeViewS7Tags;
		private TreeView treeViewNameFilters;
		private TreeView treeViewDataTypes;
		private OpenFileDialog openFileDialog1;
		private IContainer components;
		internal aaButton m_BtnRemoveDeviceGroup;
		internal aaButton m_BtnAddDeviceGroup;
		private aaButton m_BtnRemoveItem;
		private aaButton m_BtnAddItem;
		private aaButton m_BtnMoveItems;
		/// <summary>
		/// Shared by the three browse trees; contextMenuItemList_Popup rebuilds its entries on
		/// every popup.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenuItemList;
		private aaLabel aaBasketItemCount;
		/// <summary>
		/// chevronUp and chevronDown are hidden picture boxes that only serve as image sources for
		/// the collapse buttons.
		/// </summary>
		private PictureBox chevronUp;
		private PictureBox chevronDown;
		private aaLabel aaLblConfiguration;
		private ColumnHeader ch1ItemComment;
		private Panel panel1;
		#endregion CONTROLS

		/// <summary>
		/// Custom drag-and-drop format registered by name; drag sources store a ListViewItem[]
		/// under its Name, and the basket accepts only data stored under that same name.
		/// </summary>
		public System.Windows.Forms.DataFormats.Format ItemListFormat = DataFormats.GetFormat("ItemListFormat");
		private aaLabel aaLblItemAreaCount;
		/// <summary>
		/// Null until an import succeeds, and set back to null by ClearS7TagSelectionArea and by a
		/// failed import. The Populate methods return early while it is null.
		/// </summary>
		private DiSITagProviderCtrl tagProvider;
		private aaButton aaBtnAutogen;
		private System.Windows.Forms.ImageList ImageList;
		/// <summary>
		/// Last top row seen by RefreshItems, so OnItemAreaChange redoes icons only when scrolling
		/// or resizing changes the top row; BasketTopItem plays the same role for the basket.
		/// </summary>
		private ListViewItem ItemAreaTopItem;
		private ListViewItem BasketTopItem;
		/// <summary>
		/// Set by LoadBasketItems; until then GetItemImageIndex returns -1 for every row.
		/// </summary>
		private string CurrentPrimitive;
		/// <summary>
		/// Item name to reference for the rows in the item area. SortedList.Add throws on a
		/// duplicate key, which aborts the loop filling it.
		/// </summary>
		private SortedList SortedItemAreaList;
		/// <summary>
		/// Item name to reference for the group loaded into the basket; it is kept in step with
		/// every add, rename, re-reference and removal.
		/// </summary>
		private SortedList SortedBasketList;
		/// <summary>
		/// Node last right-clicked in one of the browse trees; the context menu and the filter
		/// handlers act on it. It is cleared when a root node is selected or the import area is
		/// cleared.
		/// </summary>
		private TreeNode CurrentTreeNode;
		/// <summary>
		/// Both sorters start ascending on column 1. PopulateItems and LoadBasketItems reset the
		/// sort column to 0, but keep the current order.
		/// </summary>
		private ListViewSorter ItemSorter;
		private ListViewSorter BasketSorter;

		/// <summary>
		/// Dictionary name used by InitializePage; it is switched midway so that later lookups go
		/// to the second dictionary.
		/// </summary>
		private string m_Dictionary;

		/// <summary>
		/// Keys looked up once in InitializePage; the resolved texts go into the matching
		/// m_s...Text and Caption fields.
		/// </summary>
		private string m_sRemoveSGMsgIdx = "305";
		private string m_sRemoveSGMsgCaptionIdx = "306";

		private string m_sRemoveBRMsgIdx = "404";
		private string m_sRemoveBRMsgCaptionIdx = "405";

		private string m_sRemoveBWMsgIdx = "504";
		private string m_sRemoveBWMsgCaptionIdx = "505";

		private string m_sRemoveSGMsgText;
		private string m_sRemoveSGMsgCaption;

		private string m_sRemoveBRMsgText;
		private string m_sRemoveBRMsgCaption;

		private string m_sRemoveBWMsgText;
		private string m_sRemoveBWMsgCaption;

		private string m_sEmptyFilterMsgIdx = "ErrEmptyFilter";
		private string m_sEmptyScanGroupMsgIdx = "ErrEmptyScanGroup";
		private string m_sEmptyBlockReadMsgIdx = "ErrEmptyBlockRead";
		private string m_sEmptyBlockWriteMsgIdx = "ErrEmptyBlockWrite";

		private string m_sEmptyFilterMsgText;
		private string m_sEmptyScanGroupMsgText;
		private string m_sEmptyBlockReadMsgText;
		private string m_sEmptyBlockWriteMsgText;

		private string m_sTagDeleteMsgIdx = "TagDeleteMsg";
		private string m_sTagRemoveCaptionIdx = "TagDelete";

		private string m_sTagDeleteMsgText;
		private string m_sTagRemoveCaption;

		/// <summary>
		/// True only while RefreshPage runs, forcing LoadBasketNodes to rebuild a tree that already
		/// has groups.
		/// </summary>
		private bool m_bRefreshPage;
		/// <summary>
		/// Lock state of the selected group's item list, as last computed by RefreshButtons.
		/// </summary>
		private bool m_LockAttributeList;

		/// <summary>
		/// One dialog shared by every message. ShowOk is set true for plain notices and false
		/// before confirmations whose result is compared with DialogResult.Yes.
		/// </summary>
		private TagCreatorMsgDlg MsgDlg = new TagCreatorMsgDlg();

		/// <summary>
		/// While a node label is being edited, Escape cancels the edit and Return commits it. The
		/// name filter tree is checked first, and the basket tree only when no filter label is
		/// being edited.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,
						Keys keyData)
		{
			System.Windows.Forms.TreeNode tNode = treeViewNameFilters.SelectedNode;
			if(tNode != null && tNode.IsEditing)
			{
				if(keyData == Keys.Escape)
				{
					tNode.EndEdit(true);
				}

				if(keyData == Keys.Return)
				{
					tNode.EndEdit(false);
				}
			}
			else
			{
				// treeViewNameFilters_BeforeLabelEdit selects the edited node, which is why
				// SelectedNode finds it here.
				tNode = treeViewBasket.SelectedNode;
				if(tNode != null && tNode.IsEditing)
				{
					if(keyData == Keys.Escape)
					{
						tNode.EndEdit(true);
					}

					if(keyData == Keys.Return)
					{
						tNode.EndEdit(false);
					}
				}
			}
			// The key still goes to the base class whether or not an edit was ended.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Creates the sorters and sorted lists, then starts with both the browse panel and the
		/// basket panel hidden until an import shows them.
		/// </summary>
		public aaTagCreator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Dock = DockStyle.Fill;

			SortedItemAreaList = new SortedList();
			SortedBasketList = new SortedList();
			ItemSorter = new ListViewSorter();
			ItemSorter.Order = SortOrder.Ascending;
			ItemSorter.SortColumn = 1;
			// Assigning the sorter makes the list view use it for every Sort call.
			aaListViewItemArea.ListViewItemSorter = ItemSorter;

			BasketSorter = new ListViewSorter();
			BasketSorter.Order = SortOrder.Ascending;
			BasketSorter.SortColumn = 1;
			aaListViewBasket.ListViewItemSorter = BasketSorter;

			// Each hide call moves itemListHeaderPanel.Top up by the hidden panel's height.
			ShowItemBrowsePanel(false);
			ShowBasketPanel(false);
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
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new System.Resources.ResourceManager(typeof(aaTagCreator));
			this.cfgHeaderPanel = new System.Windows.Forms.Panel();
			this.aaLblConfiguration = new ArchestraEditorFramework.aaLabel();
			this.chevronDown = new System.Windows.Forms.PictureBox();
			this.cfgCollapseButton = new System.Windows.Forms.PictureBox();
			this.chevronUp = new System.Windows.Forms.PictureBox();
			this.cfgInnerPanel = new System.Windows.Forms.Panel();
			this.aaBtnItemImport = new ArchestraEditorFramework.aaButton();
			this.aaCmbStep7Lang = new ArchestraEditorFramework.aaComboBox();
			this.aaBtnS7Symbol = new ArchestraEditorFramework.aaButton();
			this.aaTxtBoxS7Symbol = new ArchestraEditorFramework.aaTextBox();
			this.aaLblS7Symbol = new ArchestraEditorFramework.aaLabel();
			this.aaLblS7Source = new ArchestraEditorFramework.aaLabel();
			this.aaTxtBoxS7Source = new ArchestraEditorFramework.aaTextBox();
			this.aaBtnS7Source = new ArchestraEditorFramework.aaButton();
			this.aaLblStep7Lang = new ArchestraEditorFramework.aaLabel();
			this.splitterH_1 = new System.Windows.Forms.Splitter();
			this.itemBrowseHeaderPanel = new System.Windows.Forms.Panel();
			this.aaLblItemBrowse = new ArchestraEditorFramework.aaLabel();
			this.itemBrowseCollapseButton = new System.Windows.Forms.PictureBox();
			this.aaLblItemAreaCount = new ArchestraEditorFramework.aaLabel();
			this.itemBrowsePanel = new System.Windows.Forms.Panel();
			this.s7ItemAreaPanel = new System.Windows.Forms.Panel();
			this.aaGrpBoxItemArea = new ArchestraEditorFramework.aaGroupBox();
			this.aaListViewItemArea = new aaListViewEx2();
			this.ch1ItemName = new System.Windows.Forms.ColumnHeader();
			this.ch1ItemRef = new System.Windows.Forms.ColumnHeader();
			this.ch1ItemComment = new System.Windows.Forms.ColumnHeader();
			this.splitterV_1 = new System.Windows.Forms.Splitter();
			this.s7TagAreaPanel = new System.Windows.Forms.Panel();
			this.aaGrpBoxTagArea = new ArchestraEditorFramework.aaGroupBox();
			this.aaTabCtrlTagArea = new ArchestraEditorFramework.aaTabControl();
			this.tabPageS7Tag = new System.Windows.Forms.TabPage();
			this.treeViewS7Tags = new System.Windows.Forms.TreeView();
			this.contextMenuItemList = new System.Windows.Forms.ContextMenu();
			this.tabPageName = new System.Windows.Forms.TabPage();
			this.treeViewNameFilters = new System.Windows.Forms.TreeView();
			this.tabPageDataType = new System.Windows.Forms.TabPage();
			this.treeViewDataTypes = new System.Windows.Forms.TreeView();
			this.splitterH_2 = new System.Windows.Forms.Splitter();
			this.itemListHeaderPanel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.m_BtnMoveItems = new ArchestraEditorFramework.aaButton();
			this.aaBtnAutogen = new ArchestraEditorFramework.aaButton();
			this.m_BtnAddItem = new ArchestraEditorFramework.aaButton();
			this.basketCollapseButton = new System.Windows.Forms.PictureBox();
			this.m_BtnRemoveItem = new ArchestraEditorFramework.aaButton();
			this.aaBasketItemCount = new ArchestraEditorFramework.aaLabel();
			this.m_BtnRemoveDeviceGroup = new ArchestraEditorFramework.aaButton();
			this.m_BtnAddDeviceGroup = new ArchestraEditorFramework.aaButton();
			this.aaLblItemList = new ArchestraEditorFramework.aaLabel();
			this.basketPanel = new System.Windows.Forms.Panel();
			this.basketArea2Panel = new System.Windows.Forms.Panel();
			this.aaGrpBoxBasketArea2 = new ArchestraEditorFramework.aaGroupBox();
			this.splitterV_2 = new System.Windows.Forms.Splitter();
			this.basketArea1Panel = new System.Windows.Forms.Panel();
			this.aaGrpBoxBasketArea1 = new ArchestraEditorFramework.aaGroupBox();
			this.treeViewBasket = new System.Windows.Forms.TreeView();
			this.ImageList = new System.Windows.Forms.ImageList(this.components);
			this.aaListViewBasket = new aaListViewEx2();
			this.ch2ItemName = new System.Windows.Forms.ColumnHeader();
			this.ch2ItemRef = new System.Windows.Forms.ColumnHeader();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

			this.cfgHeaderPanel.SuspendLayout();
			this.cfgInnerPanel.SuspendLayout();
			this.itemBrowseHeaderPanel.SuspendLayout();
			this.itemBrowsePanel.SuspendLayout();
			this.s7ItemAreaPanel.SuspendLayout();
			this.aaGrpBoxItemArea.SuspendLayout();
			this.s7TagAreaPanel.SuspendLayout();
			this.aaGrpBoxTagArea.SuspendLayout();
			this.aaTabCtrlTagArea.SuspendLayout();
			this.tabPageS7Tag.SuspendLayout();
			this.tabPageName.SuspendLayout();
			this.tabPageDataType.SuspendLayout();
			this.itemListHeaderPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.basketPanel.SuspendLayout();
			this.basketArea2Panel.SuspendLayout();
			this.basketArea1Panel.SuspendLayout();
			this.aaGrpBoxBasketArea1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cfgHeaderPanel
			// 
			this.cfgHeaderPanel.BackColor = System.Drawing.SystemColors.Control;
			this.cfgHeaderPanel.Controls.Add(this.aaLblConfiguration);
			this.cfgHeaderPanel.Controls.Add(this.chevronDown);
			this.cfgHeaderPanel.Controls.Add(this.cfgCollapseButton);
			this.cfgHeaderPanel.Controls.Add(this.chevronUp);
			this.cfgHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.cfgHeaderPanel.Location = new System.Drawing.Point(0, 0);
			this.cfgHeaderPanel.Name = "cfgHeaderPanel";
			this.cfgHeaderPanel.Size = new System.Drawing.Size(912, 24);
			this.cfgHeaderPanel.TabIndex = 0;
			// 
			// aaLblConfiguration
			// 
			this.aaLblConfiguration.Attribute = null;
			this.aaLblConfiguration.BackColor = System.Drawing.Color.Transparent;
			this.aaLblConfiguration.Dictionary = null;
			this.aaLblConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaLblConfiguration.Location = new System.Drawing.Point(8, 5);
			this.aaLblConfiguration.Name = "aaLblConfiguration";
			this.aaLblConfiguration.PhraseID = "aaLblConfiguration";
			this.aaLblConfiguration.Size = new System.Drawing.Size(101, 16);
			this.aaLblConfiguration.TabIndex = 0;
			this.aaLblConfiguration.Text = "S7 Files";
			this.aaLblConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chevronDown
			// 
			this.chevronDown.Image = ((System.Drawing.Image)(resources.GetObject("chevronDown.Image")));
			this.chevronDown.Location = new System.Drawing.Point(256, 0);
			this.chevronDown.Name = "chevronDown";
			this.chevronDown.Size = new System.Drawing.Size(16, 16);
			this.chevronDown.TabIndex = 21;
			this.chevronDown.TabStop = false;
			this.chevronDown.Visible = false;
			// 
			// cfgCollapseButton
			// 
			this.cfgCollapseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cfgCollapseButton.Image = ((System.Drawing.Image)(resources.GetObject("cfgCollapseButton.Image")));
			this.cfgCollapseButton.Location = new System.Drawing.Point(872, 0);
			this.cfgCollapseButton.Name = "cfgCollapseButton";
			this.cfgCollapseButton.Size = new System.Drawing.Size(16, 16);
			this.cfgCollapseButton.TabIndex = 0;
			this.cfgCollapseButton.TabStop = false;
			this.cfgCollapseButton.Click += new System.EventHandler(this.cfgCollapseButton_Click);
			// 
			// chevronUp
			// 
			this.chevronUp.Image = ((System.Drawing.Image)(resources.GetObject("chevronUp.Image")));
			this.chevronUp.Location = new System.Drawing.Point(232, 0);
			this.chevronUp.Name = "chevronUp";
			this.chevronUp.Size = new System.Drawing.Size(16, 16);
			this.chevronUp.TabIndex = 20;
			this.chevronUp.TabStop = false;
			this.chevronUp.Visible = false;
			// 
			// cfgInnerPanel
			// 
			this.cfgInnerPanel.BackColor = System.Drawing.SystemColors.Control;
			this.cfgInnerPanel.Controls.Add(this.aaBtnItemImport);
			this.cfgInnerPanel.Controls.Add(this.aaCmbStep7Lang);
			this.cfgInnerPanel.Controls.Add(this.aaBtnS7Symbol);
			this.cfgInnerPanel.Controls.Add(this.aaTxtBoxS7Symbol);
			this.cfgInnerPanel.Controls.Add(this.aaLblS7Symbol);
			this.cfgInnerPanel.Controls.Add(this.aaLblS7Source);
			this.cfgInnerPanel.Controls.Add(this.aaTxtBoxS7Source);
			this.cfgInnerPanel.Controls.Add(this.aaBtnS7Source);
			this.cfgInnerPanel.Controls.Add(this.aaLblStep7Lang);
			this.cfgInnerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.cfgInnerPanel.Location = new System.Drawing.Point(0, 24);
			this.cfgInnerPanel.Name = "cfgInnerPanel";
			this.cfgInnerPanel.Size = new System.Drawing.Size(912, 112);
			this.cfgInnerPanel.TabIndex = 1;
			// 
			// aaBtnItemImport
			// 
			this.aaBtnItemImport.Attribute = null;
			this.aaBtnItemImport.Dictionary = null;
			this.aaBtnItemImport.Location = new System.Drawing.Point(320, 80);
			this.aaBtnItemImport.Name = "aaBtnItemImport";
			this.aaBtnItemImport.PhraseID = "aaBtnItemImport";
			this.aaBtnItemImport.TabIndex = 8;
			this.aaBtnItemImport.Text = "Import";
			this.aaBtnItemImport.Click += new System.EventHandler(this.aaBtnItemImport_Click);
			// 
			// aaCmbStep7Lang
			// 
			this.aaCmbStep7Lang.Attribute = "Step7LanguageList";
			this.aaCmbStep7Lang.BackColor = System.Drawing.Color.Transparent;
			this.aaCmbStep7Lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.aaCmbStep7Lang.Location = new System.Drawing.Point(144, 80);
			this.aaCmbStep7Lang.Name = "aaCmbStep7Lang";
			this.aaCmbStep7Lang.Size = new System.Drawing.Size(160, 21);
			this.aaCmbStep7Lang.TabIndex = 7;
			// 
			// aaBtnS7Symbol
			// 
			this.aaBtnS7Symbol.Attribute = null;
			this.aaBtnS7Symbol.Dictionary = null;
			this.aaBtnS7Symbol.Location = new System.Drawing.Point(368, 16);
			this.aaBtnS7Symbol.Name = "aaBtnS7Symbol";
			this.aaBtnS7Symbol.PhraseID = null;
			this.aaBtnS7Symbol.Size = new System.Drawing.Size(24, 23);
			this.aaBtnS7Symbol.TabIndex = 2;
			this.aaBtnS7Symbol.Text = "...";
			this.aaBtnS7Symbol.Click += new System.EventHandler(this.aaBtnS7Symbol_Click);
			// 
			// aaTxtBoxS7Symbol
			// 
			this.aaTxtBoxS7Symbol.Attribute = "S7SymbolFile";
			this.aaTxtBoxS7Symbol.BackColor = System.Drawing.Color.Transparent;
			this.aaTxtBoxS7Symbol.Location = new System.Drawing.Point(144, 16);
			this.aaTxtBoxS7Symbol.MaxLength = 0;
			this.aaTxtBoxS7Symbol.Name = "aaTxtBoxS7Symbol";
			this.aaTxtBoxS7Symbol.Size = new System.Drawing.Size(216, 20);
			this.aaTxtBoxS7Symbol.TabIndex = 1;
			this.aaTxtBoxS7Symbol.Text = "";
			this.aaTxtBoxS7Symbol.TextChanged += new System.EventHandler(this.aaTxtBoxS7Symbol_TextChanged);
			// 
			// aaLblS7Symbol
			// 
			this.aaLblS7Symbol.Attribute = null;
			this.aaLblS7Symbol.BackColor = System.Drawing.Color.Transparent;
			this.aaLblS7Symbol.Dictionary = null;
			this.aaLblS7Symbol.Location = new System.Drawing.Point(24, 16);
			this.aaLblS7Symbol.Name = "aaLblS7Symbol";
			this.aaLblS7Symbol.PhraseID = "aaLblS7Symbol";
			this.aaLblS7Symbol.Size = new System.Drawing.Size(100, 20);
			this.aaLblS7Symbol.TabIndex = 0;
			this.aaLblS7Symbol.Text = "S7 Symbol Table:";
			this.aaLblS7Symbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaLblS7Source
			// 
			this.aaLblS7Source.Attribute = null;
			this.aaLblS7Source.BackColor = System.Drawing.Color.Transparent;
			this.aaLblS7Source.Dictionary = null;
			this.aaLblS7Source.Location = new System.Drawing.Point(24, 48);
			this.aaLblS7Source.Name = "aaLblS7Source";
			this.aaLblS7Source.PhraseID = "aaLblS7Source";
			this.aaLblS7Source.Size = new System.Drawing.Size(100, 20);
			this.aaLblS7Source.TabIndex = 3;
			this.aaLblS7Source.Text = "S7 Source file:";
			this.aaLblS7Source.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaTxtBoxS7Source
			// 
			this.aaTxtBoxS7Source.Attribute = "S7SourceFile";
			this.aaTxtBoxS7Source.BackColor = System.Drawing.Color.Transparent;
			this.aaTxtBoxS7Source.Location = new System.Drawing.Point(144, 48);
			this.aaTxtBoxS7Source.MaxLength = 0;
			this.aaTxtBoxS7Source.Name = "aaTxtBoxS7Source";
			this.aaTxtBoxS7Source.Size = new System.Drawing.Size(216, 20);
			this.aaTxtBoxS7Source.TabIndex = 4;
			this.aaTxtBoxS7Source.Text = "";
			// 
			// aaBtnS7Source
			// 
			this.aaBtnS7Source.Attribute = null;
			this.aaBtnS7Source.Dictionary = null;
			this.aaBtnS7Source.Location = new System.Drawing.Point(368, 48);
			this.aaBtnS7Source.Name = "aaBtnS7Source";
			this.aaBtnS7Source.PhraseID = null;
			this.aaBtnS7Source.Size = new System.Drawing.Size(24, 23);
			this.aaBtnS7Source.TabIndex = 5;
			this.aaBtnS7Source.Text = "...";
			this.aaBtnS7Source.Click += new System.EventHandler(this.aaBtnS7Source_Click);
			// 
			// aaLblStep7Lang
			// 
			this.aaLblStep7Lang.Attribute = null;
			this.aaLblStep7Lang.BackColor = System.Drawing.Color.Transparent;
			this.aaLblStep7Lang.Dictionary = null;
			this.aaLblStep7Lang.Location = new System.Drawing.Point(24, 80);
			this.aaLblStep7Lang.Name = "aaLblStep7Lang";
			this.aaLblStep7Lang.PhraseID = "aaLblStep7Lang";
			this.aaLblStep7Lang.Size = new System.Drawing.Size(100, 20);
			this.aaLblStep7Lang.TabIndex = 6;
			this.aaLblStep7Lang.Text = "Step7 Language:";
			this.aaLblStep7Lang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitterH_1
			// 
			this.splitterH_1.BackColor = System.Drawing.Color.White;
			this.splitterH_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterH_1.Location = new System.Drawing.Point(0, 136);
			this.splitterH_1.Name = "splitterH_1";
			this.splitterH_1.Size = new System.Drawing.Size(912, 4);
			this.splitterH_1.TabIndex = 4;
			this.splitterH_1.TabStop = false;
			// 
			// itemBrowseHeaderPanel
			// 
			this.itemBrowseHeaderPanel.BackColor = System.Drawing.SystemColors.Control;
			this.itemBrowseHeaderPanel.Controls.Add(this.aaLblItemBrowse);
			this.itemBrowseHeaderPanel.Controls.Add(this.itemBrowseCollapseButton);
			this.itemBrowseHeaderPanel.Controls.Add(this.aaLblItemAreaCount);
			this.itemBrowseHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.itemBrowseHeaderPanel.Location = new System.Drawing.Point(0, 140);
			this.itemBrowseHeaderPanel.Name = "itemBrowseHeaderPanel";
			this.itemBrowseHeaderPanel.Size = new System.Drawing.Size(912, 18);
			this.itemBrowseHeaderPanel.TabIndex = 5;
			// 
			// aaLblItemBrowse
			// 
			this.aaLblItemBrowse.Attribute = null;
			this.aaLblItemBrowse.BackColor = System.Drawing.Color.Transparent;
			this.aaLblItemBrowse.Dictionary = null;
			this.aaLblItemBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaLblItemBrowse.Location = new System.Drawing.Point(8, 0);
			this.aaLblItemBrowse.Name = "aaLblItemBrowse";
			this.aaLblItemBrowse.PhraseID = "aaLblItemBrowse";
			this.aaLblItemBrowse.Size = new System.Drawing.Size(128, 20);
			this.aaLblItemBrowse.TabIndex = 0;
			this.aaLblItemBrowse.Text = "S7 Tag Selection";
			this.aaLblItemBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// itemBrowseCollapseButton
			// 
			this.itemBrowseCollapseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.itemBrowseCollapseButton.Image = ((System.Drawing.Image)(resources.GetObject("itemBrowseCollapseButton.Image")));
			this.itemBrowseCollapseButton.Location = new System.Drawing.Point(872, 0);
			this.itemBrowseCollapseButton.Name = "itemBrowseCollapseButton";
			this.itemBrowseCollapseButton.Size = new System.Drawing.Size(16, 16);
			this.itemBrowseCollapseButton.TabIndex = 0;
			this.itemBrowseCollapseButton.TabStop = false;
			this.itemBrowseCollapseButton.Click += new System.EventHandler(this.itemBrowseCollapseButton_Click);
			// 
			// aaLblItemAreaCount
			// 
			this.aaLblItemAreaCount.Attribute = null;
			this.aaLblItemAreaCount.BackColor = System.Drawing.Color.Transparent;
			this.aaLblItemAreaCount.Dictionary = null;
			this.aaLblItemAreaCount.Location = new System.Drawing.Point(216, 0);
			this.aaLblItemAreaCount.Name = "aaLblItemAreaCount";
			this.aaLblItemAreaCount.PhraseID = null;
			this.aaLblItemAreaCount.Size = new System.Drawing.Size(176, 20);
			this.aaLblItemAreaCount.TabIndex = 1;
			this.aaLblItemAreaCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.aaLblItemAreaCount.Visible = false;
			// 
			// itemBrowsePanel
			// 
			this.itemBrowsePanel.BackColor = System.Drawing.SystemColors.Control;
			this.itemBrowsePanel.Controls.Add(this.s7ItemAreaPanel);
			this.itemBrowsePanel.Controls.Add(this.splitterV_1);
			this.itemBrowsePanel.Controls.Add(this.s7TagAreaPanel);
			this.itemBrowsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.itemBrowsePanel.Location = new System.Drawing.Point(0, 158);
			this.itemBrowsePanel.Name = "itemBrowsePanel";
			this.itemBrowsePanel.Size = new System.Drawing.Size(912, 290);
			this.itemBrowsePanel.TabIndex = 6;
			// 
			// s7ItemAreaPanel
			// 
			this.s7ItemAreaPanel.Controls.Add(this.aaGrpBoxItemArea);
			this.s7ItemAreaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.s7ItemAreaPanel.Location = new System.Drawing.Point(163, 0);
			this.s7ItemAreaPanel.Name = "s7ItemAreaPanel";
			this.s7ItemAreaPanel.Size = new System.Drawing.Size(749, 290);
			this.s7ItemAreaPanel.TabIndex = 2;
			// 
			// aaGrpBoxItemArea
			// 
			this.aaGrpBoxItemArea.Attribute = null;
			this.aaGrpBoxItemArea.Controls.Add(this.aaListViewItemArea);
			this.aaGrpBoxItemArea.Dictionary = null;
			this.aaGrpBoxItemArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaGrpBoxItemArea.Location = new System.Drawing.Point(0, 0);
			this.aaGrpBoxItemArea.Name = "aaGrpBoxItemArea";
			this.aaGrpBoxItemArea.PhraseID = null;
			this.aaGrpBoxItemArea.Size = new System.Drawing.Size(749, 290);
			this.aaGrpBoxItemArea.TabIndex = 11;
			this.aaGrpBoxItemArea.TabStop = false;
			// 
			// aaListViewItemArea
			// 
			this.aaListViewItemArea.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch1ItemName,
            this.ch1ItemRef,
            this.ch1ItemComment});
			this.aaListViewItemArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaListViewItemArea.DoubleClickEdit = false;
			this.aaListViewItemArea.FullRowSelect = true;
			this.aaListViewItemArea.GridLines = true;
			this.aaListViewItemArea.HideSelection = false;
			this.aaListViewItemArea.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.aaListViewItemArea.Location = new System.Drawing.Point(3, 16);
			this.aaListViewItemArea.Name = "aaListViewItemArea";
			this.aaListViewItemArea.ReadOnly = true;
			this.aaListViewItemArea.Size = new System.Drawing.Size(743, 271);
			this.aaListViewItemArea.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.aaListViewItemArea.TabIndex = 12;
			this.aaListViewItemArea.View = System.Windows.Forms.View.Details;
			this.aaListViewItemArea.Resize += new System.EventHandler(this.OnItemAreaChange);
			this.aaListViewItemArea.Scrolling += new aaListViewEx2.ScrollingEventHandler(this.OnItemAreaChange);
			this.aaListViewItemArea.Click += new System.EventHandler(this.aaListViewItemArea_ItemActivate);
			this.aaListViewItemArea.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.aaListViewItemArea_ColumnClick);
			this.aaListViewItemArea.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.aaListViewItemArea_ItemDrag);
			// 
			// ch1ItemName
			// 
			this.ch1ItemName.Text = "Item Name";
			this.ch1ItemName.Width = 239;
			// 
			// ch1ItemRef
			// 
			this.ch1ItemRef.Text = "Item Reference";
			this.ch1ItemRef.Width = 278;
			// 
			// ch1ItemComment
			// 
			this.ch1ItemComment.Text = "Item Comment";
			this.ch1ItemComment.Width = 222;
			// 
			// splitterV_1
			// 
			this.splitterV_1.Location = new System.Drawing.Point(160, 0);
			this.splitterV_1.Name = "splitterV_1";
			this.splitterV_1.Size = new System.Drawing.Size(3, 290);
			this.splitterV_1.TabIndex = 1;
			this.splitterV_1.TabStop = false;
			// 
			// s7TagAreaPanel
			// 
			this.s7TagAreaPanel.Controls.Add(this.aaGrpBoxTagArea);
			this.s7TagAreaPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.s7TagAreaPanel.Location = new System.Drawing.Point(0, 0);
			this.s7TagAreaPanel.Name = "s7TagAreaPanel";
			this.s7TagAreaPanel.Size = new System.Drawing.Size(160, 290);
			this.s7TagAreaPanel.TabIndex = 0;
			// 
			// aaGrpBoxTagArea
			// 
			this.aaGrpBoxTagArea.Attribute = null;
			this.aaGrpBoxTagArea.Controls.Add(this.aaTabCtrlTagArea);
			this.aaGrpBoxTagArea.Dictionary = null;
			this.aaGrpBoxTagArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaGrpBoxTagArea.Location = new System.Drawing.Point(0, 0);
			this.aaGrpBoxTagArea.Name = "aaGrpBoxTagArea";
			this.aaGrpBoxTagArea.PhraseID = null;
			this.aaGrpBoxTagArea.Size = new System.Drawing.Size(160, 290);
			this.aaGrpBoxTagArea.TabIndex = 0;
			this.aaGrpBoxTagArea.TabStop = false;
			// 
			// aaTabCtrlTagArea
			// 
			this.aaTabCtrlTagArea.Controls.Add(this.tabPageS7Tag);
			this.aaTabCtrlTagArea.Controls.Add(this.tabPageName);
			this.aaTabCtrlTagArea.Controls.Add(this.tabPageDataType);
			this.aaTabCtrlTagArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaTabCtrlTagArea.Location = new System.Drawing.Point(3, 16);
			this.aaTabCtrlTagArea.Name = "aaTabCtrlTagArea";
			this.aaTabCtrlTagArea.SelectedIndex = 0;
			this.aaTabCtrlTagArea.Size = new System.Drawing.Size(154, 271);
			this.aaTabCtrlTagArea.TabIndex = 9;
			this.aaTabCtrlTagArea.SelectedIndexChanged += new System.EventHandler(this.aaTabCtrlTagArea_SelectedIndexChanged);
			// 
			// tabPageS7Tag
			// 
			this.tabPageS7Tag.Controls.Add(this.treeViewS7Tags);
			this.tabPageS7Tag.Location = new System.Drawing.Point(4, 22);
			this.tabPageS7Tag.Name = "tabPageS7Tag";
			this.tabPageS7Tag.Size = new System.Drawing.Size(146, 245);
			this.tabPageS7Tag.TabIndex = 0;
			this.tabPageS7Tag.Text = "S7Tag";
			// 
			// treeViewS7Tags
			// 
			this.treeViewS7Tags.ContextMenu = this.contextMenuItemList;
			this.treeViewS7Tags.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewS7Tags.HideSelection = false;
			this.treeViewS7Tags.ImageIndex = -1;
			this.treeViewS7Tags.Location = new System.Drawing.Point(0, 0);
			this.treeViewS7Tags.Name = "treeViewS7Tags";
			this.treeViewS7Tags.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("S7 Tags")});
			this.treeViewS7Tags.SelectedImageIndex = -1;
			this.treeViewS7Tags.Size = new System.Drawing.Size(146, 245);
			this.treeViewS7Tags.TabIndex = 10;
			this.treeViewS7Tags.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewS7Tags_MouseDown);
			this.treeViewS7Tags.Click += new System.EventHandler(this.aaListViewItemArea_ItemActivate);
			this.treeViewS7Tags.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewS7Tags_AfterSelect);
			this.treeViewS7Tags.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewS7Tags_ItemDrag);
			// 
			// contextMenuItemList
			// 
			this.contextMenuItemList.Popup += new System.EventHandler(this.contextMenuItemList_Popup);
			// 
			// tabPageName
			// 
			this.tabPageName.Controls.Add(this.treeViewNameFilters);
			this.tabPageName.Location = new System.Drawing.Point(4, 22);
			this.tabPageName.Name = "tabPageName";
			this.tabPageName.Size = new System.Drawing.Size(146, 245);
			this.tabPageName.TabIndex = 1;
			this.tabPageName.Text = "Name";
			// 
			// treeViewNameFilters
			// 
			this.treeViewNameFilters.ContextMenu = this.contextMenuItemList;
			this.treeViewNameFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewNameFilters.HideSelection = false;
			this.treeViewNameFilters.ImageIndex = -1;
			this.treeViewNameFilters.Location = new System.Drawing.Point(0, 0);
			this.treeViewNameFilters.Name = "treeViewNameFilters";
			this.treeViewNameFilters.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Name Filters")});
			this.treeViewNameFilters.SelectedImageIndex = -1;
			this.treeViewNameFilters.Size = new System.Drawing.Size(146, 245);
			this.treeViewNameFilters.TabIndex = 0;
			this.treeViewNameFilters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewNameFilters_MouseDown);
			this.treeViewNameFilters.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewNameFilters_AfterSelect);
			this.treeViewNameFilters.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewNameFilters_AfterLabelEdit);
			this.treeViewNameFilters.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewNameFilters_ItemDrag);
			this.treeViewNameFilters.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewNameFilters_BeforeLabelEdit);
			// 
			// tabPageDataType
			// 
			this.tabPageDataType.Controls.Add(this.treeViewDataTypes);
			this.tabPageDataType.Location = new System.Drawing.Point(4, 22);
			this.tabPageDataType.Name = "tabPageDataType";
			this.tabPageDataType.Size = new System.Drawing.Size(146, 245);
			this.tabPageDataType.TabIndex = 2;
			this.tabPageDataType.Text = "Data Type";
			// 
			// treeViewDataTypes
			// 
			this.treeViewDataTypes.ContextMenu = this.contextMenuItemList;
			this.treeViewDataTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewDataTypes.HideSelection = false;
			this.treeViewDataTypes.ImageIndex = -1;
			this.treeViewDataTypes.Location = new System.Drawing.Point(0, 0);
			this.treeViewDataTypes.Name = "treeViewDataTypes";
			this.treeViewDataTypes.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Data Types")});
			this.treeViewDataTypes.SelectedImageIndex = -1;
			this.treeViewDataTypes.Size = new System.Drawing.Size(146, 245);
			this.treeViewDataTypes.TabIndex = 0;
			this.treeViewDataTypes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewDataTypes_MouseDown);
			this.treeViewDataTypes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDataTypes_AfterSelect);
			this.treeViewDataTypes.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewDataTypes_ItemDrag);
			// 
			// splitterH_2
			// 
			this.splitterH_2.BackColor = System.Drawing.Color.White;
			this.splitterH_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterH_2.Location = new System.Drawing.Point(0, 448);
			this.splitterH_2.Name = "splitterH_2";
			this.splitterH_2.Size = new System.Drawing.Size(912, 4);
			this.splitterH_2.TabIndex = 7;
			this.splitterH_2.TabStop = false;
			// 
			// itemListHeaderPanel
			// 
			this.itemListHeaderPanel.BackColor = System.Drawing.SystemColors.Control;
			this.itemListHeaderPanel.Controls.Add(this.panel1);
			this.itemListHeaderPanel.Controls.Add(this.aaBasketItemCount);
			this.itemListHeaderPanel.Controls.Add(this.m_BtnRemoveDeviceGroup);
			this.itemListHeaderPanel.Controls.Add(this.m_BtnAddDeviceGroup);
			this.itemListHeaderPanel.Controls.Add(this.aaLblItemList);
			this.itemListHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.itemListHeaderPanel.Location = new System.Drawing.Point(0, 452);
			this.itemListHeaderPanel.Name = "itemListHeaderPanel";
			this.itemListHeaderPanel.Size = new System.Drawing.Size(912, 24);
			this.itemListHeaderPanel.TabIndex = 8;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.m_BtnMoveItems);
			this.panel1.Controls.Add(this.aaBtnAutogen);
			this.panel1.Controls.Add(this.m_BtnAddItem);
			this.panel1.Controls.Add(this.basketCollapseButton);
			this.panel1.Controls.Add(this.m_BtnRemoveItem);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(432, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(480, 24);
			this.panel1.TabIndex = 20;
			// 
			// m_BtnMoveItems
			// 
			this.m_BtnMoveItems.Attribute = null;
			this.m_BtnMoveItems.BackColor = System.Drawing.Color.Transparent;
			this.m_BtnMoveItems.Dictionary = null;
			this.m_BtnMoveItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_BtnMoveItems.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_BtnMoveItems.Image = ((System.Drawing.Image)(resources.GetObject("m_BtnMoveItems.Image")));
			this.m_BtnMoveItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_BtnMoveItems.Location = new System.Drawing.Point(8, 1);
			this.m_BtnMoveItems.Name = "m_BtnMoveItems";
			this.m_BtnMoveItems.PhraseID = "aaBtnAddToDAGroups";
			this.m_BtnMoveItems.Size = new System.Drawing.Size(120, 24);
			this.m_BtnMoveItems.TabIndex = 16;
			this.m_BtnMoveItems.Text = "Add To DAGroups";
			this.m_BtnMoveItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_BtnMoveItems.Click += new System.EventHandler(this.MoveToBasket_OnClick);
			// 
			// aaBtnAutogen
			// 
			this.aaBtnAutogen.Attribute = null;
			this.aaBtnAutogen.Dictionary = null;
			this.aaBtnAutogen.Location = new System.Drawing.Point(208, 1);
			this.aaBtnAutogen.Name = "aaBtnAutogen";
			this.aaBtnAutogen.PhraseID = "aaBtnAutogen";
			this.aaBtnAutogen.Size = new System.Drawing.Size(88, 23);
			this.aaBtnAutogen.TabIndex = 17;
			this.aaBtnAutogen.Text = "Autogen...";
			this.aaBtnAutogen.Click += new System.EventHandler(this.aaBtnAutogen_Click);
			// 
			// m_BtnAddItem
			// 
			this.m_BtnAddItem.Attribute = null;
			this.m_BtnAddItem.BackColor = System.Drawing.Color.Transparent;
			this.m_BtnAddItem.Dictionary = null;
			this.m_BtnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_BtnAddItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_BtnAddItem.ForeColor = System.Drawing.Color.Transparent;
			this.m_BtnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("m_BtnAddItem.Image")));
			this.m_BtnAddItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_BtnAddItem.Location = new System.Drawing.Point(368, 4);
			this.m_BtnAddItem.Name = "m_BtnAddItem";
			this.m_BtnAddItem.PhraseID = null;
			this.m_BtnAddItem.Size = new System.Drawing.Size(24, 16);
			this.m_BtnAddItem.TabIndex = 18;
			this.m_BtnAddItem.Click += new System.EventHandler(this.m_AddItemButton_Click);
			// 
			// basketCollapseButton
			// 
			this.basketCollapseButton.Image = ((System.Drawing.Image)(resources.GetObject("basketCollapseButton.Image")));
			this.basketCollapseButton.Location = new System.Drawing.Point(440, 2);
			this.basketCollapseButton.Name = "basketCollapseButton";
			this.basketCollapseButton.Size = new System.Drawing.Size(16, 16);
			this.basketCollapseButton.TabIndex = 0;
			this.basketCollapseButton.TabStop = false;
			this.basketCollapseButton.Click += new System.EventHandler(this.basketCollapseButton_Click);
			// 
			// m_BtnRemoveItem
			// 
			this.m_BtnRemoveItem.Attribute = null;
			this.m_BtnRemoveItem.BackColor = System.Drawing.Color.Transparent;
			this.m_BtnRemoveItem.Dictionary = null;
			this.m_BtnRemoveItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_BtnRemoveItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_BtnRemoveItem.ForeColor = System.Drawing.Color.Transparent;
			this.m_BtnRemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("m_BtnRemoveItem.Image")));
			this.m_BtnRemoveItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_BtnRemoveItem.Location = new System.Drawing.Point(400, 4);
			this.m_BtnRemoveItem.Name = "m_BtnRemoveItem";
			this.m_BtnRemoveItem.PhraseID = null;
			this.m_BtnRemoveItem.Size = new System.Drawing.Size(24, 16);
			this.m_BtnRemoveItem.TabIndex = 19;
			this.m_BtnRemoveItem.Click += new System.EventHandler(this.m_RemoveItemButton_Click);
			// 
			// aaBasketItemCount
			// 
			this.aaBasketItemCount.Attribute = null;
			this.aaBasketItemCount.BackColor = System.Drawing.Color.Transparent;
			this.aaBasketItemCount.Dictionary = null;
			this.aaBasketItemCount.Location = new System.Drawing.Point(222, 3);
			this.aaBasketItemCount.Name = "aaBasketItemCount";
			this.aaBasketItemCount.PhraseID = null;
			this.aaBasketItemCount.Size = new System.Drawing.Size(194, 20);
			this.aaBasketItemCount.TabIndex = 11;
			this.aaBasketItemCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_BtnRemoveDeviceGroup
			// 
			this.m_BtnRemoveDeviceGroup.Attribute = null;
			this.m_BtnRemoveDeviceGroup.BackColor = System.Drawing.Color.Transparent;
			this.m_BtnRemoveDeviceGroup.Dictionary = null;
			this.m_BtnRemoveDeviceGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_BtnRemoveDeviceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_BtnRemoveDeviceGroup.ForeColor = System.Drawing.Color.Transparent;
			this.m_BtnRemoveDeviceGroup.Image = ((System.Drawing.Image)(resources.GetObject("m_BtnRemoveDeviceGroup.Image")));
			this.m_BtnRemoveDeviceGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_BtnRemoveDeviceGroup.Location = new System.Drawing.Point(166, 4);
			this.m_BtnRemoveDeviceGroup.Name = "m_BtnRemoveDeviceGroup";
			this.m_BtnRemoveDeviceGroup.PhraseID = null;
			this.m_BtnRemoveDeviceGroup.Size = new System.Drawing.Size(24, 16);
			this.m_BtnRemoveDeviceGroup.TabIndex = 15;
			this.m_BtnRemoveDeviceGroup.Click += new System.EventHandler(this.m_RemoveDeviceGroupButton_Click);
			// 
			// m_BtnAddDeviceGroup
			// 
			this.m_BtnAddDeviceGroup.Attribute = null;
			this.m_BtnAddDeviceGroup.BackColor = System.Drawing.Color.Transparent;
			this.m_BtnAddDeviceGroup.Dictionary = null;
			this.m_BtnAddDeviceGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.m_BtnAddDeviceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.m_BtnAddDeviceGroup.ForeColor = System.Drawing.Color.Transparent;
			this.m_BtnAddDeviceGroup.Image = ((System.Drawing.Image)(resources.GetObject("m_BtnAddDeviceGroup.Image")));
			this.m_BtnAddDeviceGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.m_BtnAddDeviceGroup.Location = new System.Drawing.Point(136, 4);
			this.m_BtnAddDeviceGroup.Name = "m_BtnAddDeviceGroup";
			this.m_BtnAddDeviceGroup.PhraseID = null;
			this.m_BtnAddDeviceGroup.Size = new System.Drawing.Size(24, 16);
			this.m_BtnAddDeviceGroup.TabIndex = 14;
			this.m_BtnAddDeviceGroup.Click += new System.EventHandler(this.m_AddDeviceGroupButton_Click);
			// 
			// aaLblItemList
			// 
			this.aaLblItemList.Attribute = null;
			this.aaLblItemList.BackColor = System.Drawing.Color.Transparent;
			this.aaLblItemList.Dictionary = null;
			this.aaLblItemList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaLblItemList.Location = new System.Drawing.Point(8, 0);
			this.aaLblItemList.Name = "aaLblItemList";
			this.aaLblItemList.PhraseID = "aaLblItemList";
			this.aaLblItemList.Size = new System.Drawing.Size(120, 24);
			this.aaLblItemList.TabIndex = 13;
			this.aaLblItemList.Text = "DA Group Attributes";
			this.aaLblItemList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// basketPanel
			// 
			this.basketPanel.BackColor = System.Drawing.SystemColors.Control;
			this.basketPanel.Controls.Add(this.basketArea2Panel);
			this.basketPanel.Controls.Add(this.splitterV_2);
			this.basketPanel.Controls.Add(this.basketArea1Panel);
			this.basketPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.basketPanel.Location = new System.Drawing.Point(0, 476);
			this.basketPanel.Name = "basketPanel";
			this.basketPanel.Size = new System.Drawing.Size(912, 71);
			this.basketPanel.TabIndex = 9;
			// 
			// basketArea2Panel
			// 
			this.basketArea2Panel.Controls.Add(this.aaGrpBoxBasketArea2);
			this.basketArea2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.basketArea2Panel.Location = new System.Drawing.Point(155, 0);
			this.basketArea2Panel.Name = "basketArea2Panel";
			this.basketArea2Panel.Size = new System.Drawing.Size(757, 71);
			this.basketArea2Panel.TabIndex = 2;
			// 
			// aaGrpBoxBasketArea2
			// 
			this.aaGrpBoxBasketArea2.Attribute = null;
			this.aaGrpBoxBasketArea2.Controls.Add(this.aaListViewBasket);
			this.aaGrpBoxBasketArea2.Dictionary = null;
			this.aaGrpBoxBasketArea2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaGrpBoxBasketArea2.Location = new System.Drawing.Point(0, 0);
			this.aaGrpBoxBasketArea2.Name = "aaGrpBoxBasketArea2";
			this.aaGrpBoxBasketArea2.PhraseID = null;
			this.aaGrpBoxBasketArea2.Size = new System.Drawing.Size(757, 71);
			this.aaGrpBoxBasketArea2.TabIndex = 0;
			this.aaGrpBoxBasketArea2.TabStop = false;
			// 
			// splitterV_2
			// 
			this.splitterV_2.Location = new System.Drawing.Point(152, 0);
			this.splitterV_2.Name = "splitterV_2";
			this.splitterV_2.Size = new System.Drawing.Size(3, 71);
			this.splitterV_2.TabIndex = 1;
			this.splitterV_2.TabStop = false;
			// 
			// basketArea1Panel
			// 
			this.basketArea1Panel.Controls.Add(this.aaGrpBoxBasketArea1);
			this.basketArea1Panel.Dock = System.Windows.Forms.DockStyle.Left;
			this.basketArea1Panel.Location = new System.Drawing.Point(0, 0);
			this.basketArea1Panel.Name = "basketArea1Panel";
			this.basketArea1Panel.Size = new System.Drawing.Size(152, 71);
			this.basketArea1Panel.TabIndex = 0;
			// 
			// aaGrpBoxBasketArea1
			// 
			this.aaGrpBoxBasketArea1.Attribute = null;
			this.aaGrpBoxBasketArea1.Controls.Add(this.treeViewBasket);
			this.aaGrpBoxBasketArea1.Dictionary = null;
			this.aaGrpBoxBasketArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaGrpBoxBasketArea1.Location = new System.Drawing.Point(0, 0);
			this.aaGrpBoxBasketArea1.Name = "aaGrpBoxBasketArea1";
			this.aaGrpBoxBasketArea1.PhraseID = null;
			this.aaGrpBoxBasketArea1.Size = new System.Drawing.Size(152, 71);
			this.aaGrpBoxBasketArea1.TabIndex = 0;
			this.aaGrpBoxBasketArea1.TabStop = false;
			// 
			// treeViewBasket
			// 
			this.treeViewBasket.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewBasket.HideSelection = false;
			this.treeViewBasket.ImageList = this.ImageList;
			this.treeViewBasket.Location = new System.Drawing.Point(3, 16);
			this.treeViewBasket.Name = "treeViewBasket";
			this.treeViewBasket.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("DA Groups", 3, 3)});
			this.treeViewBasket.Size = new System.Drawing.Size(146, 52);
			this.treeViewBasket.TabIndex = 20;
			this.treeViewBasket.Click += new System.EventHandler(this.aaListViewBasket_ItemActivate);
			this.treeViewBasket.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewBasket_AfterSelect);
			this.treeViewBasket.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewBasket_AfterLabelEdit);
			// 
			// ImageList
			// 
			this.ImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
			this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// aaListViewBasket
			// 
			this.aaListViewBasket.AllowDrop = true;
			this.aaListViewBasket.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch2ItemName,
            this.ch2ItemRef});
			this.aaListViewBasket.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aaListViewBasket.DoubleClickEdit = false;
			this.aaListViewBasket.FullRowSelect = true;
			this.aaListViewBasket.GridLines = true;
			this.aaListViewBasket.HideSelection = false;
			this.aaListViewBasket.Location = new System.Drawing.Point(3, 16);
			this.aaListViewBasket.Name = "aaListViewBasket";
			this.aaListViewBasket.ReadOnly = false;
			this.aaListViewBasket.Size = new System.Drawing.Size(751, 52);
			this.aaListViewBasket.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.aaListViewBasket.TabIndex = 21;
			this.aaListViewBasket.View = System.Windows.Forms.View.Details;
			this.aaListViewBasket.Resize += new System.EventHandler(this.OnBasketChange);
			this.aaListViewBasket.Editing += new ArchestraEditorFramework.aaListView.EditingEventHandler(this.aaListViewBasket_Editing);
			this.aaListViewBasket.Scrolling += new aaListViewEx2.ScrollingEventHandler(this.OnBasketChange);
			this.aaListViewBasket.Adding += new ArchestraEditorFramework.aaListView.AddingEventHandler(this.aaListViewBasket_Adding);
			this.aaListViewBasket.DragDrop += new System.Windows.Forms.DragEventHandler(this.aaListViewBasket_DragDrop);
			this.aaListViewBasket.Click += new System.EventHandler(this.aaListViewBasket_ItemActivate);
			this.aaListViewBasket.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.aaListViewBasket_ColumnClick);
			this.aaListViewBasket.DragEnter += new System.Windows.Forms.DragEventHandler(this.aaListViewBasket_DragEnter);
			// 
			// ch2ItemName
			// 
			this.ch2ItemName.Text = "Item Name";
			this.ch2ItemName.Width = 374;
			// 
			// ch2ItemRef
			// 
			this.ch2ItemRef.Text = "Item Reference";
			this.ch2ItemRef.Width = 373;
			// 
			// aaTagCreator
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.basketPanel);
			this.Controls.Add(this.itemListHeaderPanel);
			this.Controls.Add(this.splitterH_2);
			this.Controls.Add(this.itemBrowsePanel);
			this.Controls.Add(this.itemBrowseHeaderPanel);
			this.Controls.Add(this.splitterH_1);
			this.Controls.Add(this.cfgInnerPanel);
			this.Controls.Add(this.cfgHeaderPanel);
			this.Name = "aaTagCreator";
			this.Size = new System.Drawing.Size(912, 547);
			this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.aaTagCreator_EditorLoaded);

			this.cfgHeaderPanel.ResumeLayout(false);
			this.cfgInnerPanel.ResumeLayout(false);
			this.itemBrowseHeaderPanel.ResumeLayout(false);
			this.itemBrowsePanel.ResumeLayout(false);
			this.s7ItemAreaPanel.ResumeLayout(false);
			this.aaGrpBoxItemArea.ResumeLayout(false);
			this.s7TagAreaPanel.ResumeLayout(false);
			this.aaGrpBoxTagArea.ResumeLayout(false);
			this.aaTabCtrlTagArea.ResumeLayout(false);
			this.tabPageS7Tag.ResumeLayout(false);
			this.tabPageName.ResumeLayout(false);
			this.tabPageDataType.ResumeLayout(false);
			this.itemListHeaderPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.basketPanel.ResumeLayout(false);
			this.basketArea2Panel.ResumeLayout(false);
			this.basketArea1Panel.ResumeLayout(false);
			this.aaGrpBoxBasketArea1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Visibility buttons
		/// <summary>
		/// Toggles the configuration panel and shifts the browse header and browse panel by its
		/// height. With the designer height of 112, showing it moves both down by 112 and shortens
		/// the browse panel by 112; hiding reverses each change.
		/// </summary>
		private void cfgCollapseButton_Click(object sender, System.EventArgs e)
		{
			// Layout is suspended so the visibility, position and size changes are applied in one
			// layout pass.
			this.SuspendLayout();
			if(cfgInnerPanel.Visible == false)
			{
				cfgInnerPanel.Visible = true;
				splitterH_1.Enabled = true;
				itemBrowseHeaderPanel.Top += cfgInnerPanel.Height;
				itemBrowsePanel.Top += cfgInnerPanel.Height;
				itemBrowsePanel.Height -= cfgInnerPanel.Height;
				// Copies the image from the hidden chevron picture boxes; the same pattern is used
				// by the other collapse buttons.
				cfgCollapseButton.Image = chevronUp.Image;
			}
			else
			{
				cfgInnerPanel.Visible = false;
				splitterH_1.Enabled = false;
				itemBrowseHeaderPanel.Top -= cfgInnerPanel.Height;
				itemBrowsePanel.Top -= cfgInnerPanel.Height;
				itemBrowsePanel.Height += cfgInnerPanel.Height;
				cfgCollapseButton.Image = chevronDown.Image;
			}
			this.ResumeLayout();
		}

		/// <summary>
		/// Shows or hides the browse area with its count label and lower splitter. Each call moves
		/// itemListHeaderPanel.Top by the panel height without checking the current Visible state.
		/// </summary>
		private void ShowItemBrowsePanel(bool bShow)
		{
			if(bShow == true)
			{
				itemBrowsePanel.Visible = true;
				splitterH_2.Enabled = true;
				aaLblItemAreaCount.Visible = true;
				itemListHeaderPanel.Top += itemBrowsePanel.Height;
				itemBrowseCollapseButton.Image = chevronUp.Image;
			}
			else
			{
				itemBrowsePanel.Visible = false;
				aaLblItemAreaCount.Visible = false;
				splitterH_2.Enabled = false;
				itemListHeaderPanel.Top -= itemBrowsePanel.Height;
				itemBrowseCollapseButton.Image = chevronDown.Image;
			}
		}

		/// <summary>
		/// Chooses the direction from the current visibility, so repeated clicks alternate.
		/// </summary>
		private void itemBrowseCollapseButton_Click(object sender, System.EventArgs e)
		{
			this.SuspendLayout();
			if(itemBrowsePanel.Visible == false)
			{
				ShowItemBrowsePanel(true);
			}
			else
			{
				ShowItemBrowsePanel(false);
			}
			this.ResumeLayout();
		}

		/// <summary>
		/// Same pattern for the basket; showing it also builds the group tree through
		/// LoadBasketNodes.
		/// </summary>
		private void ShowBasketPanel(bool bShow)
		{
			if(bShow == true)
			{
				basketPanel.Visible = true;
				itemListHeaderPanel.Top += basketPanel.Height;
				basketCollapseButton.Image = chevronUp.Image;
				// Builds the tree only when it is still empty, because m_bRefreshPage is false
				// here.
				LoadBasketNodes("");
			}
			else
			{
				basketPanel.Visible = false;
				itemListHeaderPanel.Top -= basketPanel.Height;
				basketCollapseButton.Image = chevronDown.Image;
			}
		}

		private void basketCollapseButton_Click(object sender, System.EventArgs e)
		{
			this.SuspendLayout();
			if(basketPanel.Visible == false)
			{
				ShowBasketPanel(true);
			}
			else
			{
				ShowBasketPanel(false);
			}
			this.ResumeLayout();
		}
		#endregion Visibility buttons


		/// <summary>
		/// FilterIndex is 1-based, so the value 2 preselects the second entry, the assignment list
		/// (*.SEQ).
		/// </summary>
		private void aaBtnS7Symbol_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = ("C:\\" );
			openFileDialog1.Filter = "ASCII Format (*.ASC)|*.asc|" +
										"Assignment list (*.SEQ)|*.seq|" +
										"Data Interchange Format (*.DIF)|*.dif|" +
										"System Data Format (*.SDF)|*.sdf|" +
										"All (*ASC,*.SEQ,*DIF,*.SDF)|*.asc;*.seq;*.dif;*.sdf";

			openFileDialog1.FilterIndex = 2 ;
			// Restores the process's current directory after the dialog closes.
			openFileDialog1.RestoreDirectory = true ;

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Changing the text raises aaTxtBoxS7Symbol_TextChanged, which enables the Import
				// button.
				aaTxtBoxS7Symbol.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Offers a single filter entry for source files; the chosen path goes to aaTxtBoxS7Source.
		/// </summary>
		private void aaBtnS7Source_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = "C:\\" ;
			openFileDialog1.Filter = "awl files (*.awl)|*.awl";
			openFileDialog1.FilterIndex = 2 ;
			openFileDialog1.RestoreDirectory = true ;

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				aaTxtBoxS7Source.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Maps the combo's display text to the code string written into the Step7LCID element. Any
		/// other text yields an empty string, which is still written.
		/// </summary>
		private string ConvertToLanguageCode(string LanguageText)
		{
			string LanguageCode = "";
			switch(LanguageText)
			{
				case "English":
					LanguageCode = "9";
					break;
				case "German":
					LanguageCode = "1031";
					break;
				default:
					break;
			}
			return LanguageCode;
		}

		/// <summary>
		/// Uninitializes and drops the provider, then empties the three browse trees below their
		/// roots, keeping the root nodes themselves. With SortedItemAreaList empty, RefreshBasket
		/// gives every visible basket row the image index -1.
		/// </summary>
		private void ClearS7TagSelectionArea()
		{
			if(tagProvider != null)
			{
				tagProvider.UnInitialize();

				if(treeViewS7Tags.TopNode != null)
					treeViewS7Tags.Nodes[0].Nodes.Clear();
				if(treeViewNameFilters.TopNode != null)
					treeViewNameFilters.Nodes[0].Nodes.Clear();
				if(treeViewDataTypes.TopNode != null)
				{
					treeViewDataTypes.Nodes[0].Collapse();
					treeViewDataTypes.Nodes[0].Nodes.Clear();
				}

				tagProvider = null;
			}

			CurrentTreeNode = null;
			aaListViewItemArea.Items.Clear();
			aaLblItemAreaCount.Text = "";
			aaListViewItemArea.SmallImageList = ImageList;
			SortedItemAreaList.Clear();

			RefreshBasket();
		}

		/// <summary>
		/// The old provider is cleared first, then a new one is initialized with a configuration
		/// XML of the form
		/// &lt;Root&gt;&lt;SymbolTable/&gt;&lt;SourceFile/&gt;&lt;Step7LCID/&gt;&lt;/Root&gt;. Any
		/// failure, including a COM error from Initialize, is shown in MsgDlg and leaves
		/// tagProvider null.
		/// </summary>
		private void aaBtnItemImport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Uninitializes any earlier provider before the new one replaces it.
				ClearS7TagSelectionArea();

				// use the xml format to construct the configuration paramters
				XmlDocument xmlDoc = new XmlDocument();
				// add the root tag
				XmlElement rootNode = xmlDoc.CreateElement("Root");
				xmlDoc.AppendChild(rootNode);

				// add the s7 symbol file parameter
				XmlElement element = xmlDoc.CreateElement("SymbolTable");
				XmlText element_text = xmlDoc.CreateTextNode(aaTxtBoxS7Symbol.Text);
				element.AppendChild(element_text);
				rootNode.AppendChild(element);

				// add the s7 source file parameter
				element = xmlDoc.CreateElement("SourceFile");
				element_text = xmlDoc.CreateTextNode(aaTxtBoxS7Source.Text);
				element.AppendChild(element_text);
				rootNode.AppendChild(element);

				// add the step 7 language parameter
				element = xmlDoc.CreateElement("Step7LCID");
				// With no language selected, SelectedItem is null and ToString throws; the general
				// catch shows that error.
				element_text = xmlDoc.CreateTextNode(ConvertToLanguageCode(aaCmbStep7Lang.SelectedItem.ToString()));
				element.AppendChild(element_text);
				rootNode.AppendChild(element);

				string conFigParam = xmlDoc.OuterXml;
				// Creates the provider COM object; Initialize receives the whole XML as one
				// string.
				tagProvider = new DiSITagProviderCtrlClass();
				tagProvider.Initialize(conFigParam);
				// ShowBasketPanel(true) already builds the basket tree, so the next
				// LoadBasketNodes("") returns early when groups exist.
				ShowItemBrowsePanel(true);
				ShowBasketPanel(true);

				LoadBasketNodes("");
				// Fills only the currently selected tab; the other tabs are filled when
				// aaTabCtrlTagArea_SelectedIndexChanged calls InitBrowserUI.
				InitBrowserUI();
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
				tagProvider = null;
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
				tagProvider = null;
			}
		}

		private void aaTabCtrlTagArea_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			InitBrowserUI();
		}

		/// <summary>
		/// Dispatches on the selected tab; any tab other than the first two is treated as the data
		/// type tab.
		/// </summary>
		private void InitBrowserUI()
		{
			if(aaTabCtrlTagArea.SelectedTab == tabPageS7Tag)
				PopulateTreeViewS7Tags();
			else if(aaTabCtrlTagArea.SelectedTab == tabPageName)
				PopulateTreeViewNameFilters();
			else
				PopulateTreeViewDataTypes();
		}

		/// <summary>
		/// Once loaded, the tree is not rebuilt: the items of the selected node are reloaded, or
		/// the item area is cleared if no node with a handle is selected. On first use it loads the
		/// "S7 Tag" top nodes and one level of children. Every column of a node's property value
		/// becomes its own tree node carrying the same handle.
		/// </summary>
		private void PopulateTreeViewS7Tags()
		{
			if(tagProvider == null)
				return;

			// A non-empty root means the provider tree was already loaded for this import.
			if(treeViewS7Tags.Nodes[0].Nodes.Count > 0)
			{
				// Retrieve the selected node and populate the list view
				if(treeViewS7Tags.SelectedNode != null && treeViewS7Tags.SelectedNode.Tag != null)
				{
					PopulateItems((int)treeViewS7Tags.SelectedNode.Tag);
				}
				else
				{
					CurrentTreeNode = null;
					aaListViewItemArea.Items.Clear();
					aaLblItemAreaCount.Text = "";
					aaListViewItemArea.SmallImageList = ImageList;
					SortedItemAreaList.Clear();
					RefreshBasket();
					RefreshButtons("");
				}

				return;
			}

			try
			{
				// GetTopNodes returns the handles as an array whose order matches the property
				// collection requested next.
				Array nodes = (Array)tagProvider.GetTopNodes("S7 Tag");
				ITagColl tvcol = null;
				ITagValue tv = null;

				tvcol = (ITagColl)tagProvider.GetNodesProperty(nodes);
				// The property collection is 1-based, while the handle array is read with
				// GetValue(i-1). The first property, at index 1, therefore pairs with the handle
				// at position 0.
				for(int i = 1; i <= tvcol.Count; i++)
				{
					tv = (ITagValue)tvcol[i];
					for(int j = 1; j <= tv.NumOfColumn; j++)
					{
						TreeNode item = new TreeNode(tv.get_Column(j));
						item.Tag = (int)nodes.GetValue(i-1);
						treeViewS7Tags.Nodes[0].Nodes.Add(item);
					}
				}

				// Loads only a second level: each top node's children, taken from GetNodesHandles.
				// No deeper nodes are created.
				foreach(TreeNode topNode in treeViewS7Tags.Nodes[0].Nodes)
				{
					Array bnodes = (Array)tagProvider.GetNodesHandles((int)topNode.Tag);
					tvcol = (ITagColl)tagProvider.GetNodesProperty(bnodes);
					for(int i = 1; i <= tvcol.Count; i++)
					{
						tv = (ITagValue)tvcol[i];
						for(int j = 1; j <= tv.NumOfColumn; j++)
						{
							TreeNode item = new TreeNode(tv.get_Column(j));
							item.Tag = (int)bnodes.GetValue(i-1);
							topNode.Nodes.Add(item);
						}
					}
				}

				treeViewS7Tags.Nodes[0].Expand();
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// Splits a ';'-separated list into filter nodes under the root, skipping empty entries, so
		/// "A;B;" yields nodes A and B. The nodes have no Tag; a handle is obtained from AddNode
		/// when one is first selected.
		/// </summary>
		public void LoadTreeViewNameFiltersNodes(string NameFilter)
		{
			if(treeViewNameFilters.TopNode == null)
				return;

			char[] delimiter = new char[]{';'};
			string[] FilterItems = NameFilter.Split(delimiter);

			foreach(string item in FilterItems)
			{
				if(item != "")
				{
					TreeNode tNode = new TreeNode(item);
					treeViewNameFilters.Nodes[0].Nodes.Add(tNode);
					treeViewNameFilters.Nodes[0].Expand();
				}
			}
		}

		/// <summary>
		/// Name filters come first from the parent's "NameFilters" attribute. When that list yields
		/// nodes, the selected filter is registered with the provider on demand. Only when no
		/// stored filters exist are the provider's "Name" top nodes loaded like the other tabs.
		/// </summary>
		private void PopulateTreeViewNameFilters()
		{
			if(tagProvider == null)
				return;

			if(treeViewNameFilters.Nodes[0].Nodes.Count == 0)
			{
				// A missing attribute converts to an empty string, which produces no nodes.
				string NameFilter = Convert.ToString(m_ParentForm.GetData("NameFilters"));
				LoadTreeViewNameFiltersNodes(NameFilter);
			}

			if(treeViewNameFilters.Nodes[0].Nodes.Count > 0)
			{
				// Retrieve the selected node and popluate the list view
				if(treeViewNameFilters.SelectedNode != null)
				{
					// A node whose Tag is still null gets a handle from AddNode with its text, and
					// the handle is cached in Tag for later selections.
					if(treeViewNameFilters.SelectedNode.Tag == null && tagProvider != null)
						treeViewNameFilters.SelectedNode.Tag = (int)tagProvider.AddNode(treeViewNameFilters.SelectedNode.Text);

					PopulateItems((int)treeViewNameFilters.SelectedNode.Tag);
				}
				else
				{
					CurrentTreeNode = null;
					aaListViewItemArea.Items.Clear();
					aaLblItemAreaCount.Text = "";
					aaListViewItemArea.SmallImageList = ImageList;
					SortedItemAreaList.Clear();
					RefreshBasket();
					RefreshButtons("");
				}

				return;
			}

			try
			{
				// Same two-level loading as the S7 tag tree, rooted at the provider's "Name"
				// nodes.
				Array nodes = (Array)tagProvider.GetTopNodes("Name");
				ITagColl tvcol = null;
				ITagValue tv = null;

				tvcol = (ITagColl)tagProvider.GetNodesProperty(nodes);
				for(int i = 1; i <= tvcol.Count; i++)
				{
					tv = (ITagValue)tvcol[i];
					for(int j = 1; j <= tv.NumOfColumn; j++)
					{
						TreeNode item = new TreeNode(tv.get_Column(j));
						item.Tag = (int)nodes.GetValue(i-1);
						treeViewNameFilters.Nodes[0].Nodes.Add(item);
					}
				}

				foreach(TreeNode topNode in treeViewNameFilters.Nodes[0].Nodes)
				{
					Array bnodes = (Array)tagProvider.GetNodesHandles((int)topNode.Tag);
					tvcol = (ITagColl)tagProvider.GetNodesProperty(bnodes);
					for(int i = 1; i <= tvcol.Count; i++)
					{
						tv = (ITagValue)tvcol[i];
						for(int j = 1; j <= tv.NumOfColumn; j++)
						{
							TreeNode item = new TreeNode(tv.get_Column(j));
							item.Tag = (int)bnodes.GetValue(i-1);
							topNode.Nodes.Add(item);
						}
					}
				}

				treeViewNameFilters.Nodes[0].Expand();
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// Same structure as PopulateTreeViewS7Tags, loading from the provider's "Data Type" top
		/// nodes.
		/// </summary>
		private void PopulateTreeViewDataTypes()
		{
			if(tagProvider == null)
				return;

			if(treeViewDataTypes.Nodes[0].Nodes.Count > 0)
			{
				// Retrieve the selected node and populate the list view
				if(treeViewDataTypes.SelectedNode != null && treeViewDataTypes.SelectedNode.Tag != null)
				{
					PopulateItems((int)treeViewDataTypes.SelectedNode.Tag);
				}
				else
				{
					CurrentTreeNode = null;
					aaListViewItemArea.Items.Clear();
					aaLblItemAreaCount.Text = "";
					aaListViewItemArea.SmallImageList = ImageList;
					SortedItemAreaList.Clear();
					RefreshBasket();
					RefreshButtons("");
				}

				return;
			}

			try
			{
				Array nodes = (Array)tagProvider.GetTopNodes("Data Type");
				ITagColl tvcol = null;
				ITagValue tv = null;

				tvcol = (ITagColl)tagProvider.GetNodesProperty(nodes);
				for(int i = 1; i <= tvcol.Count; i++)
				{
					tv = (ITagValue)tvcol[i];
					for(int j = 1; j <= tv.NumOfColumn; j++)
					{
						TreeNode item = new TreeNode(tv.get_Column(j));
						item.Tag = (int)nodes.GetValue(i-1);
						treeViewDataTypes.Nodes[0].Nodes.Add(item);
					}
				}

				foreach(TreeNode topNode in treeViewDataTypes.Nodes[0].Nodes)
				{
					Array bnodes = (Array)tagProvider.GetNodesHandles((int)topNode.Tag);
					tvcol = (ITagColl)tagProvider.GetNodesProperty(bnodes);
					for(int i = 1; i <= tvcol.Count; i++)
					{
						tv = (ITagValue)tvcol[i];
						for(int j = 1; j <= tv.NumOfColumn; j++)
						{
							TreeNode item = new TreeNode(tv.get_Column(j));
							item.Tag = (int)bnodes.GetValue(i-1);
							topNode.Nodes.Add(item);
						}
					}
				}

				treeViewDataTypes.Nodes[0].Expand();
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// The root is recognized by its text. Selecting it clears the item area and the
		/// right-click node; any other node carries the handle set during population.
		/// </summary>
		private void treeViewS7Tags_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Text == "S7 Tags")
			{
				CurrentTreeNode = null;
				aaListViewItemArea.Items.Clear();
				aaLblItemAreaCount.Text = "";
				aaListViewItemArea.SmallImageList = ImageList;
				SortedItemAreaList.Clear();
				RefreshBasket();
				RefreshButtons("");
			}
			else
			{
				PopulateItems((int)e.Node.Tag);
			}
		}

		/// <summary>
		/// Filter nodes created from the saved list or by AddFilter get their handle lazily here.
		/// If there is no provider, the Tag stays null and no items are loaded.
		/// </summary>
		private void treeViewNameFilters_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Text == "Name Filters")
			{
				CurrentTreeNode = null;
				aaListViewItemArea.Items.Clear();
				aaLblItemAreaCount.Text = "";
				aaListViewItemArea.SmallImageList = ImageList;
				SortedItemAreaList.Clear();
				RefreshBasket();
				RefreshButtons("");
			}
			else
			{
				if(e.Node.Tag == null && tagProvider != null)
					e.Node.Tag = (int)tagProvider.AddNode(e.Node.Text);

				if(e.Node.Tag != null)
					PopulateItems((int)e.Node.Tag);
			}
		}

		private void treeViewDataTypes_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Text == "Data Types")
			{
				CurrentTreeNode = null;
				aaListViewItemArea.Items.Clear();
				aaLblItemAreaCount.Text = "";
				aaListViewItemArea.SmallImageList = ImageList;
				SortedItemAreaList.Clear();
				RefreshBasket();
				RefreshButtons("");
			}
			else
			{
				PopulateItems((int)e.Node.Tag);
			}
		}

		/// <summary>
		/// Rebuilds the item area for one provider node. Columns 1 to 3 of each property value
		/// become name, reference and comment, and name-to-reference goes into SortedItemAreaList.
		/// The rows are built in an array and added in one AddRange. A duplicate name makes
		/// SortedList.Add throw before AddRange, so the catch leaves the list empty. Basket icons
		/// are then recomputed against the new list.
		/// </summary>
		private void PopulateItems(int nodeHandle)
		{
			try
			{
				aaListViewItemArea.Items.Clear();
				aaLblItemAreaCount.Text = "";
				aaListViewItemArea.SmallImageList = ImageList;

				Array handles = null;
				if(tagProvider != null)
				{
					handles = (Array)tagProvider.GetItemsHandles(nodeHandle);
				}

				ITagColl tagCollection = null;
				ITagValue tagValue = null;
				if(handles != null)
					tagCollection = (ITagColl)tagProvider.GetItemsProperty(handles);

				SortedItemAreaList.Clear();
				if(tagCollection != null && tagCollection.Count > 0)
				{
					// Wait cursor only while rows are built; it is reset after AddRange, but not
					// if the loop throws.
					Cursor.Current = Cursors.WaitCursor;
					ListViewItem[] items = new ListViewItem[tagCollection.Count];
					int count = 0;
					ListViewItem item = null;
					aaLblItemAreaCount.Text = "Item Count = " + tagCollection.Count.ToString();
					aaLblItemAreaCount.Visible = true;
					for(int i = 1; i <= tagCollection.Count; i++)
					{
						tagValue = (ITagValue)tagCollection[i];
						item = new ListViewItem();
						item.Text = tagValue.get_Column(1);
						item.SubItems.Add(tagValue.get_Column(2));
						item.SubItems.Add(tagValue.get_Column(3));

						SortedItemAreaList.Add(item.Text, item.SubItems[1].Text);

						items[count] = item;
						count++;
					}

					aaListViewItemArea.Items.AddRange(items);
					// Sets icons for the visible rows only; rows that scroll into view later are
					// handled by OnItemAreaChange.
					RefreshItems();
					Cursor.Current = Cursors.Default;
				}

				RefreshBasket();
				RefreshButtons("");

				// Clears the arrow on the previous sort column before the sort column is reset to
				// 0 with an ascending arrow.
				if(ItemSorter.SortColumn != 0)
					ShowHeaderIcon(aaListViewItemArea, ItemSorter.SortColumn, SortOrder.None);
				ItemSorter.SortColumn = 0;
				ShowHeaderIcon(aaListViewItemArea, 0, SortOrder.Ascending);
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// The number of visible rows is estimated as Bottom divided by the top row's height. For
		/// example, Bottom 287 with 17-pixel rows gives 16 rows, counted from TopItem.Index and
		/// capped at Items.Count. Recording the new top row lets OnItemAreaChange skip work until
		/// the user scrolls.
		/// </summary>
		private void RefreshItems()
		{
			ListViewItem topItem = aaListViewItemArea.TopItem;

			if(topItem != ItemAreaTopItem)
				ItemAreaTopItem = topItem;

			if(topItem == null || topItem.Index < 0)
				return;

			int browserHeight = aaListViewItemArea.Bottom;
			// All rows share one height, so the top row's rectangle gives the row height.
			int itemHeight = aaListViewItemArea.GetItemRect(aaListViewItemArea.TopItem.Index).Height;
			int itemCount = browserHeight/itemHeight;

			for(int i = topItem.Index; i < topItem.Index + itemCount && i < aaListViewItemArea.Items.Count; i++)
			{
				if(aaListViewItemArea.Items[i] != null)
				{
					aaListViewItemArea.Items[i].ImageIndex = GetItemImageIndex(aaListViewItemArea.Items[i]);
				}
			}

			aaListViewItemArea.Refresh();
		}

		/// <summary>
		/// Checks the level of SelectedNode: the root (level 0) and top category nodes (level 1)
		/// cannot be dragged, and deeper nodes drag all their items.
		/// </summary>
		private void treeViewS7Tags_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			if(m_ParentForm == null || treeViewS7Tags.SelectedNode == null)
				return;

			if(treeViewS7Tags.SelectedNode.Level == 0 ||
				treeViewS7Tags.SelectedNode.Level == 1)
				return;

			// The dragged node's handle supplies the items, not the list view contents.
			DoDragItems((System.Windows.Forms.TreeNode)e.Item);
		}

		private void treeViewNameFilters_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			if(m_ParentForm == null || treeViewNameFilters.SelectedNode == null)
				return;

			DoDragItems((System.Windows.Forms.TreeNode)e.Item);
		}

		private void treeViewDataTypes_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			if(m_ParentForm == null || treeViewDataTypes.SelectedNode == null)
				return;

			DoDragItems((System.Windows.Forms.TreeNode)e.Item);
		}

		/// <summary>
		/// Context-menu handler. A new filter always goes directly under the root: when a filter is
		/// right-clicked, its parent is used. The empty node is put into label edit, and
		/// treeViewNameFilters_AfterLabelEdit removes it again if it is left blank.
		/// </summary>
		protected void AddFilter(object sender, EventArgs e)
		{
			TreeNode tNode = CurrentTreeNode;
			if(tNode == null)
				return;

			if(tNode.Text != "Name Filters")
				tNode = tNode.Parent;
			TreeNode childNode = new TreeNode("");
			tNode.Nodes.Add(childNode);

			treeViewNameFilters.SelectedNode = childNode;
			// Label editing is switched on only for this edit; AfterLabelEdit switches it off when
			// the edit completes.
			treeViewNameFilters.LabelEdit = true;
			if(!childNode.IsEditing)
				childNode.BeginEdit();
		}

		/// <summary>
		/// "Move To Attribute List" handler: fetches every item under the right-clicked node
		/// straight from the provider and passes name and reference to AddItemsToBasket, so the
		/// item area's selection plays no part.
		/// </summary>
		protected void MoveTreeItems(object sender, System.EventArgs e)
		{
			if(CurrentTreeNode == null || tagProvider == null || CurrentTreeNode.Tag == null)
				return;

			int nodeHandle = (int)CurrentTreeNode.Tag;

			try
			{
				Array handles = (Array)tagProvider.GetItemsHandles(nodeHandle);
				ITagColl tagCollection = null;
				ITagValue tagValue = null;
				ListViewItem[] items;
				int count = 0;

				tagCollection = (ITagColl)tagProvider.GetItemsProperty(handles);
				if(tagCollection != null && tagCollection.Count > 0)
				{
					items = new ListViewItem[tagCollection.Count];
					object[] names = new object[tagCollection.Count];

					count = 0;
					ListViewItem item = null;
					for(int i = 1; i <= tagCollection.Count; i++)
					{
						tagValue = (ITagValue)tagCollection[i];
						item = new ListViewItem();
						item.Text = tagValue.get_Column(1);
						item.SubItems.Add(tagValue.get_Column(2));
						items[count] = item;
						names[count] = item.Text;
						count++;
					}

					AddItemsToBasket(items, names);
				}
			}
			catch(System.Runtime.InteropServices.COMException comExcep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = comExcep.Message;
				MsgDlg.ShowDialog();
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// Enables label editing and starts editing the right-clicked node; the result is handled
		/// in treeViewNameFilters_AfterLabelEdit.
		/// </summary>
		protected void EditFilter(object sender, EventArgs e)
		{
			TreeNode tNode = CurrentTreeNode;
			if(tNode != null)
			{
				treeViewNameFilters.LabelEdit = true;
				tNode.BeginEdit();
			}
		}

		/// <summary>
		/// Context-menu handler that deletes the right-clicked filter from the provider, the tree
		/// and the saved "NameFilters" attribute.
		/// </summary>
		protected void RemoveFilter(object sender, EventArgs e)
		{
			// Remove the node from the tree view unless it is the root filter node.
			TreeNode tNode = CurrentTreeNode;
			if(tNode != null)
			{
				if(tNode.Text == "Name Filters")
					return;

				TreeNode pNode = tNode.Parent;
				// Select the root filter node before the filter goes, so that nothing shows or selects it afterwards.
				if(treeViewNameFilters.SelectedNode == tNode || treeViewNameFilters.SelectedNode == null)
					treeViewNameFilters.SelectedNode = pNode;
				if(tagProvider != null)
				{
					try
					{
						// A filter with no handle yet makes the unboxing cast throw; the empty
						// catch absorbs that, just like provider errors, and the node is still
						// removed.
						tagProvider.DeleteNode((int)tNode.Tag);
					}
					catch(Exception)
					{
					}
				}
				pNode.Nodes.Remove(tNode);

				// Rebuilds the saved list from the remaining siblings, each followed by ';'.
				// Removing B from A, B, C stores "A;C;".
				string filters = "";
				foreach(TreeNode fNode in pNode.Nodes)
					filters += fNode.Text + ";";
				m_ParentForm.SetData("NameFilters", filters);

				if(treeViewNameFilters.SelectedNode == tNode)
				{
					aaListViewItemArea.Items.Clear();
					SortedItemAreaList.Clear();
					RefreshButtons("");
					RefreshItems();
					RefreshBasket();
				}
			}
		}

		/// <summary>
		/// Wired to Click on the item list and the S7 tag tree, because the move button depends on
		/// the item-area selection.
		/// </summary>
		private void aaListViewItemArea_ItemActivate(object sender, System.EventArgs e)
		{
			RefreshButtons("");
		}

		/// <summary>
		/// e.Label is null when the text was not changed. A new node left empty is removed
		/// silently, and a blank label on a named node shows an error and restarts the edit. A new
		/// label is registered through AddNode, its items are loaded, and "NameFilters" is
		/// rewritten.
		/// </summary>
		private void treeViewNameFilters_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			if(e.Label == null || (e.Label != null && e.Label.Trim() == ""))
			{
				if(e.Node.Text == "")
				{
					e.CancelEdit = true;
					e.Node.Remove();
					treeViewNameFilters.LabelEdit = false;
					return;
				}
			}

			// Reached only when the node already had text: a blank new label, or unchanged text
			// that is blank after trimming.
			if((e.Label == null && e.Node.Text.Trim() == "") ||
				(e.Label != null && e.Label.Trim() == ""))
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = m_sEmptyFilterMsgText;
				MsgDlg.ShowDialog();
				e.CancelEdit = true;
				e.Node.BeginEdit();
				return;
			}

			e.Node.EndEdit(false);
			treeViewNameFilters.LabelEdit = false;

			// Unchanged text needs no provider call or save.
			if(e.Label == null)
				return;

			if(tagProvider != null)
			{
				// Register the filter and obtain its handle.
				int nodeHandle = (int)tagProvider.AddNode(e.Label);
				e.Node.Tag = nodeHandle;
				PopulateItems(nodeHandle);
			}

			string filters = "";
			// During AfterLabelEdit the node's Text still holds the old value, so e.Label is
			// written for the edited node.
			foreach(TreeNode tNode in treeViewNameFilters.Nodes[0].Nodes)
			{
				if(tNode == e.Node)
					filters += e.Label + ";";
				else
					filters += tNode.Text + ";";
			}

			m_ParentForm.SetData("NameFilters", filters);
		}

		/// <summary>
		/// Raised by resize and scroll; icons are recomputed only when the top visible row has
		/// changed.
		/// </summary>
		private void OnItemAreaChange(object sender, EventArgs e)
		{
			if(m_ParentForm == null)
				return;

			if(aaListViewItemArea.TopItem == null)
				return;

			if(ItemAreaTopItem != aaListViewItemArea.TopItem)
				RefreshItems();
		}

		/// <summary>
		/// Drags copies of the selected rows that carry only name and reference, dropping the
		/// comment, under the ItemListFormat name with a Copy effect.
		/// </summary>
		private void aaListViewItemArea_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			ListViewItem dragItem = null;
			ListViewItem[] items;
			int count = 0;

			items = new ListViewItem[aaListViewItemArea.SelectedItems.Count];
			foreach(ListViewItem ai in aaListViewItemArea.SelectedItems)
			{
				dragItem = new ListViewItem(ai.Text);
				dragItem.SubItems.Add(ai.SubItems[1].Text);

				items[count] = dragItem;
				count++;
			}
			{
				DataObject data = new DataObject();
				data.SetData(this.ItemListFormat.Name, items);
				this.DoDragDrop(data, DragDropEffects.Copy);
			}
		}
		#region Initialization
		/// <summary>
		/// Import is enabled only for a non-blank symbol path. The collapse buttons are disabled
		/// when the parent form is read-only.
		/// </summary>
		private void aaTagCreator_EditorLoaded(object sender, System.EventArgs e)
		{
			aaBtnItemImport.Enabled = (aaTxtBoxS7Symbol.Text.Trim() != "");
			LoadBasketNodes("");

			itemBrowseCollapseButton.Enabled = !m_ParentForm.ReadOnly;
			basketCollapseButton.Enabled = !m_ParentForm.ReadOnly;
		}

		/// <summary>
		/// Rebuilds the basket tree from the parent's ScanGroupList, BlockReadList and
		/// BlockWriteList. Each group node gets icon 2 if its item list is locked, otherwise 3.
		/// Early exits return false, as does an exception. After a rebuild it returns true whether
		/// or not NodeToSelect was found.
		/// </summary>
		public bool LoadBasketNodes(string NodeToSelect)
		{
			bool NodeExists = false;
			RefreshButtons("");
			if(treeViewBasket.TopNode == null)
				return NodeExists;

			// An already built tree is kept unless RefreshPage set m_bRefreshPage.
			if(treeViewBasket.Nodes[0].Nodes.Count > 0 && !m_bRefreshPage)
				return NodeExists;

			try
			{
				if(m_ParentForm != null)
				{
					treeViewBasket.ImageList = ImageList;
					treeViewBasket.Nodes[0].ImageIndex = 3;
					treeViewBasket.Nodes[0].Nodes.Clear();

					// Add scan groups
					Array sgs = m_ParentForm.GetData("ScanGroupList", "value") as Array;
					int sgIcon = 3;

					// The category icon reflects the lock on the whole list, while group icons
					// reflect each group's own ItemList lock.
					if(PrimitiveListLocked("ScanGroupList"))
						sgIcon = 2;
					else
						sgIcon = 3;

					TreeNode sgTreeNode = null;
					sgTreeNode = new TreeNode("Scan Group", sgIcon, sgIcon);

					treeViewBasket.Nodes[0].Nodes.Add(sgTreeNode);

					TreeNode tNode;
					// A null scan group array is treated as empty, and empty names are skipped.
					// The block read and write loops below check for null arrays but do not skip
					// empty names.
					foreach(object sg in sgs ?? new object[0])
					{
						string item = sg.ToString();
						if(item != "")
						{
							if(AttributeListLocked(item))
								sgIcon = 2;
							else
								sgIcon = 3;

							tNode = new TreeNode(item, sgIcon, sgIcon);
							sgTreeNode.Nodes.Add(tNode);

							if(NodeToSelect == item)
							{
								// Setting SelectedNode raises treeViewBasket_AfterSelect, which
								// loads that group's items.
								sgTreeNode.TreeView.SelectedNode = tNode;
								NodeExists = true;
							}
						}
					}

					// Add block reads
					Array brs = m_ParentForm.GetData("BlockReadList", "value") as Array;
					if(PrimitiveListLocked("BlockReadList"))
						sgIcon = 2;
					else
						sgIcon = 3;

					TreeNode brTreeNode = null;
					brTreeNode = new TreeNode("Block Read", sgIcon, sgIcon);
					treeViewBasket.Nodes[0].Nodes.Add(brTreeNode);
					if(brs != null)
					{
						foreach(object br in brs)
						{
							string item = br.ToString();
							if(AttributeListLocked(item))
								sgIcon = 2;
							else
								sgIcon = 3;

							tNode = new TreeNode(item, sgIcon, sgIcon);
							brTreeNode.Nodes.Add(tNode);

							if(NodeToSelect == item)
							{
								brTreeNode.TreeView.SelectedNode = tNode;
								NodeExists = true;
							}
						}
					}

					// Add block writes
					Array bws = m_ParentForm.GetData("BlockWriteList", "value") as Array;
					if(PrimitiveListLocked("BlockWriteList"))
						sgIcon = 2;
					else
						sgIcon = 3;

					TreeNode bwTreeNode = null;
					bwTreeNode = new TreeNode("Block Write", sgIcon, sgIcon);

					treeViewBasket.Nodes[0].Nodes.Add(bwTreeNode);
					if(bws != null)
					{
						foreach(object bw in bws)
						{
							string item = bw.ToString();
							if(AttributeListLocked(item))
								sgIcon = 2;
							else
								sgIcon = 3;

							tNode = new TreeNode(item, sgIcon, sgIcon);
							bwTreeNode.Nodes.Add(tNode);
							if(NodeToSelect == item)
							{
								bwTreeNode.TreeView.SelectedNode = tNode;
								NodeExists = true;
							}
						}
					}

					RefreshButtons("");
					treeViewBasket.Nodes[0].Expand();
				}
			}
			catch(Exception excepton)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excepton);
				return false;
			}

			return true;
		}

		#endregion

		#region Item Drag and Drop
		/// <summary>
		/// Image index for an item-area row: 0 when the basket holds the same name with the same
		/// reference, 1 when the reference differs, and -1 (no image) when the name is absent or no
		/// group has been loaded. For example, basket Tag1→RefA against row Tag1→RefB gives 1.
		/// </summary>
		private int GetItemImageIndex(ListViewItem item)
		{
			if(m_ParentForm == null || CurrentPrimitive == null)
				return -1;

			// The SortedList indexer returns null for a missing key, which marks the name as
			// absent.
			if(SortedBasketList[item.Text] != null)
			{
				if(SortedBasketList[item.Text].ToString() != item.SubItems[1].Text)
					return 1;
				else
					return 0;
			}

			return -1;
		}

		/// <summary>
		/// Mirror of GetItemImageIndex for basket rows, compared against SortedItemAreaList; it
		/// does not depend on CurrentPrimitive.
		/// </summary>
		private int GetBasketImageIndex(ListViewItem item)
		{
			if(m_ParentForm == null)
				return -1;

			if(SortedItemAreaList[item.Text] != null)
			{
				if(SortedItemAreaList[item.Text].ToString() != item.SubItems[1].Text)
					return 1;
				else
					return 0;
			}

			return -1;
		}

		/// <summary>
		/// Loads a group's item names from "&lt;group&gt;.ItemList". Each name's reference is
		/// obtained by setting "&lt;group&gt;._AliasReference" with that name and reading the
		/// attribute back. For "Group1" the attributes are "Group1.ItemList" and
		/// "Group1._AliasReference".
		/// </summary>
		private void LoadBasketItems(string sPrim)
		{
			try
			{
				aaListViewBasket.Items.Clear();
				string BasketAttr = sPrim + "." + ITEM_LIST;
				string AliasAttr = sPrim + "." + ALIAS_REF;
				CurrentPrimitive = sPrim;

				Array items = m_ParentForm.GetData(BasketAttr, "value") as Array;
				aaListViewBasket.SmallImageList = ImageList;
				SortedBasketList.Clear();
				if(items != null && items.Length > 0)
				{
					ListViewItem[] viewItems = new ListViewItem[items.Length];
					int count = 0;
					ListViewItem item = null;
					// The per-item set-and-read lookups are bracketed by setting
					// "BEO:InhibitDirtySet" to true and back to false.
					m_ParentForm.SetData("BEO:InhibitDirtySet", true);
					Cursor.Current = Cursors.WaitCursor;
					// Each element is cast to string; a duplicate name makes SortedBasketList.Add
					// throw, and the exception is logged before any rows are added.
					foreach(string txt in items)
					{
						item = new ListViewItem(txt);
						m_ParentForm.SetData(AliasAttr, "", txt);
						string aliasName = Convert.ToString(m_ParentForm.GetData(AliasAttr));
						item.SubItems.Add(aliasName);
						SortedBasketList.Add(item.Text, aliasName);
						viewItems[count] = item;
						count++;
					}
					m_ParentForm.SetData("BEO:InhibitDirtySet", false);

					aaListViewBasket.Items.AddRange(viewItems);
					Cursor.Current = Cursors.Default;

					RefreshBasket();
					RefreshItems();
					RefreshButtons("");

					// Resets the basket to column 0 ascending, clearing the arrow of the previous
					// column, and sorts explicitly.
					if(BasketSorter.SortColumn != 0)
						ShowHeaderIcon(aaListViewBasket, BasketSorter.SortColumn, SortOrder.None);
					BasketSorter.SortColumn = 0;
					aaListViewBasket.Sort();
					ShowHeaderIcon(aaListViewBasket, 0, SortOrder.Ascending);
				}
				else
				{
					RefreshItems();
				}
			}
			catch(Exception excepton)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excepton);
			}
		}

		/// <summary>
		/// The root and the three category nodes are recognized by text, so a group named like one
		/// of them behaves the same way. Clearing SortedBasketList makes RefreshItems give every
		/// visible item-area row -1.
		/// </summary>
		private void treeViewBasket_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Text == "DA Groups" ||
				e.Node.Text == "Scan Group" ||
				e.Node.Text == "Block Read" ||
				e.Node.Text == "Block Write")
			{
				// Clear basket
				aaListViewBasket.Items.Clear();
				SortedBasketList.Clear();
				RefreshBasket();
				RefreshItems();
				RefreshButtons("");
				return;
			}

			// Loads the group's items, then enables the buttons for that group.
			LoadBasketItems(e.Node.Text);
			RefreshButtons(e.Node.Text);
		}

		protected void MoveToBasket_OnClick(object sender, System.EventArgs e)
		{
			MoveItems();
		}

		/// <summary>
		/// Moves the selected item from the list to the basket
		/// </summary>
		private void MoveItems()
		{
			try
			{
				if(m_ParentForm != null && aaListViewItemArea.SelectedItems.Count > 0)
				{
					object[] names = new object[aaListViewItemArea.SelectedItems.Count];
					int count = 0;
					ListViewItem[] items = new ListViewItem[aaListViewItemArea.SelectedItems.Count];
					ListViewItem item = null;
					foreach(ListViewItem i in aaListViewItemArea.SelectedItems)
					{
						item = new ListViewItem(i.Text);
						item.SubItems.Add(i.SubItems[1].Text);
						names[count] = i.Text;
						items[count] = item;
						count++;
					}

					AddItemsToBasket(items, names);
				}
			}
			catch(Exception excep)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}
		}

		/// <summary>
		/// Adds the selected items to the selected branch
		/// </summary>
		/// <param name="items"></param>
		/// <param name="alias"></param>
		private void AddItemsToBasket(ListViewItem[] items, object[] alias)
		{
			try
			{
				if(m_ParentForm != null && items.Length > 0)
				{
					// One dialog is reused for all duplicates and disposed after the loop.
					DuplicateItemDlg dlg = new DuplicateItemDlg();
					SortedList newItems = new SortedList();
					bool yesToAll = false;
					bool noToAll = false;

					for(int i = 0; i < items.Length; i++)
					{
						if(SortedBasketList.Contains(items[i].Text))
						{
							int index = SortedBasketList.IndexOfKey(items[i].Text);
							string existingReference = (string)SortedBasketList.GetByIndex(index);

							// Only a differing reference needs a decision; identical entries are
							// left as they are.
							if(existingReference != items[i].SubItems[1].Text && m_ParentForm != null)
							{
								if(!yesToAll && !noToAll)
								{
									dlg.DlgMessage = "Item <" + items[i].Text + "> is modified in the PLC file!. Do you want to overwrite?";
									if(DialogResult.Yes == dlg.ShowDialog())
									{
										yesToAll = dlg.YesToAll;
										m_ParentForm.SetData(RelativeAttr(ALIAS_DB), "ADD:" + items[i].Text + TOKEN_DELIMITER + items[i].SubItems[1].Text);
										// Exact, case-insensitive match on the item text from the
										// first row, excluding subitems.
										aaListViewBasket.FindItemWithText(items[i].Text, false, 0, false).SubItems[1].Text = items[i].SubItems[1].Text;
										// SortedList has no replace operation, so the entry is
										// removed and added again with the new reference.
										SortedBasketList.Remove(items[i].Text);
										SortedBasketList.Add(items[i].Text, items[i].SubItems[1].Text);
										RefreshBasket();
										RefreshItems();
										NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
										RefreshButtons("");
									}
									else
										noToAll = dlg.NoToAll;
								}
								else
								{
									if(yesToAll)
									{
										m_ParentForm.SetData(RelativeAttr(ALIAS_DB), "ADD:" + items[i].Text + TOKEN_DELIMITER + items[i].SubItems[1].Text);
										aaListViewBasket.FindItemWithText(items[i].Text, false, 0, false).SubItems[1].Text = items[i].SubItems[1].Text;
										SortedBasketList.Remove(items[i].Text);
										SortedBasketList.Add(items[i].Text, items[i].SubItems[1].Text);
										RefreshBasket();
										RefreshItems();
										NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
										RefreshButtons("");
									}
								}
							}
						}
						else
						{
							// Names are collected in a SortedList, so a name repeated within one
							// batch throws here; the exception is logged before anything is sent.
							newItems.Add(items[i].Text, items[i].SubItems[1].Text);
						}
					}
					dlg.Dispose();

					if(newItems.Count > 0)
					{
						string Primitive = treeViewBasket.SelectedNode.Text;

						string AddItemCmd = Primitive + "." + ITEM_ADD;
						object[] names = new object[newItems.Count];
						for(int i = 0; i < newItems.Count; i++)
							names[i] = (string)newItems.GetKey(i);

						// IsSuccess reports the outcome of the most recent SetData, so it must
						// directly follow this call.
						m_ParentForm.SetData(AddItemCmd, "", names);

						string AliasCmd = Primitive + "." + ALIAS_DB;

						if(m_ParentForm.IsSuccess())
						{
							Cursor.Current = Cursors.WaitCursor;
							ListViewItem[] listViewItems = new ListViewItem[newItems.Count];

							for(int i = 0; i < newItems.Count; i++)
							{
								// One alias command per new item, pairing its name with its
								// reference.
								m_ParentForm.SetData(AliasCmd, "ADD:" + (string)newItems.GetKey(i) + TOKEN_DELIMITER + (string)newItems.GetByIndex(i));
								SortedBasketList.Add((string)newItems.GetKey(i), (string)newItems.GetByIndex(i));

								ListViewItem item = new ListViewItem((string)newItems.GetKey(i));
								item.SubItems.Add((string)newItems.GetByIndex(i));
								listViewItems[i] = item;
							}
							aaListViewBasket.Items.AddRange(listViewItems);
							Cursor.Current = Cursors.Default;

							// newItems is sorted by key, so element 0 is the alphabetically first
							// new name. Its current Index after AddRange is used to scroll it into
							// view.
							aaListViewBasket.EnsureVisible(listViewItems[0].Index);
							listViewItems[0].Selected = true;
							RefreshBasket();
							RefreshItems();
							NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
							RefreshButtons("");
						}
					}
				}
			}
			catch(Exception excep)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}
		}

		/// <summary>
		/// Sends one "&lt;group&gt;._ItemRemove" for all names. On success, up to two rows are
		/// removed one by one. Three or more reload the whole group and try to keep the scroll
		/// position. Errors are shown in MsgDlg and logged.
		/// </summary>
		private void RemoveItemsFromBasket(ListViewItem[] items, object[] alias)
		{
			try
			{
				if((m_ParentForm != null) && !m_ParentForm.ReadOnly && items.Length > 0)
				{
					Cursor.Current = Cursors.WaitCursor;
					m_ParentForm.SetData(RelativeAttr(ITEM_REMOVE), "", alias);
					if(m_ParentForm.IsSuccess())
					{
						if(items.Length < 3)
						{
							foreach(ListViewItem i in items)
							{
								// Each item's Index is read at removal time, so earlier removals
								// do not shift the target.
								aaListViewBasket.Items.RemoveAt(i.Index);
								SortedBasketList.Remove(i.Text);
							}
						}
						else
						{
							// The top row is captured before LoadBasketItems clears and refills
							// the list.
							int topItem = aaListViewBasket.TopItem.Index;

							TreeNode tNode = treeViewBasket.SelectedNode;
							if(tNode != null)
							{
								LoadBasketItems(tNode.Text);
								if(aaListViewBasket.Items.Count > 0)
								{
									if(aaListViewBasket.Items.Count > topItem)
									{
										int browserHeight = aaListViewBasket.Bottom;
										int itemHeight = aaListViewBasket.GetItemRect(aaListViewBasket.TopItem.Index).Height;
										int itemCount = browserHeight/itemHeight;
										int itemOffset;

										// Aims at about the middle of the old visible page: with
										// topItem 10 and 16 visible rows, 8 + 10 - 1 = 17. If that
										// row no longer exists, the old top row is used instead.
										itemOffset = (itemCount >> 1) + topItem - 1;
										if(itemOffset >= 0 && aaListViewBasket.Items.Count > itemOffset)
											aaListViewBasket.EnsureVisible(itemOffset);
										else
											aaListViewBasket.EnsureVisible(topItem);
									}
									else
									{
										// The list is now shorter than the old top index, so it
										// scrolls to the last row.
										int item = aaListViewBasket.Items.Count;
										if(item > 0)
											item--;
										aaListViewBasket.EnsureVisible(item);
									}
								}
							}
						}

						RefreshItems();

						NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
					}

					RefreshBasket();
					RefreshButtons("");
					Cursor.Current = Cursors.Default;
				}
			}
			catch(Exception excep)
			{
				MsgDlg.ShowOk = true;
				MsgDlg.DlgMessage = excep.Message;
				MsgDlg.ShowDialog();
				Cursor.Current = Cursors.Default;
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}
		}

		/// <summary>
		/// Copy is accepted only for data in ItemListFormat, and only while the add button is
		/// enabled, which means a group with an unlocked item list is selected.
		/// </summary>
		private void aaListViewBasket_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(ItemListFormat.Name) && m_BtnAddItem.Enabled)
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Turns the dropped rows into a name array and runs them through the same path as the move
		/// button.
		/// </summary>
		private void aaListViewBasket_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			object data = e.Data.GetData(ItemListFormat.Name);
			ListViewItem[] items = data as ListViewItem[];
			object[] names = new object[items.GetLength(0)];
			int x = 0;
			foreach(ListViewItem i in items)
			{
				names[x] = i.Text;
				x++;
			}

			AddItemsToBasket(items, names);
		}

		/// <summary>
		/// Opens the autogen dialog with the selected language text and adds its items only when it
		/// closes with OK and produced items.
		/// </summary>
		private void aaBtnAutogen_Click(object sender, System.EventArgs e)
		{
			Autogen agGen = new Autogen( aaCmbStep7Lang.SelectedItem.ToString());

			if(agGen.ShowDialog() == DialogResult.OK && agGen.m_Items != null)
			{
				AddItemsToBasket(agGen.m_Items, agGen.m_ItemsName);
			}
		}
		#endregion

		/// <summary>
		/// From a group node, moves up to its category; from the root, switches the selection to
		/// the Scan Group category. A blank group node is then added and put into label edit; the
		/// group is only created in treeViewBasket_AfterLabelEdit. RefreshButtons disables this
		/// button when no node is selected.
		/// </summary>
		private void m_AddDeviceGroupButton_Click(object sender, System.EventArgs e)
		{
			TreeNode tNode = treeViewBasket.SelectedNode;
			if(tNode.Text != "DA Groups" &&
				tNode.Text != "Scan Group" &&
				tNode.Text != "Block Read" &&
				tNode.Text != "Block Write")
				tNode = tNode.Parent;

			if(tNode.Text == "DA Groups")
			{
				// Finds the Scan Group category among the root's children and selects it.
				for(IEnumerator e1 = tNode.Nodes.GetEnumerator(); e1.MoveNext();)
				{
					if (((TreeNode)e1.Current).Text == "Scan Group")
						tNode = treeViewBasket.SelectedNode = (TreeNode)e1.Current;
				}
			}

			if(m_ParentForm != null)
			{
				if(tNode.Text == "Scan Group" ||
					tNode.Text == "Block Read" ||
					tNode.Text == "Block Write")
				{
					TreeNode newNode = new TreeNode("", 3, 3);
					tNode.Nodes.Add(newNode);
					treeViewBasket.SelectedNode = newNode;
					treeViewBasket.LabelEdit = true;
					if(!newNode.IsEditing)
						newNode.BeginEdit();
				}
			}
		}

		/// <summary>
		/// After confirmation, every item of the group is removed first. Only if the list ends
		/// empty is the remove command sent, for example "_ScanGroupRemove" with the group name.
		/// The tree node is dropped only when the parent form reports success.
		/// </summary>
		private void m_RemoveDeviceGroupButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(m_ParentForm != null && !m_ParentForm.ReadOnly)
				{
					TreeNode tNode = treeViewBasket.SelectedNode;
					if(tNode.Text == "DA Groups" &&
						tNode.Text == "Scan Group" &&
						tNode.Text == "Block Read" &&
						tNode.Text == "Block Write")
						return;

					TreeNode pNode = tNode.Parent;
					// Category nodes have "DA Groups" as parent and fall through to default.
					switch(pNode.Text)
					{
						case "Scan Group":
							MsgDlg.ShowOk = false;
							MsgDlg.DlgMessage = m_sRemoveSGMsgText;
							if(DialogResult.Yes == MsgDlg.ShowDialog())
							{
								if(RemoveAllItemsFromBasket())
								{
									m_ParentForm.SetData("_ScanGroupRemove", tNode.Text);
									if(m_ParentForm.IsSuccess())
									{
										// tNode is the selected node, so this removes the group
										// being deleted.
										treeViewBasket.SelectedNode.Remove();
										NotifyScanGroupChange();
									}
								}
							}
							break;
						case "Block Read":
							MsgDlg.ShowOk = false;
							MsgDlg.DlgMessage = m_sRemoveBRMsgText;
							if(DialogResult.Yes == MsgDlg.ShowDialog())
							{
								if(RemoveAllItemsFromBasket())
								{
									m_ParentForm.SetData("_BlockReadRemove", tNode.Text);
									if(m_ParentForm.IsSuccess())
									{
										treeViewBasket.SelectedNode.Remove();
										NotifyBlockReadChange();
									}
								}
							}
							break;
						case "Block Write":
							MsgDlg.ShowOk = false;
							MsgDlg.DlgMessage = m_sRemoveBWMsgText;
							if(DialogResult.Yes == MsgDlg.ShowDialog())
							{
								if(RemoveAllItemsFromBasket())
								{
									m_ParentForm.SetData("_BlockWriteRemove", tNode.Text);
									if(m_ParentForm.IsSuccess())
									{
										treeViewBasket.SelectedNode.Remove();
										NotifyBlockWriteChange();
									}
								}
							}
							break;
						default:
							break;
					}
					RefreshButtons("");
				}
			}
			catch(Exception excep)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}
		}

		/// <summary>
		/// Finds the tab page titled "Scan Group" in the parent's main tab control, casts it and
		/// sets its change flag; the search stops at the first match.
		/// </summary>
		private void NotifyScanGroupChange()
		{
			foreach(TabPage tp in m_ParentForm.MainTabControl.Controls)
			{
				if(tp.Text == "Scan Group")
				{
					((SICustomScanGroupTabPage)tp).ScanGroupChanged = true;
					break;
				}
			}
		}

		/// <summary>
		/// Routes a category name to its notifier; any other text is ignored.
		/// </summary>
		private void NotifyPrimitiveChange(string type)
		{
			switch(type)
			{
				case "Scan Group":
					NotifyScanGroupChange();
					break;
				case "Block Read":
					NotifyBlockReadChange();
					break;
				case "Block Write":
					NotifyBlockWriteChange();
					break;
			}
		}

		private void NotifyBlockReadChange()
		{
			foreach(TabPage tp in m_ParentForm.MainTabControl.Controls)
			{
				if(tp.Text == "Block Read")
				{
					((BlockReadTabPage)tp).PrimitiveListChanged = true;
					break;
				}
			}
		}

		private void NotifyBlockWriteChange()
		{
			foreach(TabPage tp in m_ParentForm.MainTabControl.Controls)
			{
				if(tp.Text == "Block Write")
				{
					((BlockWriteTabPage)tp).PrimitiveListChanged = true;
					break;
				}
			}
		}

		/// <summary>
		/// Completes creation of a group added by m_AddDeviceGroupButton_Click, which is the only
		/// place that enables LabelEdit on this tree. The label is sent as "_ScanGroupAdd",
		/// "_BlockReadAdd" or "_BlockWriteAdd" to match the category. If the parent rejects it, the
		/// edit restarts so another name can be entered.
		/// </summary>
		private void treeViewBasket_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			TreeNode pNode = e.Node.Parent;
			// Without a parent form nothing can be created, so the new node is discarded.
			if(m_ParentForm == null)
			{
				e.Node.EndEdit(true);
				e.Node.Remove();
				treeViewBasket.LabelEdit = false;
				RefreshButtons("");
				return;
			}

			if(e.Label == null || (e.Label != null && e.Label.Trim() == ""))
			{
				if(e.Node.Text == "")
				{
					e.CancelEdit = true;
					e.Node.Remove();
					treeViewBasket.LabelEdit = false;
					return;
				}
			}

			// The empty-name message is chosen by the category the node sits under.
			if((e.Label == null && e.Node.Text.Trim() == "") ||
				(e.Label != null && e.Label.Trim() == ""))
			{
				MsgDlg.ShowOk = true;
				switch(pNode.Text)
				{
					case "Scan Group":
						MsgDlg.DlgMessage = m_sEmptyScanGroupMsgText;
						break;
					case "Block Read":
						MsgDlg.DlgMessage = m_sEmptyBlockReadMsgText;
						break;
					case "Block Write":
						MsgDlg.DlgMessage = m_sEmptyBlockWriteMsgText;
						break;
				}
				MsgDlg.ShowDialog();
				e.CancelEdit = true;
				treeViewBasket.LabelEdit = true;
				e.Node.BeginEdit();
				return;
			}

			// Unchanged non-blank text: the edit just ends.
			if(e.Label == null)
			{
				treeViewBasket.LabelEdit = false;
				e.Node.EndEdit(false);
				return;
			}

			switch(pNode.Text)
			{
				case "Scan Group":
					m_ParentForm.SetData("_ScanGroupAdd", e.Label);
					if(m_ParentForm.IsSuccess())
					{
						treeViewBasket.LabelEdit = false;
						e.Node.EndEdit(false);
						NotifyScanGroupChange();
					}
					else
					{
						e.CancelEdit = true;
						e.Node.BeginEdit();
					}
					break;
				case "Block Read":
					m_ParentForm.SetData("_BlockReadAdd", e.Label);
					if(m_ParentForm.IsSuccess())
					{
						treeViewBasket.LabelEdit = false;
						e.Node.EndEdit(false);
						NotifyBlockReadChange();
					}
					else
					{
						e.CancelEdit = true;
						e.Node.BeginEdit();
					}
					break;
				case "Block Write":
					m_ParentForm.SetData("_BlockWriteAdd", e.Label);
					if(m_ParentForm.IsSuccess())
					{
						treeViewBasket.LabelEdit = false;
						e.Node.EndEdit(false);
						NotifyBlockWriteChange();
					}
					else
					{
						e.CancelEdit = true;
						e.Node.BeginEdit();
					}
					break;
				default:
					break;
			}

			// Node.Text is still empty during this event, so RefreshButtons uses the passed label
			// as the group name.
			RefreshButtons(e.Label);
		}

		/// <summary>
		/// Removes every row of the loaded group through RemoveItemsFromBasket. Returns true only
		/// when the list ends empty; an already empty list also returns true.
		/// </summary>
		private bool RemoveAllItemsFromBasket()
		{
			object[] names;
			ListViewItem[] items;
			int count;

			try
			{
				if(m_ParentForm != null && !m_ParentForm.ReadOnly && aaListViewBasket.Items.Count > 0)
				{
					names = new object[aaListViewBasket.Items.Count];
					items = new ListViewItem[aaListViewBasket.Items.Count];
					count = 0;
					foreach(ListViewItem li in aaListViewBasket.Items)
					{
						names[count] = li.Text;
						items[count] = li;
						count++;
					}

					RemoveItemsFromBasket(items, names);
				}

				return aaListViewBasket.Items.Count == 0;
			}
			catch(Exception excep)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}

			return false;
		}

		#region Basket refresh
		/// <summary>
		/// Mirror of RefreshItems for the basket: icons for the visible rows only, using the same
		/// Bottom divided by row height estimate, with BasketTopItem recorded for OnBasketChange.
		/// </summary>
		private void RefreshBasket()
		{
			ListViewItem topItem = aaListViewBasket.TopItem;

			if(topItem != BasketTopItem)
				BasketTopItem = topItem;

			if(topItem == null || topItem.Index < 0)
				return;

			int browserHeight = aaListViewBasket.Bottom;
			int itemHeight = aaListViewBasket.GetItemRect(aaListViewBasket.TopItem.Index).Height;
			int itemCount = browserHeight/itemHeight;

			for(int i = topItem.Index; i < topItem.Index + itemCount && i < aaListViewBasket.Items.Count; i++)
			{
				if(aaListViewBasket.Items[i] != null)
				{
					aaListViewBasket.Items[i].ImageIndex = GetBasketImageIndex(aaListViewBasket.Items[i]);
				}
			}

			aaListViewBasket.Refresh();
		}

		/// <summary>
		/// Raised by resize and scroll of the basket; recomputes icons only when the top row has
		/// changed.
		/// </summary>
		private void OnBasketChange(object sender, EventArgs e)
		{
			if(m_ParentForm == null)
				return;

			if(aaListViewBasket.TopItem == null)
				return;

			if(BasketTopItem != aaListViewBasket.TopItem)
				RefreshBasket();
		}
		#endregion

		/// <summary>
		/// Drags every provider item under the node's handle, carrying name and reference. It also
		/// writes that count into aaLblItemAreaCount, although the item list itself is not changed.
		/// </summary>
		private void DoDragItems(System.Windows.Forms.TreeNode tNode)
		{
			if(tagProvider == null)
				return;

			int nodeHandle = (int)tNode.Tag;
			Array handles = (Array)tagProvider.GetItemsHandles(nodeHandle);
			ITagColl tagCollection = null;
			ITagValue tagValue = null;

			tagCollection = (ITagColl)tagProvider.GetItemsProperty(handles);
			if(tagCollection != null && tagCollection.Count > 0)
			{
				ListViewItem[] items = new ListViewItem[tagCollection.Count];
				int count = 0;
				ListViewItem item = null;
				aaLblItemAreaCount.Text = "Item Count = " + tagCollection.Count.ToString();
				aaLblItemAreaCount.Visible = true;
				for(int i = 1; i <= tagCollection.Count; i++)
				{
					tagValue = (ITagValue)tagCollection[i];
					item = new ListViewItem();
					item.Text = tagValue.get_Column(1);
					item.SubItems.Add(tagValue.get_Column(2));
					items[count] = item;
					count++;
				}

				DataObject data = new DataObject();
				data.SetData(ItemListFormat.Name, items);
				this.DoDragDrop(data, DragDropEffects.Copy);
			}
		}		

		/// <summary>
		/// Opens the list's add box; the entered text comes back through aaListViewBasket_Adding.
		/// </summary>
		private void m_AddItemButton_Click(object sender, System.EventArgs e)
		{
			if((m_ParentForm != null) && (treeViewBasket.SelectedNode != null))
			{
				aaListViewBasket.ShowAddBox();
			}
		}

		/// <summary>
		/// Collects the selected basket rows and removes them after a Yes to the delete
		/// confirmation.
		/// </summary>
		private void m_RemoveItemButton_Click(object sender, System.EventArgs e)
		{
			if((m_ParentForm != null) && !m_ParentForm.ReadOnly && aaListViewBasket.SelectedItems.Count > 0)
			{
				object[] names = new object[aaListViewBasket.SelectedItems.Count];
				ListViewItem[] items = new ListViewItem[aaListViewBasket.SelectedItems.Count];
				int count = 0;
				foreach(ListViewItem li in aaListViewBasket.SelectedItems)
				{
					names[count] = li.Text;
					items[count] = li;
					count++;
				}

				MsgDlg.DlgMessage = m_sTagDeleteMsgText;
				MsgDlg.ShowOk = false;
				if(DialogResult.Yes == MsgDlg.ShowDialog())
				{
					RemoveItemsFromBasket(items, names);
				}
			}
		}

		/// <summary>
		/// Builds a group-relative attribute name. With group "Group1" selected, "_ItemRemove"
		/// becomes "Group1._ItemRemove"; with the root, a category or nothing selected, the prefix
		/// is empty and the result is "._ItemRemove".
		/// </summary>
		private string RelativeAttr(string cmd)
		{
			string Prefix = "";
			if(treeViewBasket.SelectedNode != null)
			{
				TreeNode tNode = treeViewBasket.SelectedNode;
				if(tNode.Text != "DA Groups" &&
					tNode.Text != "Scan Group" &&
					tNode.Text != "Block Read" &&
					tNode.Text != "Block Write")
					Prefix = tNode.Text;
			}

			return Prefix + "." + cmd;
		}

		/// <summary>
		/// A typed name enters the basket with the INIT_REF reference through the same duplicate
		/// logic as drops. An existing name with another reference therefore prompts an overwrite
		/// with the placeholder.
		/// </summary>
		private void aaListViewBasket_Adding(object sender, ArchestraEditorFramework.aaListView.AddingEventArgs e)
		{
			try
			{
				if((m_ParentForm != null) && (e.Value != null))
				{
					object[] names = new object[1];
					ListViewItem[] items = new ListViewItem[1];
					ListViewItem item = new ListViewItem(e.Value);
					item.SubItems.Add(INIT_REF);
					names[0] = e;
					items[0] = item;

					AddItemsToBasket(items, names);
				}
			}
			catch(Exception excep)
			{
				if(m_ParentForm != null)
					m_ParentForm.LogException(excep);
			}
		}

		/// <summary>
		/// A change to column 0 renames the item: "old&lt;TOKEN_DELIMITER&gt;new" is sent through
		/// "_ItemRemove", followed by a "REN:" alias command. Other columns change the reference
		/// through an "ADD:" alias command. Nothing changes when the group's item list is locked or
		/// the parent form rejects the command.
		/// </summary>
		private void aaListViewBasket_Editing(System.Object sender, ArchestraEditorFramework.aaListView.EditingEventArgs e)
		{
			if(m_ParentForm != null && treeViewBasket.SelectedNode != null)
			{
				// Editing is not allowed if the attribute list is locked
				if(AttributeListLocked(treeViewBasket.SelectedNode.Text))
					return;

				try
				{
					if(e.Col == 0)
					{
						if(e.Item.Text != e.NewText)
						{
							object[] names = new object[1];
							names[0] = e.Item.Text + TOKEN_DELIMITER + e.NewText;
							m_ParentForm.SetData(RelativeAttr(ITEM_REMOVE), "", names);
							if(m_ParentForm.IsSuccess())
							{
								SortedBasketList.Remove(e.Item.Text);
								SortedBasketList.Add(e.NewText, e.Item.SubItems[1].Text);

								m_ParentForm.SetData(RelativeAttr(ALIAS_DB), "", "REN:" + e.Item.Text + TOKEN_DELIMITER + e.NewText);
								e.Item.Text = e.NewText;

								RefreshItems();
								RefreshBasket();
								e.Item.Selected = true;

								NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
							}
						}
					}
					else
					{
						if(e.Item.SubItems[e.Col].Text != e.NewText)
						{
							m_ParentForm.SetData(RelativeAttr(ALIAS_DB), "ADD:" + e.Item.Text + TOKEN_DELIMITER + e.NewText);
							if(m_ParentForm.IsSuccess())
							{
								// SubItems[0] holds the same text as Item.Text, the sorted list's
								// key.
								SortedBasketList.Remove(e.Item.SubItems[0].Text);
								SortedBasketList.Add(e.Item.SubItems[0].Text, e.NewText);

								e.Item.SubItems[e.Col].Text = e.NewText;
								RefreshItems();
								RefreshBasket();
								e.Item.Selected = true;

								NotifyPrimitiveChange(treeViewBasket.SelectedNode.Parent.Text);
							}
						}
					}
				}
				catch(Exception excep)
				{
					if(m_ParentForm != null)
						m_ParentForm.LogException(excep);
				}
			}
		}

		/// <summary>
		/// Resolves every message text: the group-removal texts from the first dictionary, the
		/// empty-name and delete texts from the second. With no parent form, every field stays
		/// null.
		/// </summary>
		public void InitializePage()
		{
			if(m_ParentForm != null)
			{
				m_Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
				m_sRemoveSGMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveSGMsgIdx, m_Dictionary));
				m_sRemoveSGMsgCaption = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveSGMsgCaptionIdx, m_Dictionary));

				m_sRemoveBRMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveBRMsgIdx, m_Dictionary));
				m_sRemoveBRMsgCaption = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveBRMsgCaptionIdx, m_Dictionary));

				m_sRemoveBWMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveBWMsgIdx, m_Dictionary));
				m_sRemoveBWMsgCaption = Convert.ToString(m_ParentForm.GetLocalizedText(m_sRemoveBWMsgCaptionIdx, m_Dictionary));

				m_Dictionary = "Archestra:S7C_S74.aaDCT";
				m_sEmptyFilterMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sEmptyFilterMsgIdx, m_Dictionary));
				m_sEmptyScanGroupMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sEmptyScanGroupMsgIdx, m_Dictionary));
				m_sEmptyBlockReadMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sEmptyBlockReadMsgIdx, m_Dictionary));
				m_sEmptyBlockWriteMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sEmptyBlockWriteMsgIdx, m_Dictionary));

				m_sTagDeleteMsgText = Convert.ToString(m_ParentForm.GetLocalizedText(m_sTagDeleteMsgIdx, m_Dictionary));
				m_sTagRemoveCaption = Convert.ToString(m_ParentForm.GetLocalizedText(m_sTagRemoveCaptionIdx, m_Dictionary));
			}
		}

		/// <summary>
		/// Forces a rebuild of the basket tree, tries to reselect a group of the same name, and
		/// reloads its items when the rebuild succeeded. The flag is cleared at the end.
		/// </summary>
		public void RefreshPage()
		{
			m_bRefreshPage = true;
			TreeNode tNode = treeViewBasket.SelectedNode;
			if(tNode != null)
			{
				if(LoadBasketNodes(tNode.Text))
					LoadBasketItems(tNode.Text);
			}
			else
				LoadBasketNodes("");
			RefreshButtons("");
			m_bRefreshPage = false;
		}

		/// <summary>
		/// Maps a category node's text to its list attribute name; any other text gives an empty
		/// string.
		/// </summary>
		private String GetPrimListName(String NodeText)
		{
			String PrimListName = "";
			switch(NodeText)
			{
				case "Scan Group":
					PrimListName = "ScanGroupList";
					break;
				case "Block Read":
					PrimListName = "BlockReadList";
					break;
				case "Block Write":
					PrimListName = "BlockWriteList";
					break;
				default:
					break;
			}

			return PrimListName;
		}

		/// <summary>
		/// Starts with every button disabled, then enables by selection. Nothing or the root
		/// selected enables nothing, and a category enables only add-group if its list is unlocked.
		/// A group enables the group buttons by its category's lock, add and autogen by its
		/// item-list lock, remove when basket rows are selected, and move when item-area rows are
		/// selected.
		/// </summary>
		private void RefreshButtons(String SelectedPrimitive)
		{
			m_BtnAddDeviceGroup.Enabled = false;
			m_BtnRemoveDeviceGroup.Enabled = false;
			m_BtnAddItem.Enabled = false;
			m_BtnRemoveItem.Enabled = false;
			m_BtnMoveItems.Enabled = false;
			aaBtnAutogen.Enabled = false;

			TreeNode tNode = treeViewBasket.SelectedNode;
			if(aaListViewBasket.Items.Count > 0)
			{
				aaBasketItemCount.Text = "Item Count = " + aaListViewBasket.Items.Count.ToString();
				aaBasketItemCount.Visible = true;
			}
			else
				aaBasketItemCount.Visible = false;

			if(tNode == null || tNode.Text == "DA Groups")
				return;

			if(tNode.Text == "Scan Group" || tNode.Text == "Block Read" || tNode.Text == "Block Write")
			{
				m_BtnAddDeviceGroup.Enabled = !PrimitiveListLocked(GetPrimListName(tNode.Text));

				return;
			}

			String DeviceGroup = tNode.Text;
			// A group created in AfterLabelEdit still has empty text, so the caller's name is
			// used.
			if(DeviceGroup == "")
				DeviceGroup = SelectedPrimitive;

			// The category lock governs the group buttons; the group's own ItemList lock governs
			// the item buttons.
			bool PrimListLocked = PrimitiveListLocked(GetPrimListName(tNode.Parent.Text));
			m_LockAttributeList = AttributeListLocked(DeviceGroup);
			m_BtnAddDeviceGroup.Enabled = !PrimListLocked;
			m_BtnRemoveDeviceGroup.Enabled = !PrimListLocked;
			m_BtnAddItem.Enabled = !m_LockAttributeList;
			aaBtnAutogen.Enabled = !m_LockAttributeList;
			m_BtnRemoveItem.Enabled = (!m_LockAttributeList && aaListViewBasket.SelectedItems.Count > 0)? true : false;
			m_BtnMoveItems.Enabled = (!m_LockAttributeList && aaListViewItemArea.SelectedItems.Count > 0)? true : false;
		}

		/// <summary>
		/// A read-only form locks everything; otherwise the list attribute's "valuereadonly" is
		/// read, and null counts as unlocked.
		/// </summary>
		private bool PrimitiveListLocked(string sPrimList)
		{
			if(m_ParentForm == null)
				return false;

			if(m_ParentForm.ReadOnly)
				return true;

			object data = m_ParentForm.GetData(sPrimList, "valuereadonly");
			if(data != null && (bool)data)
				return true;

			return false;
		}

		/// <summary>
		/// Same rule, applied to "&lt;group&gt;.ItemList".
		/// </summary>
		private bool AttributeListLocked(string sPrim)
		{
			if(m_ParentForm == null)
				return false;

			if(m_ParentForm.ReadOnly)
				return true;

			string ItemListAttr = sPrim + "." + ITEM_LIST;
			object data = m_ParentForm.GetData(ItemListAttr, "valuereadonly");
			if(data != null && (bool)data)
				return true;

			return false;
		}

		private void aaListViewBasket_ItemActivate(object sender, System.EventArgs e)
		{
			RefreshButtons("");
		}

		/// <summary>
		/// Rebuilt on every popup. The filter entries appear only while the name filter tree is
		/// visible and a node was right-clicked. The move entry requires a right-clicked node with
		/// a handle that is not a root or a direct child of "S7 Tags", and remove-group enabled,
		/// meaning a group in an unlocked category is selected.
		/// </summary>
		private void contextMenuItemList_Popup(object sender, System.EventArgs e)
		{
			contextMenuItemList.MenuItems.Clear();

			if(!treeViewS7Tags.Visible &&
				!treeViewNameFilters.Visible &&
				!treeViewDataTypes.Visible)
				return;

			if(treeViewNameFilters.Visible && CurrentTreeNode != null)
			{
				contextMenuItemList.MenuItems.Add("Add Filter", new EventHandler(AddFilter));

				if(CurrentTreeNode.Text != "Name Filters")
				{
					contextMenuItemList.MenuItems.Add("Remove Filter", new EventHandler(RemoveFilter));
					contextMenuItemList.MenuItems.Add("Edit Filter", new EventHandler(EditFilter));
				}
			}

			if(CurrentTreeNode == null || CurrentTreeNode.Text == "S7 Tags" ||
				CurrentTreeNode.Text == "Name Filters" || CurrentTreeNode.Text == "Data Types" ||
				CurrentTreeNode.Parent != null && CurrentTreeNode.Parent.Text == "S7 Tags" ||
				CurrentTreeNode.Tag == null)
				return;

			if(m_BtnRemoveDeviceGroup.Enabled)
				contextMenuItemList.MenuItems.Add("Move To Attribute List", new EventHandler(MoveTreeItems));
		}

		/// <summary>
		/// Each click flips the order, even when switching columns. Ascending on column 0 followed
		/// by a click on column 2 sorts column 2 descending. The old column's arrow is cleared
		/// first.
		/// </summary>
		private void aaListViewItemArea_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if(ItemSorter.SortColumn != e.Column)
				ShowHeaderIcon(aaListViewItemArea, ItemSorter.SortColumn, SortOrder.None);
			ItemSorter.SortColumn = e.Column;
			if(ItemSorter.Order == SortOrder.Ascending)
				ItemSorter.Order = SortOrder.Descending;
			else
				ItemSorter.Order = SortOrder.Ascending;
			aaListViewItemArea.Sort();

			ShowHeaderIcon(aaListViewItemArea, ItemSorter.SortColumn, ItemSorter.Order);
		}

		/// <summary>
		/// Same toggling and arrow handling for the basket.
		/// </summary>
		private void aaListViewBasket_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if(BasketSorter.SortColumn != e.Column)
				ShowHeaderIcon(aaListViewBasket, BasketSorter.SortColumn, SortOrder.None);
			BasketSorter.SortColumn = e.Column;
			if(BasketSorter.Order == SortOrder.Ascending)
				BasketSorter.Order = SortOrder.Descending;
			else
				BasketSorter.Order = SortOrder.Ascending;
			aaListViewBasket.Sort();
			ShowHeaderIcon(aaListViewBasket, BasketSorter.SortColumn, BasketSorter.Order);
		}

		/// <summary>
		/// An out-of-range column is ignored. Otherwise it gets the list's header control, sets the
		/// column's format from its TextAlign plus an up or down sort flag, and sends the item to
		/// that column.
		/// </summary>
		private void ShowHeaderIcon(aaListView list, int columnIndex, SortOrder sortOrder)
		{
			if((columnIndex < 0) || (columnIndex >= list.Columns.Count))
				return;

			// Retrieve the header control of the list view (LVM_GETHEADER).
			IntPtr headerControl = SendMessage(list.Handle, 0x101f, IntPtr.Zero, IntPtr.Zero);

			ColumnHeader columnHeader = list.Columns[columnIndex];

			HDITEM hditem = new HDITEM();
			// Only the format member is set (HDI_FORMAT).
			hditem.mask = 4;

			// Text alignment
			switch (columnHeader.TextAlign)
			{
				case HorizontalAlignment.Left:
					hditem.fmt = 0x5000;
					break;

				case HorizontalAlignment.Center:
					hditem.fmt = 0x5002;
					break;

				default:
					hditem.fmt = 0x4001;
					break;
			}

			// Sort arrow
			if(sortOrder == SortOrder.Ascending)
			{
				hditem.fmt |= 0x400;			// HDF_SORTUP
			}
			else if(sortOrder == SortOrder.Descending)
			{
				hditem.fmt |= 0x200;			// HDF_SORTDOWN
			}
			else
			{
				// For SortOrder.None no arrow flag is added, so the format sent carries no sort
				// arrow. The mask gains 0x20 and iImage is derived from the order value.
				hditem.mask |= 0x20;

				if(sortOrder != SortOrder.None)
					hditem.fmt |= 0x800;

				hditem.iImage = (int)sortOrder  - 1;
			}
			IntPtr wParam = new IntPtr(columnIndex);
			// wParam carries the column index, and the struct is passed by reference.
			SendMessage2(headerControl, 0x1204, wParam, ref hditem);
		}

		private void aaTxtBoxS7Symbol_TextChanged(object sender, System.EventArgs e)
		{
			aaBtnItemImport.Enabled = (aaTxtBoxS7Symbol.Text.Trim() != "");
		}

		/// <summary>
		/// The root filter cannot be renamed. The edited node is selected so that ProcessCmdKey can
		/// find it through SelectedNode.
		/// </summary>
		private void treeViewNameFilters_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			if(e.Node == treeViewNameFilters.Nodes[0])
			{
				e.CancelEdit = true;
				treeViewNameFilters.LabelEdit = false;
			}
			treeViewNameFilters.SelectedNode = e.Node;
		}

		/// <summary>
		/// Only right clicks update CurrentTreeNode, which becomes null over empty space; left
		/// clicks leave the context target unchanged.
		/// </summary>
		private void treeViewS7Tags_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
				CurrentTreeNode = treeViewS7Tags.GetNodeAt(e.X, e.Y);
		}

		private void treeViewNameFilters_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
				CurrentTreeNode = treeViewNameFilters.GetNodeAt(e.X, e.Y);
		}

		private void treeViewDataTypes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
				CurrentTreeNode = treeViewDataTypes.GetNodeAt(e.X, e.Y);
		}
	}
}
