/*
 * Serial add view events: a test command, the two pattern changes and a change of authentication
 * mode.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorAddSerialViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnNameByPatternChangedCommand();
        void OnLoginByPatternChangedCommand();
        void OnAuthenticationModeChanged();
    }
}
