namespace Dratara.Daldefen.Application.Presenters.StandardView.TrialLicenseOrder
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

    public class TrialLicenseOrderViewPresenterEx : StandardViewPresenter<ITrialLicenseOrderView>, ITrialLicenseOrderViewPresenter, ITrialLicenseOrderViewEvents
    {
        protected TrialLicenseOrderViewPresenterEx(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITrialLicenseOrderViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new TrialLicenseOrderViewPresenterEx(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnOkCommand()
        {
            OnRefreshCommand();
        }

        public void OnCancelCommand()
        {
            OnRefreshCommand();
        }
    }
}
