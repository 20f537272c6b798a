// Stand-in for DevExpress.XtraTreeList.BeforeCollapseEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(Nodes.TreeListNode node) : base(node)
        {
        }

        public bool CanCollapse { get; set; } = true;
    }
}
