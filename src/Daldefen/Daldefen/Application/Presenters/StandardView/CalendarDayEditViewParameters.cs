namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the editor of a calendar's days on one year.
    /// </summary>
    public class CalendarDayEditViewParameters
    {
        /// <summary>ID of the calendar.</summary>
        public int Id { get; set; }

        public int SelectedYear { get; set; }
    }
}
