namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the dialog that copies a calendar of a year.
    /// </summary>
    public class CalendarCopyViewParameters
    {
        public CalendarCopyViewParameters(short year, int calendarId)
        {
            Year = year;
            CalendarId = calendarId;
        }

        public short Year { get; }

        public int CalendarId { get; }
    }
}
