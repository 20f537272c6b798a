// Stand-in for DevExpress.XtraBars.BarItemLink of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>One place where an item shows.</summary>
    public class BarItemLink
    {
        private bool _visible = true;
        private bool _beginGroup;

        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item;
            Owner = owner;
            // The item lists every place where it shows.
            if (owner != null && item != null && owner != item.Links)
            {
                item.Links.Register(this);
            }
        }

        public BarItem Item { get; }

        internal BarItemLinkCollection Owner { get; }

        public bool BeginGroup
        {
            get => _beginGroup;
            set { _beginGroup = value; Owner?.Changed(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Item.Refresh(); }
        }

        public string Caption
        {
            get => string.IsNullOrEmpty(UserCaption) ? Item.Caption : UserCaption;
            set => UserCaption = value;
        }

        public string UserCaption { get; set; }

        public BarItemPaintStyle? UserPaintStyle { get; set; }

        public BarItemPaintStyle PaintStyle
        {
            get => UserPaintStyle ?? Item.PaintStyle;
            set => UserPaintStyle = value;
        }

        public BarLinkUserDefines UserDefine { get; set; }

        public Ribbon.RibbonItemStyles UserRibbonStyle { get; set; }

        public string KeyTip { get; set; }

        public int Width { get; set; }

        public bool Enabled => Item.Enabled;

        public object Data { get; set; }

        /// <summary>
        /// Bounds, ScreenBounds and BarControl are always empty or null in this stub, unlike
        /// DevExpress, which gives the link's on-screen rectangle and the bar control showing it.
        /// </summary>
        public Rectangle Bounds => Rectangle.Empty;

        public Rectangle ScreenBounds => Rectangle.Empty;

        public Control BarControl => null;

        /// <summary>
        /// Focus and ShowPopup do nothing in this stub, unlike DevExpress, where ShowPopup opens
        /// the popup of a submenu link.
        /// </summary>
        public void Focus()
        {
        }

        public void ShowPopup()
        {
        }
    }
}
