/*
 * Edits a stored overtime period of a calendar day type. The base EditViewPresenter drives the
 * overrides. GetEntityById loads the row through the day type overtime proxy, and FillControls
 * fills the choice lists before handing the entity to the view. ReadEntity copies the edited
 * fields back, Validate checks the attendance type, and UpdateEntity writes the row. FillView runs
 * the base fill first and only afterwards reads IsAcceptable from the view.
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

    public class CalendarDayTypeOvertimeEditViewPresenter : EditViewPresenter<ICalendarDayTypeOvertimeEditView, CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeEditViewPresenter, ICalendarDayTypeOvertimeEditViewEvents
    {
        /// <summary>
        /// Protected, so the presenter is built through PresenterCreatorCallback or a subclass.
        /// </summary>
        protected CalendarDayTypeOvertimeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeOvertimeEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeOvertimeEditViewPresenter(services, viewRunParameters);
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
        /// The attendance type's label follows the acceptance once the period is shown (the view
        /// switches it only when the check box changes).
        /// </summary>
        public override void FillView()
        {
            // The check below reads IsAcceptable from the view after the base fill, so the chosen
            // label matches whatever that fill put into the check box.
            base.FillView();
            if (TypedView.IsAcceptable)
                TypedView.CustomizeControlsForAcceptOvertimeCountType();
            else
                TypedView.CustomizeControlsForStandardOvertimeCountTime();
        }

        /// <summary>
        /// Resolved from the server proxy on each access; nothing is cached.
        /// </summary>
        private ICalendarDayTypeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeOvertimeProxyService>();

        protected override CalendarDayTypeOvertime GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeOvertime entity)
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            // All three lists are loaded before the entity, so the entity's values go into
            // controls whose items are already present.
            TypedView.FillOvertimeCountTypes(CalendarDayTypeViewHelper.OvertimeCalcTypes());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Copies only the editable fields onto the loaded entity. CalendarDayTypeID is left alone,
        /// so the period keeps the day type it was loaded with.
        /// </summary>
        protected override void ReadEntity(CalendarDayTypeOvertime entity)
        {
            entity.AttendanceTypeID = TypedView.AttendanceTypeID;
            entity.RejectedAttendanceTypeID = TypedView.RejectedAttendanceTypeID;
            entity.OvertimeCountType = TypedView.OvertimeCountType;
            entity.IsAcceptable = TypedView.IsAcceptable;
            entity.From = TypedView.From;
            entity.To = TypedView.To;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeOvertime entity)
        {
            // The same single attendance type check as the add dialog; From and To are not
            // validated here.
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceType");
        }

        protected override void UpdateEntity(CalendarDayTypeOvertime entity)
        {
            // The entity edited in place is passed whole; no result is read back.
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            // The test command only hides the info message.
            View.HideInfo();
        }
    }
}
