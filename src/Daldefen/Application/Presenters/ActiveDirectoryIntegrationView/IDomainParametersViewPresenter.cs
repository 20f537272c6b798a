/*
 * Results of the domain parameters dialog, meaningful after it closes with Success.
 */
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    public interface IDomainParametersViewPresenter : IEditViewPresenter
    {
        /// <summary>The directory server's address (host or host:port).</summary>
        string DomainName { get; }

        string UserName { get; }

        string Password { get; }
    }
}
