using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common.Repository;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorDetailsView : IDetailsView
    {
        void FillControls(EventLogEntry EventLogEntryMonitor);
        void FillGroups(IList<Group> groups);
        void OnTestCommand();
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelLoggedOn { set; }
        string LabelEventType { set; }
        string LabelTerminal { set; }
        string LabelAdded { set; }
        string LabelDeleted { set; }
        string LabelPhoto { set; }
        string GroupGeneralText { set; }
    }
}
