// Stand-in for DevExpress.XtraLayout.EmptySpaceItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public EmptySpaceItem(LayoutControlGroup parent) : this()
        {
            parent?.AddItem(this);
        }
    }
}
