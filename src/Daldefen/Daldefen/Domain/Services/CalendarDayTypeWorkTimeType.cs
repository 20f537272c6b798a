namespace Dratara.Daldefen.Domain.Services
{
    /// <summary>How the working time of a calendar day type is defined (the byte kept in its WorkTime.Type).</summary>
    public enum CalendarDayTypeWorkTimeType : byte
    {
        Fixed = 0,
        Continuous = 1,
        Flexible = 2,
        Shifts = 3
    }
}
