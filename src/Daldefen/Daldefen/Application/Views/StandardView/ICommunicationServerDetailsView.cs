/*
 * Declares the read-only details view of a communication server. It loads one CommunicationServer,
 * fills the security-mode look-up, and has set-only texts for its labels, group, restart message
 * and restart button.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerDetailsView : IDetailsView
    {
        new ICommunicationServerDetailsViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServer communicationServer);
        void FillSecurityModes(IList<ListItem> securityModes);
        /// <summary>
        /// Show and hide form a pair. The view has no getter for the warning's state, so a caller
        /// must track whether the warning is visible.
        /// </summary>
        void ShowCommunicationServerRestartRequiredWarning();
        void HideCommunicationServerRestartRequiredWarning();
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string LabelUniqueId { set; }
        string GroupGeneralText { set; }
        /// <summary>
        /// This message text and the restart button text are set-only, like the labels.
        /// </summary>
        string MessageCommunicationServerRestartRequiredText { set; }
        string ButtonRestartCommunicationServerText { set; }
    }
}
