/*
 * Shows a deletion failure as an exception dialog. The shared exception-dialog base runs the
 * dialog, and this class supplies the two results it closes with and passes the message and
 * details on to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// A record could not be deleted because other records refer to it; OK deletes it with its links removed.
    /// </summary>
    public class DeletingTransactionExceptionViewPresenter : ExceptionDialogViewPresenter<IDeletingTransactionExceptionView>, IDeletingTransactionExceptionViewPresenter
    {
        protected DeletingTransactionExceptionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDeletingTransactionExceptionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DeletingTransactionExceptionViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The results are typed object so the generic base can close any exception dialog with its
        /// own enum. Whoever reads them must expect DeletingTransactionExceptionViewDialogResult
        /// values.
        /// </summary>
        protected override object OkResult => DeletingTransactionExceptionViewDialogResult.DeleteWithAutoUnlink;

        protected override object CancelResult => DeletingTransactionExceptionViewDialogResult.Canceled;

        /// <summary>
        /// The message and details reach the view unchanged; nothing here formats or shortens them.
        /// </summary>
        protected override void FillControls(string message, string details)
        {
            ((IDeletingTransactionExceptionView)(object)View).FillControls(message, details);
        }
    }
}
