namespace Dratara.Daldefen.Domain.Entities
{
    public enum CalendarDayTypeTypeEnum
    {
        Working = 0,
        Nonworking = 2
    }
}
