using System;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// What a tree shows for one node. ViewType names the node view (and so the node presenter)
    /// that handles the node; ImageKey picks one of the tree's TreeNodeImage entries.
    /// </summary>
    public class TreeNodeData
    {
        /// <summary>
        /// Id of the node's record; null for a root node.
        /// </summary>
        public int? Id { get; set; }

        public object ParentIdentity { get; set; }

        public string Caption { get; set; }

        public int ChildNodesCount { get; set; }

        public string ImageKey { get; set; }

        public Type ViewType { get; set; }

        public object Entity { get; set; }
    }
}
