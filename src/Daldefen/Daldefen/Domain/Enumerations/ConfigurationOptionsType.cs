/*
 * Members take implicit values from zero in declared order. Inserting a member anywhere but the
 * end renumbers every member after it, so a stored option number would then point at a different
 * name.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Names of the configuration options kept as application settings.</summary>
    public enum ConfigurationOptionsType
    {
        AutomaticImportOfDaldefenEvents,
        ScheduleAutomaticImportOfDaldefenEvents,
        AutomaticImportDaldefenEventsFilePath,
        AutomaticImportDaldefenEventsUpdateDuplicates,
        SimpleBackUpWereAnalyzed,
        ReportToExternalSystemsByExternalId,
        AutomaticImportDaldefenEventsFromExternalSource,
        DefaultSmtpSettingsId,
        CheckUpdatesBeforeStart,
        WinterSummerTime,
        CheckAbsenceLimit,
        CheckRemoteWorkStatements,
        CompanyCode
    }
}
