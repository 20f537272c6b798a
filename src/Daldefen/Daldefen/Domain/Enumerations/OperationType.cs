namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Operations of the terminal communication dialog.</summary>
    public enum OperationType
    {
        Read,
        ReadingEvents = Read,
        Send,
        SendingConfiguration = Send
    }
}
