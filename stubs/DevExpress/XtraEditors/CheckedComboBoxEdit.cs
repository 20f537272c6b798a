// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of checkable items; the edit value is the checked values joined with the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private ToolStripDropDown _dropDown;

        /// <summary>The value whose checks the items last showed.</summary>
        private object _shownValue;

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();

        public void SetEditValue(object value) => EditValue = value;

        public void CheckAll()
        {
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                item.CheckState = CheckState.Checked;
            }
            EditValue = Properties.GetCheckedItems();
        }

        public void SetItemChecked(int index, bool check)
        {
            Properties.Items[index].CheckState = check ? CheckState.Checked : CheckState.Unchecked;
            EditValue = Properties.GetCheckedItems();
        }

        protected override void ShowValue()
        {
            if (Equals(EditValue, _shownValue))
            {
                // The items changed, not the value (an item added checked): the value follows the checks.
                var checkedItems = (string)Properties.GetCheckedItems();
                if (checkedItems != (EditValue?.ToString() ?? string.Empty))
                {
                    EditValue = checkedItems.Length == 0 ? null : checkedItems;
                }
            }
            else
            {
                var parts = (EditValue?.ToString() ?? string.Empty).Split(new[] { Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    item.CheckState = parts.Contains(item.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            _shownValue = EditValue;
            TextBox.Text = GetDisplayText();
            ApplyTextSettings();
            TextBox.ReadOnly = true;
        }

        protected override void DoShowPopup()
        {
            var list = new CheckedListBox { Font = Font, CheckOnClick = true, BorderStyle = BorderStyle.None, Width = Math.Max(Width, 150), IntegralHeight = false };
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                list.Items.Add(item, item.CheckState);
            }
            list.Height = Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)) * list.ItemHeight + 6;
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                BeginInvoke(new Action(() => UserChanged(Properties.GetCheckedItems())));
            };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            _dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            _dropDown.Closed += (s, e) => { DoClosePopup(PopupCloseMode.Normal); UpdateInner(); };
            _dropDown.Show(this, new Point(0, Height));
        }

        protected override void DoClosePopup(PopupCloseMode mode)
        {
            var dropDown = _dropDown;
            _dropDown = null;
            dropDown?.Close();
            base.DoClosePopup(mode);
        }
    }
}
