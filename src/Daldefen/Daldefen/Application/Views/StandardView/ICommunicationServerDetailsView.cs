using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerDetailsView : IDetailsView
    {
        new ICommunicationServerDetailsViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServer communicationServer);
        void FillSecurityModes(IList<ListItem> securityModes);
        void ShowCommunicationServerRestartRequiredWarning();
        void HideCommunicationServerRestartRequiredWarning();
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string LabelUniqueId { set; }
        string GroupGeneralText { set; }
        string MessageCommunicationServerRestartRequiredText { set; }
        string ButtonRestartCommunicationServerText { set; }
    }
}
