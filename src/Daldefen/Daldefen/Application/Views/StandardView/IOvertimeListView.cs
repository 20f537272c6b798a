/*
 * Overtime list screen whose rows carry check boxes. The presenter fills it with
 * CheckableEmployeeOvertime rows, reads the checked row ids back as ints and keeps a date range on
 * the view. Captions cover the grid columns, the accept, reject, transform, restore and check-all
 * buttons, and a date range dialog.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOvertimeListView : IListView
    {
        new IOvertimeListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// SwitchCheckUncheck takes no state, while CheckAllItems is told explicitly whether to
        /// check or uncheck every row.
        /// </summary>
        void SwitchCheckUncheck();
        void CheckAllItems(bool check);
        int[] GetCheckedRowIds();
        void FillControls(CheckableEmployeeOvertime[] overtimes);
        /// <summary>
        /// LastSelectedDateRange is both readable and writable, so the presenter can store a range
        /// on the view and read it back.
        /// </summary>
        EmployeeWorkHistoryDateRange LastSelectedDateRange { get; set; }
        string GridColumnWhoCaption { get; set; }
        string GridColumnGroupCaption { get; set; }
        string GridColumnDurationCaption { get; set; }
        string GridColumnCurrentAttendanceTypeCaption { get; set; }
        string GridColumnAttendanceTypeCaption { get; set; }
        string GridColumnDayDateCaption { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string GridColumnCommentCaption { get; set; }
        string GridColumnCheckedCaption { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
        string ButtonTransformText { set; }
        string ButtonRestoreToAcceptText { set; }
        string ButtonCheckUncheckAllText { set; }
        string ButtonDateRangeText { set; }
        string ToolbarButtonSelectDateRangeText { set; }
        /// <summary>
        /// Unlike the button captions above, the date range dialog texts have getters too.
        /// </summary>
        string DateRangeSelectTitle { get; set; }
        string DateRangeSelectButtonOKText { get; set; }
        string DateRangeSelectButtonCancelText { get; set; }
    }
}
