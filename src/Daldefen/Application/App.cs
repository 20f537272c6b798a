using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using NLog;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Infrastructure.Licensing;
using Dratara.Daldefen.Infrastructure.Data;
using Dratara.Daldefen.Infrastructure.Data.Schema;
using Dratara.Daldefen.Application.Presenters.WorkModeSelection;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application
{
    /// <summary>
    /// The application: its service container and its start. The licence comes from a licensing
    /// server (address in the appSettings LicensingServerAddress/LicensingServerPort, or chosen by
    /// the operator); Init chooses the data source and logs the operator in; Run shows the main
    /// view. The dialogs come from the presenters registered with the presenter manager.
    /// </summary>
    public class App : IAppExt
    {
        /// <summary>
        /// The interface name under which the host registers the main view's presenter.
        /// </summary>
        public const string MainViewPresenterInterfaceName = "IMainViewPresenter";

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly List<Action<ServiceContainer>> _workModeCustomizations = new List<Action<ServiceContainer>>();
        private string _licensingServerAddress;
        private int _licensingServerPort;

        protected App()
        {
            ServiceContainer = new ServiceContainer();
            _licensingServerAddress = ConfigurationManager.AppSettings["LicensingServerAddress"];
            int.TryParse(ConfigurationManager.AppSettings["LicensingServerPort"], out _licensingServerPort);
        }

        public event EventHandler<AppRestartEventArgs> AppRestart;

        public ServiceContainer ServiceContainer { get; }

        public LicenseInfo LicenseInfo { get; private set; }

        /// <summary>
        /// Makes the application with the framework services and the view loader the callback makes.
        /// </summary>
        public static IAppExt CreateNewApp(ViewLoaderCreatorCallback viewLoaderCreatorCallback)
        {
            App app = new App();
            ServiceContainer services = app.ServiceContainer;

            services.AddService<IServiceProvider>(services);
            services.AddService<IApp>(app);
            services.AddService<ICommandManager>(new DefaultCommandManager());
            services.AddService<IObservableManagerService>(new ObservableManager());
            services.AddService<IServerProxy>(new InProcessServerProxy());
            services.AddService<IContextService>(new ContextService());
            services.AddService<IDataSourceService>(new DataSourceService(DataSourcesFileName));
            services.AddService<IViewPresenterManager>(new ViewPresenterManager(services));
            services.AddService<IViewLoader>(viewLoaderCreatorCallback(services));

            return app;
        }

        /// <summary>
        /// Asks the licensing server for the licence; while none is granted the operator is told why
        /// and may choose another server or order a trial licence. Returns false when the operator
        /// gives up.
        /// </summary>
        public bool CheckLicense()
        {
            string refusalText = null;
            while (true)
            {
                if (!string.IsNullOrEmpty(_licensingServerAddress) && _licensingServerPort > 0)
                {
                    ILicensingService licensingService = new LicensingServiceFactory(_licensingServerAddress, _licensingServerPort).Create();
                    LicenseInfo = licensingService.GetLicenseInfo();
                    if (LicenseInfo != null)
                    {
                        ServiceContainer.AddService<LicenseInfo>(LicenseInfo);
                        ServiceContainer.AddService<ILicensingService>(licensingService);
                        return true;
                    }
                    refusalText = string.Format("Serwer licencji {0} nie udzielił licencji: {1}", licensingService.ServiceAddress, licensingService.RefusalReason);
                }

                ILicensingServerSelectViewPresenter presenter = PresenterManager.CreatePresenterInstance<ILicensingServerSelectViewPresenter>();
                presenter.ServerAddress = _licensingServerAddress;
                presenter.Port = _licensingServerPort;
                presenter.RefusalText = refusalText;
                if (!ShowDialog(presenter))
                {
                    Logger.Warn("No licence; the operator closed the licensing server selection.");
                    return false;
                }

                _licensingServerAddress = presenter.ServerAddress;
                _licensingServerPort = presenter.Port;
            }
        }

        /// <summary>
        /// The operator chooses the data source, which is then opened (OpenCurrentDataSource).
        /// </summary>
        public bool Init()
        {
            return ShowDialog(PresenterManager.CreatePresenterInstance<IDataSourceListViewPresenter>()) && OpenCurrentDataSource();
        }

        /// <summary>
        /// The current data source's data services are registered, pending schema scripts are run
        /// through the migration dialog, and the operator logs in.
        /// </summary>
        public bool OpenCurrentDataSource()
        {
            string connectionString = ServiceContainer.GetService<IDataSourceService>().CurrentDataSource.ConnectionString;
            IDatabaseSchemaMigrationService migration = DataServices.Register(ServiceContainer, connectionString);

            return (migration.GetPendingScripts().Count == 0 || ShowDialog(PresenterManager.CreatePresenterInstance<IDatabaseSchemaMigrationViewPresenter>()))
                && ShowDialog(PresenterManager.CreatePresenterInstance<ILoginViewPresenter>())
                && (HasWorkMode() || ShowDialog(PresenterManager.CreatePresenterInstance<IWorkModeSelectionViewPresenter>(), ServiceContainer.GetService<IDataSourceService>().CurrentDataSource.Name));
        }

        /// <summary>
        /// Whether the database has its work mode; a database without one has it chosen after the
        /// login.
        /// </summary>
        private bool HasWorkMode()
        {
            return ServiceContainer.GetService<IServerProxy>().GetService<ISystemParametersService>()
                .GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE) != DaldefenMasterWorkModeTypes.None;
        }

        /// <summary>
        /// Shows the main view through the presenter registered as the main view's presenter.
        /// </summary>
        public bool Run()
        {
            Type mainPresenterType = PresenterManager.PresenterTypes.FirstOrDefault(type => type.Name == MainViewPresenterInterfaceName);
            if (mainPresenterType == null)
            {
                Logger.Error("No main view presenter is registered.");
                return false;
            }

            IBaseViewPresenter mainPresenter = (IBaseViewPresenter)PresenterManager.CreatePresenterInstance(mainPresenterType, null);
            IViewPresenter viewPresenter = mainPresenter as IViewPresenter;
            if (viewPresenter != null)
                viewPresenter.ShowView(ShowMode.Default, null);
            else
                ServiceContainer.GetService<IViewLoader>().LoadFloatView(mainPresenter);

            return mainPresenter.View != null;
        }

        /// <summary>
        /// Adds a change of the services for the chosen work mode; CustomizeServiceContainerToWorkMode
        /// applies them in the order added.
        /// </summary>
        public void AddWorkModeCustomization(Action<ServiceContainer> customization)
        {
            _workModeCustomizations.Add(customization);
        }

        public void CustomizeServiceContainerToWorkMode()
        {
            foreach (Action<ServiceContainer> customization in _workModeCustomizations)
                customization(ServiceContainer);
        }

        public void Restart()
        {
            AppRestart?.Invoke(this, new AppRestartEventArgs());
        }

        /// <summary>
        /// Ends the operator's session and disposes the presenters still open.
        /// </summary>
        public void Close()
        {
            ServiceContainer.GetService<ISessionService>()?.LogOut();
            (ServiceContainer.GetService<IViewPresenterManager>() as IDisposable)?.Dispose();
        }

        /// <summary>
        /// The data sources file: appSettings DataSourcesFile, or DataSources.txt in the user's
        /// application data folder.
        /// </summary>
        private static string DataSourcesFileName =>
            ConfigurationManager.AppSettings["DataSourcesFile"]
            ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dratara", "DataSources.txt");

        private IViewPresenterManager PresenterManager => ServiceContainer.GetService<IViewPresenterManager>();

        /// <summary>
        /// Shows the presenter's dialog and returns whether it ended with success.
        /// </summary>
        private static bool ShowDialog(IDialogPresenter presenter, object parameters = null)
        {
            object dialogResult = null;
            if (parameters == null)
                presenter.ShowDialog(result => dialogResult = result);
            else
                presenter.ShowDialog(result => dialogResult = result, parameters);
            return dialogResult is EditViewDialogResult && (EditViewDialogResult)dialogResult == EditViewDialogResult.Success;
        }
    }
}
