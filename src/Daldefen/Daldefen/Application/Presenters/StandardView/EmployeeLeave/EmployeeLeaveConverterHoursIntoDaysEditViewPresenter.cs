/*
 * Edits only the converter settings of one limit. The limit is loaded by id, and its LeaveTypeID
 * is set to the limit's absence type. The used hourly leave of that type and year is then looked
 * up in the employee's leave histories. The view shows this number in whole hours next to the
 * limit. On save, only UseConverter and the hours per day are copied back onto the loaded entity,
 * which is then updated through the leave proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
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

    /// <summary>
    /// The hours-into-days converter of a leave limit: shows the hourly leave used in the limit's
    /// year and stores whether and at how many hours a day it counts as days.
    /// </summary>
    public class EmployeeLeaveConverterHoursIntoDaysEditViewPresenter : EditViewPresenter<IEmployeeLeaveConverterHoursIntoDaysEditView, EmployeeLeave>, IEmployeeLeaveConverterHoursIntoDaysEditViewPresenter, IEmployeeLeaveConverterHoursIntoDaysEditViewEvents
    {
        protected EmployeeLeaveConverterHoursIntoDaysEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveConverterHoursIntoDaysEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveConverterHoursIntoDaysEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            EmployeeLeaveLocalization.LocalizeFields(TypedView);
        }

        private IEmployeeLeaveProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>();

        protected override EmployeeLeave GetEntityById(int id)
        {
            // A null result for an unknown id is passed on to the base presenter unchanged.
            EmployeeLeave entity = Proxy.GetById(id);
            if (entity != null)
                entity.LeaveTypeID = EmployeeLeaveLimits.AbsenceTypeOf(entity);
            return entity;
        }

        protected override void FillControls(EmployeeLeave entity)
        {
            TypedView.FillAbsenceTypes(Services.GetService<IServerProxy>().GetService<IAbsenceTypeProxyService>().GetAll());
            // The first history with the limit's year and absence type gives the used minutes;
            // with no match FirstOrDefault gives 0.
            int usedMinutes = EmployeeLeaveLimits.Histories(Services.GetService<IServerProxy>(), entity.EmployeeID)
                .Where(h => h.Year == entity.Year && h.AbsenceType.ID == entity.LeaveTypeID).Select(h => h.UsedLeaveHours.TotalMinutes).FirstOrDefault();
            // Integer division drops partial hours: 150 used minutes show as 2 hours.
            TypedView.FillControls(entity, usedMinutes / 60);
        }

        /// <summary>
        /// Only the two converter fields change; every other field keeps the value it was loaded
        /// with when Update sends the entity.
        /// </summary>
        protected override void ReadEntity(EmployeeLeave entity)
        {
            entity.UseConverter = TypedView.UseConverter;
            entity.ConverterNumberOfHoursPerDay = TypedView.ConverterNumberOfHoursPerDay;
        }

        protected override void UpdateEntity(EmployeeLeave entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            // The test command does nothing here except hide the view's info area.
            View.HideInfo();
        }
    }
}
