/*
 * TabControl that hides its tab headers at run time by answering the Win32 adjust-rectangle
 * message itself; the designer still shows them.
 */
using System;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    class NoHeadersTabControl : TabControl
    {
        private const int TCM_ADJUSTRECT = 0x1328;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT && !DesignMode)
            {
                m.Result = (IntPtr)1;
            }
            else
                base.WndProc(ref m);
        }
    }
}
