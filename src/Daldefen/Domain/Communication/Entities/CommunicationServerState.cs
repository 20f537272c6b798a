namespace Dratara.Domain.Communication.Entities
{
    /// <summary>States of a communication server (the byte kept in ServerState).</summary>
    public static class CommunicationServerState
    {
        public const byte Unknown = 0;
        public const byte Active = 1;
        public const byte Inactive = 2;
        public const byte MainDatabaseConnectionProblem = 3;
        public const byte OtherDatabase = 4;
        public const byte IncompatibleVersion = 5;
        public const byte RestartRequired = 6;
    }
}
