/*
 * Shows the three versions of an employee card when a save hits an optimistic concurrency
 * conflict: the original, the current and the stored one. The base presenter asks for the record
 * by id. That call goes through the employee card proxy service of the server proxy. The three
 * versions it passes back are handed to the view unchanged. Instances come only from the static
 * creator callback, because the constructor is protected.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCard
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

    public class EmployeeCardOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<IEmployeeCardOptimisticConcurrencyView, EmployeeCard>, IEmployeeCardOptimisticConcurrencyViewPresenter, IEmployeeCardOptimisticConcurrencyViewEvents
    {
        protected EmployeeCardOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The presenter manager uses this as a factory; it passes the services and the raw run
        /// parameter string through untouched.
        /// </summary>
        public static IEmployeeCardOptimisticConcurrencyViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeCardOptimisticConcurrencyViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The service is looked up again through the server proxy on every access, so no proxy
        /// reference is held between calls.
        /// </summary>
        private IEmployeeCardProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeCardProxyService>();

        protected override EmployeeCard GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeCard orginal, EmployeeCard current, EmployeeCard stored)
        {
            TypedView.FillControls(orginal, current, stored);
        }

        /// <summary>
        /// The test command does nothing here except hide the view's info area.
        /// </summary>
        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
