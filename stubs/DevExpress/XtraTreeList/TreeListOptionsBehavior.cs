// Stand-in for DevExpress.XtraTreeList.TreeListOptionsBehavior of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowExpandOnDblClick { get; set; } = true;

        public bool AutoPopulateColumns { get; set; } = true;
    }
}
