using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerEditView : IEditView
    {
        new ICommunicationServerEditViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServer communicationServer);
        string CommunicationServerName { get; }
        string ServiceAddress { get; set; }
        int ServicePort { get; set; }
        byte SecurityMode { get; set; }
        string Description { get; }
        string UniqueID { get; set; }
        void FillSecurityModes(IList<ListItem> securityModes);
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string LabelUniqueId { set; }
        string ButtonDiscoveryText { set; }
        string ButtonTestConnectionText { set; }
        string ColumnNameCaption { set; }
    }
}
