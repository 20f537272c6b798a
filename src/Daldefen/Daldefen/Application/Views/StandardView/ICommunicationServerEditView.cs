/*
 * Declares the edit view of a communication server. FillControls loads the existing entity, the
 * connection fields are read-write, and the name and description are get-only.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerEditView : IEditView, ICommunicationServerFieldTexts
    {
        new ICommunicationServerEditViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServer communicationServer);
        /// <summary>
        /// The edit view calls this CommunicationServerName, while the add view calls the same
        /// field ServerName.
        /// </summary>
        string CommunicationServerName { get; }
        string ServiceAddress { get; set; }
        int ServicePort { get; set; }
        byte SecurityMode { get; set; }
        string Description { get; }
        string UniqueID { get; set; }
        void FillSecurityModes(IList<ListItem> securityModes);
    }
}
