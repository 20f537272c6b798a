// Stand-in for DevExpress.XtraLayout.LayoutGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>A group of items, shown with a border and caption when GroupBordersVisible.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool _groupBordersVisible = true;
        private bool _expanded = true;
        private bool _pageVisible = true;

        public LayoutGroup()
        {
            Items.Changed += (s, e) => Changed();
            Padding = new Utils.Padding(0);
        }

        public event EventHandler ExpandedChanged;

        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();

        public bool GroupBordersVisible
        {
            get => _groupBordersVisible;
            set { _groupBordersVisible = value; Changed(); }
        }

        public bool Expanded
        {
            get => _expanded;
            set { _expanded = value; Changed(); ExpandedChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool PageVisible
        {
            get => _pageVisible;
            set { _pageVisible = value; Changed(); }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool ExpandButtonVisible { get; set; }

        public GroupElementLocation ExpandButtonLocation { get; set; }

        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }

        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public bool AllowDrawBackground { get; set; } = true;

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();

        public CaptionImageOptions CaptionImageOptions { get; } = new CaptionImageOptions();

        public Image CaptionImage
        {
            get => CaptionImageOptions.Image;
            set => CaptionImageOptions.Image = value;
        }

        public LayoutMode LayoutMode { get; set; }

        public int ItemCount => Items.Count;

        public IEnumerable<BaseLayoutItem> Children => Items.Cast<BaseLayoutItem>();

        /// <summary>
        /// Caption height 22 and border width 5 are fixed pixel counts in this stub, whereas
        /// DevExpress measures the caption and borders from the skin and the caption font.
        /// </summary>
        internal int CaptionHeight => GroupBordersVisible && TextVisible && !(Parent is TabbedGroup) ? 22 : 0;

        internal int BorderWidth => GroupBordersVisible && !(Parent is TabbedGroup) ? 5 : 0;

        public T AddItem<T>(T item) where T : BaseLayoutItem
        {
            if (item.Parent != null && item.Parent != this)
            {
                item.Parent.Items.Remove(item);
            }
            item.Parent = this;
            if (item.Location == Point.Empty && item.Size == Size.Empty)
            {
                var bottom = Items.Cast<BaseLayoutItem>().Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max();
                var width = Items.Cast<BaseLayoutItem>().Select(i => i.Bounds.Right).DefaultIfEmpty(0).Max();
                item.Location = new Point(0, bottom);
                item.Size = new Size(Math.Max(width, 100), item is LayoutControlItem ci && ci.Control != null ? Math.Max(24, ci.Control.Height + 4) : 24);
            }
            Items.Add(item);
            var owner = Owner;
            if (owner != null)
            {
                owner.AttachControls(item);
            }
            return item;
        }

        public LayoutControlItem AddItem() => AddItem(new LayoutControlItem());

        public LayoutControlItem AddItem(string text) => AddItem(new LayoutControlItem { Text = text });

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Name = control?.Name };
            item.Control = control;
            return AddItem(item);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            if (baseItem == null)
            {
                return AddItem(item);
            }
            item.Parent = null;
            item.Move(baseItem, insertType);
            return item;
        }

        public LayoutControlGroup AddGroup() => AddItem(new LayoutControlGroup());

        public LayoutControlGroup AddGroup(string text) => AddItem(new LayoutControlGroup { Text = text });

        public TabbedControlGroup AddTabbedGroup() => AddItem(new TabbedControlGroup());

        public void Add(BaseLayoutItem item) => AddItem(item);

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                AddItem(item);
            }
        }

        public void Remove(BaseLayoutItem item)
        {
            Items.Remove(item);
            item.Parent = null;
        }

        public void Clear()
        {
            foreach (var item in Items.Cast<BaseLayoutItem>().ToList())
            {
                Remove(item);
            }
        }

        public void BeginUpdate() => Owner?.BeginUpdate();

        public void EndUpdate() => Owner?.EndUpdate();

        internal void ShiftDown(int fromY, int by)
        {
            foreach (BaseLayoutItem item in Items)
            {
                if (item.Location.Y >= fromY)
                {
                    item.Location = new Point(item.Location.X, item.Location.Y + by);
                }
            }
        }

        internal void ShiftRight(BaseLayoutItem of, int by)
        {
            foreach (BaseLayoutItem item in Items)
            {
                if (item != of && item.Location.X >= of.Bounds.Right && item.Location.Y < of.Bounds.Bottom && item.Bounds.Bottom > of.Location.Y)
                {
                    item.Location = new Point(item.Location.X + by, item.Location.Y);
                }
            }
        }

        internal override IEnumerable<Control> OwnControls => Items.Cast<BaseLayoutItem>().SelectMany(i => i.OwnControls);

        public override void EndInit()
        {
            foreach (BaseLayoutItem item in Items)
            {
                item.Parent = this;
            }
            base.EndInit();
        }
    }
}
