using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
