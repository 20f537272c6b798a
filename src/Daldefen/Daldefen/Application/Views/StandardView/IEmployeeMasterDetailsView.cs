using System;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeMasterDetailsView : IMasterDetailsView
    {
        new IEmployeeMasterDetailsViewEvents EventsHandler { get; set; }
        void SetTabAsActive(int idTab);
        void SetDateRange(DateTime from, DateTime to);
        void SetDateToView(DateTime dateToView);
        void SetControlsVisibility();
        void OnRefreshView();
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabCardsText { set; }
        string TabWorkHistoryText { set; }
        string TabLeaveEntitlementsText { set; }
        string TabWorkCalendarText { set; }
    }
}
