// Stand-in for the DevExpress WinForms navigation bar (not available here): only the event-args type that this
// program's handlers name, written for this program only.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs { }
}
