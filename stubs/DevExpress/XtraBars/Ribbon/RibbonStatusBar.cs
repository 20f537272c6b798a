// Stand-in for DevExpress.XtraBars.Ribbon.RibbonStatusBar of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The status bar under a ribbon form.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip _strip;

        public RibbonStatusBar()
        {
            // The cells take the editors' default font, as the real bar's do.
            _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, Font = AppearanceObject.DefaultFont };
            Controls.Add(_strip);
            ItemLinks = new BarItemLinkCollection(() => Rebuild());
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public BarItemLinkCollection ItemLinks { get; }

        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            foreach (ToolStripItem old in _strip.Items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            _strip.Items.Clear();
            foreach (var link in ItemLinks.ToList())
            {
                if (Ribbon != null)
                {
                    link.Item.RibbonOwner = Ribbon;
                }
                var item = link.Item.CreateStripItem(false, link);
                if (link.BeginGroup && _strip.Items.Count > 0)
                {
                    _strip.Items.Add(new ToolStripSeparator());
                }
                _strip.Items.Add(item);
            }
        }
    }
}
