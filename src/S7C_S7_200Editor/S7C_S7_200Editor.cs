/*
 * Finishes the editor form: defines the lock-state codes used by the lock-icon click handlers,
 * builds the controls in the constructor, frees designer components on dispose, and adds alarm,
 * scan-group, block-read and block-write tabs after the base tabs.
 */
using System; 
using System.Windows.Forms; 
using ArchestraEditorFramework; 
using DeviceIntegration; 
namespace S7C_S7_200Editor  
{ 
    public abstract partial class S7C_S7_200Editor : ArchestraEditorFramework.aaBaseEditorForm 
    { 
        /// <summary>
        /// Codes returned by GetLockState; the click handlers compare against UNLOCKED and
        /// LOCKED_IN_ME.
        /// </summary>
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
			// If adding a tab fails, the exception is logged rather than thrown, and any tabs
			// added before it stay.
			try
			{
                MainTabPages.Add(new DeviceIntegration.AlarmsTabPage());
                MainTabPages.Add(new S7C_S7Editor.SICustomScanGroupTabPage());
                MainTabPages.Add(new S7C_S7Editor.BlockReadTabPage());
                MainTabPages.Add(new DeviceIntegration.BlockWriteTabPage());
            }
			catch (Exception e)
			{
                this.LogException(e);
			}
		}
    } 
} 
