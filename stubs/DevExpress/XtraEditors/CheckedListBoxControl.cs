// Stand-in for DevExpress.XtraEditors.CheckedListBoxControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A list of check boxes.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        private readonly CheckedListBoxItemCollection _items = new CheckedListBoxItemCollection();
        private bool _refreshing;

        public CheckedListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            _items.CollectionChanged += (s, e) => RefreshItems();
        }

        public new event Controls.ItemCheckEventHandler ItemCheck;

        public event ItemCheckingEventHandler ItemChecking;

        public new CheckedListBoxItemCollection Items => _items;

        public bool CheckOnClick { get; set; }

        public new int ItemCount => _items.Count;

        public IEnumerable<object> CheckedItems => _items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Cast<object>().ToList();

        public IEnumerable<int> CheckedIndices => Enumerable.Range(0, _items.Count).Where(i => _items[i].CheckState == CheckState.Checked).ToList();

        public CheckState GetItemCheckState(int index) => _items[index].CheckState;

        public bool GetItemChecked(int index) => _items[index].CheckState == CheckState.Checked;

        public object GetItemValue2(int index) => _items[index].Value;

        public void SetItemChecked(int index, bool value) => SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);

        public void SetItemCheckState(int index, CheckState state)
        {
            var item = _items[index];
            if (item.CheckState == state)
            {
                return;
            }
            var checking = new ItemCheckingEventArgs(index, state, item.CheckState);
            ItemChecking?.Invoke(this, checking);
            if (checking.Cancel)
            {
                return;
            }
            item.CheckState = checking.NewValue;
            Invalidate();
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, item.CheckState));
        }

        public void CheckAll()
        {
            for (var i = 0; i < _items.Count; i++)
            {
                SetItemChecked(i, true);
            }
        }

        public void UnCheckAll()
        {
            for (var i = 0; i < _items.Count; i++)
            {
                SetItemChecked(i, false);
            }
        }

        private void RefreshItems()
        {
            if (_refreshing)
            {
                return;
            }
            _refreshing = true;
            base.Items.Clear();
            foreach (CheckedListBoxItem item in _items)
            {
                base.Items.Add(item);
            }
            _refreshing = false;
        }

        /// <summary>A bound list gives one check box for each of its objects.</summary>
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // Each bound object becomes one item's Value and is shown through its ToString. This
            // stub reads no ValueMember, DisplayMember or CheckMember, which DevExpress uses to
            // take the values, text and check states from the bound objects.
            _refreshing = true;
            _items.Clear();
            foreach (var value in DataSource as System.Collections.IEnumerable ?? new object[0])
            {
                _items.Add(new CheckedListBoxItem(value));
            }
            _refreshing = false;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= _items.Count)
            {
                return;
            }
            var item = _items[e.Index];
            var box = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, box.Location, item.CheckState == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : item.CheckState == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Rectangle(box.Right + 4, e.Bounds.Y, e.Bounds.Width - box.Right - 4, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var index = IndexFromPoint(e.Location);
            // A click toggles an item even when its Enabled is false, whereas DevExpress keeps the
            // user from checking disabled items. Without CheckOnClick, only clicks in the first 18
            // pixels toggle, which covers the 13-pixel box drawn from x 2.
            if (index >= 0 && (CheckOnClick || e.X < 18))
            {
                var item = _items[index];
                SetItemCheckState(index, item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            }
        }
    }
}
