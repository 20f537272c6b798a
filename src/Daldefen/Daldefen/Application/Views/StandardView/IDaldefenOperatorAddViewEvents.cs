using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnSearchDomainUsersCommand();
        void OnAuthenticationModeChanged();
        void OnScopeTypeChanged();
    }
}
