using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.ActiveDirectoryIntegrationView
{
    public interface IDomainParametersView : IEditView
    {
    }
}
