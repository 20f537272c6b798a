namespace Dratara.Daldefen.Application
{
    /// <summary>
    /// Commands of the report-center views.
    /// </summary>
    public enum ViewCommandCode : short
    {
        PrintReport = 300,
        ReportPrintReport = 301
    }
}
