/*
 * Runs a five-step import wizard held in _step: step 0 picks a source factory, step 1 edits its
 * parameters, step 2 picks the kinds of objects, step 3 imports them and step 4 ends. The factory,
 * parameter editor and source made in earlier steps are kept in fields and reused by later ones,
 * so the steps must run in order. Import sends each chosen kind to a private method that reads the
 * source, matches rows to existing records by code, name or DaldefenID, writes new or replaced
 * records through server proxy services, and logs a count or a skipped line per kind to the view.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ImportSystem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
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
        /// <summary>
        /// Current wizard step, 0 to 4: FillView resets it to 0, OnNextCommand advances it, and
        /// OnPrevCommand moves it back only from steps 1 and 2.
        /// </summary>
        private int _step;
        /// <summary>
        /// Set at step 0 and used at step 1 to build the source; this field and the two below stay
        /// null until their step has run.
        /// </summary>
        private IImportSourceFactory _factory;
        private IImportSourceParametersEdit _parametersEdit;
        /// <summary>
        /// Built at step 1 from the validated parameters and read at steps 2 and 3.
        /// </summary>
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

        /// <summary>
        /// Filled by MEF composition; it stays null until GetImportSourceFactories composes it on
        /// first use.
        /// </summary>
        [ImportMany(typeof(IImportSourceFactory))]
        public IEnumerable<IImportSourceFactory> ImportSourceFactories { get; set; }

        /// <summary>
        /// Direct cast of View: it throws if the view is not an IDataImportView and gives null when
        /// View is null.
        /// </summary>
        protected IDataImportView TypedView => (IDataImportView)View;

        /// <summary>
        /// Looked up from Services on every access, not cached.
        /// </summary>
        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        /// <summary>
        /// The program's import sources in their order, without those not offered in the current
        /// work mode.
        /// </summary>
        public IList<IImportSourceFactory> GetImportSourceFactories()
        {
            // On the first call, composes this object from the assembly holding
            // DaldefenImportSourceFactory, which sets ImportSourceFactories from that assembly's
            // exported factories; later calls reuse the result.
            if (ImportSourceFactories == null)
                new CompositionContainer(new AssemblyCatalog(typeof(DaldefenImportSourceFactory).Assembly)).SatisfyImportsOnce(this);
            // Factories of other types are kept in every mode; a DaldefenImportSourceFactory stays
            // only if its supported work modes contain the mode read from the system parameters.
            var workMode = Proxy.GetService<ISystemParametersService>().GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE);
            // Sorted by Index, so the names listed by FillView and the index chosen at step 0
            // follow the same order; the list is rebuilt on each call.
            return ImportSourceFactories
                .Where(f => !(f is DaldefenImportSourceFactory) || ((DaldefenImportSourceFactory)f).GetSupportedWorkModes().Contains(workMode))
                .OrderBy(f => f.Index).ToList();
        }

        public override void FillView()
        {
            // Only names go to the view; the user's choice comes back as an index into this order.
            TypedView.FillImportSources(GetImportSourceFactories().Select(f => f.Name));
            // Assigns and shows step 0 in one expression, so refilling the view restarts the
            // wizard.
            TypedView.ShowStep(_step = 0);
        }

        public void OnNextCommand()
        {
            // Clears a message left by an earlier attempt before the step is tried again.
            View.HideInfo();
            try
            {
                // Only one branch runs per call, so each Next moves at most one step.
                if (_step == 0)
                {
                    // The selected index is looked up in a freshly built list and points at the
                    // right factory only while the filter and Index order give the same list as
                    // when FillView ran; an index out of range throws and lands in the catch
                    // below.
                    _factory = GetImportSourceFactories()[TypedView.SelectedImportSourceIndex];
                    _parametersEdit = _factory.CreateParametersEdit();
                    // The view takes the concrete ImportSourceParametersEdit; a factory returning
                    // another IImportSourceParametersEdit makes this cast throw, and the catch
                    // reports it.
                    TypedView.SetImportSourceParametersEdit((ImportSourceParametersEdit)_parametersEdit);
                    TypedView.ShowStep(_step = 1);
                }
                else if (_step == 1 && _parametersEdit.ValidateParameters())
                {
                    // Reached only when ValidateParameters returned true; on false no branch runs
                    // and the wizard stays on step 1.
                    _source = _factory.Create(_parametersEdit.GetImportSourceParameters(), Services);
                    // The user then picks from the kinds the source reports it supports.
                    TypedView.FillObjectsToImport(_source.GetSupportedObjectTypes().ToList());
                    TypedView.ShowStep(_step = 2);
                }
                else if (_step == 2)
                {
                    // Step 3 is shown before the import, which runs synchronously in this call; if
                    // it throws, _step is already 3, so the next Next moves to step 4 and Prev
                    // does nothing.
                    TypedView.ShowStep(_step = 3);
                    Import(_source, TypedView.GetObjectsToImport());
                }
                else if (_step == 3)
                {
                    // Moving from step 3 to step 4 only changes the page; a Next at step 4 matches
                    // no branch.
                    TypedView.ShowStep(_step = 4);
                }
            }
            catch (Exception ex)
            {
                // The exception is kept, logged and shown as a message; _step keeps whatever value
                // it was given before the throw.
                LastException = ex;
                Logger.Error(ex);
                View.ShowError(ex.Message);
            }
        }

        public void OnPrevCommand()
        {
            View.HideInfo();
            // Back is allowed only from steps 1 and 2: step 0 has no predecessor, and from step 3
            // on the import has already been written.
            if (_step > 0 && _step < 3)
                TypedView.ShowStep(--_step);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// Closes the wizard; the navigation tree lists the imported groups, employees, calendars
        /// and terminals.
        /// </summary>
        public void OnFinishCommand()
        {
            // Refreshes only the tree nodes of the Group, Calendar and Terminal types; when there
            // is no tree presenter, the null-conditional call skips the refresh.
            foreach (Type entityType in new[] { typeof(Group), typeof(Calendar), typeof(Terminal) })
                Services.GetService<ITreeViewPresenter>()?.RefreshNodesOfEntity(entityType);
            CloseDialog(EditViewDialogResult.Success);
        }

        /// <summary>
        /// Writes the chosen kinds of objects read from the source, groups before employees before
        /// their absences. Kinds without a data service to write to are reported in the log.
        /// </summary>
        public void Import(IImportSource source, ImportObjectType[] objectTypes)
        {
            // Kinds run in ascending ID order, not in the order the view returns them, so a kind
            // with a lower ID is written before one that may look up its records.
            var types = objectTypes.OrderBy(t => t.ID).ToList();
            for (int i = 0; i < types.Count; i++)
            {
                var type = types[i];
                // Each kind is matched by ID against the ImportObjectTypes values; an ID not
                // listed here only gets a skipped line in the log.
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
                else if (type.ID == ImportObjectTypes.EmployeeAuthenticationFactor.ID)
                    ImportEmployeeCards(source);
                else if (type.ID == ImportObjectTypes.EventType.ID)
                    ImportEventTypes(source);
                else if (type.ID == ImportObjectTypes.RangeAttendanceType.ID)
                    ImportRangeAttendanceTypes(source);
                else if (type.ID == ImportObjectTypes.AbsenceType.ID)
                    ImportAbsenceTypes(source);
                else if (type.ID == ImportObjectTypes.OvertimeType.ID)
                    ImportOvertimeTypes(source);
                else if (type.ID == ImportObjectTypes.CalendarDayTypes.ID)
                    ImportCalendarDayTypes(source);
                else if (type.ID == ImportObjectTypes.Calendar.ID)
                    ImportCalendars(source);
                else if (type.ID == ImportObjectTypes.EmployeeCalendars.ID)
                    ImportEmployeeCalendars(source);
                else if (type.ID == ImportObjectTypes.DementionsOfLeaves.ID)
                    ImportEmployeeLeaves(source);
                else
                    TypedView?.AddLogMessage(type.Name + ": pominięto");
                // Integer percentage of kinds done: with 3 kinds the bar shows 33, then 66, then
                // 100. An empty array skips the loop, so Count is never zero at this point.
                TypedView?.SetProgress((i + 1) * 100 / types.Count);
            }
        }

        private void ImportGroups(IImportSource source)
        {
            // Existing groups are matched by name among those assigned to the current operator,
            // using operator ID 0 when there is no current operator.
            var groups = Proxy.GetService<IGroupProxyService>();
            var names = groups.GetAllAssignedToSpecifiedOperator(CurrentOperator?.ID ?? 0).Select(g => g.Name).ToList();
            // Count forces the lazy Select, so each Add runs here and the result is the number
            // added. The name list is not extended, so two source groups with the same new name
            // are both added.
            var added = source.GetGroups().Where(g => !names.Contains(g.Name))
                .Select(g => groups.Add(new Group { Name = g.Name, Comment1 = g.Comment1, Comment2 = g.Comment2 })).Count();
            TypedView?.AddLogMessage(ImportObjectTypes.Group.Name + ": " + added);
        }

        private void ImportEmployees(IImportSource source)
        {
            var employees = Proxy.GetService<IEmployeeProxyService>();
            // Read once before the loop, so employees added during this call are not in this list
            // and a repeated new DaldefenID in the source is added again.
            var existing = employees.GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);
            var groups = Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator?.ID ?? 0);
            int count = 0;
            foreach (var data in source.GetEmployees())
            {
                // Employees are matched by DaldefenID; a match is skipped unless the source allows
                // overwriting.
                var employee = existing.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                if (employee != null && !source.OverWriteData())
                    continue;
                // A new employee carries the source's DaldefenID, so later imports match it.
                employee = employee ?? new Employee { DaldefenID = data.DaldefenID };
                employee.FirstName = data.FirstName;
                employee.LastName = data.LastName;
                employee.Description = data.Description;
                // A null photo from the source keeps the stored one; the other fields are
                // overwritten even when empty.
                employee.Photo = data.Photo ?? employee.Photo;
                // The importers give DateTime.MinValue for a date the source does not hold.
                employee.EmploymentDate = data.EmploymentDate == DateTime.MinValue ? (DateTime?)null : data.EmploymentDate;
                employee.ReleaseDate = data.ReleaseDate == DateTime.MinValue ? (DateTime?)null : data.ReleaseDate;
                // The group is looked up by name among the operator's groups; an unknown name
                // keeps the current group, which for a new employee is the default value of
                // GroupID.
                employee.GroupID = groups.FirstOrDefault(g => g.Name == data.GroupName)?.ID ?? employee.GroupID;
                // ID 0 marks an employee created above, which is added; a found one is updated.
                // The count covers both.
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
            // A null list from the source counts as empty, so this kind logs 0.
            foreach (var data in source.GetTerminalData() ?? new List<TerminalData>())
            {
                // Matched by TA identifier against the snapshot taken before the loop only, so
                // each repeat of a new identifier in the source is added.
                var terminal = existing.FirstOrDefault(t => t.TerminalTAID == data.TerminalTaid);
                if (terminal != null && !source.OverWriteData())
                    continue;
                terminal = terminal ?? new Terminal { TerminalTAID = data.TerminalTaid };
                terminal.Name = data.TerminalName;
                terminal.Description = data.TerminalDescription;
                terminal.IsActive = data.IsActive;
                // IsAdditional is the negation of the source's IsTerminal flag.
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
            // All existing entries, event types and terminals are fetched once before the loop;
            // the duplicate check below sees only this snapshot, not entries added during this
            // call.
            var log = Proxy.GetService<IEventLogEntryProxyService>();
            var existing = log.GetAll();
            var types = Proxy.GetService<IEventTypeProxyService>().GetAll();
            var terminals = Proxy.GetService<ITerminalProxyService>().GetAll();
            // Employees fetches all employees from the server on each access, so it is read once
            // into a local.
            var employees = Employees;
            int count = 0;
            foreach (var data in source.GetEventLog() ?? new List<EventLogEntryData>())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.EmployeeDaldefenId);
                var type = types.FirstOrDefault(t => t.Code == data.EventTypeCode);
                // An event with an unknown DaldefenID or event type code is reported but not
                // counted, and the loop goes on.
                if (employee == null || type == null)
                {
                    Report(messages, string.Format("{0} {1:g} {2}: pominięto", data.EmployeeDaldefenId, data.EventDate, data.EventTypeCode));
                    continue;
                }
                // The same employee, exact timestamp and event type count as already logged; the
                // terminal plays no part in this check.
                if (existing.Any(l => l.EmployeeID == employee.ID && l.LoggedOn == data.EventDate && l.EventTypeID == type.ID))
                    continue;
                // The TA identifier is tried only when the source gives one; otherwise, or when no
                // terminal has it, the first terminal with the same name is used, and no match
                // leaves TerminalID null.
                var terminal = terminals.FirstOrDefault(t => !string.IsNullOrEmpty(data.TerminalTaid) && t.TerminalTAID == data.TerminalTaid)
                    ?? terminals.FirstOrDefault(t => t.Name == data.TerminalName);
                log.Add(new EventLogEntry
                {
                    EmployeeID = employee.ID, EventTypeID = type.ID, TerminalID = terminal?.ID, LoggedOn = data.EventDate, IsDeleted = data.IsDeleted
                });
                count++;
            }
            // The count line goes to the view and to messages; the return value lets a caller
            // without a view read the same count.
            Report(messages, ImportObjectTypes.EventLog.Name + ": " + count);
            return count;
        }

        private void Report(IList<string> log, string message)
        {
            // If View is null, the cast in TypedView gives null and the line goes only to the
            // list; a null list is ignored.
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
            var employees = Employees;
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
                // The time of day of StartDate keys the entry and the day comes from AbsenceDate:
                // a StartDate at 08:00 and an EndDate at 10:30 give From 08:00 and To 10:30 on
                // AbsenceDate's day.
                var from = TimeValue.FromTimeSpan(data.StartDate.TimeOfDay);
                // Equals(a.From, from) is the static object.Equals, which accepts a null From and
                // otherwise uses TimeValue's Equals.
                var old = existing.FirstOrDefault(a => a.EmployeeID == employee.ID && a.Date == data.AbsenceDate.Date && Equals(a.From, from));
                if (old != null && !source.OverWriteData())
                    continue;
                // Replacement is a delete followed by an add, so the count includes replaced
                // entries as well as new ones.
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
            // The source's parsing errors are logged first, one line each; a null collection
            // counts as none.
            foreach (var error in source.GetEmployeeAbsencesParsingErrors() ?? new ParsingErrors())
                TypedView?.AddLogMessage(error.ToString());
            var absences = Proxy.GetService<IEmployeeAbsenceProxyService>();
            var existing = absences.GetAll();
            var types = Proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            var employees = Employees;
            int count = 0;
            foreach (var data in source.GetEmployeeAbsences())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                // The Access file names the absence type, the other sources give its code.
                var type = types.FirstOrDefault(t => data.AttendanceCode != null ? t.Code == data.AttendanceCode : t.Name == data.AttendanceName);
                // The skipped line shows the absence code, or the name when the code is null.
                if (employee == null || type == null)
                {
                    TypedView?.AddLogMessage(string.Format("{0} {1:d} {2}: pominięto", data.DaldefenID, data.AbsenceDate, data.AttendanceCode ?? data.AttendanceName));
                    continue;
                }
                // Absences are matched by employee and the exact AbsenceDate value, without the
                // .Date truncation the hourly import uses.
                var old = existing.FirstOrDefault(a => a.EmployeeID == employee.ID && a.Date == data.AbsenceDate);
                if (old != null && !source.OverWriteData())
                    continue;
                if (old != null)
                    absences.Delete(old, false, true);
                // Each imported absence covers a single day: Date, DateFrom and DateTo all take
                // AbsenceDate.
                absences.Add(new EmployeeAbsence
                {
                    EmployeeID = employee.ID, AbsenceTypeID = type.ID, Date = data.AbsenceDate,
                    DateFrom = data.AbsenceDate, DateTo = data.AbsenceDate, Description = data.Description
                });
                count++;
            }
            TypedView?.AddLogMessage(ImportObjectTypes.EmployeeAbsences.Name + ": " + count);
        }

        /// <summary>
        /// Fetches all employees visible to the current session and operator on every access.
        /// </summary>
        private IList<Employee> Employees => Proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0);

        /// <summary>
        /// Maps DateTime.MinValue, the importers' no-value marker, to null; any other value keeps
        /// only its time of day, so 07:30 on any day gives 07:30.
        /// </summary>
        private static TimeValue Time(DateTime time) => time == DateTime.MinValue ? null : TimeValue.FromTimeSpan(time.TimeOfDay);

        /// <summary>Adds the cards of known employees that are not yet known by their number.</summary>
        private void ImportEmployeeCards(IImportSource source)
        {
            var cards = Proxy.GetService<IEmployeeCardProxyService>();
            // Card numbers known before the loop are excluded; two new source cards with the same
            // number are both added.
            var numbers = cards.GetAll().Select(c => c.CardNumber).ToList();
            var employees = Employees;
            int count = 0;
            // The source receives the employee list, and a null result counts as no cards.
            foreach (var data in (source.GetEmployeesCards(employees) ?? new List<EmployeeTransponderData>()).Where(c => !numbers.Contains(c.CardNumber)))
            {
                // Cards tie to employees by comparing EmployeeTAID with DaldefenID; cards of
                // unknown employees are dropped without a log line.
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.EmployeeTAID);
                if (employee == null)
                    continue;
                // A factor type of 0 or less becomes the Daldefen transponder card type.
                cards.Add(new EmployeeCard
                {
                    EmployeeID = employee.ID, EmployeeTAID = data.EmployeeTAID, CardNumber = data.CardNumber, Description = data.Description,
                    FactorTypeID = data.FactorTypeID > 0 ? data.FactorTypeID : (int)UserAuthenticationFactorType.DaldefenTransponderCard
                });
                count++;
            }
            // Report with a null list writes only to the view.
            Report(null, ImportObjectTypes.EmployeeAuthenticationFactor.Name + ": " + count);
        }

        /// <summary>Adds the event types whose numeric code the program does not know yet.</summary>
        private void ImportEventTypes(IImportSource source)
        {
            var eventTypes = Proxy.GetService<IEventTypeProxyService>();
            var codes = eventTypes.GetAll().Select(t => t.Code).ToList();
            // New types are found by the source's NumericCode; Count runs the lazy Adds and gives
            // how many were added.
            var added = (source.GetEventTypes() ?? new List<EventTypeData>()).Where(t => !codes.Contains(t.NumericCode))
                .Select(t => eventTypes.Add(new EventType { Code = t.NumericCode, Name = t.Name, NonStandardInput = t.NonStandardInput, NonStandardOutput = t.NonStandardOutput })).Count();
            Report(null, ImportObjectTypes.EventType.Name + ": " + added);
        }

        /// <summary>Adds the attendance (range) types not yet known by their code.</summary>
        private void ImportRangeAttendanceTypes(IImportSource source)
        {
            var rangeTypes = Proxy.GetService<IRangeAttendanceTypeProxyService>();
            var codes = rangeTypes.GetAll().Select(t => t.Code).ToList();
            var eventTypes = Proxy.GetService<IEventTypeProxyService>().GetAll();
            // The start event type is found by name; when none matches, StartEventTypeID is null.
            var added = (source.GetRangeAttendanceTypes() ?? new List<RangeAttendanceTypeData>()).Where(t => !codes.Contains(t.Code))
                .Select(t => rangeTypes.Add(AttendanceType<RangeAttendanceType>(t.Code, t.Name, t.ColorCode, t.ToWorkTime, eventTypes.FirstOrDefault(e => e.Name == t.StartEventTypeName)))).Count();
            Report(null, ImportObjectTypes.RangeAttendanceType.Name + ": " + added);
        }

        /// <summary>Adds the overtime types not yet known by their code.</summary>
        private void ImportOvertimeTypes(IImportSource source)
        {
            var overtimeTypes = Proxy.GetService<IOvertimeTypeProxyService>();
            var codes = overtimeTypes.GetAll().Select(t => t.Code).ToList();
            var eventTypes = Proxy.GetService<IEventTypeProxyService>().GetAll();
            // Same rules as for range attendance types, checked against the overtime types.
            var added = (source.GetOvertimeTypes() ?? new List<OvertimeTypeData>()).Where(t => !codes.Contains(t.Code))
                .Select(t => overtimeTypes.Add(AttendanceType<OvertimeType>(t.Code, t.Name, t.ColorCode, t.ToWorkTime, eventTypes.FirstOrDefault(e => e.Name == t.StartEventTypeName)))).Count();
            Report(null, ImportObjectTypes.OvertimeType.Name + ": " + added);
        }

        /// <summary>An attendance or overtime type, started by the event type given.</summary>
        private static T AttendanceType<T>(string code, string name, int color, bool toWorkTime, EventType startType) where T : AttendanceTypeBase, new()
        {
            // Shared builder for both attendance kinds, which must derive from AttendanceTypeBase
            // and have a parameterless constructor.
            return new T { Code = code, Name = name, Color = color, IncludeIntoWorkingHours = toWorkTime, StartEventTypeID = startType?.ID };
        }

        /// <summary>Adds the absence types not yet known by their code.</summary>
        private void ImportAbsenceTypes(IImportSource source)
        {
            var absenceTypes = Proxy.GetService<IAbsenceTypeProxyService>();
            var codes = absenceTypes.GetAll().Select(t => t.Code).ToList();
            var added = (source.GetAbsenceTypes() ?? new List<AbsenceTypeData>()).Where(t => !codes.Contains(t.Code))
                .Select(t => absenceTypes.Add(new AbsenceType { Code = t.Code, Name = t.Name, Color = t.ColorCode, IncludeIntoWorkingHours = t.ToWorkTime, IsLeave = t.IsLeave })).Count();
            Report(null, ImportObjectTypes.AbsenceType.Name + ": " + added);
        }

        /// <summary>Adds the calendar day types not yet known by their name, with their work time, breaks, overtimes and hours at work.</summary>
        private void ImportCalendarDayTypes(IImportSource source)
        {
            var dayTypes = Proxy.GetService<ICalendarDayTypeProxyService>();
            var names = dayTypes.GetAll().Select(t => t.Name).ToList();
            // Range attendance types come first in this list, so when a code exists in both kinds,
            // the break, overtime and hours rows point at the range type.
            var attendanceTypes = Proxy.GetService<IRangeAttendanceTypeProxyService>().GetAll().Cast<AttendanceTypeBase>()
                .Concat(Proxy.GetService<IOvertimeTypeProxyService>().GetAll()).ToList();
            var breaks = Proxy.GetService<ICalendarDayTypeBreakProxyService>();
            var overtimes = Proxy.GetService<ICalendarDayTypeOvertimeProxyService>();
            var hoursAtWork = Proxy.GetService<ICalendarDayTypeHoursAtWorkProxyService>();
            int count = 0;
            // Day types are matched by name only; breaks, overtimes and hours limits are added
            // only for day types added here.
            foreach (var data in (source.GetCalendarDayTypes() ?? new List<CalendarDayTypeData>()).Where(t => !names.Contains(t.Name)))
            {
                // The source's day type 2 is a holiday (as its calendar days say), the program's is 3.
                int id = dayTypes.Add(new CalendarDayType
                {
                    Name = data.Name, Code = data.Code, Description = data.Custom1, Color = data.Color,
                    Type = data.DayType == 2 ? (int)CalendarDayType.CalendarDayTypeEnum.Holiday : data.DayType, OvertimeCalcType = (byte)data.OvertimeCalcType,
                    WorkTime = new CalendarDayTypeWorkTime { Type = (byte)data.WorkingTimeType, From = Time(data.BeginWorkTime), To = Time(data.EndWorkTime) },
                    DayDefBegin = Time(data.DayDefBegin), DayDefEnd = Time(data.DayDefEnd), DayDefEndOffset = data.DayDefEndOffset,
                    MarkAsLateArrival = data.MarkAsLateArrival, LateArrivalAfterTime = Time(data.FinalBeginWorkTime),
                    MarkAsEarlyDeparture = data.MarkAsEarlyDeparture, EarlyDepartureBeforeTime = Time(data.EarlyEndWorkTime),
                    IncludeEarlyStay = data.IncludeEarlyStay, EarlyStayBeforeTime = Time(data.EarlierEntryTime),
                    IncludeLateStay = data.IncludeLateStay, LateStayUntilTime = Time(data.LaterExitTime),
                    MarkAsNightHours = data.MarkAsNightHours, NightHoursRange = new TimeRange { From = Time(data.NightTimeBegin), To = Time(data.NightTimeEnd) },
                    MarkAsSundayAndHoliday = data.MarkAsSundayHoliday,
                    SundayAndHolidayRange = new TimeRange { From = Time(data.SunandHolidayBeginTime) ?? TimeValue.Zero, To = Time(data.SundayAndHolidayEndTime) ?? TimeValue.Zero },
                    StartWorkRounding = data.BeginWorkPrecisionEnabled, CountStartEvery = data.BeginWorkPrecision,
                    EndWorkRounding = data.EndWorkPrecisionEnabled, CountEndEvery = data.EndWorkPrecision,
                });
                // The id returned by Add keys the break, overtime and hours-at-work rows; a null
                // list means none. Unlike the other ranges, the Sunday and holiday range above
                // falls back to TimeValue.Zero instead of null.
                foreach (var item in data.Breaks ?? new List<CalendarDayTypeBreakData>())
                {
                    // An attendance code that is not found leaves AttendanceTypeID null rather
                    // than skipping the row.
                    breaks.Add(new CalendarDayTypeBreak
                    {
                        CalendarDayTypeID = id, AttendanceTypeID = attendanceTypes.FirstOrDefault(t => t.Code == item.AttendanceTypeCode)?.ID,
                        From = Time(item.BeginPeriod), To = Time(item.EndPeriod)
                    });
                }
                foreach (var item in data.Overtimes ?? new List<CalendarDayTypeOvertimeData>())
                {
                    overtimes.Add(new CalendarDayTypeOvertime
                    {
                        CalendarDayTypeID = id, AttendanceTypeID = attendanceTypes.FirstOrDefault(t => t.Code == item.AttendanceTypeCode)?.ID,
                        From = Time(item.BeginPeriod), To = Time(item.EndPeriod)
                    });
                }
                foreach (var item in data.HoursAtWorkConstraints ?? new List<CalendarDayTypeHoursAtWorkData>())
                {
                    // The source's Trim flag becomes NotCountWhenAboveMax.
                    hoursAtWork.Add(new CalendarDayTypeHoursAtWork
                    {
                        CalendarDayTypeID = id, AttendanceTypeID = attendanceTypes.FirstOrDefault(t => t.Code == item.AttendanceTypeCode)?.ID,
                        Min = Time(item.MinConstr), Max = Time(item.MaxConstr), NotCountWhenAboveMax = item.Trim
                    });
                }
                count++;
            }
            Report(null, ImportObjectTypes.CalendarDayTypes.Name + ": " + count);
        }

        /// <summary>Adds the calendars not yet known by their name and year, with their days of known day types.</summary>
        private void ImportCalendars(IImportSource source)
        {
            var calendars = Proxy.GetService<ICalendarProxyService>();
            var existing = calendars.GetAll();
            var dayTypes = Proxy.GetService<ICalendarDayTypeProxyService>().GetAll();
            int count = 0;
            // A calendar counts as known when both name and year match; a known calendar is left
            // untouched, days included.
            foreach (var data in (source.GetCalendars() ?? new List<CalendarData>()).Where(c => !existing.Any(e => e.Name == c.Name && e.Year == c.Year)))
            {
                // NumberOfYears is at least 1, so a source value of 0 or below becomes 1.
                var calendar = new Calendar { Name = data.Name, Description = data.Custom1, Year = data.Year, NumberOfYears = Math.Max(data.NumberOfYears, 1) };
                foreach (var day in data.CalendarDays ?? new List<CalendarDayData>())
                {
                    var dayType = dayTypes.FirstOrDefault(t => t.Name == day.DayDefinitionName);
                    // A day whose day type name is unknown gets a null type and colour 0; an
                    // impossible year, month or day makes the DateTime constructor throw, which
                    // ends the import in OnNextCommand's catch.
                    calendar.CalendarDays.Add(new CalendarDay { Date = new DateTime(day.Year, day.Month, day.Day), CalendarDayTypeID = dayType?.ID, Color = dayType?.Color ?? 0, IsHoliday = day.isHoliday });
                }
                // The days are attached before Add, so the calendar and its days go in one call.
                calendars.Add(calendar);
                count++;
            }
            Report(null, ImportObjectTypes.Calendar.Name + ": " + count);
        }

        /// <summary>Gives known employees the calendar of its name for its year, unless they have one for that year.</summary>
        private void ImportEmployeeCalendars(IImportSource source)
        {
            var employeeCalendars = Proxy.GetService<IEmployeeCalendarProxyService>();
            var existing = employeeCalendars.GetAll();
            var calendars = Proxy.GetService<ICalendarProxyService>().GetAll();
            var employees = Employees;
            int count = 0;
            foreach (var data in source.GetEmployeeCalendars() ?? new List<EmployeeCalendarData>())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.DaldefenID);
                var calendar = calendars.FirstOrDefault(c => c.Name == data.CalendarName && c.Year == data.CalendarYear);
                // Skipped without a log line when the employee or calendar is unknown, or when the
                // employee already has any calendar for that year.
                if (employee == null || calendar == null || existing.Any(c => c.EmployeeID == employee.ID && c.Year == data.CalendarYear))
                    continue;
                employeeCalendars.Add(new EmployeeCalendar { EmployeeID = employee.ID, CalendarID = calendar.ID, Year = (short)data.CalendarYear });
                count++;
            }
            Report(null, ImportObjectTypes.EmployeeCalendars.Name + ": " + count);
        }

        /// <summary>Adds the leave limits (days a year of an absence type, by its code) of known employees; an existing one is replaced only when the source overwrites data.</summary>
        private void ImportEmployeeLeaves(IImportSource source)
        {
            var leaves = Proxy.GetService<IEmployeeLeaveProxyService>();
            var existing = leaves.GetAll();
            var types = Proxy.GetService<IAbsenceTypeProxyService>().GetAll();
            var employees = Employees;
            int count = 0;
            foreach (var data in source.GetEmployeeLeaves() ?? new List<EmployeeLeavesData>())
            {
                var employee = employees.FirstOrDefault(e => e.DaldefenID == data.EmployeeCode);
                var type = types.FirstOrDefault(t => t.Code == data.LeaveTypeCode);
                // Negative years or day counts are rejected along with unknown employees and
                // types, and reported as skipped.
                if (employee == null || type == null || data.Year < 0 || data.DayCount < 0)
                {
                    Report(null, string.Format("{0} {1} {2}: pominięto", data.EmployeeCode, data.Year, data.LeaveTypeCode));
                    continue;
                }
                // A leave limit is keyed by employee, year and absence type.
                var old = existing.FirstOrDefault(l => l.EmployeeID == employee.ID && l.Year == data.Year && l.AbsenceTypeID == type.ID);
                if (old != null && !source.OverWriteData())
                    continue;
                // Replacement is a delete followed by an add, and it counts toward the total.
                if (old != null)
                    leaves.Delete(old, false, true);
                // AbsenceTypeID and LeaveTypeID both take the absence type's ID.
                leaves.Add(new EmployeeLeave { EmployeeID = employee.ID, Year = (short)data.Year, AbsenceTypeID = type.ID, LeaveTypeID = type.ID, DayCount = data.DayCount });
                count++;
            }
            Report(null, ImportObjectTypes.DementionsOfLeaves.Name + ": " + count);
        }
    }
}
