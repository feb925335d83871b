using System; 
using System.Windows.Forms; 
using ArchestraEditorFramework; 
using DeviceIntegration; 
namespace S7C_S7_200Editor  
{ 
    public abstract partial class S7C_S7_200Editor : ArchestraEditorFramework.aaBaseEditorForm 
    { 
        private const short LOCKED = 0; 
        private const short LOCKED_IN_ME = 1; 
        private const short UNLOCKED = 2; 
        private const short LOCKED_IN_PARENT = 3; 

        protected override void Dispose(bool disposing) 
        { 
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 
            } 
            base.Dispose(disposing); 
        } 

        public S7C_S7_200Editor() 
        { 
            InitializeComponent(); 
        } 
        
        public override void PrependTabPages(TabControl.TabPageCollection MainTabPages)
		{
            base.PrependTabPages(MainTabPages);
			try
			{
                DeviceIntegration.AlarmsTabPage pulseAlarmsTab = new DeviceIntegration.AlarmsTabPage();
				MainTabPages.Add(pulseAlarmsTab);
				pulseAlarmsTab = null;
				

                S7C_S7Editor.SICustomScanGroupTabPage ScanGrouptab = new S7C_S7Editor.SICustomScanGroupTabPage();
                MainTabPages.Add(ScanGrouptab);
                ScanGrouptab = null;

                S7C_S7Editor.BlockReadTabPage ReadBlockTab = new S7C_S7Editor.BlockReadTabPage();
                MainTabPages.Add(ReadBlockTab);
                ReadBlockTab = null;

                DeviceIntegration.BlockWriteTabPage WriteBlockTab = new DeviceIntegration.BlockWriteTabPage();
                MainTabPages.Add(WriteBlockTab);
                WriteBlockTab = null;

            }
			catch (Exception e)
			{
                this.LogException(e);
			}
		}
    } 
} 
