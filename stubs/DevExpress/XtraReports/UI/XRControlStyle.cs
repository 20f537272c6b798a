// Stand-in for DevExpress.XtraReports.UI.XRControlStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle : Component
    {
        public string Name { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public DXFont Font { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public BorderSide Borders { get; set; }

        public Color BorderColor { get; set; }
    }
}
