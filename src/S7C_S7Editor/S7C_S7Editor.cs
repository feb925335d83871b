/*
 * Editor form for an S7 connection object, built on the framework's base editor form.
 * InitializeComponent lays out the General tab, and each control is tied to an attribute by its
 * Attribute string, which it shares with its lock and security-class icons. PrependTabPages then
 * adds the alarm, scan group, block read, block write and tag creator pages. The ping and alarm
 * enable rules are applied when the editor loads and again whenever the controls they depend on
 * change. Some lock icon clicks copy one attribute's lock value onto a paired attribute.
 */
namespace S7C_S7Editor
{
    using ArchestraEditorFramework;
    using DeviceIntegration;
    using DI_TagProvider;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    public abstract class S7C_S7Editor : aaBaseEditorForm
    {
        private aaTabPage tabPageGeneral;
        private aaLabel aaAlarmsEventsListPrompt;
        private aaComboBox aaAlarmsEventsList;
        private aaLabel aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt;
        private aaCustomUpDown aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod;
        private aaSecurityClassificationIcon aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass;
        private aaLockIcon aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock;
        private aaLabel aaConnectionResourcePrompt;
        private aaLockIcon aaConnectionResourceLock;
        private aaLabel aaConnectionTimeoutPrompt;
        private aaCustomUpDown aaConnectionTimeout;
        private aaLockIcon aaConnectionTimeoutLock;
        private aaLabel aaNetworkAddressPrompt;
        private aaTextBox aaNetworkAddress;
        private aaLockIcon aaNetworkAddressLock;
        private aaComboBox aaLTSAPBackList;
        private aaComboBox aaLTSAPFrontList;
        private aaLabel aaMessageTimeoutPrompt;
        private aaCustomUpDown aaMessageTimeout;
        private aaLockIcon aaMessageTimeoutLock;
        private aaLabel aaS7C_S7IOHierarchy1RestartMaxPrompt;
        private aaCustomUpDown aaS7C_S7IOHierarchy1RestartMax;
        private aaSecurityClassificationIcon aaS7C_S7IOHierarchy1RestartMaxSecurityClass;
        private aaLockIcon aaS7C_S7IOHierarchy1RestartMaxLock;
        private aaLabel aaS7C_S7IOHierarchy1RestartPeriodPrompt;
        private aaCustomUpDown aaS7C_S7IOHierarchy1RestartPeriod;
        private aaSecurityClassificationIcon aaS7C_S7IOHierarchy1RestartPeriodSecurityClass;
        private aaLockIcon aaS7C_S7IOHierarchy1RestartPeriodLock;
        private aaLabel aaS7C_S7IOHierarchy1RestartResetPrompt;
        private aaSecurityClassificationIcon aaS7C_S7IOHierarchy1RestartResetSecurityClass;
        private aaLabel aaTSAPRackPrompt;
        private aaCustomUpDown aaTSAPRack;
        private aaLockIcon aaTSAPRackLock;
        private aaLabel aaTSAPSlotPrompt;
        private aaCustomUpDown aaTSAPSlot;
        private aaGroupBox aaLocalTSAPGroupBox;
        private aaGroupBox aaRemoteTSAPGroupBox;
        private aaLockIcon aaLTSAPBackLockIcon;
        private aaGroupBox aaS7PLCGroupBox;
        private aaLabel aaLTSAPFrontLabel;
        private aaLockIcon aaAlarmsAndEventsLockIcon;
        private aaCheckBox aaCheckBoxUsePLCAlarmTime;
        private aaLabel aaLabelAlarmTimeDiff;
        private aaComboBox aaComboBoxAlarmTimeDiff;
        private aaLabel aaLabelAlarmTimeDiffHour;
        private aaLockIcon aaTSAPSlotLock;

        /// <summary>
        /// Holds the scan group page only while PrependTabPages adds it, and is reset to null right
        /// after, so it keeps no reference to the live page.
        /// </summary>
        public SICustomScanGroupTabPage ScanGroupPage;
        public BlockReadTabPage BlockReadPage;
        private aaLabel aaLabel3;
        private aaCheckBox aaCheckBoxPingEnabled;
        private aaCustomUpDown aaPingInterval;
        private aaComboBox aaConnectionResourceList;
        private aaLockIcon aaLockIconPingEnabled;
        private aaLockIcon aaLockIconPingInterval;
        private aaLockIcon aaLockIconUsePLCAlarmTime;
        private aaGroupBox aaGroupBoxPLCConnectivity;
        private aaGroupBox aaGroupBoxAlarmAndEvents;
        private aaLockIcon aaLTSAPFrontLockIcon;
        private aaLockIcon AlarmsTimeDiffListLockIcon;
        private aaLabel aaLblVerificationInterval;
        public BlockWriteTabPage BlockWritePage;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Calls the base pages first, then appends five pages in a fixed order. Any exception is
        /// logged and not rethrown, and the pages after the failing one are not added.
        /// </summary>
        public override void PrependTabPages(TabControl.TabPageCollection MainTabPages)
        {
            base.PrependTabPages(MainTabPages);

            try
            {
                MainTabPages.Add(new AlarmsTabPage());
                
                ScanGroupPage = new SICustomScanGroupTabPage();
                MainTabPages.Add(ScanGroupPage);
                // After this the tab collection is what holds the page;
                // MainTabControl_SelectedIndexChanged reaches it through SelectedTab, not through
                // this field.
                ScanGroupPage = null;

                BlockReadPage = new BlockReadTabPage();
                MainTabPages.Add(BlockReadPage);
                BlockReadPage = null;

                BlockWritePage = new BlockWriteTabPage();
                MainTabPages.Add(BlockWritePage);
                BlockWritePage = null;

                MainTabPages.Add(new TagCreatorTabPage());
            }
            catch(Exception ex)
            {
                LogException(ex);
                
            }
        }

        public S7C_S7Editor()
        {

            this.InitializeComponent();

        }


        #region "Windows Form Designer generated code"

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not from a finalizer.
        /// Because InitializeComponent never assigns it, the null check is needed before calling
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
                if(null != components)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring for the General tab. The spin boxes clamp their input:
        /// ping interval 1–3600, connection timeout 50–600000, message timeout 50–100000, rack and
        /// slot 0–255, and heartbeat and restart values 1 up to int.MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(S7C_S7Editor));
            this.tabPageGeneral = new ArchestraEditorFramework.aaTabPage();
            this.aaGroupBoxAlarmAndEvents = new ArchestraEditorFramework.aaGroupBox();
            this.AlarmsTimeDiffListLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.aaLockIconUsePLCAlarmTime = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel3 = new ArchestraEditorFramework.aaLabel();
            this.aaAlarmsEventsListPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaAlarmsEventsList = new ArchestraEditorFramework.aaComboBox();
            this.aaAlarmsAndEventsLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.aaCheckBoxUsePLCAlarmTime = new ArchestraEditorFramework.aaCheckBox();
            this.aaLabelAlarmTimeDiffHour = new ArchestraEditorFramework.aaLabel();
            this.aaComboBoxAlarmTimeDiff = new ArchestraEditorFramework.aaComboBox();
            this.aaLabelAlarmTimeDiff = new ArchestraEditorFramework.aaLabel();
            this.aaGroupBoxPLCConnectivity = new ArchestraEditorFramework.aaGroupBox();
            this.aaLockIconPingInterval = new ArchestraEditorFramework.aaLockIcon();
            this.aaPingInterval = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaCheckBoxPingEnabled = new ArchestraEditorFramework.aaCheckBox();
            this.aaLockIconPingEnabled = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7IOHierarchy1RestartMax = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7IOHierarchy1RestartMaxLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7IOHierarchy1RestartPeriod = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7IOHierarchy1RestartPeriodLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7IOHierarchy1RestartResetPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaMessageTimeoutLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaConnectionTimeoutPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaConnectionTimeout = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaConnectionTimeoutLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaMessageTimeoutPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaMessageTimeout = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7PLCGroupBox = new ArchestraEditorFramework.aaGroupBox();
            this.aaNetworkAddressPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaNetworkAddress = new ArchestraEditorFramework.aaTextBox();
            this.aaNetworkAddressLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaLocalTSAPGroupBox = new ArchestraEditorFramework.aaGroupBox();
            this.aaLTSAPFrontLabel = new ArchestraEditorFramework.aaLabel();
            this.aaLTSAPFrontList = new ArchestraEditorFramework.aaComboBox();
            this.aaLTSAPFrontLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.aaLTSAPBackList = new ArchestraEditorFramework.aaComboBox();
            this.aaLTSAPBackLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.aaRemoteTSAPGroupBox = new ArchestraEditorFramework.aaGroupBox();
            this.aaConnectionResourcePrompt = new ArchestraEditorFramework.aaLabel();
            this.aaConnectionResourceLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaTSAPSlotPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaTSAPSlot = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaTSAPSlotLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaTSAPRackPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaTSAPRack = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaTSAPRackLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaConnectionResourceList = new ArchestraEditorFramework.aaComboBox();
            this.aaLblVerificationInterval = new ArchestraEditorFramework.aaLabel();
            this.MainTabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.aaGroupBoxAlarmAndEvents.SuspendLayout();
            this.aaGroupBoxPLCConnectivity.SuspendLayout();
            this.aaS7PLCGroupBox.SuspendLayout();
            this.aaLocalTSAPGroupBox.SuspendLayout();
            this.aaRemoteTSAPGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CaptionPanel
            // 
            this.CaptionPanel.Name = "CaptionPanel";
            this.CaptionPanel.Size = new System.Drawing.Size(768, 32);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPageGeneral);
            this.MainTabControl.Location = new System.Drawing.Point(4, 40);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.Size = new System.Drawing.Size(760, 660);
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.AutoScrollMargin = new System.Drawing.Size(16, 16);
            this.tabPageGeneral.AutoScrollMinSize = new System.Drawing.Size(396, 488);
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageGeneral.CausesValidation = false;
            this.tabPageGeneral.Controls.Add(this.aaGroupBoxAlarmAndEvents);
            this.tabPageGeneral.Controls.Add(this.aaGroupBoxPLCConnectivity);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartMaxPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartMax);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartMaxLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartPeriodPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartPeriod);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartPeriodLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartResetPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7IOHierarchy1RestartResetSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeoutLock);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeoutPrompt);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeout);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeoutLock);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeoutPrompt);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeout);
            this.tabPageGeneral.Controls.Add(this.aaS7PLCGroupBox);
            this.tabPageGeneral.Dictionary = "ArchestrA:S7C_S74.aaDCT";
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.PhraseID = "GeneralTab";
            this.tabPageGeneral.Size = new System.Drawing.Size(752, 634);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // aaGroupBoxAlarmAndEvents
            // 
            this.aaGroupBoxAlarmAndEvents.Attribute = null;
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.AlarmsTimeDiffListLockIcon);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaLockIconUsePLCAlarmTime);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaLabel3);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaAlarmsEventsListPrompt);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaAlarmsEventsList);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaAlarmsAndEventsLockIcon);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaCheckBoxUsePLCAlarmTime);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaLabelAlarmTimeDiffHour);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaComboBoxAlarmTimeDiff);
            this.aaGroupBoxAlarmAndEvents.Controls.Add(this.aaLabelAlarmTimeDiff);
            this.aaGroupBoxAlarmAndEvents.Dictionary = null;
            this.aaGroupBoxAlarmAndEvents.Location = new System.Drawing.Point(16, 279);
            this.aaGroupBoxAlarmAndEvents.Name = "aaGroupBoxAlarmAndEvents";
            this.aaGroupBoxAlarmAndEvents.PhraseID = "106";
            this.aaGroupBoxAlarmAndEvents.Size = new System.Drawing.Size(600, 88);
            this.aaGroupBoxAlarmAndEvents.TabIndex = 20;
            this.aaGroupBoxAlarmAndEvents.TabStop = false;
            this.aaGroupBoxAlarmAndEvents.Text = "Alarm and Events";
            // 
            // AlarmsTimeDiffListLockIcon
            // 
            this.AlarmsTimeDiffListLockIcon.Attribute = "AlarmsTimeDiffList";
            this.AlarmsTimeDiffListLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.AlarmsTimeDiffListLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AlarmsTimeDiffListLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("AlarmsTimeDiffListLockIcon.Image")));
            this.AlarmsTimeDiffListLockIcon.Location = new System.Drawing.Point(552, 56);
            this.AlarmsTimeDiffListLockIcon.Name = "AlarmsTimeDiffListLockIcon";
            this.AlarmsTimeDiffListLockIcon.Size = new System.Drawing.Size(20, 20);
            this.AlarmsTimeDiffListLockIcon.TabIndex = 27;
            this.AlarmsTimeDiffListLockIcon.TabStop = false;
            this.AlarmsTimeDiffListLockIcon.Click += new System.EventHandler(this.AlarmsTimeDiffListLockIcon_Click);
            // 
            // aaLockIconUsePLCAlarmTime
            // 
            this.aaLockIconUsePLCAlarmTime.Attribute = "UsePLCAlarmTime";
            this.aaLockIconUsePLCAlarmTime.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconUsePLCAlarmTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconUsePLCAlarmTime.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconUsePLCAlarmTime.Image")));
            this.aaLockIconUsePLCAlarmTime.Location = new System.Drawing.Point(160, 56);
            this.aaLockIconUsePLCAlarmTime.Name = "aaLockIconUsePLCAlarmTime";
            this.aaLockIconUsePLCAlarmTime.Size = new System.Drawing.Size(20, 20);
            this.aaLockIconUsePLCAlarmTime.TabIndex = 26;
            this.aaLockIconUsePLCAlarmTime.TabStop = false;
            // 
            // aaLabel3
            // 
            this.aaLabel3.Attribute = null;
            this.aaLabel3.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel3.Dictionary = null;
            this.aaLabel3.Location = new System.Drawing.Point(16, 56);
            this.aaLabel3.Name = "aaLabel3";
            this.aaLabel3.PhraseID = null;
            this.aaLabel3.Size = new System.Drawing.Size(112, 20);
            this.aaLabel3.TabIndex = 23;
            this.aaLabel3.Text = "Use PLC Alarm Time:";
            this.aaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaAlarmsEventsListPrompt
            // 
            this.aaAlarmsEventsListPrompt.Attribute = null;
            this.aaAlarmsEventsListPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaAlarmsEventsListPrompt.Dictionary = null;
            this.aaAlarmsEventsListPrompt.Location = new System.Drawing.Point(16, 24);
            this.aaAlarmsEventsListPrompt.Name = "aaAlarmsEventsListPrompt";
            this.aaAlarmsEventsListPrompt.PhraseID = "aaAlarmsEventsListPrompt";
            this.aaAlarmsEventsListPrompt.Size = new System.Drawing.Size(160, 24);
            this.aaAlarmsEventsListPrompt.TabIndex = 21;
            this.aaAlarmsEventsListPrompt.Text = "Alarm and events handling :";
            this.aaAlarmsEventsListPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaAlarmsEventsList
            // 
            this.aaAlarmsEventsList.Attribute = "AlarmsEventsList";
            this.aaAlarmsEventsList.BackColor = System.Drawing.Color.Transparent;
            this.aaAlarmsEventsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaAlarmsEventsList.Location = new System.Drawing.Point(200, 24);
            this.aaAlarmsEventsList.Name = "aaAlarmsEventsList";
            this.aaAlarmsEventsList.Size = new System.Drawing.Size(96, 21);
            this.aaAlarmsEventsList.TabIndex = 22;
            this.aaAlarmsEventsList.SelectedIndexChanged += new System.EventHandler(this.aaAlarmsEventsList_SelectedIndexChanged);
            // 
            // aaAlarmsAndEventsLockIcon
            // 
            this.aaAlarmsAndEventsLockIcon.Attribute = "AlarmsEventsList";
            this.aaAlarmsAndEventsLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.aaAlarmsAndEventsLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaAlarmsAndEventsLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaAlarmsAndEventsLockIcon.Image")));
            this.aaAlarmsAndEventsLockIcon.Location = new System.Drawing.Point(312, 24);
            this.aaAlarmsAndEventsLockIcon.Name = "aaAlarmsAndEventsLockIcon";
            this.aaAlarmsAndEventsLockIcon.Size = new System.Drawing.Size(20, 20);
            this.aaAlarmsAndEventsLockIcon.TabIndex = 14;
            this.aaAlarmsAndEventsLockIcon.TabStop = false;
            this.aaAlarmsAndEventsLockIcon.Click += new System.EventHandler(this.aaAlarmsAndEventsLockIcon_Click);
            // 
            // aaCheckBoxUsePLCAlarmTime
            // 
            this.aaCheckBoxUsePLCAlarmTime.Attribute = "UsePLCAlarmTime";
            this.aaCheckBoxUsePLCAlarmTime.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBoxUsePLCAlarmTime.Dictionary = null;
            this.aaCheckBoxUsePLCAlarmTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBoxUsePLCAlarmTime.Location = new System.Drawing.Point(128, 56);
            this.aaCheckBoxUsePLCAlarmTime.Name = "aaCheckBoxUsePLCAlarmTime";
            this.aaCheckBoxUsePLCAlarmTime.PhraseID = null;
            this.aaCheckBoxUsePLCAlarmTime.Size = new System.Drawing.Size(24, 24);
            this.aaCheckBoxUsePLCAlarmTime.TabIndex = 24;
            this.aaCheckBoxUsePLCAlarmTime.CheckedChanged += new System.EventHandler(this.aaCheckBoxUsePLCAlarmTime_CheckedChanged);
            // 
            // aaLabelAlarmTimeDiffHour
            // 
            this.aaLabelAlarmTimeDiffHour.Attribute = null;
            this.aaLabelAlarmTimeDiffHour.BackColor = System.Drawing.Color.Transparent;
            this.aaLabelAlarmTimeDiffHour.Dictionary = null;
            this.aaLabelAlarmTimeDiffHour.Location = new System.Drawing.Point(536, 56);
            this.aaLabelAlarmTimeDiffHour.Name = "aaLabelAlarmTimeDiffHour";
            this.aaLabelAlarmTimeDiffHour.PhraseID = null;
            this.aaLabelAlarmTimeDiffHour.Size = new System.Drawing.Size(16, 20);
            this.aaLabelAlarmTimeDiffHour.TabIndex = 24;
            this.aaLabelAlarmTimeDiffHour.Text = "h";
            this.aaLabelAlarmTimeDiffHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaComboBoxAlarmTimeDiff
            // 
            this.aaComboBoxAlarmTimeDiff.Attribute = "AlarmsTimeDiffList";
            this.aaComboBoxAlarmTimeDiff.BackColor = System.Drawing.Color.Transparent;
            this.aaComboBoxAlarmTimeDiff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaComboBoxAlarmTimeDiff.Location = new System.Drawing.Point(464, 56);
            this.aaComboBoxAlarmTimeDiff.Name = "aaComboBoxAlarmTimeDiff";
            this.aaComboBoxAlarmTimeDiff.Size = new System.Drawing.Size(67, 21);
            this.aaComboBoxAlarmTimeDiff.TabIndex = 26;
            // 
            // aaLabelAlarmTimeDiff
            // 
            this.aaLabelAlarmTimeDiff.Attribute = null;
            this.aaLabelAlarmTimeDiff.BackColor = System.Drawing.Color.Transparent;
            this.aaLabelAlarmTimeDiff.Dictionary = null;
            this.aaLabelAlarmTimeDiff.Location = new System.Drawing.Point(192, 56);
            this.aaLabelAlarmTimeDiff.Name = "aaLabelAlarmTimeDiff";
            this.aaLabelAlarmTimeDiff.PhraseID = null;
            this.aaLabelAlarmTimeDiff.Size = new System.Drawing.Size(272, 24);
            this.aaLabelAlarmTimeDiff.TabIndex = 25;
            this.aaLabelAlarmTimeDiff.Text = "Time difference between the PLC time and the UTC:";
            this.aaLabelAlarmTimeDiff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaGroupBoxPLCConnectivity
            // 
            this.aaGroupBoxPLCConnectivity.Attribute = null;
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaLblVerificationInterval);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaLockIconPingInterval);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingInterval);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaCheckBoxPingEnabled);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaLockIconPingEnabled);
            this.aaGroupBoxPLCConnectivity.Dictionary = null;
            this.aaGroupBoxPLCConnectivity.Location = new System.Drawing.Point(16, 215);
            this.aaGroupBoxPLCConnectivity.Name = "aaGroupBoxPLCConnectivity";
            this.aaGroupBoxPLCConnectivity.PhraseID = "105";
            this.aaGroupBoxPLCConnectivity.Size = new System.Drawing.Size(600, 56);
            this.aaGroupBoxPLCConnectivity.TabIndex = 15;
            this.aaGroupBoxPLCConnectivity.TabStop = false;
            this.aaGroupBoxPLCConnectivity.Text = "PLC Connectivity";
            // 
            // aaLockIconPingInterval
            // 
            this.aaLockIconPingInterval.Attribute = "PingInterval";
            this.aaLockIconPingInterval.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconPingInterval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconPingInterval.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconPingInterval.Image")));
            this.aaLockIconPingInterval.Location = new System.Drawing.Point(552, 24);
            this.aaLockIconPingInterval.Name = "aaLockIconPingInterval";
            this.aaLockIconPingInterval.Size = new System.Drawing.Size(20, 20);
            this.aaLockIconPingInterval.TabIndex = 11;
            this.aaLockIconPingInterval.TabStop = false;
            // 
            // aaPingInterval
            // 
            this.aaPingInterval.Attribute = "PingInterval";
            this.aaPingInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaPingInterval.Location = new System.Drawing.Point(488, 23);
            this.aaPingInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.aaPingInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaPingInterval.Name = "aaPingInterval";
            this.aaPingInterval.Size = new System.Drawing.Size(56, 21);
            this.aaPingInterval.TabIndex = 19;
            this.aaPingInterval.TabStop = false;
            this.aaPingInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaCheckBoxPingEnabled
            // 
            this.aaCheckBoxPingEnabled.Attribute = "PingEnabled";
            this.aaCheckBoxPingEnabled.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBoxPingEnabled.Dictionary = null;
            this.aaCheckBoxPingEnabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBoxPingEnabled.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.aaCheckBoxPingEnabled.Location = new System.Drawing.Point(8, 23);
            this.aaCheckBoxPingEnabled.Name = "aaCheckBoxPingEnabled";
            this.aaCheckBoxPingEnabled.PhraseID = "PingEnabledPrompt";
            this.aaCheckBoxPingEnabled.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.aaCheckBoxPingEnabled.Size = new System.Drawing.Size(288, 24);
            this.aaCheckBoxPingEnabled.TabIndex = 17;
            this.aaCheckBoxPingEnabled.Text = "Verify PLC Connectivity when no item is subscribed";
            this.aaCheckBoxPingEnabled.CheckStateChanged += new System.EventHandler(this.aaCheckBoxPingEnabled_CheckStateChanged);
            // 
            // aaLockIconPingEnabled
            // 
            this.aaLockIconPingEnabled.Attribute = "PingEnabled";
            this.aaLockIconPingEnabled.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconPingEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconPingEnabled.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconPingEnabled.Image")));
            this.aaLockIconPingEnabled.Location = new System.Drawing.Point(312, 24);
            this.aaLockIconPingEnabled.Name = "aaLockIconPingEnabled";
            this.aaLockIconPingEnabled.Size = new System.Drawing.Size(20, 20);
            this.aaLockIconPingEnabled.TabIndex = 10;
            this.aaLockIconPingEnabled.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt
            // 
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Attribute = null;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Dictionary = null;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Location = new System.Drawing.Point(48, 472);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Name = "aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.PhraseID = "aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Size = new System.Drawing.Size(160, 20);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.TabIndex = 31;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.Text = "ConnectionHeartbeatPeriod:";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod
            // 
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Location = new System.Drawing.Point(216, 472);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Name = "aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.TabIndex = 32;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.TabStop = false;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass
            // 
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image")));
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Location = new System.Drawing.Point(352, 472);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Name = "aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabIndex = 2;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock
            // 
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Image")));
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Location = new System.Drawing.Point(328, 472);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Name = "aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock";
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.TabIndex = 3;
            this.aaS7C_S7IOHierarchy1ConnectionHeartbeatPeriodLock.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1RestartMaxPrompt
            // 
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Attribute = null;
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Dictionary = null;
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Location = new System.Drawing.Point(96, 504);
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Name = "aaS7C_S7IOHierarchy1RestartMaxPrompt";
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.PhraseID = "aaS7C_S7IOHierarchy1RestartMaxPrompt";
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Size = new System.Drawing.Size(112, 20);
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.TabIndex = 33;
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.Text = "RestartMax:";
            this.aaS7C_S7IOHierarchy1RestartMaxPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7IOHierarchy1RestartMax
            // 
            this.aaS7C_S7IOHierarchy1RestartMax.Attribute = "RestartMax";
            this.aaS7C_S7IOHierarchy1RestartMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartMax.Location = new System.Drawing.Point(216, 504);
            this.aaS7C_S7IOHierarchy1RestartMax.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartMax.Name = "aaS7C_S7IOHierarchy1RestartMax";
            this.aaS7C_S7IOHierarchy1RestartMax.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7IOHierarchy1RestartMax.TabIndex = 34;
            this.aaS7C_S7IOHierarchy1RestartMax.TabStop = false;
            this.aaS7C_S7IOHierarchy1RestartMax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7IOHierarchy1RestartMaxSecurityClass
            // 
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Attribute = "RestartMax";
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Image")));
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Location = new System.Drawing.Point(352, 504);
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Name = "aaS7C_S7IOHierarchy1RestartMaxSecurityClass";
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.TabIndex = 15;
            this.aaS7C_S7IOHierarchy1RestartMaxSecurityClass.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1RestartMaxLock
            // 
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Attribute = "RestartMax";
            this.aaS7C_S7IOHierarchy1RestartMaxLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1RestartMaxLock.Image")));
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Location = new System.Drawing.Point(328, 504);
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Name = "aaS7C_S7IOHierarchy1RestartMaxLock";
            this.aaS7C_S7IOHierarchy1RestartMaxLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1RestartMaxLock.TabIndex = 16;
            this.aaS7C_S7IOHierarchy1RestartMaxLock.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1RestartPeriodPrompt
            // 
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Attribute = null;
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Dictionary = null;
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Location = new System.Drawing.Point(96, 536);
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Name = "aaS7C_S7IOHierarchy1RestartPeriodPrompt";
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.PhraseID = "aaS7C_S7IOHierarchy1RestartPeriodPrompt";
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Size = new System.Drawing.Size(112, 20);
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.TabIndex = 35;
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.Text = "RestartPeriod:";
            this.aaS7C_S7IOHierarchy1RestartPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7IOHierarchy1RestartPeriod
            // 
            this.aaS7C_S7IOHierarchy1RestartPeriod.Attribute = "RestartPeriod";
            this.aaS7C_S7IOHierarchy1RestartPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartPeriod.Location = new System.Drawing.Point(216, 536);
            this.aaS7C_S7IOHierarchy1RestartPeriod.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7IOHierarchy1RestartPeriod.Name = "aaS7C_S7IOHierarchy1RestartPeriod";
            this.aaS7C_S7IOHierarchy1RestartPeriod.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7IOHierarchy1RestartPeriod.TabIndex = 36;
            this.aaS7C_S7IOHierarchy1RestartPeriod.TabStop = false;
            this.aaS7C_S7IOHierarchy1RestartPeriod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7IOHierarchy1RestartPeriodSecurityClass
            // 
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Attribute = "RestartPeriod";
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Image")));
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Location = new System.Drawing.Point(352, 536);
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Name = "aaS7C_S7IOHierarchy1RestartPeriodSecurityClass";
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.TabIndex = 18;
            this.aaS7C_S7IOHierarchy1RestartPeriodSecurityClass.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1RestartPeriodLock
            // 
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Attribute = "RestartPeriod";
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1RestartPeriodLock.Image")));
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Location = new System.Drawing.Point(328, 536);
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Name = "aaS7C_S7IOHierarchy1RestartPeriodLock";
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.TabIndex = 19;
            this.aaS7C_S7IOHierarchy1RestartPeriodLock.TabStop = false;
            // 
            // aaS7C_S7IOHierarchy1RestartResetPrompt
            // 
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Attribute = null;
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Dictionary = null;
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Location = new System.Drawing.Point(104, 568);
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Name = "aaS7C_S7IOHierarchy1RestartResetPrompt";
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.PhraseID = "aaS7C_S7IOHierarchy1RestartResetPrompt";
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Size = new System.Drawing.Size(104, 20);
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.TabIndex = 37;
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.Text = "RestartReset:";
            this.aaS7C_S7IOHierarchy1RestartResetPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7IOHierarchy1RestartResetSecurityClass
            // 
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Attribute = "RestartReset";
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7IOHierarchy1RestartResetSecurityClass.Image")));
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Location = new System.Drawing.Point(352, 568);
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Name = "aaS7C_S7IOHierarchy1RestartResetSecurityClass";
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.TabIndex = 21;
            this.aaS7C_S7IOHierarchy1RestartResetSecurityClass.TabStop = false;
            // 
            // aaMessageTimeoutLock
            // 
            this.aaMessageTimeoutLock.Attribute = "MessageTimeout";
            this.aaMessageTimeoutLock.BackColor = System.Drawing.Color.Transparent;
            this.aaMessageTimeoutLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaMessageTimeoutLock.Image = ((System.Drawing.Image)(resources.GetObject("aaMessageTimeoutLock.Image")));
            this.aaMessageTimeoutLock.Location = new System.Drawing.Point(328, 432);
            this.aaMessageTimeoutLock.Name = "aaMessageTimeoutLock";
            this.aaMessageTimeoutLock.Size = new System.Drawing.Size(20, 20);
            this.aaMessageTimeoutLock.TabIndex = 13;
            this.aaMessageTimeoutLock.TabStop = false;
            // 
            // aaConnectionTimeoutPrompt
            // 
            this.aaConnectionTimeoutPrompt.Attribute = null;
            this.aaConnectionTimeoutPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionTimeoutPrompt.Dictionary = null;
            this.aaConnectionTimeoutPrompt.Location = new System.Drawing.Point(88, 392);
            this.aaConnectionTimeoutPrompt.Name = "aaConnectionTimeoutPrompt";
            this.aaConnectionTimeoutPrompt.PhraseID = "aaConnectionTimeoutPrompt";
            this.aaConnectionTimeoutPrompt.Size = new System.Drawing.Size(120, 24);
            this.aaConnectionTimeoutPrompt.TabIndex = 27;
            this.aaConnectionTimeoutPrompt.Text = "ConnectionTimeout:";
            this.aaConnectionTimeoutPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaConnectionTimeout
            // 
            this.aaConnectionTimeout.Attribute = "ConnectionTimeout";
            this.aaConnectionTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaConnectionTimeout.Location = new System.Drawing.Point(216, 392);
            this.aaConnectionTimeout.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.aaConnectionTimeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.aaConnectionTimeout.Name = "aaConnectionTimeout";
            this.aaConnectionTimeout.Size = new System.Drawing.Size(96, 24);
            this.aaConnectionTimeout.TabIndex = 28;
            this.aaConnectionTimeout.TabStop = false;
            this.aaConnectionTimeout.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaConnectionTimeoutLock
            // 
            this.aaConnectionTimeoutLock.Attribute = "ConnectionTimeout";
            this.aaConnectionTimeoutLock.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionTimeoutLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaConnectionTimeoutLock.Image = ((System.Drawing.Image)(resources.GetObject("aaConnectionTimeoutLock.Image")));
            this.aaConnectionTimeoutLock.Location = new System.Drawing.Point(328, 392);
            this.aaConnectionTimeoutLock.Name = "aaConnectionTimeoutLock";
            this.aaConnectionTimeoutLock.Size = new System.Drawing.Size(20, 20);
            this.aaConnectionTimeoutLock.TabIndex = 7;
            this.aaConnectionTimeoutLock.TabStop = false;
            // 
            // aaMessageTimeoutPrompt
            // 
            this.aaMessageTimeoutPrompt.Attribute = null;
            this.aaMessageTimeoutPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaMessageTimeoutPrompt.Dictionary = null;
            this.aaMessageTimeoutPrompt.Location = new System.Drawing.Point(80, 432);
            this.aaMessageTimeoutPrompt.Name = "aaMessageTimeoutPrompt";
            this.aaMessageTimeoutPrompt.PhraseID = "aaMessageTimeoutPrompt";
            this.aaMessageTimeoutPrompt.Size = new System.Drawing.Size(128, 24);
            this.aaMessageTimeoutPrompt.TabIndex = 29;
            this.aaMessageTimeoutPrompt.Text = "Message timeout:";
            this.aaMessageTimeoutPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaMessageTimeout
            // 
            this.aaMessageTimeout.Attribute = "MessageTimeout";
            this.aaMessageTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaMessageTimeout.Location = new System.Drawing.Point(216, 432);
            this.aaMessageTimeout.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.aaMessageTimeout.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.aaMessageTimeout.Name = "aaMessageTimeout";
            this.aaMessageTimeout.Size = new System.Drawing.Size(96, 24);
            this.aaMessageTimeout.TabIndex = 30;
            this.aaMessageTimeout.TabStop = false;
            this.aaMessageTimeout.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7PLCGroupBox
            // 
            this.aaS7PLCGroupBox.Attribute = null;
            this.aaS7PLCGroupBox.Controls.Add(this.aaNetworkAddressPrompt);
            this.aaS7PLCGroupBox.Controls.Add(this.aaNetworkAddress);
            this.aaS7PLCGroupBox.Controls.Add(this.aaNetworkAddressLock);
            this.aaS7PLCGroupBox.Controls.Add(this.aaLocalTSAPGroupBox);
            this.aaS7PLCGroupBox.Controls.Add(this.aaRemoteTSAPGroupBox);
            this.aaS7PLCGroupBox.Dictionary = null;
            this.aaS7PLCGroupBox.Location = new System.Drawing.Point(16, 32);
            this.aaS7PLCGroupBox.Name = "aaS7PLCGroupBox";
            this.aaS7PLCGroupBox.PhraseID = "102";
            this.aaS7PLCGroupBox.Size = new System.Drawing.Size(600, 176);
            this.aaS7PLCGroupBox.TabIndex = 1;
            this.aaS7PLCGroupBox.TabStop = false;
            this.aaS7PLCGroupBox.Text = "S7 Connection";
            // 
            // aaNetworkAddressPrompt
            // 
            this.aaNetworkAddressPrompt.Attribute = null;
            this.aaNetworkAddressPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddressPrompt.Dictionary = null;
            this.aaNetworkAddressPrompt.Location = new System.Drawing.Point(16, 23);
            this.aaNetworkAddressPrompt.Name = "aaNetworkAddressPrompt";
            this.aaNetworkAddressPrompt.PhraseID = "aaNetworkAddressPrompt";
            this.aaNetworkAddressPrompt.Size = new System.Drawing.Size(104, 24);
            this.aaNetworkAddressPrompt.TabIndex = 2;
            this.aaNetworkAddressPrompt.Text = "Network address:";
            this.aaNetworkAddressPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaNetworkAddress
            // 
            this.aaNetworkAddress.Attribute = "NetworkAddress";
            this.aaNetworkAddress.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddress.Location = new System.Drawing.Point(128, 28);
            this.aaNetworkAddress.MaxLength = 0;
            this.aaNetworkAddress.Multiline = true;
            this.aaNetworkAddress.Name = "aaNetworkAddress";
            this.aaNetworkAddress.Size = new System.Drawing.Size(176, 24);
            this.aaNetworkAddress.TabIndex = 3;
            this.aaNetworkAddress.Text = "";
            this.aaNetworkAddress.WordWrap = false;
            // 
            // aaNetworkAddressLock
            // 
            this.aaNetworkAddressLock.Attribute = "NetworkAddress";
            this.aaNetworkAddressLock.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddressLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaNetworkAddressLock.Image = ((System.Drawing.Image)(resources.GetObject("aaNetworkAddressLock.Image")));
            this.aaNetworkAddressLock.Location = new System.Drawing.Point(312, 28);
            this.aaNetworkAddressLock.Name = "aaNetworkAddressLock";
            this.aaNetworkAddressLock.Size = new System.Drawing.Size(20, 20);
            this.aaNetworkAddressLock.TabIndex = 9;
            this.aaNetworkAddressLock.TabStop = false;
            // 
            // aaLocalTSAPGroupBox
            // 
            this.aaLocalTSAPGroupBox.Attribute = null;
            this.aaLocalTSAPGroupBox.Controls.Add(this.aaLTSAPFrontLabel);
            this.aaLocalTSAPGroupBox.Controls.Add(this.aaLTSAPFrontList);
            this.aaLocalTSAPGroupBox.Controls.Add(this.aaLTSAPFrontLockIcon);
            this.aaLocalTSAPGroupBox.Controls.Add(this.aaLTSAPBackList);
            this.aaLocalTSAPGroupBox.Controls.Add(this.aaLTSAPBackLockIcon);
            this.aaLocalTSAPGroupBox.Dictionary = null;
            this.aaLocalTSAPGroupBox.Location = new System.Drawing.Point(16, 61);
            this.aaLocalTSAPGroupBox.Name = "aaLocalTSAPGroupBox";
            this.aaLocalTSAPGroupBox.PhraseID = "100";
            this.aaLocalTSAPGroupBox.Size = new System.Drawing.Size(272, 99);
            this.aaLocalTSAPGroupBox.TabIndex = 4;
            this.aaLocalTSAPGroupBox.TabStop = false;
            this.aaLocalTSAPGroupBox.Text = "Local TSAP";
            // 
            // aaLTSAPFrontLabel
            // 
            this.aaLTSAPFrontLabel.Attribute = "LTSAPFront";
            this.aaLTSAPFrontLabel.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPFrontLabel.Dictionary = null;
            this.aaLTSAPFrontLabel.Location = new System.Drawing.Point(8, 25);
            this.aaLTSAPFrontLabel.Name = "aaLTSAPFrontLabel";
            this.aaLTSAPFrontLabel.PhraseID = "104";
            this.aaLTSAPFrontLabel.Size = new System.Drawing.Size(72, 20);
            this.aaLTSAPFrontLabel.TabIndex = 5;
            this.aaLTSAPFrontLabel.Text = "Local TSAP:";
            this.aaLTSAPFrontLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aaLTSAPFrontLabel.Click += new System.EventHandler(this.aaLTSAPFrontLabel_Click);
            // 
            // aaLTSAPFrontList
            // 
            this.aaLTSAPFrontList.Attribute = "LTSAPFrontList";
            this.aaLTSAPFrontList.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPFrontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaLTSAPFrontList.Location = new System.Drawing.Point(80, 25);
            this.aaLTSAPFrontList.Name = "aaLTSAPFrontList";
            this.aaLTSAPFrontList.Size = new System.Drawing.Size(56, 21);
            this.aaLTSAPFrontList.TabIndex = 6;
            // 
            // aaLTSAPFrontLockIcon
            // 
            this.aaLTSAPFrontLockIcon.Attribute = "LTSAPFrontList";
            this.aaLTSAPFrontLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPFrontLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLTSAPFrontLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaLTSAPFrontLockIcon.Image")));
            this.aaLTSAPFrontLockIcon.Location = new System.Drawing.Point(144, 25);
            this.aaLTSAPFrontLockIcon.Name = "aaLTSAPFrontLockIcon";
            this.aaLTSAPFrontLockIcon.Size = new System.Drawing.Size(20, 20);
            this.aaLTSAPFrontLockIcon.TabIndex = 7;
            this.aaLTSAPFrontLockIcon.TabStop = false;
            this.aaLTSAPFrontLockIcon.Click += new System.EventHandler(this.aaLTSAPFrontLockIcon_Click);
            // 
            // aaLTSAPBackList
            // 
            this.aaLTSAPBackList.Attribute = "LTSAPBackList";
            this.aaLTSAPBackList.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPBackList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaLTSAPBackList.Location = new System.Drawing.Point(176, 26);
            this.aaLTSAPBackList.Name = "aaLTSAPBackList";
            this.aaLTSAPBackList.Size = new System.Drawing.Size(56, 21);
            this.aaLTSAPBackList.TabIndex = 7;
            // 
            // aaLTSAPBackLockIcon
            // 
            this.aaLTSAPBackLockIcon.Attribute = "LTSAPBackList";
            this.aaLTSAPBackLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPBackLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLTSAPBackLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("aaLTSAPBackLockIcon.Image")));
            this.aaLTSAPBackLockIcon.Location = new System.Drawing.Point(240, 24);
            this.aaLTSAPBackLockIcon.Name = "aaLTSAPBackLockIcon";
            this.aaLTSAPBackLockIcon.Size = new System.Drawing.Size(20, 20);
            this.aaLTSAPBackLockIcon.TabIndex = 8;
            this.aaLTSAPBackLockIcon.TabStop = false;
            this.aaLTSAPBackLockIcon.Click += new System.EventHandler(this.aaLTSAPBackLockIcon_Click);
            // 
            // aaRemoteTSAPGroupBox
            // 
            this.aaRemoteTSAPGroupBox.Attribute = null;
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaConnectionResourcePrompt);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaConnectionResourceLock);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPSlotPrompt);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPSlot);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPSlotLock);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPRackPrompt);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPRack);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaTSAPRackLock);
            this.aaRemoteTSAPGroupBox.Controls.Add(this.aaConnectionResourceList);
            this.aaRemoteTSAPGroupBox.Dictionary = null;
            this.aaRemoteTSAPGroupBox.Location = new System.Drawing.Point(320, 60);
            this.aaRemoteTSAPGroupBox.Name = "aaRemoteTSAPGroupBox";
            this.aaRemoteTSAPGroupBox.PhraseID = "101";
            this.aaRemoteTSAPGroupBox.Size = new System.Drawing.Size(264, 100);
            this.aaRemoteTSAPGroupBox.TabIndex = 8;
            this.aaRemoteTSAPGroupBox.TabStop = false;
            this.aaRemoteTSAPGroupBox.Text = "Remote TSAP";
            // 
            // aaConnectionResourcePrompt
            // 
            this.aaConnectionResourcePrompt.Attribute = null;
            this.aaConnectionResourcePrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionResourcePrompt.Dictionary = null;
            this.aaConnectionResourcePrompt.Location = new System.Drawing.Point(29, 64);
            this.aaConnectionResourcePrompt.Name = "aaConnectionResourcePrompt";
            this.aaConnectionResourcePrompt.PhraseID = "aaConnectionResourcePrompt";
            this.aaConnectionResourcePrompt.Size = new System.Drawing.Size(128, 20);
            this.aaConnectionResourcePrompt.TabIndex = 13;
            this.aaConnectionResourcePrompt.Text = "Connection Resource:";
            this.aaConnectionResourcePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaConnectionResourceLock
            // 
            this.aaConnectionResourceLock.Attribute = "ConnectionResourceList";
            this.aaConnectionResourceLock.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionResourceLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaConnectionResourceLock.Image = ((System.Drawing.Image)(resources.GetObject("aaConnectionResourceLock.Image")));
            this.aaConnectionResourceLock.Location = new System.Drawing.Point(234, 67);
            this.aaConnectionResourceLock.Name = "aaConnectionResourceLock";
            this.aaConnectionResourceLock.Size = new System.Drawing.Size(20, 20);
            this.aaConnectionResourceLock.TabIndex = 5;
            this.aaConnectionResourceLock.TabStop = false;
            this.aaConnectionResourceLock.Click += new System.EventHandler(this.aaConnectionResourceLock_Click);
            // 
            // aaTSAPSlotPrompt
            // 
            this.aaTSAPSlotPrompt.Attribute = null;
            this.aaTSAPSlotPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaTSAPSlotPrompt.Dictionary = null;
            this.aaTSAPSlotPrompt.Location = new System.Drawing.Point(127, 24);
            this.aaTSAPSlotPrompt.Name = "aaTSAPSlotPrompt";
            this.aaTSAPSlotPrompt.PhraseID = "aaTSAPSlotPrompt";
            this.aaTSAPSlotPrompt.Size = new System.Drawing.Size(32, 20);
            this.aaTSAPSlotPrompt.TabIndex = 11;
            this.aaTSAPSlotPrompt.Text = "Slot:";
            this.aaTSAPSlotPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaTSAPSlot
            // 
            this.aaTSAPSlot.Attribute = "TSAPSlot";
            this.aaTSAPSlot.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaTSAPSlot.Location = new System.Drawing.Point(171, 24);
            this.aaTSAPSlot.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.aaTSAPSlot.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.aaTSAPSlot.Name = "aaTSAPSlot";
            this.aaTSAPSlot.Size = new System.Drawing.Size(56, 24);
            this.aaTSAPSlot.TabIndex = 12;
            this.aaTSAPSlot.TabStop = false;
            this.aaTSAPSlot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // aaTSAPSlotLock
            // 
            this.aaTSAPSlotLock.Attribute = "TSAPSlot";
            this.aaTSAPSlotLock.BackColor = System.Drawing.Color.Transparent;
            this.aaTSAPSlotLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaTSAPSlotLock.Image = ((System.Drawing.Image)(resources.GetObject("aaTSAPSlotLock.Image")));
            this.aaTSAPSlotLock.Location = new System.Drawing.Point(235, 24);
            this.aaTSAPSlotLock.Name = "aaTSAPSlotLock";
            this.aaTSAPSlotLock.Size = new System.Drawing.Size(20, 20);
            this.aaTSAPSlotLock.TabIndex = 25;
            this.aaTSAPSlotLock.TabStop = false;
            // 
            // aaTSAPRackPrompt
            // 
            this.aaTSAPRackPrompt.Attribute = null;
            this.aaTSAPRackPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaTSAPRackPrompt.Dictionary = null;
            this.aaTSAPRackPrompt.Location = new System.Drawing.Point(8, 24);
            this.aaTSAPRackPrompt.Name = "aaTSAPRackPrompt";
            this.aaTSAPRackPrompt.PhraseID = "aaTSAPRackPrompt";
            this.aaTSAPRackPrompt.Size = new System.Drawing.Size(32, 20);
            this.aaTSAPRackPrompt.TabIndex = 9;
            this.aaTSAPRackPrompt.Text = "Rack:";
            this.aaTSAPRackPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aaTSAPRackPrompt.Click += new System.EventHandler(this.aaTSAPRackPrompt_Click);
            // 
            // aaTSAPRack
            // 
            this.aaTSAPRack.Attribute = "TSAPRack";
            this.aaTSAPRack.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaTSAPRack.Location = new System.Drawing.Point(45, 24);
            this.aaTSAPRack.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.aaTSAPRack.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.aaTSAPRack.Name = "aaTSAPRack";
            this.aaTSAPRack.Size = new System.Drawing.Size(56, 24);
            this.aaTSAPRack.TabIndex = 10;
            this.aaTSAPRack.TabStop = false;
            this.aaTSAPRack.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaTSAPRackLock
            // 
            this.aaTSAPRackLock.Attribute = "TSAPRack";
            this.aaTSAPRackLock.BackColor = System.Drawing.Color.Transparent;
            this.aaTSAPRackLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaTSAPRackLock.Image = ((System.Drawing.Image)(resources.GetObject("aaTSAPRackLock.Image")));
            this.aaTSAPRackLock.Location = new System.Drawing.Point(107, 24);
            this.aaTSAPRackLock.Name = "aaTSAPRackLock";
            this.aaTSAPRackLock.Size = new System.Drawing.Size(20, 20);
            this.aaTSAPRackLock.TabIndex = 23;
            this.aaTSAPRackLock.TabStop = false;
            // 
            // aaConnectionResourceList
            // 
            this.aaConnectionResourceList.Attribute = "ConnectionResourceList";
            this.aaConnectionResourceList.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionResourceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaConnectionResourceList.Location = new System.Drawing.Point(170, 64);
            this.aaConnectionResourceList.Name = "aaConnectionResourceList";
            this.aaConnectionResourceList.Size = new System.Drawing.Size(56, 21);
            this.aaConnectionResourceList.TabIndex = 14;
            // 
            // aaLblVerificationInterval
            // 
            this.aaLblVerificationInterval.BackColor = System.Drawing.Color.Transparent;
            this.aaLblVerificationInterval.Dictionary = null;
            this.aaLblVerificationInterval.Location = new System.Drawing.Point(365, 24);
            this.aaLblVerificationInterval.Name = "aaLblVerificationInterval";
            this.aaLblVerificationInterval.PhraseID = "aaLblVerificationInterval";
            this.aaLblVerificationInterval.Size = new System.Drawing.Size(112, 20);
            this.aaLblVerificationInterval.TabIndex = 18;
            this.aaLblVerificationInterval.Text = "Verification Interval:";
            this.aaLblVerificationInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // S7C_S7Editor
            // 
            this.Name = "S7C_S7Editor";
            this.Size = new System.Drawing.Size(768, 720);
            this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.S7C_S7_EditorLoaded);
            this.MainTabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.aaGroupBoxAlarmAndEvents.ResumeLayout(false);
            this.aaGroupBoxPLCConnectivity.ResumeLayout(false);
            this.aaS7PLCGroupBox.ResumeLayout(false);
            this.aaLocalTSAPGroupBox.ResumeLayout(false);
            this.aaRemoteTSAPGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void aaLTSAPFrontLabel_Click(object sender, EventArgs e)
        {

        }

        private void aaTSAPRackPrompt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses the page by its exact caption text and casts SelectedTab to the page type that
        /// carries that caption. The General tab, the alarm tab and any other caption get no call.
        /// If a caption changes, its page's TabPageSelected stops being called.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabControl.SelectedTab != null)
            {
                switch (MainTabControl.SelectedTab.Text)
                {
                    case "Scan Group":
                        {
                            ((SICustomScanGroupTabPage)(MainTabControl.SelectedTab)).TabPageSelected();
                            break;
                        }
                    case "Block Read":
                        {
                            ((BlockReadTabPage)(MainTabControl.SelectedTab)).TabPageSelected();
                            break;
                        }
                    case "Block Write":
                        {
                            ((BlockWriteTabPage)(MainTabControl.SelectedTab)).TabPageSelected();
                            break;
                        }
                    case "Tag Creator":
                        {
                            ((TagCreatorTabPage)(MainTabControl.SelectedTab)).TabPageSelected();
                            break;
                        }
                }
            }
        }
        
        /// <summary>
        /// The ping interval can be edited only while the ping-enabled box is checked, and its
        /// value is left as it is when the box is disabled.
        /// </summary>
        private void SetPingRelated()
        {
            if (this.aaCheckBoxPingEnabled.Checked)
            {
                this.aaPingInterval.Enabled = true;
            }
            else
            {
                this.aaPingInterval.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the two-level dependency between the alarm handling list, the PLC alarm time
        /// checkbox and the time difference list.
        /// </summary>
        private void SetAlarmRelated()
        {
            // Index 0 and no selection (-1) both disable the checkbox; for example, index 1 or
            // higher enables it.
            if (this.aaAlarmsEventsList.SelectedIndex > 0)
            {
                this.aaCheckBoxUsePLCAlarmTime.Enabled = true;
            }
            else
            {
                this.aaCheckBoxUsePLCAlarmTime.Enabled = false;
            }
            
            // Runs after the checkbox's Enabled state has been set, so the time difference list
            // follows both the current list choice and the check. For example, if the list goes
            // back to index 0 while the box stays checked, the checkbox and the time difference
            // list are both disabled.
            if (this.aaCheckBoxUsePLCAlarmTime.Enabled && this.aaCheckBoxUsePLCAlarmTime.Checked)
            {
                this.aaComboBoxAlarmTimeDiff.Enabled = true;
            }
            else
            {
                this.aaComboBoxAlarmTimeDiff.Enabled = false;
            }
            
        }

        /// <summary>
        /// Applies both rules once after the editor has loaded, so controls start out enabled or
        /// disabled to match the loaded values before the user makes any change.
        /// </summary>
        private void S7C_S7_EditorLoaded(object sender, EventArgs e)
        {
            SetPingRelated();
            SetAlarmRelated();
        }
        /// <summary>
        /// A new alarm handling choice can change whether the PLC alarm time checkbox, and
        /// therefore the time difference list, is enabled.
        /// </summary>
        private void aaAlarmsEventsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAlarmRelated();
        }

        private void aaCheckBoxUsePLCAlarmTime_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmRelated();
        }
        
        #endregion

        /// <summary>
        /// Re-evaluates the ping interval whenever the check state changes.
        /// </summary>
        private void aaCheckBoxPingEnabled_CheckStateChanged(object sender, EventArgs e)
        {
            SetPingRelated();
        }
        

        /// <summary>
        /// Reads the lock value of the LTSAPFrontList attribute and writes it, converted to a
        /// string, as the lock of LTSAPFront. When GetData returns null, LTSAPFront is left
        /// unchanged.
        /// </summary>
        private void aaLTSAPFrontLockIcon_Click(object sender, System.EventArgs e)
        {
            object dataValue = GetData("LTSAPFrontList", "lock");

            if (dataValue != null)
            {
                string strDataValue = Convert.ToString(dataValue);
                SetData("LTSAPFront", "lock", strDataValue);
            }
        }

        /// <summary>
        /// Same copy as the front list, from LTSAPBackList onto LTSAPBack.
        /// </summary>
        private void aaLTSAPBackLockIcon_Click(object sender, System.EventArgs e)
        {
            object dataValue = GetData("LTSAPBackList", "lock");

            if (dataValue != null)
            {
                string strDataValue = Convert.ToString(dataValue);
                SetData("LTSAPBack", "lock", strDataValue);
            }
        }

        /// <summary>
        /// Copies the lock value from AlarmsEventsList to AlarmsAndEvents; the target name differs
        /// from the source stem, so both strings must be kept in step with the attribute names.
        /// </summary>
        private void aaAlarmsAndEventsLockIcon_Click(object sender, EventArgs e)
        {
            object dataValue = GetData("AlarmsEventsList", "lock");

            if (dataValue != null)
            {
                string strDataValue = Convert.ToString(dataValue);
                SetData("AlarmsAndEvents", "lock", strDataValue);
            }
        }

        /// <summary>
        /// Copies the lock value from AlarmsTimeDiffList to AlarmsTimeDiff; a null read leaves
        /// AlarmsTimeDiff as it was.
        /// </summary>
        private void AlarmsTimeDiffListLockIcon_Click(object sender, EventArgs e)
        {
            object dataValue = GetData("AlarmsTimeDiffList", "lock");

            if (dataValue != null)
            {
                string strDataValue = Convert.ToString(dataValue);
                SetData("AlarmsTimeDiff", "lock", strDataValue);
            }
        }

        /// <summary>
        /// Copies the lock value from ConnectionResourceList to ConnectionResource, following the
        /// same null rule as the other lock icon handlers.
        /// </summary>
        private void aaConnectionResourceLock_Click(object sender, EventArgs e)
        {
            object dataValue = GetData("ConnectionResourceList", "lock");

            if (dataValue != null)
            {
                string strDataValue = Convert.ToString(dataValue);
                SetData("ConnectionResource", "lock", strDataValue);
            }
        }


    }
}
