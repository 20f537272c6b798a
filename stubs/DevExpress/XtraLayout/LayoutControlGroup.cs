// Stand-in for DevExpress.XtraLayout.LayoutControlGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup()
        {
        }

        public LayoutControlGroup(LayoutControl owner)
        {
            OwnerControl = owner;
        }
    }
}
