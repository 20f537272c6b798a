// Stand-in for DevExpress.XtraReports.UI.DetailBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        public XRGroupFieldCollection SortFields { get; } = new XRGroupFieldCollection();

        public int RepeatCountOnEmptyDataSource { get; set; } = 1;

        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
}
