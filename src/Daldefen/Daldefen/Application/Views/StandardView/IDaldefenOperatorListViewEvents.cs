/*
 * Extends the common operator list events with parameterless add-serial and reset-password
 * commands.
 */
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorListViewEvents : IOperatorListViewEvents
    {
        void OnAddSerialCommand();
        void OnResetPasswordCommand();
    }
}
