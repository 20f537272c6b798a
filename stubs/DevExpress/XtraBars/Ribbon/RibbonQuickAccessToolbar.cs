// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Action changed)
        {
            ItemLinks = new BarItemLinkCollection(changed);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public bool ShowCustomizeItem { get; set; } = true;
    }
}
