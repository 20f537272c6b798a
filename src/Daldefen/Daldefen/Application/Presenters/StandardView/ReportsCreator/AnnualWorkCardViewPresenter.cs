/*
 * Drives the annual work card view. It fills the group, employee, filter and layout choosers,
 * builds a fixed grid with one row per employee and month and one column per day, and asks
 * ReportDataService for the rows over the chosen period. Layouts are stored as operator view
 * templates, with the column and sort-and-group state serialized to JSON. They are restored
 * against the columns kept in _columns, so FillView must run before a layout is changed.
 * Saved-filter commands are passed on to ReportFilterCommands, and a printed report is titled with
 * the chosen period.
 */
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
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Helpers;
    using Newtonsoft.Json;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AnnualWorkCardViewPresenter : StandardViewPresenter<IAnnualWorkCardView>, IAnnualWorkCardViewPresenter, IAnnualWorkCardViewEvents
    {
        /// <summary>
        /// The constructor is protected, so instances are created only through
        /// PresenterCreatorCallback.
        /// </summary>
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

        public override void LocalizeView()
        {
            base.LocalizeView();
            // The shared report center texts are set first; the print-for-selected-employees label
            // is the only text this view adds.
            ReportCenterLocalization.LocalizeLayoutTexts(TypedView);
            TypedView.LabelPrintForSelectedEmployees = ReportCenterLocalization.PrintForSelectedEmployeesText;
        }

        /// <summary>
        /// Resolved from the services on each use.
        /// </summary>
        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>The card's columns, all shown in their order.</summary>
        private List<DaldefenColumnInfo> _columns = new List<DaldefenColumnInfo>();

        /// <summary>
        /// Built anew on each access. The name delegate turns a cancelled text dialog into null,
        /// which is how ReportFilterCommands learns of a cancel. The filter delegates read the view
        /// only when a command runs.
        /// </summary>
        private ReportFilterCommands FilterCommands => new ReportFilterCommands(Proxy, Services.GetService<IViewLoader>(), () => TypedView.GetCurrentFilter, () => TypedView.LastSelectedFilterId,
            name => TypedView.ShowTextBoxDialog(name, false) ? TypedView.LastTextBoxOutput : null, (filters, id) => TypedView.FillFilters(filters, id));

        /// <summary>The groups and employees to choose from, the saved filters and the card's columns: a month a row, a day a column.</summary>
        public override void FillView()
        {
            TypedView.FillGroupAndEmployeeSelector(Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(0).ToList(),
                Proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).ToList());
            FilterCommands.Fill(0);
            // Sets the default period from the first of the current month through today; on the
            // 15th, for example, it spans the 1st to the 15th.
            TypedView.SetDefaultValues(true, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today, 0, new int[0]);
            FillTemplates(0);
            // Three identifying columns, then the 31 day columns SumCalculatedTime1 to
            // SumCalculatedTime31 captioned with the day number, then the total marked as a
            // summary column: 35 columns in all.
            var columns = new List<DaldefenColumnInfo>
            {
                new DaldefenColumnInfo { FieldName = "DaldefenId", Caption = "Identyfikator", Type = typeof(string) },
                new DaldefenColumnInfo { FieldName = "EmployeeName", Caption = "Pracownik", Type = typeof(string) },
                new DaldefenColumnInfo { FieldName = "Month", Caption = "Miesiąc", Type = typeof(string) }
            };
            columns.AddRange(Enumerable.Range(1, 31).Select(day => new DaldefenColumnInfo { FieldName = "SumCalculatedTime" + day, Caption = day.ToString(), Type = typeof(TimeSpan?) }));
            columns.Add(new DaldefenColumnInfo { FieldName = "SumCalculatedTime", Caption = "Razem", Type = typeof(TimeSpan?), IsSummaryColumn = true });
            // Makes every column visible at its position in the list: Month gets index 2, day 1
            // gets 3, day 31 gets 33 and the total gets 34.
            columns.ForEach(c => (c.Visible, c.VisibleIndex) = (true, columns.IndexOf(c)));
            // Kept so that a later layout change restores against the same set of columns.
            _columns = columns;
            TypedView.InitGridReportDetailsColumns(columns);
            // A null sort and an empty list of saved columns restore the default layout with all
            // columns.
            TypedView.RestoreTemplate(columns, null, new List<DaldefenColumnInfo>());
        }

        private IOperatorViewTemplateProxyService Templates => Proxy.GetService<IOperatorViewTemplateProxyService>();

        /// <summary>The shown grouping and the columns' summaries become the layout's.</summary>
        private OperatorViewTemplate ReadLayout(OperatorViewTemplate template)
        {
            // Writes the view's current columns and its sort and grouping into the template as
            // JSON, replacing what it held; the template's name is left as given.
            template.Columns = JsonConvert.SerializeObject(TypedView.GetCurrentColumnsInfo());
            template.SortAndGroup = JsonConvert.SerializeObject(TypedView.GetCurrentLayoutSortInfo());
            return template;
        }

        private void FillTemplates(int selectedId)
        {
            TypedView.FillTemplates(Templates.GetAll().ToList(), selectedId);
        }

        public void OnReportCommand()
        {
            // The title shows the period in dd.MM.yyyy form. The footer gets the operator's login,
            // which is null when no operator is set, and the print time.
            TypedView.ShowReport(string.Format("Karta pracy {0:dd.MM.yyyy} - {1:dd.MM.yyyy}", TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod), string.Empty,
                CurrentOperator?.Login, DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
        }

        public void OnGenerateResultCommand()
        {
            try
            {
                var data = new ReportDataService(Proxy);
                // Employees are picked by the who option and the selected object ids, and rows are
                // built for them over the chosen period.
                var employees = data.Employees(TypedView.RadioGroupWho, TypedView.SelectedObjectsId);
                var rows = data.AnnualWorkCard(employees, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod);
                TypedView.FillReportData(new ObservableCollection<object>(rows), employees);
                // The grid is filled even when there are no rows. In that case the info bar says
                // the chosen employees have no calendar days in the period; otherwise the info bar
                // is hidden.
                if (rows.Count == 0)
                    View.ShowInfo("Wybrani pracownicy nie mają dni w kalendarzu w wybranym okresie.");
                else
                    View.HideInfo();
            }
            catch (Exception ex)
            {
                // Any failure in fetching or building the rows is shown to the operator instead of
                // being thrown.
                ShowException("Karta pracy nie została wygenerowana", ex);
            }
        }

        public void OnChangeReportTemplateCommand()
        {
            var template = Templates.GetById(TypedView.LastSelectedTemplateId);
            // An unknown template id does nothing. A template with no stored sort or columns is
            // read as an empty dictionary or list, so it restores like the default layout.
            if (template != null)
                TypedView.RestoreTemplate(_columns, JsonConvert.DeserializeObject<Dictionary<string, Tuple<int, int>>>(template.SortAndGroup ?? "{}"),
                    JsonConvert.DeserializeObject<List<DaldefenColumnInfo>>(template.Columns ?? "[]"));
        }

        /// <summary>
        /// Layout and header changes only refresh the view.
        /// </summary>
        public void OnLayoutUpdateCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveLayoutCommand()
        {
            var template = Templates.GetById(TypedView.LastSelectedTemplateId);
            // Saving with no stored template selected becomes saving as a new template.
            if (template == null)
            {
                OnSaveAsNewLayoutCommand();
                return;
            }

            Templates.Update(ReadLayout(template));
            FillTemplates(template.ID);
        }

        public void OnSaveAsNewLayoutCommand()
        {
            // A cancelled name dialog adds nothing; otherwise the id returned by Add becomes the
            // selection.
            if (TypedView.ShowTextBoxDialog(string.Empty, false))
                FillTemplates(Templates.Add(ReadLayout(new OperatorViewTemplate { Name = TypedView.LastTextBoxOutput })));
        }

        public void OnRemoveLayoutCommand()
        {
            var template = Templates.GetById(TypedView.LastSelectedTemplateId);
            // Nothing is removed unless a template is selected and the operator confirms; the list
            // is then reloaded with 0 selected.
            if (template == null || !Services.GetService<IViewLoader>().QueryConfirmation(string.Format("Usunąć układ \"{0}\"?", template.Name), "Układ karty pracy"))
                return;
            Templates.Delete(template, false, true);
            FillTemplates(0);
        }

        public void OnEditLayoutNameCommand()
        {
            var template = Templates.GetById(TypedView.LastSelectedTemplateId);
            if (template == null || !TypedView.ShowTextBoxDialog(template.Name, false))
                return;
            template.Name = TypedView.LastTextBoxOutput;
            Templates.Update(template);
            FillTemplates(template.ID);
        }

        public void OnEditHeaderCommand()
        {
            OnRefreshCommand();
        }

        public void OnEditFilterNameCommand()
        {
            FilterCommands.Rename();
        }

        public void OnSaveAsNewFilterCommand()
        {
            FilterCommands.SaveAsNew();
        }

        public void OnSaveFilterCommand()
        {
            FilterCommands.Save();
        }

        public void OnRemoveFilterCommand()
        {
            FilterCommands.Remove();
        }

        public void OnPrintReportForSelectedEmployeesCommand()
        {
            // The view's filter is narrowed to the selected employees before the report is printed
            // from it.
            TypedView.SetFilterByEmployeeDaldefenId();
            OnReportCommand();
        }
    }
}
