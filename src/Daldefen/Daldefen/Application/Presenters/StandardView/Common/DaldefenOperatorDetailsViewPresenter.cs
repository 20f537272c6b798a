namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Common;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorDetailsViewPresenter : DetailsViewPresenter<IDaldefenOperatorDetailsView, Operator>, IOperatorDetailsViewPresenter, IOperatorDetailsViewEvents
    {
        protected DaldefenOperatorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IOperatorDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            TypedView.FillControls(entity);
        }

        public void OnPasswordChangeCommand()
        {
            OnRefreshCommand();
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
