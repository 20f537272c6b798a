/*
 * Shows a tree list under a small toolbar with refresh and collapse-all buttons, and implements
 * ITreeView so a presenter can fill, change and query the nodes. Each real node stores its
 * TreeNodeData in Tag. A child with a null Tag is the placeholder marking children still to be
 * loaded, and every lookup skips it because DataOf returns null for it. Most ITreeView members act
 * on the focused node, so the focus is moved first, by the user, by the methods that select a
 * node, or by the expand and right-click handlers. Other members find a node by view type and id
 * through a depth-first search of the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.TreeView.Core
{
    /// <summary>
    /// A navigation tree: each node carries its TreeNodeData. Selection and right clicks go to
    /// the tree's presenter (which routes them to the node's presenter and asks for the node's
    /// menu through ShowContextMenu); expansion, collapse and double clicks go to the node view
    /// of the node's ViewType (from GetTreeNodes). Child nodes are loaded when a node is first
    /// expanded; until then a node that has children shows a "loading" child.
    /// </summary>
    public abstract class TreeView : Dratara.Presentation.WindowsForms.Core.View, ITreeView
    {
        /// <summary>
        /// Node icons only, filled by SetNodesImageList and looked up by key in SetData; the
        /// toolbar and menu images live in imageList.
        /// </summary>
        private readonly ImageList _nodeImages = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        private readonly ToolbarControl _toolbar;
        private readonly BarButtonItem _btnRefresh;
        private readonly BarButtonItem _btnCollapseAll;
        /// <summary>
        /// Caption of placeholder nodes; ChildNodesLoadingText changes it only for placeholders
        /// added afterwards.
        /// </summary>
        private string _childNodesLoadingText = "Wczytywanie…";

        protected TreeList treeList;

        /// <summary>Manager of the tree's toolbar; the derived tree's context menus use it too.</summary>
        protected BarManager barManager;

        /// <summary>Images of the toolbar and context menu items.</summary>
        protected ImageList imageList;

        protected TreeView()
        {
            treeList = new TreeList { Name = "treeList", Dock = DockStyle.Fill, SelectImageList = _nodeImages };
            treeList.Columns.Add(new TreeListColumn { Name = "colCaption", FieldName = "Caption", Caption = string.Empty, Visible = true, VisibleIndex = 0 });
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowVertLines = false;

            _toolbar = new ToolbarControl { Name = "treeToolbar", Dock = DockStyle.Top };
            _btnRefresh = _toolbar.AddBarButton("btnRefresh", "Odśwież", 0);
            _btnCollapseAll = _toolbar.AddBarButton("btnCollapseAll", "Zwiń wszystko", 1);
            imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            barManager = _toolbar.BarManager;
            barManager.Images = imageList;
            // The tree goes into the collection before the toolbar, so the toolbar is docked first
            // at the top and the filling tree takes the rest of the space.
            Controls.Add(treeList);
            Controls.Add(_toolbar);
            // Moves lblError to the back of the z-order, so docking lays it out before the toolbar
            // and the tree.
            lblError.SendToBack();

            // When EventsHandler is not an ITreeViewEvents, the buttons do nothing.
            _btnRefresh.ItemClick += (s, e) => (EventsHandler as ITreeViewEvents)?.OnRefreshCommand();
            _btnCollapseAll.ItemClick += (s, e) => (EventsHandler as ITreeViewEvents)?.OnCollapseAllCommand();
            // Also fires when this class moves the focus itself, so the presenter hears of every
            // selection change.
            treeList.FocusedNodeChanged += (s, e) => OnFocusedNodeChanged();
            treeList.BeforeExpand += (s, e) => OnBeforeExpand(e.Node);
            // The node view acts on the focused node: only its collapse is passed on.
            treeList.AfterCollapse += (s, e) =>
            {
                // A collapse of any other node, for example through CollapseAll, is ignored.
                if (e.Node == treeList.FocusedNode)
                    NodeViewOf(e.Node)?.OnCollapse();
            };
            treeList.MouseUp += TreeListMouseUp;
            treeList.DoubleClick += (s, e) =>
            {
                // A double click on empty space does nothing; on a node it goes to the focused
                // node's view, which the first click has already focused.
                if (HitNode() != null)
                    NodeViewOf(treeList.FocusedNode)?.OnMouseDoubleClick();
            };
        }

        /// <summary>The node views of this tree, one per kind of node.</summary>
        protected abstract TreeNodes GetTreeNodes();

        #region ITreeView

        public IBaseTreeNodeView SelectedNode
        {
            // Null also when the focused node is a placeholder, because it carries no data and so
            // has no node view.
            get { return treeList.FocusedNode == null ? null : NodeViewOf(treeList.FocusedNode) as IBaseTreeNodeView; }
        }

        public IBaseTreeNodeView GetNodeView(Type viewType)
        {
            // The node views are asked for again from GetTreeNodes on every call.
            return GetTreeNodes().GetNodeView(viewType);
        }

        public void SetNodesImageList(TreeNodeImage[] images)
        {
            // Images are replaced by key; images without a bitmap are skipped, so their keys find
            // no image in SetData.
            _nodeImages.Images.Clear();
            foreach (var image in images.Where(i => i.Image != null))
                _nodeImages.Images.Add(image.Key, image.Image);
        }

        public void SetTreeListVisible(bool visible)
        {
            treeList.Visible = visible;
        }

        public void ShowContextMenu()
        {
            SelectedNode?.ShowContextMenu();
        }

        public void CollapseAllNodes()
        {
            treeList.CollapseAll();
        }

        public void RemoveAllNodes()
        {
            treeList.ClearNodes();
        }

        public void AddRootNodes(TreeNodeData[] nodesData)
        {
            AddNodes(nodesData, null);
        }

        public TreeNodeData GetFocusedNodeData()
        {
            return DataOf(treeList.FocusedNode);
        }

        public TreeNodeData GetFocusedNodeParentData()
        {
            // Null for a root node, whose ParentNode is null, and when nothing is focused.
            return treeList.FocusedNode == null ? null : DataOf(treeList.FocusedNode.ParentNode);
        }

        public void UpdateFocusedNode(TreeNodeData nodeData)
        {
            if (treeList.FocusedNode != null)
                SetData(treeList.FocusedNode, nodeData);
        }

        public void RemoveFocusedNode()
        {
            if (treeList.FocusedNode != null)
                treeList.DeleteNode(treeList.FocusedNode);
        }

        public void AddChildNodesToFocusedNode(TreeNodeData[] nodesData)
        {
            if (treeList.FocusedNode != null)
                AddNodes(nodesData, treeList.FocusedNode);
        }

        public void AddChildNodeToFocusedNodeAndSelectIt(TreeNodeData nodeData)
        {
            var parent = treeList.FocusedNode;
            if (parent == null)
                return;
            // The placeholder goes first so the new child is not shown beside it; once it is gone,
            // expanding the parent no longer asks the node view for children.
            RemoveLoadingNode(parent);
            var node = AddNode(nodeData, parent);
            parent.Expanded = true;
            // Moving the focus raises the selection change for the new node.
            treeList.FocusedNode = node;
        }

        /// <summary>Adds the node beside the focused node (under the same parent) and selects it.</summary>
        public void AddNodeAndSelectIt(TreeNodeData nodeData)
        {
            // When the focused node is a root or nothing is focused, parent is null and the node
            // is added as a root.
            var parent = treeList.FocusedNode == null ? null : treeList.FocusedNode.ParentNode;
            treeList.FocusedNode = AddNode(nodeData, parent);
        }

        public void RemoveAllChildNodesOfFocusedNode()
        {
            var node = treeList.FocusedNode;
            if (node == null)
                return;
            bool hadChildren = node.Nodes.Count > 0;
            // Copied to a list first, because deleting nodes changes the collection being
            // enumerated.
            foreach (var child in node.Nodes.Cast<TreeListNode>().ToList())
                treeList.DeleteNode(child);
            // It keeps its expand button: its children are read again when it is expanded.
            if (hadChildren)
                AddLoadingNode(node);
        }

        public void ExpandFocusedNode()
        {
            if (treeList.FocusedNode != null)
                treeList.FocusedNode.Expanded = true;
        }

        public void CollapseFocusedNode()
        {
            if (treeList.FocusedNode != null)
                treeList.FocusedNode.Expanded = false;
        }

        public void CollapseFocusedNodeParent()
        {
            // A root node has no parent, so the call does nothing for it.
            var parent = treeList.FocusedNode?.ParentNode;
            if (parent == null)
                return;
            parent.Expanded = false;
            treeList.FocusedNode = parent;
        }

        public bool IsFocusedNodeExpanded()
        {
            return treeList.FocusedNode != null && treeList.FocusedNode.Expanded;
        }

        /// <summary>Shows an expand button on the focused node; its children load on expansion.</summary>
        public void SetFocusedNodeHasChildren()
        {
            var node = treeList.FocusedNode;
            // Only a node with no children gets a placeholder, so a node never shows two
            // placeholders and a node with loaded children keeps them.
            if (node != null && node.Nodes.Count == 0)
                AddLoadingNode(node);
        }

        public TreeNodeData FindNodeData(Type type, object id)
        {
            return DataOf(FindNode(type, id));
        }

        public void ChangeFocusedNodeToSpecified(Type type, object id)
        {
            var node = FindNode(type, id);
            if (node != null)
                treeList.FocusedNode = node;
        }

        public void UpdateNodeData(Type type, object id, TreeNodeData nodeData)
        {
            var node = FindNode(type, id);
            if (node != null)
                SetData(node, nodeData);
        }

        public void RemoveNode(Type type, object id)
        {
            var node = FindNode(type, id);
            if (node != null)
                treeList.DeleteNode(node);
        }

        /// <summary>
        /// Adds the node under its parent (the node whose Id or view type is the node's
        /// ParentIdentity) when that parent is expanded, and tells whether it did.
        /// </summary>
        public bool AddChildToExpandedNode(TreeNodeData nodeData)
        {
            // The first expanded match in depth-first order wins; when the parent is collapsed or
            // not in the tree, nothing is added and false is returned.
            var parent = AllNodes(treeList.Nodes).FirstOrDefault(n => n.Expanded && IsParentOf(DataOf(n), nodeData));
            if (parent == null)
                return false;
            AddNode(nodeData, parent);
            return true;
        }

        #endregion

        #region Localizable elements

        public string ChildNodesLoadingText
        {
            set { _childNodesLoadingText = value; }
        }

        public string ButtonRefreshText
        {
            set { _btnRefresh.Caption = value; }
        }

        public string ButtonCollapseAllText
        {
            set { _btnCollapseAll.Caption = value; }
        }

        #endregion

        public override void ClearControls()
        {
            base.ClearControls();
            // Emptying the tree here means a cleared view shows no stale nodes.
            RemoveAllNodes();
        }

        /// <summary>Adds a button to the tree's toolbar.</summary>
        protected BarButtonItem AddBarButton(string name, string caption, int position, Image image = null, bool beginGroup = false, BarItemLinkAlignment alignment = BarItemLinkAlignment.Default)
        {
            return _toolbar.AddBarButton(name, caption, position, image, beginGroup, alignment);
        }

        /// <summary>
        /// For derived trees, such as one that starts with its first root closed; an empty tree is
        /// left alone.
        /// </summary>
        protected void CollapseFirstRootNode()
        {
            if (treeList.Nodes.FirstNode != null)
                treeList.Nodes.FirstNode.Expanded = false;
        }

        protected void ExpandFirstRootNode()
        {
            if (treeList.Nodes.FirstNode != null)
                treeList.Nodes.FirstNode.Expanded = true;
        }

        #region Nodes

        private void AddNodes(IEnumerable<TreeNodeData> nodesData, TreeListNode parent)
        {
            // BeginUpdate and EndUpdate batch the additions into a single redraw.
            treeList.BeginUpdate();
            // Root nodes have no placeholder to remove.
            if (parent != null)
                RemoveLoadingNode(parent);
            foreach (var data in nodesData)
                AddNode(data, parent);
            treeList.EndUpdate();
        }

        private TreeListNode AddNode(TreeNodeData data, TreeListNode parent)
        {
            // The caption fills the single column; SetData then stores the data and the image.
            var node = treeList.AppendNode(new object[] { data.Caption }, parent);
            SetData(node, data);
            // A node that reports children gets a placeholder, which gives it an expand button
            // without loading anything yet.
            if (data.ChildNodesCount > 0)
                AddLoadingNode(node);
            return node;
        }

        private void SetData(TreeListNode node, TreeNodeData data)
        {
            node.Tag = data;
            node.SetValue(0, data.Caption);
            // IndexOfKey returns -1 for an unknown key, and -1 shows no image, the same as a null
            // ImageKey.
            node.ImageIndex = node.SelectImageIndex = data.ImageKey == null ? -1 : _nodeImages.Images.IndexOfKey(data.ImageKey);
        }

        private void AddLoadingNode(TreeListNode parent)
        {
            var loading = treeList.AppendNode(new object[] { _childNodesLoadingText }, parent);
            // The null Tag is what marks this node as a placeholder for RemoveLoadingNode,
            // OnBeforeExpand and DataOf.
            loading.Tag = null;
        }

        private void RemoveLoadingNode(TreeListNode parent)
        {
            // Removes every child with a null Tag, all of them placeholders; the list copy lets
            // the loop delete while it iterates.
            foreach (var child in parent.Nodes.Cast<TreeListNode>().Where(n => n.Tag == null).ToList())
                treeList.DeleteNode(child);
        }

        private TreeListNode FindNode(Type type, object id)
        {
            return AllNodes(treeList.Nodes).FirstOrDefault(n =>
            {
                var data = DataOf(n);
                // A null id matches only nodes of that type whose Id is null; any other id is
                // converted to int first, so 7L or "7" both match an Id of 7, and an id that
                // cannot be converted throws.
                return data != null && data.ViewType == type && (id == null ? data.Id == null : Equals(data.Id, Convert.ToInt32(id)));
            });
        }

        private static bool IsParentOf(TreeNodeData parent, TreeNodeData child)
        {
            if (parent == null || child.ParentIdentity == null)
                return false;
            var type = child.ParentIdentity as Type;
            // A Type as ParentIdentity matches a node of that view type; any other value is
            // converted to int and compared with the node's Id, for example 12 matches the node
            // whose Id is 12.
            return type != null ? parent.ViewType == type : Equals(parent.Id, Convert.ToInt32(child.ParentIdentity));
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                // Pre-order: a node comes before its children, and placeholders are visited too.
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        private static TreeNodeData DataOf(TreeListNode node)
        {
            return node == null ? null : node.Tag as TreeNodeData;
        }

        private BaseTreeNodeView NodeViewOf(TreeListNode node)
        {
            var data = DataOf(node);
            // Placeholders and nodes without a ViewType have no node view, so callers get null and
            // skip the call.
            return data == null || data.ViewType == null ? null : GetNodeView(data.ViewType) as BaseTreeNodeView;
        }

        private TreeListNode HitNode()
        {
            // DoubleClick carries no coordinates, so the current cursor position is turned into
            // tree coordinates and hit-tested.
            return treeList.CalcHitInfo(treeList.PointToClient(MousePosition)).Node;
        }

        #endregion

        #region Events

        /// <summary>The tree's presenter routes the selection to the node's presenter.</summary>
        private void OnFocusedNodeChanged()
        {
            (EventsHandler as ITreeViewEvents)?.OnSelectedNodeChanged();
        }

        /// <summary>A node that still shows its "loading" child asks its node view for the children.</summary>
        private void OnBeforeExpand(TreeListNode node)
        {
            // The placeholder is present only until children are added, so only the first
            // expansion asks the node view for children; later expansions just show them.
            if (node.Nodes.Cast<TreeListNode>().Any(n => n.Tag == null))
            {
                // Focus moves to the node first, because the node view loads the children of the
                // focused node.
                treeList.FocusedNode = node;
                NodeViewOf(node)?.OnExpand();
            }
        }

        private void TreeListMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // A right click on empty space is ignored.
            var node = treeList.CalcHitInfo(e.Location).Node;
            if (node == null)
                return;
            // The clicked node is focused before the presenter is told, so the menu it asks for
            // belongs to that node.
            treeList.FocusedNode = node;
            (EventsHandler as ITreeViewEvents)?.OnMouseRightClick();
        }

        #endregion
    }
}
