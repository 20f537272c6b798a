// Stand-in for DevExpress.XtraBars.LinksInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    /// <summary>Designer link infos; each one added becomes a link at once.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;

        public LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public new void Add(LinkPersistInfo info)
        {
            base.Add(info);
            var link = _links.Add(info.Item, info.BeginGroup);
            if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0)
            {
                link.UserPaintStyle = info.PaintStyle;
            }
            if ((info.UserDefine & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(info.Caption))
            {
                link.UserCaption = info.Caption;
            }
            if (!info.Visible)
            {
                link.Visible = false;
            }
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos)
            {
                Add(info);
            }
        }
    }
}
