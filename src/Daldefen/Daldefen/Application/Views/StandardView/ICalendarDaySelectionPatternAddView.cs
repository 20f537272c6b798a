using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Its view comes later, with its presenter; the view loader already looks views up by this type.
    /// </summary>
    public interface ICalendarDaySelectionPatternAddView : IAddView
    {
    }
}
