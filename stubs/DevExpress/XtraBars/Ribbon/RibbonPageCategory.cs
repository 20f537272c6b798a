// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCategory of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategory : Component
    {
        public string Text { get; set; }

        public Color Color { get; set; }

        public bool Visible { get; set; } = true;

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection(null);
    }
}
