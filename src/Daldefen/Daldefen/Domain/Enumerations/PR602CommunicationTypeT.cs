namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>How a PR602 terminal is connected.</summary>
    public enum PR602CommunicationTypeT
    {
        RS485 = 0,
        EthernetStatic = 1
    }
}
