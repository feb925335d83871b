/*
 * Builds a tab page that hosts one aaDITabControl, set up for the BlockReadList attribute, and
 * refreshes that control only when told something changed. The constructor sets the labels, phrase
 * IDs, add/remove commands and attribute names, adds the control as the page's only child, and
 * then drops its own field reference to it. Other code sets PrimitiveListChanged. TabPageSelected
 * then calls RefreshPage once and clears the flag, so selecting the page again without a new
 * change does no refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace S7C_S7Editor
{    
    [System.Runtime.InteropServices.ComVisible(false)]    
    public class BlockReadTabPage : aaTabPage
    {   
        #region Initialization
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Refers to the child control only while the constructor sets it up, and is null after
        /// that.
        /// </summary>
        private aaDITabControl BlockRead;
        private bool m_PrimitiveListChanged;
        public BlockReadTabPage()
        {
            InitializeComponent();
            TabIndex = 0;
            Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            PhraseID = "400";
            this.Text = "Block Read";
            AutoScrollMargin = new Size(16,16);

            BlockRead = new aaDITabControl();
            BlockRead.TabIndex = 103;
            BlockRead.Location = new Point (16,24);
            BlockRead.m_PrimitiveLabel.PhraseID = "401";
            BlockRead.m_PrimitiveLabel.Text = "Available block reads:";
            BlockRead.m_AttributeLabel.PhraseID = "402";
            BlockRead.m_AttributeLabel.Text = "Associated attributes for ... :";
            BlockRead.m_PrimitiveList.AddRemovePrimCmds = "_BlockReadAdd,_BlockReadRemove";
            // BlockReadList, the first name here, is the same attribute that the lock and both
            // buttons below are bound to.
            BlockRead.m_PrimitiveList.AttributeList = "BlockReadList,TransactionTimeOut,AccessPath";
            BlockRead.m_PrimitiveList.PhraseIDList = "403,1003,1004";
            BlockRead.m_PrimitiveList.RemoveMsgPhraseIDs = "404,405";
            BlockRead.m_PrimitiveLock.Attribute = "BlockReadList";
            BlockRead.m_AddPrimitiveButton.Attribute = "BlockReadList";
            BlockRead.m_RemovePrimitiveButton.Attribute = "BlockReadList";
            BlockRead.ShowAttributes = true;
            Controls.Add(BlockRead);
            // Controls keeps the child alive, so after this line Controls[0] is the only way to
            // reach it.
            BlockRead = null;
        }
        #endregion
        #region Public properties
        public bool PrimitiveListChanged
        {
            get {return m_PrimitiveListChanged;}
            set {m_PrimitiveListChanged = value;}
        }
        #endregion
        #region private methods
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
        #region Designer generated code
        /// <summary>
        /// For Visual Studio user support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();		
        }
        #endregion Designer generated code
        #endregion private methods
        #region TabPageSelected
        public void TabPageSelected()
        {
            // Controls[0] is the aaDITabControl added in the constructor, because
            // InitializeComponent adds no controls. If another control were added ahead of it,
            // this cast would throw.
            if(PrimitiveListChanged)
            {
                ((aaDITabControl)this.Controls[0]).RefreshPage();
                PrimitiveListChanged = false;
            }
        }
        #endregion TabPageSelected
    }
}
