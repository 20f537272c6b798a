// Stand-in for DevExpress.XtraRichEdit.SimpleView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.XtraRichEdit
{
    public class SimpleView
    {
        public Portable.PortablePadding Padding { get; set; }

        public Color BackColor { get; set; }

        public bool AllowDisplayLineNumbers { get; set; }
    }
}
