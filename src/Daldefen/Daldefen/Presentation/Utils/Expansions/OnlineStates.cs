namespace Dratara.Daldefen.Presentation.Utils.Expansions
{
    /// <summary>
    /// Connection state of a communication server as the lists colour it.
    /// </summary>
    public enum OnlineStates
    {
        Unknown,
        Connected,
        ConnectionErrorOccured
    }
}
