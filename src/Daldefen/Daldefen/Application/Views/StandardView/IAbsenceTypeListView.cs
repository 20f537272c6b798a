/*
 * Grid contract listing absence types: FillControls takes the whole array and FillEventTypes the
 * lookup for the start event type column, while get-set captions name each column.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeListView : IListView
    {
        new IAbsenceTypeListViewEvents EventsHandler { get; set; }
        void FillControls(AbsenceType[] absenceTypes);
        /// <summary>
        /// Fully qualified IList because this file imports no System.Collections.Generic.
        /// </summary>
        void FillEventTypes(System.Collections.Generic.IList<EventType> eventTypes);
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnIsLeaveCaption { get; set; }
        string GridColumnShowInWebAppCaption { get; set; }
        string GridColumnLimitEnabledCaption { get; set; }
    }
}
