using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.ActiveDirectoryIntegrationView
{
    public interface IDomainParametersViewPresenter : IEditViewPresenter
    {
    }
}
