namespace Dratara.Domain.Core
{
    /// <summary>Which copy of an entity an optimistic-concurrency view shows.</summary>
    public enum ConcurrencyState
    {
        Orginal,
        Original = Orginal,
        ORIGINAL = Orginal,
        Current,
        CURRENT = Current,
        Stored,
        STORED = Stored,
        Deleted
    }
}
