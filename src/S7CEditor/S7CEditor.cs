/*
 * Defines an abstract, COM-registered editor form that adds a General tab of numeric settings and
 * an Alarms tab to the base editor. The constructor runs InitializeComponent, which builds rows
 * that tie a prompt, an up-down box, a lock icon and a security icon to one attribute name.
 * PrependTabPages adds the alarms page after calling the base version, and Dispose releases the
 * designer container.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ArchestraEditorFramework;

namespace S7CEditor
{
	[Guid("8B2C5305-F708-4C06-A5F3-2CB59569F75C")]
	[ProgId("Archestra.S7CEditor.3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]

	public abstract class S7CEditor : aaBaseEditorForm
	{
  		private ArchestraEditorFramework.aaTabPage tabPageGeneral;
  		/// <summary>
  		/// The controls in one row share the same Attribute string; for example, RestartMax is used
  		/// by its up-down box, lock icon and security icon. The prompt labels leave Attribute null.
  		/// </summary>
  		private ArchestraEditorFramework.aaLabel aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt;
  		private ArchestraEditorFramework.aaCustomUpDown aaS7CIOHierarchy1ConnectionHeartbeatPeriod;
  		private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass;
  		private ArchestraEditorFramework.aaLockIcon aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock;
  		private ArchestraEditorFramework.aaLabel aaS7CIOHierarchy1RestartMaxPrompt;
  		private ArchestraEditorFramework.aaCustomUpDown aaS7CIOHierarchy1RestartMax;
  		private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7CIOHierarchy1RestartMaxSecurityClass;
  		private ArchestraEditorFramework.aaLockIcon aaS7CIOHierarchy1RestartMaxLock;
  		private ArchestraEditorFramework.aaLabel aaS7CIOHierarchy1RestartPeriodPrompt;
  		private ArchestraEditorFramework.aaCustomUpDown aaS7CIOHierarchy1RestartPeriod;
  		private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7CIOHierarchy1RestartPeriodSecurityClass;
  		private ArchestraEditorFramework.aaLockIcon aaS7CIOHierarchy1RestartPeriodLock;
  		private ArchestraEditorFramework.aaLabel aaS7CIOHierarchy1RestartResetPrompt;
  		private ArchestraEditorFramework.aaLabel ProductVersionInfo;
  		private ArchestraEditorFramework.aaLabel ProductVersionLabel;
  		private ArchestraEditorFramework.aaSecurityClassificationIcon aaS7CIOHierarchy1RestartResetSecurityClass;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public override void PrependTabPages(System.Windows.Forms.TabControl.TabPageCollection MainTabPages)
		{
			base.PrependTabPages(MainTabPages);

			// A failure while building the alarms page is logged and swallowed, so the editor
			// still opens with its other tabs.
			try
			{
				AlarmsTabPage alarmsTabPage = new AlarmsTabPage();
				MainTabPages.Add(alarmsTabPage);
			}
			catch (Exception e)
			{
				this.LogException(e);
			}
		}

		public S7CEditor()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit dispose, while base.Dispose runs in
			// both cases.
			if (disposing)
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);		
		}

		/// <summary>
		/// Layout is suspended on the tab control, the page and the form, and the icons stay in
		/// BeginInit until every property is set, then all are released at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7CEditor));
			this.tabPageGeneral = new ArchestraEditorFramework.aaTabPage();
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt = new ArchestraEditorFramework.aaLabel();
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod = new ArchestraEditorFramework.aaCustomUpDown();
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock = new ArchestraEditorFramework.aaLockIcon();
			this.aaS7CIOHierarchy1RestartMaxPrompt = new ArchestraEditorFramework.aaLabel();
			this.aaS7CIOHierarchy1RestartMax = new ArchestraEditorFramework.aaCustomUpDown();
			this.aaS7CIOHierarchy1RestartMaxSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.aaS7CIOHierarchy1RestartMaxLock = new ArchestraEditorFramework.aaLockIcon();
			this.aaS7CIOHierarchy1RestartPeriodPrompt = new ArchestraEditorFramework.aaLabel();
			this.aaS7CIOHierarchy1RestartPeriod = new ArchestraEditorFramework.aaCustomUpDown();
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.aaS7CIOHierarchy1RestartPeriodLock = new ArchestraEditorFramework.aaLockIcon();
			this.aaS7CIOHierarchy1RestartResetPrompt = new ArchestraEditorFramework.aaLabel();
			this.aaS7CIOHierarchy1RestartResetSecurityClass = new ArchestraEditorFramework.aaSecurityClassificationIcon();
			this.ProductVersionLabel = new ArchestraEditorFramework.aaLabel();
			this.ProductVersionInfo = new ArchestraEditorFramework.aaLabel();
			this.MainTabControl.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartMaxSecurityClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartMaxLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartPeriodSecurityClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartPeriodLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartResetSecurityClass)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTabControl
			// 
			this.MainTabControl.Controls.Add(this.tabPageGeneral);
			this.MainTabControl.Size = new System.Drawing.Size(608, 544);
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.AutoScroll = true;
			this.tabPageGeneral.AutoScrollMargin = new System.Drawing.Size(16, 16);
			this.tabPageGeneral.AutoScrollMinSize = new System.Drawing.Size(396, 136);
			this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Window;
			this.tabPageGeneral.CausesValidation = false;
			this.tabPageGeneral.Controls.Add(this.ProductVersionInfo);
			this.tabPageGeneral.Controls.Add(this.ProductVersionLabel);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartMaxPrompt);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartMax);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartMaxSecurityClass);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartMaxLock);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartPeriodPrompt);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartPeriod);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartPeriodSecurityClass);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartPeriodLock);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartResetPrompt);
			this.tabPageGeneral.Controls.Add(this.aaS7CIOHierarchy1RestartResetSecurityClass);
			this.tabPageGeneral.Dictionary = null;
			this.tabPageGeneral.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.PhraseID = "GeneralTab";
			this.tabPageGeneral.Size = new System.Drawing.Size(600, 518);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			// 
			// aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt
			// 
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Attribute = null;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Dictionary = null;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Location = new System.Drawing.Point(16, 54);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Name = "aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.PhraseID = "aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Size = new System.Drawing.Size(200, 20);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.TabIndex = 0;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.Text = "ConnectionHeartbeatPeriod:";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaS7CIOHierarchy1ConnectionHeartbeatPeriod
			// 
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Attribute = "ConnectionHeartbeatPeriod";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Increment = new System.Decimal(new int[] {
																										  1,
																										  0,
																										  0,
																										  0});
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Location = new System.Drawing.Point(232, 54);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Maximum = new System.Decimal(new int[] {
																									   Int32.MaxValue,
																									   0,
																									   0,
																									   0});
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Minimum = new System.Decimal(new int[] {
																									   1,
																									   0,
																									   0,
																									   0});
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Name = "aaS7CIOHierarchy1ConnectionHeartbeatPeriod";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Size = new System.Drawing.Size(96, 24);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.TabIndex = 0;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.TabStop = false;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriod.Value = new System.Decimal(new int[] {
																									 0,
																									 0,
																									 0,
																									 0});
			// 
			// aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass
			// 
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Attribute = "ConnectionHeartbeatPeriod";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Image")));
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Location = new System.Drawing.Point(368, 54);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Name = "aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabIndex = 1;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass.TabStop = false;
			// 
			// aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock
			// 
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Attribute = "ConnectionHeartbeatPeriod";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Image")));
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Location = new System.Drawing.Point(344, 54);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Name = "aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock";
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.TabIndex = 2;
			this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock.TabStop = false;
			// 
			// aaS7CIOHierarchy1RestartMaxPrompt
			// 
			this.aaS7CIOHierarchy1RestartMaxPrompt.Attribute = null;
			this.aaS7CIOHierarchy1RestartMaxPrompt.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartMaxPrompt.Dictionary = null;
			this.aaS7CIOHierarchy1RestartMaxPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1RestartMaxPrompt.Location = new System.Drawing.Point(16, 86);
			this.aaS7CIOHierarchy1RestartMaxPrompt.Name = "aaS7CIOHierarchy1RestartMaxPrompt";
			this.aaS7CIOHierarchy1RestartMaxPrompt.PhraseID = "aaS7CIOHierarchy1RestartMaxPrompt";
			this.aaS7CIOHierarchy1RestartMaxPrompt.Size = new System.Drawing.Size(200, 20);
			this.aaS7CIOHierarchy1RestartMaxPrompt.TabIndex = 3;
			this.aaS7CIOHierarchy1RestartMaxPrompt.Text = "RestartMax:";
			this.aaS7CIOHierarchy1RestartMaxPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaS7CIOHierarchy1RestartMax
			// 
			this.aaS7CIOHierarchy1RestartMax.Attribute = "RestartMax";
			this.aaS7CIOHierarchy1RestartMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1RestartMax.Increment = new System.Decimal(new int[] {
																							 1,
																							 0,
																							 0,
																							 0});
			this.aaS7CIOHierarchy1RestartMax.Location = new System.Drawing.Point(232, 86);
			this.aaS7CIOHierarchy1RestartMax.Maximum = new System.Decimal(new int[] {
																							Int32.MaxValue,
																							0,
																							0,
																							0});
			this.aaS7CIOHierarchy1RestartMax.Minimum = new System.Decimal(new int[] {
																							1,
																							0,
																							0,
																							0});
			this.aaS7CIOHierarchy1RestartMax.Name = "aaS7CIOHierarchy1RestartMax";
			this.aaS7CIOHierarchy1RestartMax.Size = new System.Drawing.Size(96, 24);
			this.aaS7CIOHierarchy1RestartMax.TabIndex = 1;
			this.aaS7CIOHierarchy1RestartMax.TabStop = false;
			this.aaS7CIOHierarchy1RestartMax.Value = new System.Decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			// 
			// aaS7CIOHierarchy1RestartMaxSecurityClass
			// 
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Attribute = "RestartMax";
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1RestartMaxSecurityClass.Image")));
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Location = new System.Drawing.Point(368, 86);
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Name = "aaS7CIOHierarchy1RestartMaxSecurityClass";
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.TabIndex = 4;
			this.aaS7CIOHierarchy1RestartMaxSecurityClass.TabStop = false;
			// 
			// aaS7CIOHierarchy1RestartMaxLock
			// 
			this.aaS7CIOHierarchy1RestartMaxLock.Attribute = "RestartMax";
			this.aaS7CIOHierarchy1RestartMaxLock.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartMaxLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1RestartMaxLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1RestartMaxLock.Image")));
			this.aaS7CIOHierarchy1RestartMaxLock.Location = new System.Drawing.Point(344, 86);
			this.aaS7CIOHierarchy1RestartMaxLock.Name = "aaS7CIOHierarchy1RestartMaxLock";
			this.aaS7CIOHierarchy1RestartMaxLock.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1RestartMaxLock.TabIndex = 5;
			this.aaS7CIOHierarchy1RestartMaxLock.TabStop = false;
			// 
			// aaS7CIOHierarchy1RestartPeriodPrompt
			// 
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Attribute = null;
			this.aaS7CIOHierarchy1RestartPeriodPrompt.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Dictionary = null;
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Location = new System.Drawing.Point(16, 118);
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Name = "aaS7CIOHierarchy1RestartPeriodPrompt";
			this.aaS7CIOHierarchy1RestartPeriodPrompt.PhraseID = "aaS7CIOHierarchy1RestartPeriodPrompt";
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Size = new System.Drawing.Size(200, 20);
			this.aaS7CIOHierarchy1RestartPeriodPrompt.TabIndex = 6;
			this.aaS7CIOHierarchy1RestartPeriodPrompt.Text = "RestartPeriod:";
			this.aaS7CIOHierarchy1RestartPeriodPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaS7CIOHierarchy1RestartPeriod
			// 
			this.aaS7CIOHierarchy1RestartPeriod.Attribute = "RestartPeriod";
			this.aaS7CIOHierarchy1RestartPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1RestartPeriod.Increment = new System.Decimal(new int[] {
																							 1,
																							 0,
																							 0,
																							 0});
			this.aaS7CIOHierarchy1RestartPeriod.Location = new System.Drawing.Point(232, 118);
			this.aaS7CIOHierarchy1RestartPeriod.Maximum = new System.Decimal(new int[] {
																							Int32.MaxValue,
																							0,
																							0,
																							0});
			this.aaS7CIOHierarchy1RestartPeriod.Minimum = new System.Decimal(new int[] {
																							1,
																							0,
																							0,
																							0});
			this.aaS7CIOHierarchy1RestartPeriod.Name = "aaS7CIOHierarchy1RestartPeriod";
			this.aaS7CIOHierarchy1RestartPeriod.Size = new System.Drawing.Size(96, 24);
			this.aaS7CIOHierarchy1RestartPeriod.TabIndex = 2;
			this.aaS7CIOHierarchy1RestartPeriod.TabStop = false;
			this.aaS7CIOHierarchy1RestartPeriod.Value = new System.Decimal(new int[] {
																						 0,
																						 0,
																						 0,
																						 0});
			// 
			// aaS7CIOHierarchy1RestartPeriodSecurityClass
			// 
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Attribute = "RestartPeriod";
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1RestartPeriodSecurityClass.Image")));
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Location = new System.Drawing.Point(368, 118);
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Name = "aaS7CIOHierarchy1RestartPeriodSecurityClass";
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.TabIndex = 7;
			this.aaS7CIOHierarchy1RestartPeriodSecurityClass.TabStop = false;
			// 
			// aaS7CIOHierarchy1RestartPeriodLock
			// 
			this.aaS7CIOHierarchy1RestartPeriodLock.Attribute = "RestartPeriod";
			this.aaS7CIOHierarchy1RestartPeriodLock.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartPeriodLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1RestartPeriodLock.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1RestartPeriodLock.Image")));
			this.aaS7CIOHierarchy1RestartPeriodLock.Location = new System.Drawing.Point(344, 118);
			this.aaS7CIOHierarchy1RestartPeriodLock.Name = "aaS7CIOHierarchy1RestartPeriodLock";
			this.aaS7CIOHierarchy1RestartPeriodLock.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1RestartPeriodLock.TabIndex = 8;
			this.aaS7CIOHierarchy1RestartPeriodLock.TabStop = false;
			// 
			// aaS7CIOHierarchy1RestartResetPrompt
			// 
			this.aaS7CIOHierarchy1RestartResetPrompt.Attribute = null;
			this.aaS7CIOHierarchy1RestartResetPrompt.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartResetPrompt.Dictionary = null;
			this.aaS7CIOHierarchy1RestartResetPrompt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.aaS7CIOHierarchy1RestartResetPrompt.Location = new System.Drawing.Point(16, 150);
			this.aaS7CIOHierarchy1RestartResetPrompt.Name = "aaS7CIOHierarchy1RestartResetPrompt";
			this.aaS7CIOHierarchy1RestartResetPrompt.PhraseID = "aaS7CIOHierarchy1RestartResetPrompt";
			this.aaS7CIOHierarchy1RestartResetPrompt.Size = new System.Drawing.Size(200, 20);
			this.aaS7CIOHierarchy1RestartResetPrompt.TabIndex = 9;
			this.aaS7CIOHierarchy1RestartResetPrompt.Text = "RestartReset:";
			this.aaS7CIOHierarchy1RestartResetPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aaS7CIOHierarchy1RestartResetSecurityClass
			// 
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Attribute = "RestartReset";
			this.aaS7CIOHierarchy1RestartResetSecurityClass.BackColor = System.Drawing.Color.Transparent;
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Image = ((System.Drawing.Image)(resources.GetObject("aaS7CIOHierarchy1RestartResetSecurityClass.Image")));
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Location = new System.Drawing.Point(368, 150);
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Name = "aaS7CIOHierarchy1RestartResetSecurityClass";
			this.aaS7CIOHierarchy1RestartResetSecurityClass.Size = new System.Drawing.Size(20, 20);
			this.aaS7CIOHierarchy1RestartResetSecurityClass.TabIndex = 10;
			this.aaS7CIOHierarchy1RestartResetSecurityClass.TabStop = false;
			// 
			// ProductVersionLabel
			// 
			this.ProductVersionLabel.AutoSize = true;
			this.ProductVersionLabel.Location = new System.Drawing.Point(16, 25);
			this.ProductVersionLabel.Name = "ProductVersionLabel";
			this.ProductVersionLabel.Size = new System.Drawing.Size(0, 13);
			this.ProductVersionLabel.TabIndex = 11;
			this.ProductVersionLabel.PhraseID = "ProductVersionLabel";
			// 
			// ProductVersionInfo
			// 
			this.ProductVersionInfo.AutoSize = true;
			this.ProductVersionInfo.Location = new System.Drawing.Point(232, 25);
			this.ProductVersionInfo.Name = "ProductVersionInfo";
			this.ProductVersionInfo.Size = new System.Drawing.Size(0, 13);
			this.ProductVersionInfo.TabIndex = 12;
			this.ProductVersionInfo.PhraseID = "ProductVersionInfo";			
			// 
			// S7CEditor
			// 
			this.Name = "S7CEditor";
			this.Size = new System.Drawing.Size(640, 624);
			this.MainTabControl.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodSecurityClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1ConnectionHeartbeatPeriodLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartMaxSecurityClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartMaxLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartPeriodSecurityClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartPeriodLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aaS7CIOHierarchy1RestartResetSecurityClass)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
