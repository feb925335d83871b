/*
 * Builds the Block Write tab page, with one aaDITabControl bound to the BlockWriteList attribute
 * and its add and remove commands. The constructor sets up the control, adds it as the first and
 * only child, and clears its field. TabPageSelected later finds the control through Controls[0]. A
 * caller marks the page stale through PrimitiveListChanged, and the next TabPageSelected call
 * refreshes the control once and resets the flag to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace S7C_S7Editor
{    
    [System.Runtime.InteropServices.ComVisible(false)]    
    public class BlockWriteTabPage : aaTabPage
    {   
        #region Initialization
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Used only inside the constructor. It is set to null once the control has been added to
        /// Controls.
        /// </summary>
        private aaDITabControl BlockWrite;
        /// <summary>
        /// Set from outside through PrimitiveListChanged, and read and cleared in TabPageSelected.
        /// </summary>
        private bool m_PrimitiveListChanged;
        public BlockWriteTabPage()
        {
            InitializeComponent();
            TabIndex = 0;
            Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            PhraseID = "500";
            this.Text = "Block Write";
            AutoScrollMargin = new Size(16,16);

            BlockWrite = new aaDITabControl();
            BlockWrite.TabIndex = 104;
            BlockWrite.Location = new Point (16,24);
            BlockWrite.m_PrimitiveLabel.PhraseID = "501";
            BlockWrite.m_PrimitiveLabel.Text = "Available block writes:";
            BlockWrite.m_AttributeLabel.PhraseID = "502";
            BlockWrite.m_AttributeLabel.Text = "Associated attributes for ... :";
            // Two comma-separated command names, the add command first and the remove command
            // second.
            BlockWrite.m_PrimitiveList.AddRemovePrimCmds = "_BlockWriteAdd,_BlockWriteRemove";
            BlockWrite.m_PrimitiveList.AttributeList = "BlockWriteList,TransactionTimeOut,AccessPath";
            BlockWrite.m_PrimitiveList.PhraseIDList = "503,1003,1004";
            BlockWrite.m_PrimitiveList.RemoveMsgPhraseIDs = "504,505";
            BlockWrite.m_PrimitiveLock.Attribute = "BlockWriteList";
            BlockWrite.m_AddPrimitiveButton.Attribute = "BlockWriteList";
            BlockWrite.m_RemovePrimitiveButton.Attribute = "BlockWriteList";
            BlockWrite.ShowAttributes = true;
            Controls.Add(BlockWrite);
            // The page's Controls collection still holds the child, so clearing this field does
            // not release it.
            BlockWrite = null;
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
            // Only the designer container is disposed here. The child control goes through
            // base.Dispose along with the rest of Controls.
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
            // The cast depends on the control added in the constructor still being at index 0.
            // While the flag is false, nothing is refreshed.
            if(PrimitiveListChanged)
            {
                ((aaDITabControl)this.Controls[0]).RefreshPage();
                PrimitiveListChanged = false;
            }
        }
        #endregion TabPageSelected
    }
}
