using System;

namespace S7C_S7Editor
{
    public class aaListViewEx2 : ArchestraEditorFramework.aaListView
    {
        public delegate void ScrollingEventHandler(object sender, EventArgs e);

        public event ScrollingEventHandler Scrolling;


        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Only vertical scrolling is reported; horizontal scroll messages pass straight to the
            // base class.
            int WM_VSCROLL = 0x0115; //(&H115)
            int WM_KEYUP = 0x0101; //(&H101)
            int WM_MOUSEWHEEL = 0x020A;  //(&H20A)

            if (m.Msg == WM_VSCROLL | m.Msg == WM_MOUSEWHEEL)
            {
                if (Scrolling != null)
                {
                    EventArgs e = new EventArgs();
                    Scrolling(this, e);
                }
            }
            //Key Event for VK_PRIOR (Page Up) :   baseClass.Scrolling raised
            //Key Event for VK_NEXT (Page down) :  baseClass.Scrolling raised
            //Key Event for VK_END (End) :         baseClass.Scrolling raised
            //Key Event for VK_HOME (Home) :       baseClass.Scrolling raised
            //Key Event for VK_UP (Arrow up):      baseClass.Scrolling raised
            //Key Event for VK_DOWN (Arrow Down):  baseClass.Scrolling raised

            if (m.Msg == WM_KEYUP)
            {
                // & binds tighter than |, so this is the range test or up arrow or down arrow; it
                // is checked on key release, so a held key raises once.
                if ((int)m.WParam >= 0x21 & (int)m.WParam <= 0x24 | (int)m.WParam == 0x26 | (int)m.WParam == 0x28)
                {
                    if (Scrolling != null)
                    {
                        EventArgs e = new EventArgs();
                        Scrolling(this, e);
                    }
                }
            }
            // Handlers run before the base class processes the message.
            base.WndProc(ref m);
        }
    }
}
