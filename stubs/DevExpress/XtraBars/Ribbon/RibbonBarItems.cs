// Stand-in for DevExpress.XtraBars.Ribbon.RibbonBarItems of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarItems : BarManagerItems
    {
        public RibbonBarItems(Func<BarManager> manager) : base(manager)
        {
        }
    }
}
