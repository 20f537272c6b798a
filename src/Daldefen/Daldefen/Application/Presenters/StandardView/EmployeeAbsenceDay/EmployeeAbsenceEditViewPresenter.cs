/*
 * Edit dialog for an existing absence. The base gets the entity through GetEntityById, and
 * FillControls loads the absence types before showing it. ReadEntity copies the edited dates and
 * description back onto that same object, and UpdateEntity sends it to the server.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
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

    public class EmployeeAbsenceEditViewPresenter : EditViewPresenter<IEmployeeAbsenceEditView, EmployeeAbsence>, IEmployeeAbsenceEditViewPresenter, IEditViewEvents
    {
        protected EmployeeAbsenceEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeAbsenceProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>();

        protected override EmployeeAbsence GetEntityById(int id)
        {
            // Returns what the proxy gives for the id, with no checks here.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmployeeAbsence entity)
        {
            // The types are fetched from the server on every fill, ahead of the entity's values.
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(EmployeeAbsence entity)
        {
            // Only these three fields change; the employee, absence type and the rest of the
            // loaded entity go back as they were read.
            entity.DateFrom = TypedView.DateFrom;
            entity.DateTo = TypedView.DateTo;
            entity.Description = TypedView.Description;
        }

        protected override void UpdateEntity(EmployeeAbsence entity)
        {
            // The whole modified object is sent as it stands.
            Proxy.Update(entity);
        }
    }
}
