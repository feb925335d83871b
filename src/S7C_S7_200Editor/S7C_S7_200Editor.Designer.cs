using System; 
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ArchestraEditorFramework;
namespace S7C_S7_200Editor  
{ 
    public abstract partial class S7C_S7_200Editor : ArchestraEditorFramework.aaBaseEditorForm 
    { 
        private bool allControlsInitialized;
        private ArchestraEditorFramework.aaTabPage tabPageGeneral;
        private ArchestraEditorFramework.aaLabel aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass;
        private ArchestraEditorFramework.aaLockIcon aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock;
        private ArchestraEditorFramework.aaComboBox aaConnectionResourceList;
        private ArchestraEditorFramework.aaComboBox aaTSAPRackSlotList;
        private ArchestraEditorFramework.aaLabel aaConnectionTimeoutPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaConnectionTimeout;
        private ArchestraEditorFramework.aaLockIcon aaConnectionTimeoutLock;
        private ArchestraEditorFramework.aaComboBox aaLTSAPBackList;
        private ArchestraEditorFramework.aaComboBox aaLTSAPFrontList;
        private ArchestraEditorFramework.aaLabel aaMessageTimeoutPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaMessageTimeout;
        private ArchestraEditorFramework.aaLockIcon aaMessageTimeoutLock;
        private ArchestraEditorFramework.aaLabel aaNetworkAddressPrompt;
        private ArchestraEditorFramework.aaTextBox  aaNetworkAddress;
        private ArchestraEditorFramework.aaLockIcon aaNetworkAddressLock;
        private ArchestraEditorFramework.aaCheckBox aaPingEnabled;
        private ArchestraEditorFramework.aaLockIcon aaPingEnabledLock;
        private ArchestraEditorFramework.aaLabel aaPingIntervalPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaPingInterval;
        private ArchestraEditorFramework.aaLockIcon aaPingIntervalLock;
        private ArchestraEditorFramework.aaLabel aaS7C_S7_200IOHierarchy1RestartMaxPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaS7C_S7_200IOHierarchy1RestartMax;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass;
        private ArchestraEditorFramework.aaLockIcon aaS7C_S7_200IOHierarchy1RestartMaxLock;
        private ArchestraEditorFramework.aaLabel aaS7C_S7_200IOHierarchy1RestartPeriodPrompt;
        private ArchestraEditorFramework.aaCustomUpDown aaS7C_S7_200IOHierarchy1RestartPeriod;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass;
        private ArchestraEditorFramework.aaLockIcon aaS7C_S7_200IOHierarchy1RestartPeriodLock;
        private ArchestraEditorFramework.aaLabel aaS7C_S7_200IOHierarchy1RestartResetPrompt;
        private ArchestraEditorFramework.aaGroupBox aaGroupBoxS7Connection;
        private ArchestraEditorFramework.aaGroupBox aaGroupBoxLTSAP;
        private ArchestraEditorFramework.aaLabel aaLabel1;
        private ArchestraEditorFramework.aaGroupBox aaGroupBoxPLCConnectivity;
        private ArchestraEditorFramework.aaLockIcon aaLockIconLTSAPFront;
        private ArchestraEditorFramework.aaLockIcon aaLockIconLTSAPBack;
        private ArchestraEditorFramework.aaLockIcon aaLockIconConnectionResource;
        private ArchestraEditorFramework.aaLockIcon TSAPRackSlotLockIcon;
        private ArchestraEditorFramework.aaCheckBox aaCheckBoxUseDefaultTSAP;
        private ArchestraEditorFramework.aaGroupBox aaGroupBoxTSAP;
        private ArchestraEditorFramework.aaGroupBox aaGroupBoxRemoteTSAP;
        private ArchestraEditorFramework.aaTextBox aaTextBoxRemoteTSAP;
        private ArchestraEditorFramework.aaLockIcon useDefaultTSAPLockIcon;
        private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7C_S7_200IOHierarchy1RestartResetSecurityClass;
		private System.ComponentModel.Container components;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7C_S7_200Editor));
            this.tabPageGeneral = new ArchestraEditorFramework.aaTabPage();
            this.aaGroupBoxPLCConnectivity = new ArchestraEditorFramework.aaGroupBox();
            this.aaPingEnabled = new ArchestraEditorFramework.aaCheckBox();
            this.aaPingEnabledLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaPingIntervalPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaPingInterval = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaPingIntervalLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaGroupBoxS7Connection = new ArchestraEditorFramework.aaGroupBox();
            this.aaGroupBoxTSAP = new ArchestraEditorFramework.aaGroupBox();
            this.aaCheckBoxUseDefaultTSAP = new ArchestraEditorFramework.aaCheckBox();
            this.aaGroupBoxLTSAP = new ArchestraEditorFramework.aaGroupBox();
            this.aaLockIconLTSAPBack = new ArchestraEditorFramework.aaLockIcon();
            this.aaLockIconLTSAPFront = new ArchestraEditorFramework.aaLockIcon();
            this.aaLabel1 = new ArchestraEditorFramework.aaLabel();
            this.aaLTSAPFrontList = new ArchestraEditorFramework.aaComboBox();
            this.aaLTSAPBackList = new ArchestraEditorFramework.aaComboBox();
            this.aaGroupBoxRemoteTSAP = new ArchestraEditorFramework.aaGroupBox();
            this.TSAPRackSlotLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.aaTSAPRackSlotList = new ArchestraEditorFramework.aaComboBox();
            this.aaLockIconConnectionResource = new ArchestraEditorFramework.aaLockIcon();
            this.aaTextBoxRemoteTSAP = new ArchestraEditorFramework.aaTextBox();
            this.aaConnectionResourceList = new ArchestraEditorFramework.aaComboBox();
            this.aaNetworkAddressPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaNetworkAddress = new ArchestraEditorFramework.aaTextBox();
            this.aaNetworkAddressLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaConnectionTimeoutPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaConnectionTimeout = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaConnectionTimeoutLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaMessageTimeoutPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaMessageTimeout = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaMessageTimeoutLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7_200IOHierarchy1RestartMax = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7_200IOHierarchy1RestartPeriod = new ArchestraEditorFramework.aaCustomUpDown();
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock = new ArchestraEditorFramework.aaLockIcon();
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt = new ArchestraEditorFramework.aaLabel();
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
            this.useDefaultTSAPLockIcon = new ArchestraEditorFramework.aaLockIcon();
            this.MainTabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.aaGroupBoxPLCConnectivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaPingEnabledLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaPingIntervalLock)).BeginInit();
            this.aaGroupBoxS7Connection.SuspendLayout();
            this.aaGroupBoxTSAP.SuspendLayout();
            this.aaGroupBoxLTSAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconLTSAPBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconLTSAPFront)).BeginInit();
            this.aaGroupBoxRemoteTSAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TSAPRackSlotLockIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconConnectionResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaNetworkAddressLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaConnectionTimeoutLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaMessageTimeoutLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartMaxLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartPeriodLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultTSAPLockIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPageGeneral);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.AutoScrollMargin = new System.Drawing.Size(16, 16);
            this.tabPageGeneral.AutoScrollMinSize = new System.Drawing.Size(396, 456);
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageGeneral.CausesValidation = false;
            this.tabPageGeneral.Controls.Add(this.aaGroupBoxPLCConnectivity);
            this.tabPageGeneral.Controls.Add(this.aaGroupBoxS7Connection);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeoutPrompt);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeout);
            this.tabPageGeneral.Controls.Add(this.aaConnectionTimeoutLock);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeoutPrompt);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeout);
            this.tabPageGeneral.Controls.Add(this.aaMessageTimeoutLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartMax);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartMaxLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartPeriod);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartPeriodLock);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartResetPrompt);
            this.tabPageGeneral.Controls.Add(this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass);
            this.tabPageGeneral.Dictionary = null;
            this.tabPageGeneral.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.PhraseID = "GeneralTab";
            this.tabPageGeneral.Size = new System.Drawing.Size(624, 570);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // aaGroupBoxPLCConnectivity
            // 
            this.aaGroupBoxPLCConnectivity.Attribute = null;
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingEnabled);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingEnabledLock);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingIntervalPrompt);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingInterval);
            this.aaGroupBoxPLCConnectivity.Controls.Add(this.aaPingIntervalLock);
            this.aaGroupBoxPLCConnectivity.Dictionary = null;
            this.aaGroupBoxPLCConnectivity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBoxPLCConnectivity.Location = new System.Drawing.Point(16, 240);
            this.aaGroupBoxPLCConnectivity.Name = "aaGroupBoxPLCConnectivity";
            this.aaGroupBoxPLCConnectivity.PhraseID = "aaGroupPLCConnectivityPrompt";
            this.aaGroupBoxPLCConnectivity.Size = new System.Drawing.Size(576, 72);
            this.aaGroupBoxPLCConnectivity.TabIndex = 12;
            this.aaGroupBoxPLCConnectivity.TabStop = false;
            this.aaGroupBoxPLCConnectivity.Text = "PLC Connectivity";
            // 
            // aaPingEnabled
            // 
            this.aaPingEnabled.Attribute = "PingEnabled";
            this.aaPingEnabled.BackColor = System.Drawing.Color.Transparent;
            this.aaPingEnabled.Dictionary = null;
            this.aaPingEnabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaPingEnabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaPingEnabled.Location = new System.Drawing.Point(16, 24);
            this.aaPingEnabled.Name = "aaPingEnabled";
            this.aaPingEnabled.PhraseID = "aaPingEnabledPrompt";
            this.aaPingEnabled.Size = new System.Drawing.Size(272, 24);
            this.aaPingEnabled.TabIndex = 14;
            this.aaPingEnabled.Text = "Verify PLC Connectivity when no item is subscribed";
            this.aaPingEnabled.UseVisualStyleBackColor = false;
            this.aaPingEnabled.CheckedChanged += new System.EventHandler(this.aaPingEnabled_CheckedChanged);
            // 
            // aaPingEnabledLock
            // 
            this.aaPingEnabledLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaPingEnabledLock.Attribute = "PingEnabled";
            this.aaPingEnabledLock.BackColor = System.Drawing.Color.Transparent;
            this.aaPingEnabledLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaPingEnabledLock.Image = ((System.Drawing.Image)(resources.GetObject("aaPingEnabledLock.Image")));
            this.aaPingEnabledLock.Location = new System.Drawing.Point(296, 26);
            this.aaPingEnabledLock.Name = "aaPingEnabledLock";
            this.aaPingEnabledLock.Size = new System.Drawing.Size(20, 20);
            this.aaPingEnabledLock.TabIndex = 13;
            this.aaPingEnabledLock.TabStop = false;
            // 
            // aaPingIntervalPrompt
            // 
            this.aaPingIntervalPrompt.Attribute = null;
            this.aaPingIntervalPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaPingIntervalPrompt.Dictionary = null;
            this.aaPingIntervalPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaPingIntervalPrompt.Location = new System.Drawing.Point(328, 24);
            this.aaPingIntervalPrompt.Name = "aaPingIntervalPrompt";
            this.aaPingIntervalPrompt.PhraseID = "aaPingIntervalPrompt";
            this.aaPingIntervalPrompt.Size = new System.Drawing.Size(112, 20);
            this.aaPingIntervalPrompt.TabIndex = 15;
            this.aaPingIntervalPrompt.Text = "Verification Interval:";
            this.aaPingIntervalPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaPingInterval
            // 
            this.aaPingInterval.Attribute = "PingInterval";
            this.aaPingInterval.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaPingInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaPingInterval.Location = new System.Drawing.Point(448, 24);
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
            this.aaPingInterval.Size = new System.Drawing.Size(64, 24);
            this.aaPingInterval.TabIndex = 16;
            this.aaPingInterval.TabStop = false;
            this.aaPingInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaPingIntervalLock
            // 
            this.aaPingIntervalLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaPingIntervalLock.Attribute = "PingInterval";
            this.aaPingIntervalLock.BackColor = System.Drawing.Color.Transparent;
            this.aaPingIntervalLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaPingIntervalLock.Image = ((System.Drawing.Image)(resources.GetObject("aaPingIntervalLock.Image")));
            this.aaPingIntervalLock.Location = new System.Drawing.Point(520, 24);
            this.aaPingIntervalLock.Name = "aaPingIntervalLock";
            this.aaPingIntervalLock.Size = new System.Drawing.Size(20, 20);
            this.aaPingIntervalLock.TabIndex = 15;
            this.aaPingIntervalLock.TabStop = false;
            // 
            // aaGroupBoxS7Connection
            // 
            this.aaGroupBoxS7Connection.Attribute = null;
            this.aaGroupBoxS7Connection.Controls.Add(this.aaGroupBoxTSAP);
            this.aaGroupBoxS7Connection.Controls.Add(this.aaNetworkAddressPrompt);
            this.aaGroupBoxS7Connection.Controls.Add(this.aaNetworkAddress);
            this.aaGroupBoxS7Connection.Controls.Add(this.aaNetworkAddressLock);
            this.aaGroupBoxS7Connection.Dictionary = null;
            this.aaGroupBoxS7Connection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBoxS7Connection.Location = new System.Drawing.Point(16, 16);
            this.aaGroupBoxS7Connection.Name = "aaGroupBoxS7Connection";
            this.aaGroupBoxS7Connection.PhraseID = "aaS7ConnectionPrompt";
            this.aaGroupBoxS7Connection.Size = new System.Drawing.Size(576, 208);
            this.aaGroupBoxS7Connection.TabIndex = 1;
            this.aaGroupBoxS7Connection.TabStop = false;
            this.aaGroupBoxS7Connection.Text = "S7 Connection";
            // 
            // aaGroupBoxTSAP
            // 
            this.aaGroupBoxTSAP.Attribute = null;
            this.aaGroupBoxTSAP.Controls.Add(this.useDefaultTSAPLockIcon);
            this.aaGroupBoxTSAP.Controls.Add(this.aaCheckBoxUseDefaultTSAP);
            this.aaGroupBoxTSAP.Controls.Add(this.aaGroupBoxLTSAP);
            this.aaGroupBoxTSAP.Controls.Add(this.aaGroupBoxRemoteTSAP);
            this.aaGroupBoxTSAP.Dictionary = null;
            this.aaGroupBoxTSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBoxTSAP.Location = new System.Drawing.Point(16, 56);
            this.aaGroupBoxTSAP.Name = "aaGroupBoxTSAP";
            this.aaGroupBoxTSAP.PhraseID = "aaGroupTSAPPrompt";
            this.aaGroupBoxTSAP.Size = new System.Drawing.Size(552, 136);
            this.aaGroupBoxTSAP.TabIndex = 4;
            this.aaGroupBoxTSAP.TabStop = false;
            this.aaGroupBoxTSAP.Text = "TSAP";
            // 
            // aaCheckBoxUseDefaultTSAP
            // 
            this.aaCheckBoxUseDefaultTSAP.Attribute = "_UseDefaultTSAP";
            this.aaCheckBoxUseDefaultTSAP.BackColor = System.Drawing.Color.Transparent;
            this.aaCheckBoxUseDefaultTSAP.Dictionary = null;
            this.aaCheckBoxUseDefaultTSAP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.aaCheckBoxUseDefaultTSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaCheckBoxUseDefaultTSAP.Location = new System.Drawing.Point(24, 24);
            this.aaCheckBoxUseDefaultTSAP.Name = "aaCheckBoxUseDefaultTSAP";
            this.aaCheckBoxUseDefaultTSAP.PhraseID = "aaUseDefaultTSAPPrompt";
            this.aaCheckBoxUseDefaultTSAP.Size = new System.Drawing.Size(120, 24);
            this.aaCheckBoxUseDefaultTSAP.TabIndex = 5;
            this.aaCheckBoxUseDefaultTSAP.Text = "Use Default TSAP";
            this.aaCheckBoxUseDefaultTSAP.UseVisualStyleBackColor = false;
            this.aaCheckBoxUseDefaultTSAP.CheckedChanged += new System.EventHandler(this.aaCheckBoxUseDefaultTSAP_CheckedChanged);
            // 
            // aaGroupBoxLTSAP
            // 
            this.aaGroupBoxLTSAP.Attribute = null;
            this.aaGroupBoxLTSAP.Controls.Add(this.aaLockIconLTSAPBack);
            this.aaGroupBoxLTSAP.Controls.Add(this.aaLockIconLTSAPFront);
            this.aaGroupBoxLTSAP.Controls.Add(this.aaLabel1);
            this.aaGroupBoxLTSAP.Controls.Add(this.aaLTSAPFrontList);
            this.aaGroupBoxLTSAP.Controls.Add(this.aaLTSAPBackList);
            this.aaGroupBoxLTSAP.Dictionary = null;
            this.aaGroupBoxLTSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBoxLTSAP.Location = new System.Drawing.Point(12, 53);
            this.aaGroupBoxLTSAP.Name = "aaGroupBoxLTSAP";
            this.aaGroupBoxLTSAP.PhraseID = "aaGroupLocalTSAPPrompt";
            this.aaGroupBoxLTSAP.Size = new System.Drawing.Size(264, 64);
            this.aaGroupBoxLTSAP.TabIndex = 6;
            this.aaGroupBoxLTSAP.TabStop = false;
            this.aaGroupBoxLTSAP.Text = "Local TSAP";
            // 
            // aaLockIconLTSAPBack
            // 
            this.aaLockIconLTSAPBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaLockIconLTSAPBack.Attribute = "LTSAPBackList";
            this.aaLockIconLTSAPBack.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconLTSAPBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconLTSAPBack.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconLTSAPBack.Image")));
            this.aaLockIconLTSAPBack.Location = new System.Drawing.Point(232, 24);
            this.aaLockIconLTSAPBack.Name = "aaLockIconLTSAPBack";
            this.aaLockIconLTSAPBack.Size = new System.Drawing.Size(20, 20);
            this.aaLockIconLTSAPBack.TabIndex = 15;
            this.aaLockIconLTSAPBack.TabStop = false;
            this.aaLockIconLTSAPBack.Click += new System.EventHandler(this.aaLockIconLTSAPBack_Click);
            // 
            // aaLockIconLTSAPFront
            // 
            this.aaLockIconLTSAPFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaLockIconLTSAPFront.Attribute = "LTSAPFrontList";
            this.aaLockIconLTSAPFront.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconLTSAPFront.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconLTSAPFront.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconLTSAPFront.Image")));
            this.aaLockIconLTSAPFront.Location = new System.Drawing.Point(100, 25);
            this.aaLockIconLTSAPFront.Name = "aaLockIconLTSAPFront";
            this.aaLockIconLTSAPFront.Size = new System.Drawing.Size(23, 20);
            this.aaLockIconLTSAPFront.TabIndex = 14;
            this.aaLockIconLTSAPFront.TabStop = false;
            this.aaLockIconLTSAPFront.Click += new System.EventHandler(this.aaLockIconLTSAPFront_Click);
            // 
            // aaLabel1
            // 
            this.aaLabel1.Attribute = null;
            this.aaLabel1.BackColor = System.Drawing.Color.Transparent;
            this.aaLabel1.Dictionary = null;
            this.aaLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLabel1.Location = new System.Drawing.Point(96, 24);
            this.aaLabel1.Name = "aaLabel1";
            this.aaLabel1.PhraseID = null;
            this.aaLabel1.Size = new System.Drawing.Size(8, 20);
            this.aaLabel1.TabIndex = 5;
            this.aaLabel1.Text = ".";
            this.aaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aaLTSAPFrontList
            // 
            this.aaLTSAPFrontList.Attribute = "LTSAPFrontList";
            this.aaLTSAPFrontList.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPFrontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaLTSAPFrontList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLTSAPFrontList.Location = new System.Drawing.Point(16, 24);
            this.aaLTSAPFrontList.Name = "aaLTSAPFrontList";
            this.aaLTSAPFrontList.Size = new System.Drawing.Size(72, 21);
            this.aaLTSAPFrontList.TabIndex = 7;
            // 
            // aaLTSAPBackList
            // 
            this.aaLTSAPBackList.Attribute = "LTSAPBackList";
            this.aaLTSAPBackList.BackColor = System.Drawing.Color.Transparent;
            this.aaLTSAPBackList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaLTSAPBackList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaLTSAPBackList.Location = new System.Drawing.Point(144, 24);
            this.aaLTSAPBackList.Name = "aaLTSAPBackList";
            this.aaLTSAPBackList.Size = new System.Drawing.Size(72, 21);
            this.aaLTSAPBackList.TabIndex = 8;
            // 
            // aaGroupBoxRemoteTSAP
            // 
            this.aaGroupBoxRemoteTSAP.Attribute = null;
            this.aaGroupBoxRemoteTSAP.Controls.Add(this.TSAPRackSlotLockIcon);
            this.aaGroupBoxRemoteTSAP.Controls.Add(this.aaTSAPRackSlotList);
            this.aaGroupBoxRemoteTSAP.Controls.Add(this.aaLockIconConnectionResource);
            this.aaGroupBoxRemoteTSAP.Controls.Add(this.aaTextBoxRemoteTSAP);
            this.aaGroupBoxRemoteTSAP.Controls.Add(this.aaConnectionResourceList);
            this.aaGroupBoxRemoteTSAP.Dictionary = null;
            this.aaGroupBoxRemoteTSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaGroupBoxRemoteTSAP.Location = new System.Drawing.Point(296, 53);
            this.aaGroupBoxRemoteTSAP.Name = "aaGroupBoxRemoteTSAP";
            this.aaGroupBoxRemoteTSAP.PhraseID = "aaGroupRemoteTSAPPrompt";
            this.aaGroupBoxRemoteTSAP.Size = new System.Drawing.Size(250, 64);
            this.aaGroupBoxRemoteTSAP.TabIndex = 9;
            this.aaGroupBoxRemoteTSAP.TabStop = false;
            this.aaGroupBoxRemoteTSAP.Text = "Remote TSAP";
            // 
            // TSAPRackSlotLockIcon
            // 
            this.TSAPRackSlotLockIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TSAPRackSlotLockIcon.Attribute = "TSAPRackSlot";
            this.TSAPRackSlotLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.TSAPRackSlotLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TSAPRackSlotLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("TSAPRackSlotLockIcon.Image")));
            this.TSAPRackSlotLockIcon.Location = new System.Drawing.Point(220, 24);
            this.TSAPRackSlotLockIcon.Name = "TSAPRackSlotLockIcon";
            this.TSAPRackSlotLockIcon.Size = new System.Drawing.Size(20, 20);
            this.TSAPRackSlotLockIcon.TabIndex = 17;
            this.TSAPRackSlotLockIcon.TabStop = false;
            this.TSAPRackSlotLockIcon.Click += new System.EventHandler(this.TSAPRackSlotLockIcon_Click);
            // 
            // aaTSAPRackSlotList
            // 
            this.aaTSAPRackSlotList.Attribute = "TSAPRackSlot";
            this.aaTSAPRackSlotList.BackColor = System.Drawing.Color.Transparent;
            this.aaTSAPRackSlotList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaTSAPRackSlotList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTSAPRackSlotList.Location = new System.Drawing.Point(134, 24);
            this.aaTSAPRackSlotList.Name = "aaTSAPRackSlotList";
            this.aaTSAPRackSlotList.Size = new System.Drawing.Size(72, 21);
            this.aaTSAPRackSlotList.TabIndex = 16;
            // 
            // aaLockIconConnectionResource
            // 
            this.aaLockIconConnectionResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaLockIconConnectionResource.Attribute = "ConnectionResourceList";
            this.aaLockIconConnectionResource.BackColor = System.Drawing.Color.Transparent;
            this.aaLockIconConnectionResource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaLockIconConnectionResource.Image = ((System.Drawing.Image)(resources.GetObject("aaLockIconConnectionResource.Image")));
            this.aaLockIconConnectionResource.Location = new System.Drawing.Point(103, 24);
            this.aaLockIconConnectionResource.Name = "aaLockIconConnectionResource";
            this.aaLockIconConnectionResource.Size = new System.Drawing.Size(20, 20);
            this.aaLockIconConnectionResource.TabIndex = 14;
            this.aaLockIconConnectionResource.TabStop = false;
            this.aaLockIconConnectionResource.Click += new System.EventHandler(this.aaLockIconConnectionResource_Click);
            // 
            // aaTextBoxRemoteTSAP
            // 
            this.aaTextBoxRemoteTSAP.Attribute = null;
            this.aaTextBoxRemoteTSAP.BackColor = System.Drawing.Color.Transparent;
            this.aaTextBoxRemoteTSAP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.aaTextBoxRemoteTSAP.Enabled = false;
            this.aaTextBoxRemoteTSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaTextBoxRemoteTSAP.Location = new System.Drawing.Point(96, 27);
            this.aaTextBoxRemoteTSAP.MaxLength = 0;
            this.aaTextBoxRemoteTSAP.Name = "aaTextBoxRemoteTSAP";
            this.aaTextBoxRemoteTSAP.Size = new System.Drawing.Size(10, 14);
            this.aaTextBoxRemoteTSAP.TabIndex = 15;
            this.aaTextBoxRemoteTSAP.TabStop = false;
            this.aaTextBoxRemoteTSAP.Text = ".";
            // 
            // aaConnectionResourceList
            // 
            this.aaConnectionResourceList.Attribute = "ConnectionResourceList";
            this.aaConnectionResourceList.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionResourceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aaConnectionResourceList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaConnectionResourceList.Location = new System.Drawing.Point(16, 24);
            this.aaConnectionResourceList.Name = "aaConnectionResourceList";
            this.aaConnectionResourceList.Size = new System.Drawing.Size(72, 21);
            this.aaConnectionResourceList.TabIndex = 10;
            // 
            // aaNetworkAddressPrompt
            // 
            this.aaNetworkAddressPrompt.Attribute = null;
            this.aaNetworkAddressPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddressPrompt.Dictionary = null;
            this.aaNetworkAddressPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaNetworkAddressPrompt.Location = new System.Drawing.Point(8, 24);
            this.aaNetworkAddressPrompt.Name = "aaNetworkAddressPrompt";
            this.aaNetworkAddressPrompt.PhraseID = "aaNetworkAddressPrompt";
            this.aaNetworkAddressPrompt.Size = new System.Drawing.Size(104, 20);
            this.aaNetworkAddressPrompt.TabIndex = 2;
            this.aaNetworkAddressPrompt.Text = "NetworkAddress:";
            this.aaNetworkAddressPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaNetworkAddress
            // 
            this.aaNetworkAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.aaNetworkAddress.Attribute = "NetworkAddress";
            this.aaNetworkAddress.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaNetworkAddress.Location = new System.Drawing.Point(120, 24);
            this.aaNetworkAddress.MaxLength = 0;
            this.aaNetworkAddress.Name = "aaNetworkAddress";
            this.aaNetworkAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.aaNetworkAddress.Size = new System.Drawing.Size(176, 21);
            this.aaNetworkAddress.TabIndex = 3;
            this.aaNetworkAddress.WordWrap = false;
            // 
            // aaNetworkAddressLock
            // 
            this.aaNetworkAddressLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aaNetworkAddressLock.Attribute = "NetworkAddress";
            this.aaNetworkAddressLock.BackColor = System.Drawing.Color.Transparent;
            this.aaNetworkAddressLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaNetworkAddressLock.Image = ((System.Drawing.Image)(resources.GetObject("aaNetworkAddressLock.Image")));
            this.aaNetworkAddressLock.Location = new System.Drawing.Point(476, 24);
            this.aaNetworkAddressLock.Name = "aaNetworkAddressLock";
            this.aaNetworkAddressLock.Size = new System.Drawing.Size(20, 20);
            this.aaNetworkAddressLock.TabIndex = 11;
            this.aaNetworkAddressLock.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt
            // 
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Attribute = null;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Dictionary = null;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Location = new System.Drawing.Point(8, 400);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Name = "aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.PhraseID = "aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.TabIndex = 23;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.Text = "ConnectionHeartbeatPeriod:";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod
            // 
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Location = new System.Drawing.Point(256, 400);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Name = "aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.TabIndex = 24;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.TabStop = false;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass
            // 
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image")));
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Location = new System.Drawing.Point(464, 400);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Name = "aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabIndex = 1;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock
            // 
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Attribute = "ConnectionHeartbeatPeriod";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Image")));
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Location = new System.Drawing.Point(496, 400);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Name = "aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock";
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.TabIndex = 2;
            this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock.TabStop = false;
            // 
            // aaConnectionTimeoutPrompt
            // 
            this.aaConnectionTimeoutPrompt.Attribute = null;
            this.aaConnectionTimeoutPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaConnectionTimeoutPrompt.Dictionary = null;
            this.aaConnectionTimeoutPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaConnectionTimeoutPrompt.Location = new System.Drawing.Point(8, 336);
            this.aaConnectionTimeoutPrompt.Name = "aaConnectionTimeoutPrompt";
            this.aaConnectionTimeoutPrompt.PhraseID = "aaConnectionTimeoutPrompt";
            this.aaConnectionTimeoutPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaConnectionTimeoutPrompt.TabIndex = 17;
            this.aaConnectionTimeoutPrompt.Text = "ConnectionTimeout:";
            this.aaConnectionTimeoutPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaConnectionTimeout
            // 
            this.aaConnectionTimeout.Attribute = "ConnectionTimeout";
            this.aaConnectionTimeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaConnectionTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaConnectionTimeout.Location = new System.Drawing.Point(256, 336);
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
            this.aaConnectionTimeout.TabIndex = 18;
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
            this.aaConnectionTimeoutLock.Location = new System.Drawing.Point(496, 336);
            this.aaConnectionTimeoutLock.Name = "aaConnectionTimeoutLock";
            this.aaConnectionTimeoutLock.Size = new System.Drawing.Size(20, 20);
            this.aaConnectionTimeoutLock.TabIndex = 5;
            this.aaConnectionTimeoutLock.TabStop = false;
            // 
            // aaMessageTimeoutPrompt
            // 
            this.aaMessageTimeoutPrompt.Attribute = null;
            this.aaMessageTimeoutPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaMessageTimeoutPrompt.Dictionary = null;
            this.aaMessageTimeoutPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaMessageTimeoutPrompt.Location = new System.Drawing.Point(8, 368);
            this.aaMessageTimeoutPrompt.Name = "aaMessageTimeoutPrompt";
            this.aaMessageTimeoutPrompt.PhraseID = "aaMessageTimeoutPrompt";
            this.aaMessageTimeoutPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaMessageTimeoutPrompt.TabIndex = 19;
            this.aaMessageTimeoutPrompt.Text = "MessageTimeout:";
            this.aaMessageTimeoutPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaMessageTimeout
            // 
            this.aaMessageTimeout.Attribute = "MessageTimeout";
            this.aaMessageTimeout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaMessageTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaMessageTimeout.Location = new System.Drawing.Point(256, 368);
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
            this.aaMessageTimeout.TabIndex = 20;
            this.aaMessageTimeout.TabStop = false;
            this.aaMessageTimeout.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaMessageTimeoutLock
            // 
            this.aaMessageTimeoutLock.Attribute = "MessageTimeout";
            this.aaMessageTimeoutLock.BackColor = System.Drawing.Color.Transparent;
            this.aaMessageTimeoutLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaMessageTimeoutLock.Image = ((System.Drawing.Image)(resources.GetObject("aaMessageTimeoutLock.Image")));
            this.aaMessageTimeoutLock.Location = new System.Drawing.Point(496, 368);
            this.aaMessageTimeoutLock.Name = "aaMessageTimeoutLock";
            this.aaMessageTimeoutLock.Size = new System.Drawing.Size(20, 20);
            this.aaMessageTimeoutLock.TabIndex = 9;
            this.aaMessageTimeoutLock.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1RestartMaxPrompt
            // 
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Attribute = null;
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Dictionary = null;
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Location = new System.Drawing.Point(8, 432);
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Name = "aaS7C_S7_200IOHierarchy1RestartMaxPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.PhraseID = "aaS7C_S7_200IOHierarchy1RestartMaxPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.TabIndex = 25;
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.Text = "RestartMax:";
            this.aaS7C_S7_200IOHierarchy1RestartMaxPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7_200IOHierarchy1RestartMax
            // 
            this.aaS7C_S7_200IOHierarchy1RestartMax.Attribute = "RestartMax";
            this.aaS7C_S7_200IOHierarchy1RestartMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1RestartMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartMax.Location = new System.Drawing.Point(256, 432);
            this.aaS7C_S7_200IOHierarchy1RestartMax.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartMax.Name = "aaS7C_S7_200IOHierarchy1RestartMax";
            this.aaS7C_S7_200IOHierarchy1RestartMax.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7_200IOHierarchy1RestartMax.TabIndex = 26;
            this.aaS7C_S7_200IOHierarchy1RestartMax.TabStop = false;
            this.aaS7C_S7_200IOHierarchy1RestartMax.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass
            // 
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Attribute = "RestartMax";
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Image")));
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Location = new System.Drawing.Point(464, 432);
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Name = "aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass";
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.TabIndex = 17;
            this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1RestartMaxLock
            // 
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Attribute = "RestartMax";
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1RestartMaxLock.Image")));
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Location = new System.Drawing.Point(496, 432);
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Name = "aaS7C_S7_200IOHierarchy1RestartMaxLock";
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.TabIndex = 18;
            this.aaS7C_S7_200IOHierarchy1RestartMaxLock.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1RestartPeriodPrompt
            // 
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Attribute = null;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Dictionary = null;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Location = new System.Drawing.Point(8, 464);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Name = "aaS7C_S7_200IOHierarchy1RestartPeriodPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.PhraseID = "aaS7C_S7_200IOHierarchy1RestartPeriodPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.TabIndex = 27;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.Text = "RestartPeriod:";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7_200IOHierarchy1RestartPeriod
            // 
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Attribute = "RestartPeriod";
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Location = new System.Drawing.Point(256, 464);
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Name = "aaS7C_S7_200IOHierarchy1RestartPeriod";
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Size = new System.Drawing.Size(96, 24);
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.TabIndex = 28;
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.TabStop = false;
            this.aaS7C_S7_200IOHierarchy1RestartPeriod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass
            // 
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Attribute = "RestartPeriod";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Image")));
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Location = new System.Drawing.Point(464, 464);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Name = "aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.TabIndex = 20;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1RestartPeriodLock
            // 
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Attribute = "RestartPeriod";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1RestartPeriodLock.Image")));
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Location = new System.Drawing.Point(496, 464);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Name = "aaS7C_S7_200IOHierarchy1RestartPeriodLock";
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.TabIndex = 21;
            this.aaS7C_S7_200IOHierarchy1RestartPeriodLock.TabStop = false;
            // 
            // aaS7C_S7_200IOHierarchy1RestartResetPrompt
            // 
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Attribute = null;
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Dictionary = null;
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Location = new System.Drawing.Point(8, 496);
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Name = "aaS7C_S7_200IOHierarchy1RestartResetPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.PhraseID = "aaS7C_S7_200IOHierarchy1RestartResetPrompt";
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Size = new System.Drawing.Size(240, 20);
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.TabIndex = 29;
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.Text = "RestartReset:";
            this.aaS7C_S7_200IOHierarchy1RestartResetPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aaS7C_S7_200IOHierarchy1RestartResetSecurityClass
            // 
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Attribute = "RestartReset";
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.BackColor = System.Drawing.Color.Transparent;
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Image")));
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Location = new System.Drawing.Point(464, 496);
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Name = "aaS7C_S7_200IOHierarchy1RestartResetSecurityClass";
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.Size = new System.Drawing.Size(20, 20);
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.TabIndex = 23;
            this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass.TabStop = false;
            // 
            // useDefaultTSAPLockIcon
            // 
            this.useDefaultTSAPLockIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.useDefaultTSAPLockIcon.Attribute = "_UseDefaultTSAP";
            this.useDefaultTSAPLockIcon.BackColor = System.Drawing.Color.Transparent;
            this.useDefaultTSAPLockIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.useDefaultTSAPLockIcon.Image = ((System.Drawing.Image)(resources.GetObject("useDefaultTSAPLockIcon.Image")));
            this.useDefaultTSAPLockIcon.Location = new System.Drawing.Point(137, 25);
            this.useDefaultTSAPLockIcon.Name = "useDefaultTSAPLockIcon";
            this.useDefaultTSAPLockIcon.Size = new System.Drawing.Size(20, 20);
            this.useDefaultTSAPLockIcon.TabIndex = 18;
            this.useDefaultTSAPLockIcon.TabStop = false;
            this.useDefaultTSAPLockIcon.Click += new System.EventHandler(this.useDefaultTSAPLockIcon_Click);
            // 
            // S7C_S7_200Editor
            // 
            this.Name = "S7C_S7_200Editor";
            this.Size = new System.Drawing.Size(640, 624);
            this.EditorLoaded += new ArchestraEditorFramework.EditorLoadedEventHandler(this.S7C_S7200_EditorLoaded);
            this.MainTabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.aaGroupBoxPLCConnectivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aaPingEnabledLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaPingIntervalLock)).EndInit();
            this.aaGroupBoxS7Connection.ResumeLayout(false);
            this.aaGroupBoxS7Connection.PerformLayout();
            this.aaGroupBoxTSAP.ResumeLayout(false);
            this.aaGroupBoxLTSAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconLTSAPBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconLTSAPFront)).EndInit();
            this.aaGroupBoxRemoteTSAP.ResumeLayout(false);
            this.aaGroupBoxRemoteTSAP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TSAPRackSlotLockIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaLockIconConnectionResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaNetworkAddressLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodSecurityClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1ConnectionHeartbeatPeriodLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaConnectionTimeoutLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaMessageTimeoutLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartMaxSecurityClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartMaxLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartPeriodSecurityClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartPeriodLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aaS7C_S7_200IOHierarchy1RestartResetSecurityClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultTSAPLockIcon)).EndInit();
            this.ResumeLayout(false);

        } 

        #region My Code
        private void CheckDefault()
		{
			aaLTSAPFrontList.Enabled = false;
			aaLTSAPBackList.Enabled = false;
			
						
			aaConnectionResourceList.Enabled = false;
			aaTSAPRackSlotList.Enabled = false;
			

		}

		private void UncheckDefault()
		{
			aaLTSAPFrontList.Enabled = true;
			aaLTSAPBackList.Enabled = true;

			aaConnectionResourceList.Enabled = true;
			aaTSAPRackSlotList.Enabled = true;

		}

		private void aaCheckBoxUseDefaultTSAP_CheckedChanged(object sender, System.EventArgs e)
		{	
				if (!allControlsInitialized)
					return;

				if (aaCheckBoxUseDefaultTSAP.Checked == true )
				{					
					aaLTSAPFrontList.SelectedIndex = 77;
					aaLTSAPBackList.SelectedIndex = 87;
							
					aaConnectionResourceList.SelectedIndex =77;
					aaTSAPRackSlotList.SelectedIndex =87;

					this.CheckDefault();
				}
				else
				{				
					
					this.UncheckDefault();
					aaLTSAPFrontList.SelectedIndex = 1;
					aaLTSAPBackList.SelectedIndex = 0;
							
					aaConnectionResourceList.SelectedIndex =3;
					aaTSAPRackSlotList.SelectedIndex =0;
				
				}
		}

		private void S7C_S7200_EditorLoaded(object sender, System.EventArgs e)
		{
			this.allControlsInitialized = true;
			SetPingRelated();

			if (aaCheckBoxUseDefaultTSAP.Checked == true){					
					aaLTSAPFrontList.SelectedIndex = 77;
					aaLTSAPBackList.SelectedIndex = 87;
							
					aaConnectionResourceList.SelectedIndex = 77;
					aaTSAPRackSlotList.SelectedIndex =  87;

					this.CheckDefault();
				}
		}

		private void SetPingRelated()
		{
			if (aaPingEnabled.Checked)
			{
				aaPingInterval.Enabled = true;
			}
			else
			{
				aaPingInterval.Enabled = false;
			}
		}

		private void aaPingEnabled_CheckedChanged(object sender, EventArgs e)
		{
			this.SetPingRelated();
		}

		private void aaLockIconLTSAPFront_Click(object sender, System.EventArgs e)
		{
			short lockState;
			object value = GetData("LTSAPFrontList","lock");
			if (value != null)
			{
				string lockAtt = Convert.ToString(value);
				SetData("LTSAPFront","lock",lockAtt);
				lockState = this.useDefaultTSAPLockIcon.GetLockState();
				if (lockState == UNLOCKED)
				{
					lockState = this.aaLockIconLTSAPFront.GetLockState();
					if (lockState == LOCKED_IN_ME)
					{
						this.useDefaultTSAPLockIcon.SetLockState(LOCKED_IN_ME);
						SetData("_UseDefaultTSAP","lock",lockAtt);
					}
				}
			}
		}

		private void aaLockIconLTSAPBack_Click(object sender, System.EventArgs e)
		{
			short lockState;
			object value = GetData("LTSAPBackList","lock");
			if (value != null)
			{
				string lockAtt = Convert.ToString(value);
				SetData("LTSAPBack","lock",lockAtt);
				lockState = this.useDefaultTSAPLockIcon.GetLockState();
				if (lockState == UNLOCKED)
				{
					lockState = this.aaLockIconLTSAPBack.GetLockState();
					if (lockState == LOCKED_IN_ME)
					{
						this.useDefaultTSAPLockIcon.SetLockState(LOCKED_IN_ME);
						SetData("_UseDefaultTSAP","lock",lockAtt);
					}
				}
			}
		}

		private void aaLockIconConnectionResource_Click(object sender, System.EventArgs e)
		{
			short lockState;
			object value = GetData("ConnectionResourceList","lock");
			if (value != null)
			{
				string lockAtt = Convert.ToString(value);
				SetData("ConnectionResource","lock",lockAtt);
				lockState = this.useDefaultTSAPLockIcon.GetLockState();
				if (lockState == UNLOCKED)
				{
					lockState = this.aaLockIconConnectionResource.GetLockState();
					if (lockState == LOCKED_IN_ME)
					{
						this.useDefaultTSAPLockIcon.SetLockState(LOCKED_IN_ME);
						SetData("_UseDefaultTSAP","lock",lockAtt);
					}
				}
			}
		}

		private void TSAPRackSlotLockIcon_Click(object sender, System.EventArgs e)
		{
			short lockState;
			object value = GetData("TSAPRackSlot","lock");
			if (value != null)
			{
				string lockAtt = Convert.ToString(value);
				SetData("TSAPRack","lock",lockAtt);
				SetData("TSAPSlot","lock",lockAtt);
				lockState = this.useDefaultTSAPLockIcon.GetLockState();
				if (lockState == UNLOCKED)
				{
					lockState = this.TSAPRackSlotLockIcon.GetLockState();
					if (lockState == LOCKED_IN_ME)
					{
						this.useDefaultTSAPLockIcon.SetLockState(LOCKED_IN_ME);
						SetData("_UseDefaultTSAP","lock",lockAtt);
					}
				}
			}
		}

		private void useDefaultTSAPLockIcon_Click(object sender, System.EventArgs e)
		{
			short lockState;
			lockState = useDefaultTSAPLockIcon.GetLockState();
			if (lockState == LOCKED_IN_ME)
			{
				object value = GetData("_UseDefaultTSAP","lock");
				string lockAtt = Convert.ToString(value);

				this.aaLockIconLTSAPFront.SetLockState(LOCKED_IN_ME);
				SetData("LTSAPFrontList","lock",lockAtt);
				SetData("LTSAPFront","lock",lockAtt);

				this.aaLockIconLTSAPBack.SetLockState(LOCKED_IN_ME);
				SetData("LTSAPBackList","lock",lockAtt);
				SetData("LTSAPBack","lock",lockAtt);

				this.aaLockIconConnectionResource.SetLockState(LOCKED_IN_ME);
				SetData("ConnectionResourceList","lock",lockAtt);
				SetData("ConnectionResource","lock",lockAtt);

				this.TSAPRackSlotLockIcon.SetLockState(LOCKED_IN_ME);
				SetData("TSAPRackSlot","lock",lockAtt);
				SetData("TSAPRack","lock",lockAtt);
				SetData("TSAPSlot","lock",lockAtt);
			}
		}
		#endregion

         
	} 
} 
