/*
 * Contract for the list of an employee's calendars: the presenter sets the master employee id and
 * whether adding is allowed, fills the rows, and can disable controls or fetch a printable report
 * view.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCalendarListView : IListView
    {
        new IEmployeeCalendarListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(System.Collections.Generic.IList<EmployeeCalendar> employeeCalendars);
        void SetControlsAsDisabled();
        DevExpress.XtraPrinting.IPrintable GetReportView();
        string GridColumnYearCaption { get; set; }
        string GridColumnCalendarCaption { get; set; }
    }
}
