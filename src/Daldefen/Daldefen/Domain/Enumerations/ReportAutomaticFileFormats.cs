namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>The file an automatic report is written to; 0 is none chosen.</summary>
    public enum ReportAutomaticFileFormats
    {
        Csv = 1,
        Txt
    }
}
