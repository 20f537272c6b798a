using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds a terminal of another kind: name, identifier, state, network address and description.
    /// </summary>
    public interface ITerminalAddView : IAddView
    {
        void SetDefaultValues(Dratara.Daldefen.Domain.Entities.Terminal terminal);
        string FullName { get; }
        string TerminalTAID { get; }
        bool IsActive { get; }
        string CommunicationIPAddress { get; }
        int? CommunicationIPPortNumber { get; }
        string Description { get; }
    }
}
