namespace Dratara.Domain.Security
{
    /// <summary>Operations of the person commands that are checked separately.</summary>
    public enum PersonCommandAccessOperations : short
    {
        GetDeletedIndividualIdsForTrees = 2
    }
}
