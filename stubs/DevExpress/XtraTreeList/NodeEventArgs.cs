// Stand-in for DevExpress.XtraTreeList.NodeEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(Nodes.TreeListNode node)
        {
            Node = node;
        }

        public Nodes.TreeListNode Node { get; }
    }
}
