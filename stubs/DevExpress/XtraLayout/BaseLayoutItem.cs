// Stand-in for DevExpress.XtraLayout.BaseLayoutItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout: a place with a caption and, for a control item, a control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private string _text;
        private bool _textVisible = true;
        private Point _location;
        private Size _size;
        private bool _enabled = true;

        public BaseLayoutItem()
        {
            AppearanceItemCaption.Changed += (s, e) => Changed();
        }

        public event EventHandler Hidden;

        public event EventHandler Shown;

        public string Name { get; set; }

        public virtual string Text
        {
            get => _text ?? Name;
            set { _text = value; Changed(); }
        }

        public string CustomizationFormText { get; set; }

        public LayoutGroup Parent { get; internal set; }

        /// <summary>The layout control that shows the item.</summary>
        public LayoutControl Owner
        {
            get
            {
                var item = this;
                while (item.Parent != null)
                {
                    item = item.Parent;
                }
                return item.OwnerControl ?? (item as TabbedGroup)?.ParentTabbedOwner;
            }
        }

        internal LayoutControl OwnerControl { get; set; }

        public Point Location
        {
            get => _location;
            set { _location = value; Changed(); }
        }

        public Size Size
        {
            get => _size;
            set { _size = value; Changed(); }
        }

        /// <summary>As in the real layout, the items on the item's right in its rows move with its right edge.</summary>
        public int Width
        {
            get => _size.Width;
            set
            {
                Parent?.ShiftRight(this, value - _size.Width);
                Size = new Size(value, _size.Height);
            }
        }

        public int Height
        {
            get => _size.Height;
            set => Size = new Size(_size.Width, value);
        }

        public int X => _location.X;

        public int Y => _location.Y;

        public Rectangle Bounds => new Rectangle(_location, _size);

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);

        public Utils.Padding Spacing { get; set; }

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value)
                {
                    return;
                }
                _visibility = value;
                Changed();
                (IsHidden ? Hidden : Shown)?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Visible => !IsHidden && (Parent == null || Parent.Visible);

        public bool IsHidden => _visibility == LayoutVisibility.Never || _visibility == LayoutVisibility.OnlyInCustomization || (Owner?.HiddenItems.Contains(this) ?? false);

        public bool TextVisible
        {
            get => _textVisible;
            set { _textVisible = value; Changed(); }
        }

        public Size TextSize { get; set; }

        public Locations TextLocation { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; Changed(); }
        }

        public object Tag { get; set; }

        public bool AllowHotTrack { get; set; }

        public bool AllowHide { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();

        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();

        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();

        public int TabIndex { get; set; }

        public bool IsGroup => this is LayoutGroup;

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit() => Changed();

        /// <summary>
        /// In this stub hiding only sets Visibility to OnlyInCustomization and never adds the item
        /// to the owner's HiddenItems, unlike DevExpress, which moves the item into that list of
        /// hidden items.
        /// </summary>
        public void HideToCustomization() => Visibility = LayoutVisibility.OnlyInCustomization;

        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;

        public void RestoreFromCustomization(BaseLayoutItem baseItem, InsertType insertType)
        {
            Move(baseItem, insertType);
            Visibility = LayoutVisibility.Always;
        }

        /// <summary>Puts the item beside another item of a group.</summary>
        public bool Move(BaseLayoutItem baseItem, InsertType insertType)
        {
            if (baseItem?.Parent == null)
            {
                return false;
            }
            Parent?.Items.Remove(this);
            var group = baseItem.Parent;
            var b = baseItem.Bounds;
            switch (insertType)
            {
                case InsertType.Left:
                    Size = new Size(Math.Max(20, b.Width / 2), b.Height);
                    baseItem.Location = new Point(b.X + Width, b.Y);
                    baseItem.Size = new Size(Math.Max(20, b.Width - Width), b.Height);
                    Location = b.Location;
                    break;
                case InsertType.Right:
                    Size = new Size(Math.Max(20, b.Width / 2), b.Height);
                    baseItem.Size = new Size(Math.Max(20, b.Width - Width), b.Height);
                    Location = new Point(b.X + baseItem.Width, b.Y);
                    break;
                case InsertType.Top:
                    group.ShiftDown(b.Y, Math.Max(Height, 24));
                    Location = b.Location;
                    Size = new Size(b.Width, Math.Max(Height, 24));
                    break;
                default:
                    group.ShiftDown(b.Bottom, Math.Max(Height, 24));
                    Location = new Point(b.X, b.Bottom);
                    Size = new Size(b.Width, Math.Max(Height, 24));
                    break;
            }
            group.AddItem(this);
            return true;
        }

        protected internal void Changed() => Owner?.RequestLayout();

        internal virtual IEnumerable<Control> OwnControls => Enumerable.Empty<Control>();
    }
}
