/*
 * Builds the Scan Group tab page around one aaSICustomScanGroupTabControl, bound to the
 * ScanGroupList attribute and to the scan-group add and remove commands. The constructor sets
 * scrolling, colours, phrase IDs and attribute names on that control and adds it as the page's
 * only child. It keeps no field for the control, so TabPageSelected reaches it through
 * Controls[0]. Outside code sets ScanGroupChanged. The next TabPageSelected call then refreshes
 * the control once and clears the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ArchestraEditorFramework;

namespace S7C_S7Editor
{    
    [System.Runtime.InteropServices.ComVisible(false)]    
    public class SICustomScanGroupTabPage : aaTabPage
    {   
        #region Initialization
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Backing field for ScanGroupChanged. It stays true until TabPageSelected has refreshed
        /// the control.
        /// </summary>
        private bool m_ScanGroupChanged;
        public SICustomScanGroupTabPage()
        {
            InitializeComponent();
            // With AutoScroll on, the page shows scroll bars when the child control is larger than
            // the page, keeping the 16-pixel margin set below.
            AutoScroll = true;
            BackColor = SystemColors.Window;
            // With CausesValidation false, moving focus onto this page does not raise Validating
            // on the control that had focus.
            CausesValidation = false;
            AutoScrollMargin = new Size(16, 16);
            TabIndex = 0;
            Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            PhraseID = "300";
            Text = "Scan Group";
            // A local variable is enough here, because the Controls collection keeps the only
            // lasting reference.
            aaSICustomScanGroupTabControl tabControl = new aaSICustomScanGroupTabControl();
            tabControl.TabIndex = 102;
            tabControl.Location = new Point (16,24);
            tabControl.m_PrimitiveLabel.PhraseID = "301";
            tabControl.m_PrimitiveLabel.Text = "Available scan groups:";
            tabControl.m_AttributeLabel.PhraseID = "302";
            tabControl.m_AttributeLabel.Text = "Associated attributes for ... :";
            tabControl.m_PrimitiveList.AddRemovePrimCmds = "_ScanGroupAdd,_ScanGroupRemove";
            // Holds seven comma-separated attribute names, and the next line holds seven phrase
            // IDs.
            tabControl.m_PrimitiveList.AttributeList = "BlockServices_InitValTimeout,BlockServices_UpdateTimeout,CyclicServices_Limit,CyclicServices_,Optimization,Poke,ReadContiguousIO";
            tabControl.m_PrimitiveList.PhraseIDList = "307,308,309,310,311,312,313";
            tabControl.m_PrimitiveList.RemoveMsgPhraseIDs = "305,306,305,305,305,305,305,305,305,305";
            // UseSGAttributes is switched on before the column flags below are set. Only the first
            // four entries of m_bSGColArray are assigned.
            tabControl.m_PrimitiveList.UseSGAttributes = true;
            tabControl.m_PrimitiveList.m_bSGColArray[0] = true;
            tabControl.m_PrimitiveList.m_bSGColArray[1] = true;
            tabControl.m_PrimitiveList.m_bSGColArray[2] = true;
            tabControl.m_PrimitiveList.m_bSGColArray[3] = false;
            tabControl.m_PrimitiveLock.Attribute = "ScanGroupList";
            tabControl.m_AddPrimitiveButton.Attribute = "ScanGroupList";
            tabControl.m_RemovePrimitiveButton.Attribute = "ScanGroupList";
            tabControl.ShowAttributes = true;
            Controls.Add(tabControl);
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
        #region Designer generated code
        /// <summary>
        /// For Visual Studio user support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();		
        }
        #endregion Designer generated code
        #endregion Initialization
        #region TabPageSelected
        public void TabPageSelected()
        {
            // Skips RefreshPage unless ScanGroupChanged was set, so repeated selections do not
            // refresh the control again.
            if(ScanGroupChanged)
            {
                ((aaSICustomScanGroupTabControl)this.Controls[0]).RefreshPage();
                ScanGroupChanged = false;
            }
        }
        public bool ScanGroupChanged
        {
            get {return m_ScanGroupChanged;}
            set {m_ScanGroupChanged = value;}
        }
        #endregion TabPageSelected
    }
}
