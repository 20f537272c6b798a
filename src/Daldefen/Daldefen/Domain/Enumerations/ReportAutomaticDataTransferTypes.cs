namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum ReportAutomaticDataTransferTypes
    {
        SendByEMail,
        WriteToDisk
    }
}
