// Stand-in for DevExpress.XtraBars.BarCheckItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public BarCheckItem()
        {
        }

        public BarCheckItem(BarManager manager, bool check)
        {
            _checked = check;
            manager?.Items.Add(this);
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                UpdateStripItems();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public CheckState CheckState
        {
            get => _checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }

        /// <summary>
        /// GroupIndex is only stored in this stub, while DevExpress unchecks the other check items
        /// of the same group when one of them is checked.
        /// </summary>
        public int GroupIndex { get; set; }

        public DefaultBarItemCheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool BindableChecked
        {
            get => Checked;
            set => Checked = value;
        }

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !_checked;
            base.OnClick(link);
        }

        protected override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            if (item is ToolStripButton button)
            {
                button.Checked = _checked;
            }
            else if (item is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = _checked;
            }
        }
    }
}
