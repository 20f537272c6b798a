namespace Dratara.Daldefen.Application.Presenters.NavigationView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Views.NavigationView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SystemNavigationViewPresenter : StandardViewPresenter<ISystemNavigationView>, ISystemNavigationViewPresenter
    {
        protected SystemNavigationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISystemNavigationViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SystemNavigationViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;
    }
}
