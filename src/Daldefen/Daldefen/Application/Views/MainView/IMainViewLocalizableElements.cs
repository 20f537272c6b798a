/*
 * Every caption, tooltip, menu text and status-bar label of the main window. The presenter pushes
 * translated texts into these properties. Most of them are write-only, because only the window
 * reads them. The few with a getter can also be read back by the presenter.
 */
namespace Dratara.Daldefen.Application.Views.MainView
{
    public interface IMainViewLocalizableElements
    {
        /// <summary>
        /// Readable as well as writable, unlike most of the captions below.
        /// </summary>
        string Caption { get; set; }
        string ButtonNavigationViewToolTipText { set; }
        string ButtonStartPageToolTipText { set; }
        string ButtonOpenViewsToolTipText { set; }
        string ButtonAboutToolTipText { set; }
        string ButtonAboutText { set; }
        string ButtonCloseAllVsibleTabsText { set; }
        string ButtonNormalViewHint { set; }
        string ButtonCompactViewHint { set; }
        string MenuTabGroupReportCenterCaption { set; }
        string PageGroupReportCenterDescription { set; }
        string ButtonGroupReports { set; }
        string ButtonIndividualReports { set; }
        string ButtonAnnualWorkCard { set; }
        string ButtonReportAutomaticText { set; }
        string PageGroupReportsGeneratorDescription { set; }
        string ButtonReportGenerator { set; }
        string ButtonManageExternalConnectionCaption { set; }
        string StatusBarLabelExternalDatabaseText { set; }
        string LabelLicenceServerNotSetMessage { set; }
        /// <summary>
        /// The five confirmation button texts are readable, so they can be read back after being
        /// set here.
        /// </summary>
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        string ConfirmationButtonCancel { get; set; }
        /// <summary>
        /// A message text rather than a control caption, and readable.
        /// </summary>
        string ExternalConnectionCorectlyMessage { get; set; }
        string ManuBtnFindFactor { set; }
        string RemoteConnectionMessage { set; }
        string ManuBtnOptionsCheckUpdates { set; }
        /// <summary>
        /// The captions of the communication server list are readable.
        /// </summary>
        string CommunicationServiceListViewCaption { get; set; }
        string CommunicationServiceListViewButtonCloseText { get; set; }
        string CommunicationServiceListViewGridColumnAddressCaption { get; set; }
        string CommunicationServiceListViewGridColumnDatasourceCaption { get; set; }
        string MenuItemAttendanceMonitorTest { set; }
        string ButtonWorkScheduleText { set; }
        string ButtonAttendanceListText { set; }
        string ButtonSystemSettingsText { set; }
        string PageGroupExternalAccountsText { set; }
        string ButtonSmtpAccountsText { set; }
        string ButtonSmsGatesText { set; }
        string ButtonPrinterSettingsText { set; }
        string PageGroupNetworkText { set; }
        string ButtonCommunicationServersText { set; }
        string MenuItemSelectLicensingServerText { set; }
        string MenuItemLogoutButtonText { set; }
        string ButtonOptionsText { set; }
        string MenuItemLicenceInformationText { set; }
        string MenuItemLicenOrderTrialVersionText { set; }
        string ButtonExportDataToFileText { set; }
        string ButtonExportEntryFormatText { set; }
        string RibbonPageGroupOptionsCaption { set; }
        string ButtonCompatibilityLaborCodeChecker { set; }
        /// <summary>
        /// Holds the name of the skin in use rather than a translated text, and can be read and
        /// written.
        /// </summary>
        string CurrentSkinName { get; set; }
        string PageToolsText { set; }
        string PageGroupAdditionalToolsText { set; }
        string ButtonItemCompleteDataCheckOfEventLog { set; }
        string PageConfigurationText { set; }
        string PageAdministrationText { set; }
        string PageGroupPageAdministrationText { set; }
        string PageGroupAdministrationText { set; }
        string ButtonOperatorText { set; }
        string ButtonOperatorSessionsText { set; }
        string ButtonRoleText { set; }
        string ButtonItemOperatorActivitiesLogs { set; }
        string ButtonSystemText { set; }
        string MenuItemConnectionText { set; }
        string MenuItemAddNewConnectionText { set; }
        string MenuItemRemoveConnectionText { set; }
        string MenuItemImportExportText { set; }
        string MenuItemExitText { set; }
        string MenuItemCreateDatabaseBackupText { set; }
        string MenuItemImportText { set; }
        string MenuItemExportText { set; }
        string PageGroupCustomizationText { set; }
        string PageGroupEmployeeManagementText { set; }
        string ButtonEmployeeText { set; }
        string ButtonGroupText { set; }
        string PageGroupEventLogText { set; }
        string ButtonEventText { set; }
        string PageGroupMonitoringText { set; }
        string ButtonEventMonitorText { set; }
        string ButtonEventTypeText { set; }
        string PageGroupAttendanceTypeText { set; }
        string ButtonRangeAttendanceTypeText { set; }
        string ButtonAbsenceTypeText { set; }
        string ButtonOvertimeTypeText { set; }
        string PageGroupCalendarText { set; }
        string ButtonCalendarDayTypeText { set; }
        string ButtonCalendarText { set; }
        string PageGroupForAcceptanceText { set; }
        string ButtonAbsenceRequestsText { set; }
        string ButtonOvertimesText { set; }
        string ButtonEventsWaitingToAcceptText { set; }
        string PageGroupTerminalsText { set; }
        string ButtonTerminalText { set; }
        string ButtonEmailTemplatesText { set; }
        /// <summary>
        /// The status-bar label captions are readable, unlike the menu and button texts above.
        /// </summary>
        string StatusBarLabelServerText { get; set; }
        string StatusBarLabelDatabaseText { get; set; }
        string StatusBarLabelOperatorText { get; set; }
        string StatusBarLabelCommunicationServiceStatus { get; set; }
        string StatusBarLabelLicensingServiceStatus { get; set; }
    }
}
