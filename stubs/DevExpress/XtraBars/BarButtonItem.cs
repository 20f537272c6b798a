// Stand-in for DevExpress.XtraBars.BarButtonItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A button (optionally a check or drop-down button).</summary>
    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption)
        {
            ImageIndex = imageIndex;
        }

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get => _down;
            set
            {
                if (_down == value)
                {
                    return;
                }
                _down = value;
                UpdateStripItems();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool AllowAllUp { get; set; } = true;

        public int GroupIndex { get; set; }

        public object DropDownControl { get; set; }

        public bool DropDownEnabled { get; set; } = true;

        public bool ActAsDropDown { get; set; }

        public bool RememberLastCommand { get; set; }

        public bool AllowDrawArrow { get; set; }

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = !_down || !AllowAllUp && GroupIndex != 0;
                if (Down && GroupIndex != 0 && Manager != null)
                {
                    foreach (var other in Manager.Items.OfType<BarButtonItem>().Where(i => i != this && i.GroupIndex == GroupIndex))
                    {
                        other.Down = false;
                    }
                }
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            // Only a PopupMenu set as DropDownControl gives a drop-down here, and other controls
            // such as a popup container leave the item a plain button, while DevExpress can drop
            // down those controls too.
            if (!inMenu && DropDownControl is PopupMenu menu && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                var split = ActAsDropDown ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripSplitButton();
                split.DropDown = menu.BuildStrip();
                split.DropDownOpening += (s, e) => split.DropDown = menu.BuildStrip();
                if (split is ToolStripSplitButton button)
                {
                    button.ButtonClick += (s, e) => OnClick(link);
                }
                Register(split, inMenu, link);
                return split;
            }
            return base.CreateStripItem(inMenu, link);
        }

        protected override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            if (item is ToolStripButton button)
            {
                button.Checked = _down;
            }
            else if (item is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = _down && ButtonStyle == BarButtonStyle.Check;
            }
        }
    }
}
