/*
 * Commands the report creator view raises: generate to the preview, generate to a file, and select
 * or unselect all groups.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport
{
    public interface IReportsCreatorViewEvents : IViewEvents
    {
        void OnGenerateReport();
        void OnGenerateReportToFile();
        void OnSelectUnSelectGroups();
    }
}
