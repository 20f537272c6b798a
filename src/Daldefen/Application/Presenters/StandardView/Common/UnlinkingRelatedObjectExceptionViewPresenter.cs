/*
 * Fills the ExceptionDialogViewPresenter hooks for the unlinking-failure dialog. The base hands
 * message and details to FillControls, which passes them to the view, and closes with OkResult or
 * CancelResult, which here map to the edit-view Success and Canceled values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The links of a record to other records could not be removed.
    /// </summary>
    public class UnlinkingRelatedObjectExceptionViewPresenter : ExceptionDialogViewPresenter<IUnlinkingRelatedObjectExceptionView>, IUnlinkingRelatedObjectExceptionViewPresenter
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected UnlinkingRelatedObjectExceptionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IUnlinkingRelatedObjectExceptionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new UnlinkingRelatedObjectExceptionViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// Typed as object in the base; this dialog reports EditViewDialogResult values.
        /// </summary>
        protected override object OkResult => EditViewDialogResult.Success;

        protected override object CancelResult => EditViewDialogResult.Canceled;

        /// <summary>
        /// View is cast through object to the concrete view interface, which throws if View is of
        /// another type.
        /// </summary>
        protected override void FillControls(string message, string details)
        {
            ((IUnlinkingRelatedObjectExceptionView)(object)View).FillControls(message, details);
        }
    }
}
