namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorListViewPresenter : ListViewPresenter<IDaldefenOperatorListView, Operator>, IDaldefenOperatorListViewPresenter, IDaldefenOperatorListViewEvents
    {
        protected DaldefenOperatorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override IList<Operator> GetEntities()
        {
            return Proxy.GetAllTreeListItems();
        }

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator[] entities)
        {
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDaldefenOperatorAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDaldefenOperatorEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Operator entity)
        {
            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnAddSerialCommand()
        {
            OnAddCommand();
        }

        public void OnResetPasswordCommand()
        {
            OnRefreshCommand();
        }

        public void OnBlockOrUnblockCommand()
        {
            OnRefreshCommand();
        }

        public void OnPasswordChangeCommand()
        {
            OnRefreshCommand();
        }
    }
}
