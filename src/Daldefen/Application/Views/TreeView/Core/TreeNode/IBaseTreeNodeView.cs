using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// View of one kind of node. It works on the tree's focused node and raises the node's events
    /// on EventsHandler.
    /// </summary>
    public interface IBaseTreeNodeView : ICommandSource
    {
        event EventHandler ContextMenuInvoked;

        event EventHandler<SetCommandStateEventArgs> SetCommandStateInvoked;

        IBaseTreeNodeViewEvents EventsHandler { get; set; }

        ITreeView ParentTreeView { get; }

        /// <summary>
        /// Data of the focused node.
        /// </summary>
        TreeNodeData NodeData { get; }

        /// <summary>
        /// Id of the focused node; 0 for a node without one (a root).
        /// </summary>
        int GetNodeId();

        int GetParentNodeId();

        void UpdateNode(TreeNodeData nodeData);

        void RemoveNode();

        void AddChildNodes(TreeNodeData[] nodesData);

        void AddChildNodeAndSelectIt(TreeNodeData nodeData);

        void RemoveAllChildNodes();

        void Expand();

        void Collapse();

        void CollapseParent();

        bool IsExpanded();

        void SetHasChildren();

        void ShowContextMenu();
    }
}
