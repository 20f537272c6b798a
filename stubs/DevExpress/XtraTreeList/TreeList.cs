// Stand-in for DevExpress.XtraTreeList.TreeList of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>A tree of nodes shown in a Windows Forms TreeView (the first column's text).</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private object _selectImageList;
        private TreeListNode _lastFocused;
        private int _nextId;

        public TreeList()
        {
            View = new System.Windows.Forms.TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None, FullRowSelect = true };
            Nodes = new TreeListNodes(this, null);
            View.AfterSelect += (s, e) => CheckFocus();
            View.BeforeExpand += (s, e) =>
            {
                var node = e.Node.Tag as TreeListNode;
                var args = new BeforeExpandEventArgs(node);
                BeforeExpand?.Invoke(this, args);
                e.Cancel = !args.CanExpand;
            };
            View.AfterExpand += (s, e) => AfterExpand?.Invoke(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
            View.BeforeCollapse += (s, e) =>
            {
                var args = new BeforeCollapseEventArgs(e.Node.Tag as TreeListNode);
                BeforeCollapse?.Invoke(this, args);
                e.Cancel = !args.CanCollapse;
            };
            View.AfterCollapse += (s, e) => AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
            View.AfterCheck += (s, e) => AfterCheckNode?.Invoke(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
            View.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    View.SelectedNode = e.Node;
                }
            };
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseClick += (s, e) => OnMouseClick(e);
            View.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(View);
            Size = new Size(200, 300);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event BeforeExpandEventHandler BeforeExpand;

        public event NodeEventHandler AfterExpand;

        public event BeforeCollapseEventHandler BeforeCollapse;

        public event NodeEventHandler AfterCollapse;

        public event NodeEventHandler AfterCheckNode;

        internal System.Windows.Forms.TreeView View { get; }

        public TreeListNodes Nodes { get; }

        /// <summary>
        /// Only the value at column index 0 is drawn, as the TreeView node's text, whereas
        /// DevExpress draws a cell for each visible column.
        /// </summary>
        public Columns.TreeListColumnCollection Columns { get; } = new Columns.TreeListColumnCollection();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        /// <summary>
        /// DataSource, KeyFieldName and ParentFieldName are only stored, and RefreshDataSource does
        /// nothing, so this stub builds no nodes from data; DevExpress builds the tree from the
        /// bound source using the key and parent fields.
        /// </summary>
        public object DataSource { get; set; }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }

        /// <summary>
        /// Only stored: this stub draws no state images, unlike DevExpress.
        /// </summary>
        public object StateImageList { get; set; }

        public object MenuManager { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        /// <summary>Images of the nodes: an ImageList or an ImageCollection.</summary>
        public object SelectImageList
        {
            get => _selectImageList;
            set
            {
                _selectImageList = value;
                if (value is ImageList list)
                {
                    View.ImageList = list;
                }
                else if (value is ImageCollection collection)
                {
                    var list2 = new ImageList { ImageSize = collection.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                    foreach (var image in collection.Images)
                    {
                        list2.Images.Add(image);
                    }
                    View.ImageList = list2;
                }
            }
        }

        public TreeListNode FocusedNode
        {
            get => View.SelectedNode?.Tag as TreeListNode;
            set
            {
                View.SelectedNode = value?.Node;
                CheckFocus();
            }
        }

        public int AllNodesCount => All(Nodes).Count();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void BeginUpdate() => View.BeginUpdate();

        public void EndUpdate() => View.EndUpdate();

        public void BeginUnboundLoad() => View.BeginUpdate();

        public void EndUnboundLoad() => View.EndUpdate();

        /// <summary>Adds a node under a parent (null: a root node); nodeData is the column values.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, parentNode) { Id = _nextId++ };
            if (nodeData is object[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    node.SetValue(i, values[i]);
                }
            }
            else if (nodeData != null)
            {
                node.SetValue(0, nodeData);
            }
            var owner = parentNode?.Nodes ?? Nodes;
            owner.AddInternal(node);
            owner.StripNodes.Add(node.Node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, All(Nodes).FirstOrDefault(n => n.Id == parentNodeId));

        public void DeleteNode(TreeListNode node)
        {
            if (node == null)
            {
                return;
            }
            var owner = node.ParentNodes;
            owner.RemoveInternal(node);
            node.Node.Remove();
            CheckFocus();
        }

        public void ClearNodes()
        {
            Nodes.ClearInternal();
            View.Nodes.Clear();
            CheckFocus();
        }

        public void CollapseAll() => View.CollapseAll();

        public void ExpandAll() => View.ExpandAll();

        public void RefreshNode(TreeListNode node)
        {
            if (node != null)
            {
                node.Node.Text = node.GetDisplayText(0);
            }
        }

        public void RefreshDataSource()
        {
        }

        public void MoveFirst() => FocusedNode = Nodes.FirstNode;

        public TreeListNode FindNodeByID(int id) => All(Nodes).FirstOrDefault(n => n.Id == id);

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => All(Nodes).FirstOrDefault(n => Equals(n.GetValue(fieldName), value));

        /// <summary>
        /// Only Empty, Button, SelectImage and Cell are reported in this stub, whereas DevExpress
        /// tells apart more areas, such as column headers and check boxes.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = View.HitTest(point);
            var info = new TreeListHitInfo { Node = hit.Node?.Tag as TreeListNode };
            info.HitInfoType = hit.Node == null ? HitInfoType.Empty : hit.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : hit.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage : HitInfoType.Cell;
            return info;
        }

        private static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (var node in nodes)
            {
                yield return node;
                foreach (var child in All(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        private void CheckFocus()
        {
            var focused = FocusedNode;
            if (focused != _lastFocused)
            {
                var old = _lastFocused;
                _lastFocused = focused;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focused));
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            View.Font = Font;
        }
    }
}
