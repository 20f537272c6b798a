/*
 * Shows a concurrency conflict for one group, following the same pattern as the export entry
 * format version. The stored group is reloaded by id through the group proxy. The original,
 * current and stored versions are then passed to the typed view together.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Group
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class GroupOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IGroupOptimisticConcurrencyView, Group>, IGroupOptimisticConcurrencyViewPresenter, IGroupOptimisticConcurrencyViewEvents
    {
        protected GroupOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IGroupOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new GroupOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IGroupProxyService Proxy => Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

        protected override Group GetEntityById(int id)
        {
            // An unknown id yields whatever the proxy returns; no null check is made here.
            return Proxy.GetById(id);
        }

        protected override void FillControls(Group orginal, Group current, Group stored)
        {
            // The parameters arrive in the order original, current, stored, and the view receives
            // them in that same order.
            TypedView.FillControls(orginal, current, stored);
        }

        public void OnTestCommand()
        {
            // The test command only hides the view's info area.
            View.HideInfo();
        }
    }
}
