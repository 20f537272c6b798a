using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Presentation.Utils.Expansions;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerListView : IListView
    {
        new ICommunicationServerListViewEvents EventsHandler { get; set; }
        void FillProcessStateImages();
        void FillSecurityModes(List<ListItem> securityModes);
        void FillControls(CommunicationServer[] communicationServers);
        void ShowCommunicationServerRestartRequiredWarning();
        void HideCommunicationServerRestartRequiredWarning();
        void OnTestCommand();
        void OnRestartCommunicationServer();
        string GridColumnAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
        string GridColumnSecurityModeCaption { get; set; }
        string GridColumnConnectionStateDescriptionCaption { get; set; }
        string MessageCommunicationServerRestartRequiredText { set; }
        string ButtonRestartCommunicationServerText { set; }
        string TooltipCommunicationServerActiveText { get; set; }
        string TooltipCommunicationServerInactiveText { get; set; }
        string TooltipCommunicationServerOtherDatabaseText { get; set; }
        string TooltipCommunicationServerMainDatabaseConnectionProblemText { get; set; }
        string TooltipCommunicationServerIncompatibleVersionText { get; set; }
        string TooltipCommunicationServerRestartRequiredText { get; set; }
        string TooltipCommunicationServerUnknownStateText { get; set; }
    }
}
