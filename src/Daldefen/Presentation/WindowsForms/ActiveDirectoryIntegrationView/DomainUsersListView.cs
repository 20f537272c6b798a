/*
 * Only sets a name and caption; listing and picking the users come wholly from
 * SelectListDialogView.
 */
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Presentation.WindowsForms.StandardView.Core.Dialog;

namespace Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView
{
    /// <summary>
    /// Picks one of the domain's users.
    /// </summary>
    public class DomainUsersListView : SelectListDialogView, IDomainUsersListView
    {
        public DomainUsersListView()
        {
            Name = "DomainUsersListView";
            Caption = "Użytkownicy domeny";
        }
    }
}
