/*
 * Extends the details events of the email account with a parameterless test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailAccountConfigDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
