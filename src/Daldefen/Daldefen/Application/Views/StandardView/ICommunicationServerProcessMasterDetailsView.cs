using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface ICommunicationServerProcessMasterDetailsView : IMasterDetailsView
    {
    }
}
