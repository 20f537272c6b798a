/*
 * Collects a new overtime period for a calendar day type and stores it. FillView loads the
 * overtime types, range attendance types and count types into the view. When Parameters holds an
 * int, it also reads that day type to preset its calculation type. The base AddViewPresenter calls
 * the overrides: ReadEntity builds the entity from the view, Validate checks its attendance type,
 * and InsertEntity sends it through the day type overtime proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeOvertime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class CalendarDayTypeOvertimeAddViewPresenter : AddViewPresenter<ICalendarDayTypeOvertimeAddView, CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeAddViewPresenter, ICalendarDayTypeOvertimeAddViewEvents
    {
        /// <summary>
        /// The constructor is protected, so instances come from PresenterCreatorCallback or from a
        /// subclass.
        /// </summary>
        protected CalendarDayTypeOvertimeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeOvertimeAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeOvertimeAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            CalendarDayTypeLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Resolved from the server proxy on every access; the presenter keeps no reference to the
        /// service.
        /// </summary>
        private ICalendarDayTypeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeOvertimeProxyService>();

        public override void FillView()
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            // Without an int in Parameters no day type is fetched, and the ?. on the next line
            // leaves TypeOfOvertimeCalculation null.
            CalendarDayType dayType = Parameters is int ? Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>().GetById((int)Parameters) : null;
            TypedView.TypeOfOvertimeCalculation = dayType?.OvertimeCalcType;
            TypedView.FillOvertimeCountTypes(CalendarDayTypeViewHelper.OvertimeCalcTypes());
            // A new period is not acceptable: the attendance type's label is the standard one.
            TypedView.CustomizeControlsForStandardOvertimeCountTime();
        }

        protected override CalendarDayTypeOvertime ReadEntity()
        {
            // CalendarDayTypeID falls back to 0 when Parameters is not a boxed int, for example
            // when it is null; with Parameters 7 the new period belongs to day type 7. The other
            // fields are copied from the view unchanged.
            return new CalendarDayTypeOvertime
            {
                CalendarDayTypeID = Parameters as int? ?? 0,
                From = TypedView.From,
                To = TypedView.To,
                RejectedAttendanceTypeID = TypedView.RejectedAttendanceTypeID,
                AttendanceTypeID = TypedView.AttendanceTypeID,
                OvertimeCountType = TypedView.OvertimeCountType,
                IsAcceptable = TypedView.IsAcceptable,
            };
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeOvertime entity)
        {
            // Only the attendance type ID is checked, with the text "AttendanceType" handed to the
            // helper alongside it; From, To and the other fields get no check in this presenter.
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceType");
        }

        protected override int InsertEntity(CalendarDayTypeOvertime entity)
        {
            // The int returned by Proxy.Add goes back to the base as the insert result.
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            // The test command only clears the info message in the view.
            View.HideInfo();
        }
    }
}
