using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IDatabaseSchemaMigrationView : IDialogView
    {
    }
}
