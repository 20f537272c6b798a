// Stand-in for DevExpress.XtraBars.BarStaticItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A text item.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

        public StringAlignment TextAlignment { get; set; }

        public int LeftIndent { get; set; }

        public int RightIndent { get; set; }

        public bool AllowHtmlText { get; set; }

        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            var label = new ToolStripLabel();
            if (AutoSize == BarStaticItemSize.None && Width > 0)
            {
                label.AutoSize = false;
                label.Width = Width;
            }
            label.Click += (s, e) => OnClick(link);
            Register(label, false, link);
            return label;
        }
    }
}
