using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface ICommunicationServerProcessDetailsView : IDetailsView
    {
        void FillControls(CommunicationServerProcess communicationServerProcess);
    }
}
