// Stand-in for DevExpress.XtraBars.LinkPersistInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item)
        {
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(userDefine, item, paintStyle)
        {
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// mostRecentlyUsed and glyph are dropped in this stub, and so are the two key tips of the
        /// next constructor, unlike DevExpress, which keeps them with the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) : this(userDefine, item, paintStyle)
        {
            Caption = caption;
            BeginGroup = beginGroup;
            Visible = visible;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(userDefine, item, caption, beginGroup, visible, mostRecentlyUsed, width, glyph, paintStyle)
        {
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; set; }

        public BarLinkUserDefines UserDefine { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        public int Width { get; set; }
    }
}
