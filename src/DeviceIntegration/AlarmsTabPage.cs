/*
 * Builds an Alarms tab page: the constructor sets up the page's caption, dictionary phrase
 * reference and scroll margin, then creates one alarms tab control and adds it to the page, while
 * Dispose releases the component container made in InitializeComponent.
 */
namespace DeviceIntegration
{
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Drawing;

    [ ComVisible( false ) ]
    public class AlarmsTabPage : ArchestraEditorFramework.aaTabPage
    {
        private System.ComponentModel.IContainer components;

        public AlarmsTabPage()
            : base()
		{
            // Runs first so that components exists before anything can dispose it.
            InitializeComponent();
            this.TabIndex = 0;
            this.Dictionary = "Archestra:SIDICommonTabPages.aaDCT";
            this.PhraseID = "200";
            this.Text = "Alarms";
            this.AutoScrollMargin = new System.Drawing.Size(16, 16);
            // No field keeps this control; the page's Controls collection holds it.
            DeviceIntegration.aaAlarmsTabControl AlarmsTabControl = new DeviceIntegration.aaAlarmsTabControl();
            AlarmsTabControl.TabIndex = 101;
            AlarmsTabControl.Location = new System.Drawing.Point(4, 22);
            base.Controls.Add(AlarmsTabControl);

		}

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
