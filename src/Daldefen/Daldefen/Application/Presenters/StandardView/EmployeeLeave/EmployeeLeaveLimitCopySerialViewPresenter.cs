/*
 * On OK, passes the employee ids from the dialog's parameters and the source and target years from
 * the view to EmployeeLeaveLimits.CopyYear. The years are not checked here before the call. Any
 * exception is logged and shown, and the dialog stays open. The dialog closes with Success only
 * when the copy returns.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Services.Data;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Copies the leave limits of the employees of its parameters from one year into another.
    /// </summary>
    public class EmployeeLeaveLimitCopySerialViewPresenter : DialogViewPresenter<IEmployeeLeaveLimitCopySerialView>, IEmployeeLeaveLimitCopySerialViewPresenter, IDialogViewEvents
    {
        protected EmployeeLeaveLimitCopySerialViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveLimitCopySerialViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveLimitCopySerialViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object lets the compiler accept a cast from View to this interface;
        /// another view type throws InvalidCastException.
        /// </summary>
        protected IEmployeeLeaveLimitCopySerialView TypedView => (IEmployeeLeaveLimitCopySerialView)(object)View;

        public virtual void OnOkCommand()
        {
            try
            {
                // Parameters that are not an int[] become an empty array, so nothing is copied and
                // the dialog still closes with Success.
                EmployeeLeaveLimits.CopyYear(Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>(), Parameters as int[] ?? new int[0], TypedView.SourceYear, TypedView.TargetYear);
            }
            catch (Exception ex)
            {
                // The failure is reported with the adding error text and the dialog stays open.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.AddingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel closes at once, without copying anything.
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
