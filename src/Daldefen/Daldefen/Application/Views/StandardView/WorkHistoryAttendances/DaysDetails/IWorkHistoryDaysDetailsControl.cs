using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails
{
    public interface IWorkHistoryDaysDetailsControl : IWorkHistoryDaysDetailsControlLocalizableElements
    {
        event System.EventHandler OnAddEventLogEntry;
        event System.EventHandler OnUpdateEventLogEntry;
        event System.EventHandler OnAcceptEventLogEntry;
        event System.EventHandler OnRejectEventLogEntry;
        event System.EventHandler OnDeleteEventLogEntry;
        event EventHandler OnSelectedEventLogEntryChanged;
        event EventHandler OnTransformOvertime;
        event EventHandler OnRestoreOvertime;
        event EventHandler OnReportCommand;
        event EventHandler OnReviseCurrentDefinitionCommand;
        event EventHandler OnMakeSnapshotCommand;
        event EventHandler OnShowSelectedDayCommand;
        event EventHandler OnShowHideEventsUnderDefinition;
        void FillControls(TaWorkHistoryWrapper workHistory, DateTime? focusRowDay);
        void SetRowsToSelectedDate(DateTime date);
        int SelectedId { get; }
        DateTime ProposedDateTime { get; }
    }
}
