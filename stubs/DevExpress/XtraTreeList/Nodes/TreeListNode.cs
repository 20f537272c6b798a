// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a TreeList: values per column, children, images; shown by a TreeNode.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<object, object> _values = new Dictionary<object, object>();

        internal TreeListNode(TreeList owner, TreeListNode parent)
        {
            TreeList = owner;
            ParentNode = parent;
            Nodes = new TreeListNodes(owner, this);
            Node = new TreeNode { Tag = this };
        }

        internal TreeNode Node { get; }

        public TreeList TreeList { get; }

        public TreeListNodes Nodes { get; }

        public TreeListNode ParentNode { get; internal set; }

        public TreeListNodes ParentNodes => ParentNode?.Nodes ?? TreeList.Nodes;

        public object Tag { get; set; }

        public int Id { get; internal set; }

        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public bool HasChildren => Nodes.Count > 0;

        /// <summary>
        /// Only stored: setting it to false does not hide the node in this stub, unlike DevExpress.
        /// </summary>
        public bool Visible { get; set; } = true;

        public bool Checked
        {
            get => Node.Checked;
            set => Node.Checked = value;
        }

        /// <summary>
        /// In this stub, Indeterminate reads and writes as Unchecked, whereas DevExpress keeps a
        /// third, indeterminate check state.
        /// </summary>
        public CheckState CheckState
        {
            get => Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Node.Checked = value == CheckState.Checked;
        }

        public bool Expanded
        {
            get => Node.IsExpanded;
            set
            {
                if (value)
                {
                    Node.Expand();
                }
                else
                {
                    Node.Collapse();
                }
            }
        }

        /// <summary>
        /// In this stub this is the same as Focused, because the view has only one selected node;
        /// in DevExpress, with multiple selection on, nodes other than the focused one can be
        /// Selected.
        /// </summary>
        public bool Selected => TreeList.FocusedNode == this;

        public bool Focused => TreeList.FocusedNode == this;

        public int ImageIndex
        {
            get => Node.ImageIndex;
            set => Node.ImageIndex = value;
        }

        public int SelectImageIndex
        {
            get => Node.SelectedImageIndex;
            set => Node.SelectedImageIndex = value;
        }

        public int StateImageIndex { get; set; } = -1;

        public TreeListNode FirstNode => Nodes.FirstNode;

        public TreeListNode NextNode
        {
            get
            {
                var siblings = ParentNodes;
                var index = siblings.IndexOf(this);
                return index >= 0 && index + 1 < siblings.Count ? siblings[index + 1] : null;
            }
        }

        public TreeListNode PrevNode
        {
            get
            {
                var siblings = ParentNodes;
                var index = siblings.IndexOf(this);
                return index > 0 ? siblings[index - 1] : null;
            }
        }

        public object GetValue(object column) => _values.TryGetValue(Key(column), out var value) ? value : null;

        public string GetDisplayText(object column) => GetValue(column)?.ToString() ?? string.Empty;

        public void SetValue(object column, object value)
        {
            _values[Key(column)] = value;
            if (Key(column) is int index && index == 0)
            {
                Node.Text = value?.ToString() ?? string.Empty;
            }
        }

        public void ExpandAll() => Node.ExpandAll();

        public void Collapse() => Node.Collapse();

        public void Expand() => Node.Expand();

        public void Remove() => TreeList.DeleteNode(this);

        /// <summary>Column key: the column's index (a name, field or column maps to its index).</summary>
        private object Key(object column)
        {
            if (column is Columns.TreeListColumn treeColumn)
            {
                return TreeList.Columns.IndexOf(treeColumn) is int i && i >= 0 ? (object)i : treeColumn.FieldName;
            }
            if (column is string name)
            {
                var found = TreeList.Columns.FirstOrDefault(c => c.FieldName == name || c.Name == name);
                return found != null ? (object)TreeList.Columns.IndexOf(found) : name;
            }
            return column;
        }
    }
}
