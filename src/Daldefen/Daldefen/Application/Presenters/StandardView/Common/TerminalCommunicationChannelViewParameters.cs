using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// What the terminal communication dialog does (send the configuration or read the events)
    /// and with which terminals.
    /// </summary>
    public class TerminalCommunicationChannelViewParameters
    {
        public List<Domain.Entities.Terminal> Terminals { get; set; }

        public OperationType OperationType { get; set; }
    }
}
