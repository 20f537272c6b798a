/*
 * Defines the monitor grid. Rows can be appended one at a time with AddRow or in batches with
 * AddRows, besides a full load through FillControls. ClearEntries empties the grid. The clear
 * button can be hidden, enabled or disabled on its own, and its caption comes from the localizable
 * elements interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorListView : IListView, IEventLogEntryMonitorListViewLocalizableElements
    {
        new IEventLogEntryMonitorListViewEvents EventsHandler { get; set; }
        void ClearEntries();
        List<EventLogEntry> GetSelectedRows();
        EventLogEntry GetSelectedRow();
        EventLogEntry GetEventLogEntryMonitorById(int id);
        void RemoveEventLogEntryMonitor(EventLogEntry input);
        List<EventLogEntry> EventLogListSource { get; }
        void RefreshSelectedRow();
        void RefreshItemsInDataSource(IList<EventLogEntry> inputs);
        void HideClearButton();
        void EnableClearButton();
        void DisableClearButton();
        void AddRow(EventLogEntry data);
        void AddRows(IList<EventLogEntry> entries);
        void FillGroups(IList<Group> groups);
        int SelectedEventId { get; }
        void FillControls(IList<EventLogEntry> eventLogEntries);
        int SelectedId { get; }
    }
}
