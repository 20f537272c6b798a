using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView.Terminal.SpecificForms
{
    /// <summary>
    /// Edits a DALDEFEN Point terminal: name, identifier, state, network address, password, time change and description.
    /// </summary>
    public interface IRCPPointTerminalEditView : IEditView
    {
        void FillControls(Dratara.Daldefen.Domain.Entities.Terminal terminal);
        string FullName { get; }
        string TerminalTAID { get; }
        bool IsActive { get; }
        string CommunicationIPAddress { get; }
        int? CommunicationIPPortNumber { get; }
        string CommunicationPassword { get; }
        bool WinterSummerTime { get; }
        string Description { get; }
    }
}
