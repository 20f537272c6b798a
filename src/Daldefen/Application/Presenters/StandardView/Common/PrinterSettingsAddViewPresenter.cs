/*
 * Presents the dialog for adding printer settings; OK and Cancel only close it with the matching
 * AddViewDialogResult.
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

    public class PrinterSettingsAddViewPresenter : DialogViewPresenter<IPrinterSettingsAddView>, IPrinterSettingsAddViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Protected; created through PresenterCreatorCallback.
        /// </summary>
        protected PrinterSettingsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PrinterSettingsAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casts View through object to the add-view interface; a view of another type throws on
        /// access.
        /// </summary>
        protected IPrinterSettingsAddView TypedView => (IPrinterSettingsAddView)(object)View;

        /// <summary>
        /// Public to read, settable only inside this class.
        /// </summary>
        public int AddedRowId { get; private set; }

        public virtual void OnOkCommand()
        {
            // Ends the dialog with AddViewDialogResult.Success as soon as OK is chosen.
            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel ends the dialog with AddViewDialogResult.Canceled.
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
