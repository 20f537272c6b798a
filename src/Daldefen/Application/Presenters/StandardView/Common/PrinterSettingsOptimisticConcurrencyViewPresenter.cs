/*
 * Presents the printer settings conflict dialog as a plain dialog. Unlike the operator version it
 * loads no entities and fills no controls, and OK or Cancel close it with
 * EditViewDialogResult.Success or Canceled.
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

    public class PrinterSettingsOptimisticConcurrencyViewPresenter : DialogViewPresenter<IPrinterSettingsOptimisticConcurrencyView>, IPrinterSettingsOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Protected; PresenterCreatorCallback creates instances.
        /// </summary>
        protected PrinterSettingsOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IPrinterSettingsOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new PrinterSettingsOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Casts View through object to the conflict-view interface; another view type throws on
        /// access.
        /// </summary>
        protected IPrinterSettingsOptimisticConcurrencyView TypedView => (IPrinterSettingsOptimisticConcurrencyView)(object)View;

        public virtual void OnOkCommand()
        {
            // OK closes with Success; no version is chosen or saved here.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel closes with Canceled.
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
