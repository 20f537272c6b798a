/*
 * Most members sit in a 1000-based series. The four members that share a configuration tree branch
 * take that branch's code in the 101–104 range instead. The underlying type is short, so a new
 * code must stay at or below 32767.
 */
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>
    /// Codes of the main window's commands (the ribbon items), granted to roles as commands; the
    /// groups, calendars, event log and terminals items share the codes of the configuration
    /// tree's branches (CommandIds), so one permission governs both.
    /// </summary>
    public enum DaldefenCommands : short
    {
        EventsMonitor = 1000,
        WorkSchedule = 1001,
        AttendanceList = 1002,
        AbsenceTypesConfigurationView = 1003,
        /// <summary>
        /// The series position 1004 is unused because this member takes its branch code.
        /// </summary>
        CalendarsConfigurationView = 102,
        CalendarDayTypesConfigurationView = 1005,
        EmployeesView = 1006,
        /// <summary>
        /// Takes branch code 103, so 1007 is not used in the series.
        /// </summary>
        EventsConfigurationView = 103,
        Monitor = 1008,
        EventTypesConfigurationView = 1009,
        /// <summary>
        /// Takes branch code 101, so 1010 is not used in the series.
        /// </summary>
        GroupsView = 101,
        OperatorsView = 1011,
        AbsenceRequestsConfigurationView = 1012,
        AddNewConfigurationView = 1013,
        AnnualWorkCard = 1014,
        CommunicationServers = 1015,
        CompatibilityLaborCodeChecker = 1016,
        CompleteDataCheckOfEventLog = 1017,
        ConfigurationViewOvertimes = 1018,
        CreateDatabaseBackup = 1019,
        /// <summary>
        /// Takes branch code 104, so 1020 is not used in the series.
        /// </summary>
        DaldefenTerminalsView = 104,
        EMailTemplates = 1021,
        EditEMailTemplates = 1022,
        EditSMTPSettings = 1023,
        Export = 1024,
        ExportEntryFormat = 1025,
        ExportToFileRepository = 1026,
        FindFactor = 1027,
        GroupReports = 1028,
        Import = 1029,
        IndividualReports = 1030,
        LicenseInformation = 1031,
        ManageExternalConnection = 1032,
        ModifyConfigurationView = 1033,
        NavigationView = 1034,
        OperatorActivityLog = 1035,
        OperatorSession = 1036,
        OrderTrialVersion = 1037,
        OvertimeTypesConfigurationView = 1038,
        RangeAttendanceTypesConfigurationView = 1039,
        RemoveConnectionView = 1040,
        ReportAutomatic = 1041,
        ReportsGenerator = 1042,
        RolesView = 1043,
        SMTPSettings = 1044,
        SelectLicensingServer = 1045,
        Settings = 1046,
        VisibleTabs = 1047
    }
}
