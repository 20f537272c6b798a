/*
 * Fills the ExceptionDialogViewPresenter hooks for its dialog. The base supplies a message and
 * details to FillControls, which passes them to the view, and it closes with OkResult or
 * CancelResult, which here are the edit-view Success and Canceled values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// An exception nothing else handled.
    /// </summary>
    public class UnhandledExceptionViewPresenter : ExceptionDialogViewPresenter<IUnhandledExceptionView>, IUnhandledExceptionViewPresenter
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected UnhandledExceptionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IUnhandledExceptionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new UnhandledExceptionViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// Typed as object in the base; this dialog reports EditViewDialogResult values, not
        /// AssignViewDialogResult ones.
        /// </summary>
        protected override object OkResult => EditViewDialogResult.Success;

        protected override object CancelResult => EditViewDialogResult.Canceled;

        /// <summary>
        /// View is cast through object to the concrete view interface, which throws if View is of
        /// another type.
        /// </summary>
        protected override void FillControls(string message, string details)
        {
            ((IUnhandledExceptionView)(object)View).FillControls(message, details);
        }
    }
}
