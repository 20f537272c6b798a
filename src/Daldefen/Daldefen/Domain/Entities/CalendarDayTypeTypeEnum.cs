namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>Values of a calendar day type's Type (another set of names of <see cref="CalendarDayType.CalendarDayTypeEnum"/>).</summary>
    public static class CalendarDayTypeTypeEnum
    {
        public const int Working = (int)CalendarDayType.CalendarDayTypeEnum.Work;
        public const int Nonworking = (int)CalendarDayType.CalendarDayTypeEnum.NonWork;
    }
}
