namespace Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Daldefen.Domain.ImportAndExport;
    using Dratara.Daldefen.Infrastructure.Data.Import;
    using Dratara.Infrastructure.Data.Import;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The import wizard: the import sources are the program's exported IImportSourceFactory
    /// parts offered in the current work mode; the data read from the chosen source is written
    /// through the data services.
    /// </summary>
    public class DaldefenDataImportViewPresenter : DialogViewPresenter<IDataImportView>, IDataImportViewPresenter, IDataImportViewEvents
    {
        private int _step;
        private IImportSourceFactory _factory;
        private IImportSourceParametersEdit _parametersEdit;
        private IImportSource _source;

        protected DaldefenDataImportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDataImportViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenDataImportViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        [ImportMany(typeof(IImportSourceFactory))]
        public IEnumerable<IImportSourceFactory> ImportSourceFactories { get; set; }

        protected IDataImportView TypedView => (IDataImportView)View;

        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>
        /// The program's import sources in their order, without those not offered in the current
        /// work mode.
        /// </summary>
        public IList<IImportSourceFactory> GetImportSourceFactories()
        {
            if (ImportSourceFactories == null)
                new CompositionContainer(new AssemblyCatalog(typeof(DaldefenImportSourceFactory).Assembly)).SatisfyImportsOnce(this);
            var workMode = Proxy.GetService<ISystemParametersService>().GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE);
            return ImportSourceFactories
                .Where(f => !(f is DaldefenImportSourceFactory) || ((DaldefenImportSourceFactory)f).GetSupportedWorkModes().Contains(workMode))
                .OrderBy(f => f.Index).ToList();
        }

        public override void FillView()
        {
            TypedView.FillImportSources(GetImportSourceFactories().Select(f => f.Name));
            TypedView.ShowStep(_step = 0);
        }

        public void OnNextCommand()
        {
            View.HideInfo();
            try
            {
                if (_step == 0)
                {
                    _factory = GetImportSourceFactories()[TypedView.SelectedImportSourceIndex];
                    _parametersEdit = _factory.CreateParametersEdit();
                    TypedView.SetImportSourceParametersEdit((ImportSourceParametersEdit)_parametersEdit);
                    TypedView.ShowStep(_step = 1);
                }
                else if (_step == 1 && _parametersEdit.ValidateParameters())
                {
                    _source = _factory.Create(_parametersEdit.GetImportSourceParameters(), Services);
                    TypedView.FillObjectsToImport(_source.GetSupportedObjectTypes().ToList());
                    TypedView.ShowStep(_step = 2);
                }
                else if (_step == 2)
                {
                    TypedView.ShowStep(_step = 3);
                    Import(_source, TypedView.GetObjectsToImport());
                }
                else if (_step == 3)
                {
                    TypedView.ShowStep(_step = 4);
                }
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
            if (_step > 0 && _step < 3)
                TypedView.ShowStep(--_step);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnFinishCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        /// <summary>
        /// Writes the chosen kinds of objects read from the source, groups before employees before
        /// their absences. Kinds without a data service to write to are reported in the log.
        /// </summary>
        public void Import(IImportSource source, ImportObjectType[] objectTypes)
        {
            var types = objectTypes.OrderBy(t => t.ID).ToList();
            for (int i = 0; i < types.Count; i++)
            {
                var type = types[i];
                if (type.ID == ImportObjectTypes.Group.ID)
                    ImportGroups(source);
                else if (type.ID == ImportObjectTypes.Employee.ID)
                    ImportEmployees(source);
                else if (type.ID == ImportObjectTypes.Terminal.ID)
                    ImportTerminals(source);
                else if (type.ID == ImportObjectTypes.EventLog.ID)
                    ImportEventLog(source);
                else if (type.ID == ImportObjectTypes.EmployeeAbsences.ID)
                    ImportEmployeeAbsences(source);
                else if (type.ID == ImportObjectTypes.EmployeeAbsenceHours.ID)
                    ImportEmployeeAbsenceHours(source);
                else
                    TypedView?.AddLogMessage(type.Name + ": pominięto");
                TypedView?.SetProgress((i + 1) * 100 / types.Count);
            }
        }

        private void ImportGroups(IImportSource source)
        {
            var groups = Proxy.GetService<IGroupProxyService>();
            var names = groups.GetAllAssignedToSpecifiedOperator(CurrentOperator?.ID ?? 0).Select(g => g.Name).ToList();
            var added = source.GetGroups().Where(g => !names.Contains(g.Name))
                .Select(g => groups.Add(new Group { Name = g.Name, Comment1 = g.Comment1, Comment2 = g.Comment2 })).Count();
            TypedView?.AddLogMessage(ImportObjectTypes.Group.Name + ": " + added);
        }

        private void ImportEmployees(IImportSource source)
        {
            var employees = Proxy.GetService<IEmployeeProxyService>();
            var existing = employees.GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);
            var groups = Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator?.ID ?? 0);
            int count = 0;
            foreach (var data in source.GetEmployees())
            {
                var employee = existing.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                if (employee != null && !source.OverWriteData())
                    continue;
                employee = employee ?? new Employee { DaldefenID = data.DaldefenID };
                employee.FirstName = data.FirstName;
                employee.LastName = data.LastName;
                employee.Description = data.Description;
                // The importers give DateTime.MinValue for a date the source does not hold.
                employee.EmploymentDate = data.EmploymentDate == DateTime.MinValue ? (DateTime?)null : data.EmploymentDate;
                employee.ReleaseDate = data.ReleaseDate == DateTime.MinValue ? (DateTime?)null : data.ReleaseDate;
                employee.GroupID = groups.FirstOrDefault(g => g.Name == data.GroupName)?.ID ?? employee.GroupID;
                if (employee.ID == 0)
                    employees.Add(employee);
                else
                    employees.Update(employee);
                count++;
            }
            TypedView?.AddLogMessage(ImportObjectTypes.Employee.Name + ": " + count);
        }

        /// <summary>
        /// Adds the source's terminals, matched by their TA identifier; a known one is updated
        /// only when the source overwrites data.
        /// </summary>
        private void ImportTerminals(IImportSource source)
        {
            var terminals = Proxy.GetService<ITerminalProxyService>();
            var existing = terminals.GetAll();
            int count = 0;
            foreach (var data in source.GetTerminalData() ?? new List<TerminalData>())
            {
                var terminal = existing.FirstOrDefault(t => t.TerminalTAID == data.TerminalTaid);
                if (terminal != null && !source.OverWriteData())
                    continue;
                terminal = terminal ?? new Terminal { TerminalTAID = data.TerminalTaid };
                terminal.Name = data.TerminalName;
                terminal.Description = data.TerminalDescription;
                terminal.IsActive = data.IsActive;
                terminal.IsAdditional = !data.IsTerminal;
                if (terminal.ID == 0)
                    terminals.Add(terminal);
                else
                    terminals.Update(terminal);
                count++;
            }
            TypedView?.AddLogMessage(ImportObjectTypes.Terminal.Name + ": " + count);
        }

        /// <summary>
        /// Adds the source's events of known employees and event types (the terminal found by its
        /// TA identifier or name); an event the log already holds (same employee, time and type)
        /// is not added twice. Events of an unknown employee or type are reported as skipped (in
        /// the view and in <paramref name="log"/>).
        /// </summary>
        public int ImportEventLog(IImportSource source, IList<string> messages = null)
        {
            var log = Proxy.GetService<IEventLogEntryProxyService>();
            var existing = log.GetAll();
            var types = Proxy.GetService<IEventTypeProxyService>().GetAll();
            var terminals = Proxy.GetService<ITerminalProxyService>().GetAll();
            var employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);
            int count = 0;
            foreach (var data in source.GetEventLog() ?? new List<EventLogEntryData>())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.EmployeeDaldefenId);
                var type = types.FirstOrDefault(t => t.Code == data.EventTypeCode);
                if (employee == null || type == null)
                {
                    Report(messages, string.Format("{0} {1:g} {2}: pominięto", data.EmployeeDaldefenId, data.EventDate, data.EventTypeCode));
                    continue;
                }
                if (existing.Any(l => l.EmployeeID == employee.ID && l.LoggedOn == data.EventDate && l.EventTypeID == type.ID))
                    continue;
                var terminal = terminals.FirstOrDefault(t => !string.IsNullOrEmpty(data.TerminalTaid) && t.TerminalTAID == data.TerminalTaid)
                    ?? terminals.FirstOrDefault(t => t.Name == data.TerminalName);
                log.Add(new EventLogEntry
                {
                    EmployeeID = employee.ID, EventTypeID = type.ID, TerminalID = terminal?.ID, LoggedOn = data.EventDate, IsDeleted = data.IsDeleted
                });
                count++;
            }
            Report(messages, ImportObjectTypes.EventLog.Name + ": " + count);
            return count;
        }

        private void Report(IList<string> log, string message)
        {
            TypedView?.AddLogMessage(message);
            log?.Add(message);
        }

        /// <summary>
        /// Adds the hourly absences of known employees and absence types; one that starts at the
        /// same time on the same day is replaced only when the source overwrites data.
        /// </summary>
        private void ImportEmployeeAbsenceHours(IImportSource source)
        {
            var hours = Proxy.GetService<IEmployeeAbsenceHourProxyService>();
            var existing = hours.GetAll();
            var types = Proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            var employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);
            int count = 0;
            foreach (var data in source.GetEmployeeAbsenceHours() ?? new List<EmployeeAbsenceHourData>())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                var type = types.FirstOrDefault(t => t.Code == data.AttendanceCode);
                if (employee == null || type == null)
                {
                    TypedView?.AddLogMessage(string.Format("{0} {1:g} {2}: pominięto", data.DaldefenID, data.StartDate, data.AttendanceCode));
                    continue;
                }
                var from = TimeValue.FromTimeSpan(data.StartDate.TimeOfDay);
                var old = existing.FirstOrDefault(a => a.EmployeeID == employee.ID && a.Date == data.AbsenceDate.Date && Equals(a.From, from));
                if (old != null && !source.OverWriteData())
                    continue;
                if (old != null)
                    hours.Delete(old, false, true);
                hours.Add(new EmployeeAbsenceHour
                {
                    EmployeeID = employee.ID, AbsenceTypeID = type.ID, Date = data.AbsenceDate.Date, From = from,
                    To = TimeValue.FromTimeSpan(data.EndDate.TimeOfDay)
                });
                count++;
            }
            TypedView?.AddLogMessage(ImportObjectTypes.EmployeeAbsenceHours.Name + ": " + count);
        }

        private void ImportEmployeeAbsences(IImportSource source)
        {
            foreach (var error in source.GetEmployeeAbsencesParsingErrors() ?? new ParsingErrors())
                TypedView?.AddLogMessage(error.ToString());
            var absences = Proxy.GetService<IEmployeeAbsenceProxyService>();
            var existing = absences.GetAll();
            var types = Proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            var employees = Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);
            int count = 0;
            foreach (var data in source.GetEmployeeAbsences())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                var type = types.FirstOrDefault(t => t.Code == data.AttendanceCode);
                if (employee == null || type == null)
                {
                    TypedView?.AddLogMessage(string.Format("{0} {1:d} {2}: pominięto", data.DaldefenID, data.AbsenceDate, data.AttendanceCode));
                    continue;
                }
                var old = existing.FirstOrDefault(a => a.EmployeeID == employee.ID && a.Date == data.AbsenceDate);
                if (old != null && !source.OverWriteData())
                    continue;
                if (old != null)
                    absences.Delete(old, false, true);
                absences.Add(new EmployeeAbsence
                {
                    EmployeeID = employee.ID, AbsenceTypeID = type.ID, Date = data.AbsenceDate,
                    DateFrom = data.AbsenceDate, DateTo = data.AbsenceDate, Description = data.Description
                });
                count++;
            }
            TypedView?.AddLogMessage(ImportObjectTypes.EmployeeAbsences.Name + ": " + count);
        }
    }
}
