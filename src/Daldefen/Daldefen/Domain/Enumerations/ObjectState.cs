namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Values of an entity's State (a byte) used by the list and assign views.</summary>
    public static class ObjectState
    {
        public const byte Unchanged = 0;
        public const byte ReadOnly = 1;
        public const byte Removed = 2;
        public const byte Deleted = 4;
        public const byte DeletedByAnotherUser = Deleted;
    }
}
