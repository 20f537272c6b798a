using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.MainModule.Enumerations;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Daldefen.Presentation.Utils.Helpers;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views.ConfigurationView;
using Dratara.Daldefen.Presentation.WindowsForms.Views.StartPage;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.MainView
{
    public interface IMainViewLocalizableElements
    {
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
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        string ConfirmationButtonCancel { get; set; }
        string ExternalConnectionCorectlyMessage { get; set; }
        string ManuBtnFindFactor { set; }
        string RemoteConnectionMessage { set; }
        string ManuBtnOptionsCheckUpdates { set; }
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
        string StatusBarLabelServerText { get; set; }
        string StatusBarLabelDatabaseText { get; set; }
        string StatusBarLabelOperatorText { get; set; }
        string StatusBarLabelCommunicationServiceStatus { get; set; }
        string StatusBarLabelLicensingServiceStatus { get; set; }
    }
}
