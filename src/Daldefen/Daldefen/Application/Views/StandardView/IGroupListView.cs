using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupListView : IListView
    {
        new IGroupListViewEvents EventsHandler { get; set; }
        void FillControls(Group[] groups);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
        string ToolbarItemAssignEmployeeItemCaption { get; set; }
    }
}
