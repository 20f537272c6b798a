namespace Dratara.Daldefen.Application.Presenters.MainView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.MainView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class MainViewPresenter : StandardViewPresenter<IMainView>, IMainViewPresenter, IMainViewEvents
    {
        protected MainViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IMainViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MainViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnShowOptionsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEventLogEntrysCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEventLogEntrysMonitorCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEventTypesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllGroupsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllOvertimeTypesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllRangeAttendanceTypesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllTerminalsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportAutomaticsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowCompleteDataCheckOfEventLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowCompatibilityLaborCodeCheckerCommand()
        {
            OnRefreshCommand();
        }

        public void OnFindFactorCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEmailTemplatesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportsCreatorCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowExportFileGeneratorCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowExportEntryFormatCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllAbsenceTypesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllCalendarsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAutomaticImportDALDEFENEventsInfoLogsCommand()
        {
            OnRefreshCommand();
        }

        public void OnDatabaseDumpCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllCalendarDayTypesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEmployeesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAttendanceMonitorCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowWorkScheduleCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAttendanceListCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllAbsenceRequestsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllOvertimesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllEventsWaitingToAcceptCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllOperatorsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowOperatorActivityLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowOperatorSessionCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAllRolesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportCenterReportListCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportCenterGroupReportCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowReportCenterIndividualReportCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAnnualWorkCardCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowNavigationView()
        {
            OnRefreshCommand();
        }

        public void OnShowStartPageView()
        {
            OnRefreshCommand();
        }

        public void OnAddNewConnectionCommand()
        {
            OnRefreshCommand();
        }

        public void OnAvailableConnectionsSubMenuPopup()
        {
            OnRefreshCommand();
        }

        public void OnConnectionItemClick()
        {
            OnRefreshCommand();
        }

        public void OnRemoveConnectionItemClick()
        {
            OnRefreshCommand();
        }

        public void OnCloseCurrentDocumentCommand()
        {
            OnRefreshCommand();
        }

        public void OnCurrentTabDocumentsChangedCommand()
        {
            OnRefreshCommand();
        }

        public void OnCurrentTabDocumentRefreshCommand()
        {
            OnRefreshCommand();
        }

        public void OnImportDataCommand()
        {
            OnRefreshCommand();
        }

        public void OnExportCommand()
        {
            OnRefreshCommand();
        }

        public void OnOperatorLogoutCommand()
        {
            OnRefreshCommand();
        }

        public void OnSaveChangesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAboutViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowAccptanceTestsListCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowExternalConnectionManagerCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowLicensingServerSelectViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowLicenseInformationViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowOrderTrialVersionViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowRemoteSupportCommand()
        {
            OnRefreshCommand();
        }

        public void OnCheckUpdates()
        {
            OnRefreshCommand();
        }

        public void OnShowSmtpSettingsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowSmsGatesCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowPrinterSettingsCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowSystemSettingsEditViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowCommunicationServersCommand()
        {
            OnRefreshCommand();
        }
    }
}
