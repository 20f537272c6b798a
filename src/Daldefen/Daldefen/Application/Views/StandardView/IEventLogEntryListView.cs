/*
 * Defines the event log grid. The presenter loads rows with FillControls and reads one or many
 * selected entries. It changes individual rows through RefreshSelectedRow,
 * RefreshItemsInDataSource and RemoveEventLogEntry. FocusedRowChangedEvent is a plain .NET event
 * alongside the EventsHandler callbacks. Work mode, groups, the last chosen date range and the
 * filter item's visibility are also set here.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryListView : IListView, IEventLogEntryGridTexts
    {
        new IEventLogEntryListViewEvents EventsHandler { get; set; }
        event EventHandler FocusedRowChangedEvent;
        int SelectedId { get; }
        List<EventLogEntry> GetSelectedRows();
        EventLogEntry GetSelectedRow();
        /// <summary>
        /// GetEventLogEntryById and EventLogListSource work on the rows the view currently holds.
        /// </summary>
        EventLogEntry GetEventLogEntryById(int id);
        void RemoveEventLogEntry(EventLogEntry input);
        List<EventLogEntry> EventLogListSource { get; }
        void RefreshSelectedRow();
        void RefreshItemsInDataSource(IList<EventLogEntry> inputs);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; set; }
        void FillGroups(IList<Dratara.Daldefen.Domain.Entities.Group> groups);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        void VisibleEditEventLogFilter(bool visible);
        int SelectedEventId { get; }
        void FillControls(IList<EventLogEntry> eventLogEntries);
        string GridColumnAcceptanceStatusCaption { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
        string ItemEditEventLogFilterCaption { set; }
        string ButtonDateRangeText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        /// <summary>
        /// The date range dialog's title and button texts are read-write, unlike the write-only
        /// button texts above.
        /// </summary>
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectButtonOkText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
    }
}
