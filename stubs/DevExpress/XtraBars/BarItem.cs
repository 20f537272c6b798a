// Stand-in for DevExpress.XtraBars.BarItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>An item of bars, menus and the ribbon; each place it shows in gets its own ToolStripItem.</summary>
    public class BarItem : Component
    {
        private string _caption = string.Empty;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        private readonly List<ToolStripItem> _stripItems = new List<ToolStripItem>();
        private int _updateCount;

        public BarItem()
        {
            ImageOptions.Changed += (s, e) => UpdateStripItems();
            Links = new BarItemLinkCollection(null);
        }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemPress;

        public event ItemClickEventHandler ItemDoubleClick;

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public int Id { get; set; } = -1;

        public string Caption
        {
            get => _caption;
            set { _caption = value ?? string.Empty; UpdateStripItems(); }
        }

        public string Hint { get; set; }

        public string Description { get; set; }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; UpdateStripItems(); }
        }

        public BarItemVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; UpdateStripItems(); }
        }

        public bool IsVisible => _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;

        public Image Glyph
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public Image LargeGlyph
        {
            get => ImageOptions.LargeImage;
            set => ImageOptions.LargeImage = value;
        }

        public int ImageIndex
        {
            get => ImageOptions.ImageIndex;
            set => ImageOptions.ImageIndex = value;
        }

        public int LargeImageIndex
        {
            get => ImageOptions.LargeImageIndex;
            set => ImageOptions.LargeImageIndex = value;
        }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public BarItemPaintStyle PaintStyle { get; set; }

        public Ribbon.RibbonItemStyles RibbonStyle { get; set; } = Ribbon.RibbonItemStyles.All;

        public BarItemLinkAlignment Alignment { get; set; }

        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();

        public AppearanceObject Appearance => ItemAppearance.Normal;

        public Font Font => ItemAppearance.Normal.Font;

        public SuperToolTip SuperTip { get; set; }

        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;

        public string ShortcutKeyDisplayString { get; set; }

        public BarItemBorderStyle Border { get; set; }

        public object Tag { get; set; }

        public Guid CategoryGuid { get; set; }

        public BarManagerCategory Category { get; set; }

        public BarMenuMerge MergeType { get; set; }

        public int MergeOrder { get; set; }

        public string AccessibleName { get; set; }

        public bool AllowRightClickInMenu { get; set; } = true;

        public bool CausesValidation { get; set; }

        public int Width { get; set; }

        public Size Size { get; set; }

        public string KeyTip { get; set; }

        public DefaultBoolean ShowItemShortcut { get; set; }

        public BarItemLinkCollection Links { get; }

        public bool IsLocked => _updateCount > 0;

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            UpdateStripItems();
        }

        public void CancelUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
        }

        public virtual void Refresh() => UpdateStripItems();

        public void ResetSuperTip() => SuperTip = null;

        public virtual void PerformClick() => OnClick(null);

        public void PerformClick(BarItemLink link) => OnClick(link);

        /// <summary>
        /// ItemPress and ItemClick are raised together on one click here, whereas DevExpress raises
        /// ItemPress when the mouse button goes down and ItemClick when it is released.
        /// </summary>
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!_enabled)
            {
                return;
            }
            var args = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, args);
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
            RibbonOwner?.RaiseItemClick(args);
        }

        internal Ribbon.RibbonControl RibbonOwner { get; set; }

        internal Image ResolveImage(bool large)
        {
            var image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            if (image == null && ImageOptions.SvgImage != null)
            {
                var size = large ? new Size(32, 32) : ImageOptions.SvgImageSize.IsEmpty ? new Size(16, 16) : ImageOptions.SvgImageSize;
                image = ImageOptions.SvgImage.Render(size, null);
            }
            if (image == null)
            {
                var index = large && ImageOptions.LargeImageIndex >= 0 ? ImageOptions.LargeImageIndex : ImageOptions.ImageIndex;
                // LargeImages is never consulted in this stub, so a LargeImageIndex is looked up
                // in the same small image list, while DevExpress takes large images from
                // LargeImages or the manager's large image list.
                var images = ImageOptions.Images ?? Manager?.Images ?? RibbonOwner?.Images;
                if (index >= 0)
                {
                    if (images is ImageCollection collection && index < collection.Images.Count)
                    {
                        image = collection.Images[index];
                    }
                    else if (images is ImageList list && index < list.Images.Count)
                    {
                        image = list.Images[index];
                    }
                }
            }
            return image;
        }

        /// <summary>Makes the ToolStripItem that shows this item in a bar (inMenu false) or a menu.</summary>
        internal virtual ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Click += (s, e) => OnClick(link);
            item.DoubleClick += (s, e) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Register(item, inMenu, link);
            return item;
        }

        protected void Register(ToolStripItem item, bool inMenu, BarItemLink link)
        {
            item.Tag = new StripInfo { InMenu = inMenu, Link = link };
            _stripItems.Add(item);
            item.Disposed += (s, e) => _stripItems.Remove(item);
            ApplyTo(item);
        }

        internal class StripInfo
        {
            public bool InMenu { get; set; }

            public BarItemLink Link { get; set; }

            public bool Large { get; set; }
        }

        protected void UpdateStripItems()
        {
            if (_updateCount > 0)
            {
                return;
            }
            foreach (var item in _stripItems.ToList())
            {
                ApplyTo(item);
            }
        }

        protected virtual void ApplyTo(ToolStripItem item)
        {
            var info = item.Tag as StripInfo;
            var linkVisible = info?.Link?.Visible ?? true;
            // ItemShortcut and ShortcutKeyDisplayString are not applied to the ToolStripItem in
            // this stub, while DevExpress shows the shortcut beside the item in menus.
            item.Text = info?.Link != null && !string.IsNullOrEmpty(info.Link.UserCaption) ? info.Link.UserCaption : Caption;
            item.Enabled = _enabled;
            item.Visible = IsVisible && linkVisible;
            var image = ResolveImage(info?.Large ?? false);
            item.Image = image;
            var style = info?.Link?.UserPaintStyle ?? PaintStyle;
            if (info != null && !info.InMenu)
            {
                item.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
                    : style == BarItemPaintStyle.Standard && !info.Large && (RibbonOwner == null) ? (string.IsNullOrEmpty(item.Text) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText)
                    : style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                item.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }
            if (info != null && info.Large)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            // The super tip is shown only as its ToString() text, while DevExpress draws it as a
            // formatted tip.
            item.ToolTipText = SuperTip != null && !SuperTip.IsEmpty ? SuperTip.ToString() : Hint;
            // Only the Normal appearance's font and fore color are applied, and
            // ItemInMenuAppearance is never used even for menu items, whereas DevExpress also
            // applies the hovered, pressed, disabled and in-menu appearances.
            if (ItemAppearance.Normal.HasFont)
            {
                item.Font = ItemAppearance.Normal.Font;
            }
            if (ItemAppearance.Normal.Options.UseForeColor)
            {
                item.ForeColor = ItemAppearance.Normal.ForeColor;
            }
        }

        internal IEnumerable<ToolStripItem> StripItems => _stripItems;
    }
}
