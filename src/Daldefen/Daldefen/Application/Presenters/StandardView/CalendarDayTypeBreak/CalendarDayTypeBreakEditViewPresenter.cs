/*
 * Handles the dialog that edits an existing calendar day type break. GetEntityById loads the break
 * through the proxy, and FillControls fills the attendance type choices and then the break's
 * values. ReadEntity copies the edited fields back into that same entity, Validate checks its
 * attendance type, and UpdateEntity sends it to the server. LocalizeView adds the day type field
 * labels after the base localization.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayTypeBreak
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

    public class CalendarDayTypeBreakEditViewPresenter : EditViewPresenter<ICalendarDayTypeBreakEditView, CalendarDayTypeBreak>, ICalendarDayTypeBreakEditViewPresenter, ICalendarDayTypeBreakEditViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected CalendarDayTypeBreakEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeBreakEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeBreakEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Resolves to the CalendarDayTypeLocalization overload that takes
            // ICalendarDayTypeBreakEditView, which sets the attendance type, From and To labels
            // and the combo box's empty-value text.
            CalendarDayTypeLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Resolved through IServerProxy on every read, never cached.
        /// </summary>
        private ICalendarDayTypeBreakProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeBreakProxyService>();

        protected override CalendarDayTypeBreak GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayTypeBreak entity)
        {
            TypedView.FillAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// Only AttendanceTypeID, From and To are overwritten; CalendarDayTypeID and any other
        /// field keep the values loaded from the server.
        /// </summary>
        protected override void ReadEntity(CalendarDayTypeBreak entity)
        {
            entity.AttendanceTypeID = TypedView.AttendanceTypeID;
            entity.From = TypedView.From;
            entity.To = TypedView.To;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(CalendarDayTypeBreak entity)
        {
            // Checks only the attendance type, passing the helper the field key "AttendanceType".
            return CalendarDayTypeViewHelper.ValidateAttendanceType(entity.AttendanceTypeID, "AttendanceType");
        }

        protected override void UpdateEntity(CalendarDayTypeBreak entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            // Hides the view's info display and does nothing else.
            View.HideInfo();
        }
    }
}
