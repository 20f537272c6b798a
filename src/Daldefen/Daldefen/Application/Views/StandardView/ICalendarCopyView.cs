using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Asks to copy a calendar with its days into another year.
    /// </summary>
    public interface ICalendarCopyView : IAddView
    {
        void FillControls(string calendarName, short year);
    }
}
