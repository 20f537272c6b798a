/*
 * Add dialog for an employee absence. FillView loads the absence types and puts the defaults of a
 * fresh EmployeeAbsence into the controls. ReadEntity builds a new absence from the entered dates
 * and description, and InsertEntity sends it to the server and returns the id the proxy gives
 * back.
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

    public class EmployeeAbsenceAddViewPresenter : AddViewPresenter<IEmployeeAbsenceAddView, EmployeeAbsence>, IEmployeeAbsenceAddViewPresenter, IAddViewEvents
    {
        protected EmployeeAbsenceAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IEmployeeAbsenceProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>();

        public override void FillView()
        {
            // Absence types come from the server each time the view is filled.
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            TypedView.SetDefaultValues(new EmployeeAbsence());
        }

        protected override EmployeeAbsence ReadEntity()
        {
            // Only the dates and description are read; employee, absence type and the other fields
            // keep the defaults of a new object.
            return new EmployeeAbsence
            {
                DateFrom = TypedView.DateFrom,
                DateTo = TypedView.DateTo,
                Description = TypedView.Description,
            };
        }

        protected override int InsertEntity(EmployeeAbsence entity)
        {
            // The id from Add is passed back to the base unchanged.
            return Proxy.Add(entity);
        }
    }
}
