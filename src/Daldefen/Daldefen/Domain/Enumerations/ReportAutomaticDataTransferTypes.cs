namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>How an automatic report is handed on; 0 is none chosen.</summary>
    public enum ReportAutomaticDataTransferTypes
    {
        SendByEMail = 1,
        WriteToDisk
    }
}
