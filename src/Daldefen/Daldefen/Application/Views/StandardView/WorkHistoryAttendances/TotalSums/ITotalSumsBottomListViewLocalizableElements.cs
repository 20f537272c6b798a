using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Entities.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.TotalSums
{
    public interface ITotalSumsBottomListViewLocalizableElements
    {
        string GridColumnColorCaption { set; }
        string GridColumnCodeCaption { set; }
        string GridColumnAttendanceTypeCaption { set; }
        string GridColumnTotalTimeCaption { set; }
        string GridColumnCalculatedWorktimeCaption { set; }
        string GridColumnSundaysCaption { set; }
        string GridColumnNightHoursCaption { set; }
        string WorkTotalsGroupCaption { set; }
        string LabelCalendarWorkingHoursCaption { set; }
        string LabelCalculatedWorkingHoursCaption { set; }
        string LabelBalanceCaption { set; }
        string LabelLateEntriesCaption { set; }
        string LabelEarlyDeparturesCaption { set; }
        string LabelSundaysAndHolidaysCaption { set; }
        string LabelNightHoursCaption { set; }
        string LabelOvertimesCaption { set; }
        string LabelControlTotalAttendancesCaption { set; }
        string WorkPeriodTotalSumsColumnCaption { get; set; }
        string WorkPeriodTotalSumsColumnValue { get; set; }
    }
}
