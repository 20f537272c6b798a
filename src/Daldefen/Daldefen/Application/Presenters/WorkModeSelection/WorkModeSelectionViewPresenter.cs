namespace Dratara.Daldefen.Application.Presenters.WorkModeSelection
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.WorkModeSelection;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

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
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IWorkModeSelectionView TypedView => (IWorkModeSelectionView)(object)View;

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
            OnRefreshCommand();
        }
    }
}
