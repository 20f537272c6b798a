using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Gives the days selected in an employee's calendar months one day type (the view loader shows the calendar days dialog).
    /// </summary>
    public interface IEmployeeCalendarDayEditView : ICalendarDayEditView
    {
    }
}
