namespace Dratara.Daldefen.Domain.Types
{
    /// <summary>Values of a calendar day type's Type.</summary>
    public static class CalendarDayTypeTypes
    {
        public const int WORK = 0;
        public const int DAY_OFF = 1;
        public const int NON_WORK = 2;
        public const int HOLIDAY = 3;
    }
}
