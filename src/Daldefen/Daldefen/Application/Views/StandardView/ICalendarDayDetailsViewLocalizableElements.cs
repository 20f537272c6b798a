/*
 * Caption of the calendar day types group, inherited by the calendar day view.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayDetailsViewLocalizableElements
    {
        string GroupCalendarDayTypesText { set; }
    }
}
