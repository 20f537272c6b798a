using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view shown as a dialog of its own (wizards, progress dialogs): the derived view lays out
    /// its controls and buttons; errors on editors are marked with the error provider.
    /// </summary>
    public class DialogView : View, IDialogView
    {
        protected DXErrorProvider errorProvider;

        public DialogView()
        {
            errorProvider = new DXErrorProvider { ContainerControl = this };
        }

        public virtual void OnOkCommand()
        {
            (EventsHandler as IDialogViewEvents)?.OnOkCommand();
        }

        public virtual void OnCancelCommand()
        {
            (EventsHandler as IDialogViewEvents)?.OnCancelCommand();
        }

        /// <summary>Marks the given editors that have errors (an editor's Tag names its property).</summary>
        protected void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            ValidationErrorMarker.MarkErrors(errorProvider, validationResult, controls);
        }

        protected void ClearErrors()
        {
            errorProvider.ClearErrors();
            HideError();
        }

        /// <summary>Shows the message from any thread.</summary>
        public override void ShowError(string message)
        {
            if (InvokeRequired)
                Invoke(new System.Action(() => base.ShowError(message)));
            else
                base.ShowError(message);
        }
    }
}
