namespace Dratara.Daldefen.Application.Presenters.StandardView.ReviseWorkHistoryDay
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

    public class ReviseWorkHistoryDayViewPresenter : DialogViewPresenter<IReviseWorkHistoryDayView>, IReviseWorkHistoryDayViewPresenter, IReviseWorkHistoryDayViewEvents
    {
        protected ReviseWorkHistoryDayViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReviseWorkHistoryDayViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReviseWorkHistoryDayViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IReviseWorkHistoryDayView TypedView => (IReviseWorkHistoryDayView)(object)View;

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
