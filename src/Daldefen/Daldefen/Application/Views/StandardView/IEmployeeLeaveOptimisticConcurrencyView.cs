using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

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
