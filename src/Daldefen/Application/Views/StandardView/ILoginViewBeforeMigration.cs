using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView
{
    public interface ILoginViewBeforeMigration : IView
    {
    }
}
