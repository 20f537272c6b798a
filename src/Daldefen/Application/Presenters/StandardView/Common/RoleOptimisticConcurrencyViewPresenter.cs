/*
 * Backs the dialog that lets the view compare three versions of one role. The
 * OptimisticConcurrencyViewPresenter base supplies the original, current and stored role and calls
 * FillControls, which passes all three to the typed view. GetEntityById reads a role by id through
 * the role proxy service.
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

    public class RoleOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IRoleOptimisticConcurrencyView, Role>, IRoleOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected RoleOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IRoleOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new RoleOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private IRoleProxyService Proxy => Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

        protected override Role GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        /// <summary>
        /// The three versions pass through in unchanged order, so the view's FillControls must take
        /// them as original, current, stored; swapping arguments here would swap what the view
        /// shows for each.
        /// </summary>
        protected override void FillControls(Role orginal, Role current, Role stored)
        {
            TypedView.FillControls(orginal, current, stored);
        }
    }
}
