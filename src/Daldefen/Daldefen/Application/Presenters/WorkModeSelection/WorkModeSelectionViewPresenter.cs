/*
 * Runs the work mode dialog. The view is filled from the dialog's parameters as text, and OK
 * writes the selected mode to the system parameters through the server proxy before closing. A
 * failed write keeps the dialog open with the error shown, so the operator can retry or cancel,
 * and only a completed write ends the dialog with Success. Cancel closes with Canceled and writes
 * nothing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.WorkModeSelection;
using Dratara.Daldefen.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.WorkModeSelection
{
    /// <summary>
    /// The operator chooses the work mode of a database (the dialog's parameters describe it); OK
    /// stores the choice as the work-mode system parameter and ends the dialog with Success.
    /// </summary>
    public class WorkModeSelectionViewPresenter : DialogViewPresenter<IWorkModeSelectionView>, IWorkModeSelectionViewPresenter, IWorkModeSelectionViewEvents
    {
        protected WorkModeSelectionViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IWorkModeSelectionViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new WorkModeSelectionViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The dialog shows no system object.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casting through object lets the compiler accept the conversion from View's declared
        /// type; a view of another type fails at run time.
        /// </summary>
        private IWorkModeSelectionView TypedView => (IWorkModeSelectionView)(object)View;

        public override void FillView()
        {
            // Null parameters reach the view as an empty string.
            TypedView.FillControls(Parameters?.ToString() ?? string.Empty);
        }

        public void OnOkCommand()
        {
            try
            {
                // The view's selected value is cast to the work mode enum, and its ToString is
                // stored. That is the member's name, or its number when the value matches no
                // member.
                Services.GetService<IServerProxy>().GetService<ISystemParametersService>().SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, ((Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes)TypedView.SelectedWorkMode).ToString());
            }
            catch (System.Exception ex)
            {
                // The failure is kept, logged and shown, and the return skips CloseDialog, so the
                // dialog stays open.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            // Reached only after the parameter was written.
            CloseDialog(EditViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
