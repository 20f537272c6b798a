/*
 * Handles the dialog that creates one hours-at-work limit of a calendar day type. FillView loads
 * the attendance type choices and the defaults of a new entity. ReadEntity builds the record from
 * the view's attendance type, From, To, Min, Max and NotCountWhenAboveMax, plus the run parameter.
 * Validate checks the attendance type, and InsertEntity sends the record through the proxy.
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

    public class CalendarDayTypeHoursAtWorkAddViewPresenter : AddViewPresenter<ICalendarDayTypeHoursAtWorkAddView, CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkAddViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Protected, so PresenterCreatorCallback is the way in from outside the class hierarchy.
        /// </summary>
        protected CalendarDayTypeHoursAtWorkAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeHoursAtWorkAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeHoursAtWorkAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through IServerProxy on every read.
        /// </summary>
        private ICalendarDayTypeHoursAtWorkProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeHoursAtWorkProxyService>();

        public override void FillView()
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            // Defaults come from a freshly constructed CalendarDayTypeHoursAtWork, so they are
            // whatever its initializers set.
            TypedView.SetDefaultValues(new CalendarDayTypeHoursAtWork());
        }

        protected override CalendarDayTypeHoursAtWork ReadEntity()
        {
            // CalendarDayTypeID is set only when Parameters holds a boxed int. A boxed 3 gives 3,
            // while null or any other type gives 0 through the ?? fallback.
            return new CalendarDayTypeHoursAtWork
            {
                CalendarDayTypeID = Parameters as int? ?? 0,
                AttendanceTypeID = TypedView.AttendanceTypeID,
                From = TypedView.From,
                To = TypedView.To,
                Min = TypedView.Min,
                Max = TypedView.Max,
                NotCountWhenAboveMax = TypedView.NotCountWhenAboveMax,
            };
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeHoursAtWork entity)
        {
            // This override does not check From, To, Min or Max; it checks only the attendance
            // type, under the key "AttendanceTypeID".
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceTypeID");
        }

        protected override int InsertEntity(CalendarDayTypeHoursAtWork entity)
        {
            // Returns the int from Proxy.Add unchanged.
            return Proxy.Add(entity);
        }
    }
}
