/*
 * Handles the dialog that creates one break of a calendar day type. Its overrides supply the
 * type-specific steps for the AddViewPresenter base. FillView loads the attendance type choices
 * and the default values. ReadEntity builds a new break from the view and the run parameter,
 * Validate checks its attendance type, and InsertEntity sends it to the server through the break
 * proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeBreak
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

    public class CalendarDayTypeBreakAddViewPresenter : AddViewPresenter<ICalendarDayTypeBreakAddView, CalendarDayTypeBreak>, ICalendarDayTypeBreakAddViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Protected, so code outside the class hierarchy gets instances only through
        /// PresenterCreatorCallback.
        /// </summary>
        protected CalendarDayTypeBreakAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeBreakAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeBreakAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolves the proxy through IServerProxy on every read; nothing is cached in a field.
        /// </summary>
        private ICalendarDayTypeBreakProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeBreakProxyService>();

        public override void FillView()
        {
            // Attendance type choices come from the range attendance type proxy and are filled
            // before the default values are applied.
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.SetDefaultValues(new CalendarDayTypeBreak());
        }

        protected override CalendarDayTypeBreak ReadEntity()
        {
            // CalendarDayTypeID is taken from Parameters only when it holds a boxed int. A boxed 7
            // gives 7, while null or a string such as "7" fails the as int? test and gives 0.
            return new CalendarDayTypeBreak
            {
                CalendarDayTypeID = Parameters as int? ?? 0,
                AttendanceTypeID = TypedView.AttendanceTypeID,
                From = TypedView.From,
                To = TypedView.To,
            };
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeBreak entity)
        {
            // Only the attendance type is checked here, under the field key "AttendanceTypeID",
            // and the helper's result is returned as it is.
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceTypeID");
        }

        protected override int InsertEntity(CalendarDayTypeBreak entity)
        {
            // Returns the int that Proxy.Add gives back, unchanged.
            return Proxy.Add(entity);
        }
    }
}
