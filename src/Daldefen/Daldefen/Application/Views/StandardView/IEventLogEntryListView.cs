using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryListView : IListView
    {
        new IEventLogEntryListViewEvents EventsHandler { get; set; }
        event EventHandler FocusedRowChangedEvent;
        int SelectedId { get; }
        List<EventLogEntry> GetSelectedRows();
        EventLogEntry GetSelectedRow();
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
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnEmployeeLastNameCaption { get; set; }
        string GridColumnEmployeeFirstNameCaption { get; set; }
        string GridColumnEmployeeTAIdCaption { get; set; }
        string GridColumnEmployeeGroupCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnEventTypeCodeCaption { get; set; }
        string GridColumnEventTypeNameCaption { get; set; }
        string GridColumnIsAddedCaption { get; set; }
        string GridColumnIsDeletedCaption { get; set; }
        string GridColumnAcceptanceStatusCaption { get; set; }
        string GridColumnEmployeeGroupNullText { get; set; }
        string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
        string ItemUndelEventCaption { set; }
        string ItemEditEventLogFilterCaption { set; }
        string ButtonDateRangeText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectButtonOkText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
    }
}
