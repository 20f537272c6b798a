/*
 * Presents the main window: it answers the view's events, opens the other views and dialogs, and
 * keeps the status bar up to date. On loading, the view gets its texts first; then come the menu,
 * the status bar, the operator, the command states, the navigation and start page, and last the
 * status notifiers. Each notifier reports back through an Update overload, and every start adds a
 * matching stop action to _notifierStops. Those actions run when the window closes and when the
 * data source changes. Switching the data source and logging out share EndSession and Resume, and
 * most commands go through Show or ShowDialog on the presenter manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NLog;
using Npgsql;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.SystemMonitore;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.NavigationView;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Application.Services.Synchronization;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.MainView
{
    /// <summary>
    /// Presenter of the main window: its commands open the registered views (documents) and
    /// dialogs; on loading it shows the operator, the navigation and the start page, and starts the
    /// status notifiers whose services this installation has (stopped on closing): the view shows
    /// what they report.
    /// </summary>
    public class MainViewPresenter : IMainViewPresenter, IContextStateObserver, ILicensingServiceAvailabilityObserver,
        ICommunicationServerStatusObserver, IAutomaticImportOfDaldefenEventsObserver
    {
        /// <summary>
        /// One stop action for each notifier started, kept in start order and run in that order.
        /// The list is run and cleared on closing and before a data-source switch, so the next
        /// StartNotifiers begins with nothing registered.
        /// </summary>
        private readonly List<Action> _notifierStops = new List<Action>();
        /// <summary>
        /// Set only through View, so that the view's EventsHandler always points at this presenter
        /// while the view is attached.
        /// </summary>
        private IMainView _view;
        /// <summary>
        /// Captured from the thread that runs StartNotifiers. Licensing status updates are posted
        /// through it. If it is null, those updates are dropped.
        /// </summary>
        private SynchronizationContext _uiContext;

        /// <summary>
        /// The constructor is protected, so code outside a subclass creates the presenter through
        /// PresenterCreatorCallback. The logger is named after the runtime type, so a subclass logs
        /// under its own name.
        /// </summary>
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

        /// <summary>
        /// The main window takes no parameters.
        /// </summary>
        public object Parameters => null;

        public IBaseView View
        {
            get { return _view; }
            // The old view is detached before the new one is stored, so the old view no longer
            // calls this presenter. Assigning null, as OnClosed and Dispose do, only detaches. A
            // value that is not an IMainView throws InvalidCastException at the cast.
            set
            {
                if (_view != null)
                    _view.EventsHandler = null;
                _view = (IMainView)value;
                if (_view != null)
                    _view.EventsHandler = this;
            }
        }

        /// <summary>
        /// Looked up in the services on every access, not cached.
        /// </summary>
        private IViewPresenterManager PresenterManager => Services.GetService<IViewPresenterManager>();

        /// <summary>
        /// Shows the view of the presenter registered as T (the open one, if any).
        /// </summary>
        private void Show<T>(string key = null, object parameters = null) where T : class
        {
            try
            {
                // Reuses the open presenter registered for T under this key, or creates one if
                // none is open. The default key null and a named key (see
                // OnShowAllEventsWaitingToAcceptCommand) give separate tabs. A presenter that is
                // not an IViewPresenter is skipped without a message. Any exception is logged
                // under T's name, and its message is shown.
                IViewPresenter presenter = (PresenterManager.GetPresenterInstance<T>(key) ?? PresenterManager.CreatePresenterInstance<T>(key)) as IViewPresenter;
                presenter?.ShowView(ShowMode.Normal, parameters);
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
                // A new dialog presenter is created each time. Its result is only logged as "T's
                // name: result" and is not used otherwise.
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
            // Logged with the command's name, so the log tells which command the operator tried.
            Logger.Info("{0}: not available", command);
            _view?.ShowInfo(MainViewLocalization.NotAvailableText);
        }

        private void FillOperator()
        {
            ISessionService session = Services.GetService<ISessionService>();
            // With no session service or no operator, the status bar gets an empty login rather
            // than null.
            _view.FillCurrentOperatorLogin(session?.CurrentOperator?.Login ?? string.Empty);
        }

        /// <summary>
        /// The ribbon shows only the commands the logged-in operator's roles grant: the others are
        /// reported unsupported, which the view hides.
        /// </summary>
        private void SetCommandStates()
        {
            ICommandManager commands = Services.GetService<ICommandManager>();
            // The style must be set before the states. Only then does Unsupported mean hidden
            // rather than some other disabled look.
            _view.SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle.Hide);
            // Every DaldefenCommands value gets a state. Any Execute permission result other than
            // Normal becomes Unsupported, so a denied command disappears from the ribbon. A
            // command is only shown again after SetCommandStates runs again, which Resume does
            // after each login.
            foreach (DaldefenCommands code in Enum.GetValues(typeof(DaldefenCommands)))
                _view.SetCommandState(commands.GetCommand((short)code),
                    CommandPermissionCache.Instance.HasPermission((short)code, (short)AccessOperations.Execute) == CommandState.Normal ? CommandState.Normal : CommandState.Unsupported);
        }

        private void StartNotifiers()
        {
            // Both callers, OnLoaded and OnConnectionItemClick, are view events, so this normally
            // captures the view's context.
            _uiContext = SynchronizationContext.Current;
            string connectionString = Services.GetService<IDataSourceService>()?.CurrentDataSource?.ConnectionString;
            // The context-state notifier watches the current data source through an Npgsql
            // configuration. Without a connection string it is not started, and Update(bool) never
            // comes.
            if (connectionString != null)
            {
                ContextStateNotifier.Init(Services.GetService<IContextService>(), new ConfigurationManager(new ConnectionString(connectionString, new DataProvider("Npgsql"))));
                ContextStateNotifier.Instance.RegistryObserver(this);
                ContextStateNotifier.Instance.Start();
                // The stop action unregisters this presenter before stopping the notifier. The
                // same order is used for the other notifiers.
                _notifierStops.Add(() => { ContextStateNotifier.Instance.UnRegisterObserver(this); ContextStateNotifier.Instance.Stop(); });
            }

            // The licensing server that granted the licence (ServiceAddress is host:port).
            string[] licensingServer = Services.GetService<ILicensingService>()?.ServiceAddress.Split(':');
            if (licensingServer != null)
            {
                // For "srv:5000" the split gives "srv" and "5000", so the factory gets host srv
                // and port 5000.
                LicensingServiceAvailabilityNotifier.Init(new LicensingServiceFactory(licensingServer[0], int.Parse(licensingServer[1])));
                LicensingServiceAvailabilityNotifier.Instance.RegisterObserver(this);
                LicensingServiceAvailabilityNotifier.Instance.Start();
                _notifierStops.Add(() => { LicensingServiceAvailabilityNotifier.Instance.UnRegisterObserver(this); LicensingServiceAvailabilityNotifier.Instance.Stop(); });
            }

            IServerProxy proxy = Services.GetService<IServerProxy>();
            // The communication server notifier, the automatic import, the event-log watcher and
            // the report scheduler all start only when the proxy offers the communication server
            // service. Without it, none of them runs.
            if (proxy?.GetService<ICommunicationServerProxyService>() != null)
            {
                DaldefenCommunicationServerStatusNotifier.Init(proxy.GetService<ICommunicationServiceChannelManger>(), proxy.GetService<ICommunicationServerProxyService>(), proxy.GetService<ISystemParametersService>());
                DaldefenCommunicationServerStatusNotifier.Instance.RegisterObserver(this);
                // StartAsync is not awaited. Statuses arrive later through
                // Update(CommunicationServerStatus).
                DaldefenCommunicationServerStatusNotifier.Instance.StartAsync();
                // The automatic import's timer ticks on this (the view's) thread.
                AutomaticImportOfDaldefenEventNotifier.Init((IServerProxy)Services);
                // Two observers listen to the import notifier. This presenter updates the status
                // bar, and the runner carries out the import. Each has its own stop action.
                AutomaticImportOfDaldefenEventNotifier.Instance.RegisterObserver(this);
                var autoImport = new AutomaticImportOfDaldefenEventRunner(Services);
                AutomaticImportOfDaldefenEventNotifier.Instance.RegisterObserver(autoImport);
                _notifierStops.Add(() => AutomaticImportOfDaldefenEventNotifier.Instance.UnRegisterObserver(autoImport));
                // Start is called after both observers are registered.
                AutomaticImportOfDaldefenEventNotifier.Start();
                _notifierStops.Add(() => { DaldefenCommunicationServerStatusNotifier.Instance.UnRegisterObserver(this); DaldefenCommunicationServerStatusNotifier.Instance.Stop(); });
                _notifierStops.Add(() => { AutomaticImportOfDaldefenEventNotifier.Instance.UnRegisterObserver(this); AutomaticImportOfDaldefenEventNotifier.Stop(); });
                // New event-log entries (read from the terminals) go to the open event monitors.
                EventLogChangesNotifier.Init(proxy.GetService<IEventLogEntryProxyService>());
                EventLogChangesNotifier.Instance.Start();
                // A method group bound to the Instance that exists now, so the stop action reaches
                // the notifier started here.
                _notifierStops.Add(EventLogChangesNotifier.Instance.Stop);
                // A new scheduler is created on every StartNotifiers, and its own Stop is kept for
                // the stop list.
                var reportScheduler = new ReportAutomaticScheduler(proxy);
                reportScheduler.Start();
                _notifierStops.Add(reportScheduler.Stop);
            }
        }

        #region Notifier results

        /// <summary>
        /// Only losing the database context is shown. A report of an active context changes
        /// nothing.
        /// </summary>
        public void Update(bool active)
        {
            if (!active)
                _view?.ShowDatabaseConnectionLost();
        }

        /// <summary>
        /// Comes on a pool thread: shown on the view's thread.
        /// </summary>
        public void Update(LicensingServiceStatus status)
        {
            // Post queues the call on the view's thread and returns at once. The status is
            // captured by the lambda, so each update keeps its own value.
            _uiContext?.Post(state => _view?.SetLicensingServiceStatus(status), null);
        }

        public void Update(CommunicationServerStatus communicationServiceStatus)
        {
            // The status passed in is not used. The view always gets the notifier's global status
            // across all servers, together with the message for that status.
            var notifier = DaldefenCommunicationServerStatusNotifier.Instance;
            var status = notifier.GetLastKnownGlobalCommunicationServersStatus();
            _view?.SetCommunicationServiceStatus(status, notifier.GetMessageForGlobalCommunicationServersStatus(status));
        }

        public void Update(int lastSynchronizationStatus, string lastSynchronizationMessage, DateTime lastSynchronizationTimestamp)
        {
            // The message and the timestamp are ignored. The view gets the code and its text; for
            // example, 10 gives the "switched on" text and an unknown 3 gives "3".
            _view?.SetAutomaticImportEventStatus(lastSynchronizationStatus, MainViewLocalization.AutomaticImportStatusText(lastSynchronizationStatus));
        }

        #endregion Notifier results

        #region View events

        public void OnLoading()
        {
            // The texts are set before the caption, and both are set during loading, before
            // OnLoaded fills the data.
            LocalizeView();
            _view.FillApplicationCaption(MainViewLocalization.ApplicationCaption);
        }

        /// <summary>
        /// The texts of the ribbon, the System menu and the status bar.
        /// </summary>
        private void LocalizeView()
        {
            // Each line copies one text to the view. A new label needs a property in
            // MainViewLocalization, on IMainView, and a line here.
            _view.ButtonNavigationViewToolTipText = MainViewLocalization.ButtonNavigationViewToolTipText;
            _view.ButtonStartPageToolTipText = MainViewLocalization.ButtonStartPageToolTipText;
            _view.ButtonOpenViewsToolTipText = MainViewLocalization.ButtonOpenViewsToolTipText;
            _view.ButtonAboutToolTipText = MainViewLocalization.ButtonAboutToolTipText;
            _view.ButtonAboutText = MainViewLocalization.ButtonAboutText;
            _view.ButtonCloseAllVsibleTabsText = MainViewLocalization.ButtonCloseAllVsibleTabsText;
            _view.ButtonNormalViewHint = MainViewLocalization.ButtonNormalViewHint;
            _view.ButtonCompactViewHint = MainViewLocalization.ButtonCompactViewHint;
            _view.MenuTabGroupReportCenterCaption = MainViewLocalization.MenuTabGroupReportCenterCaption;
            _view.PageGroupReportCenterDescription = MainViewLocalization.PageGroupReportCenterDescription;
            _view.ButtonGroupReports = MainViewLocalization.ButtonGroupReports;
            _view.ButtonIndividualReports = MainViewLocalization.ButtonIndividualReports;
            _view.ButtonAnnualWorkCard = MainViewLocalization.ButtonAnnualWorkCard;
            _view.ButtonReportAutomaticText = MainViewLocalization.ButtonReportAutomaticText;
            _view.PageGroupReportsGeneratorDescription = MainViewLocalization.PageGroupReportsGeneratorDescription;
            _view.ButtonReportGenerator = MainViewLocalization.ButtonReportGenerator;
            _view.ButtonManageExternalConnectionCaption = MainViewLocalization.ButtonManageExternalConnectionCaption;
            _view.StatusBarLabelExternalDatabaseText = MainViewLocalization.StatusBarLabelExternalDatabaseText;
            _view.ConfirmationButtonYes = MainViewLocalization.ConfirmationButtonYes;
            _view.ConfirmationButtonYesToAll = MainViewLocalization.ConfirmationButtonYesToAll;
            _view.ConfirmationButtonNo = MainViewLocalization.ConfirmationButtonNo;
            _view.ConfirmationButtonNoToAll = MainViewLocalization.ConfirmationButtonNoToAll;
            _view.ConfirmationButtonCancel = MainViewLocalization.ConfirmationButtonCancel;
            _view.ExternalConnectionCorectlyMessage = MainViewLocalization.ExternalConnectionCorectlyMessage;
            _view.ManuBtnFindFactor = MainViewLocalization.ManuBtnFindFactor;
            _view.RemoteConnectionMessage = MainViewLocalization.RemoteConnectionMessage;
            _view.ManuBtnOptionsCheckUpdates = MainViewLocalization.ManuBtnOptionsCheckUpdates;
            _view.CommunicationServiceListViewCaption = MainViewLocalization.CommunicationServiceListViewCaption;
            _view.CommunicationServiceListViewButtonCloseText = MainViewLocalization.CommunicationServiceListViewButtonCloseText;
            _view.CommunicationServiceListViewGridColumnAddressCaption = MainViewLocalization.CommunicationServiceListViewGridColumnAddressCaption;
            _view.CommunicationServiceListViewGridColumnDatasourceCaption = MainViewLocalization.CommunicationServiceListViewGridColumnDatasourceCaption;
            _view.MenuItemAttendanceMonitorTest = MainViewLocalization.MenuItemAttendanceMonitorTest;
            _view.ButtonWorkScheduleText = MainViewLocalization.ButtonWorkScheduleText;
            _view.ButtonAttendanceListText = MainViewLocalization.ButtonAttendanceListText;
            _view.ButtonSystemSettingsText = MainViewLocalization.ButtonSystemSettingsText;
            _view.PageGroupExternalAccountsText = MainViewLocalization.PageGroupExternalAccountsText;
            _view.ButtonSmtpAccountsText = MainViewLocalization.ButtonSmtpAccountsText;
            _view.ButtonSmsGatesText = MainViewLocalization.ButtonSmsGatesText;
            _view.ButtonPrinterSettingsText = MainViewLocalization.ButtonPrinterSettingsText;
            _view.PageGroupNetworkText = MainViewLocalization.PageGroupNetworkText;
            _view.ButtonCommunicationServersText = MainViewLocalization.ButtonCommunicationServersText;
            _view.MenuItemSelectLicensingServerText = MainViewLocalization.MenuItemSelectLicensingServerText;
            _view.MenuItemLogoutButtonText = MainViewLocalization.MenuItemLogoutButtonText;
            _view.ButtonOptionsText = MainViewLocalization.ButtonOptionsText;
            _view.MenuItemLicenceInformationText = MainViewLocalization.MenuItemLicenceInformationText;
            _view.MenuItemLicenOrderTrialVersionText = MainViewLocalization.MenuItemLicenOrderTrialVersionText;
            _view.ButtonExportDataToFileText = MainViewLocalization.ButtonExportDataToFileText;
            _view.ButtonExportEntryFormatText = MainViewLocalization.ButtonExportEntryFormatText;
            _view.RibbonPageGroupOptionsCaption = MainViewLocalization.RibbonPageGroupOptionsCaption;
            _view.ButtonCompatibilityLaborCodeChecker = MainViewLocalization.ButtonCompatibilityLaborCodeChecker;
            _view.PageToolsText = MainViewLocalization.PageToolsText;
            _view.PageGroupAdditionalToolsText = MainViewLocalization.PageGroupAdditionalToolsText;
            _view.ButtonItemCompleteDataCheckOfEventLog = MainViewLocalization.ButtonItemCompleteDataCheckOfEventLog;
            _view.PageConfigurationText = MainViewLocalization.PageConfigurationText;
            _view.PageAdministrationText = MainViewLocalization.PageAdministrationText;
            _view.PageGroupPageAdministrationText = MainViewLocalization.PageGroupPageAdministrationText;
            _view.PageGroupAdministrationText = MainViewLocalization.PageGroupAdministrationText;
            _view.ButtonOperatorText = MainViewLocalization.ButtonOperatorText;
            _view.ButtonOperatorSessionsText = MainViewLocalization.ButtonOperatorSessionsText;
            _view.ButtonRoleText = MainViewLocalization.ButtonRoleText;
            _view.ButtonItemOperatorActivitiesLogs = MainViewLocalization.ButtonItemOperatorActivitiesLogs;
            _view.ButtonSystemText = MainViewLocalization.ButtonSystemText;
            _view.MenuItemConnectionText = MainViewLocalization.MenuItemConnectionText;
            _view.MenuItemAddNewConnectionText = MainViewLocalization.MenuItemAddNewConnectionText;
            _view.MenuItemRemoveConnectionText = MainViewLocalization.MenuItemRemoveConnectionText;
            _view.MenuItemImportExportText = MainViewLocalization.MenuItemImportExportText;
            _view.MenuItemExitText = MainViewLocalization.MenuItemExitText;
            _view.MenuItemCreateDatabaseBackupText = MainViewLocalization.MenuItemCreateDatabaseBackupText;
            _view.MenuItemImportText = MainViewLocalization.MenuItemImportText;
            _view.MenuItemExportText = MainViewLocalization.MenuItemExportText;
            _view.PageGroupCustomizationText = MainViewLocalization.PageGroupCustomizationText;
            _view.PageGroupEmployeeManagementText = MainViewLocalization.PageGroupEmployeeManagementText;
            _view.ButtonEmployeeText = MainViewLocalization.ButtonEmployeeText;
            _view.ButtonGroupText = MainViewLocalization.ButtonGroupText;
            _view.PageGroupEventLogText = MainViewLocalization.PageGroupEventLogText;
            _view.ButtonEventText = MainViewLocalization.ButtonEventText;
            _view.PageGroupMonitoringText = MainViewLocalization.PageGroupMonitoringText;
            _view.ButtonEventMonitorText = MainViewLocalization.ButtonEventMonitorText;
            _view.ButtonEventTypeText = MainViewLocalization.ButtonEventTypeText;
            _view.PageGroupAttendanceTypeText = MainViewLocalization.PageGroupAttendanceTypeText;
            _view.ButtonRangeAttendanceTypeText = MainViewLocalization.ButtonRangeAttendanceTypeText;
            _view.ButtonAbsenceTypeText = MainViewLocalization.ButtonAbsenceTypeText;
            _view.ButtonOvertimeTypeText = MainViewLocalization.ButtonOvertimeTypeText;
            _view.PageGroupCalendarText = MainViewLocalization.PageGroupCalendarText;
            _view.ButtonCalendarDayTypeText = MainViewLocalization.ButtonCalendarDayTypeText;
            _view.ButtonCalendarText = MainViewLocalization.ButtonCalendarText;
            _view.PageGroupForAcceptanceText = MainViewLocalization.PageGroupForAcceptanceText;
            _view.ButtonAbsenceRequestsText = MainViewLocalization.ButtonAbsenceRequestsText;
            _view.ButtonOvertimesText = MainViewLocalization.ButtonOvertimesText;
            _view.ButtonEventsWaitingToAcceptText = MainViewLocalization.ButtonEventsWaitingToAcceptText;
            _view.PageGroupTerminalsText = MainViewLocalization.PageGroupTerminalsText;
            _view.ButtonTerminalText = MainViewLocalization.ButtonTerminalText;
            _view.ButtonEmailTemplatesText = MainViewLocalization.ButtonEmailTemplatesText;
            _view.StatusBarLabelServerText = MainViewLocalization.StatusBarLabelServerText;
            _view.StatusBarLabelDatabaseText = MainViewLocalization.StatusBarLabelDatabaseText;
            _view.StatusBarLabelOperatorText = MainViewLocalization.StatusBarLabelOperatorText;
            _view.StatusBarLabelCommunicationServiceStatus = MainViewLocalization.StatusBarLabelCommunicationServiceStatus;
            _view.StatusBarLabelLicensingServiceStatus = MainViewLocalization.StatusBarLabelLicensingServiceStatus;
            _view.LabelLicenceServerNotSetMessage = MainViewLocalization.LabelLicenceServerNotSetMessage;
        }

        /// <summary>
        /// The status bar shows the server and database of the current data source; the external
        /// (VISO) database and its connection button belong to the Engine and Service work modes.
        /// </summary>
        private void FillStatusBar()
        {
            // The status bar is left as it was when there is no current data source.
            string connectionString = Services.GetService<IDataSourceService>()?.CurrentDataSource?.ConnectionString;
            if (connectionString != null)
            {
                var connection = new NpgsqlConnectionStringBuilder(connectionString);
                // For host db1 on port 5432 (Npgsql's default) the view gets "db1". On port 5433
                // it gets "db1:5433".
                _view.FillCurrentServerName(connection.Host + (connection.Port == NpgsqlConnection.DefaultPort ? string.Empty : ":" + connection.Port));
                _view.FillCurrentDatabaseName(connection.Database);
            }

            // If there is no proxy, no parameter service, or no value, the work mode falls back to
            // ManagerMode. The external-connection button then stays hidden, since only Engine and
            // Service show it.
            DaldefenMasterWorkModeTypes workMode = Services.GetService<IServerProxy>()?.GetService<ISystemParametersService>()?.GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE) ?? DaldefenMasterWorkModeTypes.ManagerMode;
            _view.WorkModeType = workMode;
            _view.SetButtonManageExternalConnectionVisible(workMode == DaldefenMasterWorkModeTypes.Engine || workMode == DaldefenMasterWorkModeTypes.Service);
            // The not-connected text stays until the communication server notifier reports.
            _view.SetCommunicationServiceConnectingText(MainViewLocalization.CommunicationServersNotConnectedText);
        }

        public void OnLoaded()
        {
            // The menu must exist before the command states are set on it. SetCommandStates also
            // needs the logged-in operator's permissions, so it comes after FillOperator.
            _view.InitMenu();
            FillStatusBar();
            FillOperator();
            SetCommandStates();
            OnShowNavigationView();
            OnShowStartPageView();
            // The view is marked as filled before the notifiers start, so their first results
            // arrive at a filled window.
            _view.MarkAsFilled();
            StartNotifiers();
        }

        public void OnActivated()
        {
            // Called on every activation, so a login changed elsewhere shows in the status bar.
            FillOperator();
        }

        public void OnDeactive()
        {
            _view.HideInfo();
        }

        public bool OnClosing()
        {
            // The window never refuses to close. Cleanup happens in OnClosed.
            return true;
        }

        public void OnClosed()
        {
            // Every notifier is stopped and the list emptied before the view is detached. A later
            // Update then finds _view null and does nothing.
            _notifierStops.ForEach(stop => stop());
            _notifierStops.Clear();
            View = null;
        }

        #endregion View events

        #region Commands

        /// <summary>
        /// Each Show command opens a tab, or brings back the tab already open for that presenter
        /// type under the null key.
        /// </summary>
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

        /// <summary>
        /// Card search is a dialog, so a new presenter is created for every search.
        /// </summary>
        public void OnFindFactorCommand() { ShowDialog<IEmployeeCardFindViewPresenter>(); }

        public void OnShowAllEmailTemplatesCommand() { Show<IEmailTemplateMasterDetailsViewPresenter>(); }

        /// <summary>
        /// OnShowReportCenterReportListCommand shows the same presenter type under the same null
        /// key, so both commands reach one tab.
        /// </summary>
        public void OnShowReportsCreatorCommand() { Show<IReportsCreatorViewPresenter>(); }

        public void OnShowExportFileGeneratorCommand() { Show<IExportFileGeneratorViewPresenter>(); }

        public void OnShowExportEntryFormatCommand() { Show<IExportEntryFormatMasterDetailsViewPresenter>(); }

        public void OnShowAllAbsenceTypesCommand() { Show<IAbsenceTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllCalendarsCommand() { Show<ICalendarMasterDetailsViewPresenter>(); }

        public void OnShowAutomaticImportDALDEFENEventsInfoLogsCommand() { Show<IAutoImportEventResultsPresenter>(); }

        /// <summary>
        /// Writes a dump of the current database (pg_dump) to the file the operator picks.
        /// </summary>
        public void OnDatabaseDumpCommand()
        {
            string connectionString = Services.GetService<IDataSourceService>()?.CurrentDataSource?.ConnectionString;
            // Without a current data source nothing happens and the operator gets no message.
            if (connectionString == null)
                return;

            var connection = new NpgsqlConnectionStringBuilder(connectionString);
            // The suggested name is the database name followed by the local date and time to the
            // minute, so two dumps made in the same minute suggest the same name.
            string fileName = _view.SelectDatabaseDumpFile(connection.Database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".sql");
            // An empty or null name, when the picker is cancelled, ends the command without a
            // message.
            if (string.IsNullOrEmpty(fileName))
                return;

            try
            {
                // Any failure while writing is logged and shown with its exception message. The
                // window stays usable.
                DatabaseDump.Write(connectionString, fileName);
                _view.ShowInfo(string.Format(MainViewLocalization.DatabaseDumpDoneText, fileName));
            }
            catch (Exception ex)
            {
                Logger.Error(ex, nameof(OnDatabaseDumpCommand));
                _view.ShowError(string.Format(MainViewLocalization.DatabaseDumpFailedText, ex.Message));
            }
        }

        public void OnShowAllCalendarDayTypesCommand() { Show<ICalendarDayTypeMasterDetailsViewPresenter>(); }

        public void OnShowAllEmployeesCommand() { Show<IEmployeeMasterDetailsViewPresenter>(); }

        public void OnShowAttendanceMonitorCommand() { Show<IAttendanceMonitorListPresenter>(); }

        public void OnShowWorkScheduleCommand() { Show<IWorkScheduleListPresenter>(); }

        public void OnShowAttendanceListCommand() { Show<IAttendanceListPresenter>(); }

        public void OnShowAllAbsenceRequestsCommand() { Show<IAbsenceRequestMasterDetailsViewPresenter>(); }

        public void OnShowAllOvertimesCommand() { Show<IOvertimeMasterDetailsViewPresenter>(); }

        /// <summary>
        /// The event log filtered to the entries waiting for acceptance (its own tab), where they
        /// are accepted or rejected.
        /// </summary>
        public void OnShowAllEventsWaitingToAcceptCommand()
        {
            // The key gives this filtered log its own presenter, apart from the unfiltered one
            // opened with the null key, so both tabs can be open together. Statuses holds the
            // decimal text of the Pending value.
            Show<IEventLogEntryMasterDetailsViewPresenter>("EventsWaitingToAccept", new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.Filter,
                Filter = new Dratara.Daldefen.Domain.Entities.EventLogFilter { Statuses = ((int)AcceptanceStatusType.Pending).ToString() }
            });
        }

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

        /// <summary>
        /// The connection made in the dialog joins the data sources, as the data-source list's Add does.
        /// </summary>
        public void OnAddNewConnectionCommand()
        {
            // The concrete type is needed to read ConnectionString after the dialog. If the
            // created presenter is not that type, the dialog is not shown.
            MsSqlServerConnectionViewPresenter presenter = PresenterManager.CreatePresenterInstance<IMsSqlServerConnectionViewPresenter>() as MsSqlServerConnectionViewPresenter;
            object result = null;
            presenter?.ShowDialog(r => result = r);
            // The result stays null unless the dialog's callback ran. Only Success adds the
            // connection string as a new data source.
            if (result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success)
                Services.GetService<IDataSourceService>().AddDataSource(presenter.ConnectionString);
        }

        /// <summary>
        /// The connections submenus list the known data sources; the current one is marked.
        /// </summary>
        public void OnAvailableConnectionsSubMenuPopup()
        {
            IDataSourceService dataSources = Services.GetService<IDataSourceService>();
            // All source names go to the submenu. The current source's name marks the checked
            // item, or an empty string is sent when there is none.
            string[] names = dataSources.GetDataSources().Cast<DataSource>().Select(dataSource => dataSource.Name).ToArray();
            _view.FillAvailableConnections(names, dataSources.CurrentDataSource?.Name ?? string.Empty);
        }

        /// <summary>
        /// The program goes over to the chosen data source as the start opens one (its data services,
        /// pending schema scripts, the login); the window closes when nobody logs in.
        /// </summary>
        public void OnConnectionItemClick()
        {
            IDataSourceService dataSources = Services.GetService<IDataSourceService>();
            // The first source whose name equals the view's selection is used. A selection with no
            // matching source does nothing.
            DataSource dataSource = dataSources.GetDataSources().Cast<DataSource>().FirstOrDefault(d => d.Name == _view.SelectedConnectionName);
            if (dataSource == null)
                return;

            // The session ends and the notifiers stop before the current source changes, so
            // nothing keeps working against the old database.
            EndSession();
            _notifierStops.ForEach(stop => stop());
            _notifierStops.Clear();
            dataSources.SetCurrentDataSource(dataSource);
            // OpenCurrentDataSource's result tells Resume whether somebody logged in. If nobody
            // did, Resume closes the window and the notifiers stay stopped.
            if (Resume(Services.GetService<IApp>().OpenCurrentDataSource()))
            {
                FillStatusBar();
                // The status bar and the notifiers start again for the new source, and a new UI
                // context is captured.
                StartNotifiers();
            }
        }

        /// <summary>
        /// Removes the chosen data source (the current one can't be chosen).
        /// </summary>
        public void OnRemoveConnectionItemClick()
        {
            IDataSourceService dataSources = Services.GetService<IDataSourceService>();
            DataSource dataSource = dataSources.GetDataSources().Cast<DataSource>().FirstOrDefault(d => d.Name == _view.SelectedConnectionName);
            // The current source is compared by reference and never removed. A name that matches
            // no source does nothing.
            if (dataSource != null && dataSource != dataSources.CurrentDataSource)
                dataSources.RemoveDataSource(dataSource);
        }

        public void OnCloseCurrentDocumentCommand()
        {
            // Only logged. The view closes the document itself.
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
            // Here the caption is only logged.
            string caption = _view.GetCurrentDocumentViewCaption();
            Logger.Debug("Refresh of the current document: {0}", caption);
        }

        public void OnImportDataCommand() { Show<IDataImportViewPresenter>(); }

        /// <summary>
        /// Export opens as a dialog, while import opens as a tab through Show.
        /// </summary>
        public void OnExportCommand() { ShowDialog<IDataExportViewPresenter>(); }

        /// <summary>
        /// The operator's session ends and an operator logs in again; the window closes when nobody does.
        /// </summary>
        public void OnOperatorLogoutCommand()
        {
            EndSession();
            object result = null;
            // A new login presenter is created for every logout.
            ILoginViewPresenter presenter = PresenterManager.CreatePresenterInstance<ILoginViewPresenter>();
            presenter.ShowDialog(r => result = r);
            // Only a Success result counts as a login. Any other result, or none, closes the
            // window through Resume.
            Resume(result is EditViewDialogResult && (EditViewDialogResult)result == EditViewDialogResult.Success);
        }

        /// <summary>
        /// The operator's session ends, the open documents close and the window waits, locked, for a login.
        /// </summary>
        private void EndSession()
        {
            // The order is logout, then closing the documents, then locking. A missing session
            // service skips only the logout.
            Services.GetService<ISessionService>()?.LogOut();
            _view.CloseAllOpenDocuments();
            _view.LockApplication();
        }

        /// <summary>
        /// After a login the window shows what the operator may use (the navigation tree too); when
        /// nobody logged in it closes. Returns whether somebody logged in.
        /// </summary>
        private bool Resume(bool loggedIn)
        {
            // Unlocked first also before closing: a disabled form ignores Close under Mono.
            _view.UnlockApplication();
            // The window is unlocked on both paths, so when nobody logs in the close that follows
            // is not ignored.
            if (!loggedIn)
            {
                _view.CloseApplication();
                return false;
            }

            // After a login, the operator, the command states and the navigation tree are
            // refreshed for the new operator's roles.
            FillOperator();
            SetCommandStates();
            Services.GetService<ITreeViewPresenter>()?.OnRefreshCommand();
            return true;
        }

        public void OnSaveChangesCommand() { ShowNotAvailable(nameof(OnSaveChangesCommand)); }

        public void OnShowAboutViewCommand()
        {
            // Falls back to this type's assembly when there is no entry assembly.
            var assembly = new AssemblyInfoHelper(System.Reflection.Assembly.GetEntryAssembly() ?? GetType().Assembly);
            LicenseInfo licenseInfo = Services.GetService<LicenseInfo>();
            // The release date shown is the last-write time of the executable file. The
            // registered-for text falls back to the no-licence text when there is no LicenseInfo.
            var texts = new AboutViewLocalizationTool
            {
                ProductDescriptionText = MainViewLocalization.AboutProductDescriptionText,
                ProductVersionText = MainViewLocalization.AboutVersionText + " " + assembly.AssemblyVersion,
                ReleaseDateText = File.GetLastWriteTime(_view.GetExecutablePath()).ToShortDateString(),
                RegisteredForText = MainViewLocalization.AboutRegisteredForText + ": " + (licenseInfo?.RegisteredForExtended ?? MainViewLocalization.AboutNotRegisteredText),
                ProductCopyrightText = assembly.Product,
                OptionalParameterLocalizationText = string.Empty,
                OpenSourceFormTitleText = MainViewLocalization.AboutOpenSourceTitleText,
                OpenSourceFormBtnCloseCaption = MainViewLocalization.AboutCloseText
            };
            (Services.GetService<IViewLoader>() as BaseViewLoader)?.ShowAboutView(_view, texts, null);
        }

        public void OnShowAccptanceTestsListCommand() { ShowNotAvailable(nameof(OnShowAccptanceTestsListCommand)); }

        public void OnShowExternalConnectionManagerCommand() { ShowDialog<IMsSqlServerExternalConnectionViewPresenter>(); }

        public void OnShowLicensingServerSelectViewCommand() { ShowDialog<ILicensingServerSelectViewPresenter>(); }

        public void OnShowLicenseInformationViewCommand()
        {
            LicenseInfo licenseInfo = Services.GetService<LicenseInfo>();
            // With no licence, the operator gets a warning and the licence view is not opened.
            if (licenseInfo == null)
            {
                _view.ShowWarning(MainViewLocalization.NoLicenseText);
                return;
            }

            // The label texts are positional and must follow the order of
            // ShowLicenseInformationView's parameters.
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

        /// <summary>
        /// System settings open as a dialog, so every call creates a new presenter.
        /// </summary>
        public void OnShowSystemSettingsEditViewCommand() { ShowDialog<IDaldefenSystemSettingsEditViewPresenter>(); }

        public void OnShowCommunicationServersCommand() { Show<ICommunicationServerMasterDetailsViewPresenter>(); }

        #endregion Commands

        public void Dispose()
        {
            // Only detaches the view. The notifiers are stopped in OnClosed, not here.
            View = null;
        }
    }
}
