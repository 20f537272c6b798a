namespace Dratara.Daldefen.Domain.Entities
{
    public enum WorkTimeType
    {
        Fixed,
        Continuous,
        Flexible,
        Shifts
    }
}
