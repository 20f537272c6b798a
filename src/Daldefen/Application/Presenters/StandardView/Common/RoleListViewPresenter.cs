/*
 * Lists all roles and routes the list's add, edit and delete through the ListViewPresenter base.
 * GetEntities and GetEntityById fetch roles through the role proxy service, and FillControls gives
 * the typed view the array to show. Add and edit open separate role presenters created by the view
 * presenter manager. Delete turns away built-in roles before the proxy is ever called.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class RoleListViewPresenter : ListViewPresenter<IRoleListView, Role>, IRoleListViewPresenter, IListViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected RoleListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRoleListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RoleListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        protected override IList<Role> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override Role GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Role[] entities)
        {
            // ToArray hands the view a new array rather than the one the base passed in.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets no run parameters, since a new role has no id yet.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id travels as its decimal string in the run parameters, so for example id 42
            // reaches the edit presenter as "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// A built-in role stays, as in the tree: the view says why.
        /// </summary>
        protected override bool DeleteEntity(Role entity)
        {
            // A built-in role shows the error and returns false, so Proxy.Delete is only reached
            // for roles whose IsInBuild is false.
            if (entity.IsInBuild)
            {
                View.ShowError(StandardErrorMessages.BuiltInObjectDeleteErrorText);
                return false;
            }

            // Both flags are passed as false for every role deleted from this list.
            Proxy.Delete(entity, false, false);
            return true;
        }
    }
}
