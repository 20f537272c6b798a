/*
 * List view callbacks: add, edit, delete, select all, report and a change of the selected row.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IListViewEvents : IViewEvents
    {
        void OnAddCommand();

        void OnEditCommand();

        void OnDeleteCommand();

        void OnSelectAllCommand();

        void OnReportCommand();

        void OnSelectedRowChanged();
    }
}
