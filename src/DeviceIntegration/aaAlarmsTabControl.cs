/*
 * A Windows Forms editor panel lays out three alarm settings: connection, restart and protocol
 * failure. Each setting gets a row with a checkbox, a prompt label and a lock icon, plus a second
 * row with a priority up-down, its label and its own lock. Every control names the attribute it
 * binds to in its Attribute string, ending in ".Alarmed" or ".Priority". The prompt labels name a
 * dictionary and phrase ID alongside their literal Text. The constructor builds everything through
 * InitializeComponent, and Dispose tears it down.
 */
namespace DeviceIntegration
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ArchestraEditorFramework;

	/// <summary>
	/// Summary description for aaAlarmsTabControl.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class aaAlarmsTabControl : ArchestraEditorFramework.aaControl
	{
		private ArchestraEditorFramework.aaLabel connectionAlarmPrompt;
		private ArchestraEditorFramework.aaCheckBox connectionAlarm;
		private ArchestraEditorFramework.aaLabel connectionAlarmPriorityPrompt;
		/// <summary>
		/// Each priority up-down accepts whole numbers from 0 to 999 in steps of 1 and starts at 0.
		/// </summary>
		private ArchestraEditorFramework.aaCustomUpDown connectionAlarmPriority;
		private ArchestraEditorFramework.aaLockIcon connectionAlarmPriorityLock;
		private ArchestraEditorFramework.aaLabel restartAlarmPrompt;
		private ArchestraEditorFramework.aaCheckBox restartAlarm;
		private ArchestraEditorFramework.aaLabel restartAlarmPriorityPrompt;
		private ArchestraEditorFramework.aaCustomUpDown restartAlarmPriority;
		private ArchestraEditorFramework.aaLockIcon restartAlarmPriorityLock;
		private ArchestraEditorFramework.aaLabel protocolFailureAlarmPrompt;
		private ArchestraEditorFramework.aaCheckBox protocolFailureAlarm;
		private ArchestraEditorFramework.aaLabel protocolFailureAlarmPriorityPrompt;
		private ArchestraEditorFramework.aaCustomUpDown protocolFailureAlarmPriority;
		private ArchestraEditorFramework.aaLockIcon protocolFailureAlarmPriorityLock;
		private ArchestraEditorFramework.aaLockIcon connectionAlarmLock;
		private ArchestraEditorFramework.aaLockIcon restartAlarmLock;
		private ArchestraEditorFramework.aaLockIcon protocolFailureAlarmLock;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run here, before any field is used, because it creates every
		/// control this class holds.
		/// </summary>
		public aaAlarmsTabControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// keeps Dispose from throwing.
				if( components != null )
					components.Dispose();
			}
			// The base class disposes the child controls added in InitializeComponent, so this
			// call runs in both cases.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(aaAlarmsTabControl));
            this.connectionAlarmPrompt = new ArchestraEditorFramework.aaLabel();
            this.connectionAlarm = new ArchestraEditorFramework.aaCheckBox();
            this.connectionAlarmLock = new ArchestraEditorFramework.aaLockIcon();
            this.connectionAlarmPriorityPrompt = new ArchestraEditorFramework.aaLabel();
            this.connectionAlarmPriority = new ArchestraEditorFramework.aaCustomUpDown();
            this.connectionAlarmPriorityLock = new ArchestraEditorFramework.aaLockIcon();
            this.restartAlarmPrompt = new ArchestraEditorFramework.aaLabel();
            this.restartAlarm = new ArchestraEditorFramework.aaCheckBox();
            this.restartAlarmLock = new ArchestraEditorFramework.aaLockIcon();
            this.restartAlarmPriorityPrompt = new ArchestraEditorFramework.aaLabel();
            this.restartAlarmPriority = new ArchestraEditorFramework.aaCustomUpDown();
            this.restartAlarmPriorityLock = new ArchestraEditorFramework.aaLockIcon();
            this.protocolFailureAlarmPrompt = new ArchestraEditorFramework.aaLabel();
            this.protocolFailureAlarm = new ArchestraEditorFramework.aaCheckBox();
            this.protocolFailureAlarmLock = new ArchestraEditorFramework.aaLockIcon();
            this.protocolFailureAlarmPriorityPrompt = new ArchestraEditorFramework.aaLabel();
            this.protocolFailureAlarmPriority = new ArchestraEditorFramework.aaCustomUpDown();
            this.protocolFailureAlarmPriorityLock = new ArchestraEditorFramework.aaLockIcon();
            this.SuspendLayout();
            // 
            // connectionAlarmPrompt
            // 
            this.connectionAlarmPrompt.Attribute = "ConnectionAlarm.Alarmed";
            this.connectionAlarmPrompt.BackColor = System.Drawing.Color.Transparent;
            this.connectionAlarmPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.connectionAlarmPrompt.Location = new System.Drawing.Point(48, 8);
            this.connectionAlarmPrompt.Name = "connectionAlarmPrompt";
            this.connectionAlarmPrompt.PhraseID = "201";
            this.connectionAlarmPrompt.Size = new System.Drawing.Size(240, 20);
            this.connectionAlarmPrompt.TabIndex = 0;
            this.connectionAlarmPrompt.Text = "Detect connection alarm:";
            this.connectionAlarmPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connectionAlarm
            // 
            this.connectionAlarm.Attribute = "ConnectionAlarm.Alarmed";
            this.connectionAlarm.BackColor = System.Drawing.Color.Transparent;
            this.connectionAlarm.Dictionary = null;
            this.connectionAlarm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.connectionAlarm.Location = new System.Drawing.Point(24, 8);
            this.connectionAlarm.Name = "connectionAlarm";
            this.connectionAlarm.PhraseID = null;
            this.connectionAlarm.Size = new System.Drawing.Size(20, 20);
            this.connectionAlarm.TabIndex = 1;
            // 
            // connectionAlarmLock
            // 
            this.connectionAlarmLock.Attribute = "ConnectionAlarm.Alarmed";
            this.connectionAlarmLock.BackColor = System.Drawing.Color.Transparent;
            this.connectionAlarmLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.connectionAlarmLock.Image = ((System.Drawing.Image)(resources.GetObject("connectionAlarmLock.Image")));
            this.connectionAlarmLock.Location = new System.Drawing.Point(344, 8);
            this.connectionAlarmLock.Name = "connectionAlarmLock";
            this.connectionAlarmLock.Size = new System.Drawing.Size(20, 20);
            this.connectionAlarmLock.TabIndex = 7;
            this.connectionAlarmLock.TabStop = false;
            // 
            // connectionAlarmPriorityPrompt
            // 
            this.connectionAlarmPriorityPrompt.Attribute = "ConnectionAlarm.Priority";
            this.connectionAlarmPriorityPrompt.BackColor = System.Drawing.Color.Transparent;
            this.connectionAlarmPriorityPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.connectionAlarmPriorityPrompt.Location = new System.Drawing.Point(48, 40);
            this.connectionAlarmPriorityPrompt.Name = "connectionAlarmPriorityPrompt";
            this.connectionAlarmPriorityPrompt.PhraseID = "204";
            this.connectionAlarmPriorityPrompt.Size = new System.Drawing.Size(160, 20);
            this.connectionAlarmPriorityPrompt.TabIndex = 2;
            this.connectionAlarmPriorityPrompt.Text = "Priority:";
            this.connectionAlarmPriorityPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connectionAlarmPriority
            // 
            this.connectionAlarmPriority.Attribute = "ConnectionAlarm.Priority";
            this.connectionAlarmPriority.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.connectionAlarmPriority.Location = new System.Drawing.Point(224, 40);
            this.connectionAlarmPriority.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.connectionAlarmPriority.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.connectionAlarmPriority.Name = "connectionAlarmPriority";
            this.connectionAlarmPriority.Size = new System.Drawing.Size(96, 24);
            this.connectionAlarmPriority.TabIndex = 3;
            this.connectionAlarmPriority.TabStop = false;
            this.connectionAlarmPriority.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // connectionAlarmPriorityLock
            // 
            this.connectionAlarmPriorityLock.Attribute = "ConnectionAlarm.Priority";
            this.connectionAlarmPriorityLock.BackColor = System.Drawing.Color.Transparent;
            this.connectionAlarmPriorityLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.connectionAlarmPriorityLock.Image = ((System.Drawing.Image)(resources.GetObject("connectionAlarmPriorityLock.Image")));
            this.connectionAlarmPriorityLock.Location = new System.Drawing.Point(344, 40);
            this.connectionAlarmPriorityLock.Name = "connectionAlarmPriorityLock";
            this.connectionAlarmPriorityLock.Size = new System.Drawing.Size(20, 20);
            this.connectionAlarmPriorityLock.TabIndex = 14;
            this.connectionAlarmPriorityLock.TabStop = false;
            // 
            // restartAlarmPrompt
            // 
            this.restartAlarmPrompt.Attribute = "RestartAlarm.Alarmed";
            this.restartAlarmPrompt.BackColor = System.Drawing.Color.Transparent;
            this.restartAlarmPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.restartAlarmPrompt.Location = new System.Drawing.Point(48, 88);
            this.restartAlarmPrompt.Name = "restartAlarmPrompt";
            this.restartAlarmPrompt.PhraseID = "202";
            this.restartAlarmPrompt.Size = new System.Drawing.Size(240, 20);
            this.restartAlarmPrompt.TabIndex = 4;
            this.restartAlarmPrompt.Text = "Detect restart alarm:";
            this.restartAlarmPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // restartAlarm
            // 
            this.restartAlarm.Attribute = "RestartAlarm.Alarmed";
            this.restartAlarm.BackColor = System.Drawing.Color.Transparent;
            this.restartAlarm.Dictionary = null;
            this.restartAlarm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.restartAlarm.Location = new System.Drawing.Point(24, 88);
            this.restartAlarm.Name = "restartAlarm";
            this.restartAlarm.PhraseID = null;
            this.restartAlarm.Size = new System.Drawing.Size(20, 20);
            this.restartAlarm.TabIndex = 5;
            // 
            // restartAlarmLock
            // 
            this.restartAlarmLock.Attribute = "RestartAlarm.Alarmed";
            this.restartAlarmLock.BackColor = System.Drawing.Color.Transparent;
            this.restartAlarmLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.restartAlarmLock.Image = ((System.Drawing.Image)(resources.GetObject("restartAlarmLock.Image")));
            this.restartAlarmLock.Location = new System.Drawing.Point(344, 88);
            this.restartAlarmLock.Name = "restartAlarmLock";
            this.restartAlarmLock.Size = new System.Drawing.Size(20, 20);
            this.restartAlarmLock.TabIndex = 17;
            this.restartAlarmLock.TabStop = false;
            // 
            // restartAlarmPriorityPrompt
            // 
            this.restartAlarmPriorityPrompt.Attribute = "RestartAlarm.Priority";
            this.restartAlarmPriorityPrompt.BackColor = System.Drawing.Color.Transparent;
            this.restartAlarmPriorityPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.restartAlarmPriorityPrompt.Location = new System.Drawing.Point(48, 120);
            this.restartAlarmPriorityPrompt.Name = "restartAlarmPriorityPrompt";
            this.restartAlarmPriorityPrompt.PhraseID = "204";
            this.restartAlarmPriorityPrompt.Size = new System.Drawing.Size(160, 20);
            this.restartAlarmPriorityPrompt.TabIndex = 6;
            this.restartAlarmPriorityPrompt.Text = "Priority:";
            this.restartAlarmPriorityPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // restartAlarmPriority
            // 
            this.restartAlarmPriority.Attribute = "RestartAlarm.Priority";
            this.restartAlarmPriority.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.restartAlarmPriority.Location = new System.Drawing.Point(224, 120);
            this.restartAlarmPriority.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.restartAlarmPriority.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.restartAlarmPriority.Name = "restartAlarmPriority";
            this.restartAlarmPriority.Size = new System.Drawing.Size(96, 24);
            this.restartAlarmPriority.TabIndex = 7;
            this.restartAlarmPriority.TabStop = false;
            this.restartAlarmPriority.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // restartAlarmPriorityLock
            // 
            this.restartAlarmPriorityLock.Attribute = "RestartAlarm.Priority";
            this.restartAlarmPriorityLock.BackColor = System.Drawing.Color.Transparent;
            this.restartAlarmPriorityLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.restartAlarmPriorityLock.Image = ((System.Drawing.Image)(resources.GetObject("restartAlarmPriorityLock.Image")));
            this.restartAlarmPriorityLock.Location = new System.Drawing.Point(344, 120);
            this.restartAlarmPriorityLock.Name = "restartAlarmPriorityLock";
            this.restartAlarmPriorityLock.Size = new System.Drawing.Size(20, 20);
            this.restartAlarmPriorityLock.TabIndex = 24;
            this.restartAlarmPriorityLock.TabStop = false;
            // 
            // protocolFailureAlarmPrompt
            // 
            this.protocolFailureAlarmPrompt.Attribute = "ProtocolFailureAlarm.Alarmed";
            this.protocolFailureAlarmPrompt.BackColor = System.Drawing.Color.Transparent;
            this.protocolFailureAlarmPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.protocolFailureAlarmPrompt.Location = new System.Drawing.Point(48, 168);
            this.protocolFailureAlarmPrompt.Name = "protocolFailureAlarmPrompt";
            this.protocolFailureAlarmPrompt.PhraseID = "203";
            this.protocolFailureAlarmPrompt.Size = new System.Drawing.Size(240, 20);
            this.protocolFailureAlarmPrompt.TabIndex = 8;
            this.protocolFailureAlarmPrompt.Text = "Detect protocol failure alarm:";
            this.protocolFailureAlarmPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.protocolFailureAlarmPrompt.Click += new System.EventHandler(this.protocolFailureAlarmPrompt_Click);
            // 
            // protocolFailureAlarm
            // 
            this.protocolFailureAlarm.Attribute = "ProtocolFailureAlarm.Alarmed";
            this.protocolFailureAlarm.BackColor = System.Drawing.Color.Transparent;
            this.protocolFailureAlarm.Dictionary = null;
            this.protocolFailureAlarm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.protocolFailureAlarm.Location = new System.Drawing.Point(24, 168);
            this.protocolFailureAlarm.Name = "protocolFailureAlarm";
            this.protocolFailureAlarm.PhraseID = null;
            this.protocolFailureAlarm.Size = new System.Drawing.Size(20, 20);
            this.protocolFailureAlarm.TabIndex = 9;
            // 
            // protocolFailureAlarmLock
            // 
            this.protocolFailureAlarmLock.Attribute = "ProtocolFailureAlarm.Alarmed";
            this.protocolFailureAlarmLock.BackColor = System.Drawing.Color.Transparent;
            this.protocolFailureAlarmLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.protocolFailureAlarmLock.Image = ((System.Drawing.Image)(resources.GetObject("protocolFailureAlarmLock.Image")));
            this.protocolFailureAlarmLock.Location = new System.Drawing.Point(344, 168);
            this.protocolFailureAlarmLock.Name = "protocolFailureAlarmLock";
            this.protocolFailureAlarmLock.Size = new System.Drawing.Size(20, 20);
            this.protocolFailureAlarmLock.TabIndex = 12;
            this.protocolFailureAlarmLock.TabStop = false;
            // 
            // protocolFailureAlarmPriorityPrompt
            // 
            this.protocolFailureAlarmPriorityPrompt.Attribute = "ProtocolFailureAlarm.Priority";
            this.protocolFailureAlarmPriorityPrompt.BackColor = System.Drawing.Color.Transparent;
            this.protocolFailureAlarmPriorityPrompt.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.protocolFailureAlarmPriorityPrompt.Location = new System.Drawing.Point(48, 200);
            this.protocolFailureAlarmPriorityPrompt.Name = "protocolFailureAlarmPriorityPrompt";
            this.protocolFailureAlarmPriorityPrompt.PhraseID = "204";
            this.protocolFailureAlarmPriorityPrompt.Size = new System.Drawing.Size(160, 20);
            this.protocolFailureAlarmPriorityPrompt.TabIndex = 10;
            this.protocolFailureAlarmPriorityPrompt.Text = "Priority:";
            this.protocolFailureAlarmPriorityPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // protocolFailureAlarmPriority
            // 
            this.protocolFailureAlarmPriority.Attribute = "ProtocolFailureAlarm.Priority";
            this.protocolFailureAlarmPriority.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.protocolFailureAlarmPriority.Location = new System.Drawing.Point(224, 200);
            this.protocolFailureAlarmPriority.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.protocolFailureAlarmPriority.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.protocolFailureAlarmPriority.Name = "protocolFailureAlarmPriority";
            this.protocolFailureAlarmPriority.Size = new System.Drawing.Size(96, 24);
            this.protocolFailureAlarmPriority.TabIndex = 11;
            this.protocolFailureAlarmPriority.TabStop = false;
            this.protocolFailureAlarmPriority.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // protocolFailureAlarmPriorityLock
            // 
            this.protocolFailureAlarmPriorityLock.Attribute = "ProtocolFailureAlarm.Priority";
            this.protocolFailureAlarmPriorityLock.BackColor = System.Drawing.Color.Transparent;
            this.protocolFailureAlarmPriorityLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.protocolFailureAlarmPriorityLock.Image = ((System.Drawing.Image)(resources.GetObject("protocolFailureAlarmPriorityLock.Image")));
            this.protocolFailureAlarmPriorityLock.Location = new System.Drawing.Point(344, 200);
            this.protocolFailureAlarmPriorityLock.Name = "protocolFailureAlarmPriorityLock";
            this.protocolFailureAlarmPriorityLock.Size = new System.Drawing.Size(20, 20);
            this.protocolFailureAlarmPriorityLock.TabIndex = 19;
            this.protocolFailureAlarmPriorityLock.TabStop = false;
            // 
            // aaAlarmsTabControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.connectionAlarmPrompt,
            this.connectionAlarm,
            this.connectionAlarmLock,
            this.connectionAlarmPriorityPrompt,
            this.connectionAlarmPriority,
            this.connectionAlarmPriorityLock,
            this.restartAlarmPrompt,
            this.restartAlarm,
            this.restartAlarmLock,
            this.restartAlarmPriorityPrompt,
            this.restartAlarmPriority,
            this.restartAlarmPriorityLock,
            this.protocolFailureAlarmPrompt,
            this.protocolFailureAlarm,
            this.protocolFailureAlarmLock,
            this.protocolFailureAlarmPriorityPrompt,
            this.protocolFailureAlarmPriority,
            this.protocolFailureAlarmPriorityLock});
            this.Name = "aaAlarmsTabControl";
            this.Size = new System.Drawing.Size(416, 256);
            this.ResumeLayout(false);

        }
		#endregion

		private void protocolFailureAlarmPrompt_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
