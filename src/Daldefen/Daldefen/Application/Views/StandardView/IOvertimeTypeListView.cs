/*
 * Grid of overtime types: rows come from FillControls, event types from FillEventTypes, and
 * WorkMode is carried as a property. Captions cover the code, start event type, color and working
 * hours columns, plus the start event type null text.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeTypeListView : IListView
    {
        new IOvertimeTypeListViewEvents EventsHandler { get; set; }
        void FillControls(OvertimeType[] OvertimeTypes);
        void FillEventTypes(IList<EventType> eventTypes);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnStartEventTypeNullText { get; set; }
    }
}
