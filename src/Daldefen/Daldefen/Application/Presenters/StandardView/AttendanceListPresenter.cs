namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System.Collections;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// A date-range attendance report for all employees. GetRows builds a ReportDataService on the
    /// server proxy, takes every employee, and asks for their attendance between the view's
    /// DateFrom and DateTo. NoRowsText is the message used for an empty result, and the caption
    /// reuses the main view's attendance-list button text.
    /// </summary>
    public class AttendanceListPresenter : DateRangeReportPresenter<IAttendanceListView>, IAttendanceListPresenter
    {
        protected AttendanceListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAttendanceListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AttendanceListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonAttendanceListText;
        }

        protected override string NoRowsText => "Brak wejść i wyjść w wybranym okresie.";

        /// <summary>Each employee's days with events in the range: first entry and last exit.</summary>
        protected override IList GetRows()
        {
            var data = new ReportDataService(Services.GetService<IServerProxy>());
            // No group list is passed, because the report covers all employees. The result is cast
            // to IList, so an Attendance result that is not a list would throw
            // InvalidCastException.
            return (IList)data.Attendance(data.Employees(ReportDataService.WhoAllEmployees, null), TypedView.DateFrom, TypedView.DateTo);
        }
    }
}
