/*
 * List of absence requests with a check box on each row. FillControls takes checkable request
 * rows. GetCheckedRowIds returns the ids of the ticked rows for accept or reject, and
 * SwitchCheckUncheck flips every check box at once. The date range chosen in its selection dialog
 * is kept in LastSelectedDateRange.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestListView : IListView
    {
        new IAbsenceRequestListViewEvents EventsHandler { get; set; }
        void SwitchCheckUncheck();
        string GridColumnWhoCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnAbsenceTypeCaption { get; set; }
        string GridColumnEmployeeAbsenceTypeCaption { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string GridColumnStatusUpdatedByOperatorDisplayNameCaption { get; set; }
        string GridColumnStatusUpdatedDateCaption { get; set; }
        string GridColumnCheckedCaption { get; set; }
        string GridColumnCommentCaption { get; set; }
        /// <summary>
        /// Ids of the rows currently ticked; empty means nothing is checked.
        /// </summary>
        int[] GetCheckedRowIds();
        void FillControls(CheckableEmployeeAbsenceRequest[] absenceRequests);
        /// <summary>
        /// Can be set by the presenter and read back after the user changes it.
        /// </summary>
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
        string ButtonCheckUncheckAllText { set; }
        string ButtonDateRangeText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectButtonOKText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
    }
}
