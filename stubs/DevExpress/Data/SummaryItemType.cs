// Stand-in for DevExpress.Data.SummaryItemType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }
}
