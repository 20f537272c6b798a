/*
 * Dialog presenter whose result is the user name chosen in the list.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    public interface IDomainUsersListViewPresenter : IViewPresenter, IDialogPresenter
    {
        string SelectedName { get; }
    }
}
