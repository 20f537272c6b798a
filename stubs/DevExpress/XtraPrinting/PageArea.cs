// Stand-in for DevExpress.XtraPrinting.PageArea of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PageArea
    {
        public List<string> Content { get; } = new List<string>();

        public Font Font { get; set; }

        public BrickAlignment LineAlignment { get; set; }
    }
}
