/*
 * Handles the dialog that edits an existing hours-at-work limit. GetEntityById loads the record,
 * and FillControls fills the attendance type choices and then the record's values. ReadEntity
 * writes the six editable fields back into the loaded record, Validate checks the attendance type,
 * and UpdateEntity saves through the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeHoursAtWork
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeHoursAtWorkEditViewPresenter : EditViewPresenter<ICalendarDayTypeHoursAtWorkEditView, CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkEditViewPresenter, IEditViewEvents
    {
        /// <summary>
        /// Protected; PresenterCreatorCallback creates the instances.
        /// </summary>
        protected CalendarDayTypeHoursAtWorkEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeHoursAtWorkEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeHoursAtWorkEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through IServerProxy on each read, never cached.
        /// </summary>
        private ICalendarDayTypeHoursAtWorkProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeHoursAtWorkProxyService>();

        protected override CalendarDayTypeHoursAtWork GetEntityById(int id)
        {
            // Loads the record with this id through the proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeHoursAtWork entity)
        {
            // Fills the attendance type choices first, then hands the loaded record to the view.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(CalendarDayTypeHoursAtWork entity)
        {
            // Writes back only the editable fields; CalendarDayTypeID and any other field of the
            // loaded record stay as they came from the server.
            entity.AttendanceTypeID = TypedView.AttendanceTypeID;
            entity.From = TypedView.From;
            entity.To = TypedView.To;
            entity.Min = TypedView.Min;
            entity.Max = TypedView.Max;
            entity.NotCountWhenAboveMax = TypedView.NotCountWhenAboveMax;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeHoursAtWork entity)
        {
            // Checks only the attendance type, under the key "AttendanceTypeID".
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceTypeID");
        }

        protected override void UpdateEntity(CalendarDayTypeHoursAtWork entity)
        {
            // Sends the changed record back through the proxy.
            Proxy.Update(entity);
        }
    }
}
