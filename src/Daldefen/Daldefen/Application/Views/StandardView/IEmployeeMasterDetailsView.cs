/*
 * Defines the employee master-details view. The presenter picks the active tab by integer id,
 * passes a date range and a date to show, and sets header and tab captions through write-only
 * strings.
 */
using System;
using Dratara.Application.Views.StandardView.Core;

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
