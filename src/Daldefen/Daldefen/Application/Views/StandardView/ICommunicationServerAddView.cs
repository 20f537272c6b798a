/*
 * Declares the add view for a communication server. A caller seeds defaults from a
 * CommunicationServer, fills the security-mode look-up, and reads back the name and description.
 * The connection fields are read-write.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerAddView : IAddView, ICommunicationServerFieldTexts
    {
        new ICommunicationServerAddViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes a whole CommunicationServer to pre-fill the new entry before the user edits it.
        /// </summary>
        void SetDefaultValues(CommunicationServer communicationServer);
        void FillSecurityModes(IList<ListItem> securityModes);
        /// <summary>
        /// ServerName and Description are get-only, while UniqueID, address, port and security mode
        /// can be both written and read.
        /// </summary>
        string ServerName { get; }
        string Description { get; }
        string UniqueID { get; set; }
        string ServiceAddress { get; set; }
        int ServicePort { get; set; }
        byte SecurityMode { get; set; }
    }
}
