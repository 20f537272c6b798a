/*
 * Add-dialog events: a test command, plus notifications raised when the selected report type or
 * data transfer type changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnReportTypeChanged();
        void OnReportDataTransferTypeChanged();
    }
}
