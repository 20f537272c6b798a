namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeCardAddViewPresenter : AddViewPresenter<IEmployeeCardAddView, EmployeeCard>, IEmployeeCardAddViewPresenter, IAddViewEvents
    {
        protected EmployeeCardAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeCardAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        public override void FillView()
        {
            TypedView.SetDefaultValues(new EmployeeCard());
        }

        protected override EmployeeCard ReadEntity()
        {
            return new EmployeeCard
            {
                CardNumber = TypedView.CardNumber,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(EmployeeCard entity)
        {
            return Proxy.Add(entity);
        }
    }
}
