namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportsCreatorViewPresenter : StandardViewPresenter<IReportsCreatorView>, IReportsCreatorViewPresenter, IReportsCreatorViewEvents
    {
        protected ReportsCreatorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportsCreatorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportsCreatorViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.CaptionButtonSelectUnselectAllGroups = ReportsCreatorLocalization.SelectUnselectAllGroupsText;
        }

        public override void FillView()
        {
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID).ToList());
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID).ToList());
            TypedView.FillListOfFileTypes(new List<string> { "pdf", "xls", "rtf" });
        }

        private const int LeaveReportType = 5;
        private bool _allGroupsSelected;

        public void OnGenerateReport()
        {
            var employees = Employees();
            if (employees == null)
                return;
            var login = CurrentOperator?.Login;
            var pack = ReportsCreatorLocalization.LanguagePack();
            if (TypedView.SelectedTypesOfReports.Single() == LeaveReportType)
            {
                TypedView.EmployeeLeaveReportShow(Leaves(employees), Period(), login, pack);
                return;
            }

            var histories = Histories(employees);
            switch (TypedView.SelectedTypesOfReports.Single())
            {
                case 0: TypedView.WorkHistoryDaysListReportAllInOneShow(histories, login, pack); break;
                case 1: TypedView.WorkHistoryDaysListDetailsAllInOneReportShow(histories, login, pack); break;
                case 2: TypedView.WorkHistoryAttTypeSumsReportShow(histories, login, pack); break;
                case 3: TypedView.WorkHistoryDiscrepanciesReportShow(histories, login, pack); break;
                default: TypedView.WorkPeriodTotalSumsReportShow(histories, login, pack); break;
            }
        }

        public void OnGenerateReportToFile()
        {
            if (string.IsNullOrEmpty(TypedView.FileReportFormat) || string.IsNullOrWhiteSpace(TypedView.DestinationPath) || !Directory.Exists(TypedView.DestinationPath))
            {
                View.ShowError("Wybierz format pliku i istniejący folder docelowy.");
                return;
            }

            var employees = Employees();
            if (employees == null)
                return;
            var login = CurrentOperator?.Login;
            var pack = ReportsCreatorLocalization.LanguagePack();
            var file = Path.Combine(TypedView.DestinationPath, string.Format("Raport_{0:yyyyMMdd}_{1:yyyyMMdd}.{2}", Period().Start, Period().End, TypedView.FileReportFormat));
            List<string> files;
            var histories = TypedView.SelectedTypesOfReports.Single() == LeaveReportType ? null : Histories(employees);
            switch (TypedView.SelectedTypesOfReports.Single())
            {
                case LeaveReportType: files = TypedView.EmployeeLeaveReportExport(Leaves(employees), Period(), login, pack, file); break;
                case 0: files = TypedView.WorkHistoryDaysListReportAllInOneExport(histories, login, pack, file); break;
                case 1: files = TypedView.WorkHistoryDaysListDetailsAllInOneReportExport(histories, login, pack, file); break;
                case 2: files = TypedView.WorkHistoryAttTypeSumsReportExport(histories, login, pack, file); break;
                case 3: files = TypedView.WorkHistoryDiscrepanciesReportExport(histories, login, pack, file); break;
                default: files = TypedView.WorkPeriodTotalSumsReportExport(histories, login, pack, file); break;
            }

            View.ShowInfo(string.Format("Zapisano: {0}", string.Join(", ", files.DefaultIfEmpty(file))));
        }

        public void OnSelectUnSelectGroups()
        {
            _allGroupsSelected = !_allGroupsSelected;
            TypedView.SelectUnselectGroups(_allGroupsSelected);
        }

        /// <summary>
        /// The employees of the chosen groups; null, with the reason shown, when no report type or
        /// group is chosen.
        /// </summary>
        private IList<Employee> Employees()
        {
            var types = TypedView.SelectedTypesOfReports;
            if (types.Count == 0 || TypedView.SelectedGroups.Count == 0)
            {
                View.ShowError("Zaznacz rodzaj raportu i co najmniej jedną grupę.");
                return null;
            }

            View.HideInfo();
            return new ReportDataService(Services.GetService<IServerProxy>()).Employees(ReportDataService.WhoGroups, TypedView.SelectedGroups);
        }

        /// <summary>
        /// The calculated work history over the chosen period of each employee.
        /// </summary>
        private List<TaWorkHistoryWrapper> Histories(IList<Employee> employees)
        {
            var proxy = Services.GetService<IServerProxy>();
            var period = Period();
            return employees.Select(e => new TaWorkHistoryService().Calculate(proxy, e.ID, period.Start, period.End)).ToList();
        }

        /// <summary>
        /// Each employee's leave limits, carry-over, use and remainder in the years of the chosen
        /// period (as the employee's leave tab shows them).
        /// </summary>
        private List<TaLeaveHistoryWrapper> Leaves(IList<Employee> employees)
        {
            var proxy = Services.GetService<IServerProxy>();
            var period = Period();
            return employees.Select(e => new TaLeaveHistoryWrapper
            {
                Employee = e,
                AnnualLeaveHistories = EmployeeLeaveLimits.Histories(proxy, e.ID).Where(h => h.Year >= period.Start.Year && h.Year <= period.End.Year).ToList(),
            }).ToList();
        }

        /// <summary>
        /// The chosen period: with "Miesiąc" checked the whole chosen month of the chosen year (the
        /// selector keeps the month apart from its Od/Do dates), otherwise the Od/Do dates.
        /// </summary>
        private EmployeeWorkHistoryDateRange Period()
        {
            if (TypedView.TimeRangeMonth)
            {
                var first = new DateTime(TypedView.Year, TypedView.Month, 1);
                return new EmployeeWorkHistoryDateRange(first, first.AddMonths(1).AddDays(-1), EmployeeWorkHistoryDateRangeType.Month, TypedView.Year);
            }
            return new EmployeeWorkHistoryDateRange(TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod, EmployeeWorkHistoryDateRangeType.Custom, TypedView.Year);
        }
    }
}
