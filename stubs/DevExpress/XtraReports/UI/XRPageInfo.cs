// Stand-in for DevExpress.XtraReports.UI.XRPageInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        public string Format { get; set; }

        public int StartPageNumber { get; set; } = 1;

        public RunningBand RunningBand { get; set; }
    }
}
