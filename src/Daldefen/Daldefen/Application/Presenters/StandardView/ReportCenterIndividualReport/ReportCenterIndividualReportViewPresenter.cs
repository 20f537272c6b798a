/*
 * Shows one employee's calculated days over a date range. The base DateRangeReportPresenter takes
 * its rows from GetRows and its empty-result text from NoRowsText, and this class supplies both.
 * It reads the employee list, refills the view's selector, and asks ReportDataService for the
 * chosen employee's work days.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterIndividualReport
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportCenterIndividualReportViewPresenter : DateRangeReportPresenter<IReportCenterIndividualReportView>, IReportCenterIndividualReportViewPresenter
    {
        protected ReportCenterIndividualReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportCenterIndividualReportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportCenterIndividualReportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// One text is used when no employee is chosen (EmployeeID is null) and another when an
        /// employee is chosen but the range yields no rows.
        /// </summary>
        protected override string NoRowsText => TypedView.EmployeeID == null ? "Wybierz pracownika." : "Pracownik nie ma dni w kalendarzu w wybranym okresie.";

        /// <summary>The chosen employee's calculated days in the range (the employees to choose from are read again each time).</summary>
        protected override IList GetRows()
        {
            var employees = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(null, 0);
            // The selector is refilled before the lookup, so the list the user picks from matches
            // the employees the rows are looked up in.
            TypedView.FillEmployees(employees);
            var employee = employees.FirstOrDefault(e => e.ID == TypedView.EmployeeID);
            // An EmployeeID that is null or matches no employee yields an empty list rather than
            // an error. Both branches are returned as a non-generic IList.
            return employee == null ? new List<ReportDayRow>()
                : (IList)new ReportDataService(Services.GetService<IServerProxy>()).WorkDays(employee, TypedView.DateFrom, TypedView.DateTo);
        }
    }
}
