/*
 * The two commands of the attendance monitor: refresh the results or build a report.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAttendanceMonitorViewEvents : IViewEvents
    {
        void OnGenerateReport();
        void OnGenerateResults();
    }
}
