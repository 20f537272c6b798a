namespace Dratara.Domain.Enums
{
    /// <summary>Values of a row's State (a byte) in the database-backed lists.</summary>
    public static class DatabaseRowState
    {
        public const byte Unchanged = 0;
        public const byte DeleteByAnotherUser = 4;
    }
}
