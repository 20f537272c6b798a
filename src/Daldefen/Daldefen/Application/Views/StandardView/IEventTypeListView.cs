using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventTypeListView : IListView
    {
        new IEventTypeListViewEvents EventsHandler { get; set; }
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        void FillControls(EventType[] EventTypes);
        DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
        string GridColumnCodeCaption { get; set; }
        string GridColumnPredefinedRoleCaption { get; set; }
        string GridColumnNonStandardInputCaption { get; set; }
        string GridColumnNonStandardOutputCaption { get; set; }
        string GridColumnShowInWebAppCaption { get; set; }
    }
}
