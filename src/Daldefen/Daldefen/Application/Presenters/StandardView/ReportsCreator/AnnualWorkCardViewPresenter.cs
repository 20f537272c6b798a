namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Helpers;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AnnualWorkCardViewPresenter : StandardViewPresenter<IAnnualWorkCardView>, IAnnualWorkCardViewPresenter, IAnnualWorkCardViewEvents
    {
        protected AnnualWorkCardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAnnualWorkCardViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AnnualWorkCardViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>The groups and employees to choose from, the saved filters and the card's columns: a month a row, a day a column.</summary>
        public override void FillView()
        {
            TypedView.FillGroupAndEmployeeSelector(Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(0).ToList(),
                Proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).ToList());
            TypedView.FillFilters(Proxy.GetService<IOperatorViewFilterProxyService>().GetAll().ToList());
            var columns = new List<DaldefenColumnInfo>
            {
                new DaldefenColumnInfo { FieldName = "DaldefenId", Caption = "Identyfikator", Type = typeof(string) },
                new DaldefenColumnInfo { FieldName = "EmployeeName", Caption = "Pracownik", Type = typeof(string) },
                new DaldefenColumnInfo { FieldName = "Month", Caption = "Miesiąc", Type = typeof(string) }
            };
            columns.AddRange(Enumerable.Range(1, 31).Select(day => new DaldefenColumnInfo { FieldName = "SumCalculatedTime" + day, Caption = day.ToString(), Type = typeof(TimeSpan?) }));
            columns.Add(new DaldefenColumnInfo { FieldName = "SumCalculatedTime", Caption = "Razem", Type = typeof(TimeSpan?), IsSummaryColumn = true });
            TypedView.InitGridReportDetailsColumns(columns);
        }

        public void OnReportCommand()
        {
            TypedView.ShowReport(string.Format("Karta pracy {0:dd.MM.yyyy} - {1:dd.MM.yyyy}", TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod), string.Empty,
                CurrentOperator?.Login, DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
        }

        public void OnGenerateResultCommand()
        {
            try
            {
                var data = new ReportDataService(Proxy);
                var employees = data.Employees(TypedView.RadioGroupWho, TypedView.SelectedObjectsId);
                var rows = data.AnnualWorkCard(employees, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod);
                TypedView.FillReportData(new ObservableCollection<object>(rows), employees);
                if (rows.Count == 0)
                    View.ShowInfo("Wybrani pracownicy nie mają dni w kalendarzu w wybranym okresie.");
                else
                    View.HideInfo();
            }
            catch (Exception ex)
            {
                ShowException("Karta pracy nie została wygenerowana", ex);
            }
        }

        public void OnChangeReportTemplateCommand()
        {
            OnRefreshCommand();
        }

        public void OnLayoutUpdateCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveAsNewLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnRemoveLayoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditLayoutNameCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditHeaderCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditFilterNameCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveAsNewFilterCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveFilterCommand()
        {
            OnRefreshCommand();
        }

        public void OnRemoveFilterCommand()
        {
            OnRefreshCommand();
        }

        public void OnPrintReportForSelectedEmployeesCommand()
        {
            TypedView.SetFilterByEmployeeDaldefenId();
            OnReportCommand();
        }
    }
}
