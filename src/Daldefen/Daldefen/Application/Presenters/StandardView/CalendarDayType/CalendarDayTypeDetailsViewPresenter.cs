namespace Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType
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

    public class CalendarDayTypeDetailsViewPresenter : DetailsViewPresenter<ICalendarDayTypeDetailsView, CalendarDayType>, ICalendarDayTypeDetailsViewPresenter, ICalendarDayTypeDetailsViewEvents
    {
        protected CalendarDayTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ICalendarDayTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CalendarDayTypeDetailsViewPresenter(services, viewRunParameters);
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

        private ICalendarDayTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarDayTypeProxyService>();

        protected override CalendarDayType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CalendarDayType entity)
        {
            TypedView.FillCalendarDayTypes(CalendarDayTypeViewHelper.CalendarDayTypes());
            TypedView.FillWorkTimeTypes(CalendarDayTypeViewHelper.WorkTimeTypes());
            TypedView.FillOvertimeCalcTypes(CalendarDayTypeViewHelper.OvertimeCalcTypes());
            TypedView.FillNightHoursAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillNightHoursRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceAttendanceTypes(Services.GetService<IServerProxy>().GetService<IOvertimeTypeProxyService>().GetAll());
            TypedView.FillDailyExceedanceRejectedAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveFirstEntryAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillMoveLastExitAttendanceTypes(Services.GetService<IServerProxy>().GetService<IRangeAttendanceTypeProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
