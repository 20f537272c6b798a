// Stand-in for DevExpress.XtraReports.UI.XRControlStyleSheet of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) => base.AddRange(styles);
    }
}
