// Stand-in for DevExpress.XtraTreeList.BeforeExpandEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(Nodes.TreeListNode node) : base(node)
        {
        }

        public bool CanExpand { get; set; } = true;
    }
}
