/*
 * Runs the start page. LocalizeView puts the captions and link texts on the view. Most link
 * commands open another presenter through the presenter manager. Windows reuse an existing
 * instance or create one and are shown normally. The card search is always created fresh and shown
 * as a dialog whose result is only logged. The demo, help, FAQ and troubleshooting links just log
 * and show a not-available message. The new-connection link is handed to the main view presenter
 * when one exists. A failure while opening a presenter is shown together with the name of the
 * presenter interface.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.MainView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The start page: its links open the import, the event log check, the reports, the card
    /// search and the main window's new connection.
    /// </summary>
    public class StartPageViewPresenter : StandardViewPresenter<IStartPageView>, IStartPageViewPresenter, IStartPageViewEvents
    {
        protected StartPageViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so this static callback is how an instance is obtained.
        /// </summary>
        public static IStartPageViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new StartPageViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The base runs first, so the captions set here are the last ones written.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = StartPageLocalization.CaptionText;
            TypedView.LabelProductDescription = StartPageLocalization.ProductDescriptionText;
            TypedView.GroupCommonTasksText = StartPageLocalization.CommonTasksText;
            TypedView.LabelImportAndExport = StartPageLocalization.ImportAndExportText;
            TypedView.LabelSystemDiagnostic = StartPageLocalization.SystemDiagnosticText;
            TypedView.LabelRaportWizard = StartPageLocalization.ReportWizardText;
            TypedView.LabelFindUser = StartPageLocalization.FindUserText;
            TypedView.GroupConnectWithServerText = StartPageLocalization.ConnectWithServerText;
            TypedView.LabelAddNewConnection = StartPageLocalization.AddNewConnectionText;
            TypedView.GroupHelpText = StartPageLocalization.HelpText;
            TypedView.LabelDescriptionOfFunctions = StartPageLocalization.DescriptionOfFunctionsText;
            TypedView.LabelFAQ = StartPageLocalization.FaqText;
            TypedView.LabelTroubleshooting = StartPageLocalization.TroubleshootingText;
        }

        /// <summary>
        /// Resolved from the services on each use.
        /// </summary>
        private IViewPresenterManager PresenterManager => Services.GetService<IViewPresenterManager>();

        /// <summary>
        /// An instance already held by the manager is reused, so a second click shows the existing
        /// window rather than building another. If the result is not an IViewPresenter, nothing is
        /// shown and no error is raised.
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
                ShowException(typeof(T).Name, ex);
            }
        }

        /// <summary>
        /// Always creates a new instance and shows it as a dialog. The only thing done with its
        /// result is to log it with the interface name.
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
                ShowException(typeof(T).Name, ex);
            }
        }

        /// <summary>
        /// Logs the command name and shows the fixed not-available text; nothing else happens.
        /// </summary>
        private void ShowNotAvailable(string command)
        {
            Logger.Info("{0}: not available", command);
            View.ShowInfo(StartPageLocalization.NotAvailableText);
        }

        /// <summary>
        /// Only refreshes this view.
        /// </summary>
        public void OnTestCommand() { RefreshView(); }

        public void OnImportAndExportCommand() { Show<IDataImportViewPresenter>(); }

        public void OnDiagnoseSystemCommand() { Show<ICompleteCheckerOfEventLogPresenter>(); }

        public void OnReportWizardCommand() { Show<IReportsCreatorViewPresenter>(); }

        public void OnShowReportCenterCommand() { Show<IReportCenterGroupReportViewPresenter>(); }

        public void OnFindUserCommand() { ShowDialog<IEmployeeCardFindViewPresenter>(); }

        public void OnRunDemoCommand() { ShowNotAvailable(nameof(OnRunDemoCommand)); }

        /// <summary>
        /// If the manager holds no main view presenter, nothing happens. Unlike Show, this call is
        /// not wrapped in a catch, so its exceptions pass up to the caller.
        /// </summary>
        public void OnAddNewConnectionCommand() { PresenterManager.GetPresenterInstance<IMainViewPresenter>()?.OnAddNewConnectionCommand(); }

        public void OnShowHelpCommand() { ShowNotAvailable(nameof(OnShowHelpCommand)); }

        public void OnShowFaqCommand() { ShowNotAvailable(nameof(OnShowFaqCommand)); }

        public void OnShowTroubleshooting() { ShowNotAvailable(nameof(OnShowTroubleshooting)); }
    }
}
