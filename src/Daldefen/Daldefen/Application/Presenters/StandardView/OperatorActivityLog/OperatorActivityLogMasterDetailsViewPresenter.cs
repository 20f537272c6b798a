/*
 * Builds the operator activity log screen from a list part and a details part. The base class asks
 * for both parts through CreateListPresenter and CreateDetailsPresenter. Each of these asks
 * CreatePresenter for the activity log list or details presenter interface. This presenter itself
 * only sets the window caption.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorActivityLog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView.Operator;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OperatorActivityLogMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOperatorActivityLogMasterDetailsView>, IOperatorActivityLogMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected OperatorActivityLogMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorActivityLogMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OperatorActivityLogMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Set after the base localization, so this value is the one that remains even if the
            // base also sets a caption.
            View.Caption = OperatorActivityLogLocalization.CaptionText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IOperatorActivityLogListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IOperatorActivityLogDetailsViewPresenter>();
        }
    }
}
