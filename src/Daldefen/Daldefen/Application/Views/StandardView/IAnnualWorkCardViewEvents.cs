/*
 * Commands the annual work card screen raises: generating results and the report, managing saved
 * layouts and filters (save, save as new, remove, rename), editing the header and printing for
 * selected employees.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAnnualWorkCardViewEvents : IViewEvents
    {
        void OnReportCommand();
        void OnGenerateResultCommand();
        void OnChangeReportTemplateCommand();
        void OnLayoutUpdateCommand();
        void OnSaveLayoutCommand();
        void OnSaveAsNewLayoutCommand();
        void OnRemoveLayoutCommand();
        void OnEditLayoutNameCommand();
        void OnEditHeaderCommand();
        void OnEditFilterNameCommand();
        void OnSaveAsNewFilterCommand();
        void OnSaveFilterCommand();
        void OnRemoveFilterCommand();
        void OnPrintReportForSelectedEmployeesCommand();
    }
}
