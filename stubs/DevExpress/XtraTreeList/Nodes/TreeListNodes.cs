// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodes of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// Keeps one level of a tree's children in its own list, while Add, Remove and Clear go through
    /// the owning TreeList; StripNodes gives the matching WinForms node collection.
    /// </summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        private readonly TreeList _owner;
        private readonly TreeListNode _parent;

        internal TreeListNodes(TreeList owner, TreeListNode parent)
        {
            _owner = owner;
            _parent = parent;
        }

        public int Count => _nodes.Count;

        public TreeListNode this[int index] => _nodes[index];

        public TreeListNode FirstNode => _nodes.Count > 0 ? _nodes[0] : null;

        public TreeListNode LastNode => _nodes.Count > 0 ? _nodes[_nodes.Count - 1] : null;

        public TreeListNode ParentNode => _parent;

        public TreeListNode Add(object nodeData) => _owner.AppendNode(nodeData, _parent);

        public int IndexOf(TreeListNode node) => _nodes.IndexOf(node);

        public void Remove(TreeListNode node) => _owner.DeleteNode(node);

        public void Clear()
        {
            foreach (var node in _nodes.ToList())
            {
                _owner.DeleteNode(node);
            }
        }

        internal void AddInternal(TreeListNode node) => _nodes.Add(node);

        internal void RemoveInternal(TreeListNode node) => _nodes.Remove(node);

        internal void ClearInternal() => _nodes.Clear();

        internal TreeNodeCollection StripNodes => _parent == null ? _owner.View.Nodes : _parent.Node.Nodes;

        public IEnumerator<TreeListNode> GetEnumerator() => _nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
