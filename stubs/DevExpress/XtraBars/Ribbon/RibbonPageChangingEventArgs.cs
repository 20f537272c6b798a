// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPage Page { get; set; }
    }
}
