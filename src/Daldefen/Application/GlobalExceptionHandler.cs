/*
 * Turns an exception that nothing else caught into a log entry and a dialog. The two public
 * handlers match the thread-exception and AppDomain unhandled-exception event signatures and both
 * funnel into Handle. The presenter manager is looked up from the app's service container at the
 * moment of failure, not at construction.
 */
using System;
using System.Threading;
using NLog;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;

namespace Dratara.Application
{
    /// <summary>
    /// Logs exceptions nothing else handled and shows them in the unhandled-exception dialog.
    /// </summary>
    public class GlobalExceptionHandler
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly IApp _app;

        public GlobalExceptionHandler(IApp app)
        {
            _app = app;
        }

        public void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Handle(e.Exception);
        }

        public void OnCurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case the as-cast yields null, and
            // null is logged and shown.
            Handle(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// A failure of the dialog itself is only logged, so handling never throws.
        /// </summary>
        private void Handle(Exception exception)
        {
            // Logging comes first, so the failure is recorded even if showing the dialog fails.
            Logger.Error(exception, "Unhandled exception");
            try
            {
                IViewPresenterManager presenterManager = _app.ServiceContainer.GetService<IViewPresenterManager>();
                IUnhandledExceptionViewPresenter presenter = presenterManager.CreatePresenterInstance<IUnhandledExceptionViewPresenter>();
                // The dialog's result is ignored by the empty callback.
                presenter.ShowDialog(result => { }, exception);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "The unhandled exception could not be shown");
            }
        }
    }
}
