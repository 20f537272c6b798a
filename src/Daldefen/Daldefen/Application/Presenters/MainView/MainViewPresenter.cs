namespace Dratara.Daldefen.Application.Presenters.MainView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOptionsMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportAutomaticMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowCompleteDataCheckOfEventLogCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowCompatibilityLaborCodeCheckerCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompatibilityLaborCodeCheckerPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportsCreatorViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowExportFileGeneratorCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IExportFileGeneratorViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowExportEntryFormatCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IExportEntryFormatMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAttendanceListPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorActivityLogMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowOperatorSessionCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorSessionMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportCenterGroupReportViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowReportCenterIndividualReportCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportCenterIndividualReportViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowAnnualWorkCardCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAnnualWorkCardViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowNavigationView()
        {
            OnRefreshCommand();
        }

        public void OnShowStartPageView()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IStartPageViewPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ILicensingServerSelectViewPresenter>().ShowView(ShowMode.Normal, null);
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
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISmtpSettingMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowSmsGatesCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISmsGateMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowPrinterSettingsCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IPrinterSettingsMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }

        public void OnShowSystemSettingsEditViewCommand()
        {
            OnRefreshCommand();
        }

        public void OnShowCommunicationServersCommand()
        {
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICommunicationServerMasterDetailsViewPresenter>().ShowView(ShowMode.Normal, null);
        }
    }
}
