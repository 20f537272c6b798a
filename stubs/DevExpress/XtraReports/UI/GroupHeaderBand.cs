// Stand-in for DevExpress.XtraReports.UI.GroupHeaderBand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : Band
    {
        public XRGroupFieldCollection GroupFields { get; } = new XRGroupFieldCollection();

        public override BandKind BandKind => BandKind.GroupHeader;
    }
}
