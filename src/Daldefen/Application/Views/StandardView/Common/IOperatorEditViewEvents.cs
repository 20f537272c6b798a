/*
 * Operator edit callbacks for authentication mode and scope type changes, plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorEditViewEvents : IEditViewEvents
    {
        void OnAuthenticationModeChanged();

        void OnScopeTypeChanged();

        void OnTestCommand();
    }
}
