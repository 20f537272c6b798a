namespace Dratara.Domain.Communication.Entities
{
    /// <summary>States of the connection to a communication server (the byte kept in ConnectionState).</summary>
    public static class CommunicationServerConnectionState
    {
        public const byte Unknown = 0;
        public const byte Connected = 1;
        public const byte ConnectionErrorOccured = 2;
        public const byte ConnectionTestRequested = 3;
    }
}
