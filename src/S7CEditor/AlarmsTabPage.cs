/*
 * Builds the Alarms tab page for the editor. The constructor creates the component container, sets
 * the page caption source and tab order, and adds one aaAlarmsTabControl that holds all the alarm
 * settings. Dispose releases that container before handing off to the base class.
 */
using ArchestraEditorFramework;
using System.ComponentModel;
using System.Drawing;

namespace S7CEditor
{
	/// <summary>
	/// AlarmForm
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AlarmsTabPage : ArchestraEditorFramework.aaTabPage
	{
		#region Properties
        private System.ComponentModel.IContainer components;
		#endregion


		#region Constructors and Destructors
		public AlarmsTabPage()
		{
			InitializeComponent();

			this.TabIndex = 0;
			// Dictionary and PhraseID are set as a pair to name the caption entry, and Text gives
			// the literal caption.
			Dictionary = "Archestra:DICommonTabPages.aaDCT";
			PhraseID = "200";
			this.Text = "Alarms";

			AutoScrollMargin = new Size(16,16);

			aaAlarmsTabControl AlarmsTab = new aaAlarmsTabControl();
			
			AlarmsTab.TabIndex = 101;
			AlarmsTab.Location = new Point( 16, 24 );
			this.Controls.Add(AlarmsTab);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
