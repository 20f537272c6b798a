// Stand-in for DevExpress.XtraPrinting.BrickModifier of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public enum BrickModifier
    {
        None,
        MarginalHeader,
        MarginalFooter,
        ReportHeader,
        ReportFooter,
        InnerPageHeader,
        InnerPageFooter,
        DetailHeader,
        Detail,
        DetailFooter
    }
}
