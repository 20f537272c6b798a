/*
 * Runs a four-page export wizard and writes the gathered data to a JSON file. OnNextCommand and
 * OnPrevCommand move a step counter that mirrors the view's current page. The file page needs a
 * path, the export page runs the export, and the completion page can be neither left backwards nor
 * advanced. Export gathers data through the server proxy services, maps it into an ExportObject
 * and serializes it. A failing step is logged, kept as LastException and shown, and the wizard
 * stays on that page.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntry
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Domain.ImportAndExport;
    using Dratara.Daldefen.Infrastructure.Export;
    using Dratara.Infrastructure.Data.Validation;
    using Newtonsoft.Json;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The export wizard: welcome, the destination file, the export itself, completion. The file
    /// is a DALDEFEN export file (an <see cref="ExportObject"/> as JSON), the format the JSON
    /// import source reads: groups, employees, their absences and the terminals.
    /// </summary>
    public class DataExportViewPresenter : DialogViewPresenter<IDataExportView>, IDataExportViewPresenter, IDataExportViewEvents
    {
        /// <summary>
        /// Index of the shown page: 0 welcome, 1 destination file, 2 export, 3 completion. It
        /// changes only together with GoToNextPage or GoToPreviousPage, so the two stay in step.
        /// </summary>
        private int _step;

        protected DataExportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataExportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DataExportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object lets the compile-time check pass whatever View is declared as. A
        /// view that does not implement IDataExportView fails at run time with
        /// InvalidCastException.
        /// </summary>
        protected IDataExportView TypedView => (IDataExportView)(object)View;

        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        public override void LocalizeView()
        {
            TypedView.WizardTitle = "Eksport danych";
            TypedView.WizardPageWelcomeTitle = "Eksport danych";
            TypedView.WizardPageWelcomeDescription = "Kreator przeprowadzi Cię przez eksport danych do pliku";
            TypedView.WizardPageExportSettingsTitle = "Ustawienia eksportu";
            TypedView.WizardPageExportSettingsDescription = "Wybierz plik, do którego zostaną zapisane dane";
            TypedView.WizardPageExportDataTitle = "Eksport danych";
            TypedView.WizardPageExportDataDescription = "Naciśnij 'Dalej', aby wyeksportować dane";
            TypedView.WizardPageCompleteTitle = "Zakończono";
            TypedView.WizardPageCompleteSuccessDescription = "Dane zostały wyeksportowane";
            TypedView.ButtonNextText = "Dalej >";
            TypedView.ButtonPrevText = "< Wstecz";
            TypedView.ButtonCancelText = "Anuluj";
            TypedView.ButtonDestinationFileText = "Wybierz plik";
            TypedView.LabelDestinationFilePath = "Plik docelowy:";
        }

        public void OnNextCommand()
        {
            View.HideInfo();
            // Messages and field marks from an earlier click are cleared before this step is
            // judged.
            TypedView.ClearValidatingErrors();
            try
            {
                if (_step == 1)
                {
                    // A blank or whitespace-only path returns here, leaving _step and the page
                    // unchanged and marking the DestinationFilePath field.
                    if (string.IsNullOrWhiteSpace(TypedView.DestinationFilePath))
                    {
                        var result = new ValidationResult();
                        result.AddError("DestinationFilePath", "Wybierz plik docelowy");
                        TypedView.ShowValidatingErrors(result);
                        return;
                    }
                }
                else if (_step == 2)
                {
                    // The finally block hides the wait dialog even when Export throws. The
                    // exception then reaches the catch below before _step++ runs, so the wizard
                    // stays on the export page and the user can try again.
                    TypedView.ShowExportingWaitDialog("Eksport danych...");
                    try
                    {
                        Export(TypedView.DestinationFilePath);
                    }
                    finally
                    {
                        TypedView.HideExportingWaitDialog();
                    }
                }
                else if (_step > 2)
                {
                    return;
                }
                _step++;
                TypedView.GoToNextPage();
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                View.ShowError(ex.Message);
            }
        }

        public void OnPrevCommand()
        {
            View.HideInfo();
            // Back works only from the file and export pages. From the welcome page there is
            // nothing before it, and from completion the wizard cannot return to the pages that
            // led to the finished export.
            if (_step > 0 && _step < 3)
            {
                _step--;
                TypedView.GoToPreviousPage();
            }
        }

        public void OnShowSelectDestinationFileDialogCommand()
        {
            View.HideInfo();
            // Opens on the current path and saves as JSON by default. A cancelled dialog leaves
            // the path as it was, and the using block disposes the dialog.
            using (var dialog = new SaveFileDialog { Filter = "JSON (*.json)|*.json", DefaultExt = "json", FileName = TypedView.DestinationFilePath })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    TypedView.SetDestinationFilePath(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the groups, employees (with their group's name), employee absences (with the
        /// employee's identifier and the absence type's code) and terminals to the file.
        /// </summary>
        public void Export(string path)
        {
            // With no current operator, the identifier 0 is passed to the group and employee
            // queries.
            var operatorId = CurrentOperator?.ID ?? 0;
            var groups = Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(operatorId);
            var employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, operatorId);
            var types = Proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            // Groups and employees are limited by the operator; terminals and absence types are
            // not. Absences are kept only for exported employees, so First on DaldefenID always
            // finds a match. Each absence becomes one entry per calendar day, ends included. Date
            // drops the times, so 14:00 on one day to 08:00 two days later gives Days 2, Range(0,
            // 3) and three entries. A DateTo one day before DateFrom gives none; earlier still,
            // Range throws. A missing group or type, or a missing optional date, becomes null or
            // DateTime's default.
            var export = new ExportObject
            {
                GroupsData = groups.Select(g => new GroupData { Name = g.Name, Comment1 = g.Comment1, Comment2 = g.Comment2 }).ToList(),
                Employees = employees.Select(e => new EmployeeData
                {
                    DaldefenID = e.DaldefenID, FirstName = e.FirstName, LastName = e.LastName, Description = e.Description,
                    EmploymentDate = e.EmploymentDate.GetValueOrDefault(), ReleaseDate = e.ReleaseDate.GetValueOrDefault(),
                    GroupName = groups.FirstOrDefault(g => g.ID == e.GroupID)?.Name
                }).ToList(),
                EmployeeAbsences = Proxy.GetService<IEmployeeAbsenceProxyService>().GetAll()
                    .Where(a => employees.Any(e => e.ID == a.EmployeeID))
                    .SelectMany(a => Enumerable.Range(0, (a.DateTo.Date - a.DateFrom.Date).Days + 1).Select(i => new EmployeeAbsenceData
                    {
                        DaldefenID = employees.First(e => e.ID == a.EmployeeID).DaldefenID, AbsenceDate = a.DateFrom.Date.AddDays(i),
                        AttendanceCode = types.FirstOrDefault(t => t.ID == a.AbsenceTypeID)?.Code,
                        AttendanceName = types.FirstOrDefault(t => t.ID == a.AbsenceTypeID)?.Name, Description = a.Description
                    })).ToList(),
                Terminals = Proxy.GetService<ITerminalProxyService>().GetAll().Select(t => new TerminalData
                {
                    TerminalName = t.Name, TerminalDescription = t.Description, TerminalTaid = t.TerminalTAID,
                    IsActive = t.IsActive, IsTerminal = !t.IsAdditional
                }).ToList()
            };
            // WriteAllText creates the file or overwrites an existing one, and any IO failure
            // propagates to the caller.
            File.WriteAllText(path, JsonConvert.SerializeObject(export, Formatting.Indented));
        }

        public virtual void OnOkCommand()
        {
            // OK and Cancel only close the dialog, reporting Success or Canceled to whoever opened
            // it.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
