/*
 * Dialog callbacks for the OK and Cancel commands.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IDialogViewEvents : IViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();
    }
}
