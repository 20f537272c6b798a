/*
 * Has no node of its own. Every query and change goes to whichever node the parent tree has
 * focused at the moment of the call, so callers must make sure the intended node is focused first.
 * The class serves both as the node view and as its own event sink, and passes each node event on
 * to EventsHandler.
 */
using System;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.TreeView.Core.TreeNode
{
    /// <summary>
    /// Node view over a tree: node operations go to the tree's focused node, node events go on to
    /// the handler, and command states and the context menu are raised as events for the tree.
    /// </summary>
    public abstract class BaseTreeNodeView : IBaseTreeNodeView, IBaseTreeNodeViewEvents
    {
        protected BaseTreeNodeView(ITreeView treeView)
        {
            ParentTreeView = treeView;
        }

        public event EventHandler ContextMenuInvoked;

        public event EventHandler<SetCommandStateEventArgs> SetCommandStateInvoked;

        public IBaseTreeNodeViewEvents EventsHandler { get; set; }

        public ITreeView ParentTreeView { get; }

        /// <summary>
        /// Read again on every access, so two reads can differ if the focus moves between them.
        /// </summary>
        public TreeNodeData NodeData => ParentTreeView.GetFocusedNodeData();

        public int GetNodeId()
        {
            // A node whose Id is null reports 0.
            return NodeData.Id.GetValueOrDefault();
        }

        public int GetParentNodeId()
        {
            // Uses the focused node's parent, giving 0 when that parent's Id is null.
            return ParentTreeView.GetFocusedNodeParentData().Id.GetValueOrDefault();
        }

        public void UpdateNode(TreeNodeData nodeData)
        {
            ParentTreeView.UpdateFocusedNode(nodeData);
        }

        public void RemoveNode()
        {
            ParentTreeView.RemoveFocusedNode();
        }

        public void AddChildNodes(TreeNodeData[] nodesData)
        {
            ParentTreeView.AddChildNodesToFocusedNode(nodesData);
        }

        public void AddChildNodeAndSelectIt(TreeNodeData nodeData)
        {
            ParentTreeView.AddChildNodeToFocusedNodeAndSelectIt(nodeData);
        }

        public void RemoveAllChildNodes()
        {
            ParentTreeView.RemoveAllChildNodesOfFocusedNode();
        }

        public void Expand()
        {
            ParentTreeView.ExpandFocusedNode();
        }

        public void Collapse()
        {
            ParentTreeView.CollapseFocusedNode();
        }

        public void CollapseParent()
        {
            ParentTreeView.CollapseFocusedNodeParent();
        }

        public bool IsExpanded()
        {
            return ParentTreeView.IsFocusedNodeExpanded();
        }

        public void SetHasChildren()
        {
            ParentTreeView.SetFocusedNodeHasChildren();
        }

        public void ShowContextMenu()
        {
            // The sender is this node view, so a subscriber handling many nodes receives the one
            // that asked for the menu.
            ContextMenuInvoked?.Invoke(this, EventArgs.Empty);
        }

        public void SetCommandState(ICommand command, CommandState commandState)
        {
            // With no subscriber the call does nothing; the command and its state travel in the
            // event args.
            SetCommandStateInvoked?.Invoke(this, new SetCommandStateEventArgs(command, commandState));
        }

        public void OnSelect()
        {
            // Each On method forwards to EventsHandler and does nothing while no handler is set.
            EventsHandler?.OnSelect();
        }

        public void OnExpand()
        {
            EventsHandler?.OnExpand();
        }

        public void OnCollapse()
        {
            EventsHandler?.OnCollapse();
        }

        public void OnMouseRightClick()
        {
            EventsHandler?.OnMouseRightClick();
        }

        public void OnMouseDoubleClick()
        {
            EventsHandler?.OnMouseDoubleClick();
        }

        public void OnOpenDocumentCommand()
        {
            EventsHandler?.OnOpenDocumentCommand();
        }
    }
}
