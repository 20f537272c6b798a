using System;
using System.Linq;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// The node views of one tree, one for each kind of node.
    /// </summary>
    public abstract class TreeNodes
    {
        protected abstract IBaseTreeNodeView[] Nodes { get; }

        public IBaseTreeNodeView[] GetNodes()
        {
            return Nodes;
        }

        /// <summary>
        /// The first node view that is of the given type (the type is usually a node view
        /// interface), or null.
        /// </summary>
        public IBaseTreeNodeView GetNodeView(Type viewType)
        {
            if (viewType == null)
                return null;

            return Nodes.FirstOrDefault(node => node != null && viewType.IsInstanceOfType(node));
        }
    }
}
