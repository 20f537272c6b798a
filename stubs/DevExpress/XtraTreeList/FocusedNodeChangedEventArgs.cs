// Stand-in for DevExpress.XtraTreeList.FocusedNodeChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(Nodes.TreeListNode oldNode, Nodes.TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public Nodes.TreeListNode OldNode { get; }

        public Nodes.TreeListNode Node { get; }
    }
}
