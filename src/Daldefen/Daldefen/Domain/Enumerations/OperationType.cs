namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum OperationType
    {
        Read,
        ReadingEvents,
        Send,
        SendingConfiguration
    }
}
