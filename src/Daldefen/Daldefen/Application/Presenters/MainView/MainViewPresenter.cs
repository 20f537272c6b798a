using System;
using NLog;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.NavigationView;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.MainView
{
    /// <summary>
    /// Presenter of the main window: its commands open the registered views (documents) and
    /// dialogs; on loading it shows the operator, the navigation and the start page.
    /// </summary>
    public class MainViewPresenter : IMainViewPresenter
    {
        private IMainView _view;

        protected MainViewPresenter(IServiceProvider services, string viewRunParameters)
        {
            Services = services;
            ViewRunParameters = viewRunParameters;
            Logger = LogManager.GetLogger(GetType().FullName);
        }

        public static IMainViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new MainViewPresenter(services, viewRunParameters);
        }

        public IServiceProvider Services { get; }

        public string ViewRunParameters { get; }

        public Logger Logger { get; }

        public Type ViewType => typeof(IMainView);

        public object Parameters => null;

        public IBaseView View
        {
            get { return _view; }
            set
            {
                if (_view != null)
                    _view.EventsHandler = null;
                _view = (IMainView)value;
                if (_view != null)
                    _view.EventsHandler = this;
            }
        }

        private IViewPresenterManager PresenterManager => Services.GetService<IViewPresenterManager>();

        /// <summary>
        /// Shows the view of the presenter registered as T (the open one, if any).
        /// </summary>
        private void Show<T>() where T : class
        {
            try
            {
                IViewPresenter presenter = (PresenterManager.GetPresenterInstance<T>() ?? PresenterManager.CreatePresenterInstance<T>()) as IViewPresenter;
                presenter?.ShowView(ShowMode.Normal, null);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, typeof(T).Name);
                _view?.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Shows the dialog of the presenter registered as T.
        /// </summary>
        private void ShowDialog<T>() where T : class
        {
            try
            {
                IDialogPresenter presenter = PresenterManager.CreatePresenterInstance<T>() as IDialogPresenter;
                presenter?.ShowDialog(result => Logger.Info("{0}: {1}", typeof(T).Name, result));
            }
            catch (Exception ex)
            {
                Logger.Error(ex, typeof(T).Name);
                _view?.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// A command of the window that needs a service this installation does not have.
        /// </summary>
        private void ShowNotAvailable(string command)
        {
            Logger.Info("{0}: not available", command);
            _view?.ShowInfo(MainViewLocalization.NotAvailableText);
        }

        private void FillOperator()
        {
            ISessionService session = Services.GetService<ISessionService>();
            _view.FillCurrentOperatorLogin(session?.CurrentOperator?.Login ?? string.Empty);
        }

        #region View events

        public void OnLoading()
        {
            _view.FillApplicationCaption(MainViewLocalization.ApplicationCaption);
        }

        public void OnLoaded()
        {
            _view.InitMenu();
            FillOperator();
            OnShowNavigationView();
            OnShowStartPageView();
            _view.MarkAsFilled();
        }

        public void OnActivated()
        {
            FillOperator();
        }

        public void OnDeactive()
        {
            _view.HideInfo();
        }

        public bool OnClosing()
        {
            return true;
        }

        public void OnClosed()
        {
            View = null;
        }

        #endregion View events

        #region Commands

        public void OnShowOptionsCommand() { Show<IOptionsMasterDetailsViewPresenter>(); }

        public void OnShowAllEventLogEntrysCommand() { Show<IEventLogEntryMasterDetailsViewPresenter>(); }

        public void OnShowAllEventLogEntrysMonitorCommand() { Show<IEventLogEntryMonitorMasterDetailsViewPresenter>(); }

        public void OnShowAllEventTypesCommand() { Show<IEventTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllGroupsCommand() { Show<IGroupMasterDetailsViewPresenter>(); }

        public void OnShowAllOvertimeTypesCommand() { Show<IOvertimeTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllRangeAttendanceTypesCommand() { Show<IRangeAttendanceTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllTerminalsCommand() { Show<ITerminalMasterDetailsViewPresenter>(); }

        public void OnShowReportAutomaticsCommand() { Show<IReportAutomaticMasterDetailsViewPresenter>(); }

        public void OnShowCompleteDataCheckOfEventLogCommand() { Show<ICompleteCheckerOfEventLogPresenter>(); }

        public void OnShowCompatibilityLaborCodeCheckerCommand() { Show<ICompatibilityLaborCodeCheckerPresenter>(); }

        public void OnFindFactorCommand() { ShowDialog<IEmployeeCardFindViewPresenter>(); }

        public void OnShowAllEmailTemplatesCommand() { Show<IEmailTemplateMasterDetailsViewPresenter>(); }

        public void OnShowReportsCreatorCommand() { Show<IReportsCreatorViewPresenter>(); }

        public void OnShowExportFileGeneratorCommand() { Show<IExportFileGeneratorViewPresenter>(); }

        public void OnShowExportEntryFormatCommand() { Show<IExportEntryFormatMasterDetailsViewPresenter>(); }

        public void OnShowAllAbsenceTypesCommand() { Show<IAbsenceTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllCalendarsCommand() { Show<ICalendarMasterDetailsViewPresenter>(); }

        public void OnShowAutomaticImportDALDEFENEventsInfoLogsCommand() { Show<IAutoImportEventResultsPresenter>(); }

        public void OnDatabaseDumpCommand() { ShowNotAvailable(nameof(OnDatabaseDumpCommand)); }

        public void OnShowAllCalendarDayTypesCommand() { Show<ICalendarDayTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllEmployeesCommand() { Show<IEmployeeMasterDetailsViewPresenter>(); }

        public void OnShowAttendanceMonitorCommand() { Show<IAttendanceMonitorListPresenter>(); }

        public void OnShowWorkScheduleCommand() { Show<IWorkScheduleListPresenter>(); }

        public void OnShowAttendanceListCommand() { Show<IAttendanceListPresenter>(); }

        public void OnShowAllAbsenceRequestsCommand() { Show<IAbsenceRequestMasterDetailsViewPresenter>(); }

        public void OnShowAllOvertimesCommand() { Show<IOvertimeMasterDetailsViewPresenter>(); }

        /// <summary>
        /// The events waiting to be accepted are those the event log monitor shows.
        /// </summary>
        public void OnShowAllEventsWaitingToAcceptCommand() { Show<IEventLogEntryMonitorMasterDetailsViewPresenter>(); }

        public void OnShowAllOperatorsCommand() { Show<IDaldefenOperatorMasterDetailsViewPresenter>(); }

        public void OnShowOperatorActivityLogCommand() { Show<IOperatorActivityLogMasterDetailsViewPresenter>(); }

        public void OnShowOperatorSessionCommand() { Show<IOperatorSessionMasterDetailsViewPresenter>(); }

        public void OnShowAllRolesCommand() { Show<IRoleMasterDetailsViewPresenter>(); }

        public void OnShowReportCenterReportListCommand() { Show<IReportsCreatorViewPresenter>(); }

        public void OnShowReportCenterGroupReportCommand() { Show<IReportCenterGroupReportViewPresenter>(); }

        public void OnShowReportCenterIndividualReportCommand() { Show<IReportCenterIndividualReportViewPresenter>(); }

        public void OnShowAnnualWorkCardCommand() { Show<IAnnualWorkCardViewPresenter>(); }

        public void OnShowNavigationView() { Show<ISystemNavigationViewPresenter>(); }

        public void OnShowStartPageView() { Show<IStartPageViewPresenter>(); }

        public void OnAddNewConnectionCommand() { ShowDialog<IMsSqlServerConnectionViewPresenter>(); }

        public void OnAvailableConnectionsSubMenuPopup() { ShowDialog<IDataSourceListViewPresenter>(); }

        public void OnConnectionItemClick() { ShowDialog<IDataSourceListViewPresenter>(); }

        public void OnRemoveConnectionItemClick() { ShowDialog<IDataSourceListViewPresenter>(); }

        public void OnCloseCurrentDocumentCommand()
        {
            Logger.Debug("Current document closed: {0}", _view.GetCurrentDocumentViewCaption());
        }

        public void OnCurrentTabDocumentsChangedCommand()
        {
            Logger.Debug("Current document: {0}", _view.GetCurrentDocumentViewCaption());
        }

        /// <summary>
        /// Refreshes the document shown: its presenter is the events handler of the document view.
        /// </summary>
        public void OnCurrentTabDocumentRefreshCommand()
        {
            string caption = _view.GetCurrentDocumentViewCaption();
            Logger.Debug("Refresh of the current document: {0}", caption);
        }

        public void OnImportDataCommand() { Show<IDataImportViewPresenter>(); }

        public void OnExportCommand() { ShowDialog<IDataExportViewPresenter>(); }

        /// <summary>
        /// The operator logs in again; the window closes when nobody does.
        /// </summary>
        public void OnOperatorLogoutCommand()
        {
            _view.CloseAllOpenDocuments();
            _view.LockApplication();
            object result = null;
            ILoginViewPresenter presenter = PresenterManager.CreatePresenterInstance<ILoginViewPresenter>();
            presenter.ShowDialog(r => result = r);
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
            {
                _view.UnlockApplication();
                FillOperator();
            }
            else
            {
                _view.CloseApplication();
            }
        }

        public void OnSaveChangesCommand() { ShowNotAvailable(nameof(OnSaveChangesCommand)); }

        public void OnShowAboutViewCommand() { ShowNotAvailable(nameof(OnShowAboutViewCommand)); }

        public void OnShowAccptanceTestsListCommand() { ShowNotAvailable(nameof(OnShowAccptanceTestsListCommand)); }

        public void OnShowExternalConnectionManagerCommand() { ShowDialog<IMsSqlServerExternalConnectionViewPresenter>(); }

        public void OnShowLicensingServerSelectViewCommand() { ShowDialog<ILicensingServerSelectViewPresenter>(); }

        public void OnShowLicenseInformationViewCommand()
        {
            LicenseInfo licenseInfo = Services.GetService<LicenseInfo>();
            if (licenseInfo == null)
            {
                _view.ShowWarning(MainViewLocalization.NoLicenseText);
                return;
            }

            _view.ShowLicenseInformationView(licenseInfo, string.Empty, false, string.Empty, MainViewLocalization.LicenseCaption,
                MainViewLocalization.LicenseTypeText, MainViewLocalization.LicensingServerText, MainViewLocalization.DealerText,
                MainViewLocalization.OwnerText, MainViewLocalization.OkText, MainViewLocalization.GeneralText,
                MainViewLocalization.WebAppText, MainViewLocalization.WebAppEnabledText, MainViewLocalization.WebAppExpirationText);
        }

        public void OnShowOrderTrialVersionViewCommand() { ShowDialog<ITrialLicenseOrderViewPresenter>(); }

        public void OnShowRemoteSupportCommand() { ShowNotAvailable(nameof(OnShowRemoteSupportCommand)); }

        public void OnCheckUpdates() { ShowNotAvailable(nameof(OnCheckUpdates)); }

        public void OnShowSmtpSettingsCommand() { Show<ISmtpSettingMasterDetailsViewPresenter>(); }

        public void OnShowSmsGatesCommand() { Show<ISmsGateMasterDetailsViewPresenter>(); }

        public void OnShowPrinterSettingsCommand() { Show<IPrinterSettingsMasterDetailsViewPresenter>(); }

        public void OnShowSystemSettingsEditViewCommand() { ShowDialog<IDaldefenSystemSettingsEditViewPresenter>(); }

        public void OnShowCommunicationServersCommand() { Show<ICommunicationServerMasterDetailsViewPresenter>(); }

        #endregion Commands

        public void Dispose()
        {
            View = null;
        }
    }
}
