// Stand-in for DevExpress.XtraBars.BarToolbarsListItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public class BarToolbarsListItem : BarLinkContainerItem
    {
        public bool ShowCustomizationItem { get; set; }
    }
}
