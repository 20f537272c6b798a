namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>How the working time of a calendar day type is defined (another name of <see cref="WorkTimeType"/>).</summary>
    public enum WorkTimeTypes : byte
    {
        Fixed = 0,
        Continuous = 1,
        Flexible = 2,
        Shifts = 3
    }
}
