/*
 * Login callbacks: the dialog's OK and Cancel, with nothing added.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView
{
    public interface ILoginViewEvents : IDialogViewEvents
    {
    }
}
