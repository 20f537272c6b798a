/*
 * Presents the dialog for editing printer settings. OK and Cancel close it with
 * EditViewDialogResult.Success or Canceled, and any edit hides the view's info message.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class PrinterSettingsEditViewPresenter : DialogViewPresenter<IPrinterSettingsEditView>, IPrinterSettingsEditViewPresenter, IEditViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected PrinterSettingsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PrinterSettingsEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casts View through object to the edit-view interface; a mismatched view throws on
        /// access.
        /// </summary>
        protected IPrinterSettingsEditView TypedView => (IPrinterSettingsEditView)(object)View;

        public virtual void OnOkCommand()
        {
            // Closes with Success right away; nothing is saved by this presenter.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // Each edit command hides the info area shown by the view, if any.
            View.HideInfo();
        }
    }
}
