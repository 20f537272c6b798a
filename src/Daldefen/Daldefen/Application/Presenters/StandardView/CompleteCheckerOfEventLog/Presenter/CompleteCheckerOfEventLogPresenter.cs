namespace Dratara.Daldefen.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView.CompleteCheckerOfEventLog;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CompleteCheckerOfEventLogPresenter : StandardViewPresenter<ICompleteCheckerOfEventLogView>, ICompleteCheckerOfEventLogPresenter
    {
        protected CompleteCheckerOfEventLogPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICompleteCheckerOfEventLogPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CompleteCheckerOfEventLogPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonItemCompleteDataCheckOfEventLog;
        }
    }
}
