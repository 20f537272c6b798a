using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// A tree of nodes. Each node has TreeNodeData; its ViewType picks the node view that raises the
    /// node's events. Most node operations act on the focused node. Nodes elsewhere are found by a
    /// type (the node's ViewType, or the type of its Entity) and the node's Id.
    /// </summary>
    public interface ITreeView : IView, ITreeViewLocalizableElements
    {
        /// <summary>
        /// Node view of the focused node, or null when no node is focused.
        /// </summary>
        IBaseTreeNodeView SelectedNode { get; }

        IBaseTreeNodeView GetNodeView(Type viewType);

        void SetNodesImageList(TreeNodeImage[] images);

        void SetTreeListVisible(bool visible);

        void ShowContextMenu();

        void CollapseAllNodes();

        void RemoveAllNodes();

        void AddRootNodes(TreeNodeData[] nodesData);

        // Focused node

        TreeNodeData GetFocusedNodeData();

        TreeNodeData GetFocusedNodeParentData();

        void UpdateFocusedNode(TreeNodeData nodeData);

        void RemoveFocusedNode();

        void AddChildNodesToFocusedNode(TreeNodeData[] nodesData);

        void AddChildNodeToFocusedNodeAndSelectIt(TreeNodeData nodeData);

        /// <summary>
        /// Adds the node beside the focused node (under the same parent) and selects it.
        /// </summary>
        void AddNodeAndSelectIt(TreeNodeData nodeData);

        void RemoveAllChildNodesOfFocusedNode();

        void ExpandFocusedNode();

        void CollapseFocusedNode();

        void CollapseFocusedNodeParent();

        bool IsFocusedNodeExpanded();

        void SetFocusedNodeHasChildren();

        // Any visible node

        /// <summary>
        /// Returns the data of the first visible node of this type and id, or null if none is shown.
        /// </summary>
        TreeNodeData FindNodeData(Type type, object id);

        void ChangeFocusedNodeToSpecified(Type type, object id);

        void UpdateNodeData(Type type, object id, TreeNodeData nodeData);

        void RemoveNode(Type type, object id);

        /// <summary>
        /// Adds the node under the shown, expanded node whose Id equals nodeData.ParentIdentity;
        /// returns false when there is no such node.
        /// </summary>
        bool AddChildToExpandedNode(TreeNodeData nodeData);
    }
}
