namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.AutoImport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AutoImportEventConfigEditPresenter : DialogViewPresenter<IAutoImportEventConfigEditView>, IAutoImportEventConfigEditPresenter, IAutoImportEventConfigEditViewEvents
    {
        protected AutoImportEventConfigEditPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAutoImportEventConfigEditPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AutoImportEventConfigEditPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IAutoImportEventConfigEditView TypedView => (IAutoImportEventConfigEditView)(object)View;

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        public virtual void OnOkCommand()
        {
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
