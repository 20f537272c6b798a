/*
 * Edit-dialog events: a test command, plus notifications raised when the report type or data
 * transfer type selection changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnReportTypeChanged();
        void OnReportDataTransferTypeChanged();
    }
}
