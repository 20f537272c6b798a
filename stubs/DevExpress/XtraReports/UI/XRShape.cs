// Stand-in for DevExpress.XtraReports.UI.XRShape of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRShape : XRControl
    {
        public XtraPrinting.Shape.ShapeBase Shape { get; set; }

        public Color FillColor { get; set; }

        public bool Stretch { get; set; }

        public int Angle { get; set; }
    }
}
