/*
 * Presents the SMS gate add view as a dialog. OK closes it with AddViewDialogResult.Success and
 * Cancel closes it with AddViewDialogResult.Canceled; both go through the base class's
 * CloseDialog.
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

    public class DaldefenSmsGateAddViewPresenter : DialogViewPresenter<ISmsGateAddView>, ISmsGateAddViewPresenter, IAddViewEvents
    {
        protected DaldefenSmsGateAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmsGateAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenSmsGateAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Gives subclasses the view as ISmsGateAddView. The cast goes through object, so it
        /// compiles whatever type View is declared with.
        /// </summary>
        protected ISmsGateAddView TypedView => (ISmsGateAddView)(object)View;

        public int AddedRowId { get; private set; }

        /// <summary>
        /// Closing with Success is all this does. An override that saves data should call it only
        /// after the save succeeds, so a failure keeps the dialog open.
        /// </summary>
        public virtual void OnOkCommand()
        {
            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
