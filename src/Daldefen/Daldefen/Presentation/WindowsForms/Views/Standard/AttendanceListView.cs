/*
 * Lists attendance rows over a date range in the shared date-range list view: employee, group,
 * day, entry and exit. It adds no parameters of its own; only the name, the caption and the grid
 * columns are set here.
 */
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// The employees' attendance over a date range: entry and exit of each day.
    /// </summary>
    public class AttendanceListView : DateRangeListView, IAttendanceListView
    {
        public AttendanceListView()
        {
            Name = "AttendanceListView";
            Caption = "Lista obecności";
        }

        protected override void InitGridColumns()
        {
            // The second argument orders the columns from 1 to 5, and each field name must match a
            // property of the bound rows.
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption("Pracownik").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 2).Caption("Grupa").Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Date", 3).Caption("Dzień").Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("EntryTime", 4).Caption("Wejście").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExitTime", 5).Caption("Wyjście").Width(80));
        }
    }
}
