/*
 * Edits one existing employee work norm. GetEntityById loads it through the work norm proxy and
 * FillControls shows it. ReadEntity copies the view's values back onto that same entity, and
 * UpdateEntity sends it to the server. The proxy is looked up on each use rather than kept.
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

    public class EmployeeWorkNormEditViewPresenter : EditViewPresenter<IEmployeeWorkNormEditView, EmployeeWorkNorm>, IEmployeeWorkNormEditViewPresenter, IEditViewEvents
    {
        protected EmployeeWorkNormEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeWorkNormEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeWorkNormEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeWorkNormProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeWorkNormProxyService>();

        protected override EmployeeWorkNorm GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeWorkNorm entity)
        {
            // Passes the loaded entity as it is. Unlike the leave presenter's attendance types, no
            // other data is loaded for this view.
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeWorkNorm entity)
        {
            // Only the two dates and the norm are overwritten. EmployeeID and every other field
            // keep what GetEntityById loaded, so this dialog never moves a norm to another
            // employee.
            entity.StartDate = TypedView.StartDate;
            entity.EndDate = TypedView.EndDate;
            entity.TimeNorm = TypedView.TimeNorm;
        }

        protected override void UpdateEntity(EmployeeWorkNorm entity)
        {
            // No result is read back from the update.
            Proxy.Update(entity);
        }
    }
}
