// Stand-in for DevExpress.XtraTreeList.TreeListHitInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public Nodes.TreeListNode Node { get; set; }

        public Columns.TreeListColumn Column { get; set; }

        public HitInfoType HitInfoType { get; set; }

        public bool InRow => Node != null;

        public bool InRowCell => Node != null;
    }
}
