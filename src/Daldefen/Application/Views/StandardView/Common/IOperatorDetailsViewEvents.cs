/*
 * Operator details callbacks that add a password change and a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorDetailsViewEvents : IDetailsViewEvents
    {
        void OnPasswordChangeCommand();

        void OnTestCommand();
    }
}
