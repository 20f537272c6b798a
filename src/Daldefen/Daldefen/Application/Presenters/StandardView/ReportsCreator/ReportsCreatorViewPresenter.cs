/*
 * Drives the reports creator, where the operator picks groups, one report type and a period, plus
 * a format and folder for file output. Both generate commands first resolve the employees of the
 * chosen groups. They then either build leave rows from each employee's leave history or calculate
 * a work history per employee, and pass these to the view with the operator's login and the
 * reports' language pack. File output is split into parts by the report option, one file per part.
 * Each file can be mailed to its employee, and failed mails are gathered into one warning.
 */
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
    using Dratara.Daldefen.Infrastructure.Mail;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportsCreatorViewPresenter : StandardViewPresenter<IReportsCreatorView>, IReportsCreatorViewPresenter, IReportsCreatorViewEvents
    {
        /// <summary>
        /// The constructor is protected, so instances are created only through
        /// PresenterCreatorCallback.
        /// </summary>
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
            // Groups are those assigned to the current operator; employees are read with the
            // operator's session token and id.
            TypedView.FillGroups(Services.GetService<IServerProxy>().GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID).ToList());
            TypedView.FillEmployees(Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID).ToList());
            // These strings are both the formats the operator can choose and the extensions of the
            // exported files.
            TypedView.FillListOfFileTypes(new List<string> { "pdf", "xls", "rtf" });
        }

        /// <summary>
        /// The report type built from leave histories rather than work histories. Types 0 to 3 pick
        /// the other reports, and any other value picks the period totals report.
        /// </summary>
        private const int LeaveReportType = 5;
        /// <summary>
        /// Starts false, so the first select/unselect click selects all groups.
        /// </summary>
        private bool _allGroupsSelected;

        public void OnGenerateReport()
        {
            // Null means the choice was incomplete and the error has already been shown.
            var employees = Employees();
            if (employees == null)
                return;
            var login = CurrentOperator?.Login;
            var pack = ReportsCreatorLocalization.LanguagePack();
            // Single needs exactly one chosen report type; Employees has already rejected an empty
            // choice.
            if (TypedView.SelectedTypesOfReports.Single() == LeaveReportType)
            {
                // The leave report needs no work history, so the per-employee calculation is
                // skipped.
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
            // The format, a non-blank destination path and an existing folder are all checked
            // before any work starts.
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
            var files = new List<string>();
            var unsent = new List<string>();
            // One file is written per part; the all-in-one option gives a single part.
            foreach (var part in Parts(employees))
            {
                // The null key of the all-in-one part is dropped, so the name is Raport_start_end,
                // while a part keyed A gives Raport_A_start_end, with both dates as yyyyMMdd.
                var name = string.Join("_", new[] { "Raport", part.Key, string.Format("{0:yyyyMMdd}_{1:yyyyMMdd}", Period().Start, Period().End) }.Where(n => n != null));
                // Splitting on the invalid file name characters and joining with underscores
                // replaces each such character, so a key A/B becomes A_B before the format's
                // extension is added.
                var file = Path.Combine(TypedView.DestinationPath, string.Join("_", name.Split(Path.GetInvalidFileNameChars())) + "." + TypedView.FileReportFormat);
                // Work histories are calculated per part, and only for the work history reports.
                var histories = TypedView.SelectedTypesOfReports.Single() == LeaveReportType ? null : Histories(part.ToList());
                switch (TypedView.SelectedTypesOfReports.Single())
                {
                    // Each export returns the paths it wrote, and all of them are listed in the
                    // closing message.
                    case LeaveReportType: files.AddRange(TypedView.EmployeeLeaveReportExport(Leaves(part.ToList()), Period(), login, pack, file)); break;
                    case 0: files.AddRange(TypedView.WorkHistoryDaysListReportAllInOneExport(histories, login, pack, file)); break;
                    case 1: files.AddRange(TypedView.WorkHistoryDaysListDetailsAllInOneReportExport(histories, login, pack, file)); break;
                    case 2: files.AddRange(TypedView.WorkHistoryAttTypeSumsReportExport(histories, login, pack, file)); break;
                    case 3: files.AddRange(TypedView.WorkHistoryDiscrepanciesReportExport(histories, login, pack, file)); break;
                    default: files.AddRange(TypedView.WorkPeriodTotalSumsReportExport(histories, login, pack, file)); break;
                }

                // Mailing takes the part's only employee, so each part must hold exactly one
                // employee, as the per-employee split gives.
                if (TypedView.ReportOptionSendReportViaEmail)
                    SendReport(part.Single(), file, unsent);
            }

            // Any unsent mail turns the closing message into a warning that still lists the saved
            // files.
            var saved = string.Format("Zapisano: {0}", string.Join(", ", files));
            if (unsent.Count > 0)
                View.ShowWarning("Nie wysłano wiadomości: " + string.Join("; ", unsent) + ". " + saved);
            else
                View.ShowInfo(saved);
        }

        /// <summary>
        /// The employees split as the chosen option names: all in one document (no name), one per
        /// group (the group's name) or one per employee (the employee's name).
        /// </summary>
        private IEnumerable<IGrouping<string, Employee>> Parts(IList<Employee> employees)
        {
            switch (TypedView.ReportOption)
            {
                // When split per group, the key is the employee's group display text, so all of a
                // group's employees share one file.
                case 1: return employees.GroupBy(e => e.GroupDisplay);
                // Names shared by several employees get the id appended, so each employee keeps a
                // separate part: two employees named A with ids 4 and 9 give A_4 and A_9, while a
                // unique B stays B.
                case 2: return employees.GroupBy(e => e.UserFriendlyName + (employees.Count(o => o.UserFriendlyName == e.UserFriendlyName) > 1 ? "_" + e.ID : string.Empty));
                // All employees go under one null key.
                default: return employees.GroupBy(e => (string)null);
            }
        }

        /// <summary>
        /// Mails the employee's report file to the employee's address through the default SMTP
        /// account (else the first), as the automatic import's mail goes; what could not be sent
        /// (employee, reason) is added to unsent.
        /// </summary>
        private void SendReport(Employee employee, string file, IList<string> unsent)
        {
            try
            {
                // A missing address and a missing account are raised as exceptions, so every
                // failure is recorded the same way below.
                if (string.IsNullOrWhiteSpace(employee.Email))
                    throw new InvalidOperationException("pracownik nie ma adresu e-mail");
                var proxy = Services.GetService<IServerProxy>();
                var account = SmtpMailSender.DefaultAccount(proxy) ?? throw new InvalidOperationException("brak konta SMTP");
                new SmtpMailSender().Send(account, employee.Email, string.Format("Raport {0:dd.MM.yyyy} - {1:dd.MM.yyyy}", Period().Start, Period().End),
                    string.Format("W załączniku raport: {0}.", employee.UserFriendlyName), new[] { file });
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred, so a wrapped mail failure reports
                // its cause.
                unsent.Add(string.Format("{0} - {1}", employee.UserFriendlyName, (ex.InnerException ?? ex).Message));
            }
        }

        public void OnSelectUnSelectGroups()
        {
            // The view's own ticks are not read; the toggle follows only this flag.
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
            // At least one report type and one group are needed, and the message names both.
            if (types.Count == 0 || TypedView.SelectedGroups.Count == 0)
            {
                View.ShowError("Zaznacz rodzaj raportu i co najmniej jedną grupę.");
                return null;
            }

            // Clears an earlier error once the choice is complete.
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
            // Gives one calculated history per employee, in the employees' order, using a new
            // service for each.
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

        /// <summary>The chosen period.</summary>
        private EmployeeWorkHistoryDateRange Period() =>
            EmployeeWorkHistoryDateRange.CreateChosen(TypedView.TimeRangeMonth, TypedView.Month, TypedView.Year, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod);
    }
}
