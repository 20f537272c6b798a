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
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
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
            var histories = Histories();
            if (histories == null)
                return;
            var login = CurrentOperator?.Login;
            var pack = new Dictionary<string, string>();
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

            var histories = Histories();
            if (histories == null)
                return;
            var login = CurrentOperator?.Login;
            var pack = new Dictionary<string, string>();
            var file = Path.Combine(TypedView.DestinationPath, string.Format("Raport_{0:yyyyMMdd}_{1:yyyyMMdd}.{2}", TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod, TypedView.FileReportFormat));
            List<string> files;
            switch (TypedView.SelectedTypesOfReports.Single())
            {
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
        /// The calculated work history over the chosen period of each employee of the chosen groups;
        /// null, with the reason shown, when no report type or group is chosen.
        /// </summary>
        private List<TaWorkHistoryWrapper> Histories()
        {
            var types = TypedView.SelectedTypesOfReports;
            if (types.Count == 0 || TypedView.SelectedGroups.Count == 0)
            {
                View.ShowError("Zaznacz rodzaj raportu i co najmniej jedną grupę.");
                return null;
            }

            if (types.Single() == LeaveReportType)
            {
                View.ShowError("Raport wymiarów urlopów nie jest dostępny.");
                return null;
            }

            View.HideInfo();
            var proxy = Services.GetService<IServerProxy>();
            var data = new ReportDataService(proxy);
            return data.Employees(ReportDataService.WhoGroups, TypedView.SelectedGroups)
                .Select(e => new TaWorkHistoryService().Calculate(proxy, e.ID, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod)).ToList();
        }
    }
}
