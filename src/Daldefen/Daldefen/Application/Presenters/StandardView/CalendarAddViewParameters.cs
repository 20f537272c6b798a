namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the add-calendar dialog for a year.
    /// </summary>
    public class CalendarAddViewParameters
    {
        public CalendarAddViewParameters(short year)
        {
            Year = year;
        }

        public short Year { get; }
    }
}
