/*
 * Shows a list of scan groups and, for the one selected group, the item/reference pairs stored
 * under it. It keeps button enabling, read-only flags and lock states in step with attribute data
 * read and written through m_ParentForm.GetData and SetData. Selection, mouse, key and rename
 * events all lead to HandleParentChanged, which rebinds the item view to "<group>.ItemList" only
 * when the selected name changed or RefreshPage forced it. Import parses a delimited file line by
 * line through CheckLine into two parallel lists, then resolves clashes with existing items before
 * adding the rest in one call; export writes every existing pair back out in the quoted form
 * CheckLine reads first. Any change to assignments sets a flag on the Tag Creator tab.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ArchestraEditorFramework;
using DeviceIntegration;

namespace S7C_S7Editor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class aaSICustomScanGroupTabControl : aaControl
    {
        #region Class Members
        const Char DILIMITER = ',';
        /// <summary>
        /// Appended after "&lt;group&gt;." to name the attribute whose value array holds that scan
        /// group's item names.
        /// </summary>
        const string ITEM_LIST = "ItemList";
        /// <summary>
        /// Per-group attribute used as a lookup: writing an item name to it and then reading it
        /// back yields that item's reference, which both import and export rely on.
        /// </summary>
        const string ALIAS_REF = "_AliasReference";
        /// <summary>
        /// Per-group attribute whose lock is made to follow the lock of "&lt;group&gt;.ItemList"
        /// when the attribute lock icon is clicked.
        /// </summary>
        const string ALIAS_DB = "AliasDatabase";
        /// <summary>
        /// Writing an array holding an item name to "&lt;group&gt;._ItemRemove" removes that item;
        /// import uses it when the user chooses to replace a conflicting reference.
        /// </summary>
        const string ITEM_REMOVE = "_ItemRemove";
        const string TOKEN_DELIMITER = "\t@\t&"; 

        /// <summary>
        /// Parsed item names, index-aligned with refArray: CheckLine appends to both together, and
        /// ImportItems pairs them by position and clears both after adding or on failure, so they
        /// are shared state that is only meaningful during one import.
        /// </summary>
        private System.Collections.ArrayList nameArray = new System.Collections.ArrayList();
        private System.Collections.ArrayList refArray = new System.Collections.ArrayList();
        /// <summary>
        /// Character limits: a raw import line may hold at most 520, and a trimmed item name or
        /// reference at most 255; longer values are logged and skipped on both import and export.
        /// </summary>
        int MAX_LINE_SIZE = 520;
        int MAX_ITEM_SIZE = 255;
        int MAX_REFERENCE_SIZE = 255;

        /// <summary>
        /// True only while RefreshPage runs, so HandleParentChanged reloads the item view even when
        /// the selected group name has not changed.
        /// </summary>
        private bool m_ScanGroupChanged = false;
        internal aaDIPrimitiveListEx m_PrimitiveList;
        internal aaLabel m_PrimitiveLabel;
        internal aaDynamicAttributeList m_AttributeList;
        internal aaLabel m_AttributeLabel;
        internal aaButton m_AddPrimitiveButton;
        internal aaButton m_RemovePrimitiveButton;
        private aaButton m_RemoveAttributeButton;
        private aaButton m_AddAttributeButton;
        internal aaLockIcon m_AttributeLock;
        internal aaLockIcon m_PrimitiveLock;
        private aaButton m_ItemExportAttributeButton;
        private aaButton m_ItemImportAttributeButton;
        private aaTextBox m_ItemAttributeDelimiterTextBox;
        private aaLabel m_ItemAttributeDelimiterLabel;
        string groupName = "";
        /// <summary>
        /// Group the item view is currently bound to, empty when none; HandleParentChanged compares
        /// it with the selection to skip redundant reloads.
        /// </summary>
        string m_CurrentPrimitiveName = "";
        bool showAttributes = true;
        bool showPrimitives = true;

        private System.ComponentModel.Container components = null;
        #endregion

        #region Properties
        /// <summary>
        /// Setting the name also retitles both labels, so it needs the child controls that
        /// InitializeComponent creates; HandleParentChanged later overwrites the attribute label
        /// when a group is bound.
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set
            {
                groupName = value;

                m_PrimitiveLabel.Text = groupName;
                m_AttributeLabel.Text = "Attributes for " + groupName + ":";
            }
        }
        public string GroupNamespace
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// Hiding the item section stretches the group list down to the item list's bottom; showing
        /// it ends the group list 10 pixels above the item label. With the designer layout, shown
        /// gives 144 - 10 - 33 = 101 pixels, hidden gives 624 - 33 = 591.
        /// </summary>
        public bool ShowAttributes
        {
            set
            {
                showAttributes = value;
                m_AttributeLabel.Visible = showAttributes;
                m_AttributeList.Visible = showAttributes;

                if (m_AttributeList.Visible)
                {
                    m_PrimitiveList.Height = m_AttributeLabel.Top - 10 - m_PrimitiveList.Top;
                }
                else
                {
                    m_PrimitiveList.Height = m_AttributeList.Bottom - m_PrimitiveList.Top;
                }

                m_AddAttributeButton.Visible = showAttributes;
                m_RemoveAttributeButton.Visible = showAttributes;
            }
            get
            {
                return showAttributes;
            }
        }
        /// <summary>
        /// Hiding groups moves the item label, list and add/remove buttons up into the group
        /// controls' positions. Showing them places the label and buttons 10 pixels below the group
        /// label and the list 10 below its own label: group label bottom 28 gives item label top 38
        /// and, with its height of 20, list top 68.
        /// </summary>
        public bool ShowPrimitives
        {
            set
            {
                showPrimitives = value;
                m_PrimitiveLabel.Visible = showPrimitives;
                m_PrimitiveList.Visible = showPrimitives;
                // position dialog accordingly
                if (m_PrimitiveList.Visible)
                {
                    m_AttributeLabel.Top = m_PrimitiveLabel.Bottom + 10;
                    m_AttributeList.Top = m_AttributeLabel.Bottom + 10;
                    m_AddAttributeButton.Top = m_PrimitiveLabel.Bottom + 10;
                    m_RemoveAttributeButton.Top = m_PrimitiveLabel.Bottom + 10;
                }
                else
                {
                    m_AttributeLabel.Top = m_PrimitiveLabel.Top;
                    m_AttributeList.Top = m_PrimitiveList.Top;
                    m_AddAttributeButton.Top = m_AddPrimitiveButton.Top;
                    m_RemoveAttributeButton.Top = m_RemovePrimitiveButton.Top;
                }
                m_AddPrimitiveButton.Visible = showPrimitives;
                m_RemovePrimitiveButton.Visible = showPrimitives;
            }
            get
            {
                return showPrimitives;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Fills the parent; InitializeComponent builds every child control and wires all the event
        /// handlers below, so no member that touches a child control may run before it.
        /// </summary>
        public aaSICustomScanGroupTabControl()
        {
            Dock = DockStyle.Fill;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aaSICustomScanGroupTabControl));
            this.m_PrimitiveList = new aaDIPrimitiveListEx();
            this.m_AttributeLabel = new aaLabel();
            this.m_AttributeList = new ArchestraEditorFramework.aaDynamicAttributeList();
            this.m_PrimitiveLabel = new aaLabel();
            this.m_AddPrimitiveButton = new aaButton();
            this.m_RemovePrimitiveButton = new aaButton();
            this.m_RemoveAttributeButton = new aaButton();
            this.m_AddAttributeButton = new aaButton();
            this.m_PrimitiveLock = new ArchestraEditorFramework.aaLockIcon();
            this.m_AttributeLock = new ArchestraEditorFramework.aaLockIcon();
            this.m_ItemExportAttributeButton = new aaButton();
            this.m_ItemImportAttributeButton = new aaButton();
            this.m_ItemAttributeDelimiterTextBox = new aaTextBox();
            this.m_ItemAttributeDelimiterLabel = new aaLabel();
            this.SuspendLayout();
            // 
            // m_PrimitiveList
            // 
            this.m_PrimitiveList.AddRemovePrimCmds = "_ScanGroupAdd,_ScanGroupRemove";
            this.m_PrimitiveList.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.m_PrimitiveList.AttributeList = @"ScanGroupList,UpdateRateCmd,BlockServices_InitValTimeout,BlockServices_UpdateTimeout,CyclicServices_Limit,CyclicServices_,Optimization,Poke,ReadContiguousIO";
            this.m_PrimitiveList.DefaultName = "<Default>";
            this.m_PrimitiveList.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.m_PrimitiveList.DoubleClickEdit = false;
            this.m_PrimitiveList.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_PrimitiveList.FullRowSelect = true;
            this.m_PrimitiveList.GridLines = true;
            this.m_PrimitiveList.HideSelection = false;
            this.m_PrimitiveList.Location = new System.Drawing.Point(0, 33);
            this.m_PrimitiveList.MyAttributeList = null;
            this.m_PrimitiveList.Name = "m_PrimitiveList";
            this.m_PrimitiveList.PhraseIDList = "303,304,307,308,309,310,311,312,313";
            this.m_PrimitiveList.ReadOnly = false;
            this.m_PrimitiveList.RemoveMsgPhraseIDs = "305,306,305,305,305,305,305,305,305";
            this.m_PrimitiveList.Size = new System.Drawing.Size(863, 94);
            this.m_PrimitiveList.TabIndex = 3;
            this.m_PrimitiveList.View = System.Windows.Forms.View.Details;
            this.m_PrimitiveList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_PrimitiveList_KeyUp);
            this.m_PrimitiveList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_PrimitiveList_MouseUp);
            this.m_PrimitiveList.Renamed += new aaDIPrimitiveListEx.RenamedEventHandler(this.m_PrimitiveList_Renamed);
            this.m_PrimitiveList.SelectedIndexChanged += new System.EventHandler(this.m_PrimitiveList_SelectedIndexChanged);
            // 
            // m_AttributeLabel
            // 
            this.m_AttributeLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.m_AttributeLabel.Attribute = null;
            this.m_AttributeLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_AttributeLabel.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.m_AttributeLabel.Location = new System.Drawing.Point(30, 144);
            this.m_AttributeLabel.Name = "m_AttributeLabel";
            this.m_AttributeLabel.PhraseID = null;
            this.m_AttributeLabel.Size = new System.Drawing.Size(566, 20);
            this.m_AttributeLabel.TabIndex = 4;
            this.m_AttributeLabel.Text = "Associated attributes for ... :";
            this.m_AttributeLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // m_AttributeList
            // 
            this.m_AttributeList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.m_AttributeList.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.m_AttributeList.DoubleClickEdit = false;
            this.m_AttributeList.FullRowSelect = true;
            this.m_AttributeList.GridLines = true;
            this.m_AttributeList.HideSelection = false;
            this.m_AttributeList.Location = new System.Drawing.Point(0, 192);
            this.m_AttributeList.Name = "m_AttributeList";
            this.m_AttributeList.ReadOnly = false;
            this.m_AttributeList.RemoveMsgPhraseIDs = "1001,1002";
            this.m_AttributeList.Size = new System.Drawing.Size(863, 432);
            this.m_AttributeList.TabIndex = 7;
            this.m_AttributeList.View = System.Windows.Forms.View.Details;
            this.m_AttributeList.Adding += new ArchestraEditorFramework.aaListView.AddingEventHandler(this.m_AttributeList_Adding);
            this.m_AttributeList.SelectedIndexChanged += new System.EventHandler(this.m_AttributeList_SelectedIndexChanged);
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
            this.m_PrimitiveLabel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // m_AddPrimitiveButton
            // 
            this.m_AddPrimitiveButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_AddPrimitiveButton.Attribute = null;
            this.m_AddPrimitiveButton.BackColor = System.Drawing.Color.Transparent;
            this.m_AddPrimitiveButton.Dictionary = null;
            this.m_AddPrimitiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_AddPrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.m_AddPrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
            this.m_AddPrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddPrimitiveButton.Image")));
            this.m_AddPrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_AddPrimitiveButton.Location = new System.Drawing.Point(794, 10);
            this.m_AddPrimitiveButton.Name = "m_AddPrimitiveButton";
            this.m_AddPrimitiveButton.PhraseID = null;
            this.m_AddPrimitiveButton.Size = new System.Drawing.Size(32, 16);
            this.m_AddPrimitiveButton.TabIndex = 1;
            this.m_AddPrimitiveButton.Click += new System.EventHandler(this.m_AddPrimitiveButton_Click);
            // 
            // m_RemovePrimitiveButton
            // 
            this.m_RemovePrimitiveButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_RemovePrimitiveButton.Attribute = null;
            this.m_RemovePrimitiveButton.BackColor = System.Drawing.Color.Transparent;
            this.m_RemovePrimitiveButton.Dictionary = null;
            this.m_RemovePrimitiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_RemovePrimitiveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.m_RemovePrimitiveButton.ForeColor = System.Drawing.Color.Transparent;
            this.m_RemovePrimitiveButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemovePrimitiveButton.Image")));
            this.m_RemovePrimitiveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_RemovePrimitiveButton.Location = new System.Drawing.Point(831, 10);
            this.m_RemovePrimitiveButton.Name = "m_RemovePrimitiveButton";
            this.m_RemovePrimitiveButton.PhraseID = null;
            this.m_RemovePrimitiveButton.Size = new System.Drawing.Size(32, 16);
            this.m_RemovePrimitiveButton.TabIndex = 2;
            this.m_RemovePrimitiveButton.Click += new System.EventHandler(this.m_RemovePrimitiveButton_Click);
            // 
            // m_RemoveAttributeButton
            // 
            this.m_RemoveAttributeButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_RemoveAttributeButton.Attribute = null;
            this.m_RemoveAttributeButton.BackColor = System.Drawing.Color.Transparent;
            this.m_RemoveAttributeButton.Dictionary = null;
            this.m_RemoveAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_RemoveAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.m_RemoveAttributeButton.ForeColor = System.Drawing.Color.Transparent;
            this.m_RemoveAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_RemoveAttributeButton.Image")));
            this.m_RemoveAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_RemoveAttributeButton.Location = new System.Drawing.Point(831, 147);
            this.m_RemoveAttributeButton.Name = "m_RemoveAttributeButton";
            this.m_RemoveAttributeButton.PhraseID = null;
            this.m_RemoveAttributeButton.Size = new System.Drawing.Size(32, 16);
            this.m_RemoveAttributeButton.TabIndex = 6;
            this.m_RemoveAttributeButton.Click += new System.EventHandler(this.m_RemoveAttributeButton_Click);
            // 
            // m_AddAttributeButton
            // 
            this.m_AddAttributeButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_AddAttributeButton.Attribute = null;
            this.m_AddAttributeButton.BackColor = System.Drawing.Color.Transparent;
            this.m_AddAttributeButton.Dictionary = null;
            this.m_AddAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_AddAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.m_AddAttributeButton.ForeColor = System.Drawing.Color.Transparent;
            this.m_AddAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_AddAttributeButton.Image")));
            this.m_AddAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_AddAttributeButton.Location = new System.Drawing.Point(795, 147);
            this.m_AddAttributeButton.Name = "m_AddAttributeButton";
            this.m_AddAttributeButton.PhraseID = null;
            this.m_AddAttributeButton.Size = new System.Drawing.Size(32, 16);
            this.m_AddAttributeButton.TabIndex = 5;
            this.m_AddAttributeButton.Click += new System.EventHandler(this.m_AddAttributeButton_Click);
            // 
            // m_PrimitiveLock
            // 
            this.m_PrimitiveLock.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_PrimitiveLock.Attribute = null;
            this.m_PrimitiveLock.BackColor = System.Drawing.Color.Transparent;
            this.m_PrimitiveLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_PrimitiveLock.Image = ((System.Drawing.Image)(resources.GetObject("m_PrimitiveLock.Image")));
            this.m_PrimitiveLock.Location = new System.Drawing.Point(764, 8);
            this.m_PrimitiveLock.Name = "m_PrimitiveLock";
            this.m_PrimitiveLock.Size = new System.Drawing.Size(20, 20);
            this.m_PrimitiveLock.TabIndex = 1;
            this.m_PrimitiveLock.TabStop = false;
            this.m_PrimitiveLock.Click += new System.EventHandler(this.m_PrimitiveLock_Click);
            // 
            // m_AttributeLock
            // 
            this.m_AttributeLock.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_AttributeLock.Attribute = null;
            this.m_AttributeLock.BackColor = System.Drawing.Color.Transparent;
            this.m_AttributeLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_AttributeLock.Image = ((System.Drawing.Image)(resources.GetObject("m_AttributeLock.Image")));
            this.m_AttributeLock.Location = new System.Drawing.Point(689, 146);
            this.m_AttributeLock.Name = "m_AttributeLock";
            this.m_AttributeLock.Size = new System.Drawing.Size(20, 20);
            this.m_AttributeLock.TabIndex = 0;
            this.m_AttributeLock.TabStop = false;
            this.m_AttributeLock.Click += new System.EventHandler(this.m_AttributeLock_Click);
            // 
            // m_ItemExportAttributeButton
            // 
            this.m_ItemExportAttributeButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_ItemExportAttributeButton.Attribute = null;
            this.m_ItemExportAttributeButton.BackColor = System.Drawing.Color.Transparent;
            this.m_ItemExportAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ItemExportAttributeButton.Dictionary = null;
            this.m_ItemExportAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_ItemExportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_ItemExportAttributeButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_ItemExportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemExportAttributeButton.Image")));
            this.m_ItemExportAttributeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_ItemExportAttributeButton.Location = new System.Drawing.Point(758, 147);
            this.m_ItemExportAttributeButton.Name = "m_ItemExportAttributeButton";
            this.m_ItemExportAttributeButton.PhraseID = null;
            this.m_ItemExportAttributeButton.Size = new System.Drawing.Size(32, 16);
            this.m_ItemExportAttributeButton.TabIndex = 9;
            this.m_ItemExportAttributeButton.Click += new System.EventHandler(this.m_ItemExportAttributeButton_Click);
            // 
            // m_ItemImportAttributeButton
            // 
            this.m_ItemImportAttributeButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_ItemImportAttributeButton.Attribute = null;
            this.m_ItemImportAttributeButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ItemImportAttributeButton.Dictionary = null;
            this.m_ItemImportAttributeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_ItemImportAttributeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_ItemImportAttributeButton.Image = ((System.Drawing.Image)(resources.GetObject("m_ItemImportAttributeButton.Image")));
            this.m_ItemImportAttributeButton.Location = new System.Drawing.Point(722, 147);
            this.m_ItemImportAttributeButton.Name = "m_ItemImportAttributeButton";
            this.m_ItemImportAttributeButton.PhraseID = null;
            this.m_ItemImportAttributeButton.Size = new System.Drawing.Size(32, 16);
            this.m_ItemImportAttributeButton.TabIndex = 10;
            this.m_ItemImportAttributeButton.Click += new System.EventHandler(this.m_ItemImportAttributeButton_Click);
            // 
            // m_ItemAttributeDelimiterTextBox
            // 
            this.m_ItemAttributeDelimiterTextBox.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_ItemAttributeDelimiterTextBox.Attribute = null;
            this.m_ItemAttributeDelimiterTextBox.BackColor = System.Drawing.Color.Transparent;
            this.m_ItemAttributeDelimiterTextBox.Location = new System.Drawing.Point(664, 146);
            this.m_ItemAttributeDelimiterTextBox.MaxLength = 1;
            this.m_ItemAttributeDelimiterTextBox.Name = "m_ItemAttributeDelimiterTextBox";
            this.m_ItemAttributeDelimiterTextBox.Size = new System.Drawing.Size(16, 20);
            this.m_ItemAttributeDelimiterTextBox.TabIndex = 12;
            this.m_ItemAttributeDelimiterTextBox.Text = ",";
            this.m_ItemAttributeDelimiterTextBox.Visible = false;
            // 
            // m_ItemAttributeDelimiterLabel
            // 
            this.m_ItemAttributeDelimiterLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.m_ItemAttributeDelimiterLabel.Attribute = null;
            this.m_ItemAttributeDelimiterLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_ItemAttributeDelimiterLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ItemAttributeDelimiterLabel.Dictionary = null;
            this.m_ItemAttributeDelimiterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_ItemAttributeDelimiterLabel.Location = new System.Drawing.Point(608, 146);
            this.m_ItemAttributeDelimiterLabel.Name = "m_ItemAttributeDelimiterLabel";
            this.m_ItemAttributeDelimiterLabel.PhraseID = null;
            this.m_ItemAttributeDelimiterLabel.Size = new System.Drawing.Size(53, 16);
            this.m_ItemAttributeDelimiterLabel.TabIndex = 11;
            this.m_ItemAttributeDelimiterLabel.Text = "Delimiter:";
            this.m_ItemAttributeDelimiterLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.m_ItemAttributeDelimiterLabel.Visible = false;
            // 
            // aaSICustomScanGroupTabControl
            // 
            this.Controls.Add(this.m_PrimitiveList);
            this.Controls.Add(this.m_ItemAttributeDelimiterTextBox);
            this.Controls.Add(this.m_ItemAttributeDelimiterLabel);
            this.Controls.Add(this.m_ItemImportAttributeButton);
            this.Controls.Add(this.m_ItemExportAttributeButton);
            this.Controls.Add(this.m_AttributeLock);
            this.Controls.Add(this.m_PrimitiveLock);
            this.Controls.Add(this.m_RemoveAttributeButton);
            this.Controls.Add(this.m_RemovePrimitiveButton);
            this.Controls.Add(this.m_AddPrimitiveButton);
            this.Controls.Add(this.m_AttributeLabel);
            this.Controls.Add(this.m_AttributeList);
            this.Controls.Add(this.m_PrimitiveLabel);
            this.Controls.Add(this.m_AddAttributeButton);
            this.Name = "aaSICustomScanGroupTabControl";
            this.Size = new System.Drawing.Size(872, 624);
            this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.aaSICustomScanGroupTabControl_EditorLoaded);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The change notice follows the add box unconditionally, whether or not a group was
        /// actually added.
        /// </summary>
        private void m_AddPrimitiveButton_Click(object sender, System.EventArgs e)
        {
            m_PrimitiveList.ShowAddBox();
            NotifyPrimitiveListChange();
        }
        /// <summary>
        /// RemovePrimitive reports whether a group was removed; only then is the item view rebound
        /// to the new selection and Tag Creator notified.
        /// </summary>
        private void m_RemovePrimitiveButton_Click(object sender, System.EventArgs e)
        {
            if (m_PrimitiveList.RemovePrimitive())
            {
                HandleParentChanged();
                NotifyPrimitiveListChange();
            }
        }
        /// <summary>
        /// Mouse and key releases can change the selection, so both lead to HandleParentChanged,
        /// which returns at once when the selected name is unchanged.
        /// </summary>
        private void m_PrimitiveList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            HandleParentChanged();
        }
        private void m_PrimitiveList_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            HandleParentChanged();
        }
        /// <summary>
        /// After a rename the selected text differs from m_CurrentPrimitiveName, so
        /// HandleParentChanged rebinds to the new name before focus returns to the list.
        /// </summary>
        private void m_PrimitiveList_Renamed(object sender, System.EventArgs e)
        {
            HandleParentChanged();
            m_PrimitiveList.Focus();
            NotifyPrimitiveListChange();
        }
        private void m_PrimitiveList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Acts only while the list holds mouse capture, i.e. during a mouse-driven selection;
            // keyboard selection is left alone.
            if (m_PrimitiveList.Capture)
            {
                if (m_PrimitiveList.SelectedItems.Count > 1)
                {
                    // Stop setting focus on multi select
                    ListViewItem item = m_PrimitiveList.FocusedItem;
                    if (item != null)
                    {
                        item.Focused = false;
                    }
                }
            }
        }
        private void m_AttributeList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Remove is enabled only when a row is selected and the first selected row has
            // non-empty text; on a read-only form the button keeps whatever HandleParentChanged
            // set.
            if (!m_ParentForm.ReadOnly)
            {
                bool b = (m_AttributeList.SelectedItems.Count > 0) && (m_AttributeList.SelectedItems[0].Text != "");
                m_RemoveAttributeButton.Enabled = b;
            }
        }
        private void m_AddAttributeButton_Click(object sender, System.EventArgs e)
        {
            m_AttributeList.ShowAddBox();
        }
        /// <summary>
        /// Raised when a row is added to the item list: the list now holds at least one item, so
        /// export becomes possible.
        /// </summary>
        private void m_AttributeList_Adding(object sender, ArchestraEditorFramework.aaListView.AddingEventArgs e)
        {
            m_ItemExportAttributeButton.Enabled = true;
            NotifyPrimitiveListChange();
        }
        private void m_RemoveAttributeButton_Click(object sender, System.EventArgs e)
        {
            m_AttributeList.RemoveItem();
            // With zero rows left, both remove and export are disabled; while any remain both stay
            // enabled.
            bool b = (m_AttributeList.Items.Count != 0) ? true : false;
            m_RemoveAttributeButton.Enabled = b;
            m_ItemExportAttributeButton.Enabled = b;
            NotifyPrimitiveListChange();
        }
        #endregion

        #region Update Methods
        /// <summary>
        /// Binds the item view and its buttons to the single selected group. No selection or an
        /// empty name clears the binding and disables every item button; exactly one selection
        /// rebinds; two or more leave the view as it was until the selection narrows to one.
        /// </summary>
        private void HandleParentChanged()
        {
            string newname = "";
            // Only the first selected row's text is taken; with several rows selected it serves
            // only for the early-return comparison.
            if (m_PrimitiveList.SelectedItems.Count != 0)
                newname = m_PrimitiveList.SelectedItems[0].Text;
            // Only update attrib view if the name has changed
            if ((m_CurrentPrimitiveName == newname) && !m_ScanGroupChanged)
            {
                return;
            }

            // Clear attribute list if no primitive currently selected
            if ((m_PrimitiveList.SelectedItems.Count == 0) || (newname == ""))
            {
                m_CurrentPrimitiveName = "";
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
                // Clearing and repainting before SetPrimitive keeps the list visibly empty under
                // the wait cursor while the new group's items load.
                m_ParentForm.Cursor = Cursors.WaitCursor;
                m_AttributeList.Items.Clear();
                m_AttributeList.Refresh();

                m_CurrentPrimitiveName = newname;

                //This supports making changes to scan groups without resaving.
                //(otherwise, add/modify/remove of an attribute item can be incorrectly placed in the cmd ref array)
                m_AttributeList.SetPrimitive(newname);

                m_AttributeLabel.Text = "Associated attributes for " + newname + ":";
                // For a group named Fast this gives "Fast.ItemList"; the lock icon and all four
                // item buttons are bound to that attribute.
                string ListName = newname + "." + ITEM_LIST;//the AP attribute name with the list of items

                //Lock?
                m_AttributeLock.Attribute = ListName;

                //Controls
                m_AddAttributeButton.Attribute = ListName;
                m_RemoveAttributeButton.Attribute = ListName;
                m_ItemImportAttributeButton.Attribute = ListName;
                m_ItemExportAttributeButton.Attribute = ListName;
                m_ParentForm.SetToolTip(m_AddAttributeButton, "Add Item");
                m_ParentForm.SetToolTip(m_RemoveAttributeButton, "Remove Item");
                m_ParentForm.SetToolTip(m_ItemImportAttributeButton, "Import Item List");
                m_ParentForm.SetToolTip(m_ItemExportAttributeButton, "Export Item List");
                // check read-only and default status
                if (m_ParentForm.ReadOnly)
                {
                    // A read-only form disables every button regardless of which group is
                    // selected.
                    m_RemovePrimitiveButton.Enabled = false;
                    m_AddAttributeButton.Enabled = false;
                    m_RemoveAttributeButton.Enabled = false;
                    m_ItemImportAttributeButton.Enabled = false;
                    m_ItemExportAttributeButton.Enabled = false;
                }
                else
                {
                    // The "<Default>" group, the list's DefaultName, cannot be removed or given
                    // items; export follows the row count at this point and remove follows the
                    // current selection.
                    bool b = (newname != "<Default>") ? true : false;
                    m_RemovePrimitiveButton.Enabled = b;
                    m_AddAttributeButton.Enabled = b;
                    m_ItemImportAttributeButton.Enabled = b;
                    m_ItemExportAttributeButton.Enabled = (m_AttributeList.Items.Count > 0) ? true : false;
                    m_RemoveAttributeButton.Enabled = (m_AttributeList.SelectedItems.Count > 0) ? true : false;
                }

                // The group list's read-only flag follows the "valuereadonly" data of the
                // attribute the group lock icon is bound to; a null answer leaves the flag as it
                // was.
                object ro = m_ParentForm.GetData(m_PrimitiveLock.Attribute, "valuereadonly");
                if (ro != null) m_PrimitiveList.ReadOnly = (bool)ro;

                // The item list's own read-only data can only narrow the enabling above: Add stays
                // enabled only if it already was and the list is writable. The other buttons are
                // not re-evaluated here.
                ro = m_ParentForm.GetData(ListName, "valuereadonly");
                if (ro != null)
                {
                    m_AttributeList.ReadOnly = (bool)ro;

                    // Make sure Add button is not enabled if attr list is readonly
                    m_AddAttributeButton.Enabled = m_AddAttributeButton.Enabled && !m_AttributeList.ReadOnly;
                }
                
                // Pending messages are processed so the reloaded lists paint before the cursor is
                // restored and lock states are written out.
                Application.DoEvents();
                m_ParentForm.Cursor = Cursors.Default;
                // Lock propagation runs after every successful rebind, not only on a lock click.
                PropagateScanGroupLockState();
            }
            else
            {
                // Don't update view until only one prim is selected
            }
        }//HandleParentChanged
        #endregion

        #region Utility Methods
        #region Lock/Unlock Methods
        private void m_AttributeLock_Click(object sender, System.EventArgs e)
        {
            // Only the first selected group is used; nothing happens if "<group>.ItemList" returns
            // no lock data.
            if (m_PrimitiveList.SelectedItems.Count > 0)    //redundant
            {
                string PrimName = m_PrimitiveList.SelectedItems[0].Text;

                string ItemListAttr = PrimName + "." + ITEM_LIST;
                string AliasRefDbAttr = PrimName + "." + ALIAS_DB;

                object v2 = m_ParentForm.GetData(ItemListAttr, "lock");
                if (v2 != null)
                {
                    string c = Convert.ToString(v2);
                    // Copies the item list's lock value, as a string, onto "<group>.AliasDatabase"
                    // so both lock together.
                    m_ParentForm.SetData(AliasRefDbAttr, "lock", c);
                }
            }
            
        }
        private void m_PrimitiveLock_Click(object sender, System.EventArgs e)
        {
            PropagateScanGroupLockState();
        }
        /// <summary>
        /// Copies the lock of "ScanGroupList" onto each per-group attribute below, for every group
        /// name in the value array of "ScanGroupList". It returns at once when that lock is null. A
        /// missing attribute lock reads as an empty string, so it is written whenever the group
        /// lock is non-empty. Example: lock "true" and groups "" and "Fast" set "UpdateRateCmd",
        /// "Fast.UpdateRateCmd" and so on to "true" where they differ.
        /// </summary>
        private void PropagateScanGroupLockState()
        {
            string scnGrpLock = "";
            object v2 = m_ParentForm.GetData("ScanGroupList", "lock");
            if (v2 != null)
                scnGrpLock = Convert.ToString(v2);
            else
                return;

            // Group names come from the same attribute's value array, and each element is taken as
            // a string by the loop below.
            System.Array arr = m_ParentForm.GetData("ScanGroupList", "value") as System.Array;

            //At present, this support only scan groups specific attribs, not those of the un-subordinated attributes
            string[] attribs = new string[]{"UpdateRateCmd",
                "ScanMode",
                "BlockServices_InitValTimeout",
                "BlockServices_UpdateTimeout",
                "CyclicServices_Limit",
                "CyclicServices_Mode",
                "OptimizationMode",
                "PokeMode",
                "ReadContiguousIO",
                "CyclicServices_",
                "Optimization",
                "Poke" 
            };

            //We are assuming here that the class has been upgraded, and all the subordinate attributes exist.
            //Thus, they will display the proper lock states, also, and we will have to write all ams attribs.
            foreach(string grpName in arr)
            {
                string attribRoot = "";
                foreach(string attrib in attribs)
                {
                    // An empty group name addresses the bare attribute name with no "<group>."
                    // prefix.
                    if (string.IsNullOrEmpty(grpName))
                        attribRoot = attrib;
                    else
                        attribRoot = grpName + "." + attrib;

                    string alockState = "";
                    object v = m_ParentForm.GetData(attribRoot, "lock");
                    if (v != null)
                        alockState = Convert.ToString(v);

                    // Written only where the string forms differ, which avoids needless SetData
                    // calls.
                    if (alockState != scnGrpLock)
                        m_ParentForm.SetData(attribRoot, "lock", scnGrpLock);
                }
            }
        }
        #endregion

        /// <summary>
        /// With nothing selected on load, the view is put into the same cleared state
        /// HandleParentChanged uses; with a selection it defers to HandleParentChanged. Focus goes
        /// to the group list in both cases.
        /// </summary>
        private void aaSICustomScanGroupTabControl_EditorLoaded(object sender, System.EventArgs e)
        {
            // Clear attribute list if no primitive currently selected
            if (m_PrimitiveList.SelectedItems.Count == 0)
            {
                m_CurrentPrimitiveName = "";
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
                HandleParentChanged();
            }
            m_PrimitiveList.Focus();
        }
        #endregion

        #region Import/Export Related Methods
        private void m_ItemExportAttributeButton_Click(object sender, System.EventArgs e)
        {
            // Export and import act on the first selected group and use the hidden delimiter box,
            // whose single character is a comma by default.
            ExportItems(m_PrimitiveList, m_ItemAttributeDelimiterTextBox);
        }
        private void m_ItemImportAttributeButton_Click(object sender, System.EventArgs e)
        {
            ImportItems(m_PrimitiveList, m_AttributeList, m_ItemExportAttributeButton, m_ItemAttributeDelimiterTextBox);
        }
        
        /// <summary>
        /// Imports items from a delimited file.  The import method attempts
        /// to validate the integrity of each line before adding item/reference
        /// pairs to the local parsed data store.
        /// </summary>
        /// <param name="primList">List of primitives displayed on dialog</param>
        /// <param name="attrList">List of attributes displayed on dialog</param>
        /// <param name="ExportBtn">Export button used in UI</param>
        private void ImportItems(aaDIPrimitiveListEx primList, aaDynamicAttributeList attrList, aaButton ExportBtn, aaTextBox DelimiterTextBox)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Import";
            dialog.InitialDirectory = "c:\\";
            dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
            dialog.FilterIndex = 1 ;
            // RestoreDirectory sets the process's current directory back after the dialog closes.
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_ParentForm.Refresh();
                m_ParentForm.Cursor = Cursors.WaitCursor;

                // Requires a selected group; the import button is enabled only once
                // HandleParentChanged has bound one.
                string primName = primList.SelectedItems[0].Text;
                string itemListAttrib = primName + "." + ITEM_LIST;
                string aliasRefAttrib = primName + "." + ALIAS_REF;
                string itemRemoveAttrib = primName + "." + ITEM_REMOVE;
                //all of the existing refs
                System.Array array = m_ParentForm.GetData(itemListAttrib, "value") as System.Array;
                // The existing item names in array are read once, before parsing, and are not
                // re-read after any removal during conflict handling below.
                try
                {
                    // Stream file data
                    string fname = dialog.FileName;

                    using (StreamReader s = new StreamReader(fname))
                    {
                        string data;
                        int count = 0;
                        bool hasBadLine = false;

                        //check each line, invalid data is not loaded
                        while ((data = s.ReadLine()) != null)
                        {
                            // CheckLine appends each valid pair to nameArray and refArray as a
                            // side effect; invalid lines, blank ones included, are logged one by
                            // one and summarized once after the loop.
                            if (CheckLine(data, DelimiterTextBox))
                            {
                                count++;
                            }
                            else
                            {
                                hasBadLine = true;
                                string msg = "  Ignoring invalid line '" + data.ToString() + "'";
                                m_ParentForm.LogWarning(msg);
                            }
                        }

                        if (hasBadLine)
                        {
                            string msg = "At least one invalid line found in file '" + fname + "'.  See logger for detail.";
                            MessageBox.Show(msg);
                        }

                        string arraymsg = "ArrayList Info: " + nameArray.Count.ToString() + " " + refArray.Count.ToString();
                        // Check for duplicate reference to either item or alias
                        if (nameArray.Count > 0)
                        {
                            ArrayList indices = new ArrayList();
                            //remove items that already are used
                            //for replacing, we need to do a RemoveItem, then an Add
                            if ((array != null) && (array.Length > 0))
                            {
                                // Existing names are compared case-insensitively with each
                                // imported name. Same reference: the import row is dropped and
                                // logged. Different: the user chooses, and Yes removes the
                                // existing item so the imported row replaces it, while No drops
                                // the import row. The inner loop stops at the first matching
                                // import row, so later rows with the same name remain in the list.
                                foreach (string item in array)
                                {//existing items
                                    for (int j = 0; j < nameArray.Count; j++)
                                    {//items in the import file
                                        if (string.Compare(item, (string)nameArray[j], true) == 0)
                                        {
                                            // Set-then-get lookup: writing the item name to
                                            // "<group>._AliasReference" makes a following read
                                            // return that item's reference.
                                            m_ParentForm.SetData(aliasRefAttrib, "", item);
                                            string existingRef = Convert.ToString(m_ParentForm.GetData(aliasRefAttrib));
                                            if (string.Compare(existingRef, (string)refArray[j], true) == 0)
                                            {
                                                //same item and ref; discard the item from the list to be imported, and alert user
                                                m_ParentForm.LogInfo("Duplicate entry ignored: " + item);
                                                indices.Add(j);
                                                break; //found a match, don't try to match the rest.
                                            }
                                            else
                                            {
                                                string msg = "Replace '" + existingRef + "' with '" + (string)refArray[j] + "'?";
                                                string title = "Resolve Item Reference Conflict for '" + item + "'";
                                                MessageBoxButtons Buttons = MessageBoxButtons.YesNo;
                                                DialogResult result;

                                                result = MessageBox.Show(this, msg, title, Buttons,
                                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                                if (result == DialogResult.Yes)
                                                {
                                                    //kill item
                                                    object[] d = new object[] { item };
                                                    m_ParentForm.SetData(itemRemoveAttrib, "", d);
                                                    this.Refresh();
                                                    //leave the item in the list, since the item is remove above
                                                }
                                                else //DialogResult.No
                                                    indices.Add(j);

                                                break; //found a match, don't try to match the rest.
                                            }
                                        }
                                    }
                                }
                            } //done purging dupes from the import list
                            
                            // remove indices from highest to lowest
                            if (indices.Count > 0)
                            {
                                // Removing from the highest index down keeps earlier removals from
                                // shifting positions still to be removed; [1,4] becomes [4,1], so
                                // 4 is removed before 1.
                                indices.Sort();
                                indices.Reverse();
                                for (int i = 0; i < indices.Count; i++)
                                {
                                    nameArray.RemoveAt((int)indices[i]);
                                    refArray.RemoveAt((int)indices[i]);
                                }
                            }
                            arraymsg = "ArrayList Info2: " + nameArray.Count.ToString() + " " + refArray.Count.ToString();

                            if(nameArray.Count > 0)
                            {
                                //add the items after the clean-up is done
                                object[] namearr = new object[nameArray.Count];
                                nameArray.CopyTo(0, namearr, 0, nameArray.Count);
                                object[] refarr = new object[refArray.Count];
                                refArray.CopyTo(0, refarr, 0, refArray.Count);
                                attrList.AddList(namearr, refarr);
                                nameArray.Clear();
                                refArray.Clear();

                                ExportBtn.Enabled = true; // Enable export

                            }
                            // Sent after any import with at least one valid line, even if every
                            // row was dropped as a duplicate.
                            NotifyPrimitiveListChange();
                        }
                    }//end using
                }//end try
                catch (Exception ex)
                {
                    // A failure discards all parsed rows so the next import starts empty; removals
                    // already made through "_ItemRemove" and rows already added are not undone.
                    string msg = "The file could not be read: Reason = " + ex.Message;
                    MessageBox.Show(msg);
                    m_ParentForm.LogWarning(msg);
                    nameArray.Clear();
                    refArray.Clear();	// Clear arrays
                }
                // The catch handles every exception, so the cursor is restored on both paths.
                m_ParentForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Export puts every "Alias_Reference" into a new export file which can be imported back in at a later time
        /// </summary>
        /// <param name="primList">List of primitives displayed on dialog</param>
        /// <param name="DelimiterTextBox">Gathered from TextBox control</param>
        private void ExportItems(aaDIPrimitiveListEx primList, aaTextBox DelimiterTextBox)
        {
            Stream myStream;
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Title = "Export";
            dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" ;
            dialog.FilterIndex = 1 ;
            dialog.RestoreDirectory = true;
            
            // The hidden delimiter box fixes the field separator for export, as it does for
            // import.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                m_ParentForm.Cursor = Cursors.WaitCursor;
                
                try
                {
                    // OpenFile creates or truncates the chosen file, and the stream is closed at
                    // once; the file is then checked and rewritten by name. A group with no items
                    // therefore leaves an empty file.
                    if ((myStream = dialog.OpenFile()) != null)
                    {
                        string primName = primList.SelectedItems[0].Text;
                        string itemList = primName + "." + ITEM_LIST;
                        string aliasref = primName + "." + ALIAS_REF;
                        object o = m_ParentForm.GetData(itemList, "value");
                        System.Array array = o as System.Array;
                        
                        string fileName = dialog.FileName;
                        myStream.Close();

                        //Verify writable file, there is no need for IOPermission since access is to local machine
                        if ((System.IO.File.GetAttributes(fileName) &
                            System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                        {
                            // Thrown into the catch below, which reports it like any other write
                            // failure.
                            throw new System.UnauthorizedAccessException("File is ReadOnly");
                        }

                        if ((array != null)&&(array.Length > 0))
                        {
                            using (StreamWriter writer = new StreamWriter(fileName))
                            {
                                // Each line has the form "item"<delim>"reference" with both fields
                                // quoted, the layout CheckLine tries first; item A1 with reference
                                // R1 and a comma gives "A1","R1".
                                string delimiterToken = DelimiterTextBox.Text;
                                foreach (string item in array)
                                {
                                    m_ParentForm.SetData(aliasref, "", item);
                                    string reference = Convert.ToString(m_ParentForm.GetData(aliasref));

                                    // The same 255-character limits as import apply, so the
                                    // longest written line is 255 + 255 + 4 quotes + 1 delimiter =
                                    // 515 characters, within the 520-character import limit.
                                    if (item.Length > MAX_ITEM_SIZE)
                                    {
                                        m_ParentForm.LogWarning($"  Invalid item name :'{item}' - the maximum expected item size of ‘{MAX_ITEM_SIZE}’ characters was exceeded");
                                    }
                                    else if (reference.Length > MAX_REFERENCE_SIZE)
                                    {
                                        m_ParentForm.LogWarning($"  Invalid item reference :'{reference}' - the maximum expected item reference size of ‘{MAX_REFERENCE_SIZE}’ characters was exceeded");
                                    }
                                    else
                                    {
                                        writer.WriteLine("\"" + item + "\"" + delimiterToken + "\"" + reference + "\"");
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string msg = "The file could not be witten: Reason = " + ex.Message;
                    MessageBox.Show(msg);
                    m_ParentForm.LogWarning(msg);
                }

                m_ParentForm.Cursor = Cursors.Default; //done exporting
            }
        }

        /// <summary>
        /// Quote-scan line to determine if embedded quotes and/or delimiters can 
        /// be filtered to extract an occurance of two diff data values.
        /// </summary>
        /// <param name="inStr">Line to test</param>
        /// <param name="DelimiterTextBox">Gathered from TextBox control</param>
        /// <returns>Whether or not the line is a valid ItemName,Reference pair</returns>
        private bool CheckLine(string inStr, aaTextBox DelimiterTextBox)	
            //extended version that will search more characters and should correctly
            //handles occurrences where the item and/or reference contains an embedded quote and/or delim
            //when returning false, the caller should write the data to the log and
            //inform the user that the file contents caused a load error.
        {
            // Tries three line layouts in order and records inclusive start and end positions for
            // the item and reference. On success it appends the trimmed pair to nameArray and
            // refArray and returns true; otherwise it returns false and appends nothing.
            int itemStartPos = -1;
            int itemEndPos = -1;
            int refStartPos = -1;
            int refEndPos = -1;
            
            // Overlong lines are logged here; the caller logs every rejected line again.
            if (inStr.Length > MAX_LINE_SIZE)
            {
                m_ParentForm.LogWarning($"  Invalid file format encountered on line with string ‘{inStr}’ – the maximum expected size of ‘{MAX_LINE_SIZE}’ characters was exceeded");
                return false;
            }

            string delimiterToken = DelimiterTextBox.Text;

            //"[delim]
            string strSearch = "\"" + delimiterToken + "\"";
            // Fully quoted layout. For "A1","R1" the token sits at 3, giving item span 1..2 and
            // reference span 6..7; the +3 skips quote, delimiter and quote, which assumes a
            // one-character delimiter.
            int midIndex = inStr.IndexOf(strSearch);	// Search for reliable token1
            if (midIndex != -1)
            {
                itemStartPos = inStr.IndexOf("\"") + 1;
                itemEndPos = midIndex - 1;
                refStartPos = midIndex + 3;
                refEndPos = inStr.LastIndexOf("\"") - 1;
            }
            else
            {
                //has the user changed the file or misunderstood how to write it?
                //there can be only one "," if there are no quotes.
                if ((inStr.IndexOf(delimiterToken) == inStr.LastIndexOf(delimiterToken))
                    && (inStr.IndexOf("\"") == -1))
                {
                    itemStartPos = 0;
                    itemEndPos = inStr.IndexOf(delimiterToken) -1;
                    refStartPos = inStr.IndexOf(delimiterToken) + 1;
                    refEndPos = inStr.Length - 1;
                    midIndex = 0; //needed for the end check below
                }
                else
                {
                    //really? no { delim? Check for side-of-line conditions

                    //normal case?
                    strSearch = "\"" + delimiterToken;
                    int firstMatch = inStr.IndexOf(strSearch);  //could be yuk char
                    int lastMatch = inStr.LastIndexOf(strSearch);//could be an embedded yuk char                    
                    strSearch = delimiterToken + "\"";
                    int firstMatch3 = inStr.IndexOf(strSearch);//could be an embedded yuk char                    
                    int lastMatch3 = inStr.LastIndexOf(strSearch); //should be end of item name.
                    bool matched = false;

                    //find the first occurrence, if any.
                    if((firstMatch != -1) && (lastMatch != -1) && firstMatch <= lastMatch)
                    {
                        //at least one match after the first "
                        if( (firstMatch3 == -1 && lastMatch3 == -1)//yuk not present
                            || (firstMatch3 != -1 && firstMatch3 < lastMatch)) 
                        {    //yuk is present, but the first match is earlier
                            //use lastMatch #2
                            midIndex = lastMatch;
                            // Quoted item, unquoted reference: "A1",R1 matches at 3, giving spans
                            // 1..2 and 5..6; the last quote-delimiter match is taken so an
                            // embedded one inside the item is skipped.
                            itemStartPos = inStr.IndexOf("\"") + 1;
                            itemEndPos = midIndex - 1;
                            refStartPos = midIndex + 2; //we know ,[delim char]
                            refEndPos = inStr.Length - 1;
                            matched = true;
                        }
                    }

                    //retest for match 3 items 1st=4 last=3
                    if (!matched && (firstMatch3 != -1) && (lastMatch3 != -1) && firstMatch3 <= lastMatch3)
                    {
                        //at least one match before the "," delim char, #3
                        if ((firstMatch == -1 && lastMatch == -1) //yuk not present
                            || (firstMatch != -1 && firstMatch > firstMatch3))// there is a yuk, but the last quote
                                                                                   // is still before the yuk delim
                        {
                            //use last match 3 = start of a normal conclusion
                            midIndex = firstMatch3;
                            // Unquoted item, quoted reference: A1,"R1" matches at 2, giving item
                            // span 0..1 and reference span 4..5 up to before the last quote.
                            itemStartPos = 0;
                            itemEndPos = midIndex - 1;
                            refStartPos = midIndex + 2; //we know ,[delim char]
                            refEndPos = inStr.LastIndexOf("\"") - 1;
                        }
                    }
                }
            }

            // midIndex is still -1 only when no layout matched; the span checks reject empty or
            // inverted fields, e.g. ,R1 gives item span 0..-1.
            if ((itemStartPos > itemEndPos) || (refStartPos > refEndPos) || (midIndex == -1))
            {
                return false;
            }

            // Spans are inclusive, so length is end - start + 1.
            string name = inStr.Substring(itemStartPos, (itemEndPos - itemStartPos) + 1);	//Parse first option
            string refer = inStr.Substring(refStartPos, (refEndPos - refStartPos) + 1);	//Parse second option

            // Surrounding spaces are dropped, so a field of only spaces counts as empty and the
            // line is rejected.
            name = name.Trim();
            refer = refer.Trim();

            // Bad input case
            if ((name.Length == 0) || (refer.Length == 0))
            {		
                return false;
            }

            //check for long ? 255?  this would produce an error later: 
            if (name.Length > MAX_ITEM_SIZE)
            {
                // Limits apply to the trimmed, unquoted values, not to the raw field text.
                m_ParentForm.LogWarning($"  Invalid item name :'{name}' - the maximum expected item size of ‘{MAX_ITEM_SIZE}’ characters was exceeded");
                return false;
            }
            if (refer.Length > MAX_REFERENCE_SIZE)
            {
                m_ParentForm.LogWarning($"  Invalid item reference :'{refer}' - the maximum expected reference size of ‘{MAX_REFERENCE_SIZE}’ characters was exceeded");
                return false;
            }

            // Valid data

            nameArray.Add(name);
            // Appended as a pair so the two lists always have equal length, which ImportItems
            // relies on when pairing by index.
            refArray.Add(refer);

            return true;
        }
        #endregion

        /// <summary>
        /// Used to isolate update method on UI panel
        /// </summary>
        public void RefreshPage()
        {
            // Forces HandleParentChanged to reload even though the selected name is unchanged. The
            // selection is copied out before Populate so it can be matched by row text after the
            // list is refilled; groups renamed or removed in the meantime are left unselected.
            m_ScanGroupChanged = true;
            System.Array selectedItems = System.Array.CreateInstance(typeof(ListViewItem), m_PrimitiveList.SelectedItems.Count);
            m_PrimitiveList.SelectedItems.CopyTo(selectedItems, 0);
            m_PrimitiveList.Populate();
            foreach(ListViewItem item in m_PrimitiveList.Items)
            {
                foreach (ListViewItem selectedItem in selectedItems)
                {
                    if (item.Text == selectedItem.Text)
                        item.Selected = true;
                }
            }
            HandleParentChanged();
            // Reset right after the rebind so ordinary selection events go back to skipping
            // unchanged names.
            m_ScanGroupChanged = false;
        }

        /// <summary>
        /// Used to notify Tag Creator that associated assignments have changed.
        /// </summary>
        private void NotifyPrimitiveListChange()
        {
            // Notify Tag Creator that associated assignments have changed
            foreach (TabPage tab in m_ParentForm.MainTabControl.Controls)
            {
                // Finds the tab by its displayed text; the cast requires that tab to be a
                // TagCreatorTabPage. If no tab has that text, nothing is flagged.
                if (tab.Text == "Tag Creator")
                {
                    ((TagCreatorTabPage)tab).PrimitiveListChanged = true;
                    break;  //only notify Tag Creator
                }
            }
        }
    }
}
