/*
 * Assign view callbacks: confirm, cancel, a changed selected row and a changed selection.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAssignViewEvents : IViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();

        void OnSelectedRowChanged();

        void OnSelectionChangedCommand();
    }
}
