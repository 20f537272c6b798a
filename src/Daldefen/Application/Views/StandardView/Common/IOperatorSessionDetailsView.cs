using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface IOperatorSessionDetailsView : IDetailsView
    {
    }
}
