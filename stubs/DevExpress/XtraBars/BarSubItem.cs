// Stand-in for DevExpress.XtraBars.BarSubItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem()
        {
        }

        public BarSubItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public bool AllowDrawArrow { get; set; } = true;
    }
}
