using System;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Commands.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupDetailsView : IDetailsView
    {
        new IGroupDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Group group);
        void FillWorkMode(WorkMode.DaldefenMasterWorkModeTypes workmode);
        WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string LabelName { set; }
        string LabelComment1 { set; }
        string LabelComment2 { set; }
        string GroupGeneralText { set; }
    }
}
