/*
 * Start page commands. Each takes no arguments and returns nothing, so a handler must act on state
 * it already holds.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IStartPageViewEvents : IViewEvents
    {
        void OnTestCommand();
        void OnImportAndExportCommand();
        void OnDiagnoseSystemCommand();
        void OnReportWizardCommand();
        void OnShowReportCenterCommand();
        void OnFindUserCommand();
        void OnRunDemoCommand();
        void OnAddNewConnectionCommand();
        void OnShowHelpCommand();
        void OnShowFaqCommand();
        void OnShowTroubleshooting();
    }
}
