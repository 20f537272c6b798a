/*
 * Operator add callbacks: authentication mode and scope changes, a domain user search and a test
 * command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorAddViewEvents : IAddViewEvents
    {
        void OnAuthenticationModeChanged();

        void OnScopeTypeChanged();

        void OnSearchDomainUsersCommand();

        void OnTestCommand();
    }
}
