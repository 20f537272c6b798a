using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorActivityLogDetailsView : IDetailsView
    {
        new IOperatorActivityLogDetailsViewEvents EventsHandler { get; set; }
        void FillControls(OperatorActivityLog operatorActivityLog);
        void FillObjectTypes(IList<SystemObject> objectTypes);
        void FillCommands(IList<Command> operationTypes);
        string LabelObjectID { set; }
        string LabelObjectType { set; }
        string LabelOperator { set; }
        string LabelCommandCode { set; }
        string LabelDetails { set; }
        string LabelHostname { set; }
        string LabelTimestamp { set; }
        string LabelObjectDescription { set; }
    }
}
