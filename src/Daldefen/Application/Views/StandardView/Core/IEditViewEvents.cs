/*
 * Edit view callbacks for OK, Cancel and an edit command.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IEditViewEvents : IViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();

        void OnEditCommand();
    }
}
