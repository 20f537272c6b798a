/*
 * Runs the group report. The user picks groups or employees and a period, and the presenter reads
 * their calculated work history through ReportDataService, totals it per employee and shows the
 * rows in a grid with a fixed set of columns. Saved grid layouts (report group templates) are
 * read, saved, renamed and removed through the template proxy service, and each change refills the
 * template list with the right entry selected. Saved filters go through ReportFilterCommands, and
 * the grid can be sent to a print preview.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterGroupReport
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Helpers;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportCenterGroupReportViewPresenter : StandardViewPresenter<IReportCenterGroupReportView>, IReportCenterGroupReportViewPresenter, IReportCenterGroupReportViewEvents
    {
        protected ReportCenterGroupReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportCenterGroupReportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportCenterGroupReportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Layout texts come from ReportCenterLocalization after the base localization has run.
            ReportCenterLocalization.LocalizeLayoutTexts(TypedView);
        }

        /// <summary>
        /// Unlike the other report presenters, this one keeps the server proxy itself and asks it
        /// for each data service where needed.
        /// </summary>
        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>
        /// Each pair is a field name followed by its caption. FillView turns every pair, in this
        /// order, into a visible grid column.
        /// </summary>
        private static readonly string[][] Columns =
        {
            new[] { "DaldefenID", "Identyfikator" }, new[] { "EmployeeDisplayName", "Pracownik" }, new[] { "GroupName", "Grupa" },
            new[] { "CalendarWorkHours", "Norma" }, new[] { "CalculatedTime", "Czas przepracowany" }, new[] { "Balance", "Saldo" },
            new[] { "LateEntries", "Spóźnienia" }, new[] { "EarlyDepartures", "Wcześniejsze wyjścia" }, new[] { "Overtimes", "Nadgodziny" },
            new[] { "NightHours", "Godziny nocne" }, new[] { "SundaysAndHolidays", "Niedziele i święta" }, new[] { "DaysWithErrors", "Dni z błędami" }
        };

        /// <summary>The groups and employees to choose from, the saved layouts and filters, and the report's columns.</summary>
        public override void FillView()
        {
            // Groups are those returned for operator 0, and employees come from GetAll with the
            // null and 0 arguments passed here.
            TypedView.FillGroupAndEmployeeSelector(Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(0).ToList(),
                Proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).ToList());
            TypedView.FillReportTemplates(Proxy.GetService<IReportGroupTemplateProxyService>().GetAll().ToList(), 0);
            FilterCommands.Fill(0);
            // Sets the default period from the first day of the current month through today; the
            // remaining arguments are passed as true, 0 and an empty id array.
            TypedView.SetDefaultValues(true, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today, 0, new int[0]);
            TypedView.InitGridReportDetailsColumns(Columns.Select(c => new DaldefenColumnInfo { FieldName = c[0], Caption = c[1], Visible = true }).ToList());
        }

        /// <summary>Shows the chosen employees' totals over the chosen period, from their calculated work history.</summary>
        public void OnGenerateResultCommand()
        {
            try
            {
                var data = new ReportDataService(Proxy);
                // CreateChosen receives both the month-and-year choice and the explicit start and
                // end dates, and it returns the period whose Start and End are used below.
                var period = EmployeeWorkHistoryDateRange.CreateChosen(TypedView.TimeRangeMonth, TypedView.Month, TypedView.Year, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod);
                // Employees resolves who is reported on from the radio group choice and the
                // selected ids, and Totals builds the rows for that set over the period.
                var rows = data.Totals(data.Employees(TypedView.RadioGroupWho, TypedView.SelectedObjectsId), period.Start, period.End);
                TypedView.FillReportData(new ObservableCollection<object>(rows));
                // An empty result has already cleared the grid through FillReportData, and an info
                // message is then shown; otherwise any earlier message is hidden.
                if (rows.Count == 0)
                    View.ShowInfo("Brak pracowników do raportu: wybierz grupy lub pracowników.");
                else
                    View.HideInfo();
            }
            catch (Exception ex)
            {
                // Any failure in reading or totalling is caught here and shown with its exception.
                // If the failure came before FillReportData, the grid keeps its earlier rows.
                ShowException("Raport nie został wygenerowany", ex);
            }
        }

        /// <summary>Shows the report's grid in the print preview, from where it prints.</summary>
        public void OnReportCommand()
        {
            // A new PrintingSystem and link are built on each call, wrapping the grid control so
            // that the preview shows the grid as it stands on screen.
            new PrintableComponentLink(new PrintingSystem()) { Component = TypedView.ReportCenterGroupReportGridControl }.ShowPreviewDialog();
        }

        public void OnChangeReportTemplateCommand()
        {
            var template = Proxy.GetService<IReportGroupTemplateProxyService>().GetById(TypedView.LastSelectedTemplateId);
            // When the selected id matches no saved template, nothing is restored and the grid
            // keeps its layout.
            if (template != null)
                TypedView.RestoreTemplate(template);
        }

        /// <summary>The grid's layout changed: the ordinal numbers follow the rows the view numbers itself.</summary>
        public void OnLayoutUpdateCommand()
        {
            View.HideInfo();
        }

        public void OnSaveLayoutCommand()
        {
            var templates = Proxy.GetService<IReportGroupTemplateProxyService>();
            var template = templates.GetById(TypedView.LastSelectedTemplateId);
            // Saving with no existing template selected falls back to saving as new, so the first
            // save asks for a name.
            if (template == null)
            {
                OnSaveAsNewLayoutCommand();
                return;
            }

            // Overwrites the stored layout with the grid's current one, then refills the list with
            // the same template selected.
            template.Layout = TypedView.GetCurrentLayout();
            templates.Update(template);
            FillTemplates(template.ID);
        }

        public void OnSaveAsNewLayoutCommand()
        {
            // The dialog opens with an empty name, and cancelling returns before anything is
            // stored.
            if (!TypedView.ShowTextBoxDialog(string.Empty, false))
                return;
            // Add returns the new template's id, and FillTemplates uses it to select the layout
            // just created.
            FillTemplates(Proxy.GetService<IReportGroupTemplateProxyService>().Add(new ReportGroupTemplate { Name = TypedView.LastTextBoxOutput, Layout = TypedView.GetCurrentLayout() }));
        }

        public void OnRemoveLayoutCommand()
        {
            var templates = Proxy.GetService<IReportGroupTemplateProxyService>();
            var template = templates.GetById(TypedView.LastSelectedTemplateId);
            // Nothing is deleted when no template is selected or the user declines the
            // confirmation.
            if (template == null || !Services.GetService<IViewLoader>().QueryConfirmation(string.Format("Usunąć układ \"{0}\"?", template.Name), "Układ raportu"))
                return;
            templates.Delete(template, false, true);
            // After a delete, the list is refilled with 0 as the selected id rather than the
            // removed template's id.
            FillTemplates(0);
        }

        public void OnEditLayoutNameCommand()
        {
            var templates = Proxy.GetService<IReportGroupTemplateProxyService>();
            var template = templates.GetById(TypedView.LastSelectedTemplateId);
            // The dialog starts with the current name, and cancelling leaves the template
            // unchanged.
            if (template == null || !TypedView.ShowTextBoxDialog(template.Name, false))
                return;
            template.Name = TypedView.LastTextBoxOutput;
            templates.Update(template);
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

        /// <summary>
        /// A new ReportFilterCommands is built on every access, so each filter command gets a fresh
        /// instance. Its delegates read the view's current filter and selected id when the command
        /// runs, and the rename delegate returns null when the dialog is cancelled.
        /// </summary>
        private ReportFilterCommands FilterCommands => new ReportFilterCommands(Proxy, Services.GetService<IViewLoader>(), () => TypedView.GetCurrentFilter, () => TypedView.LastSelectedFilterId,
            name => TypedView.ShowTextBoxDialog(name, false) ? TypedView.LastTextBoxOutput : null, (filters, id) => TypedView.FillReportFilters(filters, id));

        private void FillTemplates(int selectedId)
        {
            // Reloads every template from the server, so the list reflects what was just saved or
            // removed.
            TypedView.FillReportTemplates(Proxy.GetService<IReportGroupTemplateProxyService>().GetAll().ToList(), selectedId);
        }

    }
}
