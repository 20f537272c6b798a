/*
 * Defines the view shown on an optimistic concurrency conflict for a leave. FillControls takes the
 * original, current and stored versions side by side, and FillAttendanceTypes supplies the
 * RangeAttendanceType items.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeLeaveOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IEmployeeLeaveOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        string GridColumnAbsenceTypeCaption { get; set; }
        string GridColumnDayCountCaption { get; set; }
        void FillControls(EmployeeLeave orginal, EmployeeLeave current, EmployeeLeave stored);
        void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes);
    }
}
