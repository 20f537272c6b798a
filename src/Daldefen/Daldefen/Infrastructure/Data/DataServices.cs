/*
 * Wires the data layer to one PostgreSQL connection string. Nearly every entity service is built
 * with that string and added to the in-process server proxy under its interface. The schema
 * migration and session services go into the service container itself. The services share the
 * connection string, and a few share one object. The container must already hold the proxy before
 * this runs.
 */
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Schema;
using Dratara.Daldefen.Infrastructure.Data.Services;

namespace Dratara.Daldefen.Infrastructure.Data
{
    /// <summary>
    /// Registers the data services over the chosen database: the proxy services in the in-process
    /// server proxy, the session and schema migration services in the service container.
    /// </summary>
    public static class DataServices
    {
        /// <summary>
        /// Takes a container that already holds an InProcessServerProxy under IServerProxy, plus
        /// the connection string every service will use. Returns the same migration service it
        /// registers, so startup can check or apply pending scripts without a lookup.
        /// </summary>
        public static IDatabaseSchemaMigrationService Register(ServiceContainer services, string connectionString)
        {
            // The cast requires the concrete in-process proxy because AddService is called on it.
            // A container holding any other IServerProxy implementation makes this line throw
            // InvalidCastException before anything is registered.
            InProcessServerProxy proxy = (InProcessServerProxy)services.GetService<IServerProxy>();
            // This one OperatorProxyService instance is registered under two interfaces below and
            // is also passed to SessionService. All three consumers therefore share a single
            // object and any state it keeps.
            OperatorProxyService operators = new OperatorProxyService(connectionString);
            proxy.AddService<IOperatorProxyService>(operators);
            proxy.AddService<IOperatorsService>(operators);
            proxy.AddService<IRoleProxyService>(new RoleProxyService(connectionString));
            proxy.AddService<ICommandProxyService>(new CommandProxyService(connectionString));
            proxy.AddService<IOperatorActivityLogProxyService>(new OperatorActivityLogProxyService(connectionString));
            // Callers that resolve IOperatorSessionProxyService through the proxy get this
            // instance. SessionService, further down, is given a different one.
            proxy.AddService<IOperatorSessionProxyService>(new OperatorSessionProxyService(connectionString));
            proxy.AddService<ISystemObjectProxyService>(new SystemObjectProxyService(connectionString));
            proxy.AddService<ISmtpSettingProxyService>(new SmtpSettingProxyService(connectionString));
            proxy.AddService<ICommunicationServerProcessProxyService>(new CommunicationServerProcessProxyService(connectionString));
            proxy.AddService<ICommunicationServerProcessLogProxyService>(new CommunicationServerProcessLogProxyService(connectionString));
            proxy.AddService<ICommunicationServerProxyService>(new CommunicationServerProxyService(connectionString));
            // The channel manager is the only registration not built from the connection string.
            // It goes into the same proxy so callers resolve it the same way as the data services.
            proxy.AddService<Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter.ICommunicationServiceChannelManger>(new Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter.TcpCommunicationServiceChannelManager());
            proxy.AddService<IApplicationSettingProxyService>(new ApplicationSettingProxyService(connectionString));
            proxy.AddService<ISystemParametersService>(new SystemParametersService(connectionString));
            // As with operators, one employee instance answers both IEmployeeProxyService and
            // IEmployeeService.
            EmployeeProxyService employees = new EmployeeProxyService(connectionString);
            proxy.AddService<IEmployeeProxyService>(employees);
            proxy.AddService<IEmployeeService>(employees);
            // Likewise, one calendar instance serves both calendar interfaces.
            CalendarProxyService calendars = new CalendarProxyService(connectionString);
            proxy.AddService<ICalendarProxyService>(calendars);
            proxy.AddService<ICalendarService>(calendars);
            proxy.AddService<IGroupProxyService>(new GroupProxyService(connectionString));
            proxy.AddService<IEventLogEntryProxyService>(new EventLogEntryProxyService(connectionString));
            proxy.AddService<ITerminalProxyService>(new TerminalProxyService(connectionString));
            proxy.AddService<IEventTypeProxyService>(new EventTypeProxyService(connectionString));
            proxy.AddService<IAbsenceTypeProxyService>(new AbsenceTypeProxyService(connectionString));
            proxy.AddService<IAttendanceTypeBaseProxyService>(new AttendanceTypeBaseProxyService(connectionString));
            proxy.AddService<IOvertimeTypeProxyService>(new OvertimeTypeProxyService(connectionString));
            proxy.AddService<IRangeAttendanceTypeProxyService>(new RangeAttendanceTypeProxyService(connectionString));
            proxy.AddService<IRemoteWorkTypeProxyService>(new RemoteWorkTypeProxyService(connectionString));
            proxy.AddService<IDayBaseProxyService>(new DayBaseProxyService(connectionString));
            proxy.AddService<ICalendarDayBaseProxyService>(new CalendarDayBaseProxyService(connectionString));
            proxy.AddService<ICalendarDayTypeProxyService>(new CalendarDayTypeProxyService(connectionString));
            proxy.AddService<ICalendarDayTypeBreakProxyService>(new CalendarDayTypeBreakProxyService(connectionString));
            proxy.AddService<ICalendarDayTypeHoursAtWorkProxyService>(new CalendarDayTypeHoursAtWorkProxyService(connectionString));
            proxy.AddService<ICalendarDayTypeOvertimeProxyService>(new CalendarDayTypeOvertimeProxyService(connectionString));
            proxy.AddService<ICheckableEmployeeProxyService>(new CheckableEmployeeProxyService(connectionString));
            proxy.AddService<ICheckableEmployeeAbsenceRequestProxyService>(new CheckableEmployeeAbsenceRequestProxyService(connectionString));
            proxy.AddService<ICheckableEmployeeOvertimeProxyService>(new CheckableEmployeeOvertimeProxyService(connectionString));
            proxy.AddService<IEmailTemplateProxyService>(new EmailTemplateProxyService(connectionString));
            proxy.AddService<IEmployeeAbsenceProxyService>(new EmployeeAbsenceProxyService(connectionString));
            proxy.AddService<IEmployeeAbsenceRequestProxyService>(new EmployeeAbsenceRequestProxyService(connectionString));
            proxy.AddService<IEmployeeAbsenceHourProxyService>(new EmployeeAbsenceHourProxyService(connectionString));
            proxy.AddService<IEmployeeCalendarDayRevisionProxyService>(new EmployeeCalendarDayRevisionProxyService(connectionString));
            proxy.AddService<IEmployeeCalendarProxyService>(new EmployeeCalendarProxyService(connectionString));
            proxy.AddService<IEmployeeCalendarDayProxyService>(new EmployeeCalendarDayProxyService(connectionString));
            proxy.AddService<IEmployeeCardProxyService>(new EmployeeCardProxyService(connectionString));
            proxy.AddService<IEmployeeLeaveProxyService>(new EmployeeLeaveProxyService(connectionString));
            proxy.AddService<IEmployeeOvertimeProxyService>(new EmployeeOvertimeProxyService(connectionString));
            proxy.AddService<IEmployeeRemoteWorkStatementProxyService>(new EmployeeRemoteWorkStatementProxyService(connectionString));
            proxy.AddService<IEmployeeWorkNormProxyService>(new EmployeeWorkNormProxyService(connectionString));
            proxy.AddService<IExportEntryFormatProxyService>(new ExportEntryFormatProxyService(connectionString));
            proxy.AddService<IExportEntryFormatItemProxyService>(new ExportEntryFormatItemProxyService(connectionString));
            proxy.AddService<ILongRunningTaskLogProxyService>(new LongRunningTaskLogProxyService(connectionString));
            proxy.AddService<IOperatorViewFilterProxyService>(new OperatorViewFilterProxyService(connectionString));
            proxy.AddService<IOperatorViewTemplateProxyService>(new OperatorViewTemplateProxyService(connectionString));
            proxy.AddService<IOrganizationProxyService>(new OrganizationProxyService(connectionString));
            proxy.AddService<IReportAutomaticProxyService>(new ReportAutomaticProxyService(connectionString));
            proxy.AddService<IReportGroupTemplateProxyService>(new ReportGroupTemplateProxyService(connectionString));
            proxy.AddService<IReportIndividualTemplateProxyService>(new ReportIndividualTemplateProxyService(connectionString));

            // The migration and session services are added to ServiceContainer rather than to the
            // proxy, so they are resolved from the container and not through IServerProxy.
            DatabaseSchemaMigrationService migration = new DatabaseSchemaMigrationService(connectionString);
            services.AddService<IDatabaseSchemaMigrationService>(migration);
            // SessionService gets the operator instance registered above but a new
            // OperatorSessionProxyService, separate from the one in the proxy. Both are built on
            // the same connection string, so they work against the same database.
            services.AddService<ISessionService>(new SessionService(operators, new OperatorSessionProxyService(connectionString)));
            return migration;
        }
    }
}
