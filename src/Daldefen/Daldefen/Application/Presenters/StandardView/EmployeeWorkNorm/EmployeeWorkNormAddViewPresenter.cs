/*
 * Creates a new employee work norm. FillView puts the defaults of a fresh EmployeeWorkNorm into
 * the view. ReadEntity builds the entity from the view's dates and norm plus the employee id taken
 * from the parameter. InsertEntity sends the entity to the server through the work norm proxy. All
 * three are overrides of the base add presenter.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeWorkNorm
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

    public class EmployeeWorkNormAddViewPresenter : AddViewPresenter<IEmployeeWorkNormAddView, EmployeeWorkNorm>, IEmployeeWorkNormAddViewPresenter, IAddViewEvents
    {
        protected EmployeeWorkNormAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeWorkNormAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeWorkNormAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeWorkNormProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeWorkNormProxyService>();

        public override void FillView()
        {
            // The defaults are a new entity's initial values, so the view starts from whatever
            // EmployeeWorkNorm sets itself.
            TypedView.SetDefaultValues(new EmployeeWorkNorm());
        }

        protected override EmployeeWorkNorm ReadEntity()
        {
            // EmployeeID comes from Parameters as int?. A boxed 12 gives 12, while null or any
            // other type gives 0.
            return new EmployeeWorkNorm
            {
                EmployeeID = Parameters as int? ?? 0,
                StartDate = TypedView.StartDate,
                EndDate = TypedView.EndDate,
                TimeNorm = TypedView.TimeNorm,
            };
        }

        protected override int InsertEntity(EmployeeWorkNorm entity)
        {
            // Returns the proxy's int result to the base presenter unchanged.
            return Proxy.Add(entity);
        }
    }
}
