using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits a process of a communication server: name, host address and whether it is active and enabled.
    /// </summary>
    public interface ICommunicationServerProcessEditView : IEditView
    {
        void FillControls(CommunicationServerProcess process);
        string FullName { get; }
        string HostAddress { get; }
        bool IsActive { get; }
        bool Enable { get; }
    }
}
