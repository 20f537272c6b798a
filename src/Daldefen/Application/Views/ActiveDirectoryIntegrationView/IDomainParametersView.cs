/*
 * Edit view holding a domain name and the user name and password entered for it.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.ActiveDirectoryIntegrationView
{
    public interface IDomainParametersView : IEditView
    {
        string DomainName { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
    }
}
