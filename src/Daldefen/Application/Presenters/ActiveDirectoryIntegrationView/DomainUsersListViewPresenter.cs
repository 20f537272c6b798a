/*
 * Presenter for choosing one name from a list of domain user names. It supplies the name-selection
 * base with its two view-specific operations: filling the list from a sequence of names and
 * reading back the chosen one. The static creator matches PresenterCreatorCallback, so the
 * presenter manager can build it. Both overrides cast View and throw if the attached view is not
 * an IDomainUsersListView.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    public class DomainUsersListViewPresenter : NameSelectionViewPresenter<IDomainUsersListView>, IDomainUsersListViewPresenter
    {
        protected DomainUsersListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDomainUsersListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DomainUsersListViewPresenter(services, viewRunParameters);
        }

        protected override void FillControls(IEnumerable<string> names)
        {
            ((IDomainUsersListView)(object)View).FillControls(names);
        }

        protected override string GetSelectedName()
        {
            return ((IDomainUsersListView)(object)View).SelectedName;
        }
    }
}
