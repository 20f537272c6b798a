/*
 * Declares the list view of communication servers. A caller fills the state images, the
 * security-mode look-up and the grid rows. It toggles a restart warning, sets the captions and
 * button text, and sets tooltip texts for each server state.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerListView : IListView
    {
        new ICommunicationServerListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes no arguments, so the images come from the view itself rather than from the caller.
        /// </summary>
        void FillProcessStateImages();
        /// <summary>
        /// This takes a concrete List, while the other views in this namespace take IList.
        /// </summary>
        void FillSecurityModes(List<ListItem> securityModes);
        /// <summary>
        /// The rows arrive as an array.
        /// </summary>
        void FillControls(CommunicationServer[] communicationServers);
        /// <summary>
        /// The same show and hide pair as in the details view. The view offers no getter for the
        /// warning's state.
        /// </summary>
        void ShowCommunicationServerRestartRequiredWarning();
        void HideCommunicationServerRestartRequiredWarning();
        string GridColumnAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
        string GridColumnSecurityModeCaption { get; set; }
        string GridColumnConnectionStateDescriptionCaption { get; set; }
        string MessageCommunicationServerRestartRequiredText { set; }
        string ButtonRestartCommunicationServerText { set; }
        /// <summary>
        /// The seven tooltip texts, one for each server state (active, inactive, other database,
        /// main-database connection problem, incompatible version, restart required and unknown),
        /// are read-write.
        /// </summary>
        string TooltipCommunicationServerActiveText { get; set; }
        string TooltipCommunicationServerInactiveText { get; set; }
        string TooltipCommunicationServerOtherDatabaseText { get; set; }
        string TooltipCommunicationServerMainDatabaseConnectionProblemText { get; set; }
        string TooltipCommunicationServerIncompatibleVersionText { get; set; }
        string TooltipCommunicationServerRestartRequiredText { get; set; }
        string TooltipCommunicationServerUnknownStateText { get; set; }
    }
}
