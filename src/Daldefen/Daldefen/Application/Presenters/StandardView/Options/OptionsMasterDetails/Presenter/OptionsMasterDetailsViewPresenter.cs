namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class OptionsMasterDetailsViewPresenter : StandardViewPresenter<IOptionsMasterDetailsView>, IOptionsMasterDetailsViewPresenter, IOptionsMasterDetailsViewEvents
    {
        protected OptionsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOptionsMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OptionsMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        public void OnObjectTypeChanged()
        {
            OnRefreshCommand();
        }

        public void OnLoadPreviewCommand()
        {
            OnRefreshCommand();
        }

        public void OnCurrentDetailsTabChanged()
        {
            OnRefreshCommand();
        }
    }
}
