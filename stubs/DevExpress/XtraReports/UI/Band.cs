// Stand-in for DevExpress.XtraReports.UI.Band of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public bool Expanded { get; set; } = true;

        public bool KeepTogetherWithDetailReports { get; set; }

        public PageBreak PageBreak { get; set; }

        public virtual BandKind BandKind => BandKind.Detail;

        public bool PrintAtBottom { get; set; }

        public bool RepeatEveryPage { get; set; }
    }
}
