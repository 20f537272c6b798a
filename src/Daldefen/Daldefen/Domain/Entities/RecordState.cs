namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>Values of an entity's State (a byte) used by the list views.</summary>
    public static class RecordState
    {
        public const byte Unchanged = 0;
        public const byte Deleted = 4;
    }
}
